/*
 * Copies a legacy panel's extra standby, display and sensor settings and its music-panel setup
 * into the new PanelBasic model. The other-info routine does nothing on null input. Otherwise it
 * assigns scalar fields one to one and appends the page-enable bytes to PageEnableList. The music
 * routine builds one MusicPanel, fills its zones from a flat subnet/device byte array, copies key
 * targets bound to that music function's Guid, and appends the result to myPanelMusic.
 */
using System;
using static HDL_Buspro_Setup_Tool.Panel;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// 转换面板其他信息
        /// </summary>
        /// <param name="otherInfo"></param>
        /// <param name="PanelBasicTmp"></param>
        private static void ConverPanelOtherInfoFunction(OtherInfo otherInfo, PanelBasic PanelBasicTmp)
        {
            // A null otherInfo leaves every field of PanelBasicTmp as it was, including
            // PageEnableList.
            if (otherInfo != null)
            {
                PanelBasicTmp.isHasIRSensorSensitivity = otherInfo.isHasSensorSensitivity;
                PanelBasicTmp.StandbyDelayTime = otherInfo.bytBacklightTime;
                PanelBasicTmp.StandbyBackLightBrightness = otherInfo.bytBacklight;
                PanelBasicTmp.StandbyStatusLightBrightness = otherInfo.bytLigthDelayState;
                PanelBasicTmp.StandbySwitchPage = otherInfo.bytGotoPage;
                PanelBasicTmp.StandbySwitchPageTime = otherInfo.bytGotoTime;
                PanelBasicTmp.isDisPlayTimeInButtom = otherInfo.bytDisTime;
                PanelBasicTmp.isDisPlayTemperatureInButtom = otherInfo.bytDisTemp;
                PanelBasicTmp.TriggerKeyWhenIRWakeUp = otherInfo.IRCloseTargets;
                PanelBasicTmp.IRSensorEnable = otherInfo.IRCloseSensor;
                PanelBasicTmp.IRSensorSensitivity = otherInfo.CloseToSensorSensitivity;
                PanelBasicTmp.SoundClick = otherInfo.SoundClick;
                PanelBasicTmp.isHasIRSensorSensitivity = otherInfo.isHasSensorSensitivity;
                PanelBasicTmp.TriggerWhenWakeUp = otherInfo.AutoLock;
                PanelBasicTmp.VibrationSensor = otherInfo.Vibration;
                PanelBasicTmp.StandbyStatusLightBrightnessForOLED = otherInfo.StatusLightStandbyLevel;
                PanelBasicTmp.OLEDONorOFFStatus = otherInfo.OLEDEnable;
                PanelBasicTmp.OLEDWakeupSwitchPage = otherInfo.OLEWakeupSwitchPage;
                PanelBasicTmp.FZLanguageChoose = otherInfo.bytLanguage;
                // The page bytes are appended after any existing entries rather than replacing
                // them; ConverPanelBsicDataFunction may append SwitchPageTime after them, so the
                // list order is otherInfo pages first.
                if (otherInfo.bytAryShowPage != null && otherInfo.bytAryShowPage.Length > 0)
                {
                    for (int i = 0; i < otherInfo.bytAryShowPage.Length; i++)
                    {
                        PanelBasicTmp.PageEnableList.Add(otherInfo.bytAryShowPage[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 转换音乐面板数据
        /// </summary>
        /// <param name="project"></param>
        /// <param name="PanelTmp"></param>
        /// <param name="PanelBasicTmp"></param>
        private static void ConverDLPMusicDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DLP PanelTmp, PanelBasic PanelBasicTmp)
        {
            //音乐面板
            if (PanelTmp.DLPMusic != null)
            {
                // The LoopID is fixed at 1, so each call adds exactly one music entry for the
                // panel, tied to its DeviceGuid and the project Guid.
                MusicPanel myMusic = new MusicPanel(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
                myMusic.LoopID = (byte)1;
                //Set musci info
                myMusic.Enable = PanelTmp.DLPMusic.bytEnable;
                myMusic.MusicType = PanelTmp.DLPMusic.bytMusicType;
                //zone set
                myMusic.CurrentZoneID = PanelTmp.DLPMusic.bytCurZone;
                // ArayDevs is read as 24 subnet/device pairs. An array shorter than 48 bytes adds
                // no zones at all rather than a partial list; bytes past index 47 are ignored.
                if (PanelTmp.DLPMusic.ArayDevs != null && PanelTmp.DLPMusic.ArayDevs.Length >= 48)
                {
                    // Zone i reads bytes 2(i-1) and 2(i-1)+1, e.g. zone 3 takes subnet from byte 4
                    // and device from byte 5.
                    for (byte i = 1; i <= 24; i++)   //取24路信息
                    {
                        PanelAC.SensorInfo ais = new PanelAC.SensorInfo(project.ProjectGuid);
                        ais.ID = i;
                        ais.SubnetID = PanelTmp.DLPMusic.ArayDevs[(i - 1) * 2];
                        ais.DeviceID = PanelTmp.DLPMusic.ArayDevs[((i - 1) * 2) + 1];
                        myMusic.myMusicZoneInfo.Add(ais);
                    }
                }
                //按键处理
                if (PanelTmp.DLPMusic.KeyTargets != null && PanelTmp.DLPMusic.KeyTargets.Length > 0)
                {
                    for (int i = 0; i < PanelTmp.DLPMusic.KeyTargets.Length; i++)
                    {
                        HDL_Buspro_Setup_Tool.UVCMD.ControlTargets temp = PanelTmp.DLPMusic.KeyTargets[i];
                        // Null slots are skipped and IDs are copied as stored, so gaps in the
                        // source numbering remain.
                        if (temp != null)
                        {
                            // Binding to myMusic.FunctionGuid is what attaches these targets to
                            // this music function rather than to a button.
                            ControlTargets tempCtl = new ControlTargets(project.ProjectGuid, myMusic.FunctionGuid);
                            tempCtl.ID = temp.ID;
                            tempCtl.Type = temp.Type;
                            tempCtl.SubnetID = temp.SubnetID;
                            tempCtl.DeviceID = temp.DeviceID;
                            tempCtl.Param1 = temp.Param1;
                            tempCtl.Param2 = temp.Param2;
                            tempCtl.Param3 = temp.Param3;
                            tempCtl.Param4 = temp.Param4;
                            myMusic.AdvTargets.Add(tempCtl);
                        }
                    }
                }
                // The entry is added even when no zones or targets were copied.
                PanelBasicTmp.myPanelMusic.Add(myMusic);
            }
        }
    }
}
