/*
 * Toggles the air conditioner's power from a grid cell used as a test switch. The cell's Tag keeps
 * the state, and a null Tag counts as off. The whole status block is then written to a panel.
 */
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class PanelAC
    {
        /// <summary>
        /// 测试：按单元格状态开关面板空调，写入当前状态
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                Power = 1;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                Power = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            if (device is PanelBasic)
                SaveCurrentStatus(device as PanelBasic);
        }
    }
}
