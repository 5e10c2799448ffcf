/*
 * The filter page of an RS232 filter gateway (mode 4): how many bus addresses it lets through and
 * each one's enable, subnet ID and device ID (RS232.myFilterList). A smaller count marks the
 * entries beyond it deleted by dropping them; every edit flags the filter for saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The control builds its own child controls in code. Grid rows carry the very SensorInfo
    /// objects in RS232Tmp.myFilterList, so cell edits change those entries directly with no
    /// copy-back step.
    /// </summary>
    [ToolboxItem(false)]
    public class UserRS232FilterControl : CustomUserControl
    {
        private RS232 RS232Tmp;
        /// <summary>
        /// True only while ShowInfo writes numCount and the grid. The ValueChanged and
        /// CellValueChanged events those writes raise then return at once, instead of resizing the
        /// list or flagging a save.
        /// </summary>
        private bool isLoad;

        private Label lbCount;
        private NumericUpDown numCount;
        private DataGridView dgvFilter;

        public UserRS232FilterControl(RS232 temp)
        {
            RS232Tmp = temp;
            lbCount = new Label { Name = "lbCount", Text = "Count", Location = new Point(12, 16), AutoSize = true };
            // Maximum 255 also keeps the new IDs built in numCount_ValueChanged within a byte. The
            // default Minimum of 0 lets the count empty the list.
            numCount = new NumericUpDown { Name = "numCount", Maximum = 255, Location = new Point(120, 12), Size = new Size(80, 24) };
            numCount.ValueChanged += numCount_ValueChanged;
            dgvFilter = new DataGridView
            {
                Name = "dgvFilter", Location = new Point(12, 48), Size = new Size(760, 400), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
            };
            dgvFilter.Columns.Add(new DataGridViewTextBoxColumn { Name = "clIndex", HeaderText = "No.", ReadOnly = true });
            dgvFilter.Columns.Add(new CustomCheckBoxColumn { Name = "clEnable", HeaderText = "Enable" });
            dgvFilter.Columns.Add(new DataGridViewTextBoxColumn { Name = "clSubnetID", HeaderText = "Subnet ID" });
            dgvFilter.Columns.Add(new DataGridViewTextBoxColumn { Name = "clDeviceID", HeaderText = "Device ID" });
            // Hidden column 4 holds the row's SensorInfo object, and dgvFilter_CellValueChanged
            // reads it back by that index. Moving or inserting columns must keep this index in
            // step.
            dgvFilter.Columns.Add(new DataGridViewTextBoxColumn { Name = "clObject", Visible = false });
            dgvFilter.CellValueChanged += dgvFilter_CellValueChanged;
            Controls.Add(lbCount);
            Controls.Add(numCount);
            Controls.Add(dgvFilter);
            Name = "UserRS232FilterControl";
            Size = new Size(800, 460);
            // Texts are localized before the first fill from the model.
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        public void ShowInfo()
        {
            isLoad = true;
            // Raises numCount_ValueChanged, which returns because isLoad is already set.
            numCount.Value = RS232Tmp.myFilterList.Count;
            dgvFilter.Rows.Clear();
            foreach (PanelAC.SensorInfo filter in RS232Tmp.myFilterList)
                dgvFilter.Rows.Add(filter.ID, filter.Enable == 1, filter.SubnetID.ToString(), filter.DeviceID.ToString(), filter);
            isLoad = false;
        }

        private void numCount_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            int count = (int)numCount.Value;
            while (RS232Tmp.myFilterList.Count > count) RS232Tmp.myFilterList.RemoveAt(RS232Tmp.myFilterList.Count - 1);
            // Growing appends enabled entries numbered by their position. A list of 2 grown to 4
            // gains IDs 3 and 4.
            while (RS232Tmp.myFilterList.Count < count)
                RS232Tmp.myFilterList.Add(new PanelAC.SensorInfo(RS232Tmp.ProjectGuid) { ID = (byte)(RS232Tmp.myFilterList.Count + 1), Enable = 1 });
            RS232Tmp.isSaveFilter = true;
            // Rebuilds the grid from the resized list. isLoad is set inside, so this does not
            // re-enter the handler.
            ShowInfo();
        }

        private void dgvFilter_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell, which has no SensorInfo behind it.
            if (isLoad || e.RowIndex < 0) return;
            PanelAC.SensorInfo filter = (PanelAC.SensorInfo)dgvFilter[4, e.RowIndex].Value;
            string str = Convert.ToString(dgvFilter[e.ColumnIndex, e.RowIndex].Value);
            // The checkbox value arrives as a bool, which Convert.ToString turns into "True" or
            // "False". Lowercasing it makes the comparison independent of case.
            if (e.ColumnIndex == 1) filter.Enable = (byte)(str.ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == 2) filter.SubnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, dgvFilter[e.ColumnIndex, e.RowIndex]));
            else if (e.ColumnIndex == 3) filter.DeviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, dgvFilter[e.ColumnIndex, e.RowIndex]));
            else return;
            // Reached only for columns 1 to 3. An edit to any other column returns above without
            // flagging.
            RS232Tmp.isSaveFilter = true;
        }
    }
}
