/*
 * Whether the backlight channel of a panel stays lit in standby, and after how many seconds it
 * goes to standby (PanelBasic.BackChannellightDelayInfo: [0] on/off, [1] delay). A change marks
 * isSaveBackChannellightDelayInfo.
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
    /// 背光通道待机显示
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelBackChannelStandbyDisplay : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// True while ShowInfo fills the controls; the CheckedChanged and ValueChanged events
        /// raised by those assignments then return early instead of writing back and setting the
        /// save flag.
        /// </summary>
        private bool isLoad;

        private CheckBox chbDisplay;
        private Label lbDelay;
        private NumericUpDown numDelay;

        public UserPanelBackChannelStandbyDisplay(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Pads the list with zeros so that indexes 0 and 1 exist; an empty list becomes {0, 0}
            // and shows as unchecked with a delay of 0. The padding alone does not set the save
            // flag.
            while (PanelBasicTmp.BackChannellightDelayInfo.Count < 2)
                PanelBasicTmp.BackChannellightDelayInfo.Add(0);
            chbDisplay.Checked = PanelBasicTmp.BackChannellightDelayInfo[0] == 1;
            numDelay.Value = PanelBasicTmp.BackChannellightDelayInfo[1];
            isLoad = false;
        }

        /// <summary>
        /// Shared by both controls: whichever one changed, both entries are rewritten from the
        /// current control values; the numeric box is limited to 0 to 255, so the byte cast cannot
        /// overflow.
        /// </summary>
        private void Value_Changed(object sender, EventArgs e)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.BackChannellightDelayInfo[0] = (byte)(chbDisplay.Checked ? 1 : 0);
            PanelBasicTmp.BackChannellightDelayInfo[1] = (byte)numDelay.Value;
            PanelBasicTmp.isSaveBackChannellightDelayInfo = true;
        }

        private void InitializeComponent()
        {
            this.chbDisplay = new CheckBox();
            this.lbDelay = new Label();
            this.numDelay = new NumericUpDown();
            ((ISupportInitialize)this.numDelay).BeginInit();
            this.SuspendLayout();
            //
            // chbDisplay
            //
            this.chbDisplay.AutoSize = true;
            this.chbDisplay.Location = new Point(12, 12);
            this.chbDisplay.Name = "chbDisplay";
            this.chbDisplay.Text = "Backlight channel on in standby";
            this.chbDisplay.CheckedChanged += new EventHandler(this.Value_Changed);
            //
            // lbDelay
            //
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new Point(12, 45);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Text = "Delay (s)";
            //
            // numDelay
            //
            this.numDelay.Location = new Point(200, 42);
            this.numDelay.Maximum = 255;
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new Size(60, 21);
            this.numDelay.ValueChanged += new EventHandler(this.Value_Changed);
            //
            // UserPanelBackChannelStandbyDisplay
            //
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.lbDelay);
            this.Controls.Add(this.chbDisplay);
            this.Name = "UserPanelBackChannelStandbyDisplay";
            this.Size = new Size(530, 76);
            ((ISupportInitialize)this.numDelay).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
