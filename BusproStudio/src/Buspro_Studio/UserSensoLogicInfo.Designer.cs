namespace Buspro_Studio
{
    partial class UserSensoLogicInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                DeviceCommon.UDPReceive.CMD_E019Queue.CollectionChanged -= CMD_E019Queue_CollectionChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.dgvLogic = new CommonUserControl.BaseDataGirdViewControl();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDelya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbLogic = new CommonUserControl.ImageCombo();
            this.numLogic = new IPAddressControlLib.NumberUpDown();
            this.cbDry2 = new CommonUserControl.ImageCombo();
            this.cbDry1 = new CommonUserControl.ImageCombo();
            this.TimeUV2 = new IPAddressControlLib.MinuteAndSecond();
            this.TimeUV1 = new IPAddressControlLib.MinuteAndSecond();
            this.cbUV2 = new CommonUserControl.ImageCombo();
            this.cbUV1 = new CommonUserControl.ImageCombo();
            this.numUV2 = new IPAddressControlLib.NumberUpDown();
            this.numUV1 = new IPAddressControlLib.NumberUpDown();
            this.cbWave = new CommonUserControl.ImageCombo();
            this.cbUL = new CommonUserControl.ImageCombo();
            this.cbPIR = new CommonUserControl.ImageCombo();
            this.cbAir2 = new CommonUserControl.ImageCombo();
            this.cbAir1 = new CommonUserControl.ImageCombo();
            this.numHumidity2 = new IPAddressControlLib.NumberUpDown();
            this.numHumidity1 = new IPAddressControlLib.NumberUpDown();
            this.numLux2 = new IPAddressControlLib.NumberUpDown();
            this.numLux1 = new IPAddressControlLib.NumberUpDown();
            this.numTemp2 = new IPAddressControlLib.NumberUpDown();
            this.numTemp1 = new IPAddressControlLib.NumberUpDown();
            this.picAir = new System.Windows.Forms.PictureBox();
            this.picHumidity = new System.Windows.Forms.PictureBox();
            this.picLux = new System.Windows.Forms.PictureBox();
            this.picTemp = new System.Windows.Forms.PictureBox();
            this.cbButton = new CommonUserControl.ImageCombo();
            this.numHumanHoldTime = new IPAddressControlLib.MinuteAndSecond();
            this.cbGroupStatus = new CommonUserControl.ImageCombo();
            this.numGroupNumber = new IPAddressControlLib.NumberUpDown();
            this.numGroupTime = new IPAddressControlLib.MinuteAndSecond();
            this.cbRelaytionShip = new CommonUserControl.ImageCombo();
            this.lbLogicRelaytionship = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).BeginInit();
            this.dgvLogic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHumidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLux)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBroadcast.Location = new System.Drawing.Point(12, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(110, 19);
            this.lbBroadcast.TabIndex = 4;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Input condition";
            // 
            // dgvLogic
            // 
            this.dgvLogic.AllowUserToAddRows = false;
            this.dgvLogic.AllowUserToDeleteRows = false;
            this.dgvLogic.AllowUserToResizeColumns = false;
            this.dgvLogic.AllowUserToResizeRows = false;
            this.dgvLogic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogic.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogic.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLogic.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvLogic.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLogic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLogic.ColumnHeadersHeight = 26;
            this.dgvLogic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLogic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCheck,
            this.clCondition,
            this.clUV,
            this.clStatus,
            this.clDelya,
            this.clRemark});
            this.dgvLogic.Controls.Add(this.cbLogic);
            this.dgvLogic.Controls.Add(this.numLogic);
            this.dgvLogic.Controls.Add(this.cbDry2);
            this.dgvLogic.Controls.Add(this.cbDry1);
            this.dgvLogic.Controls.Add(this.TimeUV2);
            this.dgvLogic.Controls.Add(this.TimeUV1);
            this.dgvLogic.Controls.Add(this.cbUV2);
            this.dgvLogic.Controls.Add(this.cbUV1);
            this.dgvLogic.Controls.Add(this.numUV2);
            this.dgvLogic.Controls.Add(this.numUV1);
            this.dgvLogic.Controls.Add(this.cbWave);
            this.dgvLogic.Controls.Add(this.cbUL);
            this.dgvLogic.Controls.Add(this.cbPIR);
            this.dgvLogic.Controls.Add(this.cbAir2);
            this.dgvLogic.Controls.Add(this.cbAir1);
            this.dgvLogic.Controls.Add(this.numHumidity2);
            this.dgvLogic.Controls.Add(this.numHumidity1);
            this.dgvLogic.Controls.Add(this.numLux2);
            this.dgvLogic.Controls.Add(this.numLux1);
            this.dgvLogic.Controls.Add(this.numTemp2);
            this.dgvLogic.Controls.Add(this.numTemp1);
            this.dgvLogic.Controls.Add(this.picAir);
            this.dgvLogic.Controls.Add(this.picHumidity);
            this.dgvLogic.Controls.Add(this.picLux);
            this.dgvLogic.Controls.Add(this.picTemp);
            this.dgvLogic.Controls.Add(this.cbButton);
            this.dgvLogic.Controls.Add(this.numHumanHoldTime);
            this.dgvLogic.Controls.Add(this.cbGroupStatus);
            this.dgvLogic.Controls.Add(this.numGroupNumber);
            this.dgvLogic.Controls.Add(this.numGroupTime);
            this.dgvLogic.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvLogic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLogic.EnableHeadersVisualStyles = false;
            this.dgvLogic.GridColor = System.Drawing.Color.White;
            this.dgvLogic.Location = new System.Drawing.Point(15, 59);
            this.dgvLogic.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvLogic.MultiSelect = false;
            this.dgvLogic.Name = "dgvLogic";
            this.dgvLogic.RowHeadersVisible = false;
            this.dgvLogic.RowHeadersWidth = 48;
            this.dgvLogic.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvLogic.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvLogic.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvLogic.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvLogic.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvLogic.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvLogic.RowTemplate.Height = 36;
            this.dgvLogic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogic.Size = new System.Drawing.Size(727, 356);
            this.dgvLogic.TabIndex = 53;
            this.dgvLogic.Tag = "0:0:12:38:12:26:38";
            this.dgvLogic.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvLogic.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvLogic.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvLogic.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvLogic.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLogic_CellPainting);
            this.dgvLogic.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogic_CellValueChanged);
            this.dgvLogic.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvLogic_ColumnWidthChanged);
            this.dgvLogic.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvLogic_RowsAdded);
            this.dgvLogic.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvLogic_Scroll);
            this.dgvLogic.LocationChanged += new System.EventHandler(this.dgvLogic_LocationChanged);
            // 
            // clCheck
            // 
            this.clCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.clCheck.FillWeight = 6F;
            this.clCheck.HeaderText = "Enable";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Width = 53;
            // 
            // clCondition
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clCondition.DefaultCellStyle = dataGridViewCellStyle3;
            this.clCondition.FillWeight = 19.8F;
            this.clCondition.HeaderText = "Condition type";
            this.clCondition.MaxInputLength = 20;
            this.clCondition.Name = "clCondition";
            this.clCondition.ReadOnly = true;
            this.clCondition.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clUV
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clUV.DefaultCellStyle = dataGridViewCellStyle4;
            this.clUV.FillWeight = 14.5F;
            this.clUV.HeaderText = "UV switch No.";
            this.clUV.Name = "clUV";
            this.clUV.ReadOnly = true;
            this.clUV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clUV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clStatus
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clStatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.clStatus.FillWeight = 27.5F;
            this.clStatus.HeaderText = "Status";
            this.clStatus.Name = "clStatus";
            this.clStatus.ReadOnly = true;
            this.clStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDelya
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDelya.DefaultCellStyle = dataGridViewCellStyle6;
            this.clDelya.FillWeight = 17.8F;
            this.clDelya.HeaderText = "Off delay";
            this.clDelya.Name = "clDelya";
            this.clDelya.ReadOnly = true;
            this.clDelya.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDelya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRemark
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRemark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clRemark.FillWeight = 20.4F;
            this.clRemark.HeaderText = "Remark";
            this.clRemark.MaxInputLength = 20;
            this.clRemark.Name = "clRemark";
            this.clRemark.ReadOnly = true;
            this.clRemark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cbLogic
            // 
            this.cbLogic.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbLogic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLogic.DropDownHeight = 242;
            this.cbLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbLogic.FormattingEnabled = true;
            this.cbLogic.ItemIndex = 0;
            this.cbLogic.Location = new System.Drawing.Point(589, 181);
            this.cbLogic.Name = "cbLogic";
            this.cbLogic.PathColor = System.Drawing.Color.White;
            this.cbLogic.Size = new System.Drawing.Size(110, 26);
            this.cbLogic.TabIndex = 76;
            this.cbLogic.Tag = "";
            this.cbLogic.Visible = false;
            this.cbLogic.SelectedIndexChanged += new System.EventHandler(this.cbLogic_SelectedIndexChanged);
            // 
            // numLogic
            // 
            this.numLogic.AllowInternalTab = false;
            this.numLogic.AutoHeight = true;
            this.numLogic.BackColor = System.Drawing.Color.Transparent;
            this.numLogic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numLogic.IntInterval = ((byte)(1));
            this.numLogic.isFloadInput = false;
            this.numLogic.Location = new System.Drawing.Point(477, 181);
            this.numLogic.MaxLength = 4;
            this.numLogic.MaxNum = 24F;
            this.numLogic.MinNum = 1F;
            this.numLogic.Name = "numLogic";
            this.numLogic.ParameterIndex = 0;
            this.numLogic.ReadOnly = false;
            this.numLogic.Size = new System.Drawing.Size(98, 26);
            this.numLogic.TabIndex = 75;
            this.numLogic.Tag = "";
            this.numLogic.Text = "1";
            this.numLogic.Value = 1F;
            this.numLogic.Visible = false;
            this.numLogic.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLogic_ValueChangedEvent);
            // 
            // cbDry2
            // 
            this.cbDry2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDry2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDry2.DropDownHeight = 242;
            this.cbDry2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDry2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbDry2.FormattingEnabled = true;
            this.cbDry2.ItemIndex = 0;
            this.cbDry2.Location = new System.Drawing.Point(477, 145);
            this.cbDry2.Name = "cbDry2";
            this.cbDry2.PathColor = System.Drawing.Color.White;
            this.cbDry2.Size = new System.Drawing.Size(110, 26);
            this.cbDry2.TabIndex = 74;
            this.cbDry2.Tag = "";
            this.cbDry2.Visible = false;
            this.cbDry2.SelectedIndexChanged += new System.EventHandler(this.cbDry2_SelectedIndexChanged);
            // 
            // cbDry1
            // 
            this.cbDry1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDry1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDry1.DropDownHeight = 242;
            this.cbDry1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDry1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbDry1.FormattingEnabled = true;
            this.cbDry1.ItemIndex = 0;
            this.cbDry1.Location = new System.Drawing.Point(477, 111);
            this.cbDry1.Name = "cbDry1";
            this.cbDry1.PathColor = System.Drawing.Color.White;
            this.cbDry1.Size = new System.Drawing.Size(110, 26);
            this.cbDry1.TabIndex = 73;
            this.cbDry1.Tag = "";
            this.cbDry1.Visible = false;
            this.cbDry1.SelectedIndexChanged += new System.EventHandler(this.cbDry1_SelectedIndexChanged);
            // 
            // TimeUV2
            // 
            this.TimeUV2.AllowInternalTab = false;
            this.TimeUV2.AutoHeight = true;
            this.TimeUV2.BackColor = System.Drawing.Color.Transparent;
            this.TimeUV2.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.TimeUV2.isMinuteReonly = false;
            this.TimeUV2.Location = new System.Drawing.Point(571, 273);
            this.TimeUV2.Minute = ((byte)(0));
            this.TimeUV2.Name = "TimeUV2";
            this.TimeUV2.Seconds = ((byte)(0));
            this.TimeUV2.Size = new System.Drawing.Size(107, 26);
            this.TimeUV2.TabIndex = 72;
            this.TimeUV2.Text = "00:00";
            this.TimeUV2.Visible = false;
            this.TimeUV2.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.TimeUV2_TextChanged);
            // 
            // TimeUV1
            // 
            this.TimeUV1.AllowInternalTab = false;
            this.TimeUV1.AutoHeight = true;
            this.TimeUV1.BackColor = System.Drawing.Color.Transparent;
            this.TimeUV1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.TimeUV1.isMinuteReonly = false;
            this.TimeUV1.Location = new System.Drawing.Point(571, 230);
            this.TimeUV1.Minute = ((byte)(0));
            this.TimeUV1.Name = "TimeUV1";
            this.TimeUV1.Seconds = ((byte)(0));
            this.TimeUV1.Size = new System.Drawing.Size(107, 26);
            this.TimeUV1.TabIndex = 71;
            this.TimeUV1.Text = "00:00";
            this.TimeUV1.Visible = false;
            this.TimeUV1.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.TimeUV1_TextChanged);
            // 
            // cbUV2
            // 
            this.cbUV2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbUV2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUV2.DropDownHeight = 242;
            this.cbUV2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUV2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbUV2.FormattingEnabled = true;
            this.cbUV2.ItemIndex = 0;
            this.cbUV2.Location = new System.Drawing.Point(418, 274);
            this.cbUV2.Name = "cbUV2";
            this.cbUV2.PathColor = System.Drawing.Color.White;
            this.cbUV2.Size = new System.Drawing.Size(110, 26);
            this.cbUV2.TabIndex = 70;
            this.cbUV2.Tag = "110:0:241:7:0";
            this.cbUV2.Visible = false;
            this.cbUV2.SelectedIndexChanged += new System.EventHandler(this.cbUV2_SelectedIndexChanged);
            // 
            // cbUV1
            // 
            this.cbUV1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbUV1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUV1.DropDownHeight = 242;
            this.cbUV1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUV1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbUV1.FormattingEnabled = true;
            this.cbUV1.ItemIndex = 0;
            this.cbUV1.Location = new System.Drawing.Point(418, 234);
            this.cbUV1.Name = "cbUV1";
            this.cbUV1.PathColor = System.Drawing.Color.White;
            this.cbUV1.Size = new System.Drawing.Size(110, 26);
            this.cbUV1.TabIndex = 69;
            this.cbUV1.Tag = "";
            this.cbUV1.Visible = false;
            this.cbUV1.SelectedIndexChanged += new System.EventHandler(this.cbUV1_SelectedIndexChanged);
            // 
            // numUV2
            // 
            this.numUV2.AllowInternalTab = false;
            this.numUV2.AutoHeight = true;
            this.numUV2.BackColor = System.Drawing.Color.Transparent;
            this.numUV2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numUV2.IntInterval = ((byte)(1));
            this.numUV2.isFloadInput = false;
            this.numUV2.Location = new System.Drawing.Point(297, 273);
            this.numUV2.MaxLength = 4;
            this.numUV2.MaxNum = 248F;
            this.numUV2.MinNum = 201F;
            this.numUV2.Name = "numUV2";
            this.numUV2.ParameterIndex = 0;
            this.numUV2.ReadOnly = false;
            this.numUV2.Size = new System.Drawing.Size(98, 26);
            this.numUV2.TabIndex = 68;
            this.numUV2.Tag = "";
            this.numUV2.Text = "202";
            this.numUV2.Value = 202F;
            this.numUV2.Visible = false;
            this.numUV2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numUV2_ValueChangedEvent);
            this.numUV2.CustomTextChanged += new System.EventHandler(this.numUV2_TextChanged);
            this.numUV2.Leave += new System.EventHandler(this.numUV2_Leave);
            // 
            // numUV1
            // 
            this.numUV1.AllowInternalTab = false;
            this.numUV1.AutoHeight = true;
            this.numUV1.BackColor = System.Drawing.Color.Transparent;
            this.numUV1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numUV1.IntInterval = ((byte)(1));
            this.numUV1.isFloadInput = false;
            this.numUV1.Location = new System.Drawing.Point(297, 230);
            this.numUV1.MaxLength = 4;
            this.numUV1.MaxNum = 248F;
            this.numUV1.MinNum = 201F;
            this.numUV1.Name = "numUV1";
            this.numUV1.ParameterIndex = 0;
            this.numUV1.ReadOnly = false;
            this.numUV1.Size = new System.Drawing.Size(98, 26);
            this.numUV1.TabIndex = 67;
            this.numUV1.Tag = "";
            this.numUV1.Text = "201";
            this.numUV1.Value = 201F;
            this.numUV1.Visible = false;
            this.numUV1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numUV1_ValueChangedEvent);
            this.numUV1.CustomTextChanged += new System.EventHandler(this.numUV1_TextChanged);
            this.numUV1.Leave += new System.EventHandler(this.numUV1_Leave);
            // 
            // cbWave
            // 
            this.cbWave.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWave.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWave.DropDownHeight = 242;
            this.cbWave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbWave.FormattingEnabled = true;
            this.cbWave.ItemIndex = 0;
            this.cbWave.Location = new System.Drawing.Point(314, 185);
            this.cbWave.Name = "cbWave";
            this.cbWave.PathColor = System.Drawing.Color.White;
            this.cbWave.Size = new System.Drawing.Size(110, 26);
            this.cbWave.TabIndex = 66;
            this.cbWave.Tag = "";
            this.cbWave.Visible = false;
            this.cbWave.SelectedIndexChanged += new System.EventHandler(this.cbWave_SelectedIndexChanged);
            // 
            // cbUL
            // 
            this.cbUL.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbUL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUL.DropDownHeight = 242;
            this.cbUL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbUL.FormattingEnabled = true;
            this.cbUL.ItemIndex = 0;
            this.cbUL.Location = new System.Drawing.Point(314, 145);
            this.cbUL.Name = "cbUL";
            this.cbUL.PathColor = System.Drawing.Color.White;
            this.cbUL.Size = new System.Drawing.Size(110, 26);
            this.cbUL.TabIndex = 65;
            this.cbUL.Tag = "";
            this.cbUL.Visible = false;
            this.cbUL.SelectedIndexChanged += new System.EventHandler(this.cbUL_SelectedIndexChanged);
            // 
            // cbPIR
            // 
            this.cbPIR.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPIR.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPIR.DropDownHeight = 242;
            this.cbPIR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPIR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbPIR.FormattingEnabled = true;
            this.cbPIR.ItemIndex = 0;
            this.cbPIR.Location = new System.Drawing.Point(314, 115);
            this.cbPIR.Name = "cbPIR";
            this.cbPIR.PathColor = System.Drawing.Color.White;
            this.cbPIR.Size = new System.Drawing.Size(110, 26);
            this.cbPIR.TabIndex = 64;
            this.cbPIR.Tag = "";
            this.cbPIR.Visible = false;
            this.cbPIR.SelectedIndexChanged += new System.EventHandler(this.cbPIR_SelectedIndexChanged);
            // 
            // cbAir2
            // 
            this.cbAir2.BackColor = System.Drawing.SystemColors.Window;
            this.cbAir2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbAir2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAir2.DropDownHeight = 242;
            this.cbAir2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAir2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbAir2.ItemIndex = 0;
            this.cbAir2.Location = new System.Drawing.Point(180, 248);
            this.cbAir2.MaxLength = 4;
            this.cbAir2.Name = "cbAir2";
            this.cbAir2.PathColor = System.Drawing.Color.White;
            this.cbAir2.Size = new System.Drawing.Size(94, 26);
            this.cbAir2.TabIndex = 63;
            this.cbAir2.Tag = "";
            this.cbAir2.Visible = false;
            this.cbAir2.SelectedIndexChanged += new System.EventHandler(this.numAir2_ValueChangedEvent);
            // 
            // cbAir1
            // 
            this.cbAir1.BackColor = System.Drawing.SystemColors.Window;
            this.cbAir1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbAir1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAir1.DropDownHeight = 242;
            this.cbAir1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAir1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbAir1.ItemIndex = 0;
            this.cbAir1.Location = new System.Drawing.Point(46, 248);
            this.cbAir1.MaxLength = 4;
            this.cbAir1.Name = "cbAir1";
            this.cbAir1.PathColor = System.Drawing.Color.White;
            this.cbAir1.Size = new System.Drawing.Size(94, 26);
            this.cbAir1.TabIndex = 62;
            this.cbAir1.Tag = "";
            this.cbAir1.Visible = false;
            this.cbAir1.SelectedIndexChanged += new System.EventHandler(this.numAir1_ValueChangedEvent);
            // 
            // numHumidity2
            // 
            this.numHumidity2.AllowInternalTab = false;
            this.numHumidity2.AutoHeight = true;
            this.numHumidity2.BackColor = System.Drawing.Color.Transparent;
            this.numHumidity2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numHumidity2.IntInterval = ((byte)(1));
            this.numHumidity2.isFloadInput = false;
            this.numHumidity2.Location = new System.Drawing.Point(180, 200);
            this.numHumidity2.MaxLength = 4;
            this.numHumidity2.MaxNum = 95F;
            this.numHumidity2.MinNum = 20F;
            this.numHumidity2.Name = "numHumidity2";
            this.numHumidity2.ParameterIndex = 0;
            this.numHumidity2.ReadOnly = false;
            this.numHumidity2.Size = new System.Drawing.Size(98, 26);
            this.numHumidity2.TabIndex = 61;
            this.numHumidity2.Tag = "";
            this.numHumidity2.Text = "20";
            this.numHumidity2.Value = 20F;
            this.numHumidity2.Visible = false;
            this.numHumidity2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHumidity2_ValueChangedEvent);
            this.numHumidity2.Leave += new System.EventHandler(this.numHumidity1_Leave);
            // 
            // numHumidity1
            // 
            this.numHumidity1.AllowInternalTab = false;
            this.numHumidity1.AutoHeight = true;
            this.numHumidity1.BackColor = System.Drawing.Color.Transparent;
            this.numHumidity1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numHumidity1.IntInterval = ((byte)(1));
            this.numHumidity1.isFloadInput = false;
            this.numHumidity1.Location = new System.Drawing.Point(46, 200);
            this.numHumidity1.MaxLength = 4;
            this.numHumidity1.MaxNum = 95F;
            this.numHumidity1.MinNum = 20F;
            this.numHumidity1.Name = "numHumidity1";
            this.numHumidity1.ParameterIndex = 0;
            this.numHumidity1.ReadOnly = false;
            this.numHumidity1.Size = new System.Drawing.Size(98, 26);
            this.numHumidity1.TabIndex = 60;
            this.numHumidity1.Tag = "";
            this.numHumidity1.Text = "20";
            this.numHumidity1.Value = 20F;
            this.numHumidity1.Visible = false;
            this.numHumidity1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHumidity1_ValueChangedEvent);
            this.numHumidity1.Leave += new System.EventHandler(this.numHumidity1_Leave);
            // 
            // numLux2
            // 
            this.numLux2.AllowInternalTab = false;
            this.numLux2.AutoHeight = true;
            this.numLux2.BackColor = System.Drawing.Color.Transparent;
            this.numLux2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numLux2.IntInterval = ((byte)(1));
            this.numLux2.isFloadInput = false;
            this.numLux2.Location = new System.Drawing.Point(180, 154);
            this.numLux2.MaxLength = 4;
            this.numLux2.MaxNum = 5000F;
            this.numLux2.MinNum = 0F;
            this.numLux2.Name = "numLux2";
            this.numLux2.ParameterIndex = 0;
            this.numLux2.ReadOnly = false;
            this.numLux2.Size = new System.Drawing.Size(98, 26);
            this.numLux2.TabIndex = 59;
            this.numLux2.Tag = "";
            this.numLux2.Text = "0";
            this.numLux2.Value = 0F;
            this.numLux2.Visible = false;
            this.numLux2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLux2_ValueChangedEvent);
            this.numLux2.Leave += new System.EventHandler(this.numLux1_Leave);
            // 
            // numLux1
            // 
            this.numLux1.AllowInternalTab = false;
            this.numLux1.AutoHeight = true;
            this.numLux1.BackColor = System.Drawing.Color.Transparent;
            this.numLux1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numLux1.IntInterval = ((byte)(1));
            this.numLux1.isFloadInput = false;
            this.numLux1.Location = new System.Drawing.Point(46, 154);
            this.numLux1.MaxLength = 4;
            this.numLux1.MaxNum = 5000F;
            this.numLux1.MinNum = 0F;
            this.numLux1.Name = "numLux1";
            this.numLux1.ParameterIndex = 0;
            this.numLux1.ReadOnly = false;
            this.numLux1.Size = new System.Drawing.Size(98, 26);
            this.numLux1.TabIndex = 58;
            this.numLux1.Tag = "";
            this.numLux1.Text = "0";
            this.numLux1.Value = 0F;
            this.numLux1.Visible = false;
            this.numLux1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLux1_ValueChangedEvent);
            this.numLux1.Leave += new System.EventHandler(this.numLux1_Leave);
            // 
            // numTemp2
            // 
            this.numTemp2.AllowInternalTab = false;
            this.numTemp2.AutoHeight = true;
            this.numTemp2.BackColor = System.Drawing.Color.Transparent;
            this.numTemp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numTemp2.IntInterval = ((byte)(1));
            this.numTemp2.isFloadInput = false;
            this.numTemp2.Location = new System.Drawing.Point(180, 111);
            this.numTemp2.MaxLength = 4;
            this.numTemp2.MaxNum = 60F;
            this.numTemp2.MinNum = -20F;
            this.numTemp2.Name = "numTemp2";
            this.numTemp2.ParameterIndex = 0;
            this.numTemp2.ReadOnly = false;
            this.numTemp2.Size = new System.Drawing.Size(98, 26);
            this.numTemp2.TabIndex = 57;
            this.numTemp2.Tag = "";
            this.numTemp2.Text = "0";
            this.numTemp2.Value = 0F;
            this.numTemp2.Visible = false;
            this.numTemp2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numTemp2_ValueChangedEvent);
            this.numTemp2.Leave += new System.EventHandler(this.numTemp1_Leave);
            // 
            // numTemp1
            // 
            this.numTemp1.AllowInternalTab = false;
            this.numTemp1.AutoHeight = true;
            this.numTemp1.BackColor = System.Drawing.Color.Transparent;
            this.numTemp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numTemp1.IntInterval = ((byte)(1));
            this.numTemp1.isFloadInput = false;
            this.numTemp1.Location = new System.Drawing.Point(46, 111);
            this.numTemp1.MaxLength = 4;
            this.numTemp1.MaxNum = 60F;
            this.numTemp1.MinNum = -20F;
            this.numTemp1.Name = "numTemp1";
            this.numTemp1.ParameterIndex = 0;
            this.numTemp1.ReadOnly = false;
            this.numTemp1.Size = new System.Drawing.Size(98, 26);
            this.numTemp1.TabIndex = 56;
            this.numTemp1.Tag = "";
            this.numTemp1.Text = "0";
            this.numTemp1.Value = 0F;
            this.numTemp1.Visible = false;
            this.numTemp1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numTemp1_ValueChangedEvent);
            this.numTemp1.Leave += new System.EventHandler(this.numTemp1_Leave);
            // 
            // picAir
            // 
            this.picAir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.picAir.Location = new System.Drawing.Point(463, 140);
            this.picAir.Name = "picAir";
            this.picAir.Size = new System.Drawing.Size(10, 1);
            this.picAir.TabIndex = 59;
            this.picAir.TabStop = false;
            this.picAir.Visible = false;
            // 
            // picHumidity
            // 
            this.picHumidity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.picHumidity.Location = new System.Drawing.Point(440, 139);
            this.picHumidity.Name = "picHumidity";
            this.picHumidity.Size = new System.Drawing.Size(10, 1);
            this.picHumidity.TabIndex = 58;
            this.picHumidity.TabStop = false;
            this.picHumidity.Visible = false;
            // 
            // picLux
            // 
            this.picLux.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.picLux.Location = new System.Drawing.Point(413, 89);
            this.picLux.Name = "picLux";
            this.picLux.Size = new System.Drawing.Size(10, 1);
            this.picLux.TabIndex = 57;
            this.picLux.TabStop = false;
            this.picLux.Visible = false;
            // 
            // picTemp
            // 
            this.picTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.picTemp.Location = new System.Drawing.Point(393, 89);
            this.picTemp.Name = "picTemp";
            this.picTemp.Size = new System.Drawing.Size(10, 1);
            this.picTemp.TabIndex = 56;
            this.picTemp.TabStop = false;
            this.picTemp.Visible = false;
            // 
            // cbButton
            // 
            this.cbButton.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbButton.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbButton.DropDownHeight = 242;
            this.cbButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbButton.FormattingEnabled = true;
            this.cbButton.ItemIndex = 0;
            this.cbButton.Location = new System.Drawing.Point(329, 144);
            this.cbButton.Name = "cbButton";
            this.cbButton.PathColor = System.Drawing.Color.White;
            this.cbButton.Size = new System.Drawing.Size(110, 26);
            this.cbButton.TabIndex = 67;
            this.cbButton.Tag = "";
            this.cbButton.Visible = false;
            this.cbButton.SelectedIndexChanged += new System.EventHandler(this.cbButton_SelectedIndexChanged);
            // 
            // numHumanHoldTime
            // 
            this.numHumanHoldTime.AllowInternalTab = false;
            this.numHumanHoldTime.AutoHeight = true;
            this.numHumanHoldTime.BackColor = System.Drawing.Color.Transparent;
            this.numHumanHoldTime.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.numHumanHoldTime.isMinuteReonly = false;
            this.numHumanHoldTime.Location = new System.Drawing.Point(188, 311);
            this.numHumanHoldTime.Minute = ((byte)(0));
            this.numHumanHoldTime.Name = "numHumanHoldTime";
            this.numHumanHoldTime.Seconds = ((byte)(0));
            this.numHumanHoldTime.Size = new System.Drawing.Size(107, 26);
            this.numHumanHoldTime.TabIndex = 79;
            this.numHumanHoldTime.Text = "00:00";
            this.numHumanHoldTime.Visible = false;
            this.numHumanHoldTime.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.numHumanHoldTime_FieldChangedEvent);
            // 
            // cbGroupStatus
            // 
            this.cbGroupStatus.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbGroupStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbGroupStatus.DropDownHeight = 242;
            this.cbGroupStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.cbGroupStatus.FormattingEnabled = true;
            this.cbGroupStatus.ItemIndex = 0;
            this.cbGroupStatus.Location = new System.Drawing.Point(581, 310);
            this.cbGroupStatus.Name = "cbGroupStatus";
            this.cbGroupStatus.PathColor = System.Drawing.Color.White;
            this.cbGroupStatus.Size = new System.Drawing.Size(110, 26);
            this.cbGroupStatus.TabIndex = 77;
            this.cbGroupStatus.Tag = "";
            this.cbGroupStatus.Visible = false;
            this.cbGroupStatus.SelectedIndexChanged += new System.EventHandler(this.cbGroupStatus_SelectedIndexChanged);
            // 
            // numGroupNumber
            // 
            this.numGroupNumber.AllowInternalTab = false;
            this.numGroupNumber.AutoHeight = true;
            this.numGroupNumber.BackColor = System.Drawing.Color.Transparent;
            this.numGroupNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.numGroupNumber.IntInterval = ((byte)(1));
            this.numGroupNumber.isFloadInput = false;
            this.numGroupNumber.Location = new System.Drawing.Point(468, 307);
            this.numGroupNumber.MaxLength = 3;
            this.numGroupNumber.MaxNum = 4F;
            this.numGroupNumber.MinNum = 1F;
            this.numGroupNumber.Name = "numGroupNumber";
            this.numGroupNumber.ParameterIndex = 0;
            this.numGroupNumber.ReadOnly = false;
            this.numGroupNumber.Size = new System.Drawing.Size(98, 26);
            this.numGroupNumber.TabIndex = 76;
            this.numGroupNumber.Tag = "";
            this.numGroupNumber.Text = "1";
            this.numGroupNumber.Value = 1F;
            this.numGroupNumber.Visible = false;
            this.numGroupNumber.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numGroupNumber_ValueChangedEvent);
            // 
            // numGroupTime
            // 
            this.numGroupTime.AllowInternalTab = false;
            this.numGroupTime.AutoHeight = true;
            this.numGroupTime.BackColor = System.Drawing.Color.Transparent;
            this.numGroupTime.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.numGroupTime.isMinuteReonly = false;
            this.numGroupTime.Location = new System.Drawing.Point(324, 310);
            this.numGroupTime.Minute = ((byte)(0));
            this.numGroupTime.Name = "numGroupTime";
            this.numGroupTime.Seconds = ((byte)(0));
            this.numGroupTime.Size = new System.Drawing.Size(107, 26);
            this.numGroupTime.TabIndex = 78;
            this.numGroupTime.Text = "00:00";
            this.numGroupTime.Visible = false;
            this.numGroupTime.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.numGroupTime_FieldChangedEvent);
            // 
            // cbRelaytionShip
            // 
            this.cbRelaytionShip.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbRelaytionShip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbRelaytionShip.DropDownHeight = 242;
            this.cbRelaytionShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelaytionShip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbRelaytionShip.FormattingEnabled = true;
            this.cbRelaytionShip.ItemIndex = 0;
            this.cbRelaytionShip.Items.AddRange(new object[] {
            "OR",
            "AND"});
            this.cbRelaytionShip.Location = new System.Drawing.Point(506, 14);
            this.cbRelaytionShip.Name = "cbRelaytionShip";
            this.cbRelaytionShip.PathColor = System.Drawing.Color.White;
            this.cbRelaytionShip.Size = new System.Drawing.Size(110, 26);
            this.cbRelaytionShip.TabIndex = 54;
            this.cbRelaytionShip.Tag = "110:0:0:7:0";
            this.cbRelaytionShip.SelectedIndexChanged += new System.EventHandler(this.cbRelaytionShip_SelectedIndexChanged);
            this.cbRelaytionShip.LocationChanged += new System.EventHandler(this.cbRelaytionShip_LocationChanged);
            this.cbRelaytionShip.SizeChanged += new System.EventHandler(this.cbRelaytionShip_SizeChanged);
            // 
            // lbLogicRelaytionship
            // 
            this.lbLogicRelaytionship.AutoSize = true;
            this.lbLogicRelaytionship.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbLogicRelaytionship.Location = new System.Drawing.Point(386, 17);
            this.lbLogicRelaytionship.Name = "lbLogicRelaytionship";
            this.lbLogicRelaytionship.Size = new System.Drawing.Size(120, 19);
            this.lbLogicRelaytionship.TabIndex = 55;
            this.lbLogicRelaytionship.Tag = "0:0:0:12:0";
            this.lbLogicRelaytionship.Text = "Logic relationship:";
            this.lbLogicRelaytionship.SizeChanged += new System.EventHandler(this.lbLogicRelaytionship_SizeChanged);
            // 
            // UserSensoLogicInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbLogicRelaytionship);
            this.Controls.Add(this.cbRelaytionShip);
            this.Controls.Add(this.dgvLogic);
            this.Controls.Add(this.lbBroadcast);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.Name = "UserSensoLogicInfo";
            this.Size = new System.Drawing.Size(752, 427);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            this.SizeChanged += new System.EventHandler(this.UserSensoLogicInfo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).EndInit();
            this.dgvLogic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHumidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLux)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.ImageCombo cbRelaytionShip;
        private System.Windows.Forms.Label lbLogicRelaytionship;
        private IPAddressControlLib.NumberUpDown numTemp1;
        private IPAddressControlLib.NumberUpDown numTemp2;
        private IPAddressControlLib.NumberUpDown numLux2;
        private IPAddressControlLib.NumberUpDown numLux1;
        private IPAddressControlLib.NumberUpDown numHumidity2;
        private IPAddressControlLib.NumberUpDown numHumidity1;
        private CommonUserControl.ImageCombo cbAir2;
        private CommonUserControl.ImageCombo cbAir1;
        private CommonUserControl.ImageCombo cbWave;
        private CommonUserControl.ImageCombo cbUL;
        private CommonUserControl.ImageCombo cbPIR;
        private IPAddressControlLib.NumberUpDown numUV1;
        private IPAddressControlLib.NumberUpDown numUV2;
        private CommonUserControl.ImageCombo cbUV2;
        private CommonUserControl.ImageCombo cbUV1;
        private IPAddressControlLib.MinuteAndSecond TimeUV1;
        private IPAddressControlLib.MinuteAndSecond TimeUV2;
        private CommonUserControl.ImageCombo cbDry1;
        private CommonUserControl.ImageCombo cbDry2;
        private IPAddressControlLib.NumberUpDown numLogic;
        private CommonUserControl.ImageCombo cbLogic;
        private System.Windows.Forms.PictureBox picTemp;
        private System.Windows.Forms.PictureBox picLux;
        private System.Windows.Forms.PictureBox picHumidity;
        private System.Windows.Forms.PictureBox picAir;
        private CommonUserControl.ImageCombo cbButton;
        private IPAddressControlLib.NumberUpDown numGroupNumber;
        private CommonUserControl.ImageCombo cbGroupStatus;
        private IPAddressControlLib.MinuteAndSecond numGroupTime;
        private IPAddressControlLib.MinuteAndSecond numHumanHoldTime;
        public CommonUserControl.BaseDataGirdViewControl dgvLogic;
        private CommonUserControl.CustomCheckBoxColumn clCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUV;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDelya;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRemark;
    }
}
