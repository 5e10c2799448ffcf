/*
 * The serial-port grid of the sensor page for air-quality sensors with a serial port: one row
 * with the port's mode (Param1) and port setting (Param2). ShowInfo shows a port's values; an
 * edit stores the value on the port and marks it to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class RS232ModeAndPortDataGridView : BaseDataGirdViewControl
    {
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clMode;
        private DataGridViewTextBoxColumn clPort;
        private SensorBasic SensorBasicTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The port whose values the grid shows; edits are written straight into this object, and
        /// while it is null (after ShowInfo(null)) the grid is empty and edits are ignored.
        /// </summary>
        private RS232PortParam PortTmp;
        /// <summary>
        /// Set only while ShowInfo rebuilds the rows, so the handler does not treat cell changes
        /// raised by filling the grid as user edits.
        /// </summary>
        private bool isLoad = false;

        public RS232ModeAndPortDataGridView(SensorBasic temp, ProjectStruct project)
        {
            SensorBasicTmp = temp;
            ProjectStructTmp = project;
            Initialize();
        }

        public void ShowInfo(RS232PortParam port)
        {
            PortTmp = port;
            isLoad = true;
            // A null port leaves the grid with no rows; otherwise exactly one row holds the port's
            // ID, Param1 and Param2.
            Rows.Clear();
            if (port != null)
                Rows.Add(port.ID.ToString(), port.Param1.ToString(), port.Param2.ToString());
            isLoad = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1), loading and a missing port are skipped before any value is
            // read.
            if (isLoad || PortTmp == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            byte number;
            // Text that is empty, not a number or outside 0–255 is ignored: "12" stores 12, but
            // "300" or "a" leaves the port unchanged while the cell keeps the typed text.
            if (value == null || !byte.TryParse(value.ToString(), out number)) return;
            if (e.ColumnIndex == clMode.Index)
                PortTmp.Param1 = number;
            else if (e.ColumnIndex == clPort.Index)
                PortTmp.Param2 = number;
            // The flag is set after any accepted value, even one equal to the old value; the ID
            // column is read-only and never reaches this point.
            PortTmp.isSavePortInfo = true;
        }

        private void Initialize()
        {
            clID = new DataGridViewTextBoxColumn { HeaderText = "ID", ReadOnly = true, Name = "clID" };
            clMode = new DataGridViewTextBoxColumn { HeaderText = "Mode", Name = "clMode" };
            clPort = new DataGridViewTextBoxColumn { HeaderText = "Port", Name = "clPort" };
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            // The order here fixes the indexes the handler compares against: ID 0, Mode 1, Port 2.
            Columns.AddRange(new DataGridViewColumn[] { clID, clMode, clPort });
            Location = new Point(12, 38);
            Name = "RS232ModeAndPortDataGridView";
            Size = new Size(400, 100);
            this.CellValueChanged += Grid_CellValueChanged;
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
