/*
 * Shows a ten-row grid, one row per indicator or doorbell status signal, and binds each row to a
 * dry-contact number stored in the host's DoorbellStatusTriggleDryContact byte list. ShowInfo
 * turns the stored numbers into display text, and the text shown for an input uses the same format
 * in three places. EditingControlShowing builds the dropdown items in that format, and
 * dgvUV_CellValueChanged parses the chosen text back into a byte. The host is shared by reference,
 * so every edit writes straight into its list and DryContactKey objects. Its PropertyChanged event
 * raises the save flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using System.Linq;
using myCustonForm;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostDoorbellLEDStatusBindDryContact : CustomUserControl
    {
        /// <summary>
        /// 主机型号
        /// </summary>
        HotelHost DeviceBasicTmp;
        /// <summary>
        /// True only while ShowInfo is filling rows, so dgvUV_CellValueChanged ignores the values
        /// that ShowInfo writes.
        /// </summary>
        private bool isLoad = false;
        public BaseDataGirdViewControl dgvUV;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLogicID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private CustomComboBoxDatagridvieColumn clDryContact;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Leaves DeviceBasicTmp null, so Load, ShowInfo and the grid handlers need the host
        /// constructor instead.
        /// </summary>
        public HotelHostDoorbellLEDStatusBindDryContact()
        {
            InitializeComponent();
        }

        public HotelHostDoorbellLEDStatusBindDryContact(HotelHost device)
        {
            this.DeviceBasicTmp = device;
            InitializeComponent();
        }

        private void userDryContactLEDControl_Load(object sender, EventArgs e)
        {
            CommonFunction.SetDataGridViewColumnHeader(this.dgvUV, 11);
            //加载控件上的默认Display文本和foreColor颜色
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            //监听属性改变事件
            DeviceBasicTmp.PropertyChanged += DeviceBasicTmp_PropertyChanged;
        }

        /// <summary>
        /// Only the DoorbellStatusTriggleDryContact property sets the save flag; every other
        /// property name is ignored.
        /// </summary>
        private void DeviceBasicTmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            if (propertyname == "DoorbellStatusTriggleDryContact")
                DeviceBasicTmp.isSaveDoorbellStatusTriggleDryContact = true;
        }

        public void ShowInfo()
        {
            isLoad = true;
            dgvUV.Rows.Clear();

            // The row count is always ten, whatever the length of the stored list; a shorter list
            // leaves later rows showing the "none" text from entry 161.
            for (int i = 0; i < 10; i++)
            {
                string strDryContact = "";
                // Type numbers run 13 to 18 for rows 0 to 5 and jump to 24 to 26 for rows 6 to 8
                // (for example, i = 6 gives 18 + 6 = 24); row 9 shows N/A.
                string strType = (13 + i).ToString();
                string strDisplayTmp = ControlCommonCscont.myLanguageList[161].CurrentDisplay;

                if (i < 9)
                {
                    if (i >= 6 && i <= 8)
                    {
                        strType = (18 + i).ToString();
                    }
                    // Rows 0 to 8 share the suffix from entry 696 and row 9 uses entry 695; later
                    // code assigns row 9 the opposite InputOutputType to the other rows.
                    strDryContact = ControlCommonCscont.myLanguageList[984 + i].CurrentDisplay + "(" + ControlCommonCscont.myLanguageList[696].CurrentDisplay + ")";
                }
                else
                {
                    strType = "N/A";
                    strDryContact = ControlCommonCscont.myLanguageList[1704].CurrentDisplay + "(" + ControlCommonCscont.myLanguageList[695].CurrentDisplay + ")";
                }

                if (DeviceBasicTmp.DoorbellStatusTriggleDryContact.Count > i)
                {
                    // Only values from 1 to intMaxValue get a number; 0 or anything larger keeps
                    // the "none" text.
                    if (DeviceBasicTmp.DoorbellStatusTriggleDryContact[i] >= 1 &&
                        DeviceBasicTmp.DoorbellStatusTriggleDryContact[i] <= DeviceBasicTmp.intMaxValue)
                    {
                        strDisplayTmp = (DeviceBasicTmp.DoorbellStatusTriggleDryContact[i]).ToString();

                        //位置
                        int intLocation = 49;
                        // Numbers at or above intLocation are shown as group-index text. Example
                        // with the default 49: a value of 58 gives (58-49)/8+1 = 2 and (58-49)%8+1
                        // = 2, which displays as the entry-1039 prefix followed by "2-2". Numbers
                        // below the threshold stay plain.
                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                            intLocation = 52;
                        else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                            intLocation = 17;

                        if (DeviceBasicTmp.DoorbellStatusTriggleDryContact[i] >= intLocation)
                        {
                            strDisplayTmp =
                                ControlCommonCscont.myLanguageList[1039].CurrentDisplay +
                                (((DeviceBasicTmp.DoorbellStatusTriggleDryContact[i] - intLocation) / 8) + 1).ToString() + "-" +
                                (((DeviceBasicTmp.DoorbellStatusTriggleDryContact[i] - intLocation) % 8) + 1).ToString();
                        }

                        // Appends the name of the first key with the matching LoopID, and only
                        // when that name is not blank.
                        if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == DeviceBasicTmp.DoorbellStatusTriggleDryContact[i]).Count() > 0)
                        {
                            DryContactKey key = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == DeviceBasicTmp.DoorbellStatusTriggleDryContact[i]).FirstOrDefault();
                            if (key.Name.Trim() != "")
                                strDisplayTmp += "(" + key.Name + ")";
                        }
                    }
                }

                // The values fill the grid's three columns in order: clLogicID, clType,
                // clDryContact.
                object[] row ={
                                        strType,
                                        strDryContact ,
                                        strDisplayTmp
                                        };

                dgvUV.Rows.Add(row);
            }

            isLoad = false;
        }

        private void dgvUV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // A null value, such as an empty cell, is ignored without changing the host.
            if (dgvUV[e.ColumnIndex, e.RowIndex].Value == null) return;

            string StringTmp = dgvUV[e.ColumnIndex, e.RowIndex].Value.ToString();

            if (e.ColumnIndex == clDryContact.Index)
            {
                // Clearing sets the slot to 0. The old contact's InputOutputType is restored only
                // if no other slot still holds it, which is why the Contains check runs after the
                // slot is zeroed. The restored value is 2 for row 9 and 1 for the other rows, the
                // reverse of what binding sets.
                if (StringTmp == ControlCommonCscont.myLanguageList[161].CurrentDisplay)//无
                {
                    byte intTmp = DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex];
                    DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex] = 0;

                    if (!DeviceBasicTmp.DoorbellStatusTriggleDryContact.Contains(intTmp))
                    {
                        if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == intTmp).Count() > 0)
                        {
                            DryContactKey key = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == intTmp).FirstOrDefault();
                            if (e.RowIndex == 9)
                                key.InputOutputType = 2;
                            else
                                key.InputOutputType = 1;
                        }
                    }
                }
                else
                {
                    // Pads the list to ten zero entries first, so writing at RowIndex cannot fall
                    // past its end.
                    if (DeviceBasicTmp.DoorbellStatusTriggleDryContact.Count <= e.RowIndex)
                        AddDefaultDoorbellStatusTriggleDryContact();

                    // Strips the "(name)" suffix and the entry-1039 prefix, leaving either
                    // "group-index" or a plain number.
                    if (StringTmp.Contains("("))
                        StringTmp = StringTmp.Split('(')[0];
                    StringTmp = StringTmp.Replace(ControlCommonCscont.myLanguageList[1039].CurrentDisplay, "");

                    // Reverses the grouped text into a number. Example: "2-2" on a host outside
                    // the 51-contact list gives 48 + (2-1)*8 + 2 = 58. On a 51-contact host, "1-1"
                    // gives 51 + 0 + 1 = 52, which ShowInfo displays as 1-1 again.
                    if (StringTmp.Contains("-"))
                    {
                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                            DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex] = Convert.ToByte(51 + (Convert.ToByte(StringTmp.Split('-')[0]) - 1) * 8 + Convert.ToByte(StringTmp.Split('-')[1]));
                        else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                            DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex] = Convert.ToByte(16 + (Convert.ToByte(StringTmp.Split('-')[0]) - 1) * 8 + Convert.ToByte(StringTmp.Split('-')[1]));
                        else
                            DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex] = Convert.ToByte(48 + (Convert.ToByte(StringTmp.Split('-')[0]) - 1) * 8 + Convert.ToByte(StringTmp.Split('-')[1]));
                    }
                    else
                    {
                        // Plain text goes through IsNumStringMode with the bounds 0 and 255 before
                        // it is converted to a byte.
                        DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(StringTmp, 0, 255, dgvUV[e.ColumnIndex, e.RowIndex], false, false));
                    }

                    // Binding marks the matching key's InputOutputType as 1 for row 9 and 2 for
                    // every other row.
                    if(DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex]).Count() > 0)
                    {
                        DryContactKey key = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == DeviceBasicTmp.DoorbellStatusTriggleDryContact[e.RowIndex]).FirstOrDefault();
                        if (e.RowIndex == 9)
                            key.InputOutputType = 1;
                        else
                            key.InputOutputType = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Adds zeros until the list holds ten entries and leaves existing entries untouched; it
        /// does nothing if the list already has ten or more.
        /// </summary>
        private void AddDefaultDoorbellStatusTriggleDryContact()
        {
            for (int i = 0; i < 10; i++)
            {
                if (DeviceBasicTmp.DoorbellStatusTriggleDryContact.Count <= i)
                    DeviceBasicTmp.DoorbellStatusTriggleDryContact.Add(0);
            }
        }

        private void dgvUV_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows with odd indexes get a light grey background, giving alternate stripes.
            if (e.RowIndex % 2 != 0)
            {
                dgvUV.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Paints each cell's background and content itself and sets Handled, so the grid's default
        /// cell painting is skipped; header cells also get a 2-pixel left padding.
        /// </summary>
        private void dgvUV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvUV.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }

            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void userDryContactLEDControl_SizeChanged(object sender, EventArgs e)
        {
            SetdgvUVWidth();
        }

        /// <summary>
        /// Stretches the grid to 12 pixels short of the control's right and bottom edges, whenever
        /// the control is resized or the grid moves.
        /// </summary>
        private void SetdgvUVWidth()
        {
            dgvUV.Width = this.Width - dgvUV.Left - 12;
            dgvUV.Height = this.Height - dgvUV.Top - 12;
        }

        private void dgvUV_LocationChanged(object sender, EventArgs e)
        {
            SetdgvUVWidth();
        }

        /// <summary>
        /// The item list is rebuilt each time the dropdown editor opens, so it reflects the current
        /// key names and intMaxValue. Its first item is the "none" text, which the value handler
        /// treats as clearing the slot.
        /// </summary>
        private void dgvUV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvUV.CurrentCell.ColumnIndex == clDryContact.Index)
            {
                (dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                (dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);

                for (int i = 1; i <= DeviceBasicTmp.intMaxValue; i++)
                {
                    string strTmp = i.ToString();

                    //位置
                    int intLocation = 49;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                        intLocation = 52;
                    else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                        intLocation = 17;

                    // Uses the same thresholds and group-index formula as ShowInfo, so the text a
                    // user picks matches what the value handler parses.
                    if (i >= intLocation)
                    {
                        strTmp =
                            ControlCommonCscont.myLanguageList[1039].CurrentDisplay +
                            (((i - intLocation) / 8) + 1).ToString() + "-" +
                            (((i - intLocation) % 8) + 1).ToString();
                    }

                    if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == i).Count() > 0)
                    {
                        DryContactKey key = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();
                        // Keys that fail CheckHotelHostThridPartPanelDryContactEnable are left out
                        // of the list completely, so they cannot be chosen.
                        if (!DeviceBasicTmp.CheckHotelHostThridPartPanelDryContactEnable(key))
                            continue;
                        if (key.Name.Trim() != "")
                            strTmp += "(" + key.Name + ")";
                    }

                    (dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(strTmp);
                }
            }
        }

        

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only clLogicID, clType and clDryContact are added to the grid. EditOnEnter opens the
        /// dropdown as soon as a cell is selected, and opening it raises EditingControlShowing.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb1 = new System.Windows.Forms.Label();
            this.dgvUV = new CommonUserControl.BaseDataGirdViewControl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLogicID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDryContact = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUV)).BeginInit();
            this.SuspendLayout();
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(62, 87);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(348, 17);
            this.lb1.TabIndex = 55;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Indicator status and doorbell action trigger dry contact";
            // 
            // dgvUV
            // 
            this.dgvUV.AllowUserToAddRows = false;
            this.dgvUV.AllowUserToDeleteRows = false;
            this.dgvUV.AllowUserToResizeColumns = false;
            this.dgvUV.AllowUserToResizeRows = false;
            this.dgvUV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUV.BackgroundColor = System.Drawing.Color.White;
            this.dgvUV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvUV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUV.ColumnHeadersHeight = 26;
            this.dgvUV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLogicID,
            this.clType,
            this.clDryContact});
            this.dgvUV.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvUV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvUV.EnableHeadersVisualStyles = false;
            this.dgvUV.GridColor = System.Drawing.Color.White;
            this.dgvUV.Location = new System.Drawing.Point(65, 120);
            this.dgvUV.MultiSelect = false;
            this.dgvUV.Name = "dgvUV";
            this.dgvUV.RowHeadersVisible = false;
            this.dgvUV.RowHeadersWidth = 48;
            this.dgvUV.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvUV.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvUV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvUV.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvUV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvUV.RowTemplate.Height = 26;
            this.dgvUV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUV.Size = new System.Drawing.Size(694, 158);
            this.dgvUV.TabIndex = 54;
            this.dgvUV.Tag = "0:0:12:38:12:26:26";
            this.dgvUV.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvUV.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvUV.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvUV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvUV_CellPainting);
            this.dgvUV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUV_CellValueChanged);
            this.dgvUV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUV_EditingControlShowing);
            this.dgvUV.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvUV_RowsAdded);
            this.dgvUV.LocationChanged += new System.EventHandler(this.dgvUV_LocationChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 17.1F;
            this.dataGridViewTextBoxColumn1.HeaderText = "UV switch No.";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 119;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(40, 0, 1, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.FillWeight = 41.5F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Type";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 287;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.FillWeight = 41.5F;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 288;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // clLogicID
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLogicID.DefaultCellStyle = dataGridViewCellStyle5;
            this.clLogicID.FillWeight = 17.1F;
            this.clLogicID.HeaderText = "UV switch No.";
            this.clLogicID.MaxInputLength = 20;
            this.clLogicID.Name = "clLogicID";
            this.clLogicID.ReadOnly = true;
            this.clLogicID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLogicID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clType.DefaultCellStyle = dataGridViewCellStyle6;
            this.clType.FillWeight = 41.5F;
            this.clType.HeaderText = "Type";
            this.clType.MaxInputLength = 20;
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            this.clType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDryContact
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDryContact.DefaultCellStyle = dataGridViewCellStyle7;
            this.clDryContact.FillWeight = 41.5F;
            this.clDryContact.HeaderText = "Dry contact no.";
            this.clDryContact.isDrawBorder = false;
            this.clDryContact.isDropDown = true;
            this.clDryContact.isHexInput = false;
            this.clDryContact.isSingleNumberInput = false;
            this.clDryContact.isTextInputAndHint = false;
            this.clDryContact.MaxValue = 0;
            this.clDryContact.MinValue = 0;
            this.clDryContact.Name = "clDryContact";
            this.clDryContact.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDryContact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HotelHostDoorbellLEDStatusBindDryContact
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.dgvUV);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostDoorbellLEDStatusBindDryContact";
            this.Size = new System.Drawing.Size(1041, 450);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.userDryContactLEDControl_Load);
            this.SizeChanged += new System.EventHandler(this.userDryContactLEDControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
