/*
 * The third-party Modbus slaves of an RS232 module (its third-party page for Modbus types): how
 * many there are and each one's enable, slave address and remark (RS232.myModbusSlaveList).
 * Room is left at the top for the Modbus mode control the page lays over it. Every edit flags the
 * slave list for saving.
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
    /// Hidden from the designer toolbox; the constructor builds every child control in code.
    /// </summary>
    [ToolboxItem(false)]
    public class ModbusSlaveList : CustomUserControl
    {
        private ProjectStruct ProjectStructTmp;
        private RS232 RS232Tmp;
        /// <summary>
        /// True while LoadInfo writes the count and the rows, so the ValueChanged and
        /// CellValueChanged events those writes raise return at once instead of editing the list or
        /// calling LoadInfo again.
        /// </summary>
        private bool isLoad;

        private Label lbCount;
        private NumericUpDown numCount;
        private DataGridView dgvSlave;

        public ModbusSlaveList(ProjectStruct project, RS232 temp)
        {
            ProjectStructTmp = project;
            RS232Tmp = temp;
            lbCount = new Label { Name = "lbCount", Text = "Count", Location = new Point(240, 12), AutoSize = true };
            // Minimum stays at the default 0, so the count ranges from 0 to 247, and lowering it
            // to 0 empties the list.
            numCount = new NumericUpDown { Name = "numCount", Maximum = 247, Location = new Point(320, 8), Size = new Size(80, 24) };
            numCount.ValueChanged += numCount_ValueChanged;
            dgvSlave = new DataGridView
            {
                Name = "dgvSlave", Location = new Point(12, 48), Size = new Size(760, 400), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
            };
            dgvSlave.Columns.Add(new DataGridViewTextBoxColumn { Name = "clIndex", HeaderText = "No.", ReadOnly = true });
            dgvSlave.Columns.Add(new CustomCheckBoxColumn { Name = "clEnable", HeaderText = "Enable" });
            dgvSlave.Columns.Add(new DataGridViewTextBoxColumn { Name = "clSlaveID", HeaderText = "Slave ID" });
            dgvSlave.Columns.Add(new DataGridViewTextBoxColumn { Name = "clRemark", HeaderText = "Remark" });
            // Hidden column holding the ModbusSlave itself; the edit handler reads it at index 4
            // and maps indexes 1, 2 and 3 to enable, slave ID and remark, so reordering these Add
            // calls breaks that mapping.
            dgvSlave.Columns.Add(new DataGridViewTextBoxColumn { Name = "clObject", Visible = false });
            dgvSlave.CellValueChanged += dgvSlave_CellValueChanged;
            Controls.Add(lbCount);
            Controls.Add(numCount);
            Controls.Add(dgvSlave);
            Name = "ModbusSlaveList";
            Size = new Size(800, 460);
            // Texts are translated before LoadInfo fills the grid, and this runs on each Load
            // event.
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); LoadInfo(); };
        }

        public void LoadInfo()
        {
            isLoad = true;
            numCount.Value = RS232Tmp.myModbusSlaveList.Count;
            dgvSlave.Rows.Clear();
            foreach (RS232.ModbusSlave slave in RS232Tmp.myModbusSlaveList)
                dgvSlave.Rows.Add(slave.Index, slave.Enable, slave.SlaveID.ToString(), slave.Remark, slave);
            isLoad = false;
        }

        private void numCount_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            int count = (int)numCount.Value;
            while (RS232Tmp.myModbusSlaveList.Count > count) RS232Tmp.myModbusSlaveList.RemoveAt(RS232Tmp.myModbusSlaveList.Count - 1);
            // Shrinking removes from the end; growing appends enabled slaves whose Index and
            // SlaveID both equal their new 1-based position, e.g. raising 3 to 5 adds slaves 4 and
            // 5 whatever IDs the first three hold.
            while (RS232Tmp.myModbusSlaveList.Count < count)
            {
                byte index = (byte)(RS232Tmp.myModbusSlaveList.Count + 1);
                RS232Tmp.myModbusSlaveList.Add(new RS232.ModbusSlave { Index = index, Enable = true, SlaveID = index });
            }
            // A count change flags both the slave list and the project; a cell edit below sets
            // only isSaveModbusSlave.
            RS232Tmp.isSaveModbusSlave = true;
            ProjectStructTmp.isProjectInfoChanged = true;
            LoadInfo();
        }

        private void dgvSlave_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no slave behind it.
            if (isLoad || e.RowIndex < 0) return;
            RS232.ModbusSlave slave = (RS232.ModbusSlave)dgvSlave[4, e.RowIndex].Value;
            string str = Convert.ToString(dgvSlave[e.ColumnIndex, e.RowIndex].Value);
            // The check box value is compared as text, so "True" enables, while anything else,
            // including null read as "", disables.
            if (e.ColumnIndex == 1) slave.Enable = str.ToLower() == "true";
            else if (e.ColumnIndex == 2) slave.SlaveID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 1, 247, dgvSlave[e.ColumnIndex, e.RowIndex]));
            else if (e.ColumnIndex == 3) slave.Remark = str;
            else return;
            // Reached only for columns 1 to 3; edits to the read-only number column or the hidden
            // object column return before this flag is set.
            RS232Tmp.isSaveModbusSlave = true;
        }
    }
}
