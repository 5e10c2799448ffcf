/*
 * A relay's channels (the relay channels of a light device, a dry-contact module with relays or a
 * panel on a relay base) as grid rows: enable, channel, name, room, light zone, function, on,
 * off and protect delays, stair mode, test; the channel object stays in the hidden clObject
 * column. Edits go back into the channel and mark its save flags. A room cell opens the room
 * picker; a test cell switches the channel through LightBasic.TestChannel. The parameterless
 * form is an empty grid whose rows its owner fills (the RS232 page's other relays).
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
    /// Shows one row per channel of a light device and copies edits in the editable cells back into
    /// the channel object kept in the hidden last column. ShowChannelInfo rebuilds all rows from
    /// myLightDimmerList under isLoad, which stops the value-changed handler from treating those
    /// writes as edits. A click either tests a channel or opens a room picker, and the chosen room
    /// is applied to the clicked row and to every selected row. The parameterless constructor
    /// leaves the device and project null, so ShowChannelInfo returns at once and clicks do
    /// nothing; only the value-changed handler acts on rows its owner adds.
    /// </summary>
    [ToolboxItem(false)]
    public class RelayDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Null in the parameterless form; ShowChannelInfo and the click handler both check for it
        /// before doing anything.
        /// </summary>
        private readonly DeviceBasic DeviceTmp;
        private readonly ProjectStruct ProjectStructTmp;
        private readonly UserMainControl UserMainControlTmp;
        /// <summary>
        /// Set while ShowChannelInfo adds rows; it blocks the value-changed handler and any nested
        /// ShowChannelInfo call.
        /// </summary>
        private bool isLoad;

        public DataGridViewTextBoxColumn clGuid;
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clChn;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;
        public DataGridViewTextBoxColumn clLightZone;
        public DataGridViewTextBoxColumn clType;
        public DataGridViewTextBoxColumn clONDelay;
        public DataGridViewTextBoxColumn clOFFDelay;
        public DataGridViewTextBoxColumn clProtectDelay;
        public CustomCheckBoxColumn clStair;
        public DataGridViewImageColumn clTest;
        public DataGridViewTextBoxColumn clObject;

        public RelayDataGridView()
        {
            Initialize();
        }

        public RelayDataGridView(DeviceBasic temp, ProjectStruct project, UserMainControl main)
        {
            DeviceTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            Initialize();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 按设备的继电器回路重新显示全部行
        /// </summary>
        public void ShowChannelInfo()
        {
            // The as-cast gives null for any other device type, and the method then leaves the
            // grid unchanged.
            LightDeviceBasic light = DeviceTmp as LightDeviceBasic;
            if (isLoad || light == null) return;
            isLoad = true;
            Rows.Clear();
            foreach (LightBasic channel in light.myLightDimmerList)
            {
                // Null for a channel that is not a relay; its OFF delay cell is then left empty.
                LightRelay relay = channel as LightRelay;
                // Values go in by position in the column order set in Initialize: a hidden Guid
                // first, the ON or OFF image in clTest, and the channel itself last. Any nonzero
                // CurrentBrightness shows ON.
                Rows.Add(new object[]
                {
                    channel.DeviceGuid.ToString(),
                    channel.FunctionEnable == 1,
                    channel.LoopID,
                    channel.Name,
                    channel.strRegion,
                    channel.strZone(light),
                    channel.strFunction,
                    channel.OnDelay.ToString(),
                    relay == null ? "" : relay.OFFDelay.ToString(),
                    channel.ProtectDelay.ToString(),
                    channel.StairsEnable == 1,
                    channel.CurrentBrightness != 0 ? Properties.Resources.ON : Properties.Resources.OFF,
                    channel,
                });
            }
            isLoad = false;
        }

        private void RelayDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column -1 is the row header and row -1 is the column header.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // A row whose hidden cell holds no LightBasic, or a cell whose value is null, ends the
            // handler without changing anything.
            LightBasic channel = this[clObject.Index, e.RowIndex].Value as LightBasic;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (channel == null || value == null) return;
            // Delay cells pass this text, with the bounds 0 and 255 and the cell, to
            // IsNumStringMode, and Convert.ToByte stores the result. An OFF delay edit on a
            // channel that is not a LightRelay matches no branch and changes nothing.
            string str = value.ToString();
            // Check box cells give "True" or "False"; only a case-insensitive "true" stores 1, and
            // the stair box works the same way.
            if (e.ColumnIndex == clEnable.Index)
                channel.FunctionEnable = (byte)(str.ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
            {
                channel.Name = str;
                channel.isSaveName = true;
            }
            else if (e.ColumnIndex == clONDelay.Index)
                channel.OnDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            else if (e.ColumnIndex == clOFFDelay.Index && channel is LightRelay)
                (channel as LightRelay).OFFDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            else if (e.ColumnIndex == clProtectDelay.Index)
                channel.ProtectDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
            else if (e.ColumnIndex == clStair.Index)
                channel.StairsEnable = (byte)(str.ToLower() == "true" ? 1 : 0);
        }

        private void RelayDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // No device means the parameterless form, where test clicks and room clicks are both
            // ignored.
            if (e.RowIndex < 0 || DeviceTmp == null) return;
            LightBasic channel = this[clObject.Index, e.RowIndex].Value as LightBasic;
            if (channel == null) return;
            if (e.ColumnIndex == clTest.Index)
                channel.TestChannel(DeviceTmp, this[e.ColumnIndex, e.RowIndex], false, 0);
            else if (e.ColumnIndex == clZone.Index && ProjectStructTmp != null)
            {
                // The picker opens on the channel's current room and carries the clicked row
                // index, which SureEvent hands back as row.
                FrmNewChooseZone frmZone = new FrmNewChooseZone(ProjectStructTmp, channel.RoomGuid, e.RowIndex, 0);
                frmZone.Owner = FindForm();
                // Closing on Deactivate dismisses the picker as soon as focus leaves it, for
                // example on a click back in the grid.
                frmZone.Deactivate += (s, a) => frmZone.Close();
                frmZone.SureEvent += (row, room) =>
                {
                    // The room goes to the clicked row and to every selected row: a click on row 2
                    // while rows 4 and 5 are selected updates rows 2, 4 and 5. Rows whose hidden
                    // value is not a FunctionBasic are skipped.
                    for (int i = 0; i < RowCount; i++)
                    {
                        if ((i == row || Rows[i].Selected) && this[clObject.Index, i].Value is FunctionBasic)
                        {
                            (this[clObject.Index, i].Value as FunctionBasic).RoomGuid = room;
                            // The read-only Room cell changes only here, and it is refreshed from
                            // strRegion after RoomGuid is set.
                            this[clZone.Index, i].Value = (this[clObject.Index, i].Value as FunctionBasic).strRegion;
                        }
                    }
                };
                // Places the picker just under the clicked cell: a cell with its top left at
                // screen point (300, 200) and a height of 22 puts the picker at (300, 222).
                Point p = PointToScreen(GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location);
                frmZone.Location = new Point(p.X, p.Y + this[e.ColumnIndex, e.RowIndex].Size.Height);
                frmZone.Show();
            }
        }

        private void RelayDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows at odd indices (the second, fourth and so on) get a light gray background.
            // ShowChannelInfo clears the grid before adding rows, so the banding starts again from
            // the top on each reload.
            if (e.RowIndex % 2 != 0)
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
        }

        void Initialize()
        {
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clZone = new DataGridViewTextBoxColumn();
            this.clLightZone = new DataGridViewTextBoxColumn();
            this.clType = new DataGridViewTextBoxColumn();
            this.clONDelay = new DataGridViewTextBoxColumn();
            this.clOFFDelay = new DataGridViewTextBoxColumn();
            this.clProtectDelay = new DataGridViewTextBoxColumn();
            this.clStair = new CustomCheckBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            // Users cannot add or delete rows; the rows exist only for the device's channels.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToResizeColumns = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersVisible = false;
            // The order fixes the cell positions ShowChannelInfo's rows and the RS232 page's rows rely on.
            Columns.AddRange(new DataGridViewColumn[] {
                this.clGuid, this.clEnable, this.clChn, this.clName, this.clZone, this.clLightZone, this.clType,
                this.clONDelay, this.clOFFDelay, this.clProtectDelay, this.clStair, this.clTest, this.clObject });
            // The arguments are name, header, read-only and visible. clGuid and clObject are
            // hidden, and Channel, Room, Zone, Function and Test cannot be typed into, so a room
            // changes only through the picker.
            SetColumn(clGuid, "clGuid", "", true, false);
            SetColumn(clEnable, "clEnable", "Enable", false, true);
            SetColumn(clChn, "clChn", "Channel", true, true);
            SetColumn(clName, "clName", "Remark", false, true);
            SetColumn(clZone, "clZone", "Room", true, true);
            SetColumn(clLightZone, "clLightZone", "Zone", true, true);
            SetColumn(clType, "clType", "Function", true, true);
            SetColumn(clONDelay, "clONDelay", "ON delay", false, true);
            SetColumn(clOFFDelay, "clOFFDelay", "OFF delay", false, true);
            SetColumn(clProtectDelay, "clProtectDelay", "Protect delay", false, true);
            SetColumn(clStair, "clStair", "Stair", false, true);
            SetColumn(clTest, "clTest", "Test", true, true);
            SetColumn(clObject, "clObject", "", true, false);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.RelayDataGridView_CellValueChanged);
            this.CellClick += new DataGridViewCellEventHandler(this.RelayDataGridView_CellClick);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(this.RelayDataGridView_RowsAdded);
        }

        private static void SetColumn(DataGridViewColumn column, string name, string header, bool readOnly, bool visible)
        {
            column.Name = name;
            column.HeaderText = header;
            column.ReadOnly = readOnly;
            column.Visible = visible;
            // NotSortable stops header clicks from reordering rows, so rows stay in the order they
            // were added.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
