/*
 * The third-party panel page of an RS232 module: how many channels it forwards to third-party
 * panels and, for each, its name and the panel number it forwards to
 * (RS232.myThirdPartPanelList of ModbusTranceferForThirdPart). Every edit flags the channel's
 * third-party setting for saving.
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
    /// The control is built in code. Grid rows carry the ModbusTranceferForThirdPart objects of
    /// RS232Tmp.myThirdPartPanelList, so cell edits change those channels in place.
    /// </summary>
    [ToolboxItem(false)]
    public class UserRS232ThirdPartPanelSetting : CustomUserControl
    {
        private RS232 RS232Tmp;
        private UserMainControl UserMainControlTmp;
        private UserRS232Control UserRS232ControlTmp;
        /// <summary>
        /// Set while ShowInfo writes numCount and the grid, so the change events those writes raise
        /// neither resize the list nor flag channels.
        /// </summary>
        private bool isLoad;

        private Label lbCount;
        private NumericUpDown numCount;
        private DataGridView dgvPanel;

        public UserRS232ThirdPartPanelSetting(RS232 temp, UserMainControl main, UserRS232Control page)
        {
            RS232Tmp = temp;
            UserMainControlTmp = main;
            UserRS232ControlTmp = page;
            lbCount = new Label { Name = "lbCount", Text = "Count", Location = new Point(12, 16), AutoSize = true };
            // Maximum 255 bounds the number of channels; the default Minimum of 0 allows an empty
            // list.
            numCount = new NumericUpDown { Name = "numCount", Maximum = 255, Location = new Point(120, 12), Size = new Size(80, 24) };
            numCount.ValueChanged += numCount_ValueChanged;
            dgvPanel = new DataGridView
            {
                Name = "dgvPanel", Location = new Point(12, 48), Size = new Size(760, 400), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
            };
            dgvPanel.Columns.Add(new DataGridViewTextBoxColumn { Name = "clNo", HeaderText = "No.", ReadOnly = true });
            dgvPanel.Columns.Add(new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark" });
            dgvPanel.Columns.Add(new DataGridViewTextBoxColumn { Name = "clPanelID", HeaderText = "Panel ID" });
            // Hidden column 3 holds the row's channel object, and dgvPanel_CellValueChanged reads
            // it back by that index. Column order must stay in step with it.
            dgvPanel.Columns.Add(new DataGridViewTextBoxColumn { Name = "clObject", Visible = false });
            dgvPanel.CellValueChanged += dgvPanel_CellValueChanged;
            Controls.Add(lbCount);
            Controls.Add(numCount);
            Controls.Add(dgvPanel);
            Name = "UserRS232ThirdPartPanelSetting";
            Size = new Size(800, 460);
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        public void ShowInfo()
        {
            isLoad = true;
            // Raises numCount_ValueChanged, which returns because isLoad is set.
            numCount.Value = RS232Tmp.myThirdPartPanelList.Count;
            dgvPanel.Rows.Clear();
            foreach (ModbusTranceferForThirdPart channel in RS232Tmp.myThirdPartPanelList)
                dgvPanel.Rows.Add(channel.LoopID, channel.Name, channel.ThirdPartPanelID.ToString(), channel);
            isLoad = false;
        }

        private void numCount_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            int count = (int)numCount.Value;
            while (RS232Tmp.myThirdPartPanelList.Count > count) RS232Tmp.myThirdPartPanelList.RemoveAt(RS232Tmp.myThirdPartPanelList.Count - 1);
            while (RS232Tmp.myThirdPartPanelList.Count < count)
            {
                ModbusTranceferForThirdPart channel = new ModbusTranceferForThirdPart(RS232Tmp.DeviceGuid, RS232Tmp.ProjectGuid);
                // LoopID follows position. Growing from 2 to 4 channels creates LoopID 3, then
                // LoopID 4.
                channel.LoopID = RS232Tmp.myThirdPartPanelList.Count + 1;
                // A new channel is flagged at once, so it is written even if the user never edits
                // its row.
                channel.isSaveThirdPartConfig = true;
                RS232Tmp.myThirdPartPanelList.Add(channel);
            }
            // Rebuilds the grid so the new channels get rows holding their objects.
            ShowInfo();
        }

        private void dgvPanel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header cell, with no channel behind it.
            if (isLoad || e.RowIndex < 0) return;
            ModbusTranceferForThirdPart channel = (ModbusTranceferForThirdPart)dgvPanel[3, e.RowIndex].Value;
            string str = Convert.ToString(dgvPanel[e.ColumnIndex, e.RowIndex].Value);
            // Each edit sets only the flag for the setting it changed: the name sets isSaveName,
            // the panel ID sets isSaveThirdPartConfig. Edits to columns 0 and 3 change nothing.
            if (e.ColumnIndex == 1)
            {
                channel.Name = str;
                channel.isSaveName = true;
            }
            else if (e.ColumnIndex == 2)
            {
                channel.ThirdPartPanelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, dgvPanel[e.ColumnIndex, e.RowIndex]));
                channel.isSaveThirdPartConfig = true;
            }
        }
    }
}
