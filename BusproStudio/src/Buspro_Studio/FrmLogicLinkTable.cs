/*
 * The link window of the logic page: it links a start table to an end table of the same block.
 * The end table's four condition rows are listed; OK turns the chosen row into a table condition
 * (type 1) naming the start table's number, which the page then draws as a link line and
 * describes. The table change marks the table to be written with the block.
 */
using DeviceCommon;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmLogicLinkTable : Form
    {
        /// <summary>
        /// 条件行在逻辑表数据中的起始位置与长度：第 n 行从 18 + n * 8 开始
        /// </summary>
        private const int ConditionStart = 18;
        /// <summary>
        /// Every condition row is 8 bytes, so rows 0 to 3 start at 18, 26, 34 and 42, and the last
        /// row ends at index 49: a table holding all four rows needs at least 50 bytes.
        /// </summary>
        private const int ConditionLength = 8;
        private const int ConditionCount = 4;
        /// <summary>
        /// 以另一逻辑表为条件的条件类型
        /// </summary>
        private const byte TableCondition = 1;

        /// <summary>
        /// EndTable is the table that gets the condition written into it. StartTable supplies only
        /// its LoopID. Either one may be null: the constructor then shows an empty side, and OK
        /// writes nothing.
        /// </summary>
        private readonly Logic.LogicTableInfo EndTable;
        private readonly Logic.LogicTableInfo StartTable;

        private Label lbHint;
        private ListBox lbCondition;
        private Button btnSure;
        private Button btnCancel;

        public FrmLogicLinkTable(Logic logic, Logic.LogicBlock block, Logic.LogicTableInfo endTable, Logic.LogicTableInfo startTable)
        {
            EndTable = endTable;
            StartTable = startTable;
            InitializeComponent();
            // The hint reads "start LoopID and name -> end LoopID and name", and a null table
            // shows as an empty side of the arrow.
            lbHint.Text = (StartTable == null ? "" : StartTable.LoopID + " " + StartTable.Name) + " -> " + (EndTable == null ? "" : EndTable.LoopID + " " + EndTable.Name);
            for (int i = 0; i < ConditionCount; i++)
            {
                int start = ConditionStart + i * ConditionLength;
                string strRow = (i + 1).ToString();
                // A row is read only when both its type byte and the byte after it exist. If the
                // type is 1, the linked table number is added in brackets, for example "2 (5)".
                // Rows past the end of the data, or rows of any other type, show only their
                // number.
                if (EndTable != null && EndTable.TableInfo.Count > start + 1 && EndTable.TableInfo[start] == TableCondition)
                    strRow += " (" + EndTable.TableInfo[start + 1] + ")";
                lbCondition.Items.Add(strRow);
            }
            // The first row is preselected, so pressing OK without a click writes condition row 1.
            lbCondition.SelectedIndex = 0;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (EndTable != null && StartTable != null && lbCondition.SelectedIndex >= 0)
            {
                int start = ConditionStart + lbCondition.SelectedIndex * ConditionLength;
                // Zeros are appended until the chosen row exists in full. For example, choosing
                // row index 3 on a 20-byte list adds 30 zeros to reach 50 bytes.
                while (EndTable.TableInfo.Count < start + ConditionLength)
                    EndTable.TableInfo.Add(0);
                EndTable.TableInfo[start] = TableCondition;
                // Only the type byte and the next byte are set. The cast keeps the low 8 bits of
                // LoopID, and the row's other six bytes keep their values.
                EndTable.TableInfo[start + 1] = (byte)StartTable.LoopID;
            }
            // OK is returned even when nothing was written because a table was null, so
            // DialogResult alone does not show that a link was made.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbHint = new Label();
            this.lbCondition = new ListBox();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new Point(12, 12);
            this.lbHint.Name = "lbHint";
            this.lbCondition.Location = new Point(12, 40);
            this.lbCondition.Name = "lbCondition";
            this.lbCondition.Size = new Size(296, 100);
            this.btnSure.Location = new Point(152, 150);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(75, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.btnCancel.Location = new Point(233, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(320, 188);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.lbCondition);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogicLinkTable";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
