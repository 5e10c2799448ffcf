/*
 * Holds the data the RS232 sub-pages edit: the module's own port parameters, the RS232-to-bus
 * commands, the filter addresses, the Modbus mode and slaves, and the third-party panels. The
 * serial port starts with ID 1. The command list is filled and written by the device read and
 * save, which renumber commands by LoopID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// RS232 页面各子页面编辑的数据：串口参数、RS232 转总线命令、过滤地址、Modbus 模式与从机、第三方面板
    /// </summary>
    public partial class RS232 : DeviceBasic
    {
        /// <summary>
        /// 第三方 Modbus 从机
        /// </summary>
        [Serializable]
        public class ModbusSlave
        {
            public byte Index { get; set; }
            public bool Enable { get; set; }
            public byte SlaveID { get; set; }
            /// <summary>
            /// Starts as an empty string, so a new slave never has a null remark.
            /// </summary>
            public string Remark { get; set; } = "";
        }

        /// <summary>
        /// 模块串口的参数（Param1、Param2）
        /// </summary>
        public RS232PortParam myRS232PortParam = new RS232PortParam { ID = 1 };

        /// <summary>
        /// RS232 转总线：收到的串口数据与它发出的总线目标
        /// </summary>
        public List<RS232ToBus> myRS232ToBus = new List<RS232ToBus>();

        /// <summary>
        /// 过滤网关模式（RS232ToBusMode 为 4）下放行的总线地址
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> myFilterList = new ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// Unsaved-changes flag for the filter address list.
        /// </summary>
        public bool isSaveFilter { get; set; }

        /// <summary>
        /// 第三方 Modbus 的工作模式
        /// </summary>
        public byte ThirdPartModbusMode { get; set; }
        public bool isSaveThirdPartModbusMode { get; set; }

        public ObservableCollection<ModbusSlave> myModbusSlaveList = new ObservableCollection<ModbusSlave>();
        public bool isSaveModbusSlave { get; set; }

        /// <summary>
        /// 第三方面板：各回路转发给的第三方面板号
        /// </summary>
        public ObservableCollection<ModbusTranceferForThirdPart> myThirdPartPanelList = new ObservableCollection<ModbusTranceferForThirdPart>();
    }
}
