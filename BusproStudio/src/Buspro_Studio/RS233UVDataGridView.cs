/*
 * Bus-to-RS232 entries as grid rows (the bus-to-RS232 page): number, enable, remark, the switch
 * number and state that trigger it (Param1, Param2), the number of RS232 commands it sends and a
 * test cell that sends the triggering switch command (BusToRS232.TestChannel). The entry stays in
 * the hidden clObject column; edits go back into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Lists bus-triggered RS232 entries one per row and keeps each entry object in the hidden last
    /// column, so cell edits can be copied back into it by column index. ShowInfo refills the grid
    /// with isLoad set, so the value-changed handler does not treat those writes as edits. A click
    /// on a Test cell passes the device that was given to the constructor, together with the
    /// clicked cell, to that row's TestChannel.
    /// </summary>
    [ToolboxItem(false)]
    public class RS233UVDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// 列表显示总线转 RS232 还是总线转 RS485
        /// </summary>
        public enum ViewType
        {
            BusToRS232UV,
            BusToRS485UV
        }

        public ViewType ViewTypeTmp { get; private set; }
        /// <summary>
        /// Read only by the Test click handler, which passes it on to TestChannel.
        /// </summary>
        private DeviceBasic DeviceTmp;
        /// <summary>
        /// Set while ShowInfo adds rows; the value-changed handler returns at once while it is
        /// true.
        /// </summary>
        private bool isLoad;

        public DataGridViewTextBoxColumn clNo;
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clParam1;
        public DataGridViewTextBoxColumn clParam2;
        public DataGridViewTextBoxColumn clCommands;
        /// <summary>
        /// UseColumnTextForButtonValue shows "Test" in every button cell, which is why ShowInfo
        /// puts null in this column.
        /// </summary>
        public DataGridViewButtonColumn clTest;
        public DataGridViewTextBoxColumn clObject;

        public RS233UVDataGridView(DeviceBasic device, ViewType type)
        {
            DeviceTmp = device;
            ViewTypeTmp = type;
            clNo = new DataGridViewTextBoxColumn { Name = "clNo", HeaderText = "No.", ReadOnly = true };
            clEnable = new CustomCheckBoxColumn { Name = "clEnable", HeaderText = "Enable" };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark" };
            clParam1 = new DataGridViewTextBoxColumn { Name = "clParam1", HeaderText = "Switch" };
            clParam2 = new DataGridViewTextBoxColumn { Name = "clParam2", HeaderText = "State" };
            clCommands = new DataGridViewTextBoxColumn { Name = "clCommands", HeaderText = "Commands", ReadOnly = true };
            clTest = new DataGridViewButtonColumn { Name = "clTest", HeaderText = "Test", Text = "Test", UseColumnTextForButtonValue = true };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            ColumnHeadersHeight = 26;
            RowHeadersVisible = false;
            // ShowInfo passes row values by position and depends on this order; the entry object
            // goes into clObject, the last column.
            Columns.AddRange(new DataGridViewColumn[] { clNo, clEnable, clName, clParam1, clParam2, clCommands, clTest, clObject });
            CellValueChanged += RS233UVDataGridView_CellValueChanged;
            CellClick += (s, e) =>
            {
                // Row index -1 is the header row, so clicks on the header never start a test.
                if (e.RowIndex >= 0 && e.ColumnIndex == clTest.Index)
                    ((BusToRS232)this[clObject.Index, e.RowIndex].Value).TestChannel(DeviceTmp, this[e.ColumnIndex, e.RowIndex]);
            };
        }

        public void ShowInfo(IEnumerable<BusToRS232> list)
        {
            isLoad = true;
            Rows.Clear();
            // The count shown is the number of ControlTarget entries, and that column is
            // read-only.
            foreach (BusToRS232 uv in list)
                Rows.Add(uv.LoopID, uv.FunctionEnable == 1, uv.Name, uv.Param1.ToString(), uv.Param2.ToString(), uv.ControlTarget.Count, null, uv);
            isLoad = false;
        }

        private void RS233UVDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the writes made by ShowInfo and any header cell.
            if (isLoad || e.RowIndex < 0) return;
            BusToRS232 uv = (BusToRS232)this[clObject.Index, e.RowIndex].Value;
            // Every branch reads this text; for Param1 and Param2 it goes with the bounds 0 and
            // 255 and the cell to IsNumStringMode, and Convert.ToByte stores the result.
            string str = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value);
            // Check box cells give "True" or "False"; only a case-insensitive "true" stores 1.
            if (e.ColumnIndex == clEnable.Index)
                uv.FunctionEnable = (byte)(str.ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
            {
                uv.Name = str;
                uv.isSaveName = true;
            }
            else if (e.ColumnIndex == clParam1.Index)
                uv.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            else if (e.ColumnIndex == clParam2.Index)
                uv.Param2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
        }
    }
}
