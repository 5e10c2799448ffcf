/*
 * Holds the settings of one light channel: its zone, threshold, limits, power-on and power-failure
 * levels, relay delays and stair-light options, plus run-time state that is not saved. Each setter
 * backed by a field stores a new value only when it differs and then raises PropertyChanged with
 * the value and the property name, which LightDeviceBasic forwards as "myLightDimmerList_" plus
 * that name. strZone looks the zone name up in the owning device's myZoneRemark, and TestChannel
 * and TestColorTemp send an 0x0031 message to the device through HDLUDP.AddBufToSndList.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光回路基类：调光与继电器回路共用的参数（区域、阀值、上限、最大值、开关延时、楼梯灯）
    /// </summary>
    [Serializable]
    public class LightBasic : FunctionBasic
    {
        /// <summary>
        /// Saved in the JSON despite being private, so the serialized channel carries this class
        /// marker.
        /// </summary>
        [JsonProperty]
        private string _LightBasicJsonMark = "LightBasic";

        private int _LoadType;
        private byte _ZoneID;
        private byte _Minimum;
        /// <summary>
        /// MaxLimit and MaxLevel start at 100; every other setting starts at 0.
        /// </summary>
        private byte _MaxLimit = 100;
        private byte _MaxLevel = 100;
        private byte _PowerOnLevel;
        private byte _PowerFailureLevel;
        private byte _MinnumWhenComDimming;
        private byte _OnDelay;
        private byte _ProtectDelay;
        private byte _StairsEnable;
        private int _StairLightAutoCloseDelay;
        private bool _isDoorbellChannel;

        public LightBasic()
        {
        }

        /// <summary>
        /// Only this constructor passes the channel and project ids on to FunctionBasic.
        /// </summary>
        public LightBasic(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string LightBasicJsonMark
        {
            get { return _LightBasicJsonMark; }
        }

        /// <summary>
        /// 负载类型
        /// </summary>
        public int LoadType
        {
            get { return _LoadType; }
            set
            {
                // Setting the same value again raises nothing, so listeners see only real changes;
                // each setter backed by a field in this class follows this pattern.
                if (_LoadType != value)
                {
                    _LoadType = value;
                    NotifyPropertyChanged(value, "LoadType");
                }
            }
        }

        /// <summary>
        /// 回路所在区域（0 表示未分区）
        /// </summary>
        public byte ZoneID
        {
            get { return _ZoneID; }
            set
            {
                // 0 means no zone: strZone shows nothing for it, and CheckMaxZoneCount moves
                // channels whose zone no longer exists to 0; zone n is named by entry n - 1 of the
                // device's myZoneRemark.
                if (_ZoneID != value)
                {
                    _ZoneID = value;
                    NotifyPropertyChanged(value, "ZoneID");
                }
            }
        }

        /// <summary>
        /// 阀值（最低亮度）
        /// </summary>
        public byte Minimum
        {
            get { return _Minimum; }
            set
            {
                if (_Minimum != value)
                {
                    _Minimum = value;
                    NotifyPropertyChanged(value, "Minimum");
                }
            }
        }

        /// <summary>
        /// 限时上限
        /// </summary>
        public byte MaxLimit
        {
            get { return _MaxLimit; }
            set
            {
                if (_MaxLimit != value)
                {
                    _MaxLimit = value;
                    NotifyPropertyChanged(value, "MaxLimit");
                }
            }
        }

        /// <summary>
        /// 最大亮度
        /// </summary>
        public byte MaxLevel
        {
            get { return _MaxLevel; }
            set
            {
                if (_MaxLevel != value)
                {
                    _MaxLevel = value;
                    NotifyPropertyChanged(value, "MaxLevel");
                }
            }
        }

        public byte PowerOnLevel
        {
            get { return _PowerOnLevel; }
            set
            {
                if (_PowerOnLevel != value)
                {
                    _PowerOnLevel = value;
                    NotifyPropertyChanged(value, "PowerOnLevel");
                }
            }
        }

        public byte PowerFailureLevel
        {
            get { return _PowerFailureLevel; }
            set
            {
                if (_PowerFailureLevel != value)
                {
                    _PowerFailureLevel = value;
                    NotifyPropertyChanged(value, "PowerFailureLevel");
                }
            }
        }

        /// <summary>
        /// 组合调光时的最低亮度
        /// </summary>
        public byte MinnumWhenComDimming
        {
            get { return _MinnumWhenComDimming; }
            set
            {
                if (_MinnumWhenComDimming != value)
                {
                    _MinnumWhenComDimming = value;
                    NotifyPropertyChanged(value, "MinnumWhenComDimming");
                }
            }
        }

        /// <summary>
        /// 开延时（继电器）
        /// </summary>
        public byte OnDelay
        {
            get { return _OnDelay; }
            set
            {
                if (_OnDelay != value)
                {
                    _OnDelay = value;
                    NotifyPropertyChanged(value, "OnDelay");
                }
            }
        }

        /// <summary>
        /// 保护延时（继电器）
        /// </summary>
        public byte ProtectDelay
        {
            get { return _ProtectDelay; }
            set
            {
                if (_ProtectDelay != value)
                {
                    _ProtectDelay = value;
                    NotifyPropertyChanged(value, "ProtectDelay");
                }
            }
        }

        /// <summary>
        /// 楼梯灯使能
        /// </summary>
        public byte StairsEnable
        {
            get { return _StairsEnable; }
            set
            {
                if (_StairsEnable != value)
                {
                    _StairsEnable = value;
                    NotifyPropertyChanged(value, "StairsEnable");
                }
            }
        }

        /// <summary>
        /// 楼梯灯自动关闭延时（秒）
        /// </summary>
        public int StairLightAutoCloseDelay
        {
            get { return _StairLightAutoCloseDelay; }
            set
            {
                if (_StairLightAutoCloseDelay != value)
                {
                    _StairLightAutoCloseDelay = value;
                    NotifyPropertyChanged(value, "StairLightAutoCloseDelay");
                }
            }
        }

        /// <summary>
        /// 门铃回路（酒店主机）
        /// </summary>
        public bool isDoorbellChannel
        {
            get { return _isDoorbellChannel; }
            set
            {
                if (_isDoorbellChannel != value)
                {
                    _isDoorbellChannel = value;
                    NotifyPropertyChanged(value, "isDoorbellChannel");
                }
            }
        }

        /// <summary>
        /// 组合用途（由酒店主机的回路组合决定，不保存）
        /// </summary>
        [JsonIgnore]
        public bool isFanChannel { get; set; }

        [JsonIgnore]
        public bool isCombineAsFH { get; set; }

        [JsonIgnore]
        public bool isCombineAsCurtain { get; set; }

        [JsonIgnore]
        public bool isCombineAsAC { get; set; }

        #region 运行状态（不保存）

        /// <summary>
        /// 当前亮度
        /// </summary>
        [JsonIgnore]
        public int CurrentBrightness { get; set; }

        [JsonIgnore]
        public int CurrentTemperature { get; set; }

        /// <summary>
        /// 当前回路类型：回路类型减去调光（0 调光，1 开关，2 色温，3 RGB，4 RGBW，5 RGBWY，6 RGBWAF，7 DALI）
        /// </summary>
        [JsonIgnore]
        public int CurrentChannelType
        {
            // Subtracts the LightDimming value from Type, so a dimming channel gives 0; the
            // mapping in the summary holds only if the light kinds follow LightDimming in that
            // order in CommonEnum.FunctionList.
            get { return (int)Type - (int)CommonEnum.FunctionList.LightDimming; }
        }

        /// <summary>
        /// Text forms of the byte settings, computed on each read and not saved.
        /// </summary>
        [JsonIgnore]
        public string strMinimum { get { return Minimum.ToString(); } }

        [JsonIgnore]
        public string strMaxLimit { get { return MaxLimit.ToString(); } }

        [JsonIgnore]
        public string strMaxLevel { get { return MaxLevel.ToString(); } }

        [JsonIgnore]
        public string strPowerOnLevel { get { return PowerOnLevel.ToString(); } }

        [JsonIgnore]
        public string strPowerFailureLevel { get { return PowerFailureLevel.ToString(); } }

        #endregion

        /// <summary>
        /// 回路所在区域的备注；未分区时为空
        /// </summary>
        public string strZone(LightDeviceBasic device)
        {
            // Example: ZoneID 2 with remark "Hall" gives "2-Hall"; with an empty remark, or fewer
            // than two entries in myZoneRemark, it gives "2"; ZoneID 0 or no device gives "".
            if (ZoneID == 0 || device == null)
                return "";
            // The count check keeps ZoneID - 1 inside the list.
            ZoneRemark zone = device.myZoneRemark.Count >= ZoneID ? device.myZoneRemark[ZoneID - 1] : null;
            if (zone == null || string.IsNullOrEmpty(zone.Remark))
                return ZoneID.ToString();
            return ZoneID + "-" + zone.Remark;
        }

        /// <summary>
        /// 测试回路：单回路调节（0x0031），按单元格状态开或关，调光时用给定亮度
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell, bool isDimming, int value = 0)
        {
            byte level;
            // The cell's Tag holds the state last sent: null or 0 means off, so this click turns
            // the channel on; any other value turns it off.
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                // A relay always goes to 100; a dimmer goes to value, e.g. 60, which is cast
                // straight to a byte.
                level = isDimming ? (byte)value : (byte)100;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                level = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // Payload: channel number, level, then two zero bytes.
            byte[] buf = new byte[] { (byte)LoopID, level, 0, 0 };
            HDLUDP.AddBufToSndList(ref buf, 0x0031, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
            // CurrentBrightness takes the new level whatever AddBufToSndList returns.
            CurrentBrightness = level;
        }

        /// <summary>
        /// 测试色温回路：回路号、色温高低字节
        /// </summary>
        public void TestColorTemp(DeviceBasic device, int colorTemp)
        {
            // Example: colorTemp 3000 splits into high byte 0x0B and low byte 0xB8 (11 * 256 + 184
            // = 3000); unlike TestChannel it changes no stored state.
            byte[] buf = new byte[] { (byte)LoopID, (byte)(colorTemp >> 8), (byte)(colorTemp & 0xFF), 0 };
            HDLUDP.AddBufToSndList(ref buf, 0x0031, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
        }
    }
}
