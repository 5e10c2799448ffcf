/*
 * Holds the state, layout constants and construction of the main project control. Each isShowX
 * property, when set to true, puts one entry for a fixed ConfigAndFunction value at the front of
 * AdditionOrder if that value is missing, and setting it to false only clears the flag. The full
 * constructor subscribes to AdditionOrder changes and, optionally, to project property changes, so
 * entries added later go through AdditionOrder_CollectionChanged. Hover and expand flags repaint
 * pnlFloor or pnlConfig1 when set. SetSelectedProject chooses the first ProjectStruct to show from
 * the company project's type and last-opened house, then loads device catalogs for it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;

namespace Buspro_Studio {
    public partial class UserMainControl : CustomUserControl

    {

        private SimpleThReadLock SimpleHybirdLockTmp = new SimpleThReadLock();

        /// <summary>
        /// These captions are read once, at field initialization, from fixed positions in
        /// ControlCommonCscont.myLanguageList. That list must therefore be loaded, and hold those
        /// indices, before any UserMainControl is built.
        /// </summary>
        public readonly string strAllDevice = ControlCommonCscont.myLanguageList[335].CurrentDisplay;
        public readonly string strOnlineDevice = ControlCommonCscont.myLanguageList[336].CurrentDisplay;
        public readonly string strOfflineDevice = ControlCommonCscont.myLanguageList[337].CurrentDisplay;

        /// <summary>
        /// Backing flags for the isShowX properties below. All start false, so no function entry
        /// exists until a setter receives true.
        /// </summary>
        private bool _isShowLibrary = false;
        private bool _isShowProjectInfo = false;
        private bool _isShowHotelHostUpgrade = false;
        private bool _isShowFirmwareUpgrade = false;
        private bool _isShowLoadTest = false;
        private bool _isShowInitialize = false;
        private bool _isShowMeshIP = false;
        private bool _isShowUploadData = false;
        private bool _isHotelRestore = false;
        private bool _isRestoreDeviceTmp = false;
        private bool _isShowReadDeviceConfig = false;
        private bool _isShowIRLearner = false;
        private bool _isShowHelperVideoTmp = false;
        private bool _isShowModbusCommonDriverTemplate = false;
        private bool _isShowScenarioMode = false;
        private bool _isShowScene = false;
        private bool _isShowGroupControl = false;
        private bool _isShowAutoLogic = false;
        private bool _isShowSecurity = false;
        private bool _isShowMacManageTmp = false;
        private bool _isShowTargetEditTool = false;
        private bool _isShowFloorAndRoom = false;
        private bool _isShowHotelSmartSpeaker = false;
        private bool _isShowSearchDevice = false;
        private bool _isShowSearchNetworkDevice = false;
        private bool _isShowSearchMac = false;

        /// <summary>
        /// Setting true adds a TargetLoadTest entry at index 0 only if none exists, so setting true
        /// twice never duplicates it. Setting false keeps any existing entry. The properties below
        /// follow the same pattern, each with its own ConfigAndFunction value.
        /// </summary>
        protected bool isShowInitialize {
            get { return _isShowInitialize; }
            set {
                _isShowInitialize = value;
                if (_isShowInitialize) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.TargetLoadTest).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.TargetLoadTest));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds a PanelConfiguration entry at the front if none is present.
        /// </summary>
        protected bool isShowMeshIP {
            get { return _isShowMeshIP; }
            set {
                _isShowMeshIP = value;
                if (_isShowMeshIP) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.PanelConfiguration).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.PanelConfiguration));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds an UploadData entry at the front if none is present.
        /// </summary>
        protected bool isShowUploadData {
            get { return _isShowUploadData; }
            set {
                _isShowUploadData = value;
                if (_isShowUploadData) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UploadData).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.UploadData));
                    }
                }
            }
        }


        /// <summary>
        /// Setting true adds a HotelRestore entry at the front if none is present.
        /// </summary>
        protected bool isHotelRestore {
            get { return _isHotelRestore; }
            set {
                _isHotelRestore = value;
                if (_isHotelRestore) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelRestore).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.HotelRestore));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds a RestoreDevice entry at the front if none is present.
        /// </summary>
        protected bool isRestoreDeviceTmp {
            get { return _isRestoreDeviceTmp; }
            set {
                _isRestoreDeviceTmp = value;
                if (_isRestoreDeviceTmp) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RestoreDevice).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.RestoreDevice));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a ReadDeviceConfiguration entry at the front if none is present.
        /// </summary>
        protected bool isShowReadDeviceConfig {
            get { return _isShowReadDeviceConfig; }
            set {
                _isShowReadDeviceConfig = value;
                if (_isShowReadDeviceConfig) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfiguration).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfiguration));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds an IRLearner entry at the front if none is present.
        /// </summary>
        protected bool isShowIRLearner {
            get { return _isShowIRLearner; }
            set {
                _isShowIRLearner = value;
                if (_isShowIRLearner) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.IRLearner));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a HelperVideo entry at the front if none is present.
        /// </summary>
        protected bool isShowHelperVideoTmp {
            get { return _isShowHelperVideoTmp; }
            set {
                _isShowHelperVideoTmp = value;
                if (_isShowHelperVideoTmp) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HelperVideo).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.HelperVideo));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a ModbusCommonDriverTemplate entry at the front if none is present.
        /// </summary>
        protected bool isShowModbusCommonDriverTemplate {
            get { return _isShowModbusCommonDriverTemplate; }
            set {
                _isShowModbusCommonDriverTemplate = value;
                if (_isShowModbusCommonDriverTemplate) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a ScenarioMode entry at the front if none is present.
        /// </summary>
        protected bool isShowScenarioMode {
            get { return _isShowScenarioMode; }
            set {
                _isShowScenarioMode = value;
                if (_isShowScenarioMode) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.ScenarioMode));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds a Scene entry at the front if none is present.
        /// </summary>
        protected bool isShowScene {
            get { return _isShowScene; }
            set {
                _isShowScene = value;
                if (_isShowScene) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Scene).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.Scene));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds a GroupControl entry at the front if none is present.
        /// </summary>
        protected bool isShowGroupControl {
            get { return _isShowGroupControl; }
            set {
                _isShowGroupControl = value;
                if (_isShowGroupControl) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.GroupControl));
                    }
                }
            }
        }

        /// <summary>
        /// Setting true adds an AutoLogic entry at the front if none is present.
        /// </summary>
        protected bool isShowAutoLogic {
            get { return _isShowAutoLogic; }
            set {
                _isShowAutoLogic = value;
                if (_isShowAutoLogic) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.AutoLogic).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.AutoLogic));

                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a Security entry at the front if none is present.
        /// </summary>
        protected bool isShowSecurity {
            get { return _isShowSecurity; }
            set {
                _isShowSecurity = value;
                if (_isShowSecurity) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.Security));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a MacManage entry at the front if none is present.
        /// </summary>
        protected bool isShowMacManageTmp {
            get { return _isShowMacManageTmp; }
            set {
                _isShowMacManageTmp = value;
                if (_isShowMacManageTmp) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.MacManage).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.MacManage));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a TargetEditTool entry at the front if none is present.
        /// </summary>
        protected bool isShowTargetEditTool {
            get { return _isShowTargetEditTool; }
            set {
                _isShowTargetEditTool = value;
                if (_isShowTargetEditTool) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.TargetEditTool).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.TargetEditTool));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds an HKUpgrade entry at the front if none is present.
        /// </summary>
        protected bool isShowHKUpgradeTool {
            get { return _isShowHKUpgradeTool; }
            set {
                _isShowHKUpgradeTool = value;
                if (_isShowHKUpgradeTool) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HKUpgrade).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.HKUpgrade));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a RawUpload entry at the front if none is present.
        /// </summary>
        protected bool isShowRawUploadTool {
            get { return _isShowRawUploadTool; }
            set {
                _isShowRawUploadTool = value;
                if (_isShowRawUploadTool) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RawUpload).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.RawUpload));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a FloorAndRoom entry at the front if none is present.
        /// </summary>
        protected bool isShowFloorAndRoom {
            get { return _isShowFloorAndRoom; }
            set {
                _isShowFloorAndRoom = value;
                if (_isShowFloorAndRoom) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a HotelSmartSpeaker entry at the front if none is present.
        /// </summary>
        protected bool isShowHotelSmartSpeaker {
            get { return _isShowHotelSmartSpeaker; }
            set {
                _isShowHotelSmartSpeaker = value;
                if (_isShowHotelSmartSpeaker) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker));
                    }
                }
            }
        }
        /// <summary>
        /// Setting true adds a SearchDevice entry at the front if none is present.
        /// </summary>
        protected bool isShowSearchDevice {
            get { return _isShowSearchDevice; }
            set {
                _isShowSearchDevice = value;
                if (_isShowSearchDevice) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchDevice).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.SearchDevice));
                    }
                }
            }

        }
        /// <summary>
        /// Written without braces, but it behaves like the others: the duplicate check runs only
        /// when the new value is true, and then adds a SearchNetwork entry.
        /// </summary>
        protected bool isShowSearchNetworkDevice {
            get { return _isShowSearchNetworkDevice; }
            set {
                _isShowSearchNetworkDevice = value;
                if (_isShowSearchNetworkDevice)
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchNetwork).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.SearchNetwork));
                    }
            }

        }
        /// <summary>
        /// Setting true adds a CommunicationTunnel entry at the front if none is present.
        /// </summary>
        protected bool isShowSearchMac {
            get { return _isShowSearchMac; }
            set {
                _isShowSearchMac = value;
                if (_isShowSearchMac) {
                    if (AdditionOrder.Where((p) => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.CommunicationTunnel).Count() == 0) {
                        AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.CommunicationTunnel));
                    }
                }
            }

        }

        //Function address, the top of the box, the corresponding device box, the right of the box
        private PublicEnum.DeviceBoxAndZone _SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;
        //是否隐藏地点
        private PublicEnum.DeviceBoxAndZone _HideOrShowDeviceBox = PublicEnum.DeviceBoxAndZone.ShowDeviceBox;
        /// <summary>
        /// Backing flags for the two hover properties below. Their setters repaint pnlFloor only
        /// when the value actually changes, so repeated mouse events with the same value cause no
        /// redraw.
        /// </summary>
        private bool _isDeviceBoxEnterWhenHide = false;
        private bool _isZoneEnterWhenHide = false;
        private int Output_Y_Value = 0;

        private bool isDeviceBoxEnterWhenHide {
            get { return _isDeviceBoxEnterWhenHide; }
            set {
                if (value != _isDeviceBoxEnterWhenHide) {
                    _isDeviceBoxEnterWhenHide = value;
                    pnlFloor.Invalidate();
                }
            }
        }
        private bool isZoneEnterWhenHide {
            get { return _isZoneEnterWhenHide; }
            set {
                if (value != _isZoneEnterWhenHide) {
                    _isZoneEnterWhenHide = value;
                    pnlFloor.Invalidate();
                }
            }
        }

        private bool _ConfigTitleSizeExtend = false;
        private bool _ConfigTitleSizeExtendMouseEnter1 = false;
        private bool _ConfigTitleSizeExtendMouseEnter2 = false;

        /// <summary>
        /// Turning the flag off also resets ConfigAndFunctionIndex to 0. pnlConfig1 is repainted on
        /// every set, even when the value is unchanged.
        /// </summary>
        private bool ConfigTitleSizeExtend {
            get { return _ConfigTitleSizeExtend; }
            set {
                _ConfigTitleSizeExtend = value;
                if (!_ConfigTitleSizeExtend) ConfigAndFunctionIndex = 0;
                pnlConfig1.Invalidate();
            }
        }
        /// <summary>
        /// Unlike the hover properties above, these two repaint pnlConfig1 on every assignment,
        /// without comparing to the old value.
        /// </summary>
        private bool ConfigTitleSizeExtendMouseEnter1 {
            get { return _ConfigTitleSizeExtendMouseEnter1; }
            set { _ConfigTitleSizeExtendMouseEnter1 = value; pnlConfig1.Invalidate(); }
        }
        private bool ConfigTitleSizeExtendMouseEnter2 {
            get { return _ConfigTitleSizeExtendMouseEnter2; }
            set { _ConfigTitleSizeExtendMouseEnter2 = value; pnlConfig1.Invalidate(); }
        }

        /// <summary>
        /// AdditionOrder lists the opened device and function entries with the newest at index 0.
        /// ShowDeviceConfig, ResetLabelLocation and the isShowX setters all insert into it or move
        /// within it, and the full constructor subscribes to its changes.
        /// </summary>
        private ObservableCollection<AdditionalFunction> AdditionOrder = new ObservableCollection<AdditionalFunction>();

        /// <summary>
        /// Backing field for CurrentSelectedConfig, which ShowDeviceConfig sets to the
        /// AdditionOrder entry of the opened device.
        /// </summary>
        private AdditionalFunction _CurrentSelectedConfig = null;

        private bool _isDoDrag = false;
        private bool _isDoDragFunction = false;
        private SimpleThReadLock SimpleThReadLockTmp6 = new SimpleThReadLock();
        private SimpleThReadLock GetFunctionDeviceRectangle = new SimpleThReadLock();


        //function rectangle
        private Rectangle ProjectNameRect = new Rectangle(28, 0, 198, 40);
        /// <summary>
        /// SetProjectStructZoneName copies this rectangle onto the project's unallocated node.
        /// </summary>
        private Rectangle UnallocatedNodeRect = new Rectangle(40, 40, 190, 30);

        //function rectangle
        private int HideFloorWidth = 56;
        /// <summary>
        /// The floor panel is 56 pixels wide when collapsed and 309 when expanded. In the collapsed
        /// state, the two 53 by 56 boxes stack at y = 0 and y = 56.
        /// </summary>
        private int ShowFloorWidth = 309;
        private Rectangle HideBoxRect1 = new Rectangle(0, 0, 53, 56);
        private Rectangle HideBoxRect2 = new Rectangle(0, 56, 53, 56);
        private Rectangle ZoneUnallocateRect = new Rectangle(30, 30, 190, 30);

        //fsize
        private int fsize2 = 10;

        /// <summary>
        /// Pixel layout of a function device row: text starting at x = 70, a 16-pixel image at x =
        /// 56 and a 16-pixel expand glyph at x = 42.
        /// </summary>
        private Rectangle FunctionDeviceIniStringRectangele = new Rectangle(70, 8, 228, 30);
        private Rectangle FunctionDeviceIniImageRectangele = new Rectangle(56, 4, 16, 16);
        private Rectangle FunctionDeviceIniExtendRectangele = new Rectangle(42, 4, 16, 16);

        /// <summary>
        /// Rows start 80 pixels down and 58 pixels in, with 30 pixels between rows; expand images
        /// are 16 pixels wide with 4 pixels between them.
        /// </summary>
        private int iniStringTop = 80;
        private int iniStringLeft = 58;
        private int iniStringDistance = 30;
        private byte ExtendImageWidth = 16;
        private int ExtendImageDistance = 4;

        private StringFormat sf = new StringFormat();

        private Rectangle DeviceChildNodeIniRectangele = new Rectangle(40, 60, 170, 30);

        private int LineWidth = 20;

        private Rectangle OtherFunctionRect = new Rectangle(12, 8, 0, 20);


        private bool isLoadRemark = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor only builds the designer components. It does not assign
        /// CompanyProjectTmp or FrmMainTmp and does not subscribe to AdditionOrder, so isShowX
        /// setters on such an instance raise no handler.
        /// </summary>
        public UserMainControl() {
            InitializeComponent();
        }

        private bool isHintDelete = true;
        private bool isHintDeleteAllDevice = true;
        private bool isHintDeleteAllZone = true;

        public bool isShowFunctionAddToLinkGuide = false;
        /// <summary>
        /// temp must be non-null when isBindPropertyChanged is true, because its PropertyChanged
        /// event is subscribed right away. AdditionOrder is subscribed before any entry can be
        /// added through this instance.
        /// </summary>
        public UserMainControl(CompanyProject temp, FrmMain main, bool isBindPropertyChanged) {
            InitializeComponent();
            AdditionOrder.CollectionChanged += AdditionOrder_CollectionChanged;
            CompanyProjectTmp = temp;
            if (isBindPropertyChanged)
            {
                CompanyProjectTmp.PropertyChanged += ProjectStructTmp_PropertyChanged; //project struct change
            }
            FrmMainTmp = main;
            // User painting with optimized double buffering and all painting inside WM_PAINT
            // avoids drawing the background separately, and ResizeRedraw repaints the whole
            // control on every resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        /// <summary>
        /// Gives the project's unallocated node its caption from the language list and its fixed
        /// rectangle. Does nothing when no project is selected.
        /// </summary>
        private void SetProjectStructZoneName() {
            if (_CurrentSelectedProject != null) {
                _CurrentSelectedProject.UnallocatedDeviceChildNode.Name = ControlCommonCscont.myLanguageList[1441].CurrentDisplay;
                _CurrentSelectedProject.UnallocatedDeviceChildNode.CurrentRectangele = UnallocatedNodeRect;
                _CurrentSelectedProject.UnallocatedDeviceChildNode.Name = ControlCommonCscont.myLanguageList[1441].CurrentDisplay;
            }
        }
        private int iOperateIndex = 0;
        private bool IniDeviceHint = true;

        /// <summary>
        /// Home and PublicBuilding projects open their first ProjectStruct, creating an empty one
        /// when the list is empty. RealEstate and Hotel projects show tsmSysHouse and prefer the
        /// last opened house. Any other type selects nothing here.
        /// </summary>
        public void SetSelectedProject() {

            if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") {
                if (CompanyProjectTmp.ProjectStructList.Count > 0) {
                    var tempProject = CompanyProjectTmp.ProjectStructList[0];
                    CurrentSelectedProject = tempProject;
                } else {
                    CommonFunction.AddEmptyProject(CompanyProjectTmp);
                    CurrentSelectedProject = CompanyProjectTmp.ProjectStructList[0];
                }
            } else if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel") {

                tsmSysHouse.Visible = true;
                if (CompanyProjectTmp.ProjectStructList.Count > 0) {
                    // tp is a sorted copy used only for the fallback choice. List.Sort with no
                    // comparer relies on ProjectStruct's own comparison, while the search below
                    // walks the unsorted original list.
                    List<ProjectStruct> tp = CompanyProjectTmp.ProjectStructList.ToList();
                    tp.Sort();
                    bool isopen = true;
                    if (CompanyProjectTmp.LastOpenHouseSpace != null && CompanyProjectTmp.LastOpenHouseSpace.Trim() != "") {
                        foreach (ProjectStruct ka in CompanyProjectTmp.ProjectStructList) {

                            // The house key is build, unit, floor and house joined by hyphens, so
                            // build 1, unit 2, floor 3, house 4 matches "1-2-3-4". The first match
                            // wins, and its device list is loaded from the local file when that
                            // has not happened yet.
                            if (ka.buildNo + "-" + ka.unitNo + "-" + ka.floorNo + "-" + ka.houseNo == CompanyProjectTmp.LastOpenHouseSpace) {
                                if (ka.isLoadedFileFromLocal == false)
                                    CommonFunction.OpenProjectDeviceList(CompanyProjectTmp, ka);
                                CurrentSelectedProject = ka;
                                isopen = false;
                                break;
                            }
                        }
                    }
                    // Reached when no last house is stored or none matched. The first struct in
                    // sorted order is then opened, loading its device list first when needed.
                    if (isopen) {
                        if (tp[0].isLoadedFileFromLocal == false)
                            CommonFunction.OpenProjectDeviceList(CompanyProjectTmp, tp[0]);
                        CurrentSelectedProject = tp[0];
                    }
                }
            }
            // Device catalogs are gathered only once a project has been chosen; for an empty
            // RealEstate or Hotel list, or another type, nothing is loaded.
            if (CurrentSelectedProject != null) {
                this.GetDeviceCatalogList();
            }
        }
        
    }


}
