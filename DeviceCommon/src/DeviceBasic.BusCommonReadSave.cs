/*
 * Gives every device the shared bus steps around a subclass's own read and save, and maps a device
 * type number to a device class. SetDeviceCatalog tests the type against device-type lists in a
 * fixed order and creates the first matching class by name through reflection. It returns null
 * when no list matches or the class is absent. A subclass read calls ReadDeviceBasciCommonConfig
 * first and ReadDeviceRemarkAddSetReadPages last, and a subclass save starts with
 * SaveDeviceBasciCommonConfig. Each exchange passes the command, subnet and device ID, the
 * wireless flag and the device IP to HDLUDP.AddBufToSndList, and returns false when that call
 * fails.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 设备基类：通过总线读写设备的公共部分（备注、MAC）
    /// 读取：ReadDeviceBasciCommonConfig 在子类读取前调用，ReadDeviceRemarkAddSetReadPages（即基类的 ReadDeviceConfig）在读取后调用；
    /// 保存：SaveDeviceBasciCommonConfig（即基类的 SaveDeviceConfig）写入备注。
    /// </summary>
    public partial class DeviceBasic
    {
        /// <summary>
        /// 读取备注：0x000E，回复 0x000F 的第 25 字节起 20 字节为备注（与搜索回复相同）
        /// </summary>
        public const int ReadRemarkCommand = 0x000E;

        /// <summary>
        /// 写入备注：0x0010，数据为 20 字节备注
        /// </summary>
        public const int WriteRemarkCommand = 0x0010;

        /// <summary>
        /// 读取 MAC：0xF003，回复 0xF004 的第 25 字节起 8 字节为 MAC（与搜索回复相同）
        /// </summary>
        public const int ReadMacCommand = 0xF003;

        /// <summary>
        /// Computed from DeviceType on each access rather than stored, so it follows any later
        /// change of DeviceType; every exchange in this file and in the subclasses passes it.
        /// </summary>
        protected bool isWirelessDevice
        {
            get { return CsConst.minAllWirelessDeviceType.Contains(DeviceType); }
        }

        /// <summary>
        /// 根据设备型号建立对应的设备类；不认识的型号返回 null
        /// </summary>
        public static DeviceBasic SetDeviceCatalog(int deviceType)
        {
            DeviceBasic device = null;
            // The first matching branch wins, so a type listed in two families gets the earlier
            // class. For example, 648 is in DMXDeviceTypeList.HDLDMXDeviceTypeList and becomes DMX
            // unless a list tested earlier also holds it. The strings must equal class names in
            // namespace DeviceCommon exactly as spelled.
            if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(deviceType)
                || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(deviceType)
                || HotelHostDeviceTypeList.HotelHostDryOutBrightnessWithRange.Contains(deviceType))
                device = CreateDevice("HotelHost");
            else if (HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(deviceType)
                || HotelACPanelDeviceTypeList.mintHotelNewACDeviceType.Contains(deviceType))
                device = CreateDevice("HotelACPanel");
            else if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(deviceType))
                device = CreateDevice("DLPPanel");
            else if (NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(deviceType))
                device = CreateDevice("NormalPanle");
            else if (RemoteControlPanelDeviceTypeList.RENVETORemoteControlPanelDeviceTypeList.Contains(deviceType))
                device = CreateDevice("RemoteControlPanel");
            else if (HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(deviceType)
                || HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3072.Contains(deviceType)
                || HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3085.Contains(deviceType))
                device = CreateDevice("HotelCardReader");
            else if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(deviceType)
                || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWordSetting.Contains(deviceType)
                || MatalMultiFunctionDeviceTypeList.intPanelWithLightIconCountIs12.Contains(deviceType)
                || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithFloorHeatingInversionDeviceTypeList.Contains(deviceType))
                device = CreateDevice("MatalMultiFunction");
            else if (GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(deviceType))
                device = CreateDevice("GatewayStruct");
            else if (MixMoudleDeviceType.AllMixMoudleDeviceType.Contains(deviceType)
                || MixMoudleDeviceType.MixMoudleDeviceType599.Contains(deviceType))
                device = CreateDevice("MixMoudle");
            else if (BacNetDeviceTypeList.RENVETOBacNetDeviceTypeList.Contains(deviceType))
                device = CreateDevice("BacNet");
            else if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(deviceType))
                device = CreateDevice("Sensor_7In1");
            else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(deviceType))
                device = CreateDevice("Sensor_8In1");
            else if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(deviceType))
                device = CreateDevice("Sensor_12In1");
            else if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(deviceType))
                device = CreateDevice("Sensor_MSPU");
            else if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(deviceType))
                device = CreateDevice("Sensor_MSOUT");
            else if (AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(deviceType))
                device = CreateDevice("AirkitSensor");
            else if (DryContactDeviceType.RENVETODryContactDeviceTypeList.Contains(deviceType))
                device = CreateDevice("DryContact");
            else if (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(deviceType))
                device = CreateDevice("MiniSensor");
            else if (Sensor_TemperatueDeviceTypeList.RENVETOTsensorDeviceType.Contains(deviceType))
                device = CreateDevice("ResistanceTemperatureSensor");
            else if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType.Contains(deviceType))
                device = CreateDevice("FHModule");
            else if (SH5106BGDeviceType.AllSH5106BGDeviceType.Contains(deviceType)
                || SH5106BGDeviceType.SH5106BGDeviceType4521.Contains(deviceType)
                || SH5106BGDeviceType.SH5106BGDeviceType4513.Contains(deviceType))
                device = CreateDevice("SH5106BG");
            else if (HDLIRSenderDeviceType.HDNewIrModuleDeviceTypeLists.Contains(deviceType)
                || HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(deviceType)
                || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(deviceType)
                || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1301.Contains(deviceType)
                || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(deviceType)
                || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType729.Contains(deviceType)
                || HDLIRSenderDeviceType.RENVETONewIRModuleDeviceType1303.Contains(deviceType))
                device = CreateDevice("FourChannelIRSender");
            else if (IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(deviceType))
                device = CreateDevice("IRACC");
            else if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(deviceType))
                device = CreateDevice("HVAC");
            else if (AudioDeviceTypeList.AudioBoxDeviceTypeList.Contains(deviceType))
                device = CreateDevice("Music");
            else if (RelayDeviceTypeList.RENVETORelayDeviceTypeList.Contains(deviceType)
                || RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(deviceType))
                device = CreateDevice("Relay");
            else if (DMXDeviceTypeList.HDLDMXDeviceTypeList.Contains(deviceType))
                device = CreateDevice("DMX");
            else if (EIBDeviceTypeList.HDLEIBDeviceTypeList.Contains(deviceType))
                device = CreateDevice("EIBConverter");
            else if (Rs232DeviceTypeList.RENVETORs232DeviceType.Contains(deviceType)
                || Rs232DeviceTypeList.RS232DeviceTypeSpecial58060.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1017.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1029.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1030.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1031.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1074.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1122.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1125.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1136.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1141.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1146.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1149.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1151.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs4543.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialDeviceTypeSpecial1004.Contains(deviceType)
                || Rs232DeviceTypeList.RS232SpecialLFPanel1041.Contains(deviceType) || Rs232DeviceTypeList.RS232SpecialLFPanel1061.Contains(deviceType))
                device = CreateDevice("RS232");
            else if (DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(deviceType)
                || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial239.Contains(deviceType) || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3077.Contains(deviceType)
                || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3081.Contains(deviceType) || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3082.Contains(deviceType)
                || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3084.Contains(deviceType) || DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3092.Contains(deviceType))
                device = CreateDevice("Doorbell");
            else if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(deviceType)
                || BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecial3521.Contains(deviceType))
                device = CreateDevice("BusRCU");
            else if (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(deviceType))
                device = CreateDevice("IOU");
            // DeviceType is set only on a created device; a type no list holds yields null, which
            // callers must handle.
            if (device != null)
                device.DeviceType = deviceType;
            // 代码给出回路数的型号：混合模块 628 第 9 路、624 第 19 路为调光回路（MixMoudle.ReadMixMoudlChannelInfo）
            if (MixMoudleDeviceType.MixMoudleDeviceType628.Contains(deviceType))
                (device as LightDeviceBasic).MaxChannelCount = 9;
            else if (MixMoudleDeviceType.MixMoudleDeviceType624.Contains(deviceType))
                (device as LightDeviceBasic).MaxChannelCount = 19;
            return device;
        }

        /// <summary>
        /// 按类名建立设备；该类尚不在本程序集中时返回 null
        /// </summary>
        private static DeviceBasic CreateDevice(string className)
        {
            // Assembly.GetType returns null for a name not in this assembly, and the
            // IsAssignableFrom test rejects a type that does not derive from DeviceBasic.
            // Activator.CreateInstance needs a public parameterless constructor.
            Type type = typeof(DeviceBasic).Assembly.GetType("DeviceCommon." + className);
            if (type == null || !typeof(DeviceBasic).IsAssignableFrom(type)) return null;
            return Activator.CreateInstance(type) as DeviceBasic;
        }

        #region 读取

        /// <summary>
        /// 读取设备配置：基类读取备注并记录已读页面
        /// </summary>
        public virtual bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Devices without their own override only read the remark (on AllInfo) and record the
            // page.
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 读取前的公共部分：记录当前页面，进度归零
        /// </summary>
        public bool ReadDeviceBasciCommonConfig(DeviceReadPageDefine PageIndex)
        {
            // Records the page for the steps that follow and resets progress. It always returns
            // true.
            this.PageIndex = PageIndex;
            OnProcess(0);
            return true;
        }

        /// <summary>
        /// 读取后的公共部分：读取全部信息时读取备注（isReadRemark），并把页面记入 ReadedPages
        /// </summary>
        public bool ReadDeviceRemarkAddSetReadPages(DeviceReadPageDefine PageIndex, bool isReadRemark = true)
        {
            if (isReadRemark && PageIndex == DeviceReadPageDefine.AllInfo)
            {
                // A failed remark read returns false before the page is recorded, so the page does
                // not count as read.
                if (!ReadDeviceRemark())
                    return false;
            }
            // ReadedPages keeps each page number once, however often the page is read.
            if (!ReadedPages.Contains((int)PageIndex))
                ReadedPages.Add((int)PageIndex);
            // Progress is set to 100 here, so a subclass that reports 100 afterwards only repeats
            // it.
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 从设备读取备注
        /// </summary>
        public bool ReadDeviceRemark()
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadRemarkCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // The remark takes a fixed 20 bytes starting at reply offset 25. A 35-byte reply
            // copies 10 bytes and leaves the last 10 as zero.
            byte[] remark = new byte[20];
            Array.Copy(buf, 25, remark, 0, Math.Min(20, buf.Length - 25));
            Remark = CommonFunction.Byte2String(remark);
            // The remark just read counts as unmodified, so a partial save will not write it back.
            isSaveRemark = false;
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        /// <summary>
        /// 从设备读取 MAC（8 字节，以 "." 分隔的十六进制）
        /// </summary>
        public bool ReadDeviceMac(bool isShowProcess)
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadMacCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            // The reply needs 25 header bytes plus 8 MAC bytes, at least 33 bytes in all. A
            // shorter reply fails and MAC keeps its old value.
            if (buf.Length < 33)
                return false;
            // Each byte becomes two upper-case hex digits, and the eight are joined with dots; for
            // example, bytes 1 and 171 begin the string as 01.AB.
            MAC = string.Join(".", Enumerable.Range(25, 8).Select(i => buf[i].ToString("X2")));
            if (isShowProcess) OnProcess(100);
            return true;
        }

        #endregion

        /// <summary>
        /// 按键改地址开始：清空上次收到的 0xE5F8 回复（UDPReceive 把回复放入 CMD_E5F8Device 中设备的 CMD_E5F8Queue）
        /// </summary>
        public void SpecialModifyAddress(bool isClearReplies)
        {
            // Only the reply queue is touched; when isClearReplies is false the call does nothing.
            if (isClearReplies)
                CMD_E5F8Queue.Clear();
        }

        #region 保存

        /// <summary>
        /// 保存设备配置：基类写入备注
        /// </summary>
        public virtual bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Devices without their own override only write the remark.
            return SaveDeviceBasciCommonConfig(PageIndex);
        }

        /// <summary>
        /// 保存的公共部分：全部保存或备注有修改（isSaveRemark）时写入备注
        /// </summary>
        public bool SaveDeviceBasciCommonConfig(DeviceReadPageDefine PageIndex)
        {
            // Records the page and zeroes progress the same way the read side does.
            this.PageIndex = PageIndex;
            OnProcess(0);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveRemark)
            {
                // The payload is always 20 bytes: a remark of 8 bytes is padded with 12 zeros, and
                // a longer remark is cut at 20.
                byte[] buf = new byte[20];
                byte[] remark = CommonFunction.StringToByte(Remark);
                Array.Copy(remark, 0, buf, 0, Math.Min(20, remark.Length));
                if (!HDLUDP.AddBufToSndList(ref buf, WriteRemarkCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                // The flag clears only after a successful write, so a failed save keeps it set for
                // the next attempt.
                isSaveRemark = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            return true;
        }

        #endregion
    }
}
