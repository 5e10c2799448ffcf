/*
 * Describes one learned infrared code as a FunctionBasic. It holds the code text, its length,
 * device type, library index and temperature number. Each of these raises a notification through
 * NotifyPropertyChanged, but only when its value actually changes. isSaveCodes and isDeleteCodes
 * are plain flags that raise no notification. TestChannel sends a one-byte command to the given
 * device, built from this code's LoopID.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 红外码：码序号（LoopID）、名称与学习到的红外码
    /// </summary>
    [Serializable]
    public class IRCode : FunctionBasic
    {
        /// <summary>
        /// Fixed marker that Newtonsoft serializes because of JsonProperty, even though the field
        /// is private.
        /// </summary>
        [JsonProperty]
        private string _IRCodeJsonMark = "IRCode";

        /// <summary>
        /// Starts as an empty string rather than null, so Codes is non-null until someone assigns
        /// null.
        /// </summary>
        private string _Codes = "";
        private int _IRLength;
        private int _IRDeviceID;
        private int _IRDeviceCodeIndex;
        private int _CodesTemperatureID;

        public IRCode()
        {
        }

        public IRCode(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string IRCodeJsonMark
        {
            get { return _IRCodeJsonMark; }
        }

        /// <summary>
        /// 红外码（多段时以分号隔开）
        /// </summary>
        public string Codes
        {
            get { return _Codes; }
            set
            {
                // Strings compare by value, so assigning identical text raises nothing.
                if (_Codes != value)
                {
                    _Codes = value;
                    NotifyPropertyChanged(value, "Codes");
                }
            }
        }

        /// <summary>
        /// 红外码长度
        /// </summary>
        public int IRLength
        {
            get { return _IRLength; }
            set
            {
                if (_IRLength != value)
                {
                    _IRLength = value;
                    NotifyPropertyChanged(value, "IRLength");
                }
            }
        }

        /// <summary>
        /// 红外设备类型（4 为音乐 RS232）
        /// </summary>
        public int IRDeviceID
        {
            get { return _IRDeviceID; }
            set
            {
                if (_IRDeviceID != value)
                {
                    _IRDeviceID = value;
                    NotifyPropertyChanged(value, "IRDeviceID");
                }
            }
        }

        /// <summary>
        /// 红外库中的码序号
        /// </summary>
        public int IRDeviceCodeIndex
        {
            get { return _IRDeviceCodeIndex; }
            set
            {
                if (_IRDeviceCodeIndex != value)
                {
                    _IRDeviceCodeIndex = value;
                    NotifyPropertyChanged(value, "IRDeviceCodeIndex");
                }
            }
        }

        /// <summary>
        /// 空调码对应的温度号
        /// </summary>
        public int CodesTemperatureID
        {
            get { return _CodesTemperatureID; }
            set
            {
                if (_CodesTemperatureID != value)
                {
                    _CodesTemperatureID = value;
                    NotifyPropertyChanged(value, "CodesTemperatureID");
                }
            }
        }

        public bool isSaveCodes { get; set; }

        /// <summary>
        /// 下次保存时从设备删除这条红外码
        /// </summary>
        public bool isDeleteCodes { get; set; }

        /// <summary>
        /// 测试：让设备发出这一路红外（0x1698，码序号减一）
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // Returns silently unless FunctionEnable is 1, so disabled codes are never sent.
            if (FunctionEnable != 1)
                return;
            // The device counts from zero: LoopID 5 sends the single byte 4.
            byte[] buf = new byte[] { (byte)(LoopID - 1) };
            // Sends command 0x1698 to the device's subnet ID, device ID and IP; the wireless
            // argument is true when the device type appears in CsConst.minAllWirelessDeviceType.
            HDLUDP.AddBufToSndList(ref buf, 0x1698, device.SubnetID, device.DeviceID, false, false,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device);
        }
    }
}
