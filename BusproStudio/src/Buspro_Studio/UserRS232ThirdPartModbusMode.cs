/*
 * The Modbus working mode of an RS232 module with third-party Modbus devices, shown above the
 * module's Modbus slave list. An edit flags the mode for saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// A single NumericUpDown is bound to RS232Tmp.ThirdPartModbusMode. The control is built in
    /// code, and an edit writes the value and flags it for saving at once.
    /// </summary>
    [ToolboxItem(false)]
    public class UserRS232ThirdPartModbusMode : CustomUserControl
    {
        private RS232 RS232Tmp;
        private bool isLoad;

        private Label lbMode;
        private NumericUpDown numMode;

        public UserRS232ThirdPartModbusMode(RS232 temp)
        {
            RS232Tmp = temp;
            lbMode = new Label { Name = "lbMode", Text = "Modbus mode", Location = new Point(12, 12), AutoSize = true };
            // The range 0 to 255 (Minimum defaults to 0) matches the byte the value is cast to, so
            // the cast cannot overflow.
            numMode = new NumericUpDown { Name = "numMode", Maximum = 255, Location = new Point(120, 8), Size = new Size(80, 24) };
            numMode.ValueChanged += (s, e) =>
            {
                // Skips the change raised when ShowInfo sets Value, so showing the page flags
                // nothing.
                if (isLoad) return;
                RS232Tmp.ThirdPartModbusMode = (byte)numMode.Value;
                RS232Tmp.isSaveThirdPartModbusMode = true;
            };
            Controls.Add(lbMode);
            Controls.Add(numMode);
            Name = "UserRS232ThirdPartModbusMode";
            Size = new Size(220, 40);
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        public void ShowInfo()
        {
            isLoad = true;
            // Assigning Value fires the ValueChanged handler above, which isLoad turns into a
            // no-op.
            numMode.Value = RS232Tmp.ThirdPartModbusMode;
            isLoad = false;
        }
    }
}
