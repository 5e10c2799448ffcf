/*
 * The standby brightness of a metal panel with a decorative light and a screen: of the backlight,
 * the decorative light and the screen, 0 to 100 each; a change marks isSaveStandbySetting.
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
    /// 待机亮度
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelStandbyForeSatin : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// Set during ShowInfo so that loading the three boxes does not write back or mark
        /// isSaveStandbySetting.
        /// </summary>
        private bool isLoad;

        private Label lbBackLight;
        private NumericUpDown numBackLight;
        private Label lbDecorativeLight;
        private NumericUpDown numDecorativeLight;
        private Label lbScreen;
        private NumericUpDown numScreen;

        public UserPanelStandbyForeSatin(MatalMultiFunction temp)
        {
            MatalMultiFunctionTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            isLoad = true;
            // Each stored byte is clamped into its box's range, here 0 to 100, before display,
            // because a Value outside Minimum and Maximum throws; a stored 180 shows as 100.
            numBackLight.Value = Math.Min(numBackLight.Maximum, Math.Max(numBackLight.Minimum, MatalMultiFunctionTmp.StandbyBackLightBrightness));
            numDecorativeLight.Value = Math.Min(numDecorativeLight.Maximum, Math.Max(numDecorativeLight.Minimum, MatalMultiFunctionTmp.StandbyDecorativeLightBrightness));
            numScreen.Value = Math.Min(numScreen.Maximum, Math.Max(numScreen.Minimum, MatalMultiFunctionTmp.StandbyScreenBrightness));
            isLoad = false;
        }

        /// <summary>
        /// Each handler writes only its own value, so a clamped value in another box keeps its
        /// stored byte until that box is edited.
        /// </summary>
        private void numBackLight_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.StandbyBackLightBrightness = (byte)numBackLight.Value;
            // One flag covers all three brightness values, and any of the three handlers sets it.
            MatalMultiFunctionTmp.isSaveStandbySetting = true;
        }

        private void numDecorativeLight_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.StandbyDecorativeLightBrightness = (byte)numDecorativeLight.Value;
            MatalMultiFunctionTmp.isSaveStandbySetting = true;
        }

        private void numScreen_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            MatalMultiFunctionTmp.StandbyScreenBrightness = (byte)numScreen.Value;
            MatalMultiFunctionTmp.isSaveStandbySetting = true;
        }

        /// <summary>
        /// The ranges are set before the ValueChanged handlers are attached, and all three boxes
        /// start at 0 until ShowInfo loads them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbBackLight = new Label();
            this.numBackLight = new NumericUpDown();
            this.lbDecorativeLight = new Label();
            this.numDecorativeLight = new NumericUpDown();
            this.lbScreen = new Label();
            this.numScreen = new NumericUpDown();
            this.SuspendLayout();
            //
            // lbBackLight
            //
            this.lbBackLight.AutoSize = true;
            this.lbBackLight.Location = new Point(12, 15);
            this.lbBackLight.Name = "lbBackLight";
            this.lbBackLight.Text = "Backlight (%)";
            //
            // numBackLight
            //
            this.numBackLight.Location = new Point(200, 12);
            this.numBackLight.Name = "numBackLight";
            this.numBackLight.Minimum = 0;
            this.numBackLight.Maximum = 100;
            this.numBackLight.Size = new Size(80, 21);
            this.numBackLight.ValueChanged += new EventHandler(this.numBackLight_ValueChanged);
            //
            // lbDecorativeLight
            //
            this.lbDecorativeLight.AutoSize = true;
            this.lbDecorativeLight.Location = new Point(12, 45);
            this.lbDecorativeLight.Name = "lbDecorativeLight";
            this.lbDecorativeLight.Text = "Decorative light (%)";
            //
            // numDecorativeLight
            //
            this.numDecorativeLight.Location = new Point(200, 42);
            this.numDecorativeLight.Name = "numDecorativeLight";
            this.numDecorativeLight.Minimum = 0;
            this.numDecorativeLight.Maximum = 100;
            this.numDecorativeLight.Size = new Size(80, 21);
            this.numDecorativeLight.ValueChanged += new EventHandler(this.numDecorativeLight_ValueChanged);
            //
            // lbScreen
            //
            this.lbScreen.AutoSize = true;
            this.lbScreen.Location = new Point(12, 75);
            this.lbScreen.Name = "lbScreen";
            this.lbScreen.Text = "Screen (%)";
            //
            // numScreen
            //
            this.numScreen.Location = new Point(200, 72);
            this.numScreen.Name = "numScreen";
            this.numScreen.Minimum = 0;
            this.numScreen.Maximum = 100;
            this.numScreen.Size = new Size(80, 21);
            this.numScreen.ValueChanged += new EventHandler(this.numScreen_ValueChanged);
            //
            // UserPanelStandbyForeSatin
            //
            this.Controls.Add(this.numBackLight);
            this.Controls.Add(this.lbBackLight);
            this.Controls.Add(this.numDecorativeLight);
            this.Controls.Add(this.lbDecorativeLight);
            this.Controls.Add(this.numScreen);
            this.Controls.Add(this.lbScreen);
            this.Name = "UserPanelStandbyForeSatin";
            this.Size = new Size(530, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
