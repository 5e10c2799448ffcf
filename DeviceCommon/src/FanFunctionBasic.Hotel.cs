/*
 * Toggles a fan channel from a grid cell for testing. The cell's Tag holds the last state and each
 * click flips it. The new level is sent to the device and kept in CurrentBrightness.
 */
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class FanFunctionBasic
    {
        /// <summary>
        /// 测试风扇：单回路调节（0x0031），按单元格状态开（100）或关（0）
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            byte level;
            // A missing Tag counts as off, so the first click on a fresh cell turns the fan on at
            // 100.
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                level = 100;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                level = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // Payload is the channel number followed by the level, 100 or 0, plus two zero bytes.
            byte[] buf = new byte[] { (byte)LoopID, level, 0, 0 };
            HDLUDP.AddBufToSndList(ref buf, 0x0031, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
            CurrentBrightness = level;
        }
    }
}
