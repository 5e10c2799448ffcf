/*
 * Switches a loop from a grid cell. The cell's Tag holds the last state sent, where null or 0
 * means off. Toggle flips that state, swaps the cell image and queues a two-byte frame of loop
 * number and on or off value. The four test methods on the partial classes each pass themselves as
 * the function.
 */
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 功能列表中面板地暖页、面板音乐页、音乐区与按键的测试：模型中没有它们的状态写入，
    /// 与 UniversalFunction.TestChannel 相同，按单元格状态以通用开关（0xE01C，回路号，0xFF/0x00）开关该回路
    /// </summary>
    internal static class FunctionTestSwitch
    {
        public static void Toggle(FunctionBasic function, DeviceBasic device, DataGridViewCell cell)
        {
            // The loop number is cast to byte, so LoopID 257 becomes 1.
            byte[] buf = new byte[2] { (byte)function.LoopID, 0 };
            // Convert.ToByte throws when Tag holds a number outside 0 to 255 or text that is not a
            // number.
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                buf[1] = 0xFF;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // The seventh argument is whether the device type is listed in
            // CsConst.minAllWirelessDeviceType.
            HDLUDP.AddBufToSndList(ref buf, 0xE01C, device.SubnetID, device.DeviceID, false, false,
                CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device);
        }
    }

    public partial class PanelFH
    {
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            FunctionTestSwitch.Toggle(this, device, cell);
        }
    }

    public partial class MusicPanel
    {
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            FunctionTestSwitch.Toggle(this, device, cell);
        }
    }

    public partial class MusicModule
    {
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            FunctionTestSwitch.Toggle(this, device, cell);
        }
    }

    public partial class ButtonBasic
    {
        public void TestButton(DeviceBasic device, DataGridViewCell cell)
        {
            FunctionTestSwitch.Toggle(this, device, cell);
        }
    }
}
