/*
 * Reads and writes a hotel card-reader panel's settings by chaining the common panel steps with a
 * room-info step. Each step must succeed before the next one runs, and the first failure returns
 * false. Reading and saving follow the same order, so device data moves through common config,
 * room info, keys, sleep group, and then the last step.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 酒店插卡取电
    /// </summary>
    [Serializable]
    public class HotelCardReader : PanelBasic
    {
        /// <summary>
        /// The attribute makes the serializer write this private field even though it has only a
        /// getter. Every instance carries the class name as its value.
        /// </summary>
        [JsonProperty()]
        string _HotelCardReaderJsonMark = nameof(HotelCardReader);

        public HotelCardReader() : base()
        {
        }

        public string HotelCardReaderJsonMark { get => _HotelCardReaderJsonMark; }

        /// <summary>
        /// 房间基本信息
        /// </summary>
        public HotelConfigBasicInfo myHotelConfigBasicInfo = new HotelConfigBasicInfo();

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            // Room info is read only for a full read or the panel-basic page. Any other page skips
            // this step and goes straight on to the keys.
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic) && !ReadRoomInfo(myHotelConfigBasicInfo)) return false;
            if (!ReadPanelKeys(PageIndex)) return false;
            if (!ReadPanelSleepGroup(PageIndex)) return false;
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            // Room info is written on a full save or when its own change flag is set. A save of
            // the panel-basic page alone does not force it, unlike reading.
            if ((PageIndex == DeviceReadPageDefine.AllInfo || myHotelConfigBasicInfo.isSaveInfo) && !SaveRoomInfo(myHotelConfigBasicInfo)) return false;
            if (!SavePanelKeys(PageIndex)) return false;
            if (!SaveSleepGroup(PageIndex)) return false;
            // Full progress is reported only here. Any failed save step returns false before
            // reaching this line.
            OnProcess(100);
            return true;
        }
    }
}
