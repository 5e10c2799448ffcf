/*
 * The dimming-curve dialog of the dimmer and dry-contact pages. It shows one of the device's
 * curves (myDimmingCurveSetting, chosen in the combo; the constructor's index picks the first one
 * shown) as a line and as a column of point values. A value edited in the grid is written into the
 * curve's CurveData, whose change notification marks the curve for saving.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The form edits the device's curves in place. There is no cancel, so edits stay after the
    /// form closes.
    /// </summary>
    public class FrmDimmingCurve : Form
    {
        private LightDeviceBasic LightDeviceBasicTmp;
        /// <summary>
        /// Set while the grid is filled or a cell is reset, so CellValueChanged returns at once.
        /// </summary>
        private bool isLoad;

        private ComboBox cbCurve;
        private DataGridView dgvPoint;
        private DataGridViewTextBoxColumn clPoint;
        private DataGridViewTextBoxColumn clValue;
        private Panel pnlCurve;

        public FrmDimmingCurve(LightDeviceBasic temp, int index)
        {
            LightDeviceBasicTmp = temp;
            InitializeComponent();
            foreach (DimmingCurveSetting curve in LightDeviceBasicTmp.myDimmingCurveSetting)
                cbCurve.Items.Add(curve.ID.ToString());
            // Setting SelectedIndex fires SelectedIndexChanged, which fills the grid. An index out
            // of range leaves nothing selected: the grid stays empty and only the frame is drawn
            // until a curve is picked.
            if (index >= 0 && index < cbCurve.Items.Count)
                cbCurve.SelectedIndex = index;
        }

        /// <summary>
        /// The combo items were added in list order, so the combo index is the list index. Returns
        /// null when nothing is selected.
        /// </summary>
        private DimmingCurveSetting CurrentCurve
        {
            get
            {
                if (cbCurve.SelectedIndex < 0 || cbCurve.SelectedIndex >= LightDeviceBasicTmp.myDimmingCurveSetting.Count)
                    return null;
                return LightDeviceBasicTmp.myDimmingCurveSetting[cbCurve.SelectedIndex];
            }
        }

        private void cbCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            isLoad = true;
            dgvPoint.Rows.Clear();
            DimmingCurveSetting curve = CurrentCurve;
            if (curve != null)
            {
                for (int i = 0; i < curve.CurveData.Count; i++)
                    dgvPoint.Rows.Add((i + 1).ToString(), curve.CurveData[i].ToString());
            }
            isLoad = false;
            pnlCurve.Invalidate();
        }

        private void dgvPoint_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DimmingCurveSetting curve = CurrentCurve;
            // Only user edits in the value column are handled, for a row that exists in the curve.
            if (isLoad || curve == null || e.RowIndex < 0 || e.RowIndex >= curve.CurveData.Count || e.ColumnIndex != clValue.Index)
                return;
            byte value;
            object cell = dgvPoint[e.ColumnIndex, e.RowIndex].Value;
            // Accepts only text that parses as 0–255. Anything else, such as "300" or an empty
            // cell, is put back to the stored value.
            if (cell != null && byte.TryParse(cell.ToString(), out value))
            {
                curve.CurveData[e.RowIndex] = value;
                pnlCurve.Invalidate();
            }
            else
            {
                isLoad = true;
                dgvPoint[e.ColumnIndex, e.RowIndex].Value = curve.CurveData[e.RowIndex].ToString();
                isLoad = false;
            }
        }

        private void pnlCurve_Paint(object sender, PaintEventArgs e)
        {
            DimmingCurveSetting curve = CurrentCurve;
            // The frame keeps a 10 px margin inside the panel.
            Rectangle r = new Rectangle(10, 10, pnlCurve.Width - 20, pnlCurve.Height - 20);
            e.Graphics.DrawRectangle(Pens.Gray, r);
            // DrawLines needs at least two points, so a shorter curve shows only the frame.
            if (curve == null || curve.CurveData.Count < 2)
                return;
            // The top of the scale is 100, or the largest point if that is higher. With a largest
            // value of 80, the scale stays 100 and 50 sits halfway up. With 200, the scale is 200.
            int max = Math.Max(100, (int)curve.CurveData.Max());
            PointF[] points = new PointF[curve.CurveData.Count];
            for (int i = 0; i < points.Length; i++)
            {
                // Point i sits at i/(n−1) of the width, with y measured up from the bottom. For
                // example, 5 points in a 400-wide frame fall at 0, 100, 200, 300 and 400 from its
                // left edge.
                points[i] = new PointF(r.Left + r.Width * i / (float)(points.Length - 1),
                    r.Bottom - r.Height * curve.CurveData[i] / (float)max);
            }
            e.Graphics.DrawLines(Pens.SteelBlue, points);
        }

        private void InitializeComponent()
        {
            this.cbCurve = new ComboBox();
            this.dgvPoint = new DataGridView();
            this.clPoint = new DataGridViewTextBoxColumn();
            this.clValue = new DataGridViewTextBoxColumn();
            this.pnlCurve = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // cbCurve
            // 
            this.cbCurve.Dock = DockStyle.Top;
            this.cbCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCurve.Name = "cbCurve";
            this.cbCurve.SelectedIndexChanged += new EventHandler(this.cbCurve_SelectedIndexChanged);
            // 
            // dgvPoint
            // 
            this.dgvPoint.AllowUserToAddRows = false;
            this.dgvPoint.AllowUserToDeleteRows = false;
            this.dgvPoint.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPoint.BackgroundColor = Color.White;
            this.dgvPoint.Columns.AddRange(new DataGridViewColumn[] { this.clPoint, this.clValue });
            this.dgvPoint.Dock = DockStyle.Right;
            this.dgvPoint.Name = "dgvPoint";
            this.dgvPoint.RowHeadersVisible = false;
            this.dgvPoint.Width = 180;
            this.dgvPoint.CellValueChanged += new DataGridViewCellEventHandler(this.dgvPoint_CellValueChanged);
            // 
            // clPoint
            // 
            this.clPoint.HeaderText = "No.";
            this.clPoint.Name = "clPoint";
            this.clPoint.ReadOnly = true;
            // 
            // clValue
            // 
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            // 
            // pnlCurve
            // 
            this.pnlCurve.BackColor = Color.White;
            this.pnlCurve.Dock = DockStyle.Fill;
            this.pnlCurve.Name = "pnlCurve";
            this.pnlCurve.Paint += new PaintEventHandler(this.pnlCurve_Paint);
            this.pnlCurve.Resize += (s, e) => this.pnlCurve.Invalidate();
            // 
            // FrmDimmingCurve
            // 
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.pnlCurve);
            this.Controls.Add(this.dgvPoint);
            this.Controls.Add(this.cbCurve);
            this.Name = "FrmDimmingCurve";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
