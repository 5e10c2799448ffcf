/*
 * The decorative light of a panel: one level per entry of PanelBasic.DecorativeLightInfo, edited in
 * a grid. A change writes the entry back and, on a metal panel with a decorative light, marks
 * isSaveDecorativeLightInfo.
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
    /// 装饰灯
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalPanelDecorativeLight : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// isLoad is true while this control writes cells itself. dgvLight_CellValueChanged then
        /// ignores those writes rather than treating them as user edits.
        /// </summary>
        private bool isLoad;

        private Label lbTitle;
        private DataGridView dgvLight;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clValue;

        public UserMetalPanelDecorativeLight(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // Rows are rebuilt from scratch. Row i shows number i+1 and DecorativeLightInfo[i], so
            // with 3 entries the rows read 1, 2, 3. The grid row index therefore equals the list
            // index used when a value is written back.
            dgvLight.Rows.Clear();
            for (int i = 0; i < PanelBasicTmp.DecorativeLightInfo.Count; i++)
                dgvLight.Rows.Add((i + 1).ToString(), PanelBasicTmp.DecorativeLightInfo[i].ToString());
            isLoad = false;
        }

        private void dgvLight_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the Value column count. The header row (index -1) and the No. column
            // are skipped.
            if (isLoad || PanelBasicTmp == null || e.RowIndex < 0 || e.ColumnIndex != clValue.Index)
                return;
            // Skips a row with no matching entry, for example if the list shrank after ShowInfo.
            if (e.RowIndex >= PanelBasicTmp.DecorativeLightInfo.Count)
                return;
            byte value;
            object cell = dgvLight.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Empty or non-byte text such as "300", "-1" or "abc" is rejected. The cell is reset
            // to the stored value under isLoad, so the reset does not re-enter this handler.
            if (cell == null || !byte.TryParse(cell.ToString(), out value))
            {
                isLoad = true;
                dgvLight.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = PanelBasicTmp.DecorativeLightInfo[e.RowIndex].ToString();
                isLoad = false;
                return;
            }
            PanelBasicTmp.DecorativeLightInfo[e.RowIndex] = value;
            // Only a MatalMultiFunction with isHaveDecorativeLight gets its save flag. For any
            // other panel the new value stays in DecorativeLightInfo and no flag is set.
            if (PanelBasicTmp is MatalMultiFunction && ((MatalMultiFunction)PanelBasicTmp).isHaveDecorativeLight)
                ((MatalMultiFunction)PanelBasicTmp).isSaveDecorativeLightInfo = true;
        }

        private void InitializeComponent()
        {
            this.lbTitle = new Label();
            this.dgvLight = new DataGridView();
            this.clID = new DataGridViewTextBoxColumn();
            this.clValue = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvLight).BeginInit();
            this.SuspendLayout();
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new Point(12, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "Decorative light";
            this.clID.HeaderText = "No.";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Width = 60;
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            this.clValue.Width = 120;
            this.dgvLight.AllowUserToAddRows = false;
            this.dgvLight.AllowUserToDeleteRows = false;
            this.dgvLight.RowHeadersVisible = false;
            this.dgvLight.Columns.AddRange(new DataGridViewColumn[] { this.clID, this.clValue });
            this.dgvLight.Location = new Point(12, 30);
            this.dgvLight.Name = "dgvLight";
            this.dgvLight.Size = new Size(300, 110);
            this.dgvLight.CellValueChanged += new DataGridViewCellEventHandler(this.dgvLight_CellValueChanged);
            this.Controls.Add(this.dgvLight);
            this.Controls.Add(this.lbTitle);
            this.Name = "UserMetalPanelDecorativeLight";
            this.Size = new Size(530, 150);
            ((ISupportInitialize)this.dgvLight).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
