using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 电表页面显示和编辑的回路参数
    /// </summary>
    public partial class EnergyMeter : EnergyFunctionBasic
    {
        /// <summary>
        /// 回路类别（本地：0/1；Modbus、脉冲：0-3）
        /// </summary>
        public byte EnerygyType { get; set; }

        /// <summary>
        /// 所属通道
        /// </summary>
        public byte ChannelChoose { get; set; }

        /// <summary>
        /// 互感器变比
        /// </summary>
        public int TurnsRatio { get; set; }

        /// <summary>
        /// Modbus 从机地址
        /// </summary>
        public byte SlaveAddress { get; set; }

        /// <summary>
        /// Modbus 寄存器地址（脉冲回路为单位）
        /// </summary>
        public int RegisterAddress { get; set; }

        // 报警值：过流、过载、过压、欠压
        public int OvercurrentAlarmValue { get; set; }
        public int OverloadAlarmValue { get; set; }
        public int OvervoltageAlarmValue { get; set; }
        public int LowvoltageAlarmValue { get; set; }

        /// <summary>
        /// 报警目标（FunctionID 为报警类别）
        /// </summary>
        public ObservableCollection<ControlTargets> myAlaramTarget = new ObservableCollection<ControlTargets>();
    }
}
