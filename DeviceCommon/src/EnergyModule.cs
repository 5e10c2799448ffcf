/*
 * Exchanges an energy module's settings with the device over HDLUDP. ReadDeviceConfig reads the
 * common settings, then for the requested page the refresh interval, system time and Modbus port,
 * then each meter of the lists picked by MeterLists with four alarm-target reads per local or
 * Modbus meter, then history records built from HistoryQuery, and finally the remark.
 * SaveDeviceConfig writes the same items with opcodes two above their read opcodes. Any failed
 * request returns false at once and leaves later items untouched; requests are spaced by
 * TimeBetwnNext pauses.
 */
using System;

using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 能源模块：电表回路在 myEnergyMeterList 中
    /// </summary>
    [Serializable]
    public partial class EnergyModule : DeviceBasic
    {
        // 无调用方给出刷新间隔的操作码，按读取/写入成对（写入为读取 + 2）的方式：读取无负载，回复（刷新间隔）
        public const int ReadRefreshIntervalCommand = 0xD920;

        // Modbus 串口参数（与 RS232 模块相同）：读取 [串口号]，回复 [串口号, Param1, Param2]
        public const int ReadPortParamCommand = 0xE41C;

        // 以下同样按读取/写入成对。回路：读取 [列表, 回路号]（列表 1 本地、2 Modbus、3 脉冲），回复 [列表, 回路号, 启用, 类型,
        // 通道, 变比(2), 从机地址, 寄存器(2), 过流/过载/过压/欠压报警值(各 2), 备注 20 字节]，两字节数高位在前
        public const int ReadMeterCommand = 0xD924;

        // 历史记录：读取 [查询方式, 能源类型, 通道, 起始年, 月, 日, 结束年, 月, 日, 起始时, 结束时]，
        // 回复 [同上 11 字节, 条数, 每条 (年, 月, 日, 时, 值(4))]；只读
        public const int ReadHistoryCommand = 0xD928;

        // 本地与 Modbus 回路的报警目标：读取 [列表, 回路号, 报警类型]，回复 [列表, 回路号, 报警类型, 目标 1-20 各 (类型, 子网, 设备, 参数 1-4)]
        public const int ReadAlarmTargetsCommand = 0xD92C;

        [JsonProperty]
        private string _EnergyModuleJsonMark = "EnergyModule";
        public string EnergyModuleJsonMark
        {
            get { return _EnergyModuleJsonMark; }
        }

        /// <summary>
        /// Local meters; MeterLists pairs this collection with list number 1 in read and save
        /// requests.
        /// </summary>
        public ObservableCollection<EnergyMeter> myEnergyMeterList = new ObservableCollection<EnergyMeter>();

        /// <summary>
        /// ReadDeviceConfig writes this field directly, so a read raises no RefreshInterval change
        /// notice.
        /// </summary>
        private byte _RefreshInterval;

        public EnergyModule()
        {
            // Forwards each change of the system time and port objects with its property name
            // prefixed, for example "mySystemTime_" plus the changed name.
            mySystemTime.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySystemTime_" + args.PropertyName);
            ModbusRS232PortSetting.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "ModbusRS232PortSetting_" + args.PropertyName);
        }

        /// <summary>
        /// 刷新间隔（0-255）
        /// </summary>
        public byte RefreshInterval
        {
            set
            {
                _RefreshInterval = value;
                NotifyPropertyChanged(_RefreshInterval, "RefreshInterval");
            }
            get
            {
                return _RefreshInterval;
            }
        }
        public bool isSaveRefreshInterval { get; set; }

        /// <summary>
        /// 读取设备配置：基本信息页读取刷新间隔、系统时间与 Modbus 串口，本地/Modbus/脉冲页读取其回路（本地与 Modbus 含报警目标），历史页按查询条件读取记录，再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            ReadDeviceBasciCommonConfig(PageIndex);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyBasicInfoPage)
            {
                byte[] buf = null;
                // On success buf is replaced by the reply; in these replies the payload starts at
                // index 25, where the refresh interval sits.
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRefreshIntervalCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                _RefreshInterval = buf[25];
                // A freshly read value counts as saved, so the next save skips this write unless
                // AllInfo is used.
                isSaveRefreshInterval = false;
                CommonFunction.TimeBetwnNext(10, this);
                if (!mySystemTime.ReaSystemTime(this))
                    return false;
                // The request holds only the port ID; the reply repeats it at 25, so Param1 and
                // Param2 are at 26 and 27.
                buf = new byte[] { ModbusRS232PortSetting.ID };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadPortParamCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, ModbusRS232PortSetting.ID))
                    return false;
                ModbusRS232PortSetting.Param1 = buf[26];
                ModbusRS232PortSetting.Param2 = buf[27];
                ModbusRS232PortSetting.isSavePortInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
                OnProcess(80);
            }
            foreach (KeyValuePair<byte, ObservableCollection<EnergyMeter>> list in MeterLists(PageIndex))
            {
                foreach (EnergyMeter meter in list.Value)
                {
                    // The request is [list number, loop]; LoopID is cast to byte, so only its low
                    // 8 bits are sent.
                    byte[] buf = new byte[] { list.Key, (byte)meter.LoopID };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadMeterCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, list.Key, (byte)meter.LoopID))
                        return false;
                    meter.FunctionEnable = buf[27];
                    meter.EnerygyType = buf[28];
                    meter.ChannelChoose = buf[29];
                    // Two-byte fields are high byte first: bytes 0x01 and 0x2C give 1*256 + 44 =
                    // 300.
                    meter.TurnsRatio = buf[30] * 256 + buf[31];
                    meter.SlaveAddress = buf[32];
                    meter.RegisterAddress = buf[33] * 256 + buf[34];
                    meter.OvercurrentAlarmValue = buf[35] * 256 + buf[36];
                    meter.OverloadAlarmValue = buf[37] * 256 + buf[38];
                    meter.OvervoltageAlarmValue = buf[39] * 256 + buf[40];
                    meter.LowvoltageAlarmValue = buf[41] * 256 + buf[42];
                    byte[] name = new byte[20];
                    Array.Copy(buf, 43, name, 0, 20);
                    meter.Name = CommonFunction.Byte2String(name);
                    meter.isSaveName = meter.isSaveTurnsRatio = meter.isSaveTriggleAlarmValue = false;
                    CommonFunction.TimeBetwnNext(10, this);
                    // Alarm types 0 to 3 are read for lists 1 and 2; the list.Key test makes pulse
                    // meters (list 3) skip this loop entirely.
                    for (byte alarm = 0; alarm < 4 && list.Key != 3; alarm++)
                    {
                        buf = new byte[] { list.Key, (byte)meter.LoopID, alarm };
                        if (!HDLUDP.AddBufToSndList(ref buf, ReadAlarmTargetsCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, list.Key, (byte)meter.LoopID, alarm))
                            return false;
                        // Old targets of this alarm type are removed first so repeated reads do
                        // not pile up duplicates; ToList takes a copy because removing from the
                        // collection while enumerating it would throw.
                        foreach (ControlTargets old in meter.myAlaramTarget.Where(p => p.FunctionID == alarm).ToList())
                            meter.myAlaramTarget.Remove(old);
                        for (int id = 1; id <= 20; id++)
                        {
                            // The reply holds list, loop and alarm type at 25-27, so target 1
                            // starts at 28 and target 20 at 28 + 19*7 = 161, ending at 167.
                            int at = 28 + (id - 1) * 7;
                            // Slots whose type byte is 0 or 0xFF are skipped as empty; the other
                            // targets keep their slot number as ID.
                            if (buf[at] == 0 || buf[at] == 0xFF) continue;
                            // FunctionID records the alarm type, which the save code filters on
                            // together with ID to rebuild the slots.
                            ControlTargets target = new ControlTargets(ProjectGuid, meter.FunctionGuid) { ID = id, FunctionID = alarm, KeyID = (byte)meter.LoopID, Type = buf[at] };
                            target.SetSubnetIDAndDeviceID(buf[at + 1], buf[at + 2]);
                            target.Param1 = buf[at + 3];
                            target.Param2 = buf[at + 4];
                            target.Param3 = buf[at + 5];
                            target.Param4 = buf[at + 6];
                            target.isSaveTargets = false;
                            meter.myAlaramTarget.Add(target);
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                }
            }
            // History is read only for its own page, not for AllInfo.
            if (PageIndex == DeviceReadPageDefine.EnergyHistoryInfoPage)
            {
                byte[] query = HistoryQuery();
                // buf is cloned because AddBufToSndList replaces it with the reply, while query
                // must stay intact to locate the record count afterwards.
                byte[] buf = (byte[])query.Clone();
                if (!HDLUDP.AddBufToSndList(ref buf, ReadHistoryCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, query))
                    return false;
                HistoryList.Clear();
                // The reply repeats the 11 query bytes after the payload start, and the record
                // count follows them.
                int start = HDLUDP.PayloadOffset + query.Length;
                // Stops at the stated count or at the first 8-byte record that would reach the
                // buffer's last two bytes; a count of 3 with room for only two records yields two
                // rows.
                for (int i = 0; i < buf[start] && start + 9 + i * 8 <= buf.Length - 2; i++)
                {
                    int at = start + 1 + i * 8;
                    // Hour queries show the record's hour, so 9 becomes "09:00"; day queries show
                    // year (2000 + byte), month and day; any other type shows year and month.
                    string time = ReadHistoryType == 1 ? buf[at + 3].ToString("D2") + ":00"
                        : ReadHistoryType == 2 ? string.Format("{0}-{1:D2}-{2:D2}", 2000 + buf[at], buf[at + 1], buf[at + 2])
                        : string.Format("{0}-{1:D2}", 2000 + buf[at], buf[at + 1]);
                    // The 4-byte value is big-endian unsigned, so 00 00 01 F4 gives 500, stored as
                    // text.
                    HistoryList.Add(new object[] { time, ((uint)(buf[at + 4] << 24 | buf[at + 5] << 16 | buf[at + 6] << 8 | buf[at + 7])).ToString() });
                }
                CommonFunction.TimeBetwnNext(10, this);
            }
            // The remark read comes last, and its result becomes the method's result.
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存设备配置：全部保存或有修改标记时写入刷新间隔，基本信息页写入改过的系统时间与 Modbus 串口，回路页写入其回路
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Common settings are saved first; a failure there stops before any module item is
            // written.
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            // The refresh interval is written for AllInfo or whenever flagged, whatever page is
            // being saved.
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveRefreshInterval)
            {
                byte[] buf = new byte[] { RefreshInterval };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRefreshIntervalCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                isSaveRefreshInterval = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyBasicInfoPage)
            {
                if (!mySystemTime.SaveSystemTime(PageIndex, this, false))
                    return false;
                // The port is written on AllInfo or when flagged, as [port ID, Param1, Param2].
                if (PageIndex == DeviceReadPageDefine.AllInfo || ModbusRS232PortSetting.isSavePortInfo)
                {
                    byte[] buf = new byte[] { ModbusRS232PortSetting.ID, ModbusRS232PortSetting.Param1, ModbusRS232PortSetting.Param2 };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadPortParamCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    ModbusRS232PortSetting.isSavePortInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            foreach (KeyValuePair<byte, ObservableCollection<EnergyMeter>> list in MeterLists(PageIndex))
            {
                foreach (EnergyMeter meter in list.Value)
                {
                    // Fixed 38-byte request: 18 field bytes, then a 20-byte remark; a shorter name
                    // leaves zeros and a longer one is cut to 20 bytes.
                    byte[] buf = new byte[38];
                    // Same layout as the read reply from the list number on, with two-byte values
                    // high byte first; values above 65535 lose their upper bits, so TurnsRatio 300
                    // sends 0x01, 0x2C.
                    byte[] values = new byte[] { list.Key, (byte)meter.LoopID, meter.FunctionEnable, meter.EnerygyType, meter.ChannelChoose,
                        (byte)(meter.TurnsRatio >> 8), (byte)meter.TurnsRatio, meter.SlaveAddress, (byte)(meter.RegisterAddress >> 8), (byte)meter.RegisterAddress,
                        (byte)(meter.OvercurrentAlarmValue >> 8), (byte)meter.OvercurrentAlarmValue, (byte)(meter.OverloadAlarmValue >> 8), (byte)meter.OverloadAlarmValue,
                        (byte)(meter.OvervoltageAlarmValue >> 8), (byte)meter.OvervoltageAlarmValue, (byte)(meter.LowvoltageAlarmValue >> 8), (byte)meter.LowvoltageAlarmValue };
                    values.CopyTo(buf, 0);
                    byte[] name = CommonFunction.StringToByte(meter.Name);
                    Array.Copy(name, 0, buf, 18, Math.Min(20, name.Length));
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadMeterCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    meter.isSaveName = meter.isSaveTurnsRatio = meter.isSaveTriggleAlarmValue = false;
                    CommonFunction.TimeBetwnNext(20, this);
                    for (byte alarm = 0; alarm < 4 && list.Key != 3; alarm++)
                    {
                        // 143 bytes = 3 header bytes + 20 slots of 7; slots without a target stay
                        // zero.
                        buf = new byte[143];
                        buf[0] = list.Key;
                        buf[1] = (byte)meter.LoopID;
                        buf[2] = alarm;
                        // Only targets of this alarm type with IDs 1 to 20 are placed; a later
                        // target with the same ID overwrites an earlier one's slot.
                        foreach (ControlTargets target in meter.myAlaramTarget.Where(p => p.FunctionID == alarm && p.ID >= 1 && p.ID <= 20))
                        {
                            new byte[] { target.Type, target.SubnetID, target.DeviceID, target.Param1, target.Param2, target.Param3, target.Param4 }.CopyTo(buf, 3 + (target.ID - 1) * 7);
                            target.isSaveTargets = false;
                        }
                        if (!HDLUDP.AddBufToSndList(ref buf, ReadAlarmTargetsCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                            return false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                }
            }
            isSaveChannelEnable = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 页面对应的回路列表（编号：1 本地、2 Modbus、3 脉冲）；全部读写时为三者
        /// </summary>
        private List<KeyValuePair<byte, ObservableCollection<EnergyMeter>>> MeterLists(DeviceReadPageDefine PageIndex)
        {
            // Lists come in the order local, Modbus, pulse; pages other than these three and
            // AllInfo give an empty list, so the meter loops do nothing.
            List<KeyValuePair<byte, ObservableCollection<EnergyMeter>>> lists = new List<KeyValuePair<byte, ObservableCollection<EnergyMeter>>>();
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyLocalInfoPage)
                lists.Add(new KeyValuePair<byte, ObservableCollection<EnergyMeter>>(1, myEnergyMeterList));
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyModbusInfoPage)
                lists.Add(new KeyValuePair<byte, ObservableCollection<EnergyMeter>>(2, myModbusChannelList));
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.EnergyPulseInfoPage)
                lists.Add(new KeyValuePair<byte, ObservableCollection<EnergyMeter>>(3, myPulseChannelList));
            return lists;
        }

        /// <summary>
        /// 历史记录的查询条件（ReadHistoryCommand 的请求）：按小时查 HourDate 的 StartHour-EndHour，按天查 DayStart-DayEnd，按月查 MonthStart-MonthEnd（日为 0）
        /// </summary>
        public byte[] HistoryQuery()
        {
            // Type 1 uses HourDate for both ends, type 2 the day range, and any other value the
            // month range.
            DateTime from = ReadHistoryType == 1 ? HourDate : ReadHistoryType == 2 ? DayStart : MonthStart;
            DateTime to = ReadHistoryType == 1 ? HourDate : ReadHistoryType == 2 ? DayEnd : MonthEnd;
            bool byMonth = ReadHistoryType == 3, byHour = ReadHistoryType == 1;
            // Years are sent as year - 2000 in one byte; month queries send day 0, and only hour
            // queries send StartHour and EndHour, for example 8 and 18.
            return new byte[] { ReadHistoryType, ReadEnergyType, ReadEnergyChannel, (byte)(from.Year - 2000), (byte)from.Month, byMonth ? (byte)0 : (byte)from.Day,
                (byte)(to.Year - 2000), (byte)to.Month, byMonth ? (byte)0 : (byte)to.Day, byHour ? (byte)StartHour : (byte)0, byHour ? (byte)EndHour : (byte)0 };
        }
    }
}
