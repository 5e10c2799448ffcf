/*
 * Reads and writes a security module's settings: system time, daylight saving, and for each area
 * its enable, delays, alarm targets, arming settings, timed modes, vacation alarm, terminals and
 * bypass zones. Each of the two entry points runs the common device step, then the time pages,
 * then ReadArea or SaveArea per area, stopping at the first failure. ReadArea creates missing
 * items by key up to fixed counts. SaveArea writes the existing items that are flagged, or all of
 * them on AllInfo. Every block goes through ReadBlock or WriteBlock, with the area and item
 * numbers leading the payload.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 安防模块：安防区域（每区的延时、报警、布撤防、旁路与假期设置）、系统时间与夏令时
    /// </summary>
    [Serializable]
    public class SecurityModule : DeviceBasic
    {
        #region 操作码与个数
        // 区域：负载（区域号），回复（区域号，使能，延时参数 6 字节，备注 20 字节）；以下写入均为读取 + 2，负载同回复
        public const int ReadAreaCommand = 0xF2C0;
        // 目标（同按键目标）：负载（区域号，项号[，开始 1 / 结束 0]，目标号），回复（负载，类型，子网，设备，参数1-4）
        public const int ReadBasicAlarmTargetCommand = 0xF2C4;      // 项号为报警类型
        public const int ReadArmingTargetCommand = 0xF2CC;          // 项号为布防方式
        /// <summary>
        /// For area 1, vacation 1, target 3, the start list sends 1, 1, 1, 3 and the end list 1, 1,
        /// 0, 3.
        /// </summary>
        public const int ReadVacationTargetCommand = 0xF2D8;        // 项号为假期报警 ID，开始 1 / 结束 0
        public const int ReadByPassTargetCommand = 0xF2E0;          // 项号为防区号
        public const int ReadAdvanceAlarmTargetCommand = 0xF2E4;    // 项号为报警类型
        // 布防设置：负载（区域号，布防方式），回复（区域号，布防方式，离开时触发使能）
        public const int ReadArmingCommand = 0xF2C8;
        // 定时布撤防：负载（区域号，ID），回复（区域号，ID，使能，时，分，模式）
        public const int ReadArmingModeCommand = 0xF2D0;
        // 假期报警：负载（区域号，ID），回复（区域号，ID，使能，开始时、分、秒，结束时、分、秒）
        public const int ReadVacationCommand = 0xF2D4;
        // 防区：负载（区域号，防区号），回复（区域号，防区号，报警使能，报警方式，进入延时，常态设置，触发方式，
        // 传感器使能、子网、设备、回路，备注 20 字节）
        public const int ReadByPassCommand = 0xF2DC;
        // 布撤防终端：负载（区域号，ID），回复（区域号，ID，使能，子网，设备，备注 20 字节）
        public const int ReadArmingTerminalCommand = 0xF2E8;

        // 页面列出的报警类型：基本报警 1-14 及类型表的 14-18，高级报警 1-14；布防方式 1-6
        public const int BasicAlarmTypeCount = 18;
        /// <summary>
        /// Both alarm loops count from 1, so basic alarms get types 1-18 and advanced alarms types
        /// 1-14.
        /// </summary>
        public const int AdvanceAlarmTypeCount = 14;
        public const int ArmingTypeCount = 6;
        // 定时布防 ID 1-3、定时撤防 ID 4-6，假期报警、防区与布撤防终端的个数（代码未给出，取此值）
        public const int ArmingModeCount = 6;
        /// <summary>
        /// ReadArea builds one vacation item, ID 1, per area.
        /// </summary>
        public const int VacationCount = 1;
        /// <summary>
        /// Each zone costs one block read and one target list read per area.
        /// </summary>
        public const int ByPassZoneCount = 8;
        public const int ArmingTerminalCount = 8;
        // 页面添加目标的上限：基本报警与防区 8 个，布防、假期与高级报警 32 个
        public const int SmallTargetCount = 8;
        /// <summary>
        /// These limits are passed to the target-list read as the maximum per list.
        /// </summary>
        public const int LargeTargetCount = 32;
        #endregion

        [JsonProperty]
        private string _SecurityModuleJsonMark = "SecurityModule";

        /// <summary>
        /// 安防区域，按 LoopID（从 1 开始）查找
        /// </summary>
        public ObservableCollection<SecurityArea> mySecurityArea = new ObservableCollection<SecurityArea>();

        /// <summary>
        /// Time and daylight-saving objects are shared by all areas and read only with the area
        /// setup page or AllInfo.
        /// </summary>
        public SystemTime mySystemTime = new SystemTime();

        public Summers mySummers = new Summers();

        public SecurityModule()
        {
            mySecurityArea.CollectionChanged += MySecurityArea_CollectionChanged;
            // Forwarded with the module as sender, the changed object second, a null value, and
            // the name prefixed "mySystemTime_".
            mySystemTime.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySystemTime_" + args.PropertyName);
            mySummers.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySummers_" + args.PropertyName);
        }

        [JsonIgnore]
        public string SecurityModuleJsonMark
        {
            get { return _SecurityModuleJsonMark; }
        }

        /// <summary>
        /// 区域数：页面的区域下拉框列出 1 到此值
        /// </summary>
        [JsonIgnore]
        public override byte intMaxValue
        {
            // The byte cast wraps above 255 areas: 256 gives 0.
            get { return (byte)mySecurityArea.Count; }
        }

        /// <summary>
        /// Only Add hooks new areas, prefixing their names with "mySecurityArea_"; every action,
        /// Remove included, then raises "mySecurityArea".
        /// </summary>
        private void MySecurityArea_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    SecurityArea area = v as SecurityArea;
                    if (area != null)
                        area.PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "mySecurityArea_" + name);
                }
            }
            NotifyPropertyChanged(this, "mySecurityArea");
        }

        #region 读写

        /// <summary>
        /// 读取：区域设置页（或全部）读取系统时间与夏令时；各区域读取该页的设置（ReadArea）
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The common device config is read first, and its failure returns before any area
            // request.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.E_SecurityAreaSetupPage)
            {
                if (!mySystemTime.ReaSystemTime(this))
                    return false;
                if (!mySummers.ReadSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                    return false;
                // Clears the daylight-saving flag so a later page save skips it unless it changes
                // or AllInfo is used.
                mySummers.isSaveInfo = false;
                OnProcess(80);
            }
            // ToList iterates a snapshot, so a change to mySecurityArea during the reads cannot
            // break the loop.
            foreach (SecurityArea area in mySecurityArea.ToList())
            {
                if (!ReadArea(area, PageIndex))
                    return false;
            }
            // The remark and page step runs only after every area has been read.
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存：备注，区域设置页（或全部）写入有修改的系统时间与夏令时；各区域写入改过的设置（SaveArea）
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            if (all || PageIndex == DeviceReadPageDefine.E_SecurityAreaSetupPage)
            {
                if (!mySystemTime.SaveSystemTime(PageIndex, this, false))
                    return false;
                // Daylight saving is written on AllInfo or when flagged; the system-time call
                // decides on its own.
                if ((all || mySummers.isSaveInfo) && !mySummers.SaveSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                    return false;
            }
            foreach (SecurityArea area in mySecurityArea.ToList())
            {
                if (!SaveArea(area, PageIndex))
                    return false;
            }
            // The change flag is cleared only after every area is saved, so an earlier failure
            // leaves it set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取一个区域在该页（或全部）的设置，没有的项建立：区域设置页的使能、延时与备注；报警设置页的基本报警目标；
        /// 布撤防页的布防设置与目标、定时布撤防、假期报警与目标、布撤防终端；旁路页的防区与目标；高级报警页的目标
        /// </summary>
        public bool ReadArea(SecurityArea area, DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            // The area number is LoopID cut to a byte, and it leads every request for this area.
            byte no = (byte)area.LoopID;
            if (all || PageIndex == DeviceReadPageDefine.E_SecurityAreaSetupPage)
            {
                // The reply holds the enable, six delays and a 20-byte name: 27 bytes, the same
                // size SaveArea writes.
                byte[] data = ReadBlock(ReadAreaCommand, no);
                if (data == null) return false;
                area.FunctionEnable = data[0];
                area.DelayParameters.Clear();
                // Reply bytes 1-6 become DelayParameters 0-5, each Add raising a notification.
                for (int i = 1; i <= 6; i++)
                    area.DelayParameters.Add(data[i]);
                area.Name = CommonFunction.Byte2String(data.Skip(7).Take(20).ToArray());
                area.isSaveName = false;
                area.isSaveDelayParameters = false;
            }
            if (all || PageIndex == DeviceReadPageDefine.E_AlarmSettingPage)
            {
                // With AllInfo, one area makes 30 block reads and 48 target-list reads: 18 basic,
                // 6 arming, 2 vacation, 8 zone and 14 advanced lists.
                for (int type = 1; type <= BasicAlarmTypeCount; type++)
                {
                    SecurityArea.SecurityBasicAlarm alarm = area.mySecurityBasicAlarm.Where(p => p.AlarmType == type).FirstOrDefault();
                    // Adding before the targets are read means the area's Watch has already hooked
                    // the new item's target list.
                    if (alarm == null) area.mySecurityBasicAlarm.Add(alarm = new SecurityArea.SecurityBasicAlarm { AlarmType = type });
                    // The payload is area number then alarm type, with at most SmallTargetCount
                    // targets.
                    if (!ControlTargets.ReadList(this, ReadBasicAlarmTargetCommand, alarm.Target, SmallTargetCount, no, (byte)type)) return false;
                }
            }
            if (all || PageIndex == DeviceReadPageDefine.E_ArmingAndDisarmingPage)
            {
                for (int type = 1; type <= ArmingTypeCount; type++)
                {
                    SecurityArea.SecurityArmingSetting arming = area.mySecurityArmingSetting.Where(p => p.ArmingType == type).FirstOrDefault();
                    if (arming == null) area.mySecurityArmingSetting.Add(arming = new SecurityArea.SecurityArmingSetting { ArmingType = type });
                    // The first byte after the echoed area and type is the leave-trigger enable.
                    byte[] data = ReadBlock(ReadArmingCommand, no, (byte)type);
                    if (data == null) return false;
                    arming.ArmingTriggerEnableWhenLeaving = data[0];
                    arming.isSaveArmingTriggerEnableWhenLeaving = false;
                    if (!ControlTargets.ReadList(this, ReadArmingTargetCommand, arming.Target, LargeTargetCount, no, (byte)type)) return false;
                }
                // IDs 1-6: 1-3 timed arming, 4-6 timed disarming.
                for (byte id = 1; id <= ArmingModeCount; id++)
                {
                    SecurityArea.SecurityArmingModeParameters mode = area.mySecurityArmingModeParameters.Where(p => p.ID == id).FirstOrDefault();
                    if (mode == null) area.mySecurityArmingModeParameters.Add(mode = new SecurityArea.SecurityArmingModeParameters { ID = id });
                    byte[] data = ReadBlock(ReadArmingModeCommand, no, id);
                    if (data == null) return false;
                    // Each setter raises "ChangeInfo"; the flag is cleared after all four so it
                    // matches the device.
                    mode.Enable = data[0];
                    mode.Hour = data[1];
                    mode.Minute = data[2];
                    mode.ModeChoose = data[3];
                    mode.isSaveInfo = false;
                }
                for (byte id = 1; id <= VacationCount; id++)
                {
                    SecurityArea.SecurityVacationAlarmSetting vacation = area.mySecurityVacationAlarmSetting.Where(p => p.ID == id).FirstOrDefault();
                    if (vacation == null) area.mySecurityVacationAlarmSetting.Add(vacation = new SecurityArea.SecurityVacationAlarmSetting { ID = id });
                    byte[] data = ReadBlock(ReadVacationCommand, no, id);
                    if (data == null) return false;
                    vacation.Enable = data[0];
                    vacation.StartHour = data[1];
                    vacation.StartMinute = data[2];
                    vacation.StartSecond = data[3];
                    vacation.EndHour = data[4];
                    vacation.EndMinute = data[5];
                    vacation.EndSecond = data[6];
                    vacation.isSaveVacationTimeInfo = false;
                    // The third head byte selects the list: 1 for start targets, 0 for end
                    // targets.
                    if (!ControlTargets.ReadList(this, ReadVacationTargetCommand, vacation.OnTarget, LargeTargetCount, no, id, 1)) return false;
                    if (!ControlTargets.ReadList(this, ReadVacationTargetCommand, vacation.OffTarget, LargeTargetCount, no, id, 0)) return false;
                }
                for (byte id = 1; id <= ArmingTerminalCount; id++)
                {
                    PanelAC.SensorInfo terminal = area.myByPassSettingArmingSetting.Where(p => p.ID == id).FirstOrDefault();
                    // Missing terminals are created with the project GUID and IDs 1-8.
                    if (terminal == null) area.myByPassSettingArmingSetting.Add(terminal = new PanelAC.SensorInfo(ProjectGuid) { ID = id });
                    byte[] data = ReadBlock(ReadArmingTerminalCommand, no, id);
                    if (data == null) return false;
                    terminal.Enable = data[0];
                    terminal.SubnetID = data[1];
                    terminal.DeviceID = data[2];
                    // The remark is bytes 3-22 after enable, subnet and device.
                    terminal.Remark = CommonFunction.Byte2String(data.Skip(3).Take(20).ToArray());
                    terminal.isSaveSensorInfo = false;
                    terminal.isSaveRemark = false;
                }
            }
            if (all || PageIndex == DeviceReadPageDefine.E_ByPassSettingPage)
            {
                for (byte id = 1; id <= ByPassZoneCount; id++)
                {
                    SecurityArea.AlarmByPassParameters zone = area.myAlarmByPassParameters.Where(p => p.LoopID == id).FirstOrDefault();
                    // The zone is added before its sensor, so Watch hooks the sensor list and then
                    // the sensor added next.
                    if (zone == null) area.myAlarmByPassParameters.Add(zone = new SecurityArea.AlarmByPassParameters { LoopID = id });
                    // Guarantees element 0 exists for the assignments below.
                    if (zone.ByPassSensorInfo.Count == 0) zone.ByPassSensorInfo.Add(new PanelAC.SensorInfo(ProjectGuid));
                    // The reply is 29 bytes: 0-4 zone settings, 5-8 sensor enable, subnet, device
                    // and channel, 9-28 name.
                    byte[] data = ReadBlock(ReadByPassCommand, no, id);
                    if (data == null) return false;
                    zone.AlarmByPassAlarmEnable = data[0];
                    zone.AlarmByPassAlarmMode = data[1];
                    zone.AlarmByPassEntryDelayTimes = data[2];
                    zone.AlarmByPassNormalSetting = data[3];
                    zone.AlarmByPassTrigger = data[4];
                    zone.ByPassSensorInfo[0].Enable = data[5];
                    zone.ByPassSensorInfo[0].SubnetID = data[6];
                    zone.ByPassSensorInfo[0].DeviceID = data[7];
                    zone.ByPassSensorInfo[0].ChannelID = data[8];
                    zone.Name = CommonFunction.Byte2String(data.Skip(9).Take(20).ToArray());
                    zone.isSaveName = false;
                    zone.isSaveInfo = false;
                    zone.ByPassSensorInfo[0].isSaveSensorInfo = false;
                    // Zone targets use the smaller limit, the same as basic alarms.
                    if (!ControlTargets.ReadList(this, ReadByPassTargetCommand, zone.Target, SmallTargetCount, no, id)) return false;
                }
            }
            if (all || PageIndex == DeviceReadPageDefine.E_AdvancedAlarmSettngPage)
            {
                for (int type = 1; type <= AdvanceAlarmTypeCount; type++)
                {
                    SecurityArea.SecurityAdvanceAlarmingSetting alarm = area.mySecurityAdvanceAlarmingSetting.Where(p => p.AlarmType == type).FirstOrDefault();
                    if (alarm == null) area.mySecurityAdvanceAlarmingSetting.Add(alarm = new SecurityArea.SecurityAdvanceAlarmingSetting { AlarmType = type });
                    // Advanced alarm targets use the larger limit of 32.
                    if (!ControlTargets.ReadList(this, ReadAdvanceAlarmTargetCommand, alarm.Target, LargeTargetCount, no, (byte)type)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 写入一个区域改过的设置（AllInfo 时全部）
        /// </summary>
        public bool SaveArea(SecurityArea area, DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            byte no = (byte)area.LoopID;
            // PageIndex matters here only through AllInfo; on any other page, flagged items of
            // every page are written.
            if (all || area.isSaveName || area.isSaveDelayParameters)
            {
                byte[] data = new byte[27];
                data[0] = area.FunctionEnable;
                // Fewer than six delays leave the later bytes zero; after a Clear, all six go out
                // as 0.
                for (int i = 0; i < 6 && i < area.DelayParameters.Count; i++)
                    data[1 + i] = area.DelayParameters[i];
                byte[] name = CommonFunction.StringToByte(area.Name);
                // The name is cut at 20 bytes, and a shorter name leaves the rest zero.
                Array.Copy(name, 0, data, 7, Math.Min(20, name.Length));
                if (!WriteBlock(ReadAreaCommand, data, no)) return false;
                area.isSaveName = false;
                area.isSaveDelayParameters = false;
            }
            // Target lists are saved for every existing item; SaveList gets the AllInfo flag to
            // decide what to write.
            foreach (SecurityArea.SecurityBasicAlarm alarm in area.mySecurityBasicAlarm.ToList())
                if (!ControlTargets.SaveList(this, ReadBasicAlarmTargetCommand, alarm.Target, all, no, (byte)alarm.AlarmType)) return false;
            foreach (SecurityArea.SecurityArmingSetting arming in area.mySecurityArmingSetting.ToList())
            {
                // Short-circuit: the write happens only on AllInfo or when flagged; clearing an
                // unset flag is harmless.
                if ((all || arming.isSaveArmingTriggerEnableWhenLeaving) && !WriteBlock(ReadArmingCommand, new byte[] { (byte)arming.ArmingTriggerEnableWhenLeaving }, no, (byte)arming.ArmingType)) return false;
                arming.isSaveArmingTriggerEnableWhenLeaving = false;
                if (!ControlTargets.SaveList(this, ReadArmingTargetCommand, arming.Target, all, no, (byte)arming.ArmingType)) return false;
            }
            foreach (SecurityArea.SecurityArmingModeParameters mode in area.mySecurityArmingModeParameters.ToList())
            {
                // The payload is area, ID, enable, hour, minute, mode, the layout ReadArea reads.
                if ((all || mode.isSaveInfo) && !WriteBlock(ReadArmingModeCommand, new byte[] { mode.Enable, mode.Hour, mode.Minute, mode.ModeChoose }, no, mode.ID)) return false;
                mode.isSaveInfo = false;
            }
            foreach (SecurityArea.SecurityVacationAlarmSetting vacation in area.mySecurityVacationAlarmSetting.ToList())
            {
                if ((all || vacation.isSaveVacationTimeInfo) && !WriteBlock(ReadVacationCommand, new byte[] { vacation.Enable, vacation.StartHour, vacation.StartMinute,
                    vacation.StartSecond, vacation.EndHour, vacation.EndMinute, vacation.EndSecond }, no, vacation.ID)) return false;
                vacation.isSaveVacationTimeInfo = false;
                // Start and end lists use marker 1 and 0, as when reading.
                if (!ControlTargets.SaveList(this, ReadVacationTargetCommand, vacation.OnTarget, all, no, vacation.ID, 1)) return false;
                if (!ControlTargets.SaveList(this, ReadVacationTargetCommand, vacation.OffTarget, all, no, vacation.ID, 0)) return false;
            }
            foreach (PanelAC.SensorInfo terminal in area.myByPassSettingArmingSetting.ToList())
            {
                // Unchanged terminals are skipped unless AllInfo.
                if (!all && !terminal.isSaveSensorInfo && !terminal.isSaveRemark)
                    continue;
                // The block is 23 bytes: enable, subnet, device and a 20-byte remark.
                byte[] data = new byte[23];
                data[0] = terminal.Enable;
                data[1] = terminal.SubnetID;
                data[2] = terminal.DeviceID;
                byte[] name = CommonFunction.StringToByte(terminal.Remark);
                Array.Copy(name, 0, data, 3, Math.Min(20, name.Length));
                if (!WriteBlock(ReadArmingTerminalCommand, data, no, terminal.ID)) return false;
                terminal.isSaveSensorInfo = false;
                terminal.isSaveRemark = false;
            }
            foreach (SecurityArea.AlarmByPassParameters zone in area.myAlarmByPassParameters.ToList())
            {
                // A zone with no sensor uses a new SensorInfo, whose values fill bytes 5-8.
                PanelAC.SensorInfo sensor = zone.ByPassSensorInfo.Count > 0 ? zone.ByPassSensorInfo[0] : new PanelAC.SensorInfo();
                if (all || zone.isSaveName || zone.isSaveInfo || sensor.isSaveSensorInfo)
                {
                    // The block is 29 bytes: nine setting bytes then a 20-byte name, the reply
                    // layout.
                    byte[] data = new byte[29];
                    new byte[] { zone.AlarmByPassAlarmEnable, zone.AlarmByPassAlarmMode, zone.AlarmByPassEntryDelayTimes, zone.AlarmByPassNormalSetting,
                        zone.AlarmByPassTrigger, sensor.Enable, sensor.SubnetID, sensor.DeviceID, sensor.ChannelID }.CopyTo(data, 0);
                    byte[] name = CommonFunction.StringToByte(zone.Name);
                    Array.Copy(name, 0, data, 9, Math.Min(20, name.Length));
                    if (!WriteBlock(ReadByPassCommand, data, no, (byte)zone.LoopID)) return false;
                    zone.isSaveName = false;
                    zone.isSaveInfo = false;
                    sensor.isSaveSensorInfo = false;
                }
                // Zone targets are saved whether or not the zone block was written.
                if (!ControlTargets.SaveList(this, ReadByPassTargetCommand, zone.Target, all, no, (byte)zone.LoopID)) return false;
            }
            foreach (SecurityArea.SecurityAdvanceAlarmingSetting alarm in area.mySecurityAdvanceAlarmingSetting.ToList())
                if (!ControlTargets.SaveList(this, ReadAdvanceAlarmTargetCommand, alarm.Target, all, no, (byte)alarm.AlarmType)) return false;
            return true;
        }

        /// <summary>
        /// 读取 head 所指的一项：回复中 head 之后的字节
        /// </summary>
        private byte[] ReadBlock(int command, params byte[] head)
        {
            // The copy keeps head apart from buf, which the send call takes by ref and may
            // replace.
            byte[] buf = head.ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, head))
                return null;
            CommonFunction.TimeBetwnNext(10, this);
            // Keeps the bytes after the payload offset and the echoed head, dropping the last two.
            // For a 1-byte head, a frame of PayloadOffset + 30 bytes leaves 27; a too-short frame
            // gives an empty array.
            return buf.Skip(HDLUDP.PayloadOffset + head.Length).Take(Math.Max(0, buf.Length - 2 - HDLUDP.PayloadOffset - head.Length)).ToArray();
        }

        private bool WriteBlock(int command, byte[] data, params byte[] head)
        {
            // Head then data: writing arming type 3 of area 2 with enable 1 sends 2, 3, 1 with
            // opcode 0xF2CA.
            byte[] buf = head.Concat(data).ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command + 2, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, head))
                return false;
            // The wait runs only after a successful write; a failed write returns false at once.
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        #endregion
    }
}
