/*
 * RS232 commands as grid rows (the RS232-to-bus page): number, enable, remark, data format, the
 * command bytes in hex and the number of bus targets it sends; the command stays in the hidden
 * clObject column. Edits go back into the command; the hex text becomes its bytes and their count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Lists RS232 command objects one per row and copies each user edit back into the object kept
    /// in the hidden last column, choosing the field by column index. ShowInfo rebuilds the rows
    /// with isLoad raised so the value-changed handler ignores those writes. Command text is split
    /// into hex bytes, stored together with its count, and then rewritten in a fixed form, again
    /// under isLoad so the rewrite is not parsed a second time.
    /// </summary>
    [ToolboxItem(false)]
    public class RS233CommandDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// 列表显示的命令
        /// </summary>
        public enum ViewType
        {
            RS232Command
        }

        public ViewType ViewTypeTmp { get; private set; }
        /// <summary>
        /// True while the grid writes its own cells, in ShowInfo and in the hex rewrite; the
        /// value-changed handler returns at once while it is set.
        /// </summary>
        private bool isLoad;

        public DataGridViewTextBoxColumn clNo;
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clFormat;
        public DataGridViewTextBoxColumn clCommand;
        public DataGridViewTextBoxColumn clTargets;
        public DataGridViewTextBoxColumn clObject;

        public RS233CommandDataGridView(ViewType type)
        {
            ViewTypeTmp = type;
            clNo = new DataGridViewTextBoxColumn { Name = "clNo", HeaderText = "No.", ReadOnly = true };
            clEnable = new CustomCheckBoxColumn { Name = "clEnable", HeaderText = "Enable" };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark" };
            clFormat = new DataGridViewTextBoxColumn { Name = "clFormat", HeaderText = "Format" };
            clCommand = new DataGridViewTextBoxColumn { Name = "clCommand", HeaderText = "Command (hex)" };
            clTargets = new DataGridViewTextBoxColumn { Name = "clTargets", HeaderText = "Targets", ReadOnly = true };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            ColumnHeadersHeight = 26;
            RowHeadersVisible = false;
            // ShowInfo passes row values by position, so this order must match it; the command
            // object lands in clObject, the last column.
            Columns.AddRange(new DataGridViewColumn[] { clNo, clEnable, clName, clFormat, clCommand, clTargets, clObject });
            CellValueChanged += RS233CommandDataGridView_CellValueChanged;
        }

        /// <summary>
        /// 命令字节的十六进制文字
        /// </summary>
        public static string ToHex(IEnumerable<byte> bytes)
        {
            // Two upper-case hex digits per byte, joined by single spaces: bytes 0x0A and 0xFF
            // give "0A FF", and no bytes give an empty string.
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        public void ShowInfo(IEnumerable<RS232ToBus> list)
        {
            isLoad = true;
            Rows.Clear();
            // Only the first EndCount bytes of RSCMD are shown, so bytes kept past that count stay
            // out of the cell.
            foreach (RS232ToBus command in list)
                Rows.Add(command.LoopID, command.FunctionEnable == 1, command.Name, command.FormatType.ToString(),
                    ToHex(command.RSCMD.Take(command.EndCount)), command.Targets.Count, command);
            isLoad = false;
        }

        private void RS233CommandDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row.
            if (isLoad || e.RowIndex < 0) return;
            RS232ToBus command = (RS232ToBus)this[clObject.Index, e.RowIndex].Value;
            // Convert.ToString turns a null cell into an empty string, which the enable branch
            // stores as 0.
            string str = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value);
            // Check box cells yield "True" or "False"; only a case-insensitive "true" stores 1.
            if (e.ColumnIndex == clEnable.Index)
                command.FunctionEnable = (byte)(str.ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
            {
                command.Name = str;
                command.isSaveName = true;
            }
            else if (e.ColumnIndex == clFormat.Index)
                command.FormatType = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            else if (e.ColumnIndex == clCommand.Index)
            {
                List<byte> bytes = new List<byte>();
                // Splits on spaces and commas and drops empty pieces, so "a,1F  3" gives the parts
                // a, 1F and 3.
                foreach (string part in str.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    byte b;
                    // A part that is not one byte of hex, such as "zz" or "100", is skipped
                    // without an error, and the bytes around it close up.
                    if (byte.TryParse(part, System.Globalization.NumberStyles.HexNumber, null, out b)) bytes.Add(b);
                }
                command.RSCMD.Clear();
                command.RSCMD.AddRange(bytes);
                // The count is clamped to what a byte holds: 3 parsed bytes give 3, and 300 give
                // 255.
                command.EndCount = (byte)Math.Min(bytes.Count, 255);
                // Writing the cell raises CellValueChanged again, and with isLoad set that call
                // returns at once; the example above is shown back as "0A 1F 03".
                isLoad = true;
                this[e.ColumnIndex, e.RowIndex].Value = ToHex(command.RSCMD);
                isLoad = false;
            }
        }
    }
}
