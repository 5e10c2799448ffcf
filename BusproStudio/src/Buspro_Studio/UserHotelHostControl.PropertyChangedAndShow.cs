/*
 * Turns property-change notifications from the hotel host model into save flags, and refreshes and
 * lays out the control's tabs. DryContactTmp_PropertyChanged matches the changed property name
 * against a chain of tests and sets an isSave flag on the host, on the changed function object or
 * on the new value; Dispose detaches this handler from HotelHostTmp.PropertyChanged. ShowInfo
 * reloads the selected tab, replaying the click handler of the selected toolbar item where the tab
 * has a toolbar, and ends with SetThisHeight. GetDownloadOrUploadPageIndex maps the same selected
 * tab to a device read page. The remaining handlers refill the target grid for the current
 * dry-contact row, keep panels and buttons sized and placed against the control's width, and open
 * dialogs or the shared function editor.
 */
namespace Buspro_Studio
{
    using CommonUserControl;
    using DeviceCommon;
    using IPAddressControlLib;
    using NeoTabControlLibrary;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserHotelHostControl : CustomUserControl
    {
        /// <summary>
        /// The branches form one else-if chain, so only the first test that matches sets a flag,
        /// and an unmatched name sets nothing. Some tests compare names exactly and others use
        /// Contains, which also matches any longer name that holds the text, so a broad Contains
        /// test placed early, such as the one for DimmingLowLimit, takes every name that contains
        /// its text. A branch marks either HotelHostTmp, the changed object passed as function, or
        /// the new value passed as propervalue, depending on which test matched.
        /// </summary>
        private void DryContactTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            // Each flag set by this handler only marks a part of the data as changed, and nothing
            // here resets it.
            if (propertyname == "myExtendDoorbell_SensorInfo")
            {
                // These host-level branches need only the name; they do not look at function or
                // propervalue.
                this.HotelHostTmp.isSavemyExtendDoorbellInfo = true;
            }
            else if(propertyname == "myUVTriggleSceneList")
            {
                this.HotelHostTmp.isSavemyUVTriggleSceneList = true;
            }
            else if (propertyname == "myLogic_mySystemTime_SystemTime")
            {
                this.HotelHostTmp.myLogic.mySystemTime.isSaveSystemTme = true;
            }
            else if (propertyname == "myLogic_mySystemTime_BroadCastTime")
            {
                this.HotelHostTmp.myLogic.mySystemTime.isSaveBroadcastTme = true;
            }
            else if (propertyname == "myHotelHosteThirdPartPanel_Info" && function is HotelHost.HotelHosteThirdPartPanel)
            {
                // For the third-party panel, both the host-wide enable flag and the panel's own
                // info flag are set.
                this.HotelHostTmp.isSaveMyHotelHostThirdPartPanelEnable = true;
                (function as HotelHost.HotelHosteThirdPartPanel).isSaveInfo = true;
            }
            else if ((propertyname == "MyHotelRoomStatus_Enable" || propertyname == "MyHotelRoomStatus_BindScene" || propertyname == "MyHotelRoomStatus_Delay")
                && function is HotelHost.HotelRoomStatus && HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                (function as HotelHost.HotelRoomStatus).isSaveInfo = true;
            }
            else if (propertyname.Contains("DimmingLowLimit"))
            {
                // Contains is used here, so any name that holds DimmingLowLimit ends the chain at
                // this point.
                this.HotelHostTmp.isSaveDimmingLowLimit = true;
            }
            else if (propertyname == "myDryContactKey_Mode"
                && function is DryContactKey)
            {
                (function as DryContactKey).isSaveType = true;
            }
            else if (propertyname.Contains("myDryContactKey_KeyTargets")
                && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "myHotelLEDIndicatorStatus_myLEDIndicatorTargets_KeyTargets")
            {
                (function as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_FunctionEnable")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveName = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_Name")
               && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveName = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneFunctionEnableList")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneFunctionEnable = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneLightRunTime")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneLightRuntime = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneBrightnessList")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneLightBrightness = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneACConfig")
                && propervalue is ACCommon)
            {
                (propervalue as ACCommon).isSaveACStatus = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneFHConfig")
                && propervalue is FHModuleChannel)
            {
                (propervalue as FHModuleChannel).isSaveChannelPropertie = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneACAndCurtainAndDoorBell")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneACAndCurtainAndDoorBell = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneFan")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneFan = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneDoorbell")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveGenerationTwoDoorBell = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneDryContact")
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveGenerationTwoDryContact = true;
            }
            else if (propertyname.Contains("MyHotelSceneInfo_SceneControlTargets")
                && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myHotelHostOwnerLogic_BasicInfo")
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                (function as HotelHost.HotelHostOwnerLogic).isSaveBasicInfo = true;
                // The ID picks a second flag in addition to basic info: the unmanned-mode logic
                // also saves its gate magnetism info, and the room-occupied logic also saves its
                // start and end time. Any other ID gets the basic info flag alone.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.UnmanaegModeLogics)
                {
                    (function as HotelHost.HotelHostOwnerLogic).isSaveGateMagnetismInfo = true;
                }
                else if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic)
                {
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedStartAndEndTime = true;
                }
            }
            else if (propertyname.Contains("myHotelHostOwnerLogic_GateMagnetismDrycontact")
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                // Only the unmanned-mode logic gets a flag from this branch; for any other ID the
                // name still matches, so the chain stops with no flag set.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.UnmanaegModeLogics)
                {
                    (function as HotelHost.HotelHostOwnerLogic).isSaveGateMagnetismInfo = true;
                }
            }
            else if ((propertyname == "myHotelHostOwnerLogic_StarHour" || propertyname == "myHotelHostOwnerLogic_StarMinute")
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                // The start hour and minute of the room-occupied logic are saved with its start
                // and end time, while every other logic saves them as basic info.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedStartAndEndTime = true;
                else (function as HotelHost.HotelHostOwnerLogic).isSaveBasicInfo = true;
            }
            else if (propertyname == "myHotelHostOwnerLogic_LogicTrueOutputType"
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                // The room-occupied logic has its own output-type flag; any other ID falls back to
                // basic info.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveLogicTrueOutputType = true;
                else (function as HotelHost.HotelHostOwnerLogic).isSaveBasicInfo = true;
            }
            else if (propertyname == "myHotelHostOwnerLogic_RoomOccupiedNightShildList"
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                // The four night-shield IDs and EnterShildLogic save this list as basic info, and
                // any other ID uses the dedicated night-shield flag.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2050
                    || (function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2049
                    || (function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2051
                    || (function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2052 || (function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.EnterShildLogic)
                {
                    (function as HotelHost.HotelHostOwnerLogic).isSaveBasicInfo = true;
                }
                else
                {
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedNightShildInfo = true;
                }
            }
            else if (propertyname == "myHotelHostOwnerLogic_ShildFunctionList"
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                // Three outcomes: the room-occupied logic uses its day-shield flag, the
                // unmanned-mode shield logic uses its unmanned-shield flag, and any other ID falls
                // back to basic info.
                if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedDayShildInfo = true;
                else if ((function as HotelHost.HotelHostOwnerLogic).ID == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.UnmanaegModeShildLogic)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveUnmanneShildInfo = true;
                else (function as HotelHost.HotelHostOwnerLogic).isSaveBasicInfo = true;
            }
            else if (propertyname == "myHotelHostOwnerLogic_UnmannedModeDetectiontime"
                && function != null && function is HotelHost.HotelHostOwnerLogic)
            {
                (function as HotelHost.HotelHostOwnerLogic).isSaveUnmannedModeDetectiontime = true;
            }
            else if (propertyname == "DoorLongTimeOpenAlarm")
            {
                // This name and those in the next three branches are matched exactly and mark
                // flags on HotelHostTmp itself.
                this.HotelHostTmp.isSaveDoorLongTimeOpenAlarm = true;
            }
            else if (propertyname == "RoomOccupiedLeaveDelay")
            {
                this.HotelHostTmp.isSaveRoomOccupiedLeaveDelay = true;
            }
            else if (propertyname == "MyHotelRoomStatus_BindScene")
            {
                // This test is reached for MyHotelRoomStatus_BindScene only when the earlier
                // room-status branch did not match, that is, when function is not a
                // HotelRoomStatus or the device type is not in the generation-two list.
                this.HotelHostTmp.isSaveHotelRoomStatus = true;
            }
            else if (propertyname == "RestoreListWhenBackAgain")
            {
                this.HotelHostTmp.isSaveRestoreListWhenBackAgain = true;
            }
            else if (propertyname == "myHotelHostOwnerLogic_myLogicOuputBindScene_LogicOuputBindScene"
                && function != null && function is HotelHost.HotelHostOwnerLogic
                && propervalue is HotelHost.HotelHostOwnerLogic.LogicOuputBindScene)
            {
                // The bind-scene entry's name selects which owner-logic flag is set, one flag for
                // each of four names, for example RoomOccupiedNightWelcomeGust sets
                // isSaveRoomOccupiedNightWelcomeGuest. Any other name marks the entry itself
                // through its own isSaveInfo.
                if ((propervalue as HotelHost.HotelHostOwnerLogic.LogicOuputBindScene).LogicOuputBindSceneNameDefine == HotelHost.HotelHostOwnerLogic.LogicOuputBindScene.LogicOuputBindSceneNameDefineEnum.RoomOccupiedDayWelocmeGust)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedDayWelcomeGuest = true;
                else if ((propervalue as HotelHost.HotelHostOwnerLogic.LogicOuputBindScene).LogicOuputBindSceneNameDefine == HotelHost.HotelHostOwnerLogic.LogicOuputBindScene.LogicOuputBindSceneNameDefineEnum.RoomOccupiedNightWelcomeGust)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedNightWelcomeGuest = true;
                else if ((propervalue as HotelHost.HotelHostOwnerLogic.LogicOuputBindScene).LogicOuputBindSceneNameDefine == HotelHost.HotelHostOwnerLogic.LogicOuputBindScene.LogicOuputBindSceneNameDefineEnum.UnmanaegModeDayWelocmeBackHome)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedDayBackHome = true;
                else if ((propervalue as HotelHost.HotelHostOwnerLogic.LogicOuputBindScene).LogicOuputBindSceneNameDefine == HotelHost.HotelHostOwnerLogic.LogicOuputBindScene.LogicOuputBindSceneNameDefineEnum.UnmanaegModeNightWelocmeBackHome)
                    (function as HotelHost.HotelHostOwnerLogic).isSaveRoomOccupiedNightBackHome = true;
                else (propervalue as HotelHost.HotelHostOwnerLogic.LogicOuputBindScene).isSaveInfo = true;
            }
            else if (propertyname == "myHotelHostOwnerLogic_mySleepModeACEnergySaving"
                && propervalue is HotelHost.HotelHostOwnerLogic.SleepModeACEnergySaving)
            {
                (propervalue as HotelHost.HotelHostOwnerLogic.SleepModeACEnergySaving).isSaveInfo = true;
            }
            else if (propertyname == "myAdditionalNormalPanle_MyButtonList_FunctionEnable")
            {
                // A FunctionEnable change on the additional panel's buttons is saved through the
                // host's AC, curtain and doorbell allocation flag.
                this.HotelHostTmp.isSaveAcAndCurtainAndDoorbellAllocation = true;
                // The Count check protects the index below. Only the name flag of the first button
                // is set, whichever button changed.
                if (HotelHostTmp.myAdditionalNormalPanle != null && HotelHostTmp.myAdditionalNormalPanle.myButtonList.Count > 0)
                    HotelHostTmp.myAdditionalNormalPanle.myButtonList[0].isSaveName = true;
            }
            else if (propertyname == "myAdditionalNormalPanle_MyButtonList_KeyTargets"
                && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myFanFunctionList_"))
            {
                // On a generation-two device type, with function a FunctionBasic, only that
                // function is marked. In every other case, including a null function, the host's
                // whole fan list allocation is marked instead.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType) && function != null && function is FunctionBasic)
                    (function as FunctionBasic).isSaveName = true;
                else this.HotelHostTmp.isSaveFanListAllocation = true;
            }
            else if (propertyname.Contains("myFHChannel_") && function is FHModuleChannel)
            {
                (function as FHModuleChannel).isSaveName = true;
            }
            else if ((propertyname == "myLightDimmerList_Name" || propertyname == "myLightDimmerList_FunctionEnable" || propertyname == "myLightDimmerList_LoadType" || propertyname == "myLightDimmerList_BindFunctionChannelID")
                && function is LightBasic)
            {
                (function as LightBasic).isSaveName = true;
            }
            else if (propertyname == "myHVAC_myHVACFunction_HotelHostACChannelConfig" || propertyname == "myHVAC_myHVACFunction_HVACDelayConfig")
            {
                // This uses the same split as the fan branch: a generation-two FunctionBasic marks
                // only that function, and anything else falls back to the host's AC, curtain and
                // doorbell allocation flag.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType)
                    && function != null && function is FunctionBasic)
                {
                    (function as FunctionBasic).isSaveName = true;
                }
                else
                {
                    if (HotelHostTmp != null) HotelHostTmp.isSaveAcAndCurtainAndDoorbellAllocation = true;
                }
            }
            else if (propertyname == "myHotelHostPortInfoInfo"
               && function != null && function is HotelHost.HotelHostPortInfo)
            {
                (function as HotelHost.HotelHostPortInfo).isSaveInfo = true;
            }
            else if (propertyname == "myHotelHostCardReadWays_Info"
               && function != null && function is HotelHost.HostelHostCardReadWays)
            {
                (function as HotelHost.HostelHostCardReadWays).isSaveInfo = true;
            }
            else if (propertyname == "myCardReaderInfo_SensorInfo" || propertyname == "myCardReaderInfo_Remark")
            {
                // Both the sensor info and the remark of the card reader are covered by one host
                // flag.
                this.HotelHostTmp.isSavemyCardReaderInfo = true;
            }
            else if (propertyname.Contains("mySensorListForNotCardGetPower")
                && function != null && function is PanelAC.SensorInfo)
            {
                (function as PanelAC.SensorInfo).isSaveSensorInfo = true;
            }
            else if (propertyname == "MyHotelSceneInfo_SceneBlockPanelList"
                && function != null && function is HotelHost.HotelSceneInfo)
            {
                (function as HotelHost.HotelSceneInfo).isSaveSceneBlockPanelList = true;
            }
        }

        /// <summary>
        /// Maps the selected tab to the page value of the device data that belongs to it.
        /// </summary>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // The value cast from 0xFF is returned unchanged when the selected tab matches none of
            // the tabs tested below.
            DeviceBasic.DeviceReadPageDefine Tmp = (DeviceBasic.DeviceReadPageDefine)0xFF;
            if (this.tabConfig.SelectedTab == this.tabBasic)
            {
                // Only the basic tab depends on the device type. A generation-two type gets the
                // fixed value cast from 0x0901, and any other type gets Page_SceneFucntion.
                if(HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                    Tmp = (DeviceBasic.DeviceReadPageDefine)0x0901; //默认页数
                else Tmp = DeviceBasic.DeviceReadPageDefine.Page_SceneFucntion;
            }
            else if (this.tabConfig.SelectedTab == this.tabDryContact)
            {
                Tmp = DeviceBasic.DeviceReadPageDefine.Page_DryContact; //DryContact页数
            }
            else if (this.tabConfig.SelectedTab == this.tabChn)
            {
                // The channel tab returns the same page as the basic tab of a device that is not
                // generation-two.
                Tmp = DeviceBasic.DeviceReadPageDefine.Page_SceneFucntion; //Channel页数
            }
            else if (this.tabConfig.SelectedTab == this.tabScenes)
            {
                Tmp = DeviceBasic.DeviceReadPageDefine.Page_SceneInfo; //SceneInfo页数
            }
            else if (this.tabConfig.SelectedTab == this.tabAdv)
            {
                Tmp = DeviceBasic.DeviceReadPageDefine.Page_LogicAndAuotoPro; //Advance
            }
            else if (this.tabConfig.SelectedTab == this.tabFunctions)
            {
                // The functions tab maps to the hotel host port page.
                Tmp = DeviceBasic.DeviceReadPageDefine.Page_HotelHost_Port;
            }
            return Tmp;
        }

        /// <summary>
        /// Reloads only the selected tab. Tabs that have a toolbar replay the click handler of
        /// their selected item, or of the first item when none is selected, so the visible child
        /// views and myPanelPageDefine are rebuilt from the toolbar state.
        /// </summary>
        public void ShowInfo()
        {
            // isLoad stays true for the whole reload and is set back to false before the final
            // height pass.
            this.isLoad = true;
            if (this.tabConfig.SelectedTab == this.tabBasic)
            {
                if (UserGatewayBasicInfoTmp != null)
                    UserGatewayBasicInfoTmp.ShowInfo();
            }
            else if (this.tabConfig.SelectedTab == this.tabDryContact)
            {
                // The dry-contact tab is filled by ShowChannelInfo in this file rather than by a
                // toolbar handler.
                ShowChannelInfo();
            }
            else if (this.tabConfig.SelectedTab == this.tabChn)
            {
                // With an empty toolbar, no page handler runs and only the final SetThisHeight
                // applies.
                if (this.toolStrip1.Items.Count > 0)
                {
                    // isFind stays true until a selected item is found; the handler then runs once
                    // and the loop stops.
                    bool isFind = true;
                    for (int i = 0; i < this.toolStrip1.Items.Count; i++)
                    {
                        if (this.toolStrip1.Items[i] is CustomLabelToolStripMenuItem && (this.toolStrip1.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                        {
                            // The handler gets a null EventArgs argument; PageItem_Click reads
                            // only its sender.
                            this.PageItem_Click(toolStrip1.Items[i], null);
                            isFind = false;
                            break;
                        }
                    }
                    // The fallback passes item 0 whatever its type. PageItem_Click then skips its
                    // page logic when that item is not a CustomLabelToolStripMenuItem, but it
                    // still calls SetThisHeight.
                    if (isFind)
                        this.PageItem_Click(toolStrip1.Items[0], null);
                }
            }
            else if (this.tabConfig.SelectedTab == this.tabScenes)
            {
                if (this.tsSence.Items.Count > 0)
                {
                    bool isFind = true;
                    for (int i = 0; i < this.tsSence.Items.Count; i++)
                    {
                        if (this.tsSence.Items[i] is CustomLabelToolStripMenuItem && (this.tsSence.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                        {
                            // The scenes tab uses the same search, replaying
                            // ScenesAndRoomPage_Click on the selected tsSence item.
                            this.ScenesAndRoomPage_Click(tsSence.Items[i], null);
                            isFind = false;
                            break;
                        }
                    }
                    if (isFind)
                        this.ScenesAndRoomPage_Click(tsSence.Items[0], null);
                }

            }
            else if (this.tabConfig.SelectedTab == this.tabAdv)
            {
                if (this.tsAdv.Items.Count > 0)
                {
                    bool isFind = true;
                    for (int i = 0; i < this.tsAdv.Items.Count; i++)
                    {
                        if (this.tsAdv.Items[i] is CustomLabelToolStripMenuItem && (this.tsAdv.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                        {
                            // On the advanced tab, AdvancePage_Click first hides all advanced
                            // views and then shows the one for the replayed item.
                            AdvancePage_Click(tsAdv.Items[i], null);
                            isFind = false;
                            break;
                        }
                    }
                    if (isFind)
                        AdvancePage_Click(tsAdv.Items[0], null);
                }

            }
            else if (this.tabConfig.SelectedTab == this.tabFunctions)
            {
                if (this.toolStrip2.Items.Count > 0)
                {
                    bool isFind = true;
                    for (int i = 0; i < this.toolStrip2.Items.Count; i++)
                    {
                        if (this.toolStrip2.Items[i] is CustomLabelToolStripMenuItem && (this.toolStrip2.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                        {
                            // The functions tab replays LinkGatewayPage_Click on the selected
                            // toolStrip2 item with the same fallback to item 0.
                            LinkGatewayPage_Click(toolStrip2.Items[i], null);
                            isFind = false;
                            break;
                        }
                    }
                    if (isFind)
                        LinkGatewayPage_Click(toolStrip2.Items[0], null);
                }
            }
            this.isLoad = false;
            // The height is computed only after every visible view has loaded. On the channel tab,
            // PageItem_Click has already called SetThisHeight, so it runs twice.
            this.SetThisHeight();
        }

        /// <summary>
        /// Shows the host's lowest dimming level and reloads the dry-contact grid. Values in 0 to
        /// 100 are shown as they are and any other value shows 0; for example, 40 shows 40 and 150
        /// shows 0.
        /// </summary>
        private void ShowChannelInfo()
        {
            if(this.HotelHostTmp.DimmingLowLimit <= 100 && this.HotelHostTmp.DimmingLowLimit >=0)
            {
                this.numMinDimming.Value = this.HotelHostTmp.DimmingLowLimit;
            }
            else
            {
                this.numMinDimming.Value = 0;
            }
            // The grid is refreshed with false, 0 and 0, the same arguments the dialog close
            // handler uses.
            this.MainGrid.ShowDryContactlInfo(false, 0, 0);
        }

        private void picDel_Click(object sender, EventArgs e)
        {
            this.TargetDataGridViewTmp.RemoveSelectedRow();
        }

        /// <summary>
        /// Refills the target grid for the MainGrid row that is current when the target type
        /// changes. A SelectedIndex of -1 means nothing is chosen, so the method returns early.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbType.SelectedIndex < 0)
                return;
            // isLoadTarget blocks re-entry, so a SelectedIndexChanged event raised while the grid
            // is being refilled returns at once instead of starting a nested refill.
            if (this.isLoadTarget)
                return;
            this.isLoadTarget = true;
            // The rows are cleared before the null check, so a row without a ButtonBasic leaves
            // the grid empty.
            this.TargetDataGridViewTmp.Rows.Clear();
            // The object column of the current row holds the ButtonBasic. This line needs
            // MainGrid.CurrentRow to be set, and the cast fails if the cell holds another type.
            ButtonBasic TmpButtonBasic = (ButtonBasic)this.MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value;
            if (TmpButtonBasic != null)
            {
                this.TargetDataGridViewTmp.ButtonBasicTmp = TmpButtonBasic;
                // The target type comes from the host, the button and the chosen type index
                // through UserDryContactControl.GetDryContactTargetType, and it is passed on as an
                // int.
                this.TargetDataGridViewTmp.ShowTargets(this.HotelHostTmp.DeviceType, (int)UserDryContactControl.GetDryContactTargetType(this.HotelHostTmp, TmpButtonBasic, this.cbType.SelectedIndex));
            }
            // The guard is cleared only when the refill finishes without an exception.
            this.isLoadTarget = false;
        }

        private void lbStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the status dialog after it closes, and the tab is then
            // reloaded through ShowInfo so any change made in the dialog shows at once.
            using (FrmDryContactStatus frm = new FrmDryContactStatus(this.HotelHostTmp, this.ProjectStructTmp))
            {
                frm.ShowDialog(this.ParentForm);
            }
            this.ShowInfo();
        }

        /// <summary>
        /// Resizes children after the control's size changes. The helpers for the channel, advanced
        /// and scenes tabs run only while that tab page is still in tabConfig, while the remaining
        /// helpers run on every resize.
        /// </summary>
        private void UserDryContactControl_SizeChanged(object sender, EventArgs e)
        {
            SetpnlTargetWidth();
            if (this.tabConfig.TabPages.Contains(tabChn))
            {
                SetpnlIOUWidth();
                SetpnlLedTargetsWitdh();
                SetUserDryContactLEDControlWidth();
            }
            if (this.tabConfig.TabPages.Contains(tabAdv))
            {
                SetHotelHostPanelFilterSettingControlTmpWidth();
                SetHotelHostHotelOwnerLogicTmpWidth();
            }
            if (this.tabConfig.TabPages.Contains(tabScenes))
            {
                SetHotelHostSceneControlTmpWidth();
                SetHotelHostSpecialRoomStatusControlTmpWidth();
            }
            SetHotelHostAdvanceOtherSettingControlTmpWidth();
            SetUserIOUDoorbellControlTmpWidth();
            SetP2Height();
            // The scene control is sized last, from the control's current width and height.
            SetUserSceneControlTmp();
        }

        private void SetpnlTargetWidth()
        {
            // Keeps a 12-pixel margin on the right and at the bottom. For example, Width 800 and
            // Left 200 give 588, and a tabDryContact Height of 500 with Top 50 gives 438.
            this.pnlTarget.Width = this.Width - this.pnlTarget.Left - 12;
            this.pnlTarget.Height = this.tabDryContact.Height - this.pnlTarget.Top - 12;
        }
        private void SetbtnDelLedAdditionTargetLocation()
        {
            // Places the delete button 12 pixels inside the right edge of pnlLedTargets; for
            // example, panel Width 600 and button Width 80 give Left 508.
            this.btnDelLedAdditionTarget.Left = this.pnlLedTargets.Width - this.btnDelLedAdditionTarget.Width - 12;
        }
        private void SetbtnAddLedAdditionTargetLocation()
        {
            // Places the add button 16 pixels left of the delete button. With delete Left 508 and
            // add Width 80, Left is 412. The delete button's LocationChanged event calls this
            // method, so moving the delete button also moves the add button.
            this.btnAddLedAdditionTarget.Left = this.btnDelLedAdditionTarget.Left - this.btnAddLedAdditionTarget.Width - 16;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The add button and the LED add button (when the row limit is not reached) both open
            // the same function editor.
            ShowUserFunctionControl();
        }
        public void ShowUserFunctionControl()
        {
            // The editor opens on UserMainControlTmp in PortLogicConnect mode, with two null
            // arguments and 0.
            this.UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.PortLogicConnect, null, null, 0);
        }
    }
}
