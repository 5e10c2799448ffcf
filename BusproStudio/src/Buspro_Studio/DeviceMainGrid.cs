/*
 * Shows one device per row and keeps the device object in the hidden clDeviceObject cell. The
 * painting, click and double-click handlers read that object back to draw the cells, open dialogs
 * and write results into the row. Custom painting draws the header select-all box, the operate
 * link texts, the address status icon and the read status dot. Clicking the header check box flips
 * isSelectAll, whose setter writes the new value into every row's check cell. The constructor must
 * call InitializeComponent first, because that method creates the columns and wires the event
 * handlers that the later steps depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using System.Drawing;
using DeviceCommon;
using System.Diagnostics;

namespace Buspro_Studio
{
    /// <summary>
    /// The attribute keeps the control out of the designer toolbox; all columns are built in code
    /// in InitializeComponent.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class DeviceMainGrid : BaseDataGirdViewControl
    {
        public DataGridViewTextBoxColumn clGuid;
        /// <summary>
        /// Hidden by default. Its header shows the select-all image, and GetDragData reports
        /// isSearch from its visibility.
        /// </summary>
        public CustomCheckBoxColumn clCheck;
        public DataGridViewTextBoxColumn clIndex;
        public DataGridViewTextBoxColumn clModel;
        public DataGridViewTextBoxColumn clDescription;
        public DataGridViewTextBoxColumn clName;
        /// <summary>
        /// The painting code compares each cell's text with two localized strings to choose the
        /// coloured status dot.
        /// </summary>
        public DataGridViewTextBoxColumn clBingStaus;
        public DataGridViewTextBoxColumn clDeviceZone;
        public DataGridViewTextBoxColumn clDeviceCatalog;
        public CustomComboBoxDatagridvieColumn clDeviceBox;
        public DataGridViewTextBoxColumn clSubID;
        public DataGridViewTextBoxColumn clDevID;
        public DataGridViewTextBoxColumn clSleepGroup;
        public DataGridViewTextBoxColumn clFirmware;
        public DataGridViewTextBoxColumn clVersion;

        public DataGridViewTextBoxColumn clDeviceType;
        public DataGridViewTextBoxColumn clIP;
        public DataGridViewTextBoxColumn clRouterIP;
        public DataGridViewTextBoxColumn clSubnetMaskIP;
        public DataGridViewTextBoxColumn clIPMAC;

        public DataGridViewTextBoxColumn clAddress;
        public DataGridViewTextBoxColumn clExtend;
        /// <summary>
        /// A hidden column that holds the DeviceBasic for its row; every handler casts this cell's
        /// value to reach the device.
        /// </summary>
        public DataGridViewTextBoxColumn clDeviceObject;
        /// <summary>
        /// Hidden by default; when shown it displays the address-edit link text that the click
        /// handler hit-tests.
        /// </summary>
        public DataGridViewTextBoxColumn clModify;

        public DataGridViewTextBoxColumn clGVPHeartGroupAddress;
        public CustomComboBoxDatagridvieColumn clGVPRemoteType;

        /// <summary>
        /// Each access reads the language list again, so the text follows the current display
        /// language.
        /// </summary>
        public string strPoint { get { return ControlCommonCscont.myLanguageList[1193].CurrentDisplay; } }
        public string strAddress { get { return ControlCommonCscont.myLanguageList[1194].CurrentDisplay; } }

        public string strNewWorkInfo { get { return ControlCommonCscont.myLanguageList[1218].CurrentDisplay; } }

        /// <summary>
        /// The address status icon's offset inside a clAddress cell and its size: 20 px right and
        /// 10 px down from the cell corner, 20 by 20.
        /// </summary>
        private RectangleF Ellipse = new RectangleF(20, 10, 20, 20);
        /// <summary>
        /// Held around the header click handling while isSelectAll is toggled.
        /// </summary>
        private SimpleThReadLock SimpleThReadLockTmp = new SimpleThReadLock();

        private bool _isSelectAll=false;
        /// <summary>
        /// The setter writes the new value into the check cell of every current row, so toggling
        /// the header replaces any per-row ticks.
        /// </summary>
        private bool isSelectAll { get { return _isSelectAll; } set
            {
                _isSelectAll=value;
                if(this!=null)
                {
                    for(int i=0;i<this.RowCount;i++)
                    {
                        Rows[i].Cells[clCheck.Index].Value = _isSelectAll;
                    }
                }
            } }

        /// <summary>
        /// Passed into FrmModifyAddress and FrmSetDeviceRemark when those dialogs open.
        /// </summary>
        public DeviceCommon.ProjectStruct ProjectStructTmp
        { get; set; }

        /// <summary>
        /// While this is true, DeviceMainGrid_CellValueChanged returns at once.
        /// </summary>
        public bool isAddingDevice { get; set; }


        private bool _isAllowModifyAddress = true;
        /// <summary>
        /// Gates double-click editing of the Subnet ID and Device ID cells.
        /// </summary>
        public bool isAllowModifyAddress
        {
            get { return _isAllowModifyAddress; }
            set { _isAllowModifyAddress = value; }
        }

        private bool _isAllowModifyDeviceName = true;
        /// <summary>
        /// Gates double-click editing of the remark (clName) cell.
        /// </summary>
        public bool isAllowModifyDeviceName
        {
            get { return _isAllowModifyDeviceName; }
            set { _isAllowModifyDeviceName = value; }
        }

        public UserMainControl UserMainControlTmp { get; set; }

        /// <summary>
        /// InitializeComponent must run first because it creates clGVPRemoteType; after that, two
        /// localized entries are added as its drop-down items.
        /// </summary>
        public DeviceMainGrid()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            clGVPRemoteType.Items.Add(ControlCommonCscont.myLanguageList[163].CurrentDisplay);
            clGVPRemoteType.Items.Add(ControlCommonCscont.myLanguageList[165].CurrentDisplay);
        }

        /// <summary>
        /// Paints every cell itself and sets Handled at the end, so the grid's default painting
        /// does not draw over the custom content.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The background, including the selection colour, is painted for every cell before the
            // column-specific content.
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit; //消除抗锯齿
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // A negative RowIndex is the column header row.
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex == clCheck.Index)
                {
                    int ix = e.CellBounds.X + clCheck.DefaultCellStyle.Padding.Left;
                    // Centres the 14 px image vertically; with the 26 px header height this gives
                    // (26 - 14) / 2 = 6 px from the top.
                    int iy = e.CellBounds.Y + (e.CellBounds.Height - 14) / 2;
                    if (isSelectAll)
                    {
                        using (Image img = Buspro_Studio.Properties.Resources.Check) e.Graphics.DrawImage(img, ix, iy);
                    }
                    else
                    {
                        using (Image img = Buspro_Studio.Properties.Resources.Uncheck) e.Graphics.DrawImage(img, ix, iy);
                    }
                }
                else
                    Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                // Header text is painted after the check image.
                e.PaintContent(e.CellBounds);
            }
            else
            {
                // Read here for the clAddress branch below.
                DeviceBasic myDevice = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clExtend.Index || e.ColumnIndex == clModify.Index)
                {
                    DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;

                    string strTemp = strPoint;
                    e.CellStyle.ForeColor = Color.FromArgb(252, 151, 65);
                    e.CellStyle.SelectionForeColor = Color.FromArgb(252, 151, 65);

                    // && binds tighter than ||, so the condition is (found by group broadcast and
                    // neither a gateway nor a speech panel) or any gateway; those rows show
                    // strNewWorkInfo in blue instead of strPoint in orange.
                    if (device.isSearchByGroupBroadcast && device is GateWayCommon == false && device is SpeechControlPanel == false  || device is GateWayCommon)
                    {
                        strTemp = strNewWorkInfo;
                        e.CellStyle.ForeColor = Color.FromArgb(58, 133, 255);
                        e.CellStyle.SelectionForeColor = Color.FromArgb(58, 133, 255);
                    }

                    // In the modify column, strAddress in green replaces whatever text was chosen
                    // above.
                    if (e.ColumnIndex == clModify.Index)
                    {
                        strTemp = strAddress;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextGreenColor;
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextGreenColor;
                    }

                    // Text is drawn only in three cases: the extend column for a device type
                    // outside the HDL IRACC list; the modify column for a gateway not found by
                    // broadcast; the modify column for a device that is neither a gateway nor a
                    // speech panel. In every other case the cell keeps only its background.
                    if (e.ColumnIndex == clExtend.Index && !DeviceCommon.IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(device.DeviceType) || ((device is GateWayCommon && e.ColumnIndex == clModify.Index && !device.isSearchByGroupBroadcast) || (device is GateWayCommon == false) && device is SpeechControlPanel == false  && e.ColumnIndex == clModify.Index))
                    {
                        using (StringFormat stringFormatTmp = new StringFormat())
                        {
                            stringFormatTmp.LineAlignment = StringAlignment.Center;      //设置文本在垂直方向上的对齐方式
                            stringFormatTmp.Alignment = StringAlignment.Near;            //设置文本在水平方向上的对齐方式
                            using (Brush b = new SolidBrush(e.CellStyle.ForeColor))
                            {
                                var rectr = e.CellBounds;
                                // Shifts by the cell's left padding so the text starts where the
                                // click handler's hit box starts.
                                rectr.Offset(e.CellStyle.Padding.Left, 0);
                                e.Graphics.DrawString(strTemp, RowTemplate.DefaultCellStyle.Font, b, rectr, stringFormatTmp);
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == clAddress.Index)
                {
                    // For example, a cell at (100, 52) gets an icon rectangle at (120, 62) of size
                    // 20 by 20.
                    RectangleF SubCellBounds =
                        new RectangleF(e.CellBounds.X + Ellipse.X,
                        e.CellBounds.Y + Ellipse.Y,
                        Ellipse.Width, Ellipse.Height);

                    // The Changed image is drawn while the device still needs its address
                    // synchronised; otherwise the complete image is drawn.
                    if (myDevice.isNeedSysDeviceAddress)
                        using (Image img = Buspro_Studio.Properties.Resources.Changed) e.Graphics.DrawImage(img, SubCellBounds);
                    else
                        using (Image img = Buspro_Studio.Properties.Resources.complete) e.Graphics.DrawImage(img, SubCellBounds);

                    e.PaintContent(e.CellBounds);
                }
                else if (e.ColumnIndex == clBingStaus.Index)
                {
                    // Text is painted first, then a 4 by 4 dot 4 px from the left edge; for a 26
                    // px row the dot sits at Y + 11.
                    e.PaintContent(e.CellBounds);
                    if (e.Value != null)
                    {
                        // This matches the localized display text, so a dot appears only when the
                        // cell holds the string in the current language.
                        if (e.Value.ToString() == ControlCommonCscont.myLanguageList[2217].CurrentDisplay)//读取中
                        {
                            using (Brush brush = new SolidBrush(ControlCommonCscont.FrameReadColor))
                            {
                                e.Graphics.FillEllipse(brush, new Rectangle(e.CellBounds.X + 4, e.CellBounds.Y + (e.CellBounds.Height - 4) / 2, 4, 4));
                            }
                        }
                        else if (e.Value.ToString() == ControlCommonCscont.myLanguageList[2218].CurrentDisplay)//读取完成
                        {
                            using (Brush brush = new SolidBrush(ControlCommonCscont.TextGreenColor))
                            {
                                e.Graphics.FillEllipse(brush, new Rectangle(e.CellBounds.X + 4, e.CellBounds.Y + (e.CellBounds.Height - 4) / 2, 4, 4));
                            }
                        }
                    }
                }
                else
                    e.PaintContent(e.CellBounds);
            }
            // Resets anti-aliasing on the shared Graphics before the next cell is painted.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Handled = true;
        }

        /// <summary>
        /// A device row dragged onto the floor panel (UserMainControl.pnlFloor_DragDrop) carries its device;
        /// the search result grid, which shows the check column, marks it as searched
        /// </summary>
        protected override object GetDragData(int rowIndex)
        {
            // When the row's object cell does not hold a DeviceBasic, null is returned.
            DeviceBasic device = this[clDeviceObject.Index, rowIndex].Value as DeviceBasic;
            return device == null ? null : new DeviceDoDrag() { DeviceBasicTmp = device, isSearch = clCheck.Visible };
        }

        private void MainGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the whole grid when the pointer enters the extend header cell.
            if (e.ColumnIndex == clExtend.Index && e.RowIndex < 0)
            { Invalidate(); }
        }

        private void MainGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the whole grid when the pointer leaves the extend header cell.
            if (e.ColumnIndex == clExtend.Index && e.RowIndex < 0)
            { Invalidate(); }
        }

        /// <summary>
        /// Hit-tests the link text drawn by the painting code and, on a hit, runs the matching
        /// action for the row's device.
        /// </summary>
        private void MainGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks on the header row are handled by MainGrid_ColumnHeaderMouseClick instead.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex == clExtend.Index || e.ColumnIndex == clModify.Index)
                {
                    DeviceBasic deviceClick = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                    string strTemp = strPoint;
                    // Uses the same text choice as the painting code, so the measured width
                    // matches the drawn text.
                    if (deviceClick.isSearchByGroupBroadcast && deviceClick is GateWayCommon == false && deviceClick is SpeechControlPanel == false || deviceClick is GateWayCommon)
                        strTemp = strNewWorkInfo;
                    SizeF size, size1;
                    using (Graphics g = this.CreateGraphics())
                    {
                        size = g.MeasureString(strTemp, this.Font);
                        size1 = g.MeasureString(strAddress, this.Font);
                    }
                    // The hit box is relative to the cell: it starts at the column's left padding
                    // (12 px for clExtend), runs 8 to 32 px down, and is 20 px wider than the
                    // text. For example, text 60 px wide gives x from 12 to 92.
                    Rectangle Ellipsele = new Rectangle(clExtend.DefaultCellStyle.Padding.Left, 8, (int)size.Width + 20, 24);

                    if (e.ColumnIndex == clModify.Index)
                    {
                        // The modify column uses its own padding (4 px) and the width of
                        // strAddress.
                        Ellipsele = new Rectangle(clModify.DefaultCellStyle.Padding.Left, 8, (int)size1.Width + 20, 24);
                    }

                    if (Ellipsele.Contains(e.X, e.Y))
                    {
                        if (e.ColumnIndex == clExtend.Index)
                        {
                            DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                            if (device != null)
                            {
                                // Gateways, and other broadcast-found devices that are not speech
                                // panels, open the modal network settings dialog; the dialog is
                                // then disposed, the main form is reactivated, and the grid is
                                // repainted.
                                if (device is GateWayCommon)
                                {
                                        FrmModifyNetWorkInfo FrmModifyGateWaySettingTmp = new FrmModifyNetWorkInfo(device);
                                        FrmModifyGateWaySettingTmp.ShowDialog(this.FindForm());
                                        FrmModifyGateWaySettingTmp.Dispose();
                                        CommonFunction.ActiveForm(BusproConst.FrmMainTmp);
                                        this.Invalidate();
                                }
                                else if (device.isSearchByGroupBroadcast && device is GateWayCommon == false && device is SpeechControlPanel == false)
                                {
                                    FrmModifyNetWorkInfo FrmModifyGateWaySettingTmp = new FrmModifyNetWorkInfo(device);
                                    FrmModifyGateWaySettingTmp.ShowDialog(this.FindForm());
                                    FrmModifyGateWaySettingTmp.Dispose();
                                    CommonFunction.ActiveForm(BusproConst.FrmMainTmp);
                                    this.Invalidate();
                                }
                                else
                                {
                                    // All remaining devices run QuickFindDevice.
                                    device.QuickFindDevice();
                                }
                            }
                        }
                        else if (e.ColumnIndex == clModify.Index)
                        {
                            DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                            if (device != null)
                            {
                                // Speech panels and broadcast-found gateways are skipped, matching
                                // the painting code, which draws no modify text for them.
                                if (device is SpeechControlPanel)
                                {
                                    return;
                                }
                                else if(device is GateWayCommon && device.isSearchByGroupBroadcast)
                                {
                                    return;
                                }

                                FrmModifyAddress FrmModifyAddress = new FrmModifyAddress(device, ProjectStructTmp);
                                FrmModifyAddress.ShowDialog(this.FindForm());
                                FrmModifyAddress.Dispose();
                                CommonFunction.ActiveForm(BusproConst.FrmMainTmp);
                                // After the dialog closes, the cells are refreshed from
                                // OldSubnetID and OldDeviceID.
                                this[clSubID.Index, e.RowIndex].Value = device.OldSubnetID.ToString();
                                this[clDevID.Index, e.RowIndex].Value = device.OldDeviceID.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception raised during click handling is only written to debug output.
                Debug.WriteLine(e1.ToString());
            }
        }

        /// <summary>
        /// Each editable column opens its own modal dialog and then writes the device's new value
        /// back into the clicked row.
        /// </summary>
        private void MainGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clFirmware.Index)
            {
                DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                if (device != null)
                {
                    // Firmware is read only for devices added by search. FrmLoading raises
                    // TaskEventWithObject, which runs FrmReadFirmware_TaskEventWithObject, and the
                    // refreshed FirmwareVersion is written into the cell afterwards.
                    if (device.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.Search)
                    {
                        FrmLoading FrmReadFirmware = new FrmLoading(device);
                        FrmReadFirmware.TaskEventWithObject += FrmReadFirmware_TaskEventWithObject;
                        FrmReadFirmware.ShowDialog(this.FindForm());
                        FrmReadFirmware.Dispose();
                        this[e.ColumnIndex, e.RowIndex].Value = device.FirmwareVersion;
                    }
                }
            } 
            else if (e.ColumnIndex == clName.Index)
            {
                if (isAllowModifyDeviceName)
                {
                    DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                    if (device.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.Search)
                    {
                        // Zigbee mini gateways, and gateways whose objects.device_model is
                        // "MSMWP-LK.30", keep their remark unchanged.
                        if (device is ZigbeeMiniGateway)
                        {
                            return;
                        }
                        else if (device is GateWayCommon && (device as GateWayCommon).objects != null && (device as GateWayCommon).objects.device_model == "MSMWP-LK.30")
                        {
                            return;
                        }

                        FrmSetDeviceRemark FrmSetChannelNameTmp = new FrmSetDeviceRemark(this.ProjectStructTmp, device);
                        FrmSetChannelNameTmp.ShowDialog(this.FindForm());
                        FrmSetChannelNameTmp.Dispose();
                        this[clName.Index, e.RowIndex].Value = device.Remark;
                    }
                }
            }
            else if (e.ColumnIndex == clIPMAC.Index)
            {
                DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                if (device != null)
                {
                    if (device.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.Search)
                    {
                        // Works like the firmware read, but the handler calls ReadDeviceMac and
                        // the cell receives device.MAC.
                        FrmLoading FrmReadFirmware = new FrmLoading(device);
                        FrmReadFirmware.TaskEventWithObject += FrmReadMac_TaskEventWithObject;
                        FrmReadFirmware.ShowDialog(this.FindForm());
                        FrmReadFirmware.Dispose();
                        this[e.ColumnIndex, e.RowIndex].Value = device.MAC;
                    }
                }
            }
            else if (e.ColumnIndex == clSubID.Index || e.ColumnIndex == clDevID.Index)
            {
                if (isAllowModifyAddress)
                {
                    DeviceBasic device = (DeviceBasic)this[clDeviceObject.Index, e.RowIndex].Value;
                    if (device != null)
                    {
                        // The speech panel and broadcast gateway exclusions apply only to
                        // search-added devices; devices added another way always reach the address
                        // dialog.
                        if (device.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.Search)
                        {
                            if (device is SpeechControlPanel)
                            {
                                return;
                            }
                            else if (device is GateWayCommon && device.isSearchByGroupBroadcast)
                            {
                                return;
                            }
                        }
                        FrmModifyAddress FrmModifyAddress = new FrmModifyAddress(device, ProjectStructTmp);
                        FrmModifyAddress.ShowDialog(this.FindForm());
                        FrmModifyAddress.Dispose();
                        CommonFunction.ActiveForm(BusproConst.FrmMainTmp);
                        // Here the cells are refreshed from SubnetID and DeviceID after the dialog
                        // closes.
                        this[clSubID.Index, e.RowIndex].Value = device.SubnetID.ToString();
                        this[clDevID.Index, e.RowIndex].Value = device.DeviceID.ToString();
                    }
                }
            }

        }

        private void FrmReadMac_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            // The object passed by the loading form is checked to be a DeviceBasic before it is
            // read.
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic myDevice = (DeviceBasic)obj;
                // Called with true; the read runs inside the loading form's task.
                myDevice.ReadDeviceMac(true);
            }
        }

        private void FrmReadFirmware_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic myDevice = (DeviceBasic)obj;
                // Runs inside the loading form's task.
                myDevice.ReadDeviceFireWare();
            }
        }

        /// <summary>
        /// Toggles select-all only when the click falls inside the 15 by 15 box where the header
        /// image is drawn.
        /// </summary>
        private void MainGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SimpleThReadLockTmp.Enter();
            if (e.ColumnIndex == clCheck.Index)
            {
                int ix = clCheck.DefaultCellStyle.Padding.Left;
                // With padding 8 and header height 26, the box covers x 8 to 23 and y 6 to 21.
                int iy = (ColumnHeadersHeight - 14) / 2;
                Rectangle rectTmp = new Rectangle(ix, iy, 15, 15);
                if (rectTmp.Contains(e.X, e.Y))
                {
                    isSelectAll = !isSelectAll;
                    // Repaints so the header image shows the new Check or Uncheck state.
                    this.Invalidate();
                }
            }
            SimpleThReadLockTmp.Leave();
        }

        /// <summary>
        /// Creates the 26 columns, sets their styles and fill weights, adds them in AddRange order
        /// (which sets each Index the handlers compare against), and wires the event handlers.
        /// clBingStaus is registered under the Name "clParam".
        /// </summary>
        private void InitializeComponent()
        {
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBingStaus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceCatalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceBox = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSubID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSleepGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFirmware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGVPHeartGroupAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGVPRemoteType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRouterIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubnetMaskIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIPMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGuid.HeaderText = "GUID";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGuid.Visible = false;
            this.clCheck.MinimumWidth = 40;
            this.clCheck.HeaderText = "";
            this.clCheck.Name = "clCheck";
            this.clCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Visible = false;
            this.clCheck.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clIndex.FillWeight = 5F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.MinimumWidth = 48;
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clIndex.Width = 48;
            this.clIndex.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clModel.FillWeight = 10F;
            this.clModel.HeaderText = "Device model";
            this.clModel.Name = "clModel";
            this.clModel.ReadOnly = true;
            this.clModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clModel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDescription.FillWeight = 11.666F;
            this.clDescription.HeaderText = "Device name";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDescription.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clName.FillWeight = 10F;
            this.clName.HeaderText = "Device remark";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clBingStaus.FillWeight = 6.666F;
            this.clBingStaus.HeaderText = "Param";
            this.clBingStaus.Name = "clParam";
            this.clBingStaus.ReadOnly = true;
            this.clBingStaus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBingStaus.Visible = false;
            this.clBingStaus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clBingStaus.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.clDeviceZone.FillWeight = 10F;
            this.clDeviceZone.HeaderText = "Building";
            this.clDeviceZone.Name = "clDeviceZone";
            this.clDeviceZone.ReadOnly = true;
            this.clDeviceZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceZone.Visible = false;
            this.clDeviceZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceCatalog.FillWeight = 10F;
            this.clDeviceCatalog.HeaderText = "Device Type";
            this.clDeviceCatalog.Name = "clDeviceCatalog";
            this.clDeviceCatalog.ReadOnly = true;
            this.clDeviceCatalog.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clDeviceCatalog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceCatalog.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceBox.FillWeight = 10F;
            this.clDeviceBox.HeaderText = "Device Box";
            this.clDeviceBox.isDropDown = true;
            this.clDeviceBox.isSingleNumberInput = false;
            this.clDeviceBox.MaxValue = 0;
            this.clDeviceBox.MinValue = 0;
            this.clDeviceBox.Name = "clDeviceBox";
            this.clDeviceBox.ReadOnly = true;
            this.clDeviceBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceBox.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clSubID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clSubID.FillWeight = 6.666F;
            this.clSubID.HeaderText = "Subnet ID";
            this.clSubID.MaxInputLength = 3;
            this.clSubID.Name = "clSubID";
            this.clSubID.ReadOnly = true;
            this.clSubID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSubID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clDevID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clDevID.FillWeight = 6.666F;
            this.clDevID.HeaderText = "Device ID";
            this.clDevID.MaxInputLength = 3;
            this.clDevID.Name = "clDevID";
            this.clDevID.ReadOnly = true;
            this.clDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDevID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clSleepGroup.FillWeight = 10F;
            this.clSleepGroup.HeaderText = "Sleep group";
            this.clSleepGroup.Name = "clSleepGroup";
            this.clSleepGroup.ReadOnly = true;
            this.clSleepGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSleepGroup.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clFirmware.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clFirmware.FillWeight = 10F;
            this.clFirmware.HeaderText = "Firmware version";
            this.clFirmware.Name = "clFirmware";
            this.clFirmware.ReadOnly = true;
            this.clFirmware.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clVersion.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clVersion.FillWeight = 10F;
            this.clVersion.HeaderText = "Chip information";
            this.clVersion.Name = "clVersion";
            this.clVersion.ReadOnly = true;
            this.clVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clVersion.Visible = true;
            this.clDeviceType.FillWeight = 10F;
            this.clDeviceType.HeaderText = "Device Type";
            this.clDeviceType.Name = "clDeviceType";
            this.clDeviceType.ReadOnly = true;
            this.clDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceType.Visible = false;
            this.clDeviceType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clAddress.FillWeight = 10F;
            this.clAddress.HeaderText = "Address";
            this.clAddress.Name = "clAddress";
            this.clAddress.ReadOnly = true;
            this.clAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAddress.Visible = false;
            this.clAddress.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clExtend.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clExtend.FillWeight = 10F;
            this.clExtend.HeaderText = "Operate";
            this.clExtend.Name = "clExtend";
            this.clExtend.ReadOnly = true;
            this.clExtend.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clExtend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceObject.HeaderText = "Device Object";
            this.clDeviceObject.Name = "clDeviceObject";
            this.clDeviceObject.ReadOnly = true;
            this.clDeviceObject.Visible = false;
            this.clModify.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clModify.FillWeight = 10F;
            this.clModify.HeaderText = "Operate";
            this.clModify.Name = "clModify";
            this.clModify.ReadOnly = true;
            this.clModify.Visible = false;
            this.clModify.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGVPRemoteType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clGVPRemoteType.FillWeight = 10F;
            this.clGVPRemoteType.HeaderText = "Control ways";
            this.clGVPRemoteType.Name = "clGVPRemoteType";
            this.clGVPRemoteType.Visible = false;
            this.clGVPRemoteType.isDropDown = true;
            this.clGVPRemoteType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGVPHeartGroupAddress.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clGVPHeartGroupAddress.FillWeight = 10F;
            this.clGVPHeartGroupAddress.HeaderText = "Heart address";
            this.clGVPHeartGroupAddress.Name = "clGVPHeartGroupAddress";
            this.clGVPHeartGroupAddress.Visible = false;
            this.clGVPHeartGroupAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clIP.FillWeight = 10F;
            this.clIP.HeaderText = "IP";
            this.clIP.ReadOnly = true;
            this.clIP.Name = "clIP";
            this.clIP.Visible = false;
            this.clIP.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRouterIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clRouterIP.FillWeight = 10F;
            this.clRouterIP.HeaderText = "Router IP";
            this.clRouterIP.ReadOnly = true;
            this.clRouterIP.Name = "clRouterIP";
            this.clRouterIP.Visible = false;
            this.clRouterIP.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRouterIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSubnetMaskIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clSubnetMaskIP.FillWeight = 10F;
            this.clSubnetMaskIP.HeaderText = "Mask";
            this.clSubnetMaskIP.ReadOnly = true;
            this.clSubnetMaskIP.Name = "clSubnetMaskIP";
            this.clSubnetMaskIP.Visible = false;
            this.clSubnetMaskIP.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSubnetMaskIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clIPMAC.FillWeight = 10F;
            this.clIPMAC.HeaderText = "MAC";
            this.clIPMAC.ReadOnly = true;
            this.clIPMAC.Name = "clIPMAC";
            this.clIPMAC.Visible = false;
            this.clIPMAC.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIPMAC.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            this.clIPMAC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Location = new System.Drawing.Point(4, 7);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RowHeadersVisible = false;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TabIndex = 0;
            this.Tag = "0:0:0:0:12:26:26";
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clCheck,
            this.clIndex,
            this.clModel,
            this.clDescription,
            this.clName,
            this.clBingStaus,
            this.clDeviceZone,
            this.clDeviceCatalog,
            this.clDeviceBox,
            this.clSubID,
            this.clDevID,
            this.clSleepGroup,
            this.clFirmware,
            this.clVersion,
            this.clDeviceType,
            this.clIP,
            this.clRouterIP,
            this.clSubnetMaskIP,
            this.clIPMAC,
            this.clAddress,
            this.clExtend,
            this.clDeviceObject,
            this.clModify,
            this.clGVPHeartGroupAddress,
            this.clGVPRemoteType});

            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellMouseEnter);
            this.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellMouseLeave);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_CellMouseClick);
            this.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_ColumnHeaderMouseClick);
            this.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_CellMouseDoubleClick);
            this.CellValueChanged += DeviceMainGrid_CellValueChanged;
        }

        /// <summary>
        /// Raised for every cell value change, including the values the dialog handlers above write
        /// back into the grid.
        /// </summary>
        private void DeviceMainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isAddingDevice)
                return;

            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
            }
        }
    }
}
