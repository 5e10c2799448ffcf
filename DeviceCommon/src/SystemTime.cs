/*
 * Holds a device's clock with a two-digit year, its clock type and its time-broadcast setting, and
 * moves the time over UDP. ReaSystemTime sends the read command and, when the reply carries all
 * seven bytes, copies them into the backing fields and raises one change. SaveSystemTime builds
 * the same seven bytes, optionally from the PC clock, and sends them with the write command. Both
 * clear isSaveSystemTme on success and then wait through CommonFunction.TimeBetwnNext before
 * returning.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// 设备的系统时间（年取后两位）、时钟类型与广播时间
    /// </summary>
    [Serializable]
    public class SystemTime : INotifyPropertyChanged
    {
        // 读取时间：无负载，回复（时钟类型，年，月，日，时，分，秒）；写入为读取 + 2，负载同回复
        public const int ReadSystemTimeCommand = 0xDA00;

        /// <summary>
        /// NonSerialized on the event's backing field keeps subscribers out of binary
        /// serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private byte _Year;
        /// <summary>
        /// Month and Day start at 1, so an unread object holds a real calendar day rather than
        /// month or day zero.
        /// </summary>
        private byte _Month = 1;
        private byte _Day = 1;
        private byte _Hour;
        private byte _Minute;
        private byte _Second;
        private byte _bytClockType;
        private byte _bytBroadCastTime;

        /// <summary>
        /// The six time setters and bytClockType all raise the shared name SystemTime, so one
        /// handler covers them; only bytBroadCastTime raises BroadcastTime.
        /// </summary>
        public byte Year { get { return _Year; } set { _Year = value; Changed("SystemTime"); } }

        public byte Month { get { return _Month; } set { _Month = value; Changed("SystemTime"); } }

        public byte Day { get { return _Day; } set { _Day = value; Changed("SystemTime"); } }

        public byte Hour { get { return _Hour; } set { _Hour = value; Changed("SystemTime"); } }

        public byte Minute { get { return _Minute; } set { _Minute = value; Changed("SystemTime"); } }

        public byte Second { get { return _Second; } set { _Second = value; Changed("SystemTime"); } }

        /// <summary>
        /// 时钟类型
        /// </summary>
        public byte bytClockType { get { return _bytClockType; } set { _bytClockType = value; Changed("SystemTime"); } }

        /// <summary>
        /// 广播时间使能
        /// </summary>
        public byte bytBroadCastTime { get { return _bytBroadCastTime; } set { _bytBroadCastTime = value; Changed("BroadCastTime"); } }

        [JsonIgnore]
        public bool isSaveSystemTme { get; set; }

        [JsonIgnore]
        public bool isSaveBroadcastTme { get; set; }

        private void Changed(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// 读取设备时间
        /// </summary>
        public bool ReaSystemTime(DeviceBasic device)
        {
            byte[] buf = null;
            // The request goes out with no payload (buf is null); the wireless flag is set when
            // the device type is in minAllWirelessDeviceType, and a failed send returns false with
            // nothing changed.
            if (!HDLUDP.AddBufToSndList(ref buf, ReadSystemTimeCommand, device.SubnetID, device.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device))
                return false;
            int start = HDLUDP.PayloadOffset;
            // The reply is used only if seven bytes fit before the last two; with PayloadOffset
            // 11, Length must be at least 20. A shorter reply still returns true and leaves the
            // fields as they were.
            if (buf.Length - 2 >= start + 7)
            {
                // Writing the backing fields avoids seven separate notifications; a single Changed
                // follows.
                _bytClockType = buf[start];
                _Year = buf[start + 1];
                _Month = buf[start + 2];
                _Day = buf[start + 3];
                _Hour = buf[start + 4];
                _Minute = buf[start + 5];
                _Second = buf[start + 6];
                Changed("SystemTime");
            }
            isSaveSystemTme = false;
            CommonFunction.TimeBetwnNext(10, device);
            return true;
        }

        /// <summary>
        /// 写入设备时间（AllInfo 或时间改过时）；isUseComputerTime 时先取本机当前时间
        /// </summary>
        public bool SaveSystemTime(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device, bool isUseComputerTime)
        {
            // Outside an AllInfo pass nothing is sent unless the time was marked changed, and
            // skipping still counts as success.
            if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !isSaveSystemTme)
                return true;
            if (isUseComputerTime)
            {
                DateTime now = DateTime.Now;
                // DateTime.Now is local time; only the year minus 2000 is kept, cast to a byte.
                _Year = (byte)(now.Year - 2000);
                _Month = (byte)now.Month;
                _Day = (byte)now.Day;
                _Hour = (byte)now.Hour;
                _Minute = (byte)now.Minute;
                _Second = (byte)now.Second;
            }
            byte[] buf = new byte[] { bytClockType, Year, Month, Day, Hour, Minute, Second };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadSystemTimeCommand + 2, device.SubnetID, device.DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device))
                return false;
            isSaveSystemTme = false;
            // The wait after a write is twice the one after a read.
            CommonFunction.TimeBetwnNext(20, device);
            return true;
        }
    }
}
