/*
 * The dialog of the target grid's "more parameters" menu: the focused target's extended
 * parameter bytes as decimal numbers separated by spaces. OK reads them back (each 0 to 255),
 * reports them through ChooseParamChnage and closes; the grid puts them on every selected target.
 * A value that is not a byte keeps the dialog open. Cancel closes without a report.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmMoreParamsSetting : Form
    {
        public delegate void ParamChangeDelegate(ObservableCollection<byte> values);
        /// <summary>
        /// Raised once per accepted OK with the parsed bytes in the order they were typed; blank
        /// text gives an empty collection.
        /// </summary>
        public event ParamChangeDelegate ChooseParamChnage;

        private TextBox txtParams;
        private Button btnSure;
        private Button btnCancel;

        public FrmMoreParamsSetting(ControlTargets target)
        {
            InitializeComponent();
            // A null target or a null ExtendParams leaves the box empty; the bytes {1, 20, 255}
            // show as "1 20 255".
            if (target != null && target.ExtendParams != null)
                txtParams.Text = string.Join(" ", target.ExtendParams.Select(p => p.ToString()));
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            ObservableCollection<byte> values = new ObservableCollection<byte>();
            // Spaces and commas both separate values, and empty pieces are dropped, so "1, 2,,3"
            // yields 1, 2 and 3.
            foreach (string item in txtParams.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                byte value;
                // byte.TryParse refuses "-1", "256" or "0x10"; the first such item focuses the box
                // and returns, dropping the values read so far without raising the event.
                if (!byte.TryParse(item, out value))
                {
                    txtParams.Focus();
                    return;
                }
                values.Add(value);
            }
            if (ChooseParamChnage != null) ChooseParamChnage(values);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising ChooseParamChnage, so nothing is reported.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtParams = new TextBox();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // txtParams
            // 
            this.txtParams.Location = new Point(12, 12);
            this.txtParams.Name = "txtParams";
            this.txtParams.Size = new Size(300, 21);
            // 
            // btnSure
            // 
            this.btnSure.Location = new Point(132, 44);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(85, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(227, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmMoreParamsSetting
            // 
            this.ClientSize = new Size(324, 82);
            this.Controls.Add(this.txtParams);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMoreParamsSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
