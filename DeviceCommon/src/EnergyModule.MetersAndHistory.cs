/*
 * Holds the Modbus and pulse meter lists, system time, Modbus port settings and history query
 * fields that EnergyModule's read and save code fills and sends; HistoryQuery turns the history
 * fields into a request and HistoryList receives one row per returned record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 电能模块页面显示和编辑的数据：Modbus 与脉冲回路、系统时间、Modbus 串口、历史记录查询条件
    /// </summary>
    public partial class EnergyModule : DeviceBasic
    {
        public ObservableCollection<EnergyMeter> myModbusChannelList = new ObservableCollection<EnergyMeter>();
        public ObservableCollection<EnergyMeter> myPulseChannelList = new ObservableCollection<EnergyMeter>();

        public SystemTime mySystemTime = new SystemTime();
        public RS232PortParam ModbusRS232PortSetting = new RS232PortParam();

        /// <summary>
        /// 回路启用状态已修改
        /// </summary>
        public bool isSaveChannelEnable { get; set; }

        /// <summary>
        /// 历史记录查询：1 按小时 2 按天 3 按月
        /// </summary>
        public byte ReadHistoryType { get; set; }
        /// <summary>
        /// Both are sent unchanged as bytes 1 and 2 of the history query.
        /// </summary>
        public byte ReadEnergyType { get; set; }
        public byte ReadEnergyChannel { get; set; }
        /// <summary>
        /// Only the dates for the chosen ReadHistoryType are used; month queries send day 0 and
        /// only hour queries send StartHour and EndHour.
        /// </summary>
        public DateTime HourDate { get; set; }
        public int StartHour { get; set; }
        public int EndHour { get; set; }
        public DateTime DayStart { get; set; }
        public DateTime DayEnd { get; set; }
        public DateTime MonthStart { get; set; }
        public DateTime MonthEnd { get; set; }

        /// <summary>
        /// 查询到的历史记录，每行一条
        /// </summary>
        public List<object[]> HistoryList = new List<object[]>();
    }
}
