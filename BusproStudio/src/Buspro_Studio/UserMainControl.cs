/*
 * Holds the main control's state: the selected project, the ordered list of open function pages
 * (AdditionOrder), the hosting panels and the localized captions. Assigning CurrentSelectedConfig
 * hides every config control and dispatches by entry kind to the matching Show method or to a
 * device config page. Assigning a different CurrentSelectedProject marks and records the project,
 * refreshes the device grid, then walks AdditionOrder and calls each open page's close handler
 * directly. The isShow flags add an entry to the front of AdditionOrder when set to true. Removal
 * is left to the close handlers. The drag flags clear every drag-over marker when a drag ends.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Microsoft.Win32;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Buspro_Studio
{
    /// <summary>
    /// Represents the main control of the application.
    /// Provides various properties and methods for managing device configurations, projects, UI controls, and additional functions.
    /// </summary>
    public partial class UserMainControl : CustomUserControl
    {
        private CommonUserControl.SimpleThReadLock SimpleThReadLockTmp4;
        private CommonUserControl.SimpleThReadLock SimpleThReadLockTmp5;




        /// <summary>
        /// Backing field for CurrentSelectedProject. Read it directly to avoid the setter, which
        /// closes open pages when the project changes.
        /// </summary>
        private ProjectStruct _CurrentSelectedProject;
        /// <summary>
        /// Page instances kept between openings. For the tool pages whose Show methods build them
        /// lazily, the field is null until first shown and is set back to null by the page's close
        /// handler.
        /// </summary>
        private FrmUpgradeDevice ProjectUpgrade;
        private HotelHostUpgrade HotelHostUpgradeTmp;
        private UploadData ProjectUpload;
        private RestoreDevice RestoreDeviceTmp;
        private ReadDeviceConfig ReadDeviceConfigTmp;
        private FrmLoadTest ProjectLoadTest;
        private FrmInitialize ProjectInitialize;
        private FrmIRTest FrmIRTestTmp;
        private MacManage MacManageTmp;
        private UserSearchMac UserSearchMacTmp;
        private UserBulidingStructList UserBulidingStructListTmp;
        private TargetEditTool TargetEditToolTmp;
        private userHKUpgradeControl userHKUpgradeControlTmp;
        private userRawMultiUpgradeControl userRawMultiUpgradeControlTmpp;
        private UserHotelSmartSpeakerList UserHotelSmartSpeakerListTmp;
        private UserHelperVideoContainer UserHelperVideoContainerTmp;
        private UserACDriverTemplateControl ModbusCommonDriverTemplateTmp;
        private ScenarioModeControl ScenarioModeControlTmp;
        private frmLinkGatewayScene UserSceneControlTmp;
        private frmLinkGatewayAutomation UserLogicControlTmp;
        private frmLinkGatewayAutomation UserSecurityControlTmp;
        private UserGroupConrtol UserGroupConrtolTmp;
        private FrmMain FrmMainTmp;
        /// <summary>
        /// Assigning a different project marks it and refreshes the views, then closes every open
        /// function page. Assigning the project that is already selected only calls SetClickFloor.
        /// </summary>
        public ProjectStruct CurrentSelectedProject
        {
            get { return _CurrentSelectedProject; }
            set
            {
                // While the stored project is null, this branch is always taken, even when value
                // is null too. Otherwise Equals decides whether the project changed.
                if (_CurrentSelectedProject == null || !_CurrentSelectedProject.Equals(value))
                {
                    _CurrentSelectedProject = value;

                    if (_CurrentSelectedProject != null)
                    {
                        // Both flags are set on the new project before the views are refreshed, so
                        // the redraw below sees it as expanded and selected.
                        _CurrentSelectedProject.isProjectExtended = true;

                        // Only RealEstate and Hotel projects record the open house. For example,
                        // build 1, unit 2, floor 3, house 4 is stored as "1-2-3-4", and the
                        // company project is written out right after.
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        {
                            CompanyProjectTmp.LastOpenHouseSpace = _CurrentSelectedProject.buildNo + "-" + _CurrentSelectedProject.unitNo + "-" + _CurrentSelectedProject.floorNo + "-" + _CurrentSelectedProject.houseNo;
                            CommonFunction.UpdateCompanyProjectOtherInfoJson(CompanyProjectTmp);
                        }

                        _CurrentSelectedProject.isProjectDevcieSelected = true;
                    }
                    // Runs for every change, including a change to null.
                    SetProjectStructZoneName();
                    // When the grid is not set yet, ProjectSelected is skipped as well. When it is
                    // set, the grid receives the project before DisPlayMainListDeviceBox redraws
                    // it.
                    if (DeviceListGrid != null)
                    {
                        DeviceListGrid.CurrentSelectProject = _CurrentSelectedProject;
                        DeviceListGrid.DisPlayMainListDeviceBox();
                        ProjectSelected();
                    }
                    // Runs backwards because the close handlers remove entries from AdditionOrder;
                    // a removal at or above index i leaves the lower indexes still to be visited
                    // in place.
                    for (int i = this.AdditionOrder.Count - 1; i >= 0; i--)
                    {
                        if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Library)
                        {
                            // Handlers are called directly with the page field as sender and null
                            // EventArgs, so each one must not depend on its arguments.
                            FrmAddOfflineDeviceTmp_CloseEvent(this.FrmAddOfflineDeviceTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectFirmwareUpgrade)
                        {
                            ProjectUpgrade_CloseEvent(ProjectUpgrade, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade)
                        {
                            HotelHostUpgradeTmp_CloseEvent(this.HotelHostUpgradeTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.LoadTest)
                        {
                            ProjectLoadTest_CloseEvent(ProjectLoadTest, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInitialize)
                        {
                            ProjectInitialize_CloseEvent(ProjectInitialize, null);

                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectPreferences)
                        {
                            ProjectPreferences_CloseEvent(ProjectPreferences, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UploadProject)
                        {
                            ProjectUpload_CloseEvent(ProjectUpload, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Restore)
                        {
                            RestoreDeviceTmp_CloseEvent(RestoreDeviceTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore)
                        {
                            HotelHostRestoreTmp_CloseEvent(HotelHostRestoreTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfigFile)
                        {
                            ReadDeviceConfigTmp_CloseEvent(ReadDeviceConfigTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchDevice)
                        {
                            UserSearchSucceeTmp_CloseEvent(UserSearchSucceeTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UserSearchMac)
                        {
                            UserSearchMacTmp_CloseEvent(UserSearchMacTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchGateway)
                        {
                            UserGatewaySearchTmp_CloseEvent(UserGatewaySearchTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Mac)
                        {
                            MacManageTmp_CloseEvent(this.MacManageTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom)
                        {
                            UserBulidingStructListTmp_CloseEvent(UserBulidingStructListTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.TargetEditTool)
                        {
                            TargetEditToolTmp_CloseEvent(this.TargetEditToolTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HKUpgradeTool)
                        {
                            UserHKUpgradeControlTmp_CloseEvent(userHKUpgradeControlTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RawUploadTool)
                        {
                            userRawMultiUpgradeControlTmpp_CloseEvent(userRawMultiUpgradeControlTmpp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker)
                        {
                            UserHotelSmartSpeakerListTmp_CloseEvent(UserHotelSmartSpeakerListTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenariMode)
                        {
                            ScenarioModeControlTmp_CloseEvent(ScenarioModeControlTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Scene)
                        {
                            UserSceneControlTmp_CloseEvent(UserSceneControlTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl)
                        {
                            UserGroupConrtolTmp_CloseEvent(UserGroupConrtolTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Auto)
                        {
                            UserLogicControlTmp_CloseEvent(UserLogicControlTmp, null);
                        }
                        else if (this.AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security)
                        {
                            UserSecurityControlTmp_CloseEvent(UserSecurityControlTmp, null);
                        }
                        else if (this.AdditionOrder[i].DeviceBasicTmp != null)
                        {
                            // For a device entry, pnlConfig3 is scanned for the UserConfigControl
                            // showing that same DeviceBasicTmp. That control is hidden and handed
                            // to RemoveDeviceConfigControl. The loop breaks because the collection
                            // changes and only the first match is handled.
                            for (int j = 0; j < pnlConfig3.Controls.Count; j++)
                            {
                                if (pnlConfig3.Controls[j] is UserConfigControl && (pnlConfig3.Controls[j] as UserConfigControl).DeviceBasicTmp.Equals(this.AdditionOrder[i].DeviceBasicTmp))
                                {
                                    pnlConfig3.Controls[j].Visible = false;
                                    RemoveDeviceConfigControl(this.AdditionOrder[i].DeviceBasicTmp);
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Re-assigning the current project leaves open pages alone and just calls
                    // SetClickFloor. Assigning null while null does nothing.
                    if (_CurrentSelectedProject != null)
                    {

                        SetClickFloor();
                    }
                }

            }
        }
        public CommonFunctionControl UserFunctionControlTmp;

        public CompanyProject CompanyProjectTmp
        {
            get;
            set;
        }

        public MainDeviceList DeviceListGrid
        {
            get;
            set;
        }

        private FrmProjectInfo FrmFrmProjectInfo;
        public HotelHostRestore HotelHostRestoreTmp { get; set; }
        public FrmPreferences ProjectPreferences { get; set; }
        private FrmAddOfflineDevice FrmAddOfflineDeviceTmp;
        public UserSearchSuccee UserSearchSucceeTmp { get; set; }
        public UserGatewaySearch UserGatewaySearchTmp { get; set; }
        public FrmDisableParant FrmDisableParantTmp { get; set; }

        private const int ConfigFunctionDistance = 53;

        /// <summary>
        /// The setter repaints pnlFloor so the new type is drawn straight away.
        /// </summary>
        public PublicEnum.DeviceBoxAndZone SelectedType
        {
            get { return _SelectedType; }
            set
            {
                _SelectedType = value;
                pnlFloor.Invalidate();

            }
        }

        /// <summary>
        /// For HideDeviceBox only btnShowBox is visible and the floor column takes HideFloorWidth.
        /// For ShowDeviceBox, txtFloor and btnFloor are visible. Any value other than HideDeviceBox
        /// gets ShowFloorWidth. The column is repainted after the switch.
        /// </summary>
        private PublicEnum.DeviceBoxAndZone HideOrShowDeviceBox
        {
            get { return _HideOrShowDeviceBox; }
            set
            {
                _HideOrShowDeviceBox = value;
                btnShowBox.Visible = _HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.HideDeviceBox;
                txtFloor.Visible = _HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox;
                btnFloor.Visible = _HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox;
                // Reads the property back, which returns the field assigned just above.
                if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.HideDeviceBox)
                {
                    pnlFloorTmp.Width = HideFloorWidth;
                }
                else
                {
                    pnlFloorTmp.Width = ShowFloorWidth;
                }
                pnlFloor.Invalidate();
            }
        }

        private FrmOnboardingGuide frmOnboardingGuideTmp;
        /// <summary>
        /// Backing fields for the HK upgrade and raw upload flags; both start false.
        /// </summary>
        private bool _isShowHKUpgradeTool = false;
        private bool _isShowRawUploadTool = false;

        private CommonUserControl.UserPaintPanel pnlConfig;
        private myCustonForm.CusImagePanel btnFloor;
        private System.Windows.Forms.ContextMenuStrip cmsFloor;
        private CommonUserControl.CustomMenuStripMenuItem tsmDelete;
        public CommonUserControl.UserPaintPanel pnlConfig1;
        private System.Windows.Forms.PictureBox picTmp4;
        private System.Windows.Forms.PictureBox picTmp3;
        public CommonUserControl.UserPaintPanel pnlFloor;
        private CommonUserControl.CustomMenuStripMenuItem tsmChild;
        private System.Windows.Forms.CustomTextBox TxtZone;
        private CommonUserControl.CustomMenuStripMenuItem tsmUp;
        private CommonUserControl.CustomMenuStripMenuItem tsmDown;
        private CommonUserControl.CustomMenuStripMenuItem tsmReName;
        private CommonUserControl.CustomMenuStripMenuItem tsmIni;
        private myCustonForm.CusImagePanel btnShowBox;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Host panel for every tool and device page. Show methods add pages here, and close
        /// handlers and RemoveDeviceConfigControl take them out.
        /// </summary>
        public CommonUserControl.ManualScrollPanel pnlConfig3;
        private CommonUserControl.UserPaintPanel pnlFloor2;
        private CommonUserControl.ManualScrollPanel pnlFloorScroll;
        private System.Windows.Forms.PictureBox picUploadSucess;
        private System.Windows.Forms.PictureBox picUpload;
        private System.Windows.Forms.CustomTextBox txtRemark;
        private CommonUserControl.CustomMenuStripMenuItem tsmExportHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmImportHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmAddFloor;
        private CommonUserControl.CustomMenuStripMenuItem tsmAdddistributionbox;
        private CommonUserControl.CustomMenuStripMenuItem tsmClipboard;
        private CommonUserControl.CustomMenuStripMenuItem tsmSysHouse;
        private CommonUserControl.CustomMenuStripMenuItem tsmChangedUploadStatus;
        private System.Windows.Forms.PictureBox picOff;
        private CommonUserControl.CustomMenuStripMenuItem tsmSearch;
        public CommonUserControl.UserPaintPanel pnlTop;
        /// <summary>
        /// Hidden by most tool Show methods; its width is set by HideOrShowDeviceBox.
        /// </summary>
        public CommonUserControl.UserPaintPanel pnlFloorTmp;
        private System.Windows.Forms.PictureBox picClose;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private CommonUserControl.UserPaintPanel pnlBack;
        private CommonUserControl.CustomMenuStripMenuItem tsmPointingDevice;
        private CommonUserControl.UserStringComboBox txtFloor;
        public System.Windows.Forms.LinkLabel lbFloor2;
        private System.Windows.Forms.LinkLabel lbFloor1;
        private System.Windows.Forms.Label lbFontStatus;
        private System.Windows.Forms.PictureBox picHintOpen;

        /// <summary>
        /// DefaultValue is only metadata for designers and serializers and does not set the value;
        /// the int auto-property starts at 0 in any case.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        private int ConfigAndFunctionIndex
        {
            get;
            set;
        }
        /// <summary>
        /// Assigning an entry selects a function page: the label layout is reset for a new entry,
        /// every config control is hidden, and the Show method for the entry's kind is called.
        /// Assigning null hides nothing and only repaints pnlConfig1.
        /// </summary>
        private AdditionalFunction CurrentSelectedConfig
        {
            get { return _CurrentSelectedConfig; }
            set
            {


                if (value != null)
                {
                    // ResetLabelLocation runs only for a non-null value that differs from the
                    // current entry. Re-selecting the same entry skips it but still hides and
                    // re-shows the pages below.
                    if (_CurrentSelectedConfig == null || !_CurrentSelectedConfig.Equals(value)) ResetLabelLocation(value);

                }


                _CurrentSelectedConfig = value;
                if (_CurrentSelectedConfig != null)
                {
                    // Every config control is hidden before dispatch, so only the page shown by
                    // the chosen branch ends up visible. Both link labels go back to the gray
                    // 102,102,102.
                    SetAllConfigControlVisible(false);
                    lbFloor1.LinkColor = System.Drawing.Color.FromArgb(102, 102, 102);
                    lbFloor2.LinkColor = System.Drawing.Color.FromArgb(102, 102, 102);
                    // Dispatch by kind, in order. An entry of none of these kinds that carries a
                    // device opens that device's config page. An entry with neither leaves all
                    // pages hidden.
                    if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Library)
                    {
                        ShowLibraryInfo();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Info)
                    {
                        ShowProjectInfo();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectFirmwareUpgrade)
                    {
                        ShowProjectUpgrade(false, null);
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade)
                    {
                        ShowHotelHostUpgrade();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.LoadTest)
                    {
                        ShowProjectLoadTest();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInitialize)
                    {
                        ShowProjectInitialize();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectPreferences)
                    {
                        ShowProjectPreferences();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UploadProject)
                    {
                        ShowProjectUpload();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Restore)
                    {
                        ShowRestoreDeviceTmp();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore)
                    {
                        ShowHotelHostRestoreTmp();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfigFile)
                    {
                        ShowReadDeviceConfig();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner)
                    {
                        ShowIRLearner();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchDevice)
                    {
                        ShowSearchDevice();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UserSearchMac)
                    {
                        ShowSearchMac();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchGateway)
                    {
                        ShowSearchNetworkDevice();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom)
                    {
                        ShowFloorAndRoom();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker)
                    {
                        ShowHotelSmartSpeakerInfo();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.TargetEditTool)
                    {
                        ShowTargetEditTool();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HKUpgradeTool)
                    {
                        ShowHKUpgradeTool();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RawUploadTool)
                    {
                        ShowRawUploadTool();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Mac)
                    {
                        ShowMacManageTmp();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HelperVideo)
                    {
                        ShowHelperVideoTmp();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate)
                    {
                        ShowModbusCommonDriverTemplate();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenariMode)
                    {
                        ShowScenarioMode();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Scene)
                    {
                        ShowSceneControl();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl)
                    {
                        ShowGroupControl();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Auto)
                    {
                        ShowLogicControl();
                    }
                    else if (_CurrentSelectedConfig.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security)
                    {
                        ShowSecurityControl();
                    }
                    else if (_CurrentSelectedConfig.DeviceBasicTmp != null)
                    {
                        ShowDeviceConfig(_CurrentSelectedConfig.DeviceBasicTmp);
                    }
                }

                // Repainted on every assignment, null included.
                pnlConfig1.Invalidate();
            }

        }

        /// <summary>
        /// Setting false ends a drag: isDragOver is cleared on every device of every project struct
        /// and pnlFloor is repainted. Setting true only stores the flag. Nothing is cleared while
        /// CompanyProjectTmp is null.
        /// </summary>
        private bool isDoDrag
        {
            get { return _isDoDrag; }
            set
            {
                _isDoDrag = value;
                if (!_isDoDrag)
                {
                    //clear all isDragover
                    if (CompanyProjectTmp != null)
                    {
                        foreach (var d in CompanyProjectTmp.ProjectStructList)
                        {
                            d.myDeviceList.ToList().ForEach(t => t.isDragOver = false);
                        }
                        pnlFloor.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// The same cleanup for a function drag: the house area, unallocated node and building
        /// drag-over markers of every project struct are reset when the flag goes false.
        /// </summary>
        private bool isDoDragFunction
        {
            get { return _isDoDragFunction; }
            set
            {
                _isDoDragFunction = value;
                if (!_isDoDragFunction)
                {
                    //clear all isDragover
                    if (CompanyProjectTmp != null)
                    {
                        foreach (var d in CompanyProjectTmp.ProjectStructList)
                        {
                            d.isHouseAreaDragOver = false;
                            d.isUnallocatedNodeDragOver = false;
                            d.myBuildingList.ToList().ForEach(t => t.isDragOver = false);
                        }
                        pnlFloor.Invalidate();
                    }
                }
            }
        }







        /// <summary>
        /// Each caption getter reads CurrentDisplay of a fixed entry in
        /// ControlCommonCscont.myLanguageList on every access. Nothing is cached, so the text
        /// always follows the list as it currently stands.
        /// </summary>
        private string strLibrary
        {
            get
            {
                return ControlCommonCscont.myLanguageList[341].CurrentDisplay;
            }
        }
        private string strProjectInfo
        {
            get
            {
                return ControlCommonCscont.myLanguageList[348].CurrentDisplay;
            }
        }
        private string strUpgrade
        {
            get
            {
                return ControlCommonCscont.myLanguageList[368].CurrentDisplay;
            }
        }
        private string strHostUpgrade
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2479].CurrentDisplay;
            }
        }
        private string strLoadTest
        {
            get
            {
                return ControlCommonCscont.myLanguageList[369].CurrentDisplay;
            }
        }
        private string strInitialize
        {
            get
            {
                return ControlCommonCscont.myLanguageList[370].CurrentDisplay;
            }
        }
        private string strMeshIP
        {
            get
            {
                return ControlCommonCscont.myLanguageList[323].CurrentDisplay;
            } 
        }
        private string strUploadData
        {
            get
            {
                return ControlCommonCscont.myLanguageList[328].CurrentDisplay;
            }
        }
        private string strHotelHostRestore
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2481].CurrentDisplay;
            }
        }
        private string strReadDeviceConfig
        {
            get
            {
                return ControlCommonCscont.myLanguageList[1453].CurrentDisplay;
            }
        }
        private string strIRLearner
        {
            get
            {
                return ControlCommonCscont.myLanguageList[514].CurrentDisplay;
            }
        }
        private string strMacManage
        {
            get
            {
                return ControlCommonCscont.myLanguageList[1307].CurrentDisplay;
            }
        }
        private string strTargetEditTool
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2926].CurrentDisplay;
            }
        }
        private string strHKUpgradeTool
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2946].CurrentDisplay;
            }
        }
        private string strRawUploadTool
        {
            get
            {
                return ControlCommonCscont.myLanguageList[3089].CurrentDisplay;
            }
        }
        private string strFloorAndRoom
        {
            get
            {
                return ControlCommonCscont.myLanguageList[923].CurrentDisplay;
            }
        }
        private string strHotelSpeaker
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2287].CurrentDisplay;
            }
        }
        private string strSearchDevice
        {
            get
            {
                return ControlCommonCscont.myLanguageList[519].CurrentDisplay;
            }
        }
        private string strSearchMac
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2530].CurrentDisplay;
            }
        }
        private string strSearchNetworkDevice
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2475].CurrentDisplay;
            }
        }
        private string strHelperVideo
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2049].CurrentDisplay;
            }
        }
        private string strModbusCommonDriverTemplate
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2295].CurrentDisplay;
            }
        }
        private string strScenariMode
        {
            get
            {
                return ControlCommonCscont.myLanguageList[1494].CurrentDisplay;
            }
        }
        private string strScene
        {
            get
            {
                return ControlCommonCscont.myLanguageList[325].CurrentDisplay;
            }
        }
        private string strGroupControl
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2764].CurrentDisplay;
            }
        }
        private string strAuto
        {
            get
            {
                return ControlCommonCscont.myLanguageList[326].CurrentDisplay;
            }
        }
        private string strSecurity
        {
            get
            {
                return ControlCommonCscont.myLanguageList[1048].CurrentDisplay;
            }
        }
        private string strRestoreDevice
        {
            get
            {
                return ControlCommonCscont.myLanguageList[2399].CurrentDisplay;
            }
        }

        /// <summary>
        /// Setting true adds a Library entry at index 0 of AdditionOrder unless one already exists;
        /// setting false only clears the flag, and removing the entry is left to the page's close
        /// handler. For example, setting it true twice still leaves one entry.
        /// </summary>
        protected bool isShowLibrary
        {
            get { return _isShowLibrary; }
            set
            {
                _isShowLibrary = value;
                if (_isShowLibrary && AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Library).Count() <= 0)
                    AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.Library));
            }
        }

        /// <summary>
        /// Same rule for the Info entry. Because each flag inserts at index 0, setting Library and
        /// then Info to true leaves Info first and Library second.
        /// </summary>
        protected bool isShowProjectInfo
        {
            get { return _isShowProjectInfo; }
            set
            {
                _isShowProjectInfo = value;
                if (_isShowProjectInfo && AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Info).Count() <= 0)
                    AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.Info));
            }
        }

        /// <summary>
        /// Same insert-once-at-front rule for the HotelHostUpgrade entry.
        /// </summary>
        protected bool isShowHotelHostUpgrade
        {
            get { return _isShowHotelHostUpgrade; }
            set
            {
                _isShowHotelHostUpgrade = value;
                if (_isShowHotelHostUpgrade && AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade).Count() <= 0)
                    AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade));
            }
        }

        /// <summary>
        /// Same rule for the ProjectFirmwareUpgrade entry. The CurrentSelectedConfig setter
        /// dispatches this kind to ShowProjectUpgrade.
        /// </summary>
        protected bool isShowFirmwareUpgrade
        {
            get { return _isShowFirmwareUpgrade; }
            set
            {
                _isShowFirmwareUpgrade = value;
                if (_isShowFirmwareUpgrade && AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectFirmwareUpgrade).Count() <= 0)
                    AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.ProjectFirmwareUpgrade));
            }
        }

        /// <summary>
        /// Same rule for the LoadTest entry, which the project setter's loop closes through
        /// ProjectLoadTest_CloseEvent.
        /// </summary>
        protected bool isShowLoadTest
        {
            get { return _isShowLoadTest; }
            set
            {
                _isShowLoadTest = value;
                if (_isShowLoadTest && AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.LoadTest).Count() <= 0)
                    AdditionOrder.Insert(0, new AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction.LoadTest));
            }
        }
    }
}
