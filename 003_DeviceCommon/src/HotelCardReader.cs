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
        [JsonProperty()]
        string _HotelCardReaderJsonMark = nameof(HotelCardReader);

        public HotelCardReader() : base()
        {
        }

        public string HotelCardReaderJsonMark { get => _HotelCardReaderJsonMark; }

        // 房间信息：读取无负载，回复（楼栋，楼层，房号高字节，房号低字节）；写入为读取 + 2，负载同回复
        public const int ReadRoomInfoCommand = 0x1A68;

        /// <summary>
        /// 房间基本信息
        /// </summary>
        public HotelConfigBasicInfo myHotelConfigBasicInfo = new HotelConfigBasicInfo();

        /// <summary>
        /// 房间信息（楼栋、楼层、房号）
        /// </summary>
        public bool ReadRoomInfo()
        {
            byte[] data = ReadPanelData(ReadRoomInfoCommand);
            if (data == null) return false;
            myHotelConfigBasicInfo.BuildingID = data.Length > 0 ? data[0] : (byte)0;
            myHotelConfigBasicInfo.FloorID = data.Length > 1 ? data[1] : (byte)0;
            myHotelConfigBasicInfo.RoomID = data.Length > 3 ? data[2] * 256 + data[3] : 0;
            myHotelConfigBasicInfo.isSaveInfo = false;
            return true;
        }

        public bool SaveRoomInfo()
        {
            if (!SavePanelData(ReadRoomInfoCommand + 2, myHotelConfigBasicInfo.BuildingID, myHotelConfigBasicInfo.FloorID,
                (byte)(myHotelConfigBasicInfo.RoomID / 256), (byte)(myHotelConfigBasicInfo.RoomID % 256))) return false;
            myHotelConfigBasicInfo.isSaveInfo = false;
            return true;
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelBasic) && !ReadRoomInfo()) return false;
            if (!ReadPanelKeys(PageIndex)) return false;
            if (!ReadPanelSleepGroup(PageIndex)) return false;
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            if ((PageIndex == DeviceReadPageDefine.AllInfo || myHotelConfigBasicInfo.isSaveInfo) && !SaveRoomInfo()) return false;
            if (!SavePanelKeys(PageIndex)) return false;
            if (!SaveSleepGroup(PageIndex)) return false;
            OnProcess(100);
            return true;
        }
    }
}
