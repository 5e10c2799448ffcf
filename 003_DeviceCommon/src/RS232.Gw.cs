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
