/*
 * The configuration of one third-party driver of a link gateway (double-click on the driver list):
 * the driver's channels and the gateway function (sid) each one drives. It reads the driver's
 * configuration from the gateway (ReadAKCurtainMotorConfigInfo) when opened and writes it back on
 * Save (SavemyAKCurtainMotor); a driver the gateway page holds no configuration for yet gets one
 * (myCommonDriverConfig).
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// The form edits DriverTmp in place. Each grid row's Tag is the driver's own channel object,
    /// so a picked function is already on the driver before Save, and Close does not undo it.
    /// </summary>
    public class FrmCommonDriverConfig : Form
    {
        private ProjectStruct ProjectStructTmp;
        private GateWayCommon GateWayCommonTmp;
        /// <summary>
        /// The driver whose channels are listed. When the caller passes null, this is a new driver
        /// that was added to the gateway's myCommonDriverConfig list, and it stays there even if
        /// the user never saves.
        /// </summary>
        private GateWayCommon.AKCurtainMotor DriverTmp;
        /// <summary>
        /// Set while ShowInfo refills the grid, so that CellValueChanged ignores the rows being
        /// added and does not mark the driver for saving.
        /// </summary>
        private bool isLoad = false;
        private Label lbDriver;
        private DataGridView dgvChannel;
        private DataGridViewTextBoxColumn clChannel;
        private DataGridViewComboBoxColumn clFunction;
        private CustomButton btnRead;
        private CustomButton btnSave;
        private CustomButton btnClose;

        public FrmCommonDriverConfig(ProjectStruct project, GateWayCommon gateway, GateWayCommon.AKCurtainMotor driver, string strDriverName, string strDriverVersion)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            // A null driver means the gateway page has none for this driver yet. A new one is
            // created with the given name and added to the gateway's list before the form is
            // built.
            if (driver == null)
            {
                driver = new GateWayCommon.AKCurtainMotor();
                driver.driver_name = strDriverName;
                gateway.myCommonDriverConfig.Add(driver);
            }
            DriverTmp = driver;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            lbDriver.Text = strDriverName + " " + strDriverVersion;
            // The function items must be bound before ShowInfo runs, because ShowInfo casts the
            // column's DataSource back to this list.
            SetFunctionItems();
        }

        /// <summary>
        /// 一个可选的网关功能
        /// </summary>
        private class FunctionItem
        {
            public string sid { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Builds the combo choices. The first is an empty item (sid "") meaning no function. Then
        /// comes one item per listed sid that is not null and has a non-empty id, shown as its name
        /// with its zone in brackets. If SidLists or its objects is null, only the empty item is
        /// offered.
        /// </summary>
        private void SetFunctionItems()
        {
            List<FunctionItem> items = new List<FunctionItem> { new FunctionItem { sid = "", Text = "" } };
            if (GateWayCommonTmp.SidLists != null && GateWayCommonTmp.SidLists.objects != null)
            {
                foreach (GateWayCommon.sidObject sid in GateWayCommonTmp.SidLists.objects.Where(p => p != null && !string.IsNullOrEmpty(p.sid)))
                    items.Add(new FunctionItem { sid = sid.sid, Text = sid.name + " (" + sid.StrZone(GateWayCommonTmp, ProjectStructTmp) + ")" });
            }
            clFunction.DataSource = items;
            clFunction.ValueMember = "sid";
            clFunction.DisplayMember = "Text";
        }

        /// <summary>
        /// Refills the grid from DriverTmp.objects.device, one row per channel. When objects is
        /// null, the grid stays empty.
        /// </summary>
        private void ShowInfo()
        {
            isLoad = true;
            dgvChannel.Rows.Clear();
            if (DriverTmp.objects != null)
            {
                List<FunctionItem> items = (List<FunctionItem>)clFunction.DataSource;
                foreach (GateWayCommon.DriverChannelInfoDefine channel in DriverTmp.objects.device)
                {
                    // A combo cell cannot show a value outside its items, so a sid the gateway
                    // does not list is shown as empty. The channel keeps its stored sid unless the
                    // user picks another.
                    string sid = items.Any(p => p.sid == channel.sid) ? channel.sid : "";
                    int row = dgvChannel.Rows.Add(channel.channel, sid);
                    // The Tag ties the row to its channel object, so CellValueChanged writes into
                    // it directly.
                    dgvChannel.Rows[row].Tag = channel;
                }
            }
            isLoad = false;
        }

        private void ReadConfig()
        {
            bool isSucceed = false;
            FrmLoading frm = new FrmLoading();
            // Because of &&, the configuration is read only when the connection succeeds. Both run
            // inside FrmLoading's task while the dialog is shown.
            frm.TaskEventWithoutParam += t => isSucceed = GateWayCommonTmp.ConnectGateway() && GateWayCommonTmp.ReadAKCurtainMotorConfigInfo(DriverTmp);
            frm.ShowDialog(this);
            if (!isSucceed)
            {
                FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK);
                hint.ShowDialog(this);
            }
            // This runs after a failed read too, so the grid shows whatever DriverTmp holds at
            // that moment.
            ShowInfo();
        }

        /// <summary>
        /// Reading on Shown rather than in the constructor puts the loading dialog over a visible
        /// owner.
        /// </summary>
        private void FrmCommonDriverConfig_Shown(object sender, EventArgs e)
        {
            ReadConfig();
        }

        private void dgvChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only user edits in the function column of a real row are written back.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clFunction.Index) return;
            GateWayCommon.DriverChannelInfoDefine channel = (GateWayCommon.DriverChannelInfoDefine)dgvChannel.Rows[e.RowIndex].Tag;
            // The empty item's sid "" is stored as it is, and Convert.ToString turns a null cell
            // value into "" as well.
            channel.sid = Convert.ToString(dgvChannel[e.ColumnIndex, e.RowIndex].Value);
            DriverTmp.isSaveDriverInfo = true;
        }

        private void dgvChannel_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a combo pick at once, so CellValueChanged fires on selection rather than
            // when the cell loses focus.
            if (dgvChannel.IsCurrentCellDirty) dgvChannel.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadConfig();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isSucceed = false;
            FrmLoading frm = new FrmLoading();
            // Save sends DriverTmp exactly as it is in memory, including every change made in the
            // grid. The hint shows text 169 on success and 168 on failure.
            frm.TaskEventWithoutParam += t => isSucceed = GateWayCommonTmp.ConnectGateway() && GateWayCommonTmp.SavemyAKCurtainMotor(DriverTmp);
            frm.ShowDialog(this);
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Layout shared by the three bottom buttons: each is 72×26 at y 372, anchored
        /// bottom-right. The x values 276, 356 and 436 are 80 px apart, leaving 8 px gaps.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 372);
            button.Name = name;
            button.Size = new Size(72, 26);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.lbDriver = new Label();
            this.dgvChannel = new DataGridView();
            this.clChannel = new DataGridViewTextBoxColumn();
            this.clFunction = new DataGridViewComboBoxColumn();
            this.btnRead = NewButton("btnRead", "Read", 276);
            this.btnSave = NewButton("btnSave", "Save", 356);
            this.btnClose = NewButton("btnClose", "Close", 436);
            ((ISupportInitialize)(this.dgvChannel)).BeginInit();
            this.SuspendLayout();
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lbDriver
            // 
            this.lbDriver.Location = new Point(12, 12);
            this.lbDriver.Name = "lbDriver";
            this.lbDriver.Size = new Size(496, 23);
            // 
            // columns
            // 
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.clChannel.ReadOnly = true;
            this.clChannel.Width = 120;
            this.clFunction.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clFunction.FlatStyle = FlatStyle.Flat;
            this.clFunction.HeaderText = "Function";
            this.clFunction.Name = "clFunction";
            // 
            // dgvChannel
            // 
            this.dgvChannel.AllowUserToAddRows = false;
            this.dgvChannel.AllowUserToDeleteRows = false;
            this.dgvChannel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvChannel.BackgroundColor = Color.White;
            this.dgvChannel.Columns.AddRange(new DataGridViewColumn[] { this.clChannel, this.clFunction });
            this.dgvChannel.Location = new Point(12, 40);
            this.dgvChannel.Name = "dgvChannel";
            this.dgvChannel.RowHeadersVisible = false;
            this.dgvChannel.Size = new Size(496, 322);
            this.dgvChannel.CurrentCellDirtyStateChanged += new EventHandler(this.dgvChannel_CurrentCellDirtyStateChanged);
            this.dgvChannel.CellValueChanged += new DataGridViewCellEventHandler(this.dgvChannel_CellValueChanged);
            // 
            // FrmCommonDriverConfig
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 410);
            this.Controls.Add(this.lbDriver);
            this.Controls.Add(this.dgvChannel);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCommonDriverConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Driver";
            this.Shown += new EventHandler(this.FrmCommonDriverConfig_Shown);
            ((ISupportInitialize)(this.dgvChannel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
