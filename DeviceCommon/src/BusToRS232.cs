/*
 * A bus-to-RS232 channel with a fixed JSON mark. TestChannel sends the two trigger bytes to the
 * device under opcode 0xE01C and then tags the grid cell that asked for the test.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 总线转 RS232：收到本回路的总线命令（Param1、Param2）时发出 ControlTarget 中的 RS232 数据
    /// </summary>
    [Serializable]
    public class BusToRS232 : FunctionBasic
    {
        [JsonProperty]
        private string _BusToRS232JsonMark = "BusToRS232";

        /// <summary>
        /// 要发出的 RS232 数据
        /// </summary>
        public List<RS232ToBus> ControlTarget = new List<RS232ToBus>();

        public byte Param1 { get; set; }

        public byte Param2 { get; set; }

        public BusToRS232()
        {
        }

        public BusToRS232(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string BusToRS232JsonMark
        {
            get { return _BusToRS232JsonMark; }
        }

        /// <summary>
        /// 测试：发出触发本回路的通用开关命令（0xE01C，开关号 Param1，状态 Param2），设备据此发出对应的 RS232 数据
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // The byte order matters: Param1 comes first as the switch number and Param2 second as
            // its state. For example, Param1 3 and Param2 1 send the bytes {3, 1}.
            byte[] buf = new byte[] { Param1, Param2 };
            // buf is passed by ref, so this call may replace the array; buf is not read again
            // afterwards.
            HDLUDP.AddBufToSndList(ref buf, 0xE01C, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
            // The cell gets Tag (byte)1 as soon as the packet has been handed over, whatever the
            // device does with it.
            cell.Tag = (byte)1;
        }
    }
}
