/*
 * The test panel of the fan-coil page: power, mode, fan speed and set temperature of the channel
 * in HVACFunctionTmp. Its mode and fan lists hold only the choices the channel's terminal offers
 * (SetModeItems, SetFanItems). Read fetches the channel's current status from the device; Test
 * sends the values shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserHVACTestControl : CustomUserControl
    {
        /// <summary>
        /// Passed to the channel's read and send calls.
        /// </summary>
        private HVAC HVACTmp;
        /// <summary>
        /// Set while the lists and values are being filled, so StoreValues does not copy
        /// half-filled controls into the channel.
        /// </summary>
        private bool isLoad = false;
        private CheckBox chbPower;
        private ComboBox cbMode;
        private ComboBox cbFan;
        /// <summary>
        /// The range 0 to 255 lets StoreValues cast the value to a byte without overflow.
        /// </summary>
        private NumericUpDown numTemperature;
        private Label lbCurrent;
        private Button btnRead;
        private Button btnTest;

        /// <summary>
        /// 测试的回路
        /// </summary>
        public HVACFunction HVACFunctionTmp { get; set; }

        public UserHVACTestControl(HVAC temp)
        {
            HVACTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (HVACFunctionTmp == null) return;
            // The lists are rebuilt first, so they follow the current terminal choices before the
            // values are shown.
            SetModeItems();
            SetFanItems();
            isLoad = true;
            chbPower.Checked = HVACFunctionTmp.ACPower == 1;
            // Clamped, because setting a NumericUpDown value outside its range throws.
            numTemperature.Value = Math.Max(numTemperature.Minimum, Math.Min(numTemperature.Maximum, HVACFunctionTmp.ACSetTemperature));
            lbCurrent.Text = HVACFunctionTmp.myHVACOperationAndHeatingProtect.CurrentTemperature.ToString();
            isLoad = false;
        }

        /// <summary>
        /// 模式列表：终端提供的模式（ModeChoose 中为 1 的项）
        /// </summary>
        public void SetModeItems()
        {
            FillItems(cbMode, HVACFunctionTmp == null ? null : HVACFunctionTmp.ModeChoose, HVACFunctionTmp == null ? (byte)0 : HVACFunctionTmp.ACMode);
        }

        /// <summary>
        /// 风速列表：终端提供的风速（FanSpeedChoose 中为 1 的项）
        /// </summary>
        public void SetFanItems()
        {
            FillItems(cbFan, HVACFunctionTmp == null ? null : HVACFunctionTmp.FanSpeedChoose, HVACFunctionTmp == null ? (byte)0 : HVACFunctionTmp.ACFanSpeed);
        }

        /// <summary>
        /// Each item's text is its index in the choice list, and only entries equal to 1 become
        /// items. For example, ModeChoose [0, 1, 1, 0] with ACMode 2 gives items "1" and "2", with
        /// "2" selected.
        /// </summary>
        private void FillItems(ComboBox cb, System.Collections.ObjectModel.ObservableCollection<byte> choose, byte current)
        {
            isLoad = true;
            cb.Items.Clear();
            if (choose != null)
            {
                for (int i = 0; i < choose.Count; i++)
                {
                    if (choose[i] != 1) continue;
                    cb.Items.Add(i.ToString());
                    // Selects the item matching the channel's current value.
                    if (i == current) cb.SelectedIndex = cb.Items.Count - 1;
                }
            }
            // When the current value is not offered, as with ACMode 0 above, the first item is
            // selected instead.
            if (cb.SelectedIndex < 0 && cb.Items.Count > 0) cb.SelectedIndex = 0;
            isLoad = false;
        }

        /// <summary>
        /// Called from every control's change event, so the channel always holds the values shown.
        /// </summary>
        private void StoreValues()
        {
            if (isLoad || HVACFunctionTmp == null) return;
            HVACFunctionTmp.ACPower = (byte)(chbPower.Checked ? 1 : 0);
            // The item text is the choice index, so it converts straight back to the mode byte.
            if (cbMode.SelectedItem != null) HVACFunctionTmp.ACMode = Convert.ToByte(cbMode.SelectedItem);
            if (cbFan.SelectedItem != null) HVACFunctionTmp.ACFanSpeed = Convert.ToByte(cbFan.SelectedItem);
            HVACFunctionTmp.ACSetTemperature = (byte)numTemperature.Value;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (HVACFunctionTmp == null || HVACTmp == null) return;
            // The result of the read is not checked; ShowInfo runs either way.
            HVACFunctionTmp.ReadCurrentStatus(HVACTmp);
            ShowInfo();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            if (HVACFunctionTmp == null || HVACTmp == null) return;
            // The shown values are copied into the channel again right before sending, so what is
            // sent matches the screen.
            StoreValues();
            HVACFunctionTmp.SaveCurrentStatus(HVACTmp);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            chbPower = new CheckBox { Text = "ON", Location = new Point(12, 14), AutoSize = true, Name = "chbPower" };
            chbPower.CheckedChanged += (s, e) => StoreValues();
            this.Controls.Add(chbPower);
            this.Controls.Add(new Label { Text = "Mode", Location = new Point(92, 15), AutoSize = true });
            cbMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(142, 12), Size = new Size(60, 21), Name = "cbMode" };
            cbMode.SelectedIndexChanged += (s, e) => StoreValues();
            this.Controls.Add(cbMode);
            this.Controls.Add(new Label { Text = "Fan", Location = new Point(222, 15), AutoSize = true });
            cbFan = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(262, 12), Size = new Size(60, 21), Name = "cbFan" };
            cbFan.SelectedIndexChanged += (s, e) => StoreValues();
            this.Controls.Add(cbFan);
            this.Controls.Add(new Label { Text = "Temperature", Location = new Point(12, 47), AutoSize = true });
            numTemperature = new NumericUpDown { Location = new Point(102, 44), Size = new Size(60, 21), Minimum = 0, Maximum = 255, Name = "numTemperature" };
            numTemperature.ValueChanged += (s, e) => StoreValues();
            this.Controls.Add(numTemperature);
            this.Controls.Add(new Label { Text = "Current", Location = new Point(182, 47), AutoSize = true });
            lbCurrent = new Label { Location = new Point(242, 47), AutoSize = true, Name = "lbCurrent" };
            this.Controls.Add(lbCurrent);
            btnRead = new Button { Text = "Read", Location = new Point(342, 10), Size = new Size(80, 25), Name = "btnRead" };
            btnRead.Click += btnRead_Click;
            this.Controls.Add(btnRead);
            btnTest = new Button { Text = "Test", Location = new Point(342, 42), Size = new Size(80, 25), Name = "btnTest" };
            btnTest.Click += btnTest_Click;
            this.Controls.Add(btnTest);
            this.BackColor = Color.White;
            this.Name = "UserHVACTestControl";
            this.Size = new Size(440, 80);
            this.ResumeLayout(false);
        }
    }
}
