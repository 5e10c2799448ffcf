/*
 * Reads and writes the RS232 module's settings over HDLUDP, one page at a time: page 2049 covers
 * the bus mode and port parameters, page 2050 covers the RS232-to-bus commands and their targets,
 * and page 2053 covers the third-party count, refresh interval and curtains. Each write uses its
 * read opcode plus 2 and sends the same fields in the same layout it reads back, so a read
 * followed by a save returns the data unchanged. Each request is followed by a TimeBetwnNext
 * pause, 10 after reads and 20 after writes. The first failed request ends the whole operation
 * with false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// RS232 页面显示和编辑的数据：第三方回路数量、传感器与加湿器回路、其他继电器数量、RS232 转总线模式
    /// </summary>
    public partial class RS232 : DeviceBasic
    {
        /// <summary>
        /// 第三方回路数量（第一组；第二、三组用于多组第三方设备）
        /// </summary>
        public byte ThirdPardConfigCount { get; set; }
        public byte ThirdPardConfigCount2 { get; set; }
        public byte ThirdPardConfigCount3 { get; set; }
        public bool isSaveThirdPardConfigCount { get; set; }

        /// <summary>
        /// 第三方设备的刷新间隔（第一、二、三组）
        /// </summary>
        public byte ThirdPardRefreshInterval { get; set; }
        public byte ThirdPardRefreshInterval2 { get; set; }
        public byte ThirdPardRefreshInterval3 { get; set; }
        public bool isSaveThirdPardRefreshInterval { get; set; }

        public ObservableCollection<SensorFunctionBasic> mySensorList = new ObservableCollection<SensorFunctionBasic>();

        public ObservableCollection<HumidityFunction> myHumidityFunction = new ObservableCollection<HumidityFunction>();

        /// <summary>
        /// 挂接的其他继电器数量
        /// </summary>
        public byte myOtherRelayCount { get; set; }
        public bool isSaveOtherRelayCount { get; set; }

        /// <summary>
        /// RS232 转总线的工作模式（4 为过滤网关）
        /// </summary>
        public byte RS232ToBusMode { get; set; }

        // 无调用方给出 RS232 转总线模式的操作码，按读取/写入成对（写入为读取 + 2）的方式：读取无负载，回复（模式）
        public const int ReadRS232ToBusModeCommand = 0xE430;

        // 串口参数（与 AirkitSensor 相同）：读取 [串口号]，回复 [串口号, Param1, Param2]，写入 0xE41E
        public const int ReadPortParamCommand = 0xE41C;

        // 以下无调用方给出操作码，同样按读取/写入成对：RS232 转总线命令数量，读取无负载，回复（数量）
        public const int ReadRS232ToBusCountCommand = 0xE434;

        // RS232 转总线命令：读取 [序号]，回复 [序号, 启用, 数据格式, 备注 20 字节, 有效长度, 命令字节…]
        public const int ReadRS232ToBusCommand = 0xE438;

        // 第三方设备设置：读取 [组号/串口号]，回复 [组号, 数量, 刷新间隔]
        public const int ReadThirdPartSettingCommand = 0xE43C;

        // RS232 转总线命令的总线目标：读取 [序号]，回复 [序号, 目标数, 每个目标 (类型, 子网, 设备, 参数 1-4)]
        public const int ReadRS232ToBusTargetsCommand = 0xE444;

        // 第三方窗帘：读取 [回路号]，回复 [回路号, 类型, 高位地址, 低位地址, 方向, 备注 20 字节]
        public const int ReadThirdPartCurtainCommand = 0xE450;

        /// <summary>
        /// 读取设备配置：基本设置页读取 RS232 转总线模式与串口参数，RS232 转总线页读取命令及其总线目标，第三方页读取数量与刷新间隔（有窗帘的型号还有数量内的窗帘），再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            ReadDeviceBasciCommonConfig(PageIndex);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2049)
            {
                byte[] buf = null;
                // A null buffer sends no payload. On success the reference holds the reply, whose
                // payload starts at index 25.
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusModeCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                // The reply payload is just the mode byte. A mode of 4 is the filter gateway mode
                // that myFilterList serves.
                RS232ToBusMode = buf[25];
                CommonFunction.TimeBetwnNext(10, this);
                // One request per port from the overridable PortParams, so a derived module can
                // read extra ports in the same loop.
                foreach (RS232PortParam port in PortParams())
                {
                    buf = new byte[] { port.ID };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadPortParamCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, port.ID))
                        return false;
                    // Reply payload is [port ID, Param1, Param2] from index 25, so the parameters
                    // sit at 26 and 27.
                    port.Param1 = buf[26];
                    port.Param2 = buf[27];
                    // The values now match the device, so the unsaved flag is cleared.
                    port.isSavePortInfo = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                OnProcess(80);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2050)
            {
                byte[] buf = null;
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusCountCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                // The list is cleared before it is rebuilt so that repeated reads don't duplicate
                // commands. A failure partway leaves only the commands read so far.
                myRS232ToBus.Clear();
                // Commands are numbered from 1 to the count in buf[25]. The loop uses cmd for its
                // requests, so buf and this bound stay fixed.
                for (byte i = 1; i <= buf[25]; i++)
                {
                    byte[] cmd = new byte[] { i };
                    if (!HDLUDP.AddBufToSndList(ref cmd, ReadRS232ToBusCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, i))
                        return false;
                    // Reply layout from index 25: number, enable, format, a 20-byte remark at
                    // 28–47, the valid length at 48, then the command bytes from 49.
                    RS232ToBus command = new RS232ToBus(DeviceGuid, ProjectGuid) { LoopID = i, FunctionEnable = cmd[26], FormatType = cmd[27] };
                    byte[] name = new byte[20];
                    Array.Copy(cmd, 28, name, 0, 20);
                    command.Name = CommonFunction.Byte2String(name);
                    command.EndCount = cmd[48];
                    // Copies at most EndCount bytes and stops before the last two bytes of the
                    // reply. Example: with a 60-byte reply and EndCount 20, j runs only to 8, so 9
                    // bytes are kept.
                    for (int j = 0; j < command.EndCount && 49 + j < cmd.Length - 2; j++)
                        command.RSCMD.Add(cmd[49 + j]);
                    command.isSaveName = false;
                    CommonFunction.TimeBetwnNext(10, this);
                    // The request buffer is rebuilt because the previous call replaced cmd with
                    // its reply.
                    cmd = new byte[] { i };
                    if (!HDLUDP.AddBufToSndList(ref cmd, ReadRS232ToBusTargetsCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, i))
                        return false;
                    // The target count is at 26, followed by 7-byte records from 27. The test 34 +
                    // j*7 <= Length - 2 admits a record only when all of it (27+j*7 to 33+j*7)
                    // lies before the last two bytes. Example: the first target needs a reply of
                    // at least 36 bytes.
                    for (int j = 0; j < cmd[26] && 34 + j * 7 <= cmd.Length - 2; j++)
                    {
                        // Target IDs are 1-based, and each target is tied to its command through
                        // the command's FunctionGuid.
                        ControlTargets target = new ControlTargets(ProjectGuid, command.FunctionGuid) { ID = j + 1, Type = cmd[27 + j * 7] };
                        target.SetSubnetIDAndDeviceID(cmd[28 + j * 7], cmd[29 + j * 7]);
                        target.Param1 = cmd[30 + j * 7];
                        target.Param2 = cmd[31 + j * 7];
                        target.Param3 = cmd[32 + j * 7];
                        target.Param4 = cmd[33 + j * 7];
                        command.Targets.Add(target);
                    }
                    myRS232ToBus.Add(command);
                    CommonFunction.TimeBetwnNext(10, this);
                }
                OnProcess(80);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2053)
            {
                byte count, interval;
                // Only group 1 is read here. The group 2 and 3 count and interval properties are
                // not touched.
                if (!ReadThirdPartSetting(1, out count, out interval))
                    return false;
                ThirdPardConfigCount = count;
                ThirdPardRefreshInterval = interval;
                // Curtains are read only for device types in the curtain list. The && skips the
                // read for other types.
                if (Rs232DeviceTypeList.RS232DeviceListHasCurtain.Contains(DeviceType) && !ReadThirdPartCurtains())
                    return false;
            }
            // The remark read comes last, and its result is the result of the whole read.
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存设备配置：按页面写入读取时的各项
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The base settings are written first, and a failure there stops every page write.
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2049)
            {
                byte[] buf = new byte[] { RS232ToBusMode };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusModeCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                // Writes wait 20 rather than the 10 used after reads.
                CommonFunction.TimeBetwnNext(20, this);
                foreach (RS232PortParam port in PortParams())
                {
                    buf = new byte[] { port.ID, port.Param1, port.Param2 };
                    // Payload [ID, Param1, Param2], the same layout the read reply returns from
                    // index 25.
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadPortParamCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    port.isSavePortInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2050)
            {
                // Commands are sorted by LoopID and then numbered 1..n in that order, so gaps
                // close. Example: LoopIDs 2, 5 and 9 are written as 1, 2 and 3 and read back with
                // those IDs. The in-memory LoopIDs are not changed.
                List<RS232ToBus> commands = myRS232ToBus.OrderBy(p => p.LoopID).ToList();
                byte[] buf = new byte[] { (byte)commands.Count };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusCountCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                for (int i = 0; i < commands.Count; i++)
                {
                    // 命令按顺序编号写入，读回时序号即 LoopID
                    byte[] cmd = new byte[24 + commands[i].EndCount];
                    // Payload layout: [0] number, [1] enable, [2] format, [3–22] name, [23] valid
                    // length, then EndCount command bytes from 24. This mirrors the read reply
                    // shifted down by 25.
                    cmd[0] = (byte)(i + 1);
                    cmd[1] = commands[i].FunctionEnable;
                    cmd[2] = commands[i].FormatType;
                    byte[] name = CommonFunction.StringToByte(commands[i].Name);
                    // Names longer than 20 bytes are cut off. Shorter names leave the rest of the
                    // field as zeros from the new array.
                    Array.Copy(name, 0, cmd, 3, Math.Min(20, name.Length));
                    cmd[23] = commands[i].EndCount;
                    // If RSCMD holds fewer than EndCount bytes, the missing tail stays zero.
                    commands[i].RSCMD.Take(commands[i].EndCount).ToArray().CopyTo(cmd, 24);
                    if (!HDLUDP.AddBufToSndList(ref cmd, ReadRS232ToBusCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    commands[i].isSaveName = false;
                    CommonFunction.TimeBetwnNext(20, this);
                    // At most 34 targets are sent, so the payload is at most 2 + 34*7 = 240 bytes.
                    // Each target is the same 7-byte record the read parses.
                    List<ControlTargets> targets = commands[i].Targets.Take(34).ToList();
                    cmd = new byte[2 + targets.Count * 7];
                    cmd[0] = (byte)(i + 1);
                    cmd[1] = (byte)targets.Count;
                    for (int j = 0; j < targets.Count; j++)
                        new byte[] { targets[j].Type, targets[j].SubnetID, targets[j].DeviceID, targets[j].Param1, targets[j].Param2, targets[j].Param3, targets[j].Param4 }.CopyTo(cmd, 2 + j * 7);
                    if (!HDLUDP.AddBufToSndList(ref cmd, ReadRS232ToBusTargetsCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            // The group 1 setting is written first. Curtains are written only for curtain types,
            // and only after that write succeeds. Any failure returns false before progress
            // reaches 100.
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2053)
                && !(SaveThirdPartSetting(1, ThirdPardConfigCount, ThirdPardRefreshInterval)
                    && (!Rs232DeviceTypeList.RS232DeviceListHasCurtain.Contains(DeviceType) || SaveThirdPartCurtains())))
                return false;
            // Reached only when every selected page has been written.
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 基本设置页读写的串口：本模块的串口
        /// </summary>
        protected virtual List<RS232PortParam> PortParams()
        {
            // By default only the module's own port, with ID 1. Overriding this changes which
            // ports both the read and the save visit.
            return new List<RS232PortParam> { myRS232PortParam };
        }

        /// <summary>
        /// 读取一组（串口）第三方设备的数量与刷新间隔
        /// </summary>
        protected bool ReadThirdPartSetting(byte group, out byte count, out byte interval)
        {
            // Both outputs are zeroed first so that they have a value when the request fails.
            count = interval = 0;
            byte[] buf = new byte[] { group };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadThirdPartSettingCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, group))
                return false;
            // Reply payload is [group, count, interval] from index 25.
            count = buf[26];
            interval = buf[27];
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        /// <summary>
        /// 写入一组（串口）第三方设备的数量与刷新间隔
        /// </summary>
        protected bool SaveThirdPartSetting(byte group, byte count, byte interval)
        {
            byte[] buf = new byte[] { group, count, interval };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadThirdPartSettingCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// 数量内没有的第三方窗帘建上（读取时与页面改变数量时）
        /// </summary>
        public void MakeThirdPartCurtainsToCount()
        {
            // Only adds loops 1..count that are missing, keeping existing entries and their
            // settings. Entries above the count are left in the list.
            for (int i = 1; i <= ThirdPardConfigCount; i++)
                if (!myCurtainList.Any(p => p.LoopID == i))
                    myCurtainList.Add(new CurtainChannelBasic(DeviceGuid, ProjectGuid) { LoopID = i });
        }

        /// <summary>
        /// 读取数量内的第三方窗帘（没有的回路建上），数量内的启用、其余不启用，如数量改变时页面所做
        /// </summary>
        private bool ReadThirdPartCurtains()
        {
            // Every curtain is disabled first, and the loop below enables only loops 1..count.
            // Curtains beyond the count stay in the list but disabled. ToList iterates over a
            // copy.
            myCurtainList.ToList().ForEach(t => t.FunctionEnable = 0);
            MakeThirdPartCurtainsToCount();
            for (int i = 1; i <= ThirdPardConfigCount; i++)
            {
                // First always finds a match, because MakeThirdPartCurtainsToCount has just made
                // sure each loop up to the count exists.
                CurtainChannelBasic curtain = myCurtainList.First(p => p.LoopID == i);
                curtain.FunctionEnable = 1;
                byte[] buf = new byte[] { (byte)i };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadThirdPartCurtainCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, (byte)i))
                    return false;
                // Pads the list to at least 4 entries so the indexed writes below can't go out of
                // range.
                while (curtain.ThirdPartConfig.Count < 4)
                    curtain.ThirdPartConfig.Add(0);
                // Reply layout from index 25: loop, then type, high address, low address and
                // direction at 26–29, then the 20-byte remark at 30–49.
                for (int j = 0; j < 4; j++)
                    curtain.ThirdPartConfig[j] = buf[26 + j];
                byte[] name = new byte[20];
                Array.Copy(buf, 30, name, 0, 20);
                curtain.Name = CommonFunction.Byte2String(name);
                curtain.isSaveName = false;
                curtain.isSaveThirdPartConfig = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            return true;
        }

        /// <summary>
        /// 写入数量内的第三方窗帘
        /// </summary>
        private bool SaveThirdPartCurtains()
        {
            // Every curtain with LoopID up to the count is written, enabled or not. ToList takes a
            // snapshot first.
            foreach (CurtainChannelBasic curtain in myCurtainList.Where(p => p.LoopID <= ThirdPardConfigCount).ToList())
            {
                // Payload: [0] loop, [1–4] the four config bytes, [5–24] name. This is the read
                // layout shifted down by 25.
                byte[] buf = new byte[25];
                buf[0] = (byte)curtain.LoopID;
                // Appending four zeros and taking four pads a short config and truncates a long
                // one. Example: [2, 1] becomes [2, 1, 0, 0].
                curtain.ThirdPartConfig.Concat(new byte[4]).Take(4).ToArray().CopyTo(buf, 1);
                byte[] name = CommonFunction.StringToByte(curtain.Name);
                Array.Copy(name, 0, buf, 5, Math.Min(20, name.Length));
                if (!HDLUDP.AddBufToSndList(ref buf, ReadThirdPartCurtainCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                curtain.isSaveName = false;
                curtain.isSaveThirdPartConfig = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            return true;
        }

        /// <summary>
        /// 读取第三方传感器的当前值（0xE440，回复 0xE441：[26] 回路号，[27..30] 浮点值，全 0xFF 表示无值）
        /// </summary>
        public bool ReadSensorCurrentValue(SensorFunctionBasic sensorTmp)
        {
            // The sensor must be present, have at least 4 config entries and have 1 as its first
            // entry. Otherwise the method returns false without any request.
            if (sensorTmp == null || sensorTmp.ThirdPartConfig.Count <= 3 || sensorTmp.ThirdPartConfig[0] != 1)
                return false;
            byte type = sensorTmp.ThirdPartConfig[3];
            // Only types 35 to 40 can be read.
            if (type < 35 || type > 40)
                return false;
            // Type 40 maps to 0x01, and types 35–39 map to 0x1E–0x22. Example: type 37 gives 37 -
            // 35 + 0x1E = 0x20. The loop ID follows as the second byte.
            byte[] Buf = new byte[] { type == 40 ? (byte)0x01 : (byte)(type - 35 + 0x1E), (byte)sensorTmp.LoopID };
            Buf[0] = CommonFunction.SetBit(Buf[0], 6);
            Buf[0] = CommonFunction.SetBit(Buf[0], 7);
            // Unlike the other requests here, this one passes false in place of isWirelessDevice.
            if (!HDLUDP.AddBufToSndList(ref Buf, 0xE440, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            // Four 0xFF bytes mean the device has no value, so the text is cleared.
            if (Buf[27] == 0xFF && Buf[28] == 0xFF && Buf[29] == 0xFF && Buf[30] == 0xFF)
                sensorTmp.strCurrentValue = "";
            else
            {
                // The four value bytes are passed to ByteToFloat in reverse order.
                float rtValue = CommonFunction.ByteToFloat(new byte[] { Buf[30], Buf[29], Buf[28], Buf[27] });
                // Type 36 is shown as an integer, type 40 with one decimal, and types 35, 37, 38
                // and 39 with two decimals.
                if (type == 36)
                    sensorTmp.strCurrentValue = Math.Round(rtValue, 0).ToString();
                else if (type == 40)
                    sensorTmp.strCurrentValue = Math.Round(rtValue, 1).ToString("f1");
                else
                    sensorTmp.strCurrentValue = rtValue.ToString("f2");
            }
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }
    }
}
