/*
 * Shared UI state of the program: the language list and the interface text list that
 * LoadControlsText fills from the database, the active LanguageID (0 English, 1 Chinese), the
 * Default.ini file beside the program, the brand flags, the common colours and the names of the
 * function values that the device pages and the cloud upload show. Also holds the page enum of
 * the tool-strip labels and the two delegates that FrmLoading and CustomButton run on a task.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static class ControlCommonCscont
    {
        /// <summary>
        /// 任务委托
        /// </summary>
        /// <param name="task">当前任务</param>
        public delegate void TaskDelegate(CustomTask task);
        /// <summary>
        /// 带参数的任务委托
        /// </summary>
        /// <param name="obj">参数</param>
        /// <param name="task">当前任务</param>
        public delegate void TaskDelegateWithobject(object obj, CustomTask task);

        /// <summary>
        /// 页面定义; the numbered pages of a panel keep their page number (PageOne = 1,
        /// (PanelPageDefine)i for page i), the named pages follow from 100 on.
        /// </summary>
        public enum PanelPageDefine
        {
            /// <summary>
            /// A panel's page i is (PanelPageDefine)i, so numbered pages must stay below 100,
            /// because (PanelPageDefine)100 already equals AdvanceFilterSetting. Values 2 to 99
            /// have no names, so ToString on them gives digits, for example "3".
            /// </summary>
            PageOne = 1,
            /// <summary>
            /// From here each member is one more than the one before, in declaration order:
            /// AdvanceIRDevice is 101, AirCondition 113 and videoSet 176. Inserting or removing a
            /// member shifts every value after it, so a page number stored as an integer would then
            /// name a different page. The aliases at the end follow their targets.
            /// </summary>
            AdvanceFilterSetting = 100,
            AdvanceIRDevice,
            AdvanceLearnedIRCode,
            AdvanceOtherSetting,
            AdvanceSceneControl,
            Advanced2ElementBind,
            AdvancedAirConditioner,
            AdvancedCurtain,
            AdvancedDoorbell,
            AdvancedFan,
            AdvancedFeedback,
            AdvancedFloorHeating,
            AdvancedTrigger,
            AirCondition,
            AirConditionSetup,
            BasicInformation,
            ButtonSetting,
            CommPort2,
            CommPort3,
            Communication,
            DryContactSetup,
            FloorHeating,
            FreshAirSetup,
            GateWayBusPro,
            GateWayScene,
            HotelOwnerLogic,
            Music,
            MusicSetup,
            /// <summary>
            /// Digits in a name are not its value: Page011 is 128, Page031FHair 129 and
            /// Page041FHcurtain 130.
            /// </summary>
            Page011,
            Page031FHair,
            Page041FHcurtain,
            /// <summary>
            /// Page906 is 131 and Page907 is 132, while Page901 to Page905 at the end alias page91
            /// to page95 (168 to 172), so the 90x pages are not consecutive numbers.
            /// </summary>
            Page906,
            Page907,
            PageACSwitchInfo,
            PageACSwitchInfo2,
            PageChannel,
            PageClimateLogicPage,
            PageCustomPanelOverView,
            PageData,
            PageDimmer,
            PageDoor,
            PageElectricalCurtainSwitch,
            PageFHSwitchInfo,
            PageFHSwitchInfo2,
            PageFreshAirSwitch,
            PageFreshAirSwitch2,
            PageJoystickLogicPage,
            /// <summary>
            /// This is 147, which is also reached as ScenePage.
            /// </summary>
            PageKeyFunction,
            PageLogicPage,
            PageMusicInfo,
            PageMusicInfo2,
            PageOtherPage,
            PageOverview,
            PagePanelLogic2Page,
            PageSceneOrOverview,
            PageScenePanelSceneCenter,
            Port232DeviceThirdPath2,
            Port232DeviceThirdPath3,
            RS232PageSettings11,
            RS232PageSettings31,
            RS232PageSettings41,
            RemotePage,
            ScenesControl,
            SpecialRoomStatus,
            ctrlrRemotePage,
            ctrlrSet,
            curtainSet,
            doorbell,
            /// <summary>
            /// page91 to page95 take 168 to 172 in turn. Each RS232Settings1NetPageSettingN and
            /// Page90N at the end has the same value as page9N.
            /// </summary>
            page91,
            page92,
            page93,
            page94,
            page95,
            srd_remote,
            srd_set,
            videoRemotePage,
            /// <summary>
            /// This is the last member that takes a new value; everything after it is an alias of
            /// an earlier member, so 176 is the largest value in the enum.
            /// </summary>
            videoSet,
            // 金属面板的页面标题（AddPageTitle）与其页面（PageItem_Click）是同一页
            Distance = PageCustomPanelOverView,
            ScenePage = PageKeyFunction,
            LightPage = PageSceneOrOverview,
            CurtainPage = PageElectricalCurtainSwitch,
            /// <summary>
            /// ACPage and airCond are both 134, the value of PageACSwitchInfo2, so they compare
            /// equal. A switch with cases for two of these names does not compile, and
            /// Enum.ToString or GetName on 134 returns one of the three names without saying which.
            /// </summary>
            ACPage = PageACSwitchInfo2,
            /// <summary>
            /// FHPage and floorHeat are both 143 (PageFHSwitchInfo2), with the same limits on
            /// switch and ToString as ACPage.
            /// </summary>
            FHPage = PageFHSwitchInfo2,
            airCond = PageACSwitchInfo2,
            floorHeat = PageFHSwitchInfo2,
            /// <summary>
            /// FreshAir is 145, the value of PageFreshAirSwitch2, not that of FreshAirSetup (122).
            /// </summary>
            FreshAir = PageFreshAirSwitch2,
            // RS232 多串口模块的串口页标题（AddPageToolstripLable）、其页面（PageItem_Click）与读写页（GetDownloadOrUploadPageIndex）是同一页
            RS232Settings1NetPageSetting1 = page91, Page901 = page91,
            RS232Settings1NetPageSetting2 = page92, Page902 = page92,
            RS232Settings1NetPageSetting3 = page93, Page903 = page93,
            RS232Settings1NetPageSetting4 = page94, Page904 = page94,
            RS232Settings1NetPageSetting5 = page95, Page905 = page95,
            /// <summary>
            /// OtherPage is 151 and MusicPage is 150, so MusicPage matches PageMusicInfo2, not
            /// PageMusicInfo (149) or Music (126).
            /// </summary>
            OtherPage = PageOtherPage,
            MusicPage = PageMusicInfo2,
            // 酒店主机的页面标题（AddScenAndRoom/AddAdvance/AddLinkFunctionAndScenePageToolstripLable）与其页面（各 Page_Click）是同一页
            SceneOverview = ScenesControl,
            RoomStatusOverview = SpecialRoomStatus,
            /// <summary>
            /// These aliases map onto the members from 100 up: PagePanelLogicSetting is 104,
            /// PageIRLearnControl 102, PageIRDeviceLibrary 101, PageLockPanelFilter 100 and
            /// PageHotelHostOtherSetting 103.
            /// </summary>
            PagePanelLogicSetting = AdvanceSceneControl,
            PageIRLearnControl = AdvanceLearnedIRCode,
            PageIRDeviceLibrary = AdvanceIRDevice,
            PageHotelOwnerLogic = HotelOwnerLogic,
            PageLockPanelFilter = AdvanceFilterSetting,
            PageHotelHostOtherSetting = AdvanceOtherSetting,
            /// <summary>
            /// PageLinkManage is 123 and PageLinkScene is 124.
            /// </summary>
            PageLinkManage = GateWayBusPro,
            PageLinkScene = GateWayScene,
            /// <summary>
            /// PageCurtain is 107, PageFH 111, PageFan 109, PageHVAC 106 and PageScene 110.
            /// </summary>
            PageCurtain = AdvancedCurtain,
            PageFH = AdvancedFloorHeating,
            PageFan = AdvancedFan,
            PageHVAC = AdvancedAirConditioner,
            PageScene = AdvancedFeedback,
            /// <summary>
            /// PageSpeciallockStatus and IOUControlsetup are both 108, the value of
            /// AdvancedDoorbell, so == and switch cannot tell them apart.
            /// </summary>
            PageSpeciallockStatus = AdvancedDoorbell,
            /// <summary>
            /// PageFHALLChannelControlType is 112, the value of AdvancedTrigger.
            /// </summary>
            PageFHALLChannelControlType = AdvancedTrigger,
            IOUControlsetup = AdvancedDoorbell,
        }

        #region 语言
        /// <summary>
        /// 语言ID, 0 English, 1 Chinese
        /// </summary>
        public static int LanguageID = 0;
        /// <summary>
        /// 语言列表, indexed by text number
        /// </summary>
        public static List<LanguageTable> myLanguageList = new List<LanguageTable>();
        /// <summary>
        /// 界面文字列表, null until LoadControlLanguageFromDatabase has run
        /// </summary>
        public static List<LoadControlsText.FormDisplayTextList> WholeTextsList = null;
        #endregion

        /// <summary>
        /// 默认配置文件, Default.ini beside the program
        /// </summary>
        public static IniFile DefaultIni = new IniFile(Path.Combine(Application.StartupPath, "Default.ini"));

        #region 版本标志
        /// <summary>
        /// These flags are not readonly, so an assignment applies to every reader in the process
        /// from then on. All of them start false.
        /// </summary>
        public static bool isJALRITRO = false;
        /// <summary>
        /// Each flag is a separate field, and nothing here keeps them exclusive, so more than one
        /// may be true at once.
        /// </summary>
        public static bool isSANTAN = false;
        public static bool isHKVersion = false;
        #endregion

        #region 颜色
        /// <summary>
        /// The colour fields are not readonly, and Color is a struct, so code that copied one into
        /// its own field keeps the old value after a reassignment here. BorderColor and
        /// TextEmptyHint both hold (187, 187, 187), but they are separate fields.
        /// </summary>
        public static Color BorderColor = Color.FromArgb(187, 187, 187);
        /// <summary>
        /// FromArgb with three arguments gives an alpha of 255, so each colour built this way is
        /// opaque.
        /// </summary>
        public static Color SelectedColorBlue = Color.FromArgb(35, 158, 255);
        public static Color SelectedColorGray = Color.FromArgb(221, 221, 221);
        /// <summary>
        /// This has the same value as MouseEnterLightBlueColor, (223, 235, 255); changing one
        /// leaves the other as it was.
        /// </summary>
        public static Color ProjectSelectedColor = Color.FromArgb(223, 235, 255);
        public static Color MouseEnterColor = Color.FromArgb(235, 235, 235);
        public static Color MouseEnterLightBlueColor = Color.FromArgb(223, 235, 255);
        /// <summary>
        /// DisableColor (240, 240, 240) is the lighter of the pair; DisableForceColor is (153, 153,
        /// 153).
        /// </summary>
        public static Color DisableColor = Color.FromArgb(240, 240, 240);
        public static Color DisableForceColor = Color.FromArgb(153, 153, 153);
        public static Color ForceColor = Color.FromArgb(102, 102, 102);
        public static Color TextEmptyHint = Color.FromArgb(187, 187, 187);
        public static Color TextReadColor = Color.FromArgb(255, 107, 107);
        public static Color CloseReadColor = Color.FromArgb(232, 17, 35);
        /// <summary>
        /// These are named colours: Color.Green is (0, 128, 0), and Color's == also compares the
        /// name state, so Color.Red does not equal Color.FromArgb(255, 0, 0) even though the
        /// channels match.
        /// </summary>
        public static Color FrameReadColor = Color.Red;
        public static Color TextGreenColor = Color.Green;
        #endregion

        #region 功能名称
        /// <summary>
        /// These are static fields rather than const, so referencing code reads the current value
        /// at run time and an assignment changes every later read. A const would instead be copied
        /// into each caller when that caller compiles.
        /// </summary>
        public static string strONOFF = "ON/OFF";
        public static string strStatus = "Status";
        /// <summary>
        /// "ON" is the start of strONOFF and "OFF" sits inside it, so only whole-string equality
        /// tells these texts apart.
        /// </summary>
        public static string strON = "ON";
        public static string strOFF = "OFF";
        public static string strJog = "Jog";
        /// <summary>
        /// This holds the same text as Sensor_Temperature, and strHumidity and Sensor_Humidity both
        /// hold "Humidity", so the text alone does not show which field a label came from.
        /// </summary>
        public static string strTemperatue = "Temperature";
        public static string strDimming = "Dimming";
        public static string strCCT = "CCT";
        public static string strRGB = "RGB";
        public static string strVolume = "Volume";
        public static string strPower = "Power";
        public static string strVoltage = "Voltage";
        /// <summary>
        /// "Electric" begins "Electricity" and sits inside "Total Electricity", so a prefix or
        /// contains test for it matches all three.
        /// </summary>
        public static string strElectric = "Electric";
        /// <summary>
        /// "Up" and "Down" differ from strUP_Key ("Up Key") and strDown_Key ("Down Key").
        /// </summary>
        public static string strDirectUp = "Up";
        public static string strDirectDown = "Down";
        public static string strMode = "Mode";
        public static string strFanSpeed = "Fan Speed";
        public static string strTempType = "Temperature Type";
        public static string strPhase = "Phase";
        public static string strElectricity = "Electricity";
        /// <summary>
        /// strACFanAuto, strACModeAuto and strFHModeAuto all hold "Auto", so mapping a shown "Auto"
        /// back to a field needs to know which list it came from.
        /// </summary>
        public static string strACFanAuto = "Auto";
        public static string strACFanHigh = "High";
        public static string strACFanMedium = "Medium";
        public static string strACFanLow = "Low";
        public static string strACModeCool = "Cool";
        public static string strACModeHeat = "Heat";
        public static string strACModeFan = "Fan";
        public static string strACModeAuto = "Auto";
        public static string strACModeDry = "Dry";
        public static string strDelay = "Delay";
        public static string strAngle = "Angle";
        public static string strTempUpDown = "Temperature Up/Down";
        public static string strSetTemp = "Set Temperature";
        public static string strEnergySave = "Energy Save";
        public static string strLock = "Lock";
        public static string strRoomTemp = "Room Temperature";
        public static string strErrorCode = "Error Code";
        /// <summary>
        /// "Volume Up/Down" differs from strVolumeLevelUpDown ("Volume Level Up/Down") and from
        /// strAmplifier_VolumeUpDown.
        /// </summary>
        public static string strVolumeUpDown = "Volume Up/Down";
        public static string strPlayMode = "Play Mode";
        public static string strSwitchSong = "Switch Song";
        public static string strHumidity = "Humidity";
        public static string strEnable = "Enable";
        public static string strLux = "Lux";
        public static string strTargetCount = "Target Count";
        public static string strMute = "Mute";
        public static string strFHModeNormal = "Normal";
        public static string strFHModeDay = "Day";
        public static string strFHModeNight = "Night";
        public static string strFHModeAway = "Away";
        public static string strFHModeAuto = "Auto";
        /// <summary>
        /// The Sensor_ fields name sensor kinds; strPM25Sensor and strCO2Sensor sit among them with
        /// a str prefix.
        /// </summary>
        public static string Sensor_Temperature = "Temperature";
        public static string Sensor_DoorWindow = "Door/Window";
        public static string Sensor_Gas = "Gas";
        public static string Sensor_Humidity = "Humidity";
        public static string Sensor_Light = "Light";
        public static string Sensor_PIR = "PIR";
        public static string Sensor_Human = "Human";
        public static string strPM25Sensor = "PM2.5 Sensor";
        public static string Sensor_Smoke = "Smoke";
        public static string Sensor_TVOC = "TVOC";
        public static string Sensor_Ultrasonic = "Ultrasonic";
        public static string Sensor_Water = "Water";
        public static string Sensor_Drycontact = "Dry Contact";
        public static string Sensor_Movement = "Movement";
        public static string strCO2Sensor = "CO2 Sensor";
        public static string Sensor_Shanlan = "Light Curtain";
        public static string Sensor_Duishe = "Beam";
        public static string Sensor_Help = "Help";
        public static string Sensor_Millimeter = "Millimeter Wave";
        /// <summary>
        /// "RGB" is the start of "RGBW", so a StartsWith or Contains test for strRGB also matches
        /// strRGBW.
        /// </summary>
        public static string strRGBW = "RGBW";
        public static string strFadeTime = "Fade Time";
        public static string strKeyEvent = "Key Event";
        public static string strPercent = "Percent";
        public static string strAngle_Dirtion = "Angle Direction";
        public static string strSwing = "Swing";
        public static string strRoomHumidity = "Room Humidity";
        /// <summary>
        /// The day, month and total consumption texts differ only in their first word.
        /// </summary>
        public static string strDay_Power_consumption = "Day Power Consumption";
        public static string strMonth_Power_consumption = "Month Power Consumption";
        public static string strTotal_Power_consumption = "Total Power Consumption";
        public static string strPower_electricity = "Power Electricity";
        public static string strScene = "Scene";
        public static string strOnlineStatus = "Online Status";
        public static string strVolumeLevelUpDown = "Volume Level Up/Down";
        public static string strMusicSource = "Music Source";
        public static string strSongName = "Song Name";
        public static string strPlayListName = "Play List Name";
        public static string strSongDuration = "Song Duration";
        public static string strPlayingTime = "Playing Time";
        public static string strIndoorTemp = "Indoor Temperature";
        public static string strOutdoorTemp = "Outdoor Temperature";
        public static string strFilterRemain = "Filter Remain";
        public static string strFilterTimeout = "Filter Timeout";
        public static string strTurnOverStatus = "Turn Over Status";
        public static string strDuration = "Duration";
        public static string strSensitivity = "Sensitivity";
        public static string strPosture_reporting = "Posture Reporting";
        public static string strLux_Level = "Lux Level";
        public static string strDetection_indicator_light = "Detection Indicator Light";
        public static string strLaboratory_Mode = "Laboratory Mode";
        public static string strAnti_pet_mode = "Anti Pet Mode";
        public static string strAngle_offset = "Angle Offset";
        public static string strName = "Name";
        public static string strSignal_strength = "Signal Strength";
        public static string strActionStatus = "Action Status";
        public static string strTurnOver = "Turn Over";
        public static string strTargetCurrentStatus = "Target Current Status";
        public static string strCurrentTargetID = "Current Target ID";
        public static string strFallXCoordinate = "Fall X Coordinate";
        public static string strFallYCoordinate = "Fall Y Coordinate";
        public static string strFallZCoordinate = "Fall Z Coordinate";
        public static string strWorkMode = "Work Mode";
        public static string strOvercurrent_Value = "Overcurrent Value";
        public static string strOvertemperature_Value = "Overtemperature Value";
        public static string strTotalElectricity = "Total Electricity";
        public static string strVolumeUp = "Volume Up";
        public static string strVolumeDown = "Volume Down";
        public static string strOperate = "Operate";
        /// <summary>
        /// "Play" begins strPlayMode and strPlayListName, and strFastForward ("Fast Forward")
        /// begins strFast_Forward_Rewind.
        /// </summary>
        public static string strPlay = "Play";
        public static string strPause = "Pause";
        public static string strFastForward = "Fast Forward";
        public static string strRewindQuickly = "Rewind Quickly";
        /// <summary>
        /// strHomePage ("Home Page") and strMain_Page ("Main Page") are separate texts.
        /// </summary>
        public static string strHomePage = "Home Page";
        public static string strSignalSource = "Signal Source";
        public static string strSystemSetting = "System Setting";
        public static string strWolOnLan = "Wake On LAN";
        public static string strUP_Key = "Up Key";
        public static string strDown_Key = "Down Key";
        public static string strLeft_Key = "Left Key";
        public static string strRight_Key = "Right Key";
        public static string strOK_Key = "OK Key";
        public static string strMenu = "Menu";
        public static string strMain_Page = "Main Page";
        public static string strAmplifier_VolumeUpDown = "Amplifier Volume Up/Down";
        public static string strBack = "Back";
        public static string strFast_Forward_Rewind = "Fast Forward/Rewind";
        public static string strMicrophone_Volume_UpDown = "Microphone Volume Up/Down";
        public static string strSwitch_Origina_Backup = "Switch Original/Backup";
        public static string strDoorLockStatus = "Door Lock Status";
        public static string strBatteryPercent = "Battery Percent";
        /// <summary>
        /// This is the last of the function names; like the rest, it holds English text until an
        /// assignment replaces it.
        /// </summary>
        public static string strBatteryStatus = "Battery Status";
        #endregion
    }
}
