/*
 * Shows a fan control module's channels as grid rows and writes edits back into the channel
 * objects. ShowChannelInfo rebuilds every row from myFanChannelList and keeps each channel object
 * in the hidden clObject column, so handlers can reach the model from a row index. Cell edits
 * change Name or one bit of PowerOFFMemory. A zone-cell click opens a picker whose choice goes to
 * the clicked and selected rows. A test-cell click toggles the channel and queues a packet. isLoad
 * stops values from being written back while rows are being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceCommon;
using System.Drawing;
using CommonUserControl;
using System.Linq;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    class FanChannelDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Module whose channels fill the grid; its PowerOFFMemory bits back the memory column and
        /// its PropertyChanged event is subscribed in the second constructor.
        /// </summary>
        FanControlModule FanControlModuleTmp;
        /// <summary>
        /// Project handed to the zone picker; when it is null, as with the parameterless
        /// constructor, zone clicks open nothing.
        /// </summary>
        ProjectStruct ProjectStructTmp;

        /// <summary>
        /// True while ShowChannelInfo adds rows, so CellValueChanged ignores the values it sets and
        /// a nested ShowChannelInfo call returns at once.
        /// </summary>
        bool isLoad = false;
        public FanChannelDataGridView() {
            Initialize();
        }
        public FanChannelDataGridView(FanControlModule temp, ProjectStruct project) {
            this.FanControlModuleTmp = temp;
            this.ProjectStructTmp = project;
            // Must run before the lines below, which use clType and clMemory, both created in
            // Initialize.
            Initialize();
            this.Tag = "0:0:12:20:12:26:26";
            // The function column gets a single item, the language list entry at index 64, so it
            // offers one choice.
            clType.Items.Add(ControlCommonCscont.myLanguageList[64].CurrentDisplay);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            FanControlModuleTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
            this.Disposed += delegate { FanControlModuleTmp.PropertyChanged -= new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged); };
            // The power-off memory column is shown only for device types listed in
            // HDLFanModuleWithPowerRestoreDeviceTypeList.
            if (FanModuleDeviceTypeList.RENVETOFanModuleWithPowerRestoreDeviceTypeList.Contains(FanControlModuleTmp.DeviceType))
                clMemory.Visible = true;
            else
                clMemory.Visible = false;
        }
        /// <summary>
        /// A name change marks that channel's isSaveName. A room change finds the row whose
        /// clObject holds the same channel and copies its strRegion into the zone cell; only the
        /// first match is updated and other property names are ignored.
        /// </summary>
        void RelayTmp_PropertyChanged(object obj, object function, object property, string propertyname) {
            if (propertyname == "myFanChannelList_Name") {
                if (function is FunctionBasic) {
                    (function as FunctionBasic).isSaveName = true;
                }
            } else if (propertyname == "myFanChannelList_RoomGuid") {
                if (function is FunctionBasic) {
                    for (int i = 0; i < RowCount; i++) {
                        if (this[clObject.Index, i].Value.Equals(function)) {
                            this[clZone.Index, i].Value = (function as FunctionBasic).strRegion;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears and refills the grid; the early return makes a call during a running fill do
        /// nothing.
        /// </summary>
        public void ShowChannelInfo() {
            if (isLoad) return;
            isLoad = true;
            Rows.Clear();
            foreach (FanFunctionBasic fan in FanControlModuleTmp.myFanChannelList)
            {
                // OFF by default, ON when CurrentBrightness is non-zero, and LightTest for
                // dual-address devices whatever the brightness; CellClick acts only on
                // single-address devices.
                Image image = Properties.Resources.OFF;
                if (fan.CurrentBrightness != 0) image = Properties.Resources.ON;
                if (FanControlModuleTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.DualAddress) image = Properties.Resources.LightTest;
                // Values must keep the order of Columns.AddRange in Initialize, since Rows.Add
                // fills cells by position. The memory flag reads bit LoopID - 1, so channel 1 uses
                // bit 0 and channel 3 bit 2.
                object[] rows = new object[] {  fan.DeviceGuid.ToString(),
                                                fan.FunctionEnable == 1,
                                                fan.LoopID,
                                                fan.Name,
                                                fan.strRegion,
                                                fan.strFunction,
                                                CommonFunction.GetBit(FanControlModuleTmp.PowerOFFMemory, fan.LoopID - 1) == 1,
                                                image,
                                                fan //clObject
                                            };
                Rows.Add(rows);
            }
            isLoad = false;
        }
        /// <summary>
        /// On single-address devices a test-cell click flips CurrentBrightness between 0 and 1 and
        /// swaps the icon to match. It then queues a four-byte payload (loop id, new brightness,
        /// two zeros) with code 49 to the module's subnet, device id and IP. Any non-zero
        /// brightness counts as on, so 2 becomes 0.
        /// </summary>
        void MainGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.clTest.Index) {
                if (FanControlModuleTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.SingleAddress) {
                    FanFunctionBasic f = (FanFunctionBasic)this[clObject.Index, e.RowIndex].Value;
                    if (f.CurrentBrightness == 0) {
                        f.CurrentBrightness = 1;
                        this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.ON;
                    } else {
                        f.CurrentBrightness = 0;
                        this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.OFF;
                    }
                    byte[] send = { (byte)f.LoopID, (byte)f.CurrentBrightness, 0, 0 };
                    HDLUDP.AddBufToSndList(ref send, 49, FanControlModuleTmp.SubnetID, FanControlModuleTmp.DeviceID, false, false, false, FanControlModuleTmp.DeviceIP, FanControlModuleTmp);
                }
            }
        }

        /// <summary>
        /// Paints each cell by hand: background first, then for zone cells a white rounded box with
        /// a grey border and a drop arrow, then the content on top; Handled stops the grid painting
        /// the cell again.
        /// </summary>
        void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0) {
                //这是列头
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            } else {
                if (e.ColumnIndex == clZone.Index) {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Rectangle rect = e.CellBounds;
                    // For a 100x26 cell at (0,0) the box starts at (4,3) with size 87x20, and the
                    // arrow is drawn at (71,7).
                    rect.Offset(4, 3);
                    rect.Width = rect.Width - 12 - 1;
                    rect.Height = rect.Height - 6;
                    System.Drawing.Drawing2D.GraphicsPath _p = ControlCommonFunction.GetRoundRectPath(rect, 2);
                    using (System.Drawing.Brush b = new SolidBrush(Color.White)) {
                        e.Graphics.FillPath(b, _p);
                    }
                    using (System.Drawing.Pen p = new Pen(Color.FromArgb(0xbb, 0xbb, 0xbb))) {
                        e.Graphics.DrawPath(p, _p);
                    }
                    _p.Dispose();
                    // Antialiasing is switched back off so the arrow and the content draw in the
                    // grid's usual mode.
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    RectangleF rimgg = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20, 20);
                    using (Image dropImage = Properties.Resources.Drop1)
                        e.Graphics.DrawImage(dropImage, rimgg.X, rimgg.Y);
                }
            }
            // Content comes after the box so the zone text sits on the white box instead of under
            // it.
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        /// <summary>
        /// Writes an edited cell to the channel object in clObject; only the name and memory
        /// columns are stored. The guards skip filling by ShowChannelInfo, header or negative
        /// indexes, and null values.
        /// </summary>
        void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
            string str = this[e.ColumnIndex, e.RowIndex].Value.ToString();
            FanFunctionBasic channel = (FanFunctionBasic)this[clObject.Index, e.RowIndex].Value;
            if (e.ColumnIndex == clName.Index) {
                channel.Name = str;
            } else if (e.ColumnIndex == clMemory.Index) {
                // The checkbox value is compared as text: "true" sets bit LoopID - 1 of
                // PowerOFFMemory and anything else clears it, so unchecking channel 2 clears bit
                // 1.
                if (str.ToLower() == "true")
                    FanControlModuleTmp.PowerOFFMemory = CommonFunction.SetBit(FanControlModuleTmp.PowerOFFMemory, channel.LoopID - 1);
                else
                    FanControlModuleTmp.PowerOFFMemory = CommonFunction.ClearBit(FanControlModuleTmp.PowerOFFMemory, channel.LoopID - 1);
            }
        }
        /// <summary>
        /// Shades odd-indexed rows light grey; ShowChannelInfo adds one row per call, so rows 1, 3,
        /// 5 and so on are shaded.
        /// </summary>
        void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            if (e.RowIndex % 2 != 0) {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        /// <summary>
        /// Opens the picker as a non-modal form owned by this grid's form, seeded with the
        /// channel's RoomGuid and the row index, which comes back in SureEvent.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex) {
            if (ProjectStructTmp != null) {
                FanFunctionBasic channel = (FanFunctionBasic)this[clObject.Index, rowindex].Value;
                Guid g = channel.RoomGuid;
                FrmNewChooseZone FrmZone = new FrmNewChooseZone(ProjectStructTmp, g, rowindex, 0);
                FrmZone.Owner = this.FindForm();
                FrmZone.Deactivate += new EventHandler(FrmZone_Deactivate);
                FrmZone.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                // Places the picker below the cell in screen coordinates, or above it when its
                // bottom would pass the working area. Example: cell top 900, cell height 26,
                // picker height 300, working height 1040 gives top 926 and bottom 1226, so top
                // becomes 926 - 300 - 26 = 600 and the picker ends at the cell's top.
                Point p = this.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                FrmZone.Location = new Point(p.X, p.Y + this[columnindex, rowindex].Size.Height);
                if ((FrmZone.Top + FrmZone.Height) > Screen.PrimaryScreen.WorkingArea.Height) {
                    FrmZone.Top = FrmZone.Top - FrmZone.Height - this[columnindex, rowindex].Size.Height;
                }
                FrmZone.Show();
            }
        }
        /// <summary>
        /// Closes the picker when it loses focus, after giving activation back to the main form, so
        /// clicking elsewhere dismisses it.
        /// </summary>
        void FrmZone_Deactivate(object sender, EventArgs e) {
            if (sender is Form) {
                BusproConst.FrmMainTmp.Activate();
                (sender as Form).Close();
            }
        }
        /// <summary>
        /// Sets the chosen room on the picker's row and on every selected row, skipping rows whose
        /// clObject value is not a FunctionBasic. Only the model changes here; the zone cell text
        /// is rewritten by the myFanChannelList_RoomGuid branch of RelayTmp_PropertyChanged.
        /// </summary>
        void FrmZone_SureEvent(int RowIndex, Guid roomGuid) {
            for (int i = 0; i < RowCount; i++) {
                if (i == RowIndex || this.Rows[i].Selected) {
                    if (this[clObject.Index, i].Value != null && this[clObject.Index, i].Value is FunctionBasic) {
                        FunctionBasic channel = (FunctionBasic)this[clObject.Index, i].Value;
                        channel.RoomGuid = roomGuid;
                    }
                }
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// Hidden column holding the channel's DeviceGuid as text.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clZone;
        private CustomComboBoxDatagridvieColumn clType;
        private CustomCheckBoxColumn clMemory;
        private DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden column holding the FanFunctionBasic itself, read back by every handler through
        /// the row index.
        /// </summary>
        private DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// Builds the columns and grid style and wires the handlers; both constructors call it.
        /// </summary>
        void Initialize() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FanChannelDataGridView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clMemory = new CommonUserControl.CustomCheckBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            base.AllowUserToResizeColumns = false;
            base.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.SelectionBackColor = ColumnHeadersDefaultCellStyle.BackColor;
            ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            ColumnHeadersDefaultCellStyle.SelectionForeColor = ColumnHeadersDefaultCellStyle.ForeColor;
            ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes the cell positions that ShowChannelInfo's row arrays rely on.
            Columns.AddRange(new DataGridViewColumn[] {
                this.clGuid,
                this.clEnable,
                this.clChn,
                this.clName,
                this.clZone,
                this.clType,
                this.clMemory,
                this.clTest,
                this.clObject});
            Cursor = System.Windows.Forms.Cursors.Default;
            // Editing starts as soon as a cell takes focus, so name and checkbox cells take input
            // on the first click.
            EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            EnableHeadersVisualStyles = false;
            GridColor = System.Drawing.Color.White;
            Location = new System.Drawing.Point(0, 0);
            RowHeadersVisible = false;
            RowHeadersWidth = 48;
            RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            RowTemplate.DefaultCellStyle.BackColor = Color.White;
            RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            RowTemplate.Height = 26;
            // Full-row selection lets several rows be selected, and the picker's choice is applied
            // to all of them.
            SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Size = new System.Drawing.Size(766, 425);
            TabIndex = 51;
            this.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellClick);
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(RelayDataGridView_CellMouseClick);
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.5F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Visible = false;
            this.clEnable.MinimumWidth = 40;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            clEnable.Resizable = DataGridViewTriState.True;
            clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 4.5F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clChn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clName.FillWeight = 12.2F;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // clZone
            // 
            clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            this.clZone.FillWeight = 12.2F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            // Read-only because zones are chosen through the picker opened by
            // RelayDataGridView_CellMouseClick, not typed.
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clType.FillWeight = 12.2f;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.ReadOnly = false;
            this.clType.isDropDown = true;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // clMemory
            // 
            clMemory.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clMemory.FillWeight = 12.2f;
            clMemory.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clMemory.HeaderText = "Memory status when power off";
            this.clMemory.Name = "clMemory";
            this.clMemory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clTest
            // 
            this.clTest.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clTest.FillWeight = 6.5F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clObject
            // 
            this.clObject.FillWeight = 12.2F;
            this.clObject.HeaderText = "";
            this.clObject.MaxInputLength = 4;
            this.clObject.Name = "clObject";
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
        }
        /// <summary>
        /// A zone-cell click adds its row to the selection without clearing other selected rows,
        /// then opens the picker; FrmZone_SureEvent later applies the choice to that selection.
        /// </summary>
        void RelayDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.clZone.Index) {
                if (!Rows[e.RowIndex].Selected) {
                    Rows[e.RowIndex].Selected = true;
                }
                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
        }
        #endregion
    }
}
