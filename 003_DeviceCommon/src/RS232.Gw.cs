using System;
using System.Collections.ObjectModel;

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

        /// <summary>
        /// 读取设备配置：基本设置页读取 RS232 转总线模式，再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            ReadDeviceBasciCommonConfig(PageIndex);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2049)
            {
                byte[] buf = null;
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusModeCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                RS232ToBusMode = buf[25];
                CommonFunction.TimeBetwnNext(10, this);
                OnProcess(80);
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存设备配置：全部保存或基本设置页写入 RS232 转总线模式
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.DeviceReadPage2049)
            {
                byte[] buf = new byte[] { RS232ToBusMode };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadRS232ToBusModeCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取第三方传感器的当前值（0xE440，回复 0xE441：[26] 回路号，[27..30] 浮点值，全 0xFF 表示无值）
        /// </summary>
        public bool ReadSensorCurrentValue(SensorFunctionBasic sensorTmp)
        {
            if (sensorTmp == null || sensorTmp.ThirdPartConfig.Count <= 3 || sensorTmp.ThirdPartConfig[0] != 1)
                return false;
            byte type = sensorTmp.ThirdPartConfig[3];
            if (type < 35 || type > 40)
                return false;
            byte[] Buf = new byte[] { type == 40 ? (byte)0x01 : (byte)(type - 35 + 0x1E), (byte)sensorTmp.LoopID };
            Buf[0] = CommonFunction.SetBit(Buf[0], 6);
            Buf[0] = CommonFunction.SetBit(Buf[0], 7);
            if (!HDLUDP.AddBufToSndList(ref Buf, 0xE440, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;
            if (Buf[27] == 0xFF && Buf[28] == 0xFF && Buf[29] == 0xFF && Buf[30] == 0xFF)
                sensorTmp.strCurrentValue = "";
            else
            {
                float rtValue = CommonFunction.ByteToFloat(new byte[] { Buf[30], Buf[29], Buf[28], Buf[27] });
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
