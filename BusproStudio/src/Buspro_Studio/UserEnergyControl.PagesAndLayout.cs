/*
 * Backs a tabbed settings view for an energy module. It maps the selected tab to a device read
 * page and fills that tab's grids from the lists held by EnergyModuleTmp, keeping each row's
 * EnergyMeter object in a hidden last column. Cell edits are written back into that object, and a
 * shared channel counter is recomputed across the local, Modbus and pulse lists. The isLoad flag
 * is shared by the fill and renumbering code and the cell-change handlers: while it is true, those
 * handlers ignore cell writes made by code. Layout handlers keep panels, grids and buttons
 * stretched to their parents with a 12-pixel margin.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using NeoTabControlLibrary;

namespace Buspro_Studio
{
    public partial class UserEnergyControl : CustomUserControl
    {
        /// <summary>
        /// Turns a property name reported by a property editor into a pending-save flag. Names must
        /// match exactly, and unmatched names do nothing. TurnsRatio and AlarmValue set a flag only
        /// when the edited item is an EnergyMeter, and name changes only when it is a
        /// FunctionBasic. Alarm targets set the flag on the new value itself when that value is a
        /// ControlTargets.
        /// </summary>
        void CurtainBasicTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            if (propertyname == "mySystemTime_SystemTime")
            {
                EnergyModuleTmp.mySystemTime.isSaveSystemTme = true;
            }
            else if (propertyname == "ModbusRS232PortSetting_Param")
            {
                EnergyModuleTmp.ModbusRS232PortSetting.isSavePortInfo = true;
            }
            else if (propertyname == "RefreshInterval")
            {
                EnergyModuleTmp.isSaveRefreshInterval = true;
            }
            else if (propertyname == "myEnergyMeterList_TurnsRatio" && function is EnergyMeter)
            {
                (function as EnergyMeter).isSaveTurnsRatio = true;
            }
            else if ((propertyname == "myPulseChannelList_Name" || propertyname == "myEnergyMeterList_Name" || propertyname == "myModbusChannelList_Name") && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if ((propertyname == "myEnergyMeterList_FunctionEnable" || propertyname == "myModbusChannelList_FunctionEnable" || propertyname == "myPulseChannelList_FunctionEnable"))
            {
                // An enable change on any of the three channel kinds sets one module-wide flag,
                // not a flag on the edited item, and no type check is made.
                EnergyModuleTmp.isSaveChannelEnable = true;
            }
            else if ((propertyname == "myEnergyMeterList_myAlaramTarget" || propertyname == "myModbusChannelList_myAlaramTarget") && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
            else if ((propertyname == "myEnergyMeterList_AlarmValue" || propertyname == "myModbusChannelList_AlarmValue") && function is EnergyMeter)
            {
                (function as EnergyMeter).isSaveTriggleAlarmValue = true;
            }
        }
        /// <summary>
        /// Returns the device page that matches the selected tab, so a download or upload only
        /// covers the part of the configuration being shown.
        /// </summary>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // The raw value 255 is what callers receive when the selected tab is none of the five
            // checked below.
            var readpage = (DeviceBasic.DeviceReadPageDefine)255;
            if (tabConfig.SelectedTab == tabBasic)
                readpage = DeviceBasic.DeviceReadPageDefine.EnergyBasicInfoPage;
            else if (tabConfig.SelectedTab == tabLocal)
                readpage = DeviceBasic.DeviceReadPageDefine.EnergyLocalInfoPage;
            else if (tabConfig.SelectedTab == tabModbus)
                readpage = DeviceBasic.DeviceReadPageDefine.EnergyModbusInfoPage;
            else if (tabConfig.SelectedTab == tabPulse)
                readpage = DeviceBasic.DeviceReadPageDefine.EnergyPulseInfoPage;
            else if (tabConfig.SelectedTab == tabHistory)
                readpage = DeviceBasic.DeviceReadPageDefine.EnergyHistoryInfoPage;
            return readpage;

        }
        /// <summary>
        /// Refreshes only the selected tab. isLoad is raised around the refresh because the
        /// cell-change handlers return early while it is true.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            if (tabConfig.SelectedTab == tabBasic)
            {
                ShowBasicInfo();
            }
            else if (tabConfig.SelectedTab == tabLocal)
            {
                // Channel numbers are recomputed before the rows are built, so the grid shows the
                // renumbered ChannelChoose values.
                CheckChannel();
                ShowLocalChannelInfo();
            }
            else if (tabConfig.SelectedTab == tabModbus)
            {
                CheckChannel();
                ShowModbusInfo();
            }
            else if (tabConfig.SelectedTab == tabPulse)
            {
                CheckChannel();
                ShowPulseInfo();
            }
            else if (tabConfig.SelectedTab == tabHistory)
            {
                ShowHistoryInfo();
            }
            isLoad = false;
        }
        /// <summary>
        /// Each child editor is refreshed only if it has been created. A null editor is skipped
        /// without error.
        /// </summary>
        void ShowBasicInfo()
        {
            if (UserLogicSystemTimeSettingTmp != null)
                UserLogicSystemTimeSettingTmp.ShowInfo();
            if (UserRS232PortTmp != null)
                UserRS232PortTmp.ShowInfo();
            if (UserEnergyIntervalTmp != null)
                UserEnergyIntervalTmp.ShowInfo();
        }
        /// <summary>
        /// Rebuilds the local grid with one row per energy meter, in list order.
        /// </summary>
        void ShowLocalChannelInfo()
        {
            dgvLocal.Rows.Clear();
            foreach (var each in EnergyModuleTmp.myEnergyMeterList)
            {
                // The type cell shows item 1 only for EnerygyType 1; every other value, for
                // example 0 or 2, shows item 0.
                var type = clLocalType.Items[0];
                if (each.EnerygyType==1)
                      type = clLocalType.Items[1];
                // The row number is RowCount+1 taken before the add, so rows are numbered from 1.
                // The meter object goes last, in the column that the edit handler reads through
                // clLocalObject.
                object[] obj = new object[] {each.FunctionEnable==1,dgvLocal.RowCount+1, type, each.Name, each.ChannelChoose, each.TurnsRatio.ToString(), each };
                dgvLocal.Rows.Add(obj);
            }
        }
        /// <summary>
        /// Rebuilds the Modbus grid in the same way, adding slave and register address columns
        /// before the object column.
        /// </summary>
        void ShowModbusInfo()
        {
            dgvModbus.Rows.Clear();
            foreach (var each in EnergyModuleTmp.myModbusChannelList)
            {
                var type = clLocalType.Items[0];
                // Types 0 to 3 index clModbusType directly; for example, type 2 shows
                // clModbusType.Items[2]. Larger values fall back to the first local type item.
                if (each.EnerygyType<=3)
                     type = clModbusType.Items[each.EnerygyType];
                object[] obj = new object[] { each.FunctionEnable == 1, dgvModbus.RowCount + 1, type, each.Name, each.ChannelChoose, each.SlaveAddress.ToString(), each.RegisterAddress.ToString(), each };
                dgvModbus.Rows.Add(obj);
            }
        }
        /// <summary>
        /// Rebuilds the pulse grid. The type is chosen as for Modbus, and RegisterAddress is added
        /// as a raw value rather than as a string.
        /// </summary>
        void ShowPulseInfo()
        {
            dgvPulse.Rows.Clear();
            foreach (var each in EnergyModuleTmp.myPulseChannelList)
            {
                var type = clLocalType.Items[0];
                if (each.EnerygyType <= 3)
                    type = clPulseType.Items[each.EnerygyType];
                object[] obj = new object[] { each.FunctionEnable == 1, dgvPulse.RowCount + 1, type, each.Name, each.ChannelChoose, each.RegisterAddress, each };
                dgvPulse.Rows.Add(obj);
            }
        }
        /// <summary>
        /// Each history entry is already an object array in column order, and it is added as one
        /// row without conversion.
        /// </summary>
        void ShowHistoryInfo()
        {
            dgvHistory.Rows.Clear();
            foreach (object[] once in EnergyModuleTmp.HistoryList)
            {
                dgvHistory.Rows.Add(once);
            }
        }
        void ModbusTargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetModbusTargetDataGridViewTmpSize();
        }
        void LocalTargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetLocalTargetDataGridViewTmpSize();
        }
        /// <summary>
        /// Stretches the Modbus target grid to the panel's right and bottom edges, minus 12 pixels.
        /// For example, a 600-pixel-wide panel with the grid at Left 10 gives a width of 578.
        /// </summary>
        void SetModbusTargetDataGridViewTmpSize()
        {
            if (ModbusTargetDataGridViewTmp != null)
            {
                ModbusTargetDataGridViewTmp.Width = pnlModbusTarget.Width - ModbusTargetDataGridViewTmp.Left-12;
                ModbusTargetDataGridViewTmp.Height = pnlModbusTarget.Height - ModbusTargetDataGridViewTmp.Top-12;
            }
        }
        void SetLocalTargetDataGridViewTmpSize()
        {
            if (LocalTargetDataGridViewTmp != null)
            {
                LocalTargetDataGridViewTmp.Width = pnlLocalTarget.Width - LocalTargetDataGridViewTmp.Left-12;
                LocalTargetDataGridViewTmp.Height = pnlLocalTarget.Height - LocalTargetDataGridViewTmp.Top-12;

            }
        }
        /// <summary>
        /// Panels are resized before the target grids, because the grid sizes are computed from the
        /// panel sizes set just above.
        /// </summary>
        void UserCurtainControl_SizeChanged(object sender, EventArgs e)
        {
            SetpnlPortSize();
            SetpnlLocalSize();
            SetpnlModbusSize();
            SetpnlPulseSize();
            SetpnlHistorySize();
            SetpnlLocalTargetSize();
            SetpnlModbusTargetSize();
            SetLocalTargetDataGridViewTmpSize();
            SetModbusTargetDataGridViewTmpSize();
            SetpnlStatusSize();
        }
        /// <summary>
        /// Only the width tracks the control; the port panel's height is left as designed.
        /// </summary>
        void SetpnlPortSize()
        {
            pnlPort.Width = this.Width - pnlPort.Left - 12;
        }
        /// <summary>
        /// Width follows the whole control, while height follows the hosting tab page, leaving a
        /// 12-pixel margin on both.
        /// </summary>
        void SetpnlLocalTargetSize()
        {
            pnlLocalTarget.Width = this.Width - pnlLocalTarget.Left - 12;
            pnlLocalTarget.Height = tabLocal.Height - pnlLocalTarget.Top - 12;
        }
        void SetpnlModbusTargetSize()
        {
            pnlModbusTarget.Width = this.Width - pnlModbusTarget.Left - 12;
            pnlModbusTarget.Height = tabModbus.Height - pnlModbusTarget.Top - 12;
        }
        /// <summary>
        /// The local and Modbus panels only stretch horizontally; the pulse and history panels
        /// below also fill their tab's height.
        /// </summary>
        void SetpnlLocalSize()
        {
            pnlLocal.Width = this.Width - pnlLocal.Left - 12;
        }
        void SetpnlModbusSize()
        {
            pnlModbus.Width = this.Width - pnlModbus.Left - 12;
        }
        void SetpnlPulseSize()
        {
            pnlPulse.Width = this.Width - pnlPulse.Left-12;
            pnlPulse.Height = tabPulse.Height-pnlPulse.Top-12;
        }
        void SetpnlHistorySize()
        {
            pnlHistory.Width = this.Width - pnlHistory.Left-12;
            pnlHistory.Height = tabHistory.Height-pnlHistory.Top-12;
        }
        private void pnlHistory_LocationChanged(object sender, EventArgs e)
        {
            SetpnlHistorySize();
        }
        private void pnlLocal_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLocalSize();
        }
        private void pnlModbus_LocationChanged(object sender, EventArgs e)
        {
            SetpnlModbusSize();
        }
        private void pnlPulse_LocationChanged(object sender, EventArgs e)
        {
            SetpnlPulseSize();
        }
        private void pnlPort_LocationChanged(object sender, EventArgs e)
        {
            SetpnlPortSize();
        }
        private void pnlLocalTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLocalTargetSize();
        }
        /// <summary>
        /// Places the Add button 16 pixels left of the Delete button. For example, with Delete at
        /// Left 500 and Add 80 wide, Add moves to Left 404.
        /// </summary>
        void SetbtnAddLocalTargetLeft()
        {
            btnAddLocalTarget.Left = btnDelLocalTarget.Left - btnAddLocalTarget.Width - 16;
        }
        /// <summary>
        /// Moving Delete, for example when the panel is resized, triggers this handler, so the Add
        /// button follows it in a chain.
        /// </summary>
        private void btnDelLocalTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLocalTargetLeft();
        }

        private void btnAddLocalTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLocalTargetLeft();
        }
        /// <summary>
        /// Right-aligns the Delete button 12 pixels inside the local target panel. It is rerun when
        /// the panel or the button changes size.
        /// </summary>
        void StebtnDelLocalTargetLeft()
        {
            btnDelLocalTarget.Left = pnlLocalTarget.Width - btnDelLocalTarget.Width - 12;
        }
        private void pnlLocalTarget_SizeChanged(object sender, EventArgs e)
        {
            StebtnDelLocalTargetLeft();
        }

        private void btnDelLocalTarget_SizeChanged(object sender, EventArgs e)
        {
            StebtnDelLocalTargetLeft();
        }

        /// <summary>
        /// Mirrors the local target button layout for the Modbus target panel.
        /// </summary>
        void SetbtnAddModbusTargetLeft()
        {
            btnAddModbusTarget.Left = btnDelModbusTarget.Left - btnAddModbusTarget.Width - 16;
        }
        private void btnDelModbusTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddModbusTargetLeft();
        }
        private void btnAddModbusTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddModbusTargetLeft();
        }

        void SetbtnDelModbusTargetLeft()
        {
            btnDelModbusTarget.Left = pnlModbusTarget.Width - btnDelModbusTarget.Width - 12;
        }
        private void pnlModbusTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelModbusTargetLeft();
        }
        private void btnDelModbusTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelModbusTargetLeft();
        }

        private void pnlModbusTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlModbusTargetSize();
        }
        /// <summary>
        /// Fills the history panel with the history grid, leaving a 12-pixel right and bottom
        /// margin. It is called from the dgvCurve location handler and when the history panel
        /// resizes.
        /// </summary>
        void SetdgvCurveSize()
        {
            dgvHistory.Width = pnlHistory.Width - dgvHistory.Left - 12;
            dgvHistory.Height = pnlHistory.Height - dgvHistory.Top - 12;
        }
        private void dgvCurve_LocationChanged(object sender, EventArgs e)
        {
            SetdgvCurveSize();
        }

        private void pnlHistory_SizeChanged(object sender, EventArgs e)
        {
            SetdgvCurveSize();
        }

        /// <summary>
        /// Only the width of the local grid is adjusted; its height stays fixed.
        /// </summary>
        void SetdgvLocalWidth()
        {
            dgvLocal.Width = pnlLocal.Width - dgvLocal.Left - 12;
        }
        private void pnlLocal_SizeChanged(object sender, EventArgs e)
        {
            SetdgvLocalWidth();
        }

        private void dgvLocal_LocationChanged(object sender, EventArgs e)
        {
            SetdgvLocalWidth();
        }
        void SetdgvModbusWidth()
        {
            dgvModbus.Width = pnlModbus.Width - dgvModbus.Left - 12;
        }
        private void pnlModbus_SizeChanged(object sender, EventArgs e)
        {
            SetdgvModbusWidth();
        }

        private void dgvModbus_LocationChanged(object sender, EventArgs e)
        {
            SetdgvModbusWidth();
        }

        /// <summary>
        /// The pulse grid fills both the width and the height of its panel.
        /// </summary>
        void SetdgvPulseSize()
        {
            dgvPulse.Width = pnlPulse.Width - dgvPulse.Left - 12;
            dgvPulse.Height = pnlPulse.Height - dgvPulse.Top - 12;
        }
        private void dgvPulse_LocationChanged(object sender, EventArgs e)
        {
            SetdgvPulseSize();
        }

        private void pnlPulse_SizeChanged(object sender, EventArgs e)
        {
            SetdgvPulseSize();
        }
        /// <summary>
        /// Resizes the whole control to fit the selected tab. It does not reload data.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            // Tabs without a target grid start from the tab title height, which the minimum below
            // then raises to NormalHeigt if it is smaller.
            int height = tabConfig.TitleHeight;
            if (tabConfig.SelectedTab == tabLocal)
            {
                if (LocalTargetDataGridViewTmp != null)
                {
                    // Height reaches the bottom of the last target row: panel top + grid top +
                    // header height + row height × row count + 36. For example, 200 + 30 + 25 +
                    // 22×4 + 36 gives 379.
                    height = pnlLocalTarget.Top + LocalTargetDataGridViewTmp.Top + LocalTargetDataGridViewTmp.ColumnHeadersHeight + LocalTargetDataGridViewTmp.RowTemplate.Height * LocalTargetDataGridViewTmp.RowCount + 36;
                }
            }
            else if (tabConfig.SelectedTab == tabModbus)
            {
                if (ModbusTargetDataGridViewTmp != null)
                {
                    height = pnlModbusTarget.Top + ModbusTargetDataGridViewTmp.Top + ModbusTargetDataGridViewTmp.ColumnHeadersHeight + ModbusTargetDataGridViewTmp.RowTemplate.Height * ModbusTargetDataGridViewTmp.RowCount + 36;
                }
            }
            // NormalHeigt is the lower bound, so a short or empty target list never shrinks the
            // control below it.
            if (height < NormalHeigt)
                height = NormalHeigt;
            this.Height = height;
        }
        /// <summary>
        /// Shows the date controls for the checked period and sets the history read type. Hour is
        /// 1, day is 2 and month is 3. If no button is checked, ReadHistoryType is left unchanged.
        /// </summary>
        private void rbHour_CheckedChanged(object sender, EventArgs e)
        {
            QueryDate.Visible = rbHour.Checked;
            cbStartHour.Visible = rbHour.Checked;
            cbEndHour.Visible = rbHour.Checked;
            lbDate.Visible = rbHour.Checked;
            StartDate.Visible = rbDay.Checked;
            EndDate.Visible = rbDay.Checked;
            StartMonth.Visible = rbMonth.Checked;
            EndMonth.Visible = rbMonth.Checked;
            if (rbHour.Checked)
            {
                // Hour mode takes its label captions from different entries of the language list
                // than day and month mode, which share theirs.
                lbStartTime.Text = ControlCommonCscont.myLanguageList[2001].CurrentDisplay + ":";
                lbEndTime.Text = ControlCommonCscont.myLanguageList[2002].CurrentDisplay + ":";
            }
            else
            {
                lbStartTime.Text = ControlCommonCscont.myLanguageList[1999].CurrentDisplay + ":";
                lbEndTime.Text = ControlCommonCscont.myLanguageList[2000].CurrentDisplay + ":";
            }
            if (rbHour.Checked)
                EnergyModuleTmp.ReadHistoryType = 1;
            if (rbDay.Checked)
                EnergyModuleTmp.ReadHistoryType = 2;
            if (rbMonth.Checked)
                EnergyModuleTmp.ReadHistoryType = 3;
        }
        private void txtQueryChannel_Leave(object sender, EventArgs e)
        {
            // The typed text is passed through IsNumStringMode with bounds 1 and 255, and the
            // result replaces the box's contents when focus leaves.
            txtQueryChannel.Text = ControlCommonFunction.IsNumStringMode(txtQueryChannel.Text, 1, 255, null, false, false);
        }
        /// <summary>
        /// Custom-paints history cells. Header cells, which have a row index below 0, get a
        /// 20-pixel left padding before their content is drawn. Handled=true stops the grid's
        /// default painting from drawing over this.
        /// </summary>
        private void dgvCurve_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                e.CellStyle.Padding = new Padding(20, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void dgvCurve_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // e.RowIndex is the first row of the added block. Because rows are added one at a
            // time, every odd-indexed row, such as 1, 3 and 5, is tinted light gray.
            if ((e.RowIndex % 2) != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        /// <summary>
        /// Header cells get a 12-pixel left indent, except for the enable checkbox column. The
        /// padding is set before painting so it applies to this draw.
        /// </summary>
        private void dgvLocal_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex != clLocalEnable.Index)
                {
                    e.CellStyle.Padding = new Padding(12, 0, 0, 0);
                }
            }
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        private void dgvModbus_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex != clModbusEnable.Index)
                {
                    e.CellStyle.Padding = new Padding(12, 0, 0, 0);
                }
            }
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        private void dgvPulse_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex != clPulseEnable.Index)
                {
                    e.CellStyle.Padding = new Padding(12, 0, 0, 0);
                }
            }
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        /// <summary>
        /// Writes an edited local grid cell back into the EnergyMeter stored in that row's object
        /// column.
        /// </summary>
        private void dgvLocal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Code-driven writes during a refresh or renumbering are ignored, as are header cells
            // and empty cells.
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (dgvLocal[e.ColumnIndex, e.RowIndex].Value == null) return;
            var value = dgvLocal[e.ColumnIndex, e.RowIndex].Value.ToString();
            var readonce = dgvLocal[clLocalObject.Index, e.RowIndex].Value as EnergyMeter;
            if (e.ColumnIndex == clLocalEnable.Index)
            {
                // Checkbox values arrive as text, so the test is a case-insensitive "true". Any
                // other value disables the channel.
                if (value.ToLower() == "true")
                    readonce.FunctionEnable = 1;
                else
                    readonce.FunctionEnable = 0;
                // Enabling or disabling a meter changes which channels are counted, so all numbers
                // in every list are reassigned.
                CheckChannel();
            }
            else if (e.ColumnIndex == clLocalType.Index)
            {
                // The stored type is the position of the chosen text in the column's item list.
                readonce.EnerygyType = Convert.ToByte(clLocalType.Items.IndexOf(value));
                CheckChannel();
            }
            else if (e.ColumnIndex == clLocalRemark.Index)
            {
                readonce.Name = value;
            }
            else if (e.ColumnIndex == clLocalChannel.Index)
            {
                // The value is bounded to 0–255 by IsNumStringMode, which also receives the cell,
                // before it is stored as a byte.
                readonce.ChannelChoose = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0L, 255L, dgvLocal[e.ColumnIndex, e.RowIndex], false, false));
            }
        }
        /// <summary>
        /// Assigns channel numbers from a single counter that starts at 1 and runs through the
        /// local, Modbus and pulse lists in that order. Each enabled item of a counted type takes
        /// the next number; every other item is reset to 1. For example, enabled local type-1
        /// meters, then a disabled meter, then one enabled Modbus type-2 channel, get 1, 1, 2.
        /// </summary>
        void CheckChannel()
        {
            byte channel =1;
            for (int i=0;i<EnergyModuleTmp.myEnergyMeterList.Count;i++)
            {
                var readonce = EnergyModuleTmp.myEnergyMeterList[i];
                // Local meters are counted only when enabled with EnerygyType 1.
                if (readonce.FunctionEnable==1&&readonce.EnerygyType==1)
                {
                    if (readonce.ChannelChoose != channel)
                        readonce.ChannelChoose = channel;
                    channel++;
                }
                else
                {
                    if (readonce.ChannelChoose != 1)
                        readonce.ChannelChoose = 1;
                }
                // isLoad is raised while the new number is copied into the matching grid row, so
                // the cell-change handler does not treat it as a user edit. It is lowered again
                // after each item.
                isLoad = true;
                for (int j = 0; j < dgvLocal.RowCount; j++)
                {
                    var readonce_grid = dgvLocal[clLocalObject.Index, j].Value as EnergyMeter;
                    // A row is matched by the item object stored in its object column, not by row
                    // position.
                    if (readonce.Equals(readonce_grid))
                    {
                        dgvLocal[clLocalChannel.Index, j].Value = readonce.ChannelChoose.ToString();
                    }
                }
                isLoad = false;
            }
            // The counter is not reset here, so Modbus numbers continue after the last local
            // number.
            for (int i = 0; i < EnergyModuleTmp.myModbusChannelList.Count; i++)
            {
                var readonce = EnergyModuleTmp.myModbusChannelList[i];
                // Modbus and pulse items are counted for types 1 to 3.
                if (readonce.FunctionEnable == 1 && readonce.EnerygyType>=1&&readonce.EnerygyType<=3)
                {
                    if (readonce.ChannelChoose != channel)
                        readonce.ChannelChoose = channel;
                    channel++;
                }
                else
                {
                    if (readonce.ChannelChoose != 1)
                        readonce.ChannelChoose = 1;
                }
                isLoad = true;
                for (int j = 0; j < dgvModbus.RowCount; j++)
                {
                    var readonce_grid = dgvModbus[clModbusObject.Index, j].Value as EnergyMeter;
                    if (readonce.Equals(readonce_grid))
                    {
                        dgvModbus[clModbusChannel.Index, j].Value = readonce.ChannelChoose.ToString();
                    }
                }
                isLoad = false;
            }
            // Pulse numbers continue after the last Modbus number.
            for (int i = 0; i < EnergyModuleTmp.myPulseChannelList.Count; i++)
            {
                var readonce = EnergyModuleTmp.myPulseChannelList[i];
                if (readonce.FunctionEnable == 1 && readonce.EnerygyType >= 1 && readonce.EnerygyType <= 3)
                {
                    if (readonce.ChannelChoose != channel)
                        readonce.ChannelChoose = channel;
                    channel++;
                }
                else
                {
                    if (readonce.ChannelChoose != 1)
                        readonce.ChannelChoose = 1;
                }
                isLoad = true;
                for (int j = 0; j < dgvPulse.RowCount; j++)
                {
                    var readonce_grid = dgvPulse[clPulseObject.Index, j].Value as EnergyMeter;
                    if (readonce.Equals(readonce_grid))
                    {
                        dgvPulse[clPulseChannel.Index, j].Value = readonce.ChannelChoose.ToString();
                    }
                }
                isLoad = false;
            }
        }
        /// <summary>
        /// Writes an edited Modbus grid cell back into that row's EnergyMeter, with the same early
        /// returns as the local grid.
        /// </summary>
        private void dgvModbus_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (dgvModbus[e.ColumnIndex, e.RowIndex].Value == null) return;
            var value = dgvModbus[e.ColumnIndex, e.RowIndex].Value.ToString();
            var readonce = dgvModbus[clModbusObject.Index, e.RowIndex].Value as EnergyMeter;
            if (e.ColumnIndex == clModbusEnable.Index)
            {
                if (value.ToLower() == "true")
                    readonce.FunctionEnable = 1;
                else
                    readonce.FunctionEnable = 0;
                // Enabling or disabling a channel, or changing its type, renumbers every list.
                CheckChannel();
            }
            else if (e.ColumnIndex == clModbusType.Index)
            {
                readonce.EnerygyType = Convert.ToByte(clModbusType.Items.IndexOf(value));
                CheckChannel();
            }
            else if (e.ColumnIndex == clModbusRemark.Index)
            {
                readonce.Name = value;
            }
            else if (e.ColumnIndex == clModbusChannel.Index)
            {
                readonce.ChannelChoose = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0L, 255L, dgvModbus[e.ColumnIndex, e.RowIndex], false, false));
            }
            else if (e.ColumnIndex == clModbusSlave.Index)
            {
                // Slave addresses are bounded to 0–255 and stored as a byte.
                readonce.SlaveAddress = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0L, 255L, dgvModbus[e.ColumnIndex, e.RowIndex], false, false));
            }
            else if (e.ColumnIndex == clModbusRegister.Index)
            {
                // Register addresses are bounded to 0–65535 and stored as an int.
                readonce.RegisterAddress = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(value, 0L, 65535L, dgvModbus[e.ColumnIndex, e.RowIndex], false, false));
            }
        }

    }
}
