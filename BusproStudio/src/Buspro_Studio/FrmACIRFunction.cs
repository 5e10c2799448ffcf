/*
 * The AC list of an RS232 converter that stands in for a panel's IR air conditioning: each AC
 * function of the module (RS232.myHVACFunction) with its name, the chosen one selected. A changed
 * name goes into the function and is marked for saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 空调红外功能
    /// </summary>
    public class FrmACIRFunction : Form
    {
        private ProjectStruct ProjectStructTmp;
        private RS232 RS232Tmp;
        private DataGridView dgvAC;
        private CustomButton btnClose;

        public FrmACIRFunction(ProjectStruct project, RS232 rs232, HVACFunction current)
        {
            ProjectStructTmp = project;
            RS232Tmp = rs232;
            InitializeComponent();
            foreach (HVACFunction ac in RS232Tmp.myHVACFunction)
            {
                // One row per function of the module: LoopID in the read-only ID column, Name in
                // the editable one.
                int index = dgvAC.Rows.Add(ac.LoopID.ToString(), ac.Name);
                // The row keeps its function so edits reach it without a lookup.
                dgvAC.Rows[index].Tag = ac;
                // Only the row holding the passed function starts selected.
                dgvAC.Rows[index].Selected = ac == current;
            }
        }

        private void dgvAC_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            HVACFunction ac = dgvAC.Rows[e.RowIndex].Tag as HVACFunction;
            // Convert.ToString turns a cleared cell's null into an empty string, which is then
            // stored as the name.
            string strName = Convert.ToString(dgvAC[e.ColumnIndex, e.RowIndex].Value);
            // Ending an edit with the text unchanged marks nothing for saving.
            if (ac == null || ac.Name == strName) return;
            ac.Name = strName;
            ac.isSaveName = true;
        }

        private void InitializeComponent()
        {
            this.dgvAC = new DataGridView();
            this.btnClose = new CustomButton();
            this.SuspendLayout();
            //
            // dgvAC
            //
            this.dgvAC.AllowUserToAddRows = false;
            this.dgvAC.AllowUserToDeleteRows = false;
            this.dgvAC.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAC.BackgroundColor = Color.White;
            this.dgvAC.Columns.Add("clID", "ID");
            this.dgvAC.Columns.Add("clName", "Name");
            this.dgvAC.Columns[0].ReadOnly = true;
            this.dgvAC.Dock = DockStyle.Fill;
            this.dgvAC.Name = "dgvAC";
            this.dgvAC.RowHeadersVisible = false;
            this.dgvAC.CellEndEdit += new DataGridViewCellEventHandler(this.dgvAC_CellEndEdit);
            //
            // btnClose
            //
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 30);
            this.btnClose.Text = "Close";
            //
            // FrmACIRFunction
            //
            this.AcceptButton = this.btnClose;
            this.ClientSize = new Size(420, 320);
            this.Controls.Add(this.dgvAC);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmACIRFunction";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
