/*
 * The step dialog of the target grid's "modify selected parameters" menu: a step value and a
 * direction. OK reports both through ChooseParamChnage and closes; the grid then steps each
 * selected target from the one before it. Cancel closes without a report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmIncreaseOrDecrease : Form
    {
        /// <summary>
        /// 递增或递减
        /// </summary>
        public enum IncreaseOrDecrease
        {
            Increase,
            Decrease
        }

        /// <summary>
        /// Receives the step value and the chosen direction.
        /// </summary>
        public delegate void ParamChangeDelegate(int iValue, IncreaseOrDecrease way);
        public event ParamChangeDelegate ChooseParamChnage;

        private NumericUpDown numStep;
        private RadioButton rbIncrease;
        private RadioButton rbDecrease;
        private Button btnSure;
        private Button btnCancel;

        public FrmIncreaseOrDecrease()
        {
            InitializeComponent();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Decrease only when its radio button is checked; otherwise Increase, which is checked
            // by default.
            IncreaseOrDecrease way = rbDecrease.Checked ? IncreaseOrDecrease.Decrease : IncreaseOrDecrease.Increase;
            // The step ranges from 0 to 255 and starts at 1, so OK with the defaults reports (1,
            // Increase). The event is raised only if subscribed, and the dialog closes either way.
            if (ChooseParamChnage != null) ChooseParamChnage((int)numStep.Value, way);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising ChooseParamChnage.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.numStep = new NumericUpDown();
            this.rbIncrease = new RadioButton();
            this.rbDecrease = new RadioButton();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            this.SuspendLayout();
            // 
            // numStep
            // 
            this.numStep.Location = new Point(12, 12);
            this.numStep.Maximum = 255;
            this.numStep.Name = "numStep";
            this.numStep.Size = new Size(200, 21);
            this.numStep.Value = 1;
            // 
            // rbIncrease
            // 
            this.rbIncrease.Checked = true;
            this.rbIncrease.Location = new Point(12, 42);
            this.rbIncrease.Name = "rbIncrease";
            this.rbIncrease.Size = new Size(95, 22);
            this.rbIncrease.Text = "+";
            // 
            // rbDecrease
            // 
            this.rbDecrease.Location = new Point(117, 42);
            this.rbDecrease.Name = "rbDecrease";
            this.rbDecrease.Size = new Size(95, 22);
            this.rbDecrease.Text = "-";
            // 
            // btnSure
            // 
            this.btnSure.Location = new Point(12, 74);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(95, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(117, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmIncreaseOrDecrease
            // 
            this.ClientSize = new Size(224, 112);
            this.Controls.Add(this.numStep);
            this.Controls.Add(this.rbIncrease);
            this.Controls.Add(this.rbDecrease);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIncreaseOrDecrease";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
