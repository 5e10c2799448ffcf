/*
 * The link gateway's driver page: the drivers the gateway holds a configuration for, one row each
 * (name, version, the driver object). A double click on a row asks the host to open that driver's
 * configuration; the buttons ask it to install a driver file from disk, to set drivers up online
 * or download a driver file from the cloud, and to open the Buspro driver's MQTT and filter
 * settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox. It is created in code
    /// with the gateway whose myCommonDriverConfig list ShowInfo reads on Load.
    /// </summary>
    [ToolboxItem(false)]
    public class UserDriverControl : CustomUserControl
    {
        /// <summary>
        /// 保存 DriverNameAndCode 的列
        /// </summary>
        public const int DriverObjectIndex = 2;

        private GateWayCommon GateWayCommonTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isFlag;

        /// <summary>
        /// 从本地文件安装驱动（参数为文件路径）
        /// </summary>
        public event UserLinkGatewayMainControl.UpdateGatewayDriverDelegate DriverSetup;
        public event EventHandler DirverOnlineSetup;
        public event EventHandler DirverFileDownload;
        /// <summary>
        /// Raised with the grid as sender and only for data rows (RowIndex 0 or more), so handlers
        /// can read the row's hidden DriverNameAndCode at column DriverObjectIndex.
        /// </summary>
        public event DataGridViewCellMouseEventHandler DriverConfigSelected;
        public event EventHandler BusproStandarMqttEvent;
        public event EventHandler BusproFilterSettingEvent;

        private FlowLayoutPanel pnlButton;
        private DataGridView dgvDriver;

        public UserDriverControl(GateWayCommon gateway, ProjectStruct project, bool flag)
        {
            GateWayCommonTmp = gateway;
            ProjectStructTmp = project;
            isFlag = flag;
            InitializeComponent();
        }

        /// <summary>
        /// The grid is added before the button panel. WinForms docks later-added controls first, so
        /// pnlButton takes the top 40 pixels and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            pnlButton = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, Name = "pnlButton" };
            AddButton("btnSetup", "Setup", (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                    if (dlg.ShowDialog(ParentForm) == DialogResult.OK && DriverSetup != null)
                        DriverSetup(this, dlg.FileName);
            });
            AddButton("btnOnline", "Online setup", (s, e) => DirverOnlineSetup?.Invoke(this, e));
            AddButton("btnDownload", "Download", (s, e) => DirverFileDownload?.Invoke(this, e));
            AddButton("btnMqtt", "MQTT", (s, e) => BusproStandarMqttEvent?.Invoke(this, e));
            AddButton("btnFilter", "Filter", (s, e) => BusproFilterSettingEvent?.Invoke(this, e));

            dgvDriver = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgvDriver", AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            dgvDriver.Columns.Add("clName", "Name");
            dgvDriver.Columns.Add("clVersion", "Version");
            dgvDriver.Columns.Add("clObject", "");
            dgvDriver.Columns[DriverObjectIndex].Visible = false;
            dgvDriver.CellMouseDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && DriverConfigSelected != null) DriverConfigSelected(dgvDriver, e);
            };

            Controls.Add(dgvDriver);
            Controls.Add(pnlButton);
            Name = "UserDriverControl";
            Size = new Size(800, 500);
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        /// <summary>
        /// Buttons appear left to right in call order.
        /// </summary>
        private void AddButton(string name, string text, EventHandler click)
        {
            Button btn = new Button { Name = name, Text = text, AutoSize = true, Height = 30 };
            btn.Click += click;
            pnlButton.Controls.Add(btn);
        }

        /// <summary>
        /// 显示网关上已有配置的驱动
        /// </summary>
        public void ShowInfo()
        {
            // Clearing first lets ShowInfo be called again to rebuild the list without duplicate
            // rows.
            dgvDriver.Rows.Clear();
            foreach (GateWayCommon.AKCurtainMotor driver in GateWayCommonTmp.myCommonDriverConfig)
            {
                // Null entries are skipped, so the grid can have fewer rows than the list.
                if (driver == null) continue;
                // The version is always empty here, so the Version column shows blank.
                GateWayCommon.DriverNameAndCode code = new GateWayCommon.DriverNameAndCode { DriverName = driver.driver_name, DriverVersion = "" };
                dgvDriver.Rows.Add(driver.driver_name, code.DriverVersion, code);
            }
        }
    }
}
