/*
 * The curtain grid of an RS232 module's third-party curtains: the module's enabled curtains
 * (RS232.myCurtainList) with their function, type, third-party high and low address, direction
 * (bytes 0 to 3 of the curtain's third-party configuration) and status; the page shows the
 * columns its device type uses. Edits go back into the curtain and flag it for saving; the test
 * cell runs the curtain through its TestChannel on the module.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class CurtainDataGridView
    {
        /// <summary>
        /// Set only by this constructor; ShowChannelInfo tests it for null to choose between the
        /// RS232 rows and the device curtain rows, and the other constructor leaves it null.
        /// </summary>
        private RS232 RS232Tmp;

        public DataGridViewTextBoxColumn clRS232FunctionName;
        public CustomComboBoxDatagridvieColumn clType;
        public DataGridViewTextBoxColumn clThirdPartHighAdr;
        public DataGridViewTextBoxColumn clThirdPartLowAdr;
        public DataGridViewTextBoxColumn clDirection;
        public DataGridViewTextBoxColumn clStatus;

        /// <summary>
        /// The base columns and handlers come from the shared InitializeComponent; the two run-time
        /// columns are hidden, and the six RS232 columns are appended after clObject, so their
        /// indices come after it. LightDeviceBasicTmp stays null here and no PropertyChanged
        /// subscription is made.
        /// </summary>
        public CurtainDataGridView(RS232 temp, ProjectStruct project)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
            clOpenRunTime.Visible = false;
            clCloseRunTime.Visible = false;
            clRS232FunctionName = new DataGridViewTextBoxColumn { Name = "clRS232FunctionName", HeaderText = "Function", ReadOnly = true, Visible = false, FillWeight = 20F };
            clType = new CustomComboBoxDatagridvieColumn { Name = "clType", HeaderText = "Type", ReadOnly = true, FillWeight = 15F };
            clThirdPartHighAdr = new DataGridViewTextBoxColumn { Name = "clThirdPartHighAdr", HeaderText = "High address", Visible = false, FillWeight = 15F };
            clThirdPartLowAdr = new DataGridViewTextBoxColumn { Name = "clThirdPartLowAdr", HeaderText = "Low address", Visible = false, FillWeight = 15F };
            clDirection = new DataGridViewTextBoxColumn { Name = "clDirection", HeaderText = "Direction", FillWeight = 15F };
            clStatus = new DataGridViewTextBoxColumn { Name = "clStatus", HeaderText = "Status", ReadOnly = true, FillWeight = 10F };
            Columns.AddRange(new DataGridViewColumn[] { clRS232FunctionName, clType, clThirdPartHighAdr, clThirdPartLowAdr, clDirection, clStatus });
            // The shared content-click handler would test a CurtainChannel against
            // LightDeviceBasicTmp, which is null for this grid; the replacement accepts any
            // CurtainChannelBasic and tests it on RS232Tmp.
            CellContentClick -= CurtainDataGridView_CellContentClick;
            CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == clTest.Index && this[clObject.Index, e.RowIndex].Value is CurtainChannelBasic)
                    (this[clObject.Index, e.RowIndex].Value as CurtainChannelBasic).TestChannel(RS232Tmp, this[clTest.Index, e.RowIndex]);
            };
            // Runs alongside CurtainDataGridView_CellValueChanged, which InitializeComponent
            // attached and which acts only on rows holding a CurtainChannel.
            CellValueChanged += RS232Curtain_CellValueChanged;
        }

        /// <summary>
        /// 各列对应第三方配置的字节
        /// </summary>
        private DataGridViewColumn[] RS232ConfigColumns
        {
            // Built anew on each read; a column's position here is its byte index in
            // ThirdPartConfig (clType 0, high address 1, low address 2, direction 3), and
            // Array.IndexOf finds it because columns compare by reference.
            get { return new DataGridViewColumn[] { clType, clThirdPartHighAdr, clThirdPartLowAdr, clDirection }; }
        }

        private void ShowRS232Channels()
        {
            // Held true while rows are built, so RS232Curtain_CellValueChanged ignores these cell
            // writes.
            isLoad = true;
            Rows.Clear();
            // Disabled curtains get no row, which is why every enable cell is set to true.
            foreach (CurtainChannelBasic curtain in RS232Tmp.myCurtainList.Where(p => p.FunctionEnable == 1))
            {
                // 行先填好再加入：加入时的选择改变事件读取回路号
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this);
                row.Cells[clCurtainNo.Index].Value = curtain.LoopID.ToString();
                row.Cells[clEnable.Index].Value = true;
                row.Cells[clName.Index].Value = curtain.Name;
                row.Cells[clTest.Index].Value = Properties.Resources.OFF;
                row.Cells[clObject.Index].Value = curtain;
                row.Cells[clRS232FunctionName.Index].Value = curtain.strFunction;
                // A ThirdPartConfig shorter than four bytes shows 0 for the missing ones; with two
                // bytes, the low address and direction cells read 0.
                for (int i = 0; i < RS232ConfigColumns.Length; i++)
                    row.Cells[RS232ConfigColumns[i].Index].Value = i < curtain.ThirdPartConfig.Count ? curtain.ThirdPartConfig[i].ToString() : "0";
                row.Cells[clStatus.Index].Value = curtain.bytStatus.ToString();
                Rows.Add(row);
            }
            isLoad = false;
        }

        private void RS232Curtain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            CurtainChannelBasic curtain = this[clObject.Index, e.RowIndex].Value as CurtainChannelBasic;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (curtain == null || value == null) return;
            if (e.ColumnIndex == clName.Index)
            {
                curtain.Name = value.ToString();
                curtain.isSaveName = true;
                return;
            }
            // Name was handled above; this maps the edited column back to its byte index, or -1
            // for any other column.
            int i = Array.IndexOf(RS232ConfigColumns, Columns[e.ColumnIndex]);
            // Function, status and test columns stop here; the others first pad ThirdPartConfig
            // with zeros up to their byte, so editing direction on a two-byte config grows it to
            // four with the low address stored as 0.
            if (i < 0) return;
            while (curtain.ThirdPartConfig.Count <= i) curtain.ThirdPartConfig.Add(0);
            // The text passes through IsNumStringMode with bounds 0 and 255 before the byte
            // conversion, then the curtain is flagged for a third-party config save.
            curtain.ThirdPartConfig[i] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            curtain.isSaveThirdPartConfig = true;
        }
    }
}
