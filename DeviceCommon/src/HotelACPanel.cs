/*
 * Reads a hotel air-conditioning panel's settings from the device and writes them back.
 * ReadDeviceConfig first loads the common device data, then the panel's basic settings, then the
 * AC button page into one PanelAC kept in myPanelACList, then the sleep group and the remark.
 * SaveDeviceConfig follows the same order but walks every PanelAC in the list. Unless the page is
 * AllInfo, a section is written only when its isSave flag is set. Both methods report progress
 * through OnProcess and return false at the first failed step, so the steps after it do not run.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using System.Linq;

namespace DeviceCommon
{
    [Serializable]
    public class HotelACPanel : PanelBasic
    {
        #region 回生

        /// <summary>
        /// The attribute makes Json.NET write this private field. It holds the class name and is
        /// readable only through HotelACPanelJsonMark.
        /// </summary>
        [JsonProperty()]
        string _HotelACPanelJsonMark = nameof(HotelACPanel);
        public HotelACPanel():base()
        {
        }

        public string HotelACPanelJsonMark { get => _HotelACPanelJsonMark; }

        /// <summary>
        /// Runs a full read by passing AllInfo, so every section below is fetched.
        /// </summary>
        public void ReadHotelACPanelDefaulConfig()
        {
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }
        #endregion

        /// <summary>
        /// PanelBasic reads the basic settings, PanelButton reads the AC page, and AllInfo reads
        /// both plus the infrared codes. The sleep group and the remark are read for any page. It
        /// returns true only when the final remark read succeeds, and progress then ends at 100.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (ReadDeviceBasciCommonConfig(PageIndex) == false)
            {
                return false;
            }
            // AddBufToSndList fills this buffer through ref with the device's reply. The reply is
            // then read at fixed offsets.
            byte[] msg = null;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic)
            {

                #region 面板读取
                if (ReadPanelBrightness() == false)
                {
                    return false;
                }
                OnProcess(2);
                // Types in mintHotelNewACDeviceType use the shared ReadStandbySetting. Other types
                // send ReadStandbySettingCommand directly and take their values from the raw reply
                // below.
                if(Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelNewACDeviceType, DeviceType))
                {
                    if(ReadStandbySetting() == false)
                    {
                        return false;
                    }
                }
                else if (HDLUDP.AddBufToSndList(ref msg, ReadStandbySettingCommand, SubnetID, DeviceID,false, true,Enumerable.Contains(CsConst.minAllWirelessDeviceType, DeviceType), DeviceIP, this))
                {
                    // Reply bytes 25, 26 and 27 hold the standby delay, the standby backlight
                    // brightness and the click sound, in that order.
                    StandbyDelayTime = msg[25];
                    StandbyBackLightBrightness = msg[26];
                    SoundClick = msg[27];
                    // With isReadDefaultConfig set, the values from the device are replaced by 10,
                    // 100 and 1. This happens only after the device has answered, so a failed read
                    // still returns false.
                    if (isReadDefaultConfig == true)
                    {
                        StandbyDelayTime = 10;
                        StandbyBackLightBrightness = 100;
                        SoundClick = 1;
                    }                    
                    // Pauses before the next command is sent.
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(3);
                if (ReadTemperatureUnit() == false)
                {
                    return false;
                }
                OnProcess(4);
                // Only types in mintHotelNewACDeviceType2 have a language setting. Other types
                // skip it without failing.
                if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelNewACDeviceType2, DeviceType))
                {
                    if (ReadFZPanelLanguage() == false)
                    {
                        return false;
                    }
                }
                OnProcess(5);
                if (ReadBroadcastTemperature() == false)
                {
                    return false;
                }
                OnProcess(6);
                // Sensitivity is read only for listed types. For unlisted types progress still
                // moves from 6 to 7.
                if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelACDeviceTypeWithSensitivity, DeviceType))
                {
                    if (ReadTouchPanelSensitivity() == false)
                    {
                        return false;
                    }
                }

                OnProcess(7);
                // The button colour is read only for types in mintHotelACDeviceTypeWithColor.
                if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelACDeviceTypeWithColor, DeviceType))
                {
                    if (ReadPanelButtonColor() == false)
                    {
                        return false;
                    }
                }
                OnProcess(8);
                #endregion
            }
           
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelButton)
            {
                #region 面板按键
                // An existing first entry is reused so that a re-read updates it in place. Only
                // index 0 is read here, and it always gets PageID 0. Any further entries in the
                // list are left untouched.
                PanelAC panelAC = null;
                bool isnew = true;
                if (myPanelACList.Count > 0)
                {
                    panelAC = myPanelACList[0];
                    isnew = false;
                }
                else
                {
                    panelAC = new PanelAC(DeviceGuid, ProjectGuid);
                }
                // Each following PanelAC read gets this panel as context. The first failure aborts
                // the whole read.
                panelAC.PageID = 0;
                //空调操作界面
                if (panelAC.ReadHVACInfo(this) == false)
                {
                    return false;
                }
                OnProcess(34);
                if (panelAC.ReadACSpeedAndModeChoose(this) == false)
                {
                    return false;
                }
                OnProcess(35);
                if (panelAC.ReadPanelTemperatureRange(this) == false)
                {
                    return false;
                }
                OnProcess(36);

                if (panelAC.ReadIRACEnable(this) == false)
                {
                    return false;
                }
                OnProcess(37);
                if (panelAC.ReadACSavePowerAndSwing(this) == false)
                {
                    return false;
                }
                OnProcess(38);

                #region Automatic control
                if (panelAC.ReadIRAutomaticControl(this) == false)
                {
                    return false;

                }
                OnProcess(39);
                #endregion

                // The current running status is read only when Enable is 1 at this point.
                if (panelAC.Enable == 1)
                {
                    if (panelAC.ReadCurrentStatus(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(40);
                if (panelAC.ReadACSensorInfo(this) == false)
                {
                    return false;
                }
                OnProcess(41);
                #region 空调红外
                // Infrared codes are read only for AllInfo, so a PanelButton-only read leaves them
                // as they were.
                if (PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    if (panelAC.ReadInfrared(this, TemperatureUnit) == false)
                    {
                        return false;
                    }
                }

                if (panelAC.ReadACSysnchronousList(this) == false)
                {
                    return false;
                }

                #region 附加同步
                // Panel types in minDLPWithNewWindDeviceType have no slave list read.
                // SaveDeviceConfig skips them the same way.
                if (!Enumerable.Contains(DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType, DeviceType))
                {
                    if (panelAC.ReadPanelSlaveList(this) == false)
                    {
                        return false;
                    }
                }
                #endregion
                #endregion
                // A newly created PanelAC joins the list only after every read above succeeded. If
                // one fails, the new object is dropped, but a reused entry keeps whatever fields
                // were already updated.
                if (isnew)
                {
                    myPanelACList.Add(panelAC);
                }
                #endregion
            }

            // Receives PageIndex and decides for itself what to read.
            if (ReadPanelSleepGroup(PageIndex) == false)
            {
                return false;
            }

            // The remark read comes last. Only its success produces progress 100 and true.
            if (ReadDeviceRemarkAddSetReadPages(PageIndex, false))
            {
                OnProcess(100);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors ReadDeviceConfig. AllInfo writes every section, while any other page writes only
        /// the sections whose isSave flags are set. Types that lack a feature skip it without
        /// failing, and any write failure returns false at once.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (SaveDeviceBasciCommonConfig(PageIndex) == false)
            {
                return false;
            }
            byte[] msg = null;

            // The isSave flags let a partial save send only the changed sections. AllInfo forces
            // all of them.
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSavePanelBrightness)
            {
                #region 面板
                if (SavePanelBrightness() == false)
                {
                    return false;
                }
                OnProcess(2);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveStandbySetting)
            {
                // New AC types use SaveStandbySetting. Other types get the three values sent in a
                // raw command below.
                if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelNewACDeviceType, DeviceType))
                {
                    if (SaveStandbySetting() == false)
                    {
                        return false;
                    }
                }
                else
                {
                    // The payload order (delay, backlight, click sound) matches the order in which
                    // the read takes offsets 25 to 27.
                    msg = new byte[3];
                    msg[0] = StandbyDelayTime;
                    msg[1] = StandbyBackLightBrightness;
                    msg[2] = SoundClick;
                    if (HDLUDP.AddBufToSndList(ref msg, 6427, SubnetID, DeviceID, false, true, Enumerable.Contains(CsConst.minAllWirelessDeviceType, DeviceType), DeviceIP, this))
                    {
                        // Waits 50 after this write, compared with 10 after the matching read.
                        CommonFunction.TimeBetwnNext(50, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(3);
                #endregion
            }

            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveTemperatureUnit)
            {
                if (SaveTemperatureUnit() == false)
                {
                    return false;
                }
            }
            // This progress step sits outside the if, so it advances even when the temperature
            // unit is not saved.
            OnProcess(4);

            // The device-type check comes before the page check, so unlisted types never save a
            // language even on AllInfo.
            if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelNewACDeviceType2, DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveFZLanguageChoose)
                {
                    if (SaveFZPanelLanguage() == false)
                    {
                        return false;
                    }
                }
            }
            OnProcess(5);            
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveBroadcastTemperature)
            {
                if (SaveBroadcastTemperature() == false)
                {
                    return false;
                }
            }
            OnProcess(6);
            // Sensitivity and colour receive PageIndex and do their own page and flag checks. This
            // method only filters by device type.
            if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelACDeviceTypeWithSensitivity, DeviceType))
            {
                if (SaveTouchPanelSensitivity(PageIndex) == false)
                {
                    return false;
                }
            }
            OnProcess(7);
            if (Enumerable.Contains(HotelACPanelDeviceTypeList.mintHotelACDeviceTypeWithColor, DeviceType))
            {
                if (SavePanelButtonColor(PageIndex) == false)
                {
                    return false;
                }
            }
            OnProcess(8);
            // Every PanelAC in the list is saved in turn, each with the same progress values from
            // 36 to 45. Read creates at most one entry, but the loop handles any count. With an
            // empty list this whole block is skipped.
            for (int i = 0; i < myPanelACList.Count; i++)
            {
                PanelAC panelAC = myPanelACList[i];
                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveHVACInfo)
                {
                    if (panelAC.SaveHVACInfo(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(36);

                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveSpeedAndModeChoose)
                {
                    if (panelAC.SaveACSpeedAndModeChoose(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(37);

                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveTemperatureRange)
                {
                    // The panel's TemperatureUnit is passed so the range is written in the unit
                    // the panel uses.
                    if (panelAC.SavePanelTemperatureRange(TemperatureUnit, this) == false)
                    {
                        return false;
                    }
                }

                OnProcess(38);
                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveIRACEnable)
                {
                    if (panelAC.SaveIRACEnable(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(39);

                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSavePowerAndSwing)
                {
                    if (panelAC.SaveACSavePowerAndSwing(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(40);

                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveControlACRunning)
                {
                    if (panelAC.SaveIRAutomaticControl(this) == false)
                    {
                        return false;
                    }
                }
                OnProcess(41);

                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveSensorInfo)
                {
                    if (panelAC.SaveACSensorInfo(this) == false)
                    {
                        return false;
                    }
                   
                }
                OnProcess(42);
                // The status is written only for an enabled AC, even on AllInfo. This matches the
                // read, which only fetches the status when Enable is 1.
                if ((PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveACStatus) &&
                    panelAC.Enable == 1)
                {
                    if (panelAC.SaveCurrentStatus(this) == false)
                    {
                        return false;
                    }
                }
                // SaveInfrared below runs for every entry with no flag check here. PageIndex is
                // passed so it can decide what to write.
                OnProcess(43);
                //红外代码
                if (panelAC.SaveInfrared(this, PageIndex) == false)
                {
                    return false;
                }
                OnProcess(45);

                // The synchronous AC list is written on AllInfo or when isSaveSynchronousACList is
                // set.
                if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveSynchronousACList)
                {
                    if (panelAC.SaveACSysnchronousList(this) == false)
                    {
                        return false;
                    }
                }

                #region 附加同步
            
                // The slave list is skipped for these types, matching the read, so no list that
                // was never loaded gets written.
                if (!Enumerable.Contains(DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType,DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || panelAC.isSaveAddtionalACList)
                    {
                        if (panelAC.SavePanelSlaveList(this) == false)
                        {
                            return false;
                        }
                    }
                }
                #endregion
            }

            // Receives PageIndex and runs after all AC entries, whatever the page.
            if (SaveSleepGroup(PageIndex) == false)
            {
                return false;
            }

            // The changed flag is cleared only when every step succeeded. A failure part-way
            // leaves it set, even though some sections may already have been written.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }

}
