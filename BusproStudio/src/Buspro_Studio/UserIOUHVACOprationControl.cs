/*
 * The operation panel of the fan-coil page, which the page's combination-ways link switches to in
 * place of its tab window: for the channel chosen in its list, the relay states restored after the
 * cool mode (six bytes) and the interval of reading the temperature, in fields that store the
 * values on the channel and mark them to be written. Back returns to the tab window.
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
    /// Panel that edits one HVACFunction at a time: the channel combo's position is used directly
    /// as the index into HVACTmp.myHVACFunction.
    /// </summary>
    [ToolboxItem(false)]
    public class UserIOUHVACOprationControl : CustomUserControl
    {
        private HVAC HVACTmp;
        private Control BackControl;
        /// <summary>
        /// True while ShowInfo or ShowFunction fill the controls, so their change handlers neither
        /// write the shown values back nor set save flags.
        /// </summary>
        private bool isLoad = false;
        private ComboBox cbChannel;
        /// <summary>
        /// One field per restore byte; field i reads and writes HVACOperationRelayRestore[i].
        /// </summary>
        private NumericUpDown[] numRestore = new NumericUpDown[6];
        private NumericUpDown numInterval;
        private LinkLabel lbBack;

        public UserIOUHVACOprationControl(HVAC temp, Control back)
        {
            HVACTmp = temp;
            BackControl = back;
            InitializeComponent();
        }

        private HVACFunction CurrentFunction
        {
            get
            {
                // Null when there is no HVAC, no selection, or the combo index lies past the list,
                // and every handler then does nothing.
                if (HVACTmp == null || cbChannel.SelectedIndex < 0 || cbChannel.SelectedIndex >= HVACTmp.myHVACFunction.Count) return null;
                return HVACTmp.myHVACFunction[cbChannel.SelectedIndex];
            }
        }

        public void ShowInfo()
        {
            if (HVACTmp == null) return;
            isLoad = true;
            // Keeps the selection across a refresh: index 2 stays only if at least three channels
            // remain, otherwise the first channel is picked.
            int index = cbChannel.SelectedIndex;
            cbChannel.Items.Clear();
            foreach (HVACFunction function in HVACTmp.myHVACFunction)
                cbChannel.Items.Add(function.LoopID + " " + function.Name);
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = index >= 0 && index < cbChannel.Items.Count ? index : 0;
            // Setting SelectedIndex above was skipped by the combo handler because of isLoad, so
            // the fields are filled here explicitly.
            isLoad = false;
            ShowFunction();
        }

        private void ShowFunction()
        {
            HVACFunction function = CurrentFunction;
            if (function == null) return;
            isLoad = true;
            for (int i = 0; i < numRestore.Length; i++)
                numRestore[i].Value = i < function.HVACOperationRelayRestore.Count ? function.HVACOperationRelayRestore[i] : 0;
            numInterval.Value = function.HVACOperationReadTemperatureInterval;
            isLoad = false;
        }

        /// <summary>
        /// Builds the controls in code. A restore field first pads the list with zeros up to six
        /// entries so its index exists, then stores its byte and sets isSaveCoolModeRelayRestore.
        /// The interval field stores its byte and sets isSaveProtectionInterval. Back shows
        /// BackControl and hides this panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(112, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowFunction(); };
            this.Controls.Add(cbChannel);
            this.Controls.Add(new Label { Text = "Relay restore", Location = new Point(12, 47), AutoSize = true });
            for (int i = 0; i < numRestore.Length; i++)
            {
                int index = i;
                numRestore[i] = new NumericUpDown { Location = new Point(112 + i * 66, 44), Size = new Size(60, 21), Maximum = 255, Name = "numRestore" + (i + 1) };
                numRestore[i].ValueChanged += (s, e) =>
                {
                    HVACFunction function = CurrentFunction;
                    if (isLoad || function == null) return;
                    while (function.HVACOperationRelayRestore.Count < numRestore.Length) function.HVACOperationRelayRestore.Add(0);
                    function.HVACOperationRelayRestore[index] = (byte)numRestore[index].Value;
                    function.isSaveCoolModeRelayRestore = true;
                };
                this.Controls.Add(numRestore[i]);
            }
            this.Controls.Add(new Label { Text = "Interval", Location = new Point(12, 79), AutoSize = true });
            numInterval = new NumericUpDown { Location = new Point(112, 76), Size = new Size(60, 21), Maximum = 255, Name = "numInterval" };
            numInterval.ValueChanged += (s, e) =>
            {
                if (isLoad || CurrentFunction == null) return;
                CurrentFunction.HVACOperationReadTemperatureInterval = (byte)numInterval.Value;
                CurrentFunction.isSaveProtectionInterval = true;
            };
            this.Controls.Add(numInterval);
            lbBack = new LinkLabel { Text = "Back", Location = new Point(12, 112), AutoSize = true, Name = "lbBack" };
            lbBack.LinkClicked += (s, e) =>
            {
                if (BackControl != null) BackControl.Visible = true;
                this.Visible = false;
            };
            this.Controls.Add(lbBack);
            this.BackColor = Color.White;
            this.Name = "UserIOUHVACOprationControl";
            this.Size = new Size(520, 140);
            this.ResumeLayout(false);
        }
    }
}
