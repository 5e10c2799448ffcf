/*
 * The colour-value dialog the scene light grid opens on a multi-channel colour cell: one number
 * box (0-255) per channel of the cell's kind (0 RGBWAF, 1 RGBW, 2 RGBCW, 3 XY), filled from the
 * cell's "v1,v2,..." text. OK raises SelectedEven with the text "row,v1,v2,..." as sender, which
 * the grid splits back into the row and the channel values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmRGBWAF : Form
    {
        public event EventHandler SelectedEven;

        /// <summary>
        /// Sent back as the first field of the result text, so the grid knows which row to update.
        /// </summary>
        private readonly int RowIndex;
        private readonly NumericUpDown[] numValues;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Any type other than 1, 2 or 3 falls to the six-channel RGBWAF layout.
        /// </summary>
        public FrmRGBWAF(string strColor, int rowIndex, byte type)
        {
            RowIndex = rowIndex;
            string[] names;
            switch (type)
            {
                case 1: names = new[] { "R", "G", "B", "W" }; break;
                case 2: names = new[] { "R", "G", "B", "C", "W" }; break;
                case 3: names = new[] { "X", "Y" }; break;
                default: names = new[] { "R", "G", "B", "W", "A", "F" }; break;
            }
            // A null colour is treated as empty; splitting it gives one empty value, which fails
            // to parse, so every box stays at 0.
            string[] values = (strColor ?? "").Split(',');
            numValues = new NumericUpDown[names.Length];
            SuspendLayout();
            for (int i = 0; i < names.Length; i++)
            {
                Label label = new Label { Text = names[i], Location = new Point(16, 16 + i * 32), Size = new Size(32, 24), TextAlign = ContentAlignment.MiddleLeft };
                NumericUpDown num = new NumericUpDown { Minimum = 0, Maximum = 255, Location = new Point(56, 16 + i * 32), Size = new Size(120, 24) };
                byte v;
                // A value that is missing, not a number or outside 0-255 leaves its box at 0;
                // values beyond the channel count are ignored, so "10,20,30" with type 3 gives
                // X=10, Y=20.
                if (i < values.Length && byte.TryParse(values[i].Trim(), out v)) num.Value = v;
                numValues[i] = num;
                Controls.Add(label);
                Controls.Add(num);
            }
            // Rows sit 32 px apart from y=16; with four channels the buttons go at 24+4*32 = 152
            // and the client height is 196.
            int top = 24 + names.Length * 32;
            // With DialogResult set, a modal dialog closes after the Click handler has run.
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(16, top), Size = new Size(76, 28) };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(100, top), Size = new Size(76, 28) };
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(192, top + 44);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRGBWAF";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // For row 3 with R=10, G=20, B=30, W=40 the text is "3,10,20,30,40"; the box values
            // are whole numbers because no decimal places are set.
            string strColor = RowIndex.ToString();
            foreach (NumericUpDown num in numValues)
                strColor += "," + ((int)num.Value).ToString();
            // The sender is this string, not the form, so handlers must cast it to string.
            if (SelectedEven != null) SelectedEven(strColor, EventArgs.Empty);
        }
    }
}
