/*
 * The humidity of a metal panel: the compensation it adds to its own reading (raises
 * isSaveHumidityCompensation) and the humidity last read from it.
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
    /// 湿度补偿
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelHumidity : CustomUserControl
    {
        private ProjectStruct ProjectStructTmp;
        private MatalMultiFunction MatalMultiFunctionTmp;
        /// <summary>
        /// True only while ShowInfo copies the panel's values into the controls, so the change
        /// handler ignores those changes and does not mark the compensation for saving.
        /// </summary>
        private bool isLoad;

        private Label lbCompensation;
        private NumericUpDown numCompensation;
        private Label lbCurrent;
        private Label lbValueCurrent;

        public UserMetalPanelHumidity(ProjectStruct project, PanelBasic temp)
        {
            ProjectStructTmp = project;
            // With the "as" cast, a panel of any other type gives null, and then ShowInfo and the
            // change handler both return without doing anything.
            MatalMultiFunctionTmp = temp as MatalMultiFunction;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            isLoad = true;
            // Clamped to the box's range of 0 to 255 because NumericUpDown throws if Value is set
            // outside Minimum..Maximum.
            numCompensation.Value = Math.Min(numCompensation.Maximum, Math.Max(numCompensation.Minimum, MatalMultiFunctionTmp.HumidityCompensation));
            // A null reading shows as an empty label.
            lbValueCurrent.Text = MatalMultiFunctionTmp.CurrentHumidity ?? "";
            isLoad = false;
        }

        private void numCompensation_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || MatalMultiFunctionTmp == null)
                return;
            // The byte cast cannot overflow because the box never holds a value above 255.
            MatalMultiFunctionTmp.HumidityCompensation = (byte)numCompensation.Value;
            MatalMultiFunctionTmp.isSaveHumidityCompensation = true;
        }

        private void InitializeComponent()
        {
            this.lbCompensation = new Label();
            this.numCompensation = new NumericUpDown();
            this.lbCurrent = new Label();
            this.lbValueCurrent = new Label();
            this.SuspendLayout();
            //
            // lbCompensation
            //
            this.lbCompensation.AutoSize = true;
            this.lbCompensation.Location = new Point(12, 15);
            this.lbCompensation.Name = "lbCompensation";
            this.lbCompensation.Text = "Humidity compensation";
            //
            // numCompensation
            //
            this.numCompensation.Location = new Point(200, 12);
            this.numCompensation.Name = "numCompensation";
            this.numCompensation.Minimum = 0;
            this.numCompensation.Maximum = 255;
            this.numCompensation.Size = new Size(80, 21);
            this.numCompensation.ValueChanged += new EventHandler(this.numCompensation_ValueChanged);
            //
            // lbCurrent
            //
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new Point(12, 45);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Text = "Humidity";
            //
            // lbValueCurrent
            //
            this.lbValueCurrent.Location = new Point(200, 42);
            this.lbValueCurrent.Name = "lbValueCurrent";
            this.lbValueCurrent.AutoSize = true;
            //
            // UserMetalPanelHumidity
            //
            this.Controls.Add(this.numCompensation);
            this.Controls.Add(this.lbCompensation);
            this.Controls.Add(this.lbValueCurrent);
            this.Controls.Add(this.lbCurrent);
            this.Name = "UserMetalPanelHumidity";
            this.Size = new Size(530, 78);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
