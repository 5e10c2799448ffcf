/*
 * The relay-test panel of the fan-coil page: the three relays of the channel chosen in its list,
 * one check box each. Read fetches the relay states from the device; ticking a box sends the new
 * states at once.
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
    public class UserHVACRelayTest : CustomUserControl
    {
        private HVAC HVACTmp;
        private bool isLoad = false;
        private ComboBox cbChannel;
        /// <summary>
        /// Three boxes, one per relay. Box i stands for entry i of RelayTestStatus.
        /// </summary>
        private CheckBox[] chbRelay = new CheckBox[3];
        private Button btnRead;

        public UserHVACRelayTest(HVAC temp)
        {
            HVACTmp = temp;
            InitializeComponent();
        }

        private HVACFunction CurrentFunction
        {
            get
            {
                // The list index maps to myHVACFunction because ShowInfo fills the list in that
                // order. It gives null when there is no valid selection.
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
            ShowRelays();
        }

        private void ShowRelays()
        {
            HVACFunction function = CurrentFunction;
            // With no channel the boxes keep their previous state.
            if (function == null) return;
            isLoad = true;
            for (int i = 0; i < chbRelay.Length; i++)
                chbRelay[i].Checked = i < function.RelayTestStatus.Count && function.RelayTestStatus[i] == 1;
            isLoad = false;
        }

        private void chbRelay_CheckedChanged(object sender, EventArgs e)
        {
            HVACFunction function = CurrentFunction;
            // isLoad stops the ticks set by ShowRelays from being sent back to the device.
            if (isLoad || function == null) return;
            while (function.RelayTestStatus.Count < chbRelay.Length) function.RelayTestStatus.Add(0);
            for (int i = 0; i < chbRelay.Length; i++)
                function.RelayTestStatus[i] = (byte)(chbRelay[i].Checked ? 1 : 0);
            function.SaveHVACRelayStatus(HVACTmp);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            HVACFunction function = CurrentFunction;
            if (function == null) return;
            // The boxes are refreshed only when the read reports success.
            if (function.ReadHVACRelayStatus(HVACTmp)) ShowRelays();
        }

        /// <summary>
        /// All three boxes share chbRelay_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(92, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowRelays(); };
            this.Controls.Add(cbChannel);
            for (int i = 0; i < chbRelay.Length; i++)
            {
                chbRelay[i] = new CheckBox { Text = "Relay " + (i + 1), Location = new Point(12 + i * 90, 46), AutoSize = true, Name = "chbRelay" + (i + 1) };
                chbRelay[i].CheckedChanged += chbRelay_CheckedChanged;
                this.Controls.Add(chbRelay[i]);
            }
            btnRead = new Button { Text = "Read", Location = new Point(272, 10), Size = new Size(80, 25), Name = "btnRead" };
            btnRead.Click += btnRead_Click;
            this.Controls.Add(btnRead);
            this.BackColor = Color.White;
            this.Name = "UserHVACRelayTest";
            this.Size = new Size(380, 80);
            this.ResumeLayout(false);
        }
    }
}
