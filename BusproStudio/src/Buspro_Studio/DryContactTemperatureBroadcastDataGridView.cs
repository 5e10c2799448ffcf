/*
 * Shows one grid row per temperature sensor of a DryContact and writes cell edits back to those
 * sensor objects. ShowDryContactlInfo rebuilds every row from DryContactTmp.myTemperatureSensor,
 * turning the stored bytes into display text. MainGrid_CellValueChanged parses an edited cell,
 * finds the sensor by channel number and converts the value back to its byte form. The isLoad flag
 * is shared by both methods so that filling rows during a rebuild is not written back to the
 * model. Double-clicking the target device cell opens a device chooser; confirming it copies the
 * chosen device's IDs into the sensor and rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// The attribute keeps the grid out of the designer toolbox; it is built in code with a
    /// DryContact and a project.
    /// </summary>
    [ToolboxItem(false)]
    class DryContactTemperatureBroadcastDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Row N is filled from myTemperatureSensor[N], and FrmChoose_SureEvent relies on that
        /// order when it indexes the list by row.
        /// </summary>
        private DryContact DryContactTmp;
        private DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clCurrentTemperature;
        private CustomComboBoxDatagridvieColumn clTemperatureCompensation;
        private CustomCheckBoxColumn clBroadcastEnable;
        private DataGridViewTextBoxColumn clDeviceRemark;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private CustomCheckBoxColumn clAlarmEnable;
        private DataGridViewTextBoxColumn clLowLimit;
        private DataGridViewTextBoxColumn clHintLimit;

        private ProjectStruct projectStructTmp = null;

        private PictureBox pic3;
        private PictureBox pic4;

        /// <summary>
        /// True while ShowDryContactlInfo fills rows, so CellValueChanged ignores the values being
        /// loaded and a nested rebuild returns at once.
        /// </summary>
        private bool isLoad = false;

        public DryContactTemperatureBroadcastDataGridView()
        {
            InitializeComponent();
        }

        public DryContactTemperatureBroadcastDataGridView(DryContact temp, ProjectStruct projectStruct)
        {
            DryContactTmp = temp;
            projectStructTmp = projectStruct;
            InitializeComponent();

            Tag = "0:322:12:38:12:26:26";
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // The handler is removed on Dispose so the DryContact no longer calls into a disposed
            // grid.
            DryContactTmp.PropertyChanged += RelayTmp_PropertyChanged;
            Disposed += (sender, args) => DryContactTmp.PropertyChanged -= RelayTmp_PropertyChanged;

            ShowDryContactlInfo();
        }

        /// <summary>
        /// Flags the sensor's broadcast or alarm settings for saving. The broadcast branch runs
        /// only when function is a TemperatureSensor; the alarm branch goes by the property name
        /// alone.
        /// </summary>
        private void RelayTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (function is TemperatureSensor && propertyname == "myTemperatureSensor_BroadcastInfo")
            {
                (function as TemperatureSensor).isSaveBroadcastInfo = true;
            }
            else if (propertyname == "myTemperatureSensor_AlarmInfo")
            {
                (function as TemperatureSensor).isSaveAlarmInfo = true;
            }
        }

        public void ShowDryContactlInfo()
        {
            if (isLoad)
                return;

            isLoad = true;

            Rows.Clear();
            // Clearing and re-adding all rows drops any unsaved text left in the cells.
            foreach (var probeTmp in DryContactTmp.myTemperatureSensor)
            {
                // AdjustValue is stored offset by 10, so 2..18 means -8..+8. Anything outside is
                // reset to 10, i.e. zero compensation; a stored 7 is shown as -3.
                if (probeTmp.AdjustValue > 18 || probeTmp.AdjustValue < 2)
                    probeTmp.AdjustValue = 10;

                string deviceRemark = "";

                if (probeTmp.BindDevice != null)
                {
                    deviceRemark = probeTmp.BindDevice.Remark;
                }

                byte tmp = probeTmp.CurrentTemperature;
                string tmpTemperatureStr = probeTmp.CurrentTemperature.ToString();
                string tmpTemperatureAlarmLowLimitStr = "N/A";
                string tmpTemperatureAlarmHighLimitStr = "N/A";

                // Limits are sign-magnitude bytes: bit 7 is the sign and the low 7 bits the size,
                // so 0x85 shows as "-5" and 0x05 as "5".
                tmpTemperatureAlarmLowLimitStr = (CommonFunction.GetBit(probeTmp.AlarmLowLimit, 7) == 1 ? "-" : "") + (probeTmp.AlarmLowLimit & 0x7f);
                tmpTemperatureAlarmHighLimitStr = (CommonFunction.GetBit(probeTmp.AlarmHighLimit, 7) == 1 ? "-" : "") + (probeTmp.AlarmHighLimit & 0x7f);

                // The current temperature uses the same sign-magnitude form, with "C" appended.
                if (CommonFunction.GetBit(tmp, 7) == 1)
                    tmpTemperatureStr = "-" + (tmp & 0x7f) + "C";
                else
                    tmpTemperatureStr = tmp + "C";

                var adjustValue = (probeTmp.AdjustValue - 10).ToString();
                // Values must follow the column order given to Columns.AddRange, starting with the
                // hidden Guid and Enable columns.
                object[] arr ={
                              Guid.Empty,
                              false,
                              probeTmp.ChannelID.ToString(),
                              tmpTemperatureStr,
                              adjustValue,
                              probeTmp.BroadcastEnable == 1 ? true : false,
                              deviceRemark,
                              probeTmp.BroadcastSubnetID.ToString(),
                              probeTmp.BroadcastDeviceID.ToString(),
                              probeTmp.AlarmEnable == 1 ? true : false,
                              tmpTemperatureAlarmLowLimitStr,
                              tmpTemperatureAlarmHighLimitStr
                           };

                Rows.Add(arr);
            }

            isLoad = false;
        }

        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Background and content are painted here and Handled is set, so the grid's default
            // painting of the cell is skipped.
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex >= 0)
            {
                // A row is locked when the key at the same index in myDryContactKey has a Mode
                // other than 10. Because ReadOnly is set while painting, the lock state follows
                // the key modes on each repaint.
                if (DryContactTmp != null && DryContactTmp.myDryContactKey.Count > e.RowIndex && (DryContactTmp.myDryContactKey[e.RowIndex].Mode != 10))
                {
                    if (this[e.ColumnIndex, e.RowIndex] is CustomCheckBoxCell)
                    {
                        (this[e.ColumnIndex, e.RowIndex] as CustomCheckBoxCell).isShowDisable = true;
                    }
                    e.CellStyle.ForeColor = ControlCommonCscont.DisableForceColor;
                    e.CellStyle.SelectionForeColor = ControlCommonCscont.DisableForceColor;
                    this[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    if (this[e.ColumnIndex, e.RowIndex] is CustomCheckBoxCell)
                    {
                        (this[e.ColumnIndex, e.RowIndex] as CustomCheckBoxCell).isShowDisable = false;
                    }
                    e.CellStyle.ForeColor = RowTemplate.DefaultCellStyle.ForeColor;
                    e.CellStyle.SelectionForeColor = RowTemplate.DefaultCellStyle.SelectionForeColor;


                    // Channel, current temperature and target device stay read-only even in
                    // unlocked rows.
                    if (e.ColumnIndex != clChn.Index && e.ColumnIndex != clCurrentTemperature.Index && e.ColumnIndex != clDeviceRemark.Index)
                        this[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }

            if (e.RowIndex < 0)
            {
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);

                if (e.ColumnIndex == clCurrentTemperature.Index ||
                    e.ColumnIndex == clTemperatureCompensation.Index ||
                    e.ColumnIndex == clLowLimit.Index || e.ColumnIndex == clHintLimit.Index)
                {
                    var unit = "(" + CsConst.TemperatureUnitC + ")";
                    if (e.ColumnIndex == clTemperatureCompensation.Index)
                    {
                        unit = "(-8" + CsConst.TemperatureUnitC + "~+8" + CsConst.TemperatureUnitC + ")";
                    }
                    // Headers are repainted often, so the Contains check makes sure the unit
                    // suffix is appended only once.
                    if (!Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(unit))
                        Columns[e.ColumnIndex].HeaderCell.Value = Columns[e.ColumnIndex].HeaderCell.Value + unit;
                }
            }

            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Handled = true;
        }


        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;

                if ((e.ColumnIndex < 0 || e.RowIndex < 0))
                    return;

                if ((this[e.ColumnIndex, e.RowIndex].Value == null))
                    return;

                if (this[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                    return;

                string val = this[e.ColumnIndex, e.RowIndex].Value.ToString();

                // The sensor is looked up by the channel text in the row rather than by row index.
                var s = DryContactTmp.myTemperatureSensor.Where(p => p.ChannelID.ToString() == this[clChn.Index, e.RowIndex].Value.ToString()).FirstOrDefault();

                if (s != null)
                {
                    if (e.ColumnIndex == clTemperatureCompensation.Index)
                    {
                        // The value is checked against -8..8 and then offset by 10 for storage, so
                        // -3 is stored as 7.
                        s.AdjustValue = Convert.ToByte(Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, -8, 8, this[e.ColumnIndex, e.RowIndex], false, false)) + 10);
                    }
                    else if (e.ColumnIndex == clBroadcastEnable.Index)
                    {
                        // Checkbox values arrive as text and are compared case-insensitively with
                        // "true".
                        if (val.ToLower() == "true")
                            s.BroadcastEnable = 1;
                        else
                            s.BroadcastEnable = 0;
                    }
                    else if (e.ColumnIndex == clSubnetID.Index)
                    {
                        // Subnet and device IDs are limited to 0..255 and go through the sensor's
                        // Set...Manual methods rather than direct assignment.
                        s.SetSubnetIDManual(Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false)));
                    }
                    else if (e.ColumnIndex == clDeviceID.Index)
                    {
                        s.SetDeviceIDManual(Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false)));
                    }
                    else if (e.ColumnIndex == clAlarmEnable.Index)
                    {
                        if (val.ToLower() == "true")
                            s.AlarmEnable = 1;
                        else
                            s.AlarmEnable = 0;
                    }
                    else if (e.ColumnIndex == clLowLimit.Index)
                    {
                        // The value is turned back into sign-magnitude: -5 becomes 0x80 | 5 =
                        // 0x85, and 0..127 is stored unchanged.
                        int lowLimitTmp = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, -127, 127, this[e.ColumnIndex, e.RowIndex], false, false));
                        if (lowLimitTmp >= 0)
                            s.AlarmLowLimit = (byte)lowLimitTmp;
                        else
                            s.AlarmLowLimit = Convert.ToByte(0x80 | System.Math.Abs(lowLimitTmp));
                    }
                    else if (e.ColumnIndex == clHintLimit.Index)
                    {
                        // Same sign-magnitude encoding as the low threshold.
                        int highLimitTmp = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, -127, 127, this[e.ColumnIndex, e.RowIndex], false, false));
                        if (highLimitTmp >= 0)
                            s.AlarmHighLimit = (byte)highLimitTmp;
                        else
                            s.AlarmHighLimit = Convert.ToByte(0x80 | System.Math.Abs(highLimitTmp));
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed conversion is only written to debug output, so the cell keeps the typed
                // text while the sensor keeps its old value.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Centers the compensation cell and gives odd rows a light grey background to stripe the
        /// grid.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Rows[e.RowIndex].Cells[clTemperatureCompensation.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Creates the columns in the order that ShowDryContactlInfo's row arrays follow and
        /// attaches the four grid event handlers; pic3 and pic4 are created but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DryContactTemperatureBroadcastDataGridView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurrentTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTemperatureCompensation = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clBroadcastEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clDeviceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAlarmEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clLowLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHintLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.FillWeight = 3.555F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Visible = false;
            this.clEnable.Width = 55;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 8.513F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clCurrentTemperature
            // 
            this.clCurrentTemperature.FillWeight = 22.82F;
            this.clCurrentTemperature.HeaderText = "Current temp.";
            this.clCurrentTemperature.Name = "clCurrentTemperature";
            this.clCurrentTemperature.ReadOnly = true;
            this.clCurrentTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurrentTemperature.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clTemperatureCompensation
            // 
            this.clTemperatureCompensation.FillWeight = 22.82F;
            this.clTemperatureCompensation.HeaderText = "Compensation";
            this.clTemperatureCompensation.Name = "clTemperatureCompensation";
            this.clTemperatureCompensation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTemperatureCompensation.isSingleNumberInput = true;
            this.clTemperatureCompensation.MinValue = -8;
            this.clTemperatureCompensation.MaxValue = 8;
            this.clTemperatureCompensation.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clBroadcastEnable
            // 
            this.clBroadcastEnable.FillWeight = 22.82F;
            this.clBroadcastEnable.HeaderText = "Broadcast temp.";
            this.clBroadcastEnable.Name = "clBroadcastEnable";
            this.clBroadcastEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBroadcastEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // clDeviceRemark
            // 
            this.clDeviceRemark.FillWeight = 22.82F;
            this.clDeviceRemark.HeaderText = "Target device";
            this.clDeviceRemark.Name = "clDeviceRemark";
            this.clDeviceRemark.ReadOnly = true;
            this.clDeviceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceRemark.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clSubnetID
            // 
            this.clSubnetID.FillWeight = 22.82F;
            this.clSubnetID.HeaderText = "Des. subnet ID";
            this.clSubnetID.MaxInputLength = 3;
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSubnetID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clDeviceID
            // 
            this.clDeviceID.FillWeight = 22.82F;
            this.clDeviceID.HeaderText = "Des. device ID";
            this.clDeviceID.MaxInputLength = 3;
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clAlarmEnable
            // 
            this.clAlarmEnable.FillWeight = 22.82F;
            this.clAlarmEnable.HeaderText = "Alarm";
            this.clAlarmEnable.Name = "clAlarmEnable";
            this.clAlarmEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAlarmEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // clLowLimit
            // 
            this.clLowLimit.FillWeight = 22.82F;
            this.clLowLimit.HeaderText = "Low threshold";
            this.clLowLimit.MaxInputLength = 5;
            this.clLowLimit.Name = "clLowLimit";
            this.clLowLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLowLimit.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clHintLimit
            // 
            this.clHintLimit.FillWeight = 22.82F;
            this.clHintLimit.HeaderText = "High threshold";
            this.clHintLimit.MaxInputLength = 5;
            this.clHintLimit.Name = "clHintLimit";
            this.clHintLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHintLimit.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // DryContactTemperatureBroadcastDataGridView
            // 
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clCurrentTemperature,
            this.clTemperatureCompensation,
            this.clBroadcastEnable,
            this.clDeviceRemark,
            this.clSubnetID,
            this.clDeviceID,
            this.clAlarmEnable,
            this.clLowLimit,
            this.clHintLimit});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 425);
            this.TabIndex = 51;
            this.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_CellMouseDoubleClick);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private void MainGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //点击目标ID单元格时弹出界面
            if (e.RowIndex >= 0 && e.ColumnIndex == clDeviceRemark.Index)
            {
                // The row index is passed to the chooser and returned through SureEvent so the
                // right sensor is updated; Show opens the chooser without blocking the grid.
                FrmChooseDeviceNew frmChoose = new FrmChooseDeviceNew(projectStructTmp, e.RowIndex);
                frmChoose.SureEvent += new FrmChooseDeviceNew.SureDelegate(FrmChoose_SureEvent);

                frmChoose.Show();
            }
        }

        /// <summary>
        /// Writes the chosen device's Guid, subnet ID and device ID into the sensor for that row.
        /// </summary>
        private void FrmChoose_SureEvent(DeviceCommon.DeviceBasic roomGuid, int RowIndex)
        {
            DryContactTmp.myTemperatureSensor[RowIndex].DeviceGuid = roomGuid.DeviceGuid;

            DryContactTmp.myTemperatureSensor[RowIndex].BroadcastSubnetID = roomGuid.SubnetID;
            DryContactTmp.myTemperatureSensor[RowIndex].BroadcastDeviceID = roomGuid.DeviceID;

            // Rebuilding all rows refreshes the target device text and the ID cells from the
            // updated sensor.
            ShowDryContactlInfo();
        }
    }
}
