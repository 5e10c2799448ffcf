/*
 * Reads and writes the hotel host's per-item settings with one request/reply pattern.
 * ReadHotelItem sends a read command with a head (an item index, or empty for single items). It
 * then gives the reply to a parser at the first field after that head. SaveHotelItem sends the
 * write command (read + 2) with the head and the fields in the read reply's order. Each Read walks
 * an existing collection and fills its items. Each Save writes flagged items, or every item for
 * AllInfo, and clears flags only after success. Any failed transfer stops the loop and returns
 * false.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 酒店主机页面各标签的项目（回路标签的二元绑定、窗帘、地暖、风扇，高级设置的其他设置）按序号读写：
    /// 负载（序号），回复（序号，字段…）；写入为读取 + 2，负载（序号，字段…）
    /// </summary>
    public partial class HotelHost
    {
        #region 操作码
        // 窗帘：使能，类型，开、关回路，开延时，开保护延时，开运行时间，关延时，关保护延时，关运行时间（各两字节），
        // 绑定回路，查询间隔，备注 20 字节
        public const int ReadCurtainCommand = 0x1F00;
        // 风扇：使能，开延时，关延时，循环次数，风扇回路，绑定通用开关，备注 20 字节
        public const int ReadFanCommand = 0x1F04;
        // 地暖：使能，内外部，开延时，模式延时（各两字节），冷暖、开关、普通、夜间、离开、白天的回路，外部的子网ID、设备ID、回路，查询间隔，
        // 备注 20 字节
        public const int ReadFHChannelCommand = 0x1F34;
        // 二元绑定（第二代，按灯光回路）：使能，负载类型，绑定的子网ID、设备ID、回路
        public const int ReadElementBindCommand = 0x1F38;
        // 酒店场景：负载（场景号，部分），部分 0 为使能与备注 20 字节，部分 1 至 7 为场景的功能使能、亮度、灯光运行时间、
        // 空调窗帘门铃、风扇、干接点、屏蔽面板各表（表长一字节，随后为表的各字节）
        public const int ReadHotelSceneCommand = 0x1F24;
        // 房态：负载（房态号），回复（房态号，使能，绑定场景，延时）
        public const int ReadRoomStatusCommand = 0x1F28;
        // 485 端口（第二代）：使能（按位），类型，参数 1 至 3
        public const int ReadPortInfoCommand = 0x1F10;
        // 插卡取电方式（第二代，单项）：方式，室内、无动作、有动作、室外检测时间（各两字节）
        public const int ReadCardReadWaysCommand = 0x1F14;
        // 取电卡（单项）：取电方式
        public const int ReadCardReadTypeCommand = 0x1F18;
        // 取电卡设备：使能，子网ID，设备ID，干接点，取反，备注 20 字节
        public const int ReadCardReaderCommand = 0x1F1C;
        // 主人逻辑（第二代）：负载（逻辑号高、低字节，部分），部分 0 为各项设置，部分 1、2 为夜间有人屏蔽表与屏蔽表，
        // 部分 3 为输出场景（每项使能，场景号，延时两字节），部分 4 为绑定干接点（每项干接点号，使能）；表前一字节为项数
        public const int ReadOwnerLogicCommand = 0x1F30;
        // 锁面板过滤（第一代）：负载（在表中的序号，从 1 起），回复（序号，使能，子网ID，设备ID）
        public const int ReadFilterPanelCommand = 0x1F2C;
        // 扩展门铃（第一代，单项）：控制通用开关使能，第一个扩展门铃的子网ID、设备ID
        public const int ReadExtendDoorbellCommand = 0x1F20;
        // 空调（回路标签）：使能，空调类型，低、中、高风，加热，制冷的回路，备注 20 字节
        public const int ReadHVACCommand = 0x1F3C;
        // 门长时间未关报警（第一代，单项）：表长一字节，随后为表的各字节
        public const int ReadDoorAlarmCommand = 0x1F40;
        // 通用开关触发的场景（第一代，单项）：表长一字节，随后为各通用开关的场景号
        public const int ReadUVTriggleSceneCommand = 0x1F44;
        #endregion

        /// <summary>
        /// 读取一项：请求负载 head（序号，单项时为空），回复交给 set（回复数据，head 之后的第一个字段的位置）
        /// </summary>
        private bool ReadHotelItem(int command, byte[] head, int length, Action<byte[], int> set)
        {
            // The request payload is a copy of head. On success, buf holds the reply, which the
            // parser reads.
            byte[] buf = head.ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true, false, DeviceIP, this, head.Length > 0, head))
                return false;
            // The parser's start skips the reply's header and the head bytes. With a one-byte loop
            // index, the first field sits at PayloadOffset + 1.
            int start = HDLUDP.PayloadOffset + head.Length;
            // The parser runs only if at least length bytes follow start, plus two trailing bytes.
            // For a curtain, buf.Length must be at least PayloadOffset + 1 + 38 + 2. A shorter
            // reply is skipped but still returns true, which leaves the item unchanged.
            if (buf.Length - 2 >= start + length)
                set(buf, start);
            // Pauses before the next request. Reads wait 10 here, while writes wait 20.
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        private bool SaveHotelItem(int command, byte[] head, params byte[] fields)
        {
            // The write payload is head followed by fields. The command is read + 2, e.g. a
            // curtain write goes to 0x1F02.
            byte[] buf = head.Concat(fields).ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command + 2, SubnetID, DeviceID, false, true, false, DeviceIP, this, head.Length > 0, head))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        private static byte[] Name20(string name)
        {
            // Names always occupy exactly 20 bytes. A longer encoding is cut at 20, and a shorter
            // one is followed by zero bytes.
            byte[] buf = new byte[20];
            byte[] bytes = CommonFunction.StringToByte(name);
            Array.Copy(bytes, buf, Math.Min(20, bytes.Length));
            return buf;
        }

        private static string Name20(byte[] buf, int start)
        {
            byte[] name = new byte[20];
            // Takes exactly 20 bytes from start. The caller's length check ensures they are
            // present.
            Array.Copy(buf, start, name, 0, 20);
            return CommonFunction.Byte2String(name);
        }

        private static int Word(byte[] buf, int start)
        {
            // Big-endian: the bytes 0x01, 0x2C give 1 * 256 + 44 = 300.
            return buf[start] * 256 + buf[start + 1];
        }

        private static byte[] Words(params int[] values)
        {
            // Each value becomes a high byte then a low byte, e.g. 300 gives 1, 44. Values above
            // 65535 lose bits in the high-byte cast: 70000 / 256 = 273, and (byte)273 = 17.
            return values.SelectMany(v => new[] { (byte)(v / 256), (byte)(v % 256) }).ToArray();
        }

        #region 回路标签

        /// <summary>
        /// 读取主机已有的窗帘
        /// </summary>
        public bool ReadCurtains()
        {
            // Iterates over a ToList snapshot, so the collection can change during the transfer
            // without breaking the loop. Only curtains already in the list are read; nothing is
            // added.
            foreach (CurtainChannel curtain in myCurtainChannel.ToList())
            {
                // The 38 reply bytes are 18 fixed bytes plus the 20-byte name.
                if (!ReadHotelItem(ReadCurtainCommand, new[] { (byte)curtain.LoopID }, 38, (buf, i) =>
                {
                    curtain.FunctionEnable = buf[i];
                    curtain.HotelCurtainType = buf[i + 1];
                    // Pads the channel config to at least two entries so the open loop (index 0)
                    // and close loop (index 1) can be assigned by index.
                    while (curtain.HotelHostCurtainChannelConfig.Count < 2)
                        curtain.HotelHostCurtainChannelConfig.Add(0);
                    curtain.HotelHostCurtainChannelConfig[0] = buf[i + 2];
                    curtain.HotelHostCurtainChannelConfig[1] = buf[i + 3];
                    curtain.ForwardOnDelay = Word(buf, i + 4);
                    curtain.ForwardProtectDelay = Word(buf, i + 6);
                    curtain.ForwardRunTime = Word(buf, i + 8);
                    curtain.BackwardONDelay = Word(buf, i + 10);
                    curtain.BackwardProtectDelay = Word(buf, i + 12);
                    curtain.BackwardRunTime = Word(buf, i + 14);
                    curtain.BindFunctionChannelID = buf[i + 16];
                    curtain.QueryInterval = buf[i + 17];
                    curtain.Name = Name20(buf, i + 18);
                }))
                    return false;
                // Both flags are cleared only after this curtain's read succeeded. A failure
                // leaves them set for the curtains not yet read.
                curtain.isSaveName = false;
                curtain.isSaveForwardOnDelay = false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的窗帘（AllInfo 或窗帘回路分配改过时全部写入）
        /// </summary>
        public bool SaveCurtains(DeviceReadPageDefine PageIndex)
        {
            // A set allocation flag writes every curtain, not just those with their own flags.
            // This method never clears that flag.
            bool all = PageIndex == DeviceReadPageDefine.AllInfo || isSaveAcAndCurtainAndDoorbellAllocation;
            foreach (CurtainChannel curtain in myCurtainChannel.ToList())
            {
                if (!all && !curtain.isSaveName && !curtain.isSaveForwardOnDelay)
                    continue;
                // Forces the channel config to exactly two bytes. A one-entry list sends its entry
                // and a zero, and a longer list sends only its first two.
                byte[] config = curtain.HotelHostCurtainChannelConfig.Concat(new byte[2]).Take(2).ToArray();
                // Field order mirrors the read parser: 4 bytes, six words (12 bytes), loop and
                // interval (2 bytes), and the 20-byte name, 38 bytes in all.
                byte[] fields = new byte[] { curtain.FunctionEnable, curtain.HotelCurtainType, config[0], config[1] }
                    .Concat(Words(curtain.ForwardOnDelay, curtain.ForwardProtectDelay, curtain.ForwardRunTime,
                        curtain.BackwardONDelay, curtain.BackwardProtectDelay, curtain.BackwardRunTime))
                    .Concat(new byte[] { (byte)curtain.BindFunctionChannelID, curtain.QueryInterval })
                    .Concat(Name20(curtain.Name)).ToArray();
                // The head is the loop ID cast to a byte, so the same curtain is addressed as on
                // read.
                if (!SaveHotelItem(ReadCurtainCommand, new[] { (byte)curtain.LoopID }, fields))
                    return false;
                curtain.isSaveName = false;
                curtain.isSaveForwardOnDelay = false;
            }
            return true;
        }

        /// <summary>
        /// 读取主机已有的地暖
        /// </summary>
        public bool ReadFHChannels()
        {
            foreach (FHModuleChannel channel in myFHChannel.ToList())
            {
                // 36 reply bytes: 2 bytes, two words, six loop bytes, 4 bytes, then the 20-byte
                // name.
                if (!ReadHotelItem(ReadFHChannelCommand, new[] { (byte)channel.LoopID }, 36, (buf, i) =>
                {
                    channel.FunctionEnable = buf[i];
                    channel.bytChannelType = buf[i + 1];
                    channel.StartTimeH = Word(buf, i + 2);
                    channel.StartTimeM = Word(buf, i + 4);
                    // ThirdPartConfig is padded to six entries before the six loop bytes at field
                    // offsets 6 to 11 are copied in.
                    while (channel.ThirdPartConfig.Count < 6)
                        channel.ThirdPartConfig.Add(0);
                    for (int j = 0; j < 6; j++)
                        channel.ThirdPartConfig[j] = buf[i + 6 + j];
                    // The external subnet ID and device ID are set together in one call, not as
                    // separate properties.
                    channel.SetBindFunctionSubnetIDAndDeviceID(buf[i + 12], buf[i + 13]);
                    channel.BindFunctionChannelID = buf[i + 14];
                    channel.Flush1Interval = buf[i + 15];
                    channel.Name = Name20(buf, i + 16);
                }))
                    return false;
                channel.isSaveName = false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的地暖（AllInfo 时全部写入）
        /// </summary>
        public bool SaveFHChannels(DeviceReadPageDefine PageIndex)
        {
            foreach (FHModuleChannel channel in myFHChannel.ToList())
            {
                // Outside AllInfo, only a channel whose isSaveName flag is set is written.
                if (PageIndex != DeviceReadPageDefine.AllInfo && !channel.isSaveName)
                    continue;
                // Builds the same 36-byte layout the read parser expects. ThirdPartConfig is
                // padded or trimmed to exactly six bytes.
                byte[] fields = new byte[] { channel.FunctionEnable, (byte)channel.bytChannelType }.Concat(Words(channel.StartTimeH, channel.StartTimeM))
                    .Concat(channel.ThirdPartConfig.Concat(new byte[6]).Take(6))
                    .Concat(new byte[] { channel.BindFunctionSubnetID, channel.BindFunctionDeviceID, (byte)channel.BindFunctionChannelID, channel.Flush1Interval })
                    .Concat(Name20(channel.Name)).ToArray();
                if (!SaveHotelItem(ReadFHChannelCommand, new[] { (byte)channel.LoopID }, fields))
                    return false;
                channel.isSaveName = false;
            }
            return true;
        }

        /// <summary>
        /// 读取（第二代）灯光回路的二元绑定
        /// </summary>
        public bool ReadElementBinds()
        {
            foreach (LightBasic light in myLightDimmerList.ToList())
            {
                // The binding reply has 5 bytes and no name, so loop names are not touched here.
                if (!ReadHotelItem(ReadElementBindCommand, new[] { (byte)light.LoopID }, 5, (buf, i) =>
                {
                    light.FunctionEnable = buf[i];
                    light.LoadType = buf[i + 1];
                    light.SetBindFunctionSubnetIDAndDeviceID(buf[i + 2], buf[i + 3]);
                    light.BindFunctionChannelID = buf[i + 4];
                }))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的回路的二元绑定（回路备注随后由回路写入，那里清除保存标志）
        /// </summary>
        public bool SaveElementBinds(DeviceReadPageDefine PageIndex)
        {
            foreach (LightBasic light in myLightDimmerList.ToList())
            {
                // Uses the light's isSaveName without clearing it. This must run before the loop
                // write that clears it, or changed bindings would be skipped.
                if (PageIndex != DeviceReadPageDefine.AllInfo && !light.isSaveName)
                    continue;
                // Five fields in read order: enable, load type, then the bound subnet ID, device
                // ID and channel.
                if (!SaveHotelItem(ReadElementBindCommand, new[] { (byte)light.LoopID }, light.FunctionEnable, (byte)light.LoadType,
                    light.BindFunctionSubnetID, light.BindFunctionDeviceID, (byte)light.BindFunctionChannelID))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 读取主机已有的风扇
        /// </summary>
        public bool ReadFans()
        {
            foreach (FanFunctionBasic fan in myFanFunctionList.ToList())
            {
                // 26 reply bytes: 6 fixed bytes plus the 20-byte name.
                if (!ReadHotelItem(ReadFanCommand, new[] { (byte)fan.LoopID }, 26, (buf, i) =>
                {
                    fan.FunctionEnable = buf[i];
                    fan.FanOnDelay = buf[i + 1];
                    fan.FanOffDelay = buf[i + 2];
                    fan.CycleTimes = buf[i + 3];
                    // Ensures entry 0 exists before the fan's loop is stored there.
                    if (fan.HotelHostFanChannelConfig.Count == 0)
                        fan.HotelHostFanChannelConfig.Add(0);
                    fan.HotelHostFanChannelConfig[0] = buf[i + 4];
                    fan.BindUniversalSwitch = buf[i + 5];
                    fan.Name = Name20(buf, i + 6);
                }))
                    return false;
                fan.isSaveName = false;
            }
            // The fan-wide flags are cleared only when every fan read succeeded. Any earlier
            // failure returned before this.
            isSaveFanDelay = false;
            isSaveFanListAllocation = false;
            return true;
        }

        /// <summary>
        /// 写入改过的风扇（AllInfo 或风扇延时、回路分配改过时全部写入）
        /// </summary>
        public bool SaveFans(DeviceReadPageDefine PageIndex)
        {
            // A changed fan delay or fan allocation writes every fan, because those flags are
            // host-wide, not per fan.
            bool all = PageIndex == DeviceReadPageDefine.AllInfo || isSaveFanDelay || isSaveFanListAllocation;
            foreach (FanFunctionBasic fan in myFanFunctionList.ToList())
            {
                if (!all && !fan.isSaveName)
                    continue;
                // A fan without a channel entry sends loop 0.
                byte channel = fan.HotelHostFanChannelConfig.Count > 0 ? fan.HotelHostFanChannelConfig[0] : (byte)0;
                // Six fixed bytes, with CycleTimes cast to a byte, plus the name: 26 bytes,
                // matching the read length.
                byte[] fields = new byte[] { fan.FunctionEnable, fan.FanOnDelay, fan.FanOffDelay, (byte)fan.CycleTimes, channel, fan.BindUniversalSwitch }
                    .Concat(Name20(fan.Name)).ToArray();
                if (!SaveHotelItem(ReadFanCommand, new[] { (byte)fan.LoopID }, fields))
                    return false;
                fan.isSaveName = false;
            }
            isSaveFanDelay = false;
            isSaveFanListAllocation = false;
            return true;
        }

        /// <summary>
        /// 读取主机已有的空调
        /// </summary>
        public bool ReadHVACs()
        {
            // A host without an HVAC group iterates an empty list and succeeds without sending
            // anything.
            foreach (HVACFunction hvac in myHVAC == null ? new System.Collections.Generic.List<HVACFunction>() : myHVAC.myHVACFunction.ToList())
            {
                // 27 reply bytes: enable, AC type, five loop bytes, then the 20-byte name.
                if (!ReadHotelItem(ReadHVACCommand, new[] { (byte)hvac.LoopID }, 27, (buf, i) =>
                {
                    hvac.FunctionEnable = buf[i];
                    hvac.HotelHostACType = buf[i + 1];
                    // Pads the AC channel list to five entries before the loops at field offsets 2
                    // to 6 are copied in.
                    while (hvac.HotelHostACChannelConfig.Count < 5)
                        hvac.HotelHostACChannelConfig.Add(0);
                    for (int j = 0; j < 5; j++)
                        hvac.HotelHostACChannelConfig[j] = buf[i + 2 + j];
                    hvac.Name = Name20(buf, i + 7);
                }))
                    return false;
                hvac.isSaveName = false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的空调（AllInfo 时全部写入）
        /// </summary>
        public bool SaveHVACs(DeviceReadPageDefine PageIndex)
        {
            foreach (HVACFunction hvac in myHVAC == null ? new System.Collections.Generic.List<HVACFunction>() : myHVAC.myHVACFunction.ToList())
            {
                if (PageIndex != DeviceReadPageDefine.AllInfo && !hvac.isSaveName)
                    continue;
                // The channel list is padded or trimmed to exactly five bytes, so the write is 27
                // bytes like the read.
                byte[] fields = new byte[] { hvac.FunctionEnable, (byte)hvac.HotelHostACType }
                    .Concat(hvac.HotelHostACChannelConfig.Concat(new byte[5]).Take(5))
                    .Concat(Name20(hvac.Name)).ToArray();
                if (!SaveHotelItem(ReadHVACCommand, new[] { (byte)hvac.LoopID }, fields))
                    return false;
                hvac.isSaveName = false;
            }
            return true;
        }

        #endregion

        #region 场景标签

        /// <summary>
        /// The order of this list defines the wire part numbers: part n reads and writes list n -
        /// 1, e.g. brightness is part 2.
        /// </summary>
        private static System.Collections.Generic.List<System.Collections.ObjectModel.ObservableCollection<byte>> SceneLists(HotelSceneInfo scene)
        {
            return new System.Collections.Generic.List<System.Collections.ObjectModel.ObservableCollection<byte>> { scene.SceneFunctionEnableList,
                scene.SceneBrightnessList, scene.SceneLightRunTime, scene.SceneACAndCurtainAndDoorBell, scene.SceneFan, scene.SceneDryContact,
                scene.SceneBlockPanelList };
        }

        /// <summary>
        /// Must keep the same order as SceneLists, because flags[n - 1] decides whether part n is
        /// written.
        /// </summary>
        private static bool[] SceneListFlags(HotelSceneInfo scene)
        {
            return new[] { scene.isSaveSceneFunctionEnable, scene.isSaveSceneLightBrightness, scene.isSaveSceneLightRuntime,
                scene.isSaveSceneACAndCurtainAndDoorBell, scene.isSaveSceneFan, scene.isSaveGenerationTwoDryContact, scene.isSaveSceneBlockPanelList };
        }

        private static void ClearSceneFlags(HotelSceneInfo scene)
        {
            scene.isSaveName = false;
            scene.isSaveSceneFunctionEnable = false;
            scene.isSaveSceneLightBrightness = false;
            scene.isSaveSceneLightRuntime = false;
            scene.isSaveSceneACAndCurtainAndDoorBell = false;
            scene.isSaveSceneFan = false;
            scene.isSaveGenerationTwoDryContact = false;
            scene.isSaveSceneBlockPanelList = false;
        }

        /// <summary>
        /// 读取主机已有的酒店场景（场景总览）与房态
        /// </summary>
        public bool ReadHotelScenesAndRoomStatus()
        {
            foreach (HotelSceneInfo scene in myHotelSceneInfo.ToList())
            {
                // Part 0 carries only enable and the name, 1 + 20 = 21 bytes.
                if (!ReadHotelItem(ReadHotelSceneCommand, new byte[] { (byte)scene.LoopID, 0 }, 21, (buf, i) =>
                {
                    scene.FunctionEnable = buf[i];
                    scene.Name = Name20(buf, i + 1);
                }))
                    return false;
                var lists = SceneLists(scene);
                // Each scene takes eight requests: part 0 above, then parts 1 to 7 here, one per
                // list.
                for (byte part = 1; part <= lists.Count; part++)
                {
                    var list = lists[part - 1];
                    // A length of 1 only requires the count byte. The list bytes are bounded
                    // inside the parser.
                    if (!ReadHotelItem(ReadHotelSceneCommand, new byte[] { (byte)scene.LoopID, part }, 1, (buf, i) =>
                    {
                        list.Clear();
                        // The first byte is an entry count. If it is 3 at index i, bytes i + 1 to
                        // i + 3 are copied. The copy stops early if the reply ends before its two
                        // trailing bytes.
                        for (int j = i + 1; j <= i + buf[i] && j < buf.Length - 2; j++)
                            list.Add(buf[j]);
                    }))
                        return false;
                }
                // Every scene flag is cleared only after all eight parts were read.
                ClearSceneFlags(scene);
            }
            foreach (HotelRoomStatus status in myHotelRoomStatus.ToList())
            {
                // A room status reply has three bytes: enable, bound scene, delay.
                if (!ReadHotelItem(ReadRoomStatusCommand, new[] { (byte)status.ID }, 3, (buf, i) =>
                {
                    status.Enable = buf[i];
                    status.BindScene = buf[i + 1];
                    status.Delay = buf[i + 2];
                }))
                    return false;
                status.isSaveInfo = false;
            }
            // The host-wide room status flag is cleared only after every status was read.
            isSaveHotelRoomStatus = false;
            return true;
        }

        /// <summary>
        /// 写入改过的酒店场景各部分与房态（AllInfo 时全部写入）
        /// </summary>
        public bool SaveHotelScenesAndRoomStatus(DeviceReadPageDefine PageIndex)
        {
            // Outside AllInfo, each part is written only when its own flag is set. A scene with
            // only its brightness changed sends part 2 alone.
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            foreach (HotelSceneInfo scene in myHotelSceneInfo.ToList())
            {
                // Part 0 is the enable byte followed by the 20-byte name.
                if ((all || scene.isSaveName) && !SaveHotelItem(ReadHotelSceneCommand, new byte[] { (byte)scene.LoopID, 0 },
                    new[] { scene.FunctionEnable }.Concat(Name20(scene.Name)).ToArray()))
                    return false;
                var lists = SceneLists(scene);
                bool[] flags = SceneListFlags(scene);
                for (byte part = 1; part <= lists.Count; part++)
                {
                    // Each list part is a count byte followed by its bytes. The count is cast to a
                    // byte, so a list of 300 entries would send 44.
                    if ((all || flags[part - 1]) && !SaveHotelItem(ReadHotelSceneCommand, new byte[] { (byte)scene.LoopID, part },
                        new[] { (byte)lists[part - 1].Count }.Concat(lists[part - 1]).ToArray()))
                        return false;
                }
                ClearSceneFlags(scene);
            }
            foreach (HotelRoomStatus status in myHotelRoomStatus.ToList())
            {
                // The host-wide room status flag forces every status to be written, not only those
                // flagged individually.
                if ((all || isSaveHotelRoomStatus || status.isSaveInfo)
                    && !SaveHotelItem(ReadRoomStatusCommand, new[] { (byte)status.ID }, status.Enable, status.BindScene, status.Delay))
                    return false;
                status.isSaveInfo = false;
            }
            isSaveHotelRoomStatus = false;
            return true;
        }

        #endregion

        #region 高级设置的红外学习

        // 红外学习码（与传感器相同）：已用空间 0x1696，码数 0x168A，码表 0x168C，名称两半 0x168E（写入 0x1690），删除 0x169A
        private const int ReadIRSpaceCommand = 0x1696;
        private const int ReadIRCountCommand = 0x168A;
        private const int ReadIRListCommand = 0x168C;
        private const int ReadIRNameCommand = 0x168E;
        private const int DeleteIRCodeCommand = 0x169A;

        /// <summary>
        /// 显示红外学习与码库的第二代主机
        /// </summary>
        private bool hasIRItems
        {
            get
            {
                // True only for second-generation hosts whose type is in neither of the two listed
                // groups.
                return isGenerationTwo && !HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceType)
                    && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceType);
            }
        }

        /// <summary>
        /// 读取内置红外发射的学习码（1 至 200）：哪些已学，及已学码的名称
        /// </summary>
        public bool ReadIRCodes()
        {
            // Fetched through the property, so its address fields match this host.
            IRSenderBasic ir = myIRSender;
            byte[] buf = null;
            // A null buffer sends the request with no payload.
            if (!HDLUDP.AddBufToSndList(ref buf, ReadIRSpaceCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            // Two big-endian words at fixed reply offsets give the used-space ratio, second
            // divided by first. For example, 1000 and 250 give 0.25. A zero first word gives 0
            // instead of dividing by zero.
            int total = buf[25] * 256 + buf[26];
            ir.CurrentUseSpace = total == 0 ? 0 : (buf[27] * 256 + buf[28]) / (double)total;
            // Ensures slots 1 to 200 exist by adding blank codes only where a LoopID is missing.
            // Existing codes are kept as they are.
            for (int i = 1; i <= 200; i++)
            {
                if (!ir.IRCodes.Any(p => p.LoopID == i))
                    ir.IRCodes.Add(new IRCode(DeviceGuid, ProjectGuid) { LoopID = i, Codes = "", Name = "" });
            }
            buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadIRCountCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            // The count of learned codes and the index where the list starts come from fixed reply
            // offsets.
            int count = buf[26];
            byte index = buf[27];
            var filled = new System.Collections.Generic.List<byte>();
            // Reads the list in batches of at most 11. A count of 25 gives batches of 11, 11 and
            // 3, and a count of 0 sends none.
            for (int left = count; left > 0; left -= 11)
            {
                byte n = (byte)Math.Min(11, left);
                // Each batch request is the start index and the batch size.
                buf = new byte[] { index, n };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadIRListCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    return false;
                // The next batch's start index is taken from the reply, not computed from the
                // batch size.
                index = buf[40];
                for (int k = 0; k < n; k++)
                {
                    // Collects distinct slot numbers from offset 29 on, keeping at most count
                    // entries even if the replies repeat or overshoot.
                    if (!filled.Contains(buf[29 + k]) && filled.Count < count)
                        filled.Add(buf[29 + k]);
                }
                CommonFunction.TimeBetwnNext(10, this);
            }
            foreach (IRCode code in ir.IRCodes.ToList())
            {
                // Slots are zero-based, so LoopID n matches slot n - 1. Any code not in the list
                // is marked as not learned, but its old name is kept.
                code.FunctionEnable = (byte)(filled.Contains((byte)(code.LoopID - 1)) ? 1 : 0);
                if (code.FunctionEnable == 1)
                {
                    byte[] name = new byte[20];
                    // The name is fetched in two 10-byte halves, half 0 then half 1, into one
                    // 20-byte buffer.
                    for (byte half = 0; half < 2; half++)
                    {
                        buf = new byte[] { (byte)(code.LoopID - 1), half };
                        if (!HDLUDP.AddBufToSndList(ref buf, ReadIRNameCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                            return false;
                        Array.Copy(buf, 29, name, half * 10, 10);
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    code.Name = CommonFunction.Byte2String(name);
                }
                // isSaveName is cleared for every code, including those not learned.
                code.isSaveName = false;
            }
            return true;
        }

        /// <summary>
        /// 删除标记了删除的学习码，写入改过的名称（两半各 10 字节）
        /// </summary>
        public bool SaveIRCodes(DeviceReadPageDefine PageIndex)
        {
            foreach (IRCode code in myIRSender.IRCodes.ToList())
            {
                byte slot = (byte)(code.LoopID - 1);
                // Deletion runs before the name write. Setting FunctionEnable to 0 keeps a deleted
                // code's name from being written in the same pass.
                if (code.isDeleteCodes)
                {
                    byte[] buf = new byte[] { slot };
                    if (!HDLUDP.AddBufToSndList(ref buf, DeleteIRCodeCommand, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        return false;
                    code.FunctionEnable = 0;
                    code.isDeleteCodes = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                // Only learned codes get names written, and outside AllInfo only those with
                // isSaveName set.
                if (code.FunctionEnable == 1 && (PageIndex == DeviceReadPageDefine.AllInfo || code.isSaveName))
                {
                    byte[] name = Name20(code.Name);
                    for (byte half = 0; half < 2; half++)
                    {
                        // Each half is the slot, the half index, then ten bytes of the padded
                        // name, sent to the name command + 2.
                        byte[] buf = new byte[] { slot, half }.Concat(name.Skip(half * 10).Take(10)).ToArray();
                        if (!HDLUDP.AddBufToSndList(ref buf, ReadIRNameCommand + 2, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                            return false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    code.isSaveName = false;
                }
            }
            return true;
        }

        #endregion

        #region 高级设置的主人逻辑

        private static bool isOwnerLogicChanged(HotelHostOwnerLogic logic)
        {
            // Any section flag, the energy-saving flag, or any output scene's flag marks the
            // logic. A marked logic is then written in all five parts.
            return logic.isSaveBasicInfo || logic.isSaveGateMagnetismInfo || logic.isSaveRoomOccupiedStartAndEndTime || logic.isSaveLogicTrueOutputType
                || logic.isSaveRoomOccupiedNightShildInfo || logic.isSaveRoomOccupiedDayShildInfo || logic.isSaveUnmanneShildInfo
                || logic.isSaveUnmannedModeDetectiontime || logic.isSaveRoomOccupiedDayWelcomeGuest || logic.isSaveRoomOccupiedNightWelcomeGuest
                || logic.isSaveRoomOccupiedDayBackHome || logic.isSaveRoomOccupiedNightBackHome || logic.mySleepModeACEnergySaving.isSaveInfo
                || logic.myLogicOuputBindScene.Any(p => p.isSaveInfo);
        }

        private static void ClearOwnerLogicFlags(HotelHostOwnerLogic logic)
        {
            logic.isSaveBasicInfo = logic.isSaveGateMagnetismInfo = logic.isSaveRoomOccupiedStartAndEndTime = logic.isSaveLogicTrueOutputType = false;
            logic.isSaveRoomOccupiedNightShildInfo = logic.isSaveRoomOccupiedDayShildInfo = logic.isSaveUnmanneShildInfo = false;
            logic.isSaveUnmannedModeDetectiontime = logic.isSaveRoomOccupiedDayWelcomeGuest = logic.isSaveRoomOccupiedNightWelcomeGuest = false;
            logic.isSaveRoomOccupiedDayBackHome = logic.isSaveRoomOccupiedNightBackHome = logic.mySleepModeACEnergySaving.isSaveInfo = false;
            foreach (var scene in logic.myLogicOuputBindScene)
                scene.isSaveInfo = false;
        }

        private static byte[] OwnerLogicHead(HotelHostOwnerLogic logic, byte part)
        {
            // The logic ID is split into a high byte and a low byte, followed by the part number.
            // ID 258 with part 3 gives 1, 2, 3.
            return new byte[] { (byte)((int)logic.ID / 256), (byte)((int)logic.ID % 256), part };
        }

        private static byte[] Table(System.Collections.Generic.IEnumerable<byte> items, int width)
        {
            byte[] bytes = items.ToArray();
            // Prefixes the bytes with their entry count, length / width. Three output scenes at
            // width 4 give 12 bytes and a count of 3.
            return new[] { (byte)(bytes.Length / width) }.Concat(bytes).ToArray();
        }

        /// <summary>
        /// 读取主机已有的主人逻辑
        /// </summary>
        public bool ReadOwnerLogics()
        {
            foreach (HotelHostOwnerLogic logic in myHotelHostOwnerLogic.ToList())
            {
                HotelHostOwnerLogic.SleepModeACEnergySaving saving = logic.mySleepModeACEnergySaving;
                // The five reads are chained with &&, so the first failing part skips the rest and
                // ok becomes false.
                bool ok = ReadHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 0), 28, (buf, i) =>
                {
                    logic.Enable = buf[i];
                    logic.StarHour = buf[i + 1];
                    logic.StarMinute = buf[i + 2];
                    logic.EndHour = buf[i + 3];
                    logic.EndMinute = buf[i + 4];
                    logic.LogicTrueOutputType = buf[i + 5];
                    logic.GateMagnetismAlarmType = buf[i + 6];
                    logic.GateMagnetismAlarmDetectionTime = Word(buf, i + 7);
                    logic.UnmannedModeDetectiontime = Word(buf, i + 9);
                    logic.CheckInTimeoutTime = Word(buf, i + 11);
                    logic.ShildFunctionListDelay = Word(buf, i + 13);
                    logic.SleepModeAreaDryContactStart = buf[i + 15];
                    logic.SleepModeAreaDryContactEnd = buf[i + 16];
                    logic.SleepModeAreaThirdPartPanelStart = buf[i + 17];
                    logic.SleepModeAreaThirdPartPanelEnd = buf[i + 18];
                    logic.SleepModeEnterDeepSleepModeDelay = Word(buf, i + 19);
                    logic.SleepModeACEnterECODelay = Word(buf, i + 21);
                    logic.SleepModeReadingLightBindDryContact = buf[i + 23];
                    logic.SleepModeDryContactButton = buf[i + 24];
                    // The last three bytes of the 28-byte settings part belong to the sleep-mode
                    // AC energy saving: enable, then a delay word.
                    saving.Enable = buf[i + 25];
                    saving.Delay = Word(buf, i + 26);
                })
                && ReadHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 1), 1, (buf, i) => ReadTable(logic.RoomOccupiedNightShildList, buf, i))
                && ReadHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 2), 1, (buf, i) => ReadTable(logic.ShildFunctionList, buf, i))
                && ReadHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 3), 1, (buf, i) =>
                {
                    var scenes = logic.myLogicOuputBindScene;
                    // Fills only existing scene entries, up to the smaller of the reply count and
                    // the list size. It stops if a 4-byte entry would reach the reply's two
                    // trailing bytes.
                    for (int n = 0; n < Math.Min(buf[i], scenes.Count) && i + 4 + n * 4 < buf.Length - 2; n++)
                    {
                        scenes[n].Enable = buf[i + 1 + n * 4];
                        scenes[n].SceneNo = buf[i + 2 + n * 4];
                        scenes[n].Delay = Word(buf, i + 3 + n * 4);
                    }
                })
                && ReadHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 4), 1, (buf, i) =>
                {
                    // The dry-contact list is rebuilt from the reply, two bytes per entry: the dry
                    // contact, then enable.
                    logic.BindDryContact.Clear();
                    for (int n = 0; n < buf[i] && i + 2 + n * 2 < buf.Length - 2; n++)
                        logic.BindDryContact.Add(new HotelHostOwnerLogic.BindOrShildDryContactKey { DryContactKey = buf[i + 1 + n * 2], Enable = buf[i + 2 + n * 2] });
                });
                if (!ok)
                    return false;
                // Flags are cleared only after all five parts were read.
                ClearOwnerLogicFlags(logic);
            }
            return true;
        }

        private static void ReadTable(System.Collections.ObjectModel.ObservableCollection<byte> list, byte[] buf, int i)
        {
            list.Clear();
            // The same count-prefixed parse as the scene parts: the count at i, then that many
            // bytes, bounded by the reply's end.
            for (int j = i + 1; j <= i + buf[i] && j < buf.Length - 2; j++)
                list.Add(buf[j]);
        }

        /// <summary>
        /// 写入改过的主人逻辑（AllInfo 时全部写入），各部分一起写
        /// </summary>
        public bool SaveOwnerLogics(DeviceReadPageDefine PageIndex)
        {
            foreach (HotelHostOwnerLogic logic in myHotelHostOwnerLogic.ToList())
            {
                if (PageIndex != DeviceReadPageDefine.AllInfo && !isOwnerLogicChanged(logic))
                    continue;
                HotelHostOwnerLogic.SleepModeACEnergySaving saving = logic.mySleepModeACEnergySaving;
                // Builds the 28-byte settings part in read order: 7 bytes, four words, 4 bytes,
                // two words, 3 bytes, then one word.
                byte[] settings = new byte[] { logic.Enable, (byte)logic.StarHour, (byte)logic.StarMinute, (byte)logic.EndHour, (byte)logic.EndMinute,
                    logic.LogicTrueOutputType, logic.GateMagnetismAlarmType }
                    .Concat(Words(logic.GateMagnetismAlarmDetectionTime, logic.UnmannedModeDetectiontime, logic.CheckInTimeoutTime, logic.ShildFunctionListDelay))
                    .Concat(new[] { logic.SleepModeAreaDryContactStart, logic.SleepModeAreaDryContactEnd, logic.SleepModeAreaThirdPartPanelStart,
                        logic.SleepModeAreaThirdPartPanelEnd })
                    .Concat(Words(logic.SleepModeEnterDeepSleepModeDelay, logic.SleepModeACEnterECODelay))
                    .Concat(new[] { logic.SleepModeReadingLightBindDryContact, logic.SleepModeDryContactButton, saving.Enable })
                    .Concat(Words(saving.Delay)).ToArray();
                // Output scenes as a table, 4 bytes each: enable, scene number, delay word.
                byte[] scenes = Table(logic.myLogicOuputBindScene.SelectMany(p => new[] { p.Enable, p.SceneNo }.Concat(Words(p.Delay))), 4);
                byte[] keys = Table(logic.BindDryContact.SelectMany(p => new[] { p.DryContactKey, p.Enable }), 2);
                // The five parts are written in order. The first failure stops the chain and
                // returns before the flags are cleared.
                if (!SaveHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 0), settings)
                    || !SaveHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 1), Table(logic.RoomOccupiedNightShildList, 1))
                    || !SaveHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 2), Table(logic.ShildFunctionList, 1))
                    || !SaveHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 3), scenes)
                    || !SaveHotelItem(ReadOwnerLogicCommand, OwnerLogicHead(logic, 4), keys))
                    return false;
                ClearOwnerLogicFlags(logic);
            }
            return true;
        }

        #endregion

        #region 高级设置的锁面板过滤

        /// <summary>
        /// 读取第一代主机已有的锁面板过滤表
        /// </summary>
        public bool ReadFilterPanels()
        {
            // Filter panels are addressed by their 1-based position in the list, not by an ID. The
            // third entry sends 3, so reordering the list changes which device slot each entry
            // maps to.
            var panels = myFilterPanelList.ToList();
            for (int n = 0; n < panels.Count; n++)
            {
                PanelAC.SensorInfo panel = panels[n];
                if (!ReadHotelItem(ReadFilterPanelCommand, new[] { (byte)(n + 1) }, 3, (buf, i) =>
                {
                    panel.Enable = buf[i];
                    // The subnet and device ID are set through the manual setter in one call.
                    panel.SetSubnetIDAndDeviceIDManual(buf[i + 1], buf[i + 2]);
                }))
                    return false;
                panel.isSaveSensorInfo = false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的锁面板过滤（AllInfo 时全部写入）
        /// </summary>
        public bool SaveFilterPanels(DeviceReadPageDefine PageIndex)
        {
            var panels = myFilterPanelList.ToList();
            for (int n = 0; n < panels.Count; n++)
            {
                PanelAC.SensorInfo panel = panels[n];
                if (PageIndex != DeviceReadPageDefine.AllInfo && !panel.isSaveSensorInfo)
                    continue;
                // The write uses the same 1-based position as the read, then enable, subnet ID and
                // device ID.
                if (!SaveHotelItem(ReadFilterPanelCommand, new[] { (byte)(n + 1) }, panel.Enable, panel.SubnetID, panel.DeviceID))
                    return false;
                panel.isSaveSensorInfo = false;
            }
            return true;
        }

        #endregion

        #region 高级设置的其他设置

        private bool isGenerationTwo
        {
            // Generation is decided only by membership in the generation-two type list. Every
            // other type takes the first-generation paths below.
            get { return HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType); }
        }

        /// <summary>
        /// 读取其他设置：第二代的 485 端口与插卡取电方式，取电卡，第一代的扩展门铃、门长时间未关报警与通用开关触发的场景
        /// </summary>
        public bool ReadOtherSettings()
        {
            // Ports and card-reading ways are read only for second-generation hosts.
            if (isGenerationTwo)
            {
                foreach (HotelHostPortInfo port in myHotelHostPortInfo.ToList())
                {
                    if (!ReadHotelItem(ReadPortInfoCommand, new[] { port.ID }, 5, (buf, i) =>
                    {
                        port.Enable = buf[i];
                        port.Type = buf[i + 1];
                        port.Param1 = buf[i + 2];
                        port.Param2 = buf[i + 3];
                        port.Param3 = buf[i + 4];
                    }))
                        return false;
                    port.isSaveInfo = false;
                }
                HostelHostCardReadWays ways = myHotelHostCardReadWays;
                // A single item with an empty head, so the fields start right at the payload
                // offset. Nine bytes: the way, then four detection-time words.
                if (!ReadHotelItem(ReadCardReadWaysCommand, new byte[0], 9, (buf, i) =>
                {
                    ways.Ways = buf[i];
                    ways.IndoorDetectionTime = Word(buf, i + 1);
                    ways.NoActionDetectionTime = Word(buf, i + 3);
                    ways.WithActionDetectionTime = Word(buf, i + 5);
                    ways.OutdoorDetectionTime = Word(buf, i + 7);
                }))
                    return false;
                ways.isSaveInfo = false;
            }
            // The card-read type is read for both generations.
            if (!ReadHotelItem(ReadCardReadTypeCommand, new byte[0], 1, (buf, i) => CardReadType = buf[i]))
                return false;
            // 第一代的取电卡项目打开时才建两个取电卡（0、1）；读取时没有就照样建上
            if (!isGenerationTwo && myCardReaderInfo.Count <= 0)
            {
                // First-generation hosts get readers with IDs 0 and 1, so those two slots can be
                // read.
                for (byte n = 0; n < 2; n++)
                    myCardReaderInfo.Add(new PanelAC.SensorInfo(ProjectGuid) { ID = n });
            }
            foreach (PanelAC.SensorInfo reader in myCardReaderInfo.ToList())
            {
                // 25 reply bytes: enable, subnet, device, dry contact, inversion, then the 20-byte
                // remark.
                if (!ReadHotelItem(ReadCardReaderCommand, new[] { reader.ID }, 25, (buf, i) =>
                {
                    reader.Enable = buf[i];
                    reader.SetSubnetIDAndDeviceIDManual(buf[i + 1], buf[i + 2]);
                    reader.ChannelID = buf[i + 3];
                    reader.Inversion = buf[i + 4];
                    reader.Remark = Name20(buf, i + 5);
                }))
                    return false;
            }
            // The reader flag is cleared only after every reader was read.
            isSavemyCardReaderInfo = false;
            if (!isGenerationTwo)
            {
                if (!ReadHotelItem(ReadExtendDoorbellCommand, new byte[0], 3, (buf, i) =>
                {
                    ExtendDoorbellUVConrtolEnable = buf[i];
                    // Only the first extension doorbell takes the address. With an empty list the
                    // address is dropped, but the enable byte is still stored.
                    if (myExtendDoorbell.Count > 0)
                        myExtendDoorbell[0].SetSubnetIDAndDeviceIDManual(buf[i + 1], buf[i + 2]);
                }))
                    return false;
                isSavemyExtendDoorbellInfo = false;
                // The door alarm table and the switch-scene table use the same count-prefixed
                // parse. The first failure skips the second read.
                if (!ReadHotelItem(ReadDoorAlarmCommand, new byte[0], 1, (buf, i) => ReadTable(DoorLongTimeOpenAlarm, buf, i))
                    || !ReadHotelItem(ReadUVTriggleSceneCommand, new byte[0], 1, (buf, i) => ReadTable(myUVTriggleSceneList, buf, i)))
                    return false;
                isSaveDoorLongTimeOpenAlarm = false;
                isSavemyUVTriggleSceneList = false;
            }
            return true;
        }

        /// <summary>
        /// 写入其他设置（其控件直接改写这些项目，不留修改标志，所以每次都写入）
        /// </summary>
        public bool SaveOtherSettings()
        {
            // Takes no page index, so a call always sends every item for this generation.
            if (isGenerationTwo)
            {
                foreach (HotelHostPortInfo port in myHotelHostPortInfo.ToList())
                {
                    if (!SaveHotelItem(ReadPortInfoCommand, new[] { port.ID }, port.Enable, port.Type, port.Param1, port.Param2, port.Param3))
                        return false;
                    port.isSaveInfo = false;
                }
                HostelHostCardReadWays ways = myHotelHostCardReadWays;
                // The way byte plus four detection-time words, matching the 9-byte read layout.
                if (!SaveHotelItem(ReadCardReadWaysCommand, new byte[0], new[] { (byte)ways.Ways }.Concat(Words(ways.IndoorDetectionTime,
                    ways.NoActionDetectionTime, ways.WithActionDetectionTime, ways.OutdoorDetectionTime)).ToArray()))
                    return false;
                ways.isSaveInfo = false;
            }
            if (!SaveHotelItem(ReadCardReadTypeCommand, new byte[0], CardReadType))
                return false;
            foreach (PanelAC.SensorInfo reader in myCardReaderInfo.ToList())
            {
                // Five fixed bytes plus the 20-byte remark, 25 bytes like the read.
                if (!SaveHotelItem(ReadCardReaderCommand, new[] { reader.ID }, new byte[] { reader.Enable, reader.SubnetID, reader.DeviceID,
                    reader.ChannelID, (byte)reader.Inversion }.Concat(Name20(reader.Remark)).ToArray()))
                    return false;
            }
            isSavemyCardReaderInfo = false;
            if (!isGenerationTwo)
            {
                // With no extension doorbell, the address 0, 0 is written.
                PanelAC.SensorInfo doorbell = myExtendDoorbell.FirstOrDefault();
                if (!SaveHotelItem(ReadExtendDoorbellCommand, new byte[0], (byte)ExtendDoorbellUVConrtolEnable,
                    doorbell != null ? doorbell.SubnetID : (byte)0, doorbell != null ? doorbell.DeviceID : (byte)0))
                    return false;
                isSavemyExtendDoorbellInfo = false;
                // Both tables are sent with a count byte at width 1. The first failure stops
                // before the second write and before the flags are cleared.
                if (!SaveHotelItem(ReadDoorAlarmCommand, new byte[0], Table(DoorLongTimeOpenAlarm, 1))
                    || !SaveHotelItem(ReadUVTriggleSceneCommand, new byte[0], Table(myUVTriggleSceneList, 1)))
                    return false;
                isSaveDoorLongTimeOpenAlarm = false;
                isSavemyUVTriggleSceneList = false;
            }
            return true;
        }

        #endregion
    }
}
