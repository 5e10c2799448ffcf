/*
 * The terminal panel of the fan-coil page: for the channel chosen in its list, which fan speeds
 * (five) and which modes (six) the terminal offers, one check box each, and the temperature unit.
 * A change stores the choice on the channel and raises FanChangeEvent or ModeChangeEvent, so that
 * the test panel rebuilds its choices.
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
    public class UserHVACTerminalSetting : CustomUserControl
    {
        private HVAC HVACTmp;
        private bool isLoad = false;
        private ComboBox cbChannel;
        /// <summary>
        /// Five fan-speed boxes; box i stands for entry i of FanSpeedChoose.
        /// </summary>
        private CheckBox[] chbFan = new CheckBox[5];
        /// <summary>
        /// Six mode boxes; box i stands for entry i of ModeChoose.
        /// </summary>
        private CheckBox[] chbMode = new CheckBox[6];
        private ComboBox cbUnit;

        /// <summary>
        /// Raised after a mode box changes. Subscribers rebuild their lists from ModeChoose.
        /// </summary>
        public event EventHandler ModeChangeEvent;
        public event EventHandler FanChangeEvent;

        public UserHVACTerminalSetting(HVAC temp)
        {
            HVACTmp = temp;
            InitializeComponent();
        }

        private HVACFunction CurrentFunction
        {
            get
            {
                if (HVACTmp == null || cbChannel.SelectedIndex < 0 || cbChannel.SelectedIndex >= HVACTmp.myHVACFunction.Count) return null;
                return HVACTmp.myHVACFunction[cbChannel.SelectedIndex];
            }
        }

        public void ShowInfo()
        {
            if (HVACTmp == null) return;
            isLoad = true;
            // The old channel is kept if it is still in range, otherwise the first one is chosen.
            int index = cbChannel.SelectedIndex;
            cbChannel.Items.Clear();
            foreach (HVACFunction function in HVACTmp.myHVACFunction)
                cbChannel.Items.Add(function.LoopID + " " + function.Name);
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = index >= 0 && index < cbChannel.Items.Count ? index : 0;
            isLoad = false;
            ShowFunction();
        }

        private void ShowFunction()
        {
            HVACFunction function = CurrentFunction;
            if (function == null) return;
            isLoad = true;
            for (int i = 0; i < chbFan.Length; i++)
                chbFan[i].Checked = i < function.FanSpeedChoose.Count && function.FanSpeedChoose[i] == 1;
            for (int i = 0; i < chbMode.Length; i++)
                chbMode[i].Checked = i < function.ModeChoose.Count && function.ModeChoose[i] == 1;
            // TemperatureType 1 selects the second unit, °F. Any other value shows °C.
            cbUnit.SelectedIndex = function.TemperatureType == 1 ? 1 : 0;
            isLoad = false;
        }

        /// <summary>
        /// Pads the list with zeros up to count, then sets entry index to 1 or 0. For example, a
        /// two-entry list and index 4 become five entries with only entry 4 changed.
        /// </summary>
        private static void SetChoice(System.Collections.ObjectModel.ObservableCollection<byte> list, int index, bool value, int count)
        {
            while (list.Count < count) list.Add(0);
            list[index] = (byte)(value ? 1 : 0);
        }

        /// <summary>
        /// Each handler captures its own copy of the loop index, so it updates the right entry. Fan
        /// and mode changes flag isSaveSpeedAndModeChoose and raise their event. The unit stores
        /// its selected index as TemperatureType and flags isSaveTemperatureType.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(92, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowFunction(); };
            this.Controls.Add(cbChannel);
            this.Controls.Add(new Label { Text = "Fan", Location = new Point(12, 47), AutoSize = true });
            for (int i = 0; i < chbFan.Length; i++)
            {
                int index = i;
                chbFan[i] = new CheckBox { Text = (i + 1).ToString(), Location = new Point(92 + i * 60, 44), AutoSize = true, Name = "chbFan" + (i + 1) };
                chbFan[i].CheckedChanged += (s, e) =>
                {
                    if (isLoad || CurrentFunction == null) return;
                    SetChoice(CurrentFunction.FanSpeedChoose, index, chbFan[index].Checked, chbFan.Length);
                    CurrentFunction.isSaveSpeedAndModeChoose = true;
                    if (FanChangeEvent != null) FanChangeEvent(this, EventArgs.Empty);
                };
                this.Controls.Add(chbFan[i]);
            }
            this.Controls.Add(new Label { Text = "Mode", Location = new Point(12, 77), AutoSize = true });
            for (int i = 0; i < chbMode.Length; i++)
            {
                int index = i;
                chbMode[i] = new CheckBox { Text = (i + 1).ToString(), Location = new Point(92 + i * 60, 74), AutoSize = true, Name = "chbMode" + (i + 1) };
                chbMode[i].CheckedChanged += (s, e) =>
                {
                    if (isLoad || CurrentFunction == null) return;
                    SetChoice(CurrentFunction.ModeChoose, index, chbMode[index].Checked, chbMode.Length);
                    CurrentFunction.isSaveSpeedAndModeChoose = true;
                    if (ModeChangeEvent != null) ModeChangeEvent(this, EventArgs.Empty);
                };
                this.Controls.Add(chbMode[i]);
            }
            this.Controls.Add(new Label { Text = "Unit", Location = new Point(12, 107), AutoSize = true });
            cbUnit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(92, 104), Size = new Size(80, 21), Name = "cbUnit" };
            cbUnit.Items.AddRange(new object[] { "°C", "°F" });
            cbUnit.SelectedIndexChanged += (s, e) =>
            {
                if (isLoad || CurrentFunction == null) return;
                CurrentFunction.TemperatureType = (byte)cbUnit.SelectedIndex;
                CurrentFunction.isSaveTemperatureType = true;
            };
            this.Controls.Add(cbUnit);
            this.BackColor = Color.White;
            this.Name = "UserHVACTerminalSetting";
            this.Size = new Size(480, 140);
            this.ResumeLayout(false);
        }
    }
}
