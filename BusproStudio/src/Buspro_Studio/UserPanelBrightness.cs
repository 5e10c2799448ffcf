/*
 * The brightness setting of a wall panel (and of the panel part of a dry-contact module): the
 * backlight level, 0 to 100, kept in PanelBasic.BackBrightness. A change marks it with
 * isSavePanelBrightness so that the next write sends it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserPanelBrightness : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Blocks the handlers while values are loaded or mirrored between the two controls.
        /// </summary>
        private bool isLoad;

        private Label lbBrightness;
        private TrackBar tbBrightness;
        private NumericUpDown numBrightness;

        public UserPanelBrightness(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Clamps to 100 because the track bar and the numeric box both have a maximum of 100
            // and reject larger values; a stored 150 shows as 100, while BackBrightness itself is
            // left at 150.
            int value = Math.Min((int)PanelBasicTmp.BackBrightness, 100);
            tbBrightness.Value = value;
            numBrightness.Value = value;
            isLoad = false;
        }

        /// <summary>
        /// Keeps the two controls in step: dragging the bar to 40 calls this with 40, setting
        /// numBrightness.Value raises its ValueChanged, and that nested call returns at once
        /// because isLoad is true; only then are BackBrightness and the save flag written.
        /// </summary>
        private void SetBrightness(int value)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            isLoad = true;
            tbBrightness.Value = value;
            numBrightness.Value = value;
            isLoad = false;
            PanelBasicTmp.BackBrightness = (byte)value;
            PanelBasicTmp.isSavePanelBrightness = true;
        }

        private void tbBrightness_ValueChanged(object sender, EventArgs e)
        {
            SetBrightness(tbBrightness.Value);
        }

        private void numBrightness_ValueChanged(object sender, EventArgs e)
        {
            SetBrightness((int)numBrightness.Value);
        }

        private void InitializeComponent()
        {
            this.lbBrightness = new Label();
            this.tbBrightness = new TrackBar();
            this.numBrightness = new NumericUpDown();
            ((ISupportInitialize)(this.tbBrightness)).BeginInit();
            ((ISupportInitialize)(this.numBrightness)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBrightness
            // 
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.Location = new Point(12, 14);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Text = "Backlight (%)";
            // 
            // tbBrightness
            // 
            this.tbBrightness.Location = new Point(140, 8);
            this.tbBrightness.Maximum = 100;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.Size = new Size(300, 45);
            this.tbBrightness.TickFrequency = 10;
            this.tbBrightness.ValueChanged += new EventHandler(this.tbBrightness_ValueChanged);
            // 
            // numBrightness
            // 
            this.numBrightness.Location = new Point(450, 12);
            this.numBrightness.Maximum = 100;
            this.numBrightness.Name = "numBrightness";
            this.numBrightness.Size = new Size(60, 21);
            this.numBrightness.ValueChanged += new EventHandler(this.numBrightness_ValueChanged);
            // 
            // UserPanelBrightness
            // 
            this.Controls.Add(this.numBrightness);
            this.Controls.Add(this.tbBrightness);
            this.Controls.Add(this.lbBrightness);
            this.Name = "UserPanelBrightness";
            this.Size = new Size(530, 50);
            ((ISupportInitialize)(this.tbBrightness)).EndInit();
            ((ISupportInitialize)(this.numBrightness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
