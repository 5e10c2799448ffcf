/*
 * Keeps four address fields in step with the HotelHost passed to the constructor. Each edit is
 * copied straight into that object. ShowInfo copies the object back into the fields, and it raises
 * isLoad while doing so, so the handlers do not write those values back. Refresh reads the
 * settings from the device and shows them, and Save writes them. Both show a timeout message when
 * the device call returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// hotel host的network address
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostNetworkInfoControl : CommonUserControl.CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private CommonUserControl.CustomRoundPathPanel P1;
        private Label lbNet;
        private Label lbRouterIP;
        private Label lbHost;
        private Label lbSubnetMask;
        private Label lbIPMAC;
        private IPAddressControlLib.IPAddressControl txtRouterIP;
        private IPAddressControlLib.IPAddressControl txtHostIP;
        private IPAddressControlLib.IPAddressControl txtSubnetmask;
        private IPAddressControlLib.MACAddressControl txtIPMAC;
        private CommonUserControl.CustomButton lbTest;
        private CommonUserControl.CustomButton lbRefresh;
        /// <summary>
        /// Raised only while ShowInfo fills the fields; every TextChanged handler returns early
        /// while it is true.
        /// </summary>
        bool isLoad = false;
        private IContainer components = null;

        /// <summary>
        /// Leaves HotelHostTmp null, so ShowInfo, the field handlers and both buttons need the
        /// other constructor.
        /// </summary>
        public HotelHostNetworkInfoControl()
        {
            InitializeComponent();
        }

        public HotelHostNetworkInfoControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

        }

        public void ShowInfo()
        {
            isLoad = true;
            txtHostIP.Text = HotelHostTmp.IP;
            txtRouterIP.Text = HotelHostTmp.RouterIP;
            txtSubnetmask.Text = HotelHostTmp.SubnetMaskIP;
            txtIPMAC.Text = HotelHostTmp.IPMac;
            isLoad = false;
        }

        private void txtRouterIP_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            HotelHostTmp.RouterIP = txtRouterIP.Text;
        }

        private void txtIPMAC_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            HotelHostTmp.IPMac = txtIPMAC.Text;
        }

        private void txtSubnetmask_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            HotelHostTmp.SubnetMaskIP = txtSubnetmask.Text;
        }

        private void txtHostIP_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            HotelHostTmp.IP = txtHostIP.Text;
        }

        private void lbRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A true result means fresh values are in HotelHostTmp, and ShowInfo shows them; on
            // false the fields keep what they had.
            if (HotelHostTmp.ReadNetworkInfo())
            {
                ShowInfo();
            }
            else
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
            Cursor.Current = Cursors.Default;
        }

        private void lbTest_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Set before every save; the call gets a default page define rather than a particular
            // page.
            HotelHostTmp.isSaveNetworkInfo = true;
            if (!HotelHostTmp.SaveNetworkInfo(default(DeviceCommon.DeviceBasic.DeviceReadPageDefine)))
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each address field gets its default Text before its TextChanged handler is attached, so
        /// these defaults never reach HotelHostTmp.
        /// </summary>
        private void InitializeComponent()
        {
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbTest = new CommonUserControl.CustomButton();
            this.lbRefresh = new CommonUserControl.CustomButton();
            this.lbNet = new Label();
            this.lbRouterIP = new Label();
            this.lbHost = new Label();
            this.lbSubnetMask = new Label();
            this.lbIPMAC = new Label();
            this.txtRouterIP = new IPAddressControlLib.IPAddressControl();
            this.txtHostIP = new IPAddressControlLib.IPAddressControl();
            this.txtSubnetmask = new IPAddressControlLib.IPAddressControl();
            this.txtIPMAC = new IPAddressControlLib.MACAddressControl();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = Color.Transparent;
            this.P1.BorderColor = Color.FromArgb(187, 187, 187);
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lbTest);
            this.P1.Controls.Add(this.lbRefresh);
            this.P1.Controls.Add(this.lbNet);
            this.P1.Controls.Add(this.lbRouterIP);
            this.P1.Controls.Add(this.lbHost);
            this.P1.Controls.Add(this.lbSubnetMask);
            this.P1.Controls.Add(this.lbIPMAC);
            this.P1.Controls.Add(this.txtRouterIP);
            this.P1.Controls.Add(this.txtHostIP);
            this.P1.Controls.Add(this.txtSubnetmask);
            this.P1.Controls.Add(this.txtIPMAC);
            this.P1.CornerRadius = 1;
            this.P1.Dock = DockStyle.Fill;
            this.P1.Image = null;
            this.P1.Location = new Point(0, 0);
            this.P1.Name = "P1";
            this.P1.PathColor = Color.White;
            this.P1.Size = new Size(504, 200);
            this.P1.TabIndex = 35;
            this.P1.Tag = "0:0:0:0:0";
            // 
            // lbTest
            // 
            this.lbTest.BackgroundImageLayout = ImageLayout.Zoom;
            this.lbTest.BorderColor = Color.FromArgb(187, 187, 187);
            this.lbTest.BorderVisiable = false;
            this.lbTest.CornerRadius = 2;
            this.lbTest.Cursor = Cursors.Hand;
            this.lbTest.FlatStyle = FlatStyle.Flat;
            this.lbTest.ForeColor = Color.White;
            this.lbTest.ImageAndTextDistance = 5;
            this.lbTest.IRDeviceKeyID = 0;
            this.lbTest.isDrawImageWhenMouseDown = true;
            this.lbTest.isShowMouseEnterColor = true;
            this.lbTest.Location = new Point(378, 171);
            this.lbTest.Name = "lbTest";
            this.lbTest.PathColor = Color.FromArgb(58, 133, 255);
            this.lbTest.Size = new Size(72, 24);
            this.lbTest.TabIndex = 52;
            this.lbTest.Tag = "72:24:378:171:0";
            this.lbTest.Text = "Save";
            this.lbTest.Click += new EventHandler(this.lbTest_Click);
            // 
            // lbRefresh
            // 
            this.lbRefresh.BorderColor = Color.FromArgb(187, 187, 187);
            this.lbRefresh.CornerRadius = 2;
            this.lbRefresh.Cursor = Cursors.Hand;
            this.lbRefresh.FlatStyle = FlatStyle.Flat;
            this.lbRefresh.ImageAndTextDistance = 0;
            this.lbRefresh.IRDeviceKeyID = 0;
            this.lbRefresh.isDrawImageWhenMouseDown = true;
            this.lbRefresh.isShowMouseEnterColor = true;
            this.lbRefresh.Location = new Point(290, 171);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.PathColor = Color.White;
            this.lbRefresh.Size = new Size(72, 24);
            this.lbRefresh.TabIndex = 51;
            this.lbRefresh.Tag = "72:24:290:171:0";
            this.lbRefresh.Text = "Refresh";
            this.lbRefresh.Click += new EventHandler(this.lbRefresh_Click);
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbNet.Location = new Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new Size(111, 17);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Network address";
            // 
            // lbRouterIP
            // 
            this.lbRouterIP.AutoSize = true;
            this.lbRouterIP.Location = new Point(12, 40);
            this.lbRouterIP.Name = "lbRouterIP";
            this.lbRouterIP.Size = new Size(65, 17);
            this.lbRouterIP.TabIndex = 23;
            this.lbRouterIP.Tag = "0:0:12:40:0";
            this.lbRouterIP.Text = "Router IP:";
            // 
            // lbHost
            // 
            this.lbHost.AutoSize = true;
            this.lbHost.Location = new Point(12, 74);
            this.lbHost.Name = "lbHost";
            this.lbHost.Size = new Size(53, 17);
            this.lbHost.TabIndex = 24;
            this.lbHost.Tag = "0:0:12:74:0";
            this.lbHost.Text = "Host IP:";
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.Location = new Point(12, 108);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new Size(43, 17);
            this.lbSubnetMask.TabIndex = 25;
            this.lbSubnetMask.Tag = "0:0:12:108:0";
            this.lbSubnetMask.Text = "Mask:";
            // 
            // lbIPMAC
            // 
            this.lbIPMAC.AutoSize = true;
            this.lbIPMAC.Location = new Point(12, 142);
            this.lbIPMAC.Name = "lbIPMAC";
            this.lbIPMAC.Size = new Size(54, 17);
            this.lbIPMAC.TabIndex = 26;
            this.lbIPMAC.Tag = "0:0:12:142:0";
            this.lbIPMAC.Text = "IP MAC:";
            // 
            // txtRouterIP
            // 
            this.txtRouterIP.AllowInternalTab = false;
            this.txtRouterIP.AutoHeight = true;
            this.txtRouterIP.BackColor = Color.White;
            this.txtRouterIP.BorderStyle = BorderStyle.FixedSingle;
            this.txtRouterIP.Cursor = Cursors.IBeam;
            this.txtRouterIP.DisableColor = Color.FromArgb(229, 229, 229);
            this.txtRouterIP.Location = new Point(152, 35);
            this.txtRouterIP.Name = "txtRouterIP";
            this.txtRouterIP.ReadOnly = false;
            this.txtRouterIP.Size = new Size(300, 28);
            this.txtRouterIP.TabIndex = 27;
            this.txtRouterIP.Tag = "300:0:141:35:0";
            this.txtRouterIP.Text = "0.0.0.0";
            this.txtRouterIP.TextChanged += new EventHandler(this.txtRouterIP_TextChanged);
            // 
            // txtHostIP
            // 
            this.txtHostIP.AllowInternalTab = false;
            this.txtHostIP.AutoHeight = true;
            this.txtHostIP.BackColor = Color.White;
            this.txtHostIP.BorderStyle = BorderStyle.FixedSingle;
            this.txtHostIP.Cursor = Cursors.IBeam;
            this.txtHostIP.DisableColor = Color.FromArgb(229, 229, 229);
            this.txtHostIP.Location = new Point(152, 69);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.ReadOnly = false;
            this.txtHostIP.Size = new Size(300, 28);
            this.txtHostIP.TabIndex = 28;
            this.txtHostIP.Tag = "300:0:141:69:0";
            this.txtHostIP.Text = "0.0.0.0";
            this.txtHostIP.TextChanged += new EventHandler(this.txtHostIP_TextChanged);
            // 
            // txtSubnetmask
            // 
            this.txtSubnetmask.AllowInternalTab = false;
            this.txtSubnetmask.AutoHeight = true;
            this.txtSubnetmask.BackColor = Color.White;
            this.txtSubnetmask.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubnetmask.Cursor = Cursors.IBeam;
            this.txtSubnetmask.DisableColor = Color.FromArgb(229, 229, 229);
            this.txtSubnetmask.Location = new Point(152, 103);
            this.txtSubnetmask.Name = "txtSubnetmask";
            this.txtSubnetmask.ReadOnly = false;
            this.txtSubnetmask.Size = new Size(300, 28);
            this.txtSubnetmask.TabIndex = 29;
            this.txtSubnetmask.Tag = "300:0:141:103:0";
            this.txtSubnetmask.Text = "0.0.0.0";
            this.txtSubnetmask.TextChanged += new EventHandler(this.txtSubnetmask_TextChanged);
            // 
            // txtIPMAC
            // 
            this.txtIPMAC.AllowInternalTab = false;
            this.txtIPMAC.AutoHeight = true;
            this.txtIPMAC.BackColor = Color.White;
            this.txtIPMAC.BorderStyle = BorderStyle.FixedSingle;
            this.txtIPMAC.Cursor = Cursors.IBeam;
            this.txtIPMAC.DisableColor = Color.FromArgb(229, 229, 229);
            this.txtIPMAC.Location = new Point(152, 137);
            this.txtIPMAC.Name = "txtIPMAC";
            this.txtIPMAC.ReadOnly = false;
            this.txtIPMAC.Size = new Size(300, 28);
            this.txtIPMAC.TabIndex = 30;
            this.txtIPMAC.Tag = "300:0:141:137:0";
            this.txtIPMAC.Text = "0.0.0.0.0.0";
            this.txtIPMAC.TextChanged += new EventHandler(this.txtIPMAC_TextChanged);
            // 
            // HotelHostNetworkInfoControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.P1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostNetworkInfoControl";
            this.Size = new Size(504, 200);
            this.Tag = "504:200:0:0:0";
            this.Load += new EventHandler(this.HotelHostSceneLightControl_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
