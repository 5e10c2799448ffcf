/*
 * The dialog a dimmer or DMX channel grid opens from a channel's light-zone cell. It lists the
 * device's light zones (none, then 1 to the number of zone remarks the device holds) with their
 * remarks and the channel's zone selected. OK puts the chosen zone on the channel and raises
 * SureEvent; Remove takes the channel out of its zone and raises DeleZoneEvent; editing a zone's
 * remark stores it on the device, marks it to be saved and raises ZoneRemarkChanged with the zone
 * number. The grids refresh their zone column from those events. AutoSetZone is the event the
 * grids listen to for a zone layout set for all channels at once; nothing here raises it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseLightZoneNew : Form
    {
        public delegate void SureDelegate(byte ZoneID);
        /// <summary>
        /// OK and Remove use plain EventHandler events; only ZoneRemarkChanged carries the zone
        /// number.
        /// </summary>
        public event EventHandler SureEvent;
        public event EventHandler DeleZoneEvent;
        public event SureDelegate ZoneRemarkChanged;
        public event EventHandler AutoSetZone;

        private readonly LightDeviceBasic LightDeviceTmp;
        private readonly LightBasic LightTmp;
        /// <summary>
        /// True while code itself changes the list or text box, so the change handlers do not treat
        /// it as a user edit.
        /// </summary>
        private bool isLoad = false;

        private ListBox lbZone;
        private TextBox txtRemark;
        private Button btnSure;
        private Button btnDelete;
        private Button btnCancel;

        public FrmChooseLightZoneNew(ProjectStruct project, LightDeviceBasic device, LightBasic light)
        {
            LightDeviceTmp = device;
            LightTmp = light;
            InitializeComponent();
            ShowZones();
        }

        /// <summary>
        /// 显示设备的区域及备注，选中回路当前区域
        /// </summary>
        private void ShowZones()
        {
            isLoad = true;
            lbZone.Items.Clear();
            // Item 0 stands for "no zone", so a list index equals the zone number and
            // myZoneRemark[i] is zone i + 1.
            lbZone.Items.Add("0");
            if (LightDeviceTmp != null)
            {
                for (int i = 0; i < LightDeviceTmp.myZoneRemark.Count; i++)
                {
                    string remark = LightDeviceTmp.myZoneRemark[i] == null ? "" : LightDeviceTmp.myZoneRemark[i].Remark;
                    // Zone 2 with remark "Hall" shows as "2-Hall"; with no remark it shows as "2".
                    lbZone.Items.Add(string.IsNullOrEmpty(remark) ? (i + 1).ToString() : (i + 1) + "-" + remark);
                }
            }
            int index = LightTmp == null ? 0 : LightTmp.ZoneID;
            // A zone number past the listed zones falls back to 0; for example, ZoneID 5 with
            // three remarks (four items) selects "0".
            lbZone.SelectedIndex = index < lbZone.Items.Count ? index : 0;
            ShowRemark();
            isLoad = false;
        }

        private void ShowRemark()
        {
            // Saves and restores the flag, so a call from ShowZones does not clear isLoad before
            // ShowZones is done.
            bool isLoadTmp = isLoad;
            isLoad = true;
            int zone = lbZone.SelectedIndex;
            // Zone 0 has no remark, so the box is disabled for it.
            txtRemark.Enabled = zone > 0;
            // With no device only item 0 exists, so zone > 0 never reaches the null device.
            txtRemark.Text = zone > 0 && LightDeviceTmp.myZoneRemark[zone - 1] != null ? LightDeviceTmp.myZoneRemark[zone - 1].Remark : "";
            isLoad = isLoadTmp;
        }

        private void lbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            ShowRemark();
        }

        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            int zone = lbZone.SelectedIndex;
            // A zone with a null remark entry cannot take a remark, so the typed text is not
            // stored.
            if (zone <= 0 || LightDeviceTmp.myZoneRemark[zone - 1] == null) return;
            LightDeviceTmp.myZoneRemark[zone - 1].Remark = txtRemark.Text;
            LightDeviceTmp.myZoneRemark[zone - 1].isSaveRemark = true;
            // Guards against the list's handler while the item text is replaced.
            isLoad = true;
            // Rebuilds the item text in the same format as ShowZones, so the list matches the
            // stored remark.
            lbZone.Items[zone] = txtRemark.Text == "" ? zone.ToString() : zone + "-" + txtRemark.Text;
            isLoad = false;
            if (ZoneRemarkChanged != null) ZoneRemarkChanged((byte)zone);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // With nothing selected the zone stays as it was, but SureEvent is still raised and
            // the dialog closes.
            if (LightTmp != null && lbZone.SelectedIndex >= 0) LightTmp.ZoneID = (byte)lbZone.SelectedIndex;
            if (SureEvent != null) SureEvent(this, e);
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Zone 0 means the channel belongs to no zone, the same as list item 0.
            if (LightTmp != null) LightTmp.ZoneID = 0;
            if (DeleZoneEvent != null) DeleZoneEvent(this, e);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel raises no event, but remarks typed before it are already stored on the device
            // and flagged to be saved.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbZone = new ListBox();
            this.txtRemark = new TextBox();
            this.btnSure = new Button();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbZone
            // 
            this.lbZone.Location = new Point(12, 12);
            this.lbZone.Name = "lbZone";
            this.lbZone.Size = new Size(260, 200);
            this.lbZone.SelectedIndexChanged += new EventHandler(this.lbZone_SelectedIndexChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(12, 218);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(260, 21);
            this.txtRemark.TextChanged += new EventHandler(this.txtRemark_TextChanged);
            // 
            // btnSure
            // 
            this.btnSure.Location = new Point(12, 248);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(80, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(102, 248);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.Text = "Remove";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(192, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseLightZoneNew
            // 
            this.ClientSize = new Size(284, 286);
            this.Controls.Add(this.lbZone);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseLightZoneNew";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
