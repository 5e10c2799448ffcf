/*
 * The anti-tamper grid of the sensor page: one row per tamper input of the sensor (enable, input,
 * on and off voltage), the record itself in the hidden clObject column, which the page reads to
 * edit the record's alarm targets. An edit stores the value on the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class SensorAntiTamperDataGridView : BaseDataGirdViewControl
    {
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clOnVoltage;
        private DataGridViewTextBoxColumn clOFFVoltage;
        /// <summary>
        /// Hidden column whose cell in each row holds the AntiDemolition record itself; it is
        /// public so the page can read the selected row's record, and the change handler uses it to
        /// find what to update.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        private Sensor_MSOUT SensorTmp;
        /// <summary>
        /// Raised while rows are being filled so the CellValueChanged events that Rows.Add causes
        /// are not treated as user edits.
        /// </summary>
        private bool isLoad = false;

        public SensorAntiTamperDataGridView(Sensor_MSOUT temp)
        {
            SensorTmp = temp;
            Initialize();
            ShowDryContactAntiTamperInfo();
        }

        public void ShowDryContactAntiTamperInfo()
        {
            // Returning while isLoad is already set keeps a refill from starting inside another
            // one, and a null sensor leaves the grid as it is.
            if (isLoad || SensorTmp == null) return;
            isLoad = true;
            Rows.Clear();
            // Cell values follow the column order set in Initialize: Enable as a bool for the
            // check box, the input number and voltages as text, and the record last for clObject.
            foreach (AntiDemolition t in SensorTmp.myAntiDemolition)
                Rows.Add(t.Enable == 1, t.DryContactID.ToString(), t.ONVoltage.ToString(), t.OFFVoltage.ToString(), t);
            isLoad = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The record comes from the row's hidden cell rather than from a list index, so row
            // and list positions need not match.
            AntiDemolition temp = this[clObject.Index, e.RowIndex].Value as AntiDemolition;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (temp == null || value == null) return;
            byte number;
            // A check box cell yields a bool whose text is compared case-insensitively, so a
            // ticked box stores 1 and a cleared one 0. Voltage text that is not a byte, such as
            // "300", leaves the voltage as it was.
            if (e.ColumnIndex == clEnable.Index)
                temp.Enable = (byte)(value.ToString().ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clOnVoltage.Index && byte.TryParse(value.ToString(), out number))
                temp.ONVoltage = number;
            else if (e.ColumnIndex == clOFFVoltage.Index && byte.TryParse(value.ToString(), out number))
                temp.OFFVoltage = number;
            // Marking happens whichever column changed and whether or not a value was stored.
            temp.isSaveBasicInfo = true;
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box edit stays pending until the cell loses focus; committing it here raises
            // CellValueChanged at the click, so Enable updates at once.
            if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Initialize()
        {
            clEnable = new DataGridViewCheckBoxColumn { HeaderText = "Enable", Name = "clEnable" };
            clChn = new DataGridViewTextBoxColumn { HeaderText = "Input", ReadOnly = true, Name = "clChn" };
            clOnVoltage = new DataGridViewTextBoxColumn { HeaderText = "ON voltage", Name = "clOnVoltage" };
            clOFFVoltage = new DataGridViewTextBoxColumn { HeaderText = "OFF voltage", Name = "clOFFVoltage" };
            clObject = new DataGridViewTextBoxColumn { Visible = false, Name = "clObject" };
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            // Rows.Add in ShowDryContactAntiTamperInfo fills cells by position, so adding or
            // moving a column means changing both places.
            Columns.AddRange(new DataGridViewColumn[] { clEnable, clChn, clOnVoltage, clOFFVoltage, clObject });
            Location = new Point(12, 38);
            Name = "SensorAntiTamperDataGridView";
            Size = new Size(364, 200);
            this.CellValueChanged += Grid_CellValueChanged;
            this.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
