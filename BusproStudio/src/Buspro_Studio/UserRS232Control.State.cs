/*
 * The RS232/RS485 converter page's constructor and the state its other parts share: the device,
 * its project and hosts, the sub-pages and grids it creates on Load (one set per port of a
 * SH5106BG), the tool-strip page shown and the live-refresh timer.
 */
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CustomUserControl
    {
        private IContainer components = null;

        /// <summary>
        /// The device whose settings and function lists feed every sub-page and grid; it is
        /// assigned in the constructor.
        /// </summary>
        private RS232 RS232Tmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// 停止实时刷新
        /// </summary>
        private bool isStop;
        private bool isSetFilterLocation;
        private System.Timers.Timer timer1;

        /// <summary>
        /// 工具栏当前选中的页面
        /// </summary>
        private ControlCommonCscont.PanelPageDefine CurrentSelectedPage;

        private UserRS232BasicSettingControl UserBasicSettingControlTmp;
        private UserRS232ToBusControl UserRS232ToBusControlTmp;
        private UserBusToRS232Control UserBusToRS232ControlTmp;
        private UserRS232FilterControl UserRS232FilterControlTmp;
        private UserRS232ThirdPartPanelSetting UserRS232ThirdPartPanelSettingTmp;
        /// <summary>
        /// The shared interval and count pages; ShowThirdPartInfo refreshes them whenever they
        /// exist, whether visible or not.
        /// </summary>
        private UserRS232ThirdPartInterval UserRS232ThirdPartIntervalTmp;
        private UserRS232ThirdPartConfigCount UserRS232ThirdPartConfigCountTmp;
        private UserRS232ThirdPartModbusMode UserRS232ThirdPartModbusModeTmp;
        private ModbusSlaveList ModbusSlaveListTmp;

        /// <summary>
        /// Grids stay null until they are created, so the refresh and sizing methods test for null
        /// before using them.
        /// </summary>
        private FHDataGridView FHDataGridViewTmp;
        /// <summary>
        /// For device types in the 4538 list, HVAC grids 1 to 4 show the HVAC lists of ports 1 to
        /// 4. For any other type, only this first grid is filled.
        /// </summary>
        private HVACDataGridView HVACDataGridViewTmp;
        private HVACDataGridView HVACDataGridViewTmp2;
        private HVACDataGridView HVACDataGridViewTmp3;
        private HVACDataGridView HVACDataGridViewTmp4;
        private RS232FreshAirDataGridView RS232FreshAirDataGridViewTmp;
        private HumidityDataGridView HumidityDataGridViewTmp;
        private SensorDataGridView SensorDataGridViewTmp;
        private CurtainDataGridView CurtainDataGridViewTmp;
        private RelayDataGridView OtherRelaySettingGrid;

        /// <summary>
        /// Per-port pages for an SH5106BG, built once each by ShowBasicInfo. LF panel types reuse
        /// the port-2 and port-3 fields.
        /// </summary>
        private UserRS232ThirdPartInterval SH5106BGPort1Interval;
        private UserRS232ThirdPartInterval SH5106BGPort2Interval;
        private UserRS232ThirdPartInterval SH5106BGPort3Interval;
        private UserRS232ThirdPartInterval SH5106BGPort4Interval;
        private UserRS232ThirdPartInterval SH5106BGPort5Interval;
        private UserRS232ThirdPartConfigCount SH5106BGPort1Count;
        private UserRS232ThirdPartConfigCount SH5106BGPort2Count;
        private UserRS232ThirdPartConfigCount SH5106BGPort3Count;
        private UserRS232ThirdPartConfigCount SH5106BGPort4Count;
        private UserRS232ThirdPartConfigCount SH5106BGPort5Count;

        /// <summary>
        /// Stores the device, the project and both host controls before InitializeComponent runs,
        /// so these fields are already set when the designer code executes.
        /// </summary>
        public UserRS232Control(RS232 temp, ProjectStruct project, UserConfigControl config, UserMainControl main)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            UserMainControlTmp = main;
            InitializeComponent();
        }
    }
}
