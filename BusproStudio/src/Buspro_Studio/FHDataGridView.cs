/*
 * Shows a list of FHModuleChannel objects in a grid, one row per channel, and writes edits back
 * into those objects. Each row keeps its channel in the hidden clObject column, and every handler
 * reads the channel from there. ShowChannelInfo fills the rows from a channel's config values and
 * first bound device, while ShowHotelhostSceneInfo fills them from a HotelSceneInfo's enable data.
 * Cell edits reach the channel through MusicDataGridView_CellValueChanged, and the isLoad flag
 * stops that handler from running while rows or cells are being filled by code. Clicking a zone
 * cell opens a zone chooser that sets RoomGuid on the rows it covers, and double-clicking a row
 * opens a device chooser whose result fills the first bound device.
 */
using Buspro_Studio.Properties;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.HotelHost;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// The values passed to Rows.Add in both Show methods are matched to columns only by position.
    /// Their sixteen entries follow the order in which Initialize adds the sixteen columns, so
    /// adding or moving a column means changing both arrays.
    /// </summary>
    [ToolboxItem(false)]
    public class FHDataGridView : BaseDataGirdViewControl
    {
        public byte PortID { get; set; }
        /// <summary>
        /// Hidden column; every row gets the owning device's DeviceGuid as text.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;

        /// <summary>
        /// Checkbox column that starts hidden. MusicDataGridView_CellValueChanged only handles its
        /// edits for device types in RENVETOHotelHost1stWithFloorHeatingSetting.
        /// </summary>
        public CustomCheckBoxColumn clEnable;

        /// <summary>
        /// Read-only row number. ShowChannelInfo writes the list position plus one here, while
        /// ShowHotelhostSceneInfo writes the channel's LoopID.
        /// </summary>
        private DataGridViewTextBoxColumn clChn;

        public DataGridViewTextBoxColumn clName;

        /// <summary>
        /// Read-only text from strRegion. Clicking it opens the zone chooser, and CellPainting
        /// draws it as a rounded box with a drop arrow.
        /// </summary>
        public DataGridViewTextBoxColumn clZone;

        /// <summary>
        /// The device constructor adds one item to this combo column, and ShowChannelInfo puts
        /// Items[0] into every row.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clType;

        /// <summary>
        /// clID1, clID2 and clID3 edit ThirdPartConfig slots 0, 1 and 2.
        /// </summary>
        public DataGridViewTextBoxColumn clID1;

        public DataGridViewTextBoxColumn clID2;

        public DataGridViewTextBoxColumn clID3;

        /// <summary>
        /// clSubnetID, clDeviceID and clChannel edit the SubnetID, DeviceID and ChannelID of
        /// ThirdPartBindDevice[0].
        /// </summary>
        public DataGridViewTextBoxColumn clSubnetID;

        public DataGridViewTextBoxColumn clDeviceID;

        public DataGridViewTextBoxColumn clChannel;

        /// <summary>
        /// clID4 and clID5 edit ThirdPartConfig slots 3 and 4, so they sit after the bound-device
        /// columns even though their slots follow clID3's.
        /// </summary>
        public DataGridViewTextBoxColumn clID4;

        public DataGridViewTextBoxColumn clID5;

        /// <summary>
        /// Shows Resources.OFF, or Resources.LightTest for devices added with OneKeyAddDevice.
        /// </summary>
        private DataGridViewImageColumn clTest;

        /// <summary>
        /// Hidden column holding the row's FHModuleChannel. Edits, clicks and chooser results all
        /// cast this cell's value.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// Its DeviceType selects the header text, how channels are marked for saving and how
        /// enable data is read. The parameterless constructor leaves it null.
        /// </summary>
        private DeviceBasic DeviceBasicTmp;
        /// <summary>
        /// Passed to both chooser forms. ShowZoneForm does nothing while it is null.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Set by ShowHotelhostSceneInfo and read later when the enable checkbox is edited, so that
        /// method has to run before such an edit.
        /// </summary>
        private HotelSceneInfo HotelSceneInfoTmp;

        /// <summary>
        /// True while code fills rows or cells, so MusicDataGridView_CellValueChanged ignores those
        /// writes. ShowChannelInfo also returns at once if it finds this flag set.
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// Builds only the columns and styles. No device is attached, so the Show methods and the
        /// handlers that read DeviceBasicTmp need the other constructor.
        /// </summary>
        public FHDataGridView()
        {
            this.Initialize();
        }

        /// <summary>
        /// Attaches the device and project, relabels headers for some device types, and listens to
        /// the device's property changes.
        /// </summary>
        public FHDataGridView(DeviceBasic temp, ProjectStruct project)
        {
            this.DeviceBasicTmp = temp;
            this.ProjectStructTmp = project;
            this.Initialize();
            this.Tag = "0:290:12:66:12:26:26";
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The handler lambda is removed on Disposed, so the device's event does not keep
            // calling into a disposed grid or keep it referenced.
            this.DeviceBasicTmp.PropertyChanged += RelayTmp_PropertyChanged;
            this.Disposed += (s, e) => this.DeviceBasicTmp.PropertyChanged -= RelayTmp_PropertyChanged;

            // This single item becomes Items[0], which ShowChannelInfo uses as the function text
            // for every row.
            clType.Items.Add(ControlCommonCscont.myLanguageList[59].CurrentDisplay);
            // Types in the RS232 1146 list rename only clID1, while the two SH5106BG lists rename
            // both clChn and clID1. Other types keep the English headers set in Initialize.
            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1146.Contains(this.DeviceBasicTmp.DeviceType))
            {
                clID1.HeaderText = ControlCommonCscont.myLanguageList[1315].CurrentDisplay;//俗称
            }
            else if (SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(this.DeviceBasicTmp.DeviceType)
                || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(this.DeviceBasicTmp.DeviceType))
            {
                clChn.HeaderText = ControlCommonCscont.myLanguageList[555].CurrentDisplay;//通道号
                clID1.HeaderText = ControlCommonCscont.myLanguageList[1648].CurrentDisplay;//使能
            }
        }
        /// <summary>
        /// Handles the device-level change event, where function is the channel that changed. A
        /// name change always marks isSaveName. A ThirdPartConfig change marks
        /// isSaveThirdPartConfig for types in the RS232 1146 list and isSaveName for all others.
        /// </summary>
        private void RelayTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            if (propertyname == "myFHChannel_Name" && function is FHModuleChannel)
            {
                (function as FHModuleChannel).isSaveName = true;
            }
            else if (propertyname == "myFHChannel_ThirdPartConfig" && function is FHModuleChannel)
            {
                if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1146.Contains(this.DeviceBasicTmp.DeviceType))
                    (function as FHModuleChannel).isSaveThirdPartConfig = true;
                else
                    (function as FHModuleChannel).isSaveName = true;
            }
        }
        /// <summary>
        /// Runs for each channel that ShowChannelInfo subscribed. When RoomGuid changes, it writes
        /// the channel's strRegion into the zone cell of row LoopID - 1, so LoopID 3 updates row
        /// index 2 only if the grid has at least three rows. The zone column has no branch in
        /// CellValueChanged, so this write does not feed back into the channel.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid" && obj is FunctionBasic)
            {
                if (this.RowCount > (obj as FunctionBasic).LoopID - 1)
                    this[clZone.Index, (obj as FunctionBasic).LoopID - 1].Value = (obj as FunctionBasic).strRegion;
            }
        }

        /// <summary>
        /// Replaces all rows with one row per channel. A null list leaves the current rows as they
        /// are, and an empty list just clears them. The call is ignored while isLoad is already
        /// set.
        /// </summary>
        public void ShowChannelInfo(List<FHModuleChannel> list)
        {
            if (isLoad)
            {
                return;
            }
            if (list != null)
            {
                this.isLoad = true;
                base.Rows.Clear();
                Image image = Resources.OFF;
                if (this.DeviceBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.OneKeyAddDevice)
                {
                    image = Resources.LightTest;
                }
                // empty, empty2 and empty3 feed clID1 to clID3, empty4 to empty6 feed the subnet,
                // device and channel columns, and empty7 and empty8 feed clID4 and clID5. Any slot
                // with no data shows "0".
                string empty = "0";
                string empty2 = "0";
                string empty3 = "0";
                string empty4 = "0";
                string empty5 = "0";
                string empty6 = "0";
                string empty7 = "0";
                string empty8 = "0";
                for (int i = 0; i < list.Count; i++)
                {
                    FHModuleChannel fchannel = list[i];
                    // Reset for each row so that a short list on one channel does not show the
                    // values of the channel before it.
                    empty = empty2 = empty3 = empty4 = empty5 = empty6 = empty7 = empty8 = "0";
                    string type = this.clType.Items[0].ToString();
                    // When clID1 to clID3 are visible, ThirdPartConfig is padded with zeros up to
                    // three entries, so an edit to those columns finds a slot to write. A list of
                    // one entry gains two zeros. The padding is added to the channel's own list
                    // and stays there.
                    if (this.clID1.Visible && this.clID2.Visible && this.clID3.Visible && fchannel.ThirdPartConfig.Count < 3)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            if (fchannel.ThirdPartConfig.Count < 3)
                            {
                                fchannel.ThirdPartConfig.Add(0);
                            }
                        }
                    }
                    // The same padding up to five entries when clID4 and clID5 are visible. For
                    // example, a list of three entries gains two zeros, and after the step above
                    // an empty list also ends with five.
                    if (this.clID4.Visible && this.clID5.Visible && fchannel.ThirdPartConfig.Count < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (fchannel.ThirdPartConfig.Count < 5)
                            {
                                fchannel.ThirdPartConfig.Add(0);
                            }
                        }
                    }
                    if (fchannel.ThirdPartConfig.Count > 0)
                    {
                        empty = fchannel.ThirdPartConfig[0].ToString();
                    }
                    if (fchannel.ThirdPartConfig.Count > 1)
                    {
                        empty2 = fchannel.ThirdPartConfig[1].ToString();
                    }
                    if (fchannel.ThirdPartConfig.Count > 2)
                    {
                        empty3 = fchannel.ThirdPartConfig[2].ToString();
                    }
                    if (fchannel.ThirdPartConfig.Count > 3)
                    {
                        empty7 = fchannel.ThirdPartConfig[3].ToString();
                    }
                    if (fchannel.ThirdPartConfig.Count > 4)
                    {
                        empty8 = fchannel.ThirdPartConfig[4].ToString();
                    }
                    // Only the first bound device is shown or edited; any further entries are left
                    // untouched.
                    if (fchannel.ThirdPartBindDevice.Count > 0)
                    {
                        empty4 = fchannel.ThirdPartBindDevice[0].SubnetID.ToString();
                        empty5 = fchannel.ThirdPartBindDevice[0].DeviceID.ToString();
                        empty6 = fchannel.ThirdPartBindDevice[0].ChannelID.ToString();
                    }
                    // Removing the handler before adding it keeps repeated loads of the same
                    // channels from stacking handlers. Removing a handler that was never added
                    // does nothing.
                    fchannel.PropertyChanged -= Function_PropertyChanged;
                    fchannel.PropertyChanged += Function_PropertyChanged;
                    base.Rows.Add(new object[] {
                        this.DeviceBasicTmp.DeviceGuid.ToString(),
                        false,
                        (i + 1).ToString(),
                        fchannel.Name,
                        fchannel.strRegion,
                        type,
                        empty,
                        empty2,
                        empty3,
                        empty4,
                        empty5,
                        empty6,
                        empty7,
                        empty8,
                        image,
                        fchannel
                    });
                }
                // Cleared only after the last row is added, so none of the added cells reached
                // CellValueChanged.
                this.isLoad = false;
                return;
            }
        }

        /// <summary>
        /// Replaces all rows with the channels that the scene enables, showing strFunction as the
        /// function and leaving the ID columns blank. It stores hotelScene for later checkbox
        /// edits. Unlike ShowChannelInfo, it has no null check and no reentrancy check, and it does
        /// not subscribe to the channels' events.
        /// </summary>
        public void ShowHotelhostSceneInfo(List<FHModuleChannel> myHVACFunction, HotelSceneInfo hotelScene)
        {
            this.Rows.Clear();
            this.HotelSceneInfoTmp = hotelScene;
            this.isLoad = true;
            Image image = Resources.OFF;

            foreach (FHModuleChannel temp in myHVACFunction)
            {
                bool on = false;
                // For these types, bit (LoopID - 1) % 8 of byte 12 must be 1 or the channel gets
                // no row at all. LoopID 3 tests bit 2, and LoopID 9 wraps back to bit 0. Every row
                // that is shown starts ticked, including all rows when the enable list is empty.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.DeviceBasicTmp.DeviceType))
                {
                    if (hotelScene.SceneFunctionEnableList.Count > 0)
                    {
                        if (CommonFunction.GetBit(hotelScene.SceneFunctionEnableList[12], (temp.LoopID - 1) % 8) != 1)
                        {
                            continue;
                        }
                    }
                    on = true;
                }
                else
                {
                    // For other types, the byte at 47 + LoopID is read, and the channel counts as
                    // on when that byte is 0x00. LoopID 1 reads index 48, which needs at least 49
                    // entries; with fewer entries the box stays unticked.
                    if (hotelScene.SceneFunctionEnableList.Count > 47 + temp.LoopID)
                        on = hotelScene.SceneFunctionEnableList[47 + temp.LoopID] == 0x00;
                }

                // Runs after the checks above, so for these types a SceneFHConfig entry with the
                // same LoopID overrides the earlier result: the box is ticked only when
                // FunctionEnable is 1.
                if (HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.DeviceBasicTmp.DeviceType))
                {
                    if (HotelSceneInfoTmp.SceneFHConfig.Where(p => p.LoopID == temp.LoopID).Count() > 0)
                    {
                        FHModuleChannel floorheat = HotelSceneInfoTmp.SceneFHConfig.Where(p => p.LoopID == temp.LoopID).FirstOrDefault();
                        on = floorheat.FunctionEnable == 1;
                    }
                }

                this.Rows.Add(new object[] {
                        this.DeviceBasicTmp.DeviceGuid.ToString(),
                        on,
                        temp.LoopID.ToString(),
                        temp.Name,
                        temp.strRegion,
                        temp.strFunction,
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        image,
                        temp});
            }
            // Cleared after the last row is added, so the enable values set here are not written
            // back as if the user had edited them.
            this.isLoad = false;
        }

        /// <summary>
        /// Paints every cell itself: background first, then, for body cells in the zone column, a
        /// white rounded box with a grey border and a drop arrow, then the normal content on top.
        /// Setting Handled stops the default painting from drawing over this.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;//抗锯齿

            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                // Header cells get a 2-pixel left padding, which is set again on every header
                // paint.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            else
            {
                if (e.ColumnIndex == clZone.Index)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//消锯齿

                    // The box is inset from the cell. For a 100x26 cell at (0,0), it starts at
                    // (4,3) and measures 87 by 20, and the arrow is drawn at (71,7). The 22-pixel
                    // right padding that Initialize gives clZone keeps the text clear of the
                    // arrow.
                    Rectangle rect = e.CellBounds;
                    rect.Offset(4, 3);
                    rect.Width = rect.Width - 12 - 1;
                    rect.Height = rect.Height - 6;
                    System.Drawing.Drawing2D.GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect, 2);

                    using (Brush brush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(brush, path);
                    }

                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                    path.Dispose();

                    // Smoothing is put back to None before the image and the cell content are
                    // drawn.
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    RectangleF rec = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20, 20);
                    using (Image dropImage = Resources.Drop1)
                        e.Graphics.DrawImage(dropImage, rec.X, rec.Y);
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Gives every odd-indexed row a light grey background, so row indexes 1, 3 and 5 are
        /// shaded. Each Rows.Add call in this class adds one row, so e.RowIndex is the new row.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Opens the zone chooser for this channel's RoomGuid, just below the clicked cell. If the
        /// chooser would pass the bottom of the primary screen's working area, it is moved above
        /// the cell. For example, with the cell at screen y 900, a cell height of 26, a form height
        /// of 300 and a working-area height of 1040, the form moves from 926 to 600, so its bottom
        /// lines up with the cell's top.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex, FunctionBasic functionBasic)
        {
            if (this.ProjectStructTmp != null)
            {
                Guid roomGuid = functionBasic.RoomGuid;
                // The row index goes into the chooser and comes back through SureEvent, so the
                // result reaches the row that was clicked.
                FrmNewChooseZone frmZone = new FrmNewChooseZone(this.ProjectStructTmp, roomGuid, rowindex, 0, false);
                frmZone.Owner = this.FindForm();
                // The chooser closes as soon as it loses focus, see FrmZone_Deactivate.
                frmZone.Deactivate += this.FrmZone_Deactivate;
                frmZone.SureEvent += FrmZone_SureEvent;
                Point location = base.PointToScreen(base.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmZone.Location = new Point(location.X, location.Y + base[columnindex, rowindex].Size.Height);
                if (frmZone.Top + frmZone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmZone.Top = frmZone.Top - frmZone.Height - base[columnindex, rowindex].Size.Height;
                }
                frmZone.Show();
            }
        }

        /// <summary>
        /// The owner window is activated before the popup closes, so focus goes back to the form
        /// that holds the grid.
        /// </summary>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            if (sender is Form)
            {
                if ((sender as Form).Owner != null)
                {
                    (sender as Form).Owner.Activate();
                }
                (sender as Form).Close();
            }
        }

        /// <summary>
        /// Sets the chosen RoomGuid on the clicked row and on every selected row, which lets one
        /// choice apply to several channels. Channels that ShowChannelInfo subscribed then get
        /// their zone cell refreshed through Function_PropertyChanged when they report the RoomGuid
        /// change.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < this.RowCount; i++)
            {
                if ((i == RowIndex || this.Rows[i].Selected) && base[clObject.Index, i].Value != null)
                {
                    if (base[clObject.Index, i].Value is FunctionBasic)
                    {
                        FunctionBasic tempfun = (FunctionBasic)base[clObject.Index, i].Value;
                        tempfun.RoomGuid = roomGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Called by both constructors. Because the grid uses Fill mode, the FillWeight values set
        /// each visible column's share of the width, and hidden columns take no space.
        /// </summary>
        private void Initialize()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FHDataGridView));
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clZone = new DataGridViewTextBoxColumn();
            this.clType = new CustomComboBoxDatagridvieColumn();
            this.clID1 = new DataGridViewTextBoxColumn();
            this.clID2 = new DataGridViewTextBoxColumn();
            this.clID3 = new DataGridViewTextBoxColumn();
            this.clSubnetID = new DataGridViewTextBoxColumn();
            this.clDeviceID = new DataGridViewTextBoxColumn();
            this.clChannel = new DataGridViewTextBoxColumn();
            this.clID4 = new DataGridViewTextBoxColumn();
            this.clID5 = new DataGridViewTextBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            base.AllowUserToAddRows = false;
            base.AllowUserToDeleteRows = false;
            base.AllowUserToResizeRows = false;
            base.AllowUserToResizeColumns = false;
            base.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            base.BackgroundColor = Color.White;
            base.BorderStyle = BorderStyle.None;
            base.CellBorderStyle = DataGridViewCellBorderStyle.None;
            base.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            base.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            base.ColumnHeadersHeight = 26;
            base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes column indexes and has to match the row arrays in both Show
            // methods.
            base.Columns.AddRange(new DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,
            this.clType,
            this.clID1,
            this.clID2,
            this.clID3,
            this.clSubnetID,
            this.clDeviceID,
            this.clChannel,
            this.clID4,
            this.clID5,
            this.clTest,
            this.clObject});
            this.Cursor = Cursors.Default;
            // A cell enters edit mode as soon as it becomes current, so one click is enough to
            // type into a name or ID cell.
            base.EditMode = DataGridViewEditMode.EditOnEnter;
            base.EnableHeadersVisualStyles = false;
            base.GridColor = Color.White;
            base.Location = new Point(0, 0);
            base.RowHeadersVisible = false;
            base.RowHeadersWidth = 48;
            base.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            base.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            base.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            base.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            base.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            base.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            base.RowTemplate.Height = 26;
            base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 425);
            base.TabIndex = 51;
            base.CellMouseClick += new DataGridViewCellMouseEventHandler(this.MusicDataGridView_CellMouseClick);
            base.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.FHDataGridView_CellMouseDoubleClick);
            base.CellPainting += new DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            base.CellValueChanged += new DataGridViewCellEventHandler(this.MusicDataGridView_CellValueChanged);
            base.RowsAdded += new DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.clGuid.FillWeight = 45.81104f;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.Resizable = DataGridViewTriState.True;
            this.clEnable.FillWeight = 3.2f;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Visible = false;
            this.clEnable.Resizable = DataGridViewTriState.True;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            this.clChn.FillWeight = 9.61f;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clName.FillWeight = 26.044f;
            this.clName.HeaderText = "Remark";
            // Remarks are limited to 20 characters while typing.
            this.clName.MaxInputLength = 20;
            this.clName.ReadOnly = false;
            this.clName.Visible = true;
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clZone.FillWeight = 21.31f;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The 22-pixel right padding leaves room for the drop arrow that MainGrid_CellPainting
            // draws at the right of each zone cell.
            this.clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            this.clType.FillWeight = 21.31f;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.ReadOnly = false;
            this.clType.isDropDown = true;
            this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID1.FillWeight = 15.61f;
            this.clID1.HeaderText = "ID1";
            this.clID1.Name = "clID1";
            this.clID1.Visible = false;
            // Three characters is enough for 0 to 255; the range itself is checked in
            // MusicDataGridView_CellValueChanged.
            this.clID1.MaxInputLength = 3;
            this.clID1.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clID2.FillWeight = 15.61f;
            this.clID2.HeaderText = "ID2";
            this.clID2.Name = "clID2";
            this.clID2.Visible = false;
            this.clID2.MaxInputLength = 3;
            this.clID2.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clID3.FillWeight = 15.61f;
            this.clID3.HeaderText = "ID3";
            this.clID3.Name = "clID3";
            this.clID3.Visible = false;
            this.clID3.MaxInputLength = 3;
            this.clID3.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clSubnetID.FillWeight = 15.61f;
            this.clSubnetID.HeaderText = "Panel subnet ID";
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.Visible = false;
            this.clSubnetID.MaxInputLength = 3;
            this.clSubnetID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clSubnetID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clDeviceID.FillWeight = 15.61f;
            this.clDeviceID.HeaderText = "Panel device ID";
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.Visible = false;
            this.clDeviceID.MaxInputLength = 3;
            this.clDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChannel.FillWeight = 15.61f;
            this.clChannel.HeaderText = "CH No.";
            this.clChannel.Name = "clID4";
            this.clChannel.Visible = false;
            this.clChannel.MaxInputLength = 3;
            this.clChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clID4.FillWeight = 15.61f;
            this.clID4.HeaderText = "Param 1";
            this.clID4.Name = "clID4";
            this.clID4.Visible = false;
            this.clID4.MaxInputLength = 3;
            this.clID4.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clID5.FillWeight = 15.61f;
            this.clID5.HeaderText = "Param 2";
            this.clID5.Name = "clID5";
            this.clID5.Visible = false;
            this.clID5.MaxInputLength = 3;
            this.clID5.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clID5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clTest.DefaultCellStyle = dataGridViewCellStyle;
            this.clTest.FillWeight = 9.61f;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Visible = false;
            this.clTest.Resizable = DataGridViewTriState.True;
            this.clObject.FillWeight = 9.61f;
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            this.clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Opens the device chooser for a body row, but only while the subnet and device columns
        /// are visible. The chooser is placed at the grid's top-left screen point, with X held at 0
        /// or more and Y raised so the form fits the working area. For example, a 400-high form
        /// under a grid at y 800 on a 1040-high area is placed at y 640.
        /// </summary>
        private void FHDataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && this.clSubnetID.Visible && this.clDeviceID.Visible)
            {
                FrmChooseDeviceNew frmChoose = new FrmChooseDeviceNew(this.ProjectStructTmp, e.RowIndex);
                int Y = this.Parent.PointToScreen(this.Location).Y;
                int X = this.Parent.PointToScreen(this.Location).X;
                if (X < 0)
                {
                    X = 0;
                }
                if (Y + frmChoose.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    Y = Screen.PrimaryScreen.WorkingArea.Height - frmChoose.Height;
                }
                frmChoose.Location = new Point(X, Y);
                frmChoose.SureEvent += FrmChoose_SureEvent;
                frmChoose.Show();
            }
        }

        /// <summary>
        /// Copies the chosen device's DeviceGuid, SubnetID and DeviceID into the row's first bound
        /// device, and leaves ChannelID unchanged. The two cells are updated with isLoad set,
        /// because the edit handler's subnet and device branches would otherwise reset DeviceGuid
        /// to Guid.Empty. If the channel has no bound device, nothing changes.
        /// </summary>
        private void FrmChoose_SureEvent(DeviceBasic roomGuid, int RowIndex)
        {
            FHModuleChannel temp = (FHModuleChannel)this[clObject.Index, RowIndex].Value;
            if (temp.ThirdPartBindDevice.Count > 0)
            {
                temp.ThirdPartBindDevice[0].DeviceGuid = roomGuid.DeviceGuid;
                temp.ThirdPartBindDevice[0].SubnetID = roomGuid.SubnetID;
                temp.ThirdPartBindDevice[0].DeviceID = roomGuid.DeviceID;

                this.isLoad = true;
                this[clSubnetID.Index, RowIndex].Value = temp.ThirdPartBindDevice[0].SubnetID.ToString();
                this[clDeviceID.Index, RowIndex].Value = temp.ThirdPartBindDevice[0].DeviceID.ToString();
                this.isLoad = false;
            }
        }

        /// <summary>
        /// Writes a user edit into the row's channel from clObject. Edits are skipped during loads,
        /// in headers and when the cell value is null. Each numeric column goes through
        /// IsNumStringMode with the range 0 to 255 and then Convert.ToByte, and is only stored if
        /// its slot exists. An exception is caught at the end and only logged, so the channel keeps
        /// its previous value.
        /// </summary>
        private void MusicDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                FHModuleChannel temp = (FHModuleChannel)this[clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clName.Index)
                {
                    temp.Name = value;
                }
                else if (e.ColumnIndex == clID1.Index)
                {
                    if (temp.ThirdPartConfig.Count > 0)
                        temp.ThirdPartConfig[0] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clID2.Index)
                {
                    if (temp.ThirdPartConfig.Count > 1)
                        temp.ThirdPartConfig[1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clID3.Index)
                {
                    if (temp.ThirdPartConfig.Count > 2)
                        temp.ThirdPartConfig[2] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clSubnetID.Index)
                {
                    // A typed subnet or device ID clears DeviceGuid, so the binding stops pointing
                    // at a device picked in the chooser and relies on the manually set numbers
                    // alone.
                    if (temp.ThirdPartBindDevice.Count > 0)
                    {
                        temp.ThirdPartBindDevice[0].DeviceGuid = Guid.Empty;
                        byte data = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                        temp.ThirdPartBindDevice[0].SetSubnetIDManual(data);
                    }
                }
                else if (e.ColumnIndex == clDeviceID.Index)
                {
                    if (temp.ThirdPartBindDevice.Count > 0)
                    {
                        temp.ThirdPartBindDevice[0].DeviceGuid = Guid.Empty;
                        byte data = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                        temp.ThirdPartBindDevice[0].SetDeviceIDManual(data);
                    }
                }
                else if (e.ColumnIndex == clChannel.Index)
                {
                    if (temp.ThirdPartBindDevice.Count > 0)
                        temp.ThirdPartBindDevice[0].ChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clID4.Index)
                {
                    if (temp.ThirdPartConfig.Count > 3)
                        temp.ThirdPartConfig[3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clID5.Index)
                {
                    if (temp.ThirdPartConfig.Count > 4)
                        temp.ThirdPartConfig[4] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clEnable.Index)
                {
                    // For these device types, the scene's SceneFHConfig entry with the same LoopID
                    // gets FunctionEnable 1 when the checkbox text is "True" in any letter case,
                    // and 0 otherwise, and is marked for saving. This needs HotelSceneInfoTmp from
                    // an earlier ShowHotelhostSceneInfo call.
                    if (HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.DeviceBasicTmp.DeviceType))
                    {
                        if (HotelSceneInfoTmp.SceneFHConfig.Where(p => p.LoopID == temp.LoopID).Count() > 0)
                        {
                            FHModuleChannel floorheat = HotelSceneInfoTmp.SceneFHConfig.Where(p => p.LoopID == temp.LoopID).FirstOrDefault();
                            if (value.ToUpper() == "TRUE")
                            {
                                floorheat.FunctionEnable = 1;
                            }
                            else
                            {
                                floorheat.FunctionEnable = 0;
                            }
                            floorheat.isSaveChannelPropertie = true;
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                System.Diagnostics.Debug.WriteLine(ex1.ToString());
            }
        }

        /// <summary>
        /// A click on a zone cell opens the zone chooser. The clicked row is selected first so that
        /// it is among the rows FrmZone_SureEvent updates along with any others already selected.
        /// </summary>
        private void MusicDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == clZone.Index)
            {
                FHModuleChannel temp = (FHModuleChannel)this[clObject.Index, e.RowIndex].Value;
                if (!this.Rows[e.RowIndex].Selected)
                {
                    this.Rows[e.RowIndex].Selected = true;
                }
                ShowZoneForm(e.ColumnIndex, e.RowIndex, temp);
            }
        }
    }
}
