using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CommonUserControl;
using IPAddressControlLib;

namespace Buspro_Studio
{
    public partial class MetalPanelFHControl : CommonUserControl.CustomUserControl
    {
        void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtProtectSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtProtectSub.isAddControCV = false;
            this.txtProtectSub.isNumInput = true;
            this.txtProtectSub.ItemIndex = 0;
            this.txtProtectSub.Location = new System.Drawing.Point(8, 6);
            this.txtProtectSub.MaxLength = 3;
            this.txtProtectSub.Name = "txtProtectSub";
            this.txtProtectSub.Size = new System.Drawing.Size(48, 16);
            this.txtProtectSub.TabIndex = 12;
            this.txtProtectSub.TextChanged += new System.EventHandler(this.txtProtectSub_TextChanged);
            // 
            // lbProtectSub
            // 
            this.lbProtectSub.AutoSize = true;
            this.lbProtectSub.Location = new System.Drawing.Point(23, 154);
            this.lbProtectSub.Name = "lbProtectSub";
            this.lbProtectSub.Size = new System.Drawing.Size(68, 17);
            this.lbProtectSub.TabIndex = 84;
            this.lbProtectSub.Tag = "0:0:12:173:0";
            this.lbProtectSub.Text = "Subnet ID:";
            // 
            // pnlProtectChn
            // 
            this.pnlProtectChn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlProtectChn.Controls.Add(this.txtProtectChn);
            this.pnlProtectChn.Image = null;
            this.pnlProtectChn.Location = new System.Drawing.Point(420, 149);
            this.pnlProtectChn.Name = "pnlProtectChn";
            this.pnlProtectChn.PathColor = System.Drawing.Color.White;
            this.pnlProtectChn.Size = new System.Drawing.Size(62, 26);
            this.pnlProtectChn.TabIndex = 83;
            this.pnlProtectChn.Tag = "62:26:409:168:0";
            // 
            // txtProtectChn
            // 
            this.txtProtectChn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProtectChn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtProtectChn.isAddControCV = false;
            this.txtProtectChn.isNumInput = true;
            this.txtProtectChn.ItemIndex = 0;
            this.txtProtectChn.Location = new System.Drawing.Point(8, 6);
            this.txtProtectChn.MaxLength = 3;
            this.txtProtectChn.Name = "txtProtectChn";
            this.txtProtectChn.Size = new System.Drawing.Size(48, 16);
            this.txtProtectChn.TabIndex = 12;
            this.txtProtectChn.TextChanged += new System.EventHandler(this.txtProtectChn_TextChanged);
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.lbHint.Location = new System.Drawing.Point(147, 12);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(408, 17);
            this.lbHint.TabIndex = 82;
            this.lbHint.Tag = "1";
            this.lbHint.Text = "Notes:Turn off floor heating when the temp. is over protection temp.";
            // 
            // dgvHeatSource
            // 
            this.dgvHeatSource.AllowUserToAddRows = false;
            this.dgvHeatSource.AllowUserToDeleteRows = false;
            this.dgvHeatSource.AllowUserToResizeColumns = false;
            this.dgvHeatSource.AllowUserToResizeRows = false;
            this.dgvHeatSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHeatSource.BackgroundColor = System.Drawing.Color.White;
            this.dgvHeatSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHeatSource.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvHeatSource.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvHeatSource.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvHeatSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHeatSource.ColumnHeadersHeight = 26;
            this.dgvHeatSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHeatSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSourceEnable,
            this.clSourceIndex,
            this.clSourceRemark,
            this.clSourceSubentID,
            this.clSourceDeviceID,
            this.clSourceChn,
            this.clReadType,
            this.dataGridViewTextBoxColumn12});
            this.dgvHeatSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHeatSource.EnableHeadersVisualStyles = false;
            this.dgvHeatSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvHeatSource.Location = new System.Drawing.Point(11, 174);
            this.dgvHeatSource.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvHeatSource.Name = "dgvHeatSource";
            this.dgvHeatSource.RowHeadersVisible = false;
            this.dgvHeatSource.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvHeatSource.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvHeatSource.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvHeatSource.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvHeatSource.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvHeatSource.RowTemplate.Height = 26;
            this.dgvHeatSource.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHeatSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHeatSource.Size = new System.Drawing.Size(537, 76);
            this.dgvHeatSource.TabIndex = 29;
            this.dgvHeatSource.Tag = "1";
            this.dgvHeatSource.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvHeatSource.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvHeatSource.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvHeatSource.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvHeatSource.Visible = false;
            this.dgvHeatSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHeatSource_CellMouseDoubleClick);
            this.dgvHeatSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvHeatSource_CellPainting);
            // 
            // clSourceEnable
            // 
            this.clSourceEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clSourceEnable.DefaultCellStyle = dataGridViewCellStyle2;
            this.clSourceEnable.FillWeight = 6.9F;
            this.clSourceEnable.HeaderText = "Enable";
            this.clSourceEnable.MinimumWidth = 40;
            this.clSourceEnable.Name = "clSourceEnable";
            this.clSourceEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clSourceEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSourceEnable.Width = 51;
            // 
            // clSourceIndex
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.clSourceIndex.FillWeight = 10F;
            this.clSourceIndex.HeaderText = "No.";
            this.clSourceIndex.Name = "clSourceIndex";
            this.clSourceIndex.ReadOnly = true;
            this.clSourceIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceRemark
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceRemark.DefaultCellStyle = dataGridViewCellStyle4;
            this.clSourceRemark.FillWeight = 22.41F;
            this.clSourceRemark.HeaderText = "Device remark";
            this.clSourceRemark.Name = "clSourceRemark";
            this.clSourceRemark.ReadOnly = true;
            this.clSourceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceSubentID
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceSubentID.DefaultCellStyle = dataGridViewCellStyle5;
            this.clSourceSubentID.FillWeight = 13.5F;
            this.clSourceSubentID.HeaderText = "Subnet ID";
            this.clSourceSubentID.Name = "clSourceSubentID";
            this.clSourceSubentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceDeviceID
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceDeviceID.DefaultCellStyle = dataGridViewCellStyle6;
            this.clSourceDeviceID.FillWeight = 13.5F;
            this.clSourceDeviceID.HeaderText = "Device ID";
            this.clSourceDeviceID.Name = "clSourceDeviceID";
            this.clSourceDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceChn
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSourceChn.DefaultCellStyle = dataGridViewCellStyle7;
            this.clSourceChn.FillWeight = 12.07F;
            this.clSourceChn.HeaderText = "CH No.";
            this.clSourceChn.Name = "clSourceChn";
            this.clSourceChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clReadType
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clReadType.DefaultCellStyle = dataGridViewCellStyle8;
            this.clReadType.FillWeight = 22.41F;
            this.clReadType.HeaderText = "Reading methord";
            this.clReadType.isDrawBorder = false;
            this.clReadType.isDrawUnderLineWhenDrop = false;
            this.clReadType.isDropDown = true;
            this.clReadType.isHexInput = false;
            this.clReadType.isSingleNumberInput = false;
            this.clReadType.isTextInputAndHint = false;
            this.clReadType.MaxValue = 0;
            this.clReadType.MinValue = 0;
            this.clReadType.Name = "clReadType";
            this.clReadType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clReadType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // lbHint2
            // 
            this.lbHint2.AutoSize = true;
            this.lbHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHint2.Location = new System.Drawing.Point(19, 148);
            this.lbHint2.Name = "lbHint2";
            this.lbHint2.Size = new System.Drawing.Size(488, 17);
            this.lbHint2.TabIndex = 28;
            this.lbHint2.Tag = "1";
            this.lbHint2.Text = "Notes: Doble-click subnet ID/Device ID to select temp. source, or fill it out dir" +
    "ectly.";
            this.lbHint2.Visible = false;
            // 
            // numProtection
            // 
            this.numProtection.AllowInternalTab = false;
            this.numProtection.AutoHeight = true;
            this.numProtection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numProtection.IntInterval = ((byte)(1));
            this.numProtection.isFloadInput = false;
            this.numProtection.Location = new System.Drawing.Point(147, 77);
            this.numProtection.MaxLength = 20;
            this.numProtection.MaxNum = 80F;
            this.numProtection.MinNum = 5F;
            this.numProtection.Name = "numProtection";
            this.numProtection.ParameterIndex = 0;
            this.numProtection.ReadOnly = false;
            this.numProtection.Size = new System.Drawing.Size(98, 26);
            this.numProtection.TabIndex = 81;
            this.numProtection.Tag = "1";
            this.numProtection.Text = "5";
            this.numProtection.Value = 5F;
            this.numProtection.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numProtection_ValueChangedEvent);
            // 
            // lbProtect
            // 
            this.lbProtect.AutoSize = true;
            this.lbProtect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbProtect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbProtect.Location = new System.Drawing.Point(22, 12);
            this.lbProtect.Name = "lbProtect";
            this.lbProtect.Size = new System.Drawing.Size(125, 17);
            this.lbProtect.TabIndex = 74;
            this.lbProtect.Tag = "1";
            this.lbProtect.Text = "Heating protection";
            // 
            // rbProtect1
            // 
            this.rbProtect1.AutoSize = true;
            this.rbProtect1.Location = new System.Drawing.Point(146, 47);
            this.rbProtect1.Name = "rbProtect1";
            this.rbProtect1.Size = new System.Drawing.Size(65, 21);
            this.rbProtect1.TabIndex = 76;
            this.rbProtect1.TabStop = true;
            this.rbProtect1.Tag = "1";
            this.rbProtect1.Text = "Enable";
            this.rbProtect1.UseVisualStyleBackColor = true;
            this.rbProtect1.CheckedChanged += new System.EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // lbMaxTemp
            // 
            this.lbMaxTemp.AutoSize = true;
            this.lbMaxTemp.Location = new System.Drawing.Point(22, 82);
            this.lbMaxTemp.Name = "lbMaxTemp";
            this.lbMaxTemp.Size = new System.Drawing.Size(99, 17);
            this.lbMaxTemp.TabIndex = 80;
            this.lbMaxTemp.Tag = "1";
            this.lbMaxTemp.Text = "Prtection temp.:";
            // 
            // lbProtectSource
            // 
            this.lbProtectSource.AutoSize = true;
            this.lbProtectSource.Location = new System.Drawing.Point(19, 117);
            this.lbProtectSource.Name = "lbProtectSource";
            this.lbProtectSource.Size = new System.Drawing.Size(129, 17);
            this.lbProtectSource.TabIndex = 78;
            this.lbProtectSource.Tag = "1";
            this.lbProtectSource.Text = "Temperature source:";
            // 
            // lbProjectEnable
            // 
            this.lbProjectEnable.AutoSize = true;
            this.lbProjectEnable.Location = new System.Drawing.Point(22, 49);
            this.lbProjectEnable.Name = "lbProjectEnable";
            this.lbProjectEnable.Size = new System.Drawing.Size(117, 17);
            this.lbProjectEnable.TabIndex = 75;
            this.lbProjectEnable.Tag = "1";
            this.lbProjectEnable.Text = "Heating protection";
            // 
            // rbProtect2
            // 
            this.rbProtect2.AutoSize = true;
            this.rbProtect2.Location = new System.Drawing.Point(240, 47);
            this.rbProtect2.Name = "rbProtect2";
            this.rbProtect2.Size = new System.Drawing.Size(69, 21);
            this.rbProtect2.TabIndex = 77;
            this.rbProtect2.TabStop = true;
            this.rbProtect2.Tag = "1";
            this.rbProtect2.Text = "Disable";
            this.rbProtect2.UseVisualStyleBackColor = true;
            this.rbProtect2.CheckedChanged += new System.EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // cbProtectSource
            // 
            this.cbProtectSource.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbProtectSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProtectSource.DropDownHeight = 242;
            this.cbProtectSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtectSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProtectSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbProtectSource.FormattingEnabled = true;
            this.cbProtectSource.ItemIndex = 0;
            this.cbProtectSource.Location = new System.Drawing.Point(173, 115);
            this.cbProtectSource.Name = "cbProtectSource";
            this.cbProtectSource.PathColor = System.Drawing.Color.White;
            this.cbProtectSource.Size = new System.Drawing.Size(110, 26);
            this.cbProtectSource.TabIndex = 79;
            this.cbProtectSource.Tag = "1";
            this.cbProtectSource.SelectedIndexChanged += new System.EventHandler(this.cbProtectSource_SelectedIndexChanged);
            // 
            // PTemperatureSetting
            // 
            this.PTemperatureSetting.BackColor = System.Drawing.Color.Transparent;
            this.PTemperatureSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PTemperatureSetting.BorderVisiable = false;
            this.PTemperatureSetting.Controls.Add(this.dgvFHTempSettingSource);
            this.PTemperatureSetting.Controls.Add(this.label15);
            this.PTemperatureSetting.Controls.Add(this.rbAverage);
            this.PTemperatureSetting.Controls.Add(this.rbExternal);
            this.PTemperatureSetting.Controls.Add(this.rbInternal);
            this.PTemperatureSetting.Controls.Add(this.label16);
            this.PTemperatureSetting.Controls.Add(this.lbCurTempValue);
            this.PTemperatureSetting.Controls.Add(this.lbCurTemp);
            this.PTemperatureSetting.Controls.Add(this.lbTemp);
            this.PTemperatureSetting.Controls.Add(this.lbAdjust);
            this.PTemperatureSetting.Controls.Add(this.numAdjust);
            this.PTemperatureSetting.Image = null;
            this.PTemperatureSetting.Location = new System.Drawing.Point(12, 750);
            this.PTemperatureSetting.Name = "PTemperatureSetting";
            this.PTemperatureSetting.PathColor = System.Drawing.Color.White;
            this.PTemperatureSetting.Size = new System.Drawing.Size(592, 373);
            this.PTemperatureSetting.TabIndex = 91;
            this.PTemperatureSetting.Tag = "592:373:12:750:0";
            this.PTemperatureSetting.Visible = false;
            // 
            // dgvFHTempSettingSource
            // 
            this.dgvFHTempSettingSource.AllowUserToAddRows = false;
            this.dgvFHTempSettingSource.AllowUserToDeleteRows = false;
            this.dgvFHTempSettingSource.AllowUserToResizeColumns = false;
            this.dgvFHTempSettingSource.AllowUserToResizeRows = false;
            this.dgvFHTempSettingSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFHTempSettingSource.BackgroundColor = System.Drawing.Color.White;
            this.dgvFHTempSettingSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFHTempSettingSource.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFHTempSettingSource.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvFHTempSettingSource.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvFHTempSettingSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFHTempSettingSource.ColumnHeadersHeight = 26;
            this.dgvFHTempSettingSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFHTempSettingSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clTempSettingEnable,
            this.clTempSettingSource,
            this.clTempSettingDevciceRemark,
            this.clTempSettingSub,
            this.clTempSettingDev,
            this.clTempSettingChn,
            this.clTempSettingReadingWay,
            this.clTempSettingObj});
            this.dgvFHTempSettingSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFHTempSettingSource.EnableHeadersVisualStyles = false;
            this.dgvFHTempSettingSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvFHTempSettingSource.Location = new System.Drawing.Point(12, 155);
            this.dgvFHTempSettingSource.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvFHTempSettingSource.Name = "dgvFHTempSettingSource";
            this.dgvFHTempSettingSource.RowHeadersVisible = false;
            this.dgvFHTempSettingSource.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFHTempSettingSource.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvFHTempSettingSource.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvFHTempSettingSource.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvFHTempSettingSource.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvFHTempSettingSource.RowTemplate.Height = 26;
            this.dgvFHTempSettingSource.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFHTempSettingSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFHTempSettingSource.Size = new System.Drawing.Size(568, 207);
            this.dgvFHTempSettingSource.TabIndex = 29;
            this.dgvFHTempSettingSource.Tag = "568:300:12:129:12:26:26";
            this.dgvFHTempSettingSource.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvFHTempSettingSource.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvFHTempSettingSource.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvFHTempSettingSource.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvFHTempSettingSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFHTempSettingSource_CellMouseDoubleClick);
            this.dgvFHTempSettingSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvFHTempSettingSource_CellPainting);
            this.dgvFHTempSettingSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFHTempSettingSource_CellValueChanged);
            this.dgvFHTempSettingSource.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvFHTempSettingSource_RowsAdded);
            // 
            // clTempSettingEnable
            // 
            this.clTempSettingEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.NullValue = false;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clTempSettingEnable.DefaultCellStyle = dataGridViewCellStyle10;
            this.clTempSettingEnable.FillWeight = 6.9F;
            this.clTempSettingEnable.HeaderText = "Enable";
            this.clTempSettingEnable.MinimumWidth = 40;
            this.clTempSettingEnable.Name = "clTempSettingEnable";
            this.clTempSettingEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTempSettingEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingEnable.Width = 51;
            // 
            // clTempSettingSource
            // 
            this.clTempSettingSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingSource.DefaultCellStyle = dataGridViewCellStyle11;
            this.clTempSettingSource.FillWeight = 11F;
            this.clTempSettingSource.HeaderText = "Temp. source";
            this.clTempSettingSource.Name = "clTempSettingSource";
            this.clTempSettingSource.ReadOnly = true;
            this.clTempSettingSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingSource.Width = 91;
            // 
            // clTempSettingDevciceRemark
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingDevciceRemark.DefaultCellStyle = dataGridViewCellStyle12;
            this.clTempSettingDevciceRemark.FillWeight = 22F;
            this.clTempSettingDevciceRemark.HeaderText = "Device remark";
            this.clTempSettingDevciceRemark.Name = "clTempSettingDevciceRemark";
            this.clTempSettingDevciceRemark.ReadOnly = true;
            this.clTempSettingDevciceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clTempSettingSub
            // 
            this.clTempSettingSub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingSub.DefaultCellStyle = dataGridViewCellStyle13;
            this.clTempSettingSub.FillWeight = 13.5F;
            this.clTempSettingSub.HeaderText = "Subnet ID";
            this.clTempSettingSub.MaxInputLength = 3;
            this.clTempSettingSub.Name = "clTempSettingSub";
            this.clTempSettingSub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingSub.Width = 69;
            // 
            // clTempSettingDev
            // 
            this.clTempSettingDev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingDev.DefaultCellStyle = dataGridViewCellStyle14;
            this.clTempSettingDev.FillWeight = 13.5F;
            this.clTempSettingDev.HeaderText = "Device ID";
            this.clTempSettingDev.MaxInputLength = 3;
            this.clTempSettingDev.Name = "clTempSettingDev";
            this.clTempSettingDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingDev.Width = 67;
            // 
            // clTempSettingChn
            // 
            this.clTempSettingChn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingChn.DefaultCellStyle = dataGridViewCellStyle15;
            this.clTempSettingChn.FillWeight = 11F;
            this.clTempSettingChn.HeaderText = "CH No.";
            this.clTempSettingChn.Name = "clTempSettingChn";
            this.clTempSettingChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingChn.Width = 54;
            // 
            // clTempSettingReadingWay
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingReadingWay.DefaultCellStyle = dataGridViewCellStyle16;
            this.clTempSettingReadingWay.FillWeight = 22F;
            this.clTempSettingReadingWay.HeaderText = "Reading ways";
            this.clTempSettingReadingWay.isDrawBorder = false;
            this.clTempSettingReadingWay.isDrawUnderLineWhenDrop = false;
            this.clTempSettingReadingWay.isDropDown = true;
            this.clTempSettingReadingWay.isHexInput = false;
            this.clTempSettingReadingWay.isSingleNumberInput = false;
            this.clTempSettingReadingWay.isTextInputAndHint = false;
            this.clTempSettingReadingWay.MaxValue = 0;
            this.clTempSettingReadingWay.MinValue = 0;
            this.clTempSettingReadingWay.Name = "clTempSettingReadingWay";
            this.clTempSettingReadingWay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTempSettingReadingWay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clTempSettingObj
            // 
            this.clTempSettingObj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTempSettingObj.DefaultCellStyle = dataGridViewCellStyle17;
            this.clTempSettingObj.FillWeight = 11F;
            this.clTempSettingObj.HeaderText = "";
            this.clTempSettingObj.Name = "clTempSettingObj";
            this.clTempSettingObj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTempSettingObj.Visible = false;
            this.clTempSettingObj.Width = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.label15.Location = new System.Drawing.Point(12, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(488, 17);
            this.label15.TabIndex = 28;
            this.label15.Tag = "0:0:12:100:0";
            this.label15.Text = "Notes: Doble-click subnet ID/Device ID to select temp. source, or fill it out dir" +
    "ectly.";
            // 
            // rbAverage
            // 
            this.rbAverage.AutoSize = true;
            this.rbAverage.Location = new System.Drawing.Point(355, 106);
            this.rbAverage.Name = "rbAverage";
            this.rbAverage.Size = new System.Drawing.Size(213, 21);
            this.rbAverage.TabIndex = 27;
            this.rbAverage.TabStop = true;
            this.rbAverage.Tag = "0:0:370:80:0";
            this.rbAverage.Text = "Average of internal and external";
            this.rbAverage.UseVisualStyleBackColor = true;
            this.rbAverage.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged_1);
            // 
            // rbExternal
            // 
            this.rbExternal.AutoSize = true;
            this.rbExternal.Location = new System.Drawing.Point(175, 105);
            this.rbExternal.Name = "rbExternal";
            this.rbExternal.Size = new System.Drawing.Size(160, 21);
            this.rbExternal.TabIndex = 26;
            this.rbExternal.TabStop = true;
            this.rbExternal.Tag = "0:0:175:80:0";
            this.rbExternal.Text = "External average temp.";
            this.rbExternal.UseVisualStyleBackColor = true;
            this.rbExternal.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged_1);
            // 
            // rbInternal
            // 
            this.rbInternal.AutoSize = true;
            this.rbInternal.Location = new System.Drawing.Point(11, 105);
            this.rbInternal.Name = "rbInternal";
            this.rbInternal.Size = new System.Drawing.Size(107, 21);
            this.rbInternal.TabIndex = 25;
            this.rbInternal.TabStop = true;
            this.rbInternal.Tag = "0:0:11:80:0";
            this.rbInternal.Text = "Internal temp.";
            this.rbInternal.UseVisualStyleBackColor = true;
            this.rbInternal.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged_1);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 17);
            this.label16.TabIndex = 24;
            this.label16.Tag = "0:0:12:48:0";
            this.label16.Text = "Temperature type:";
            // 
            // lbCurTempValue
            // 
            this.lbCurTempValue.AutoSize = true;
            this.lbCurTempValue.Location = new System.Drawing.Point(149, 48);
            this.lbCurTempValue.Name = "lbCurTempValue";
            this.lbCurTempValue.Size = new System.Drawing.Size(23, 17);
            this.lbCurTempValue.TabIndex = 3;
            this.lbCurTempValue.Tag = "0:0:0:48:0";
            this.lbCurTempValue.Text = "0C";
            this.lbCurTempValue.Visible = false;
            // 
            // lbCurTemp
            // 
            this.lbCurTemp.AutoSize = true;
            this.lbCurTemp.Location = new System.Drawing.Point(12, 48);
            this.lbCurTemp.Name = "lbCurTemp";
            this.lbCurTemp.Size = new System.Drawing.Size(130, 17);
            this.lbCurTemp.TabIndex = 2;
            this.lbCurTemp.Tag = "0:0:12:48:0";
            this.lbCurTemp.Text = "Current temperature:";
            this.lbCurTemp.Visible = false;
            // 
            // lbTemp
            // 
            this.lbTemp.AutoSize = true;
            this.lbTemp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTemp.Location = new System.Drawing.Point(12, 12);
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.Size = new System.Drawing.Size(134, 17);
            this.lbTemp.TabIndex = 1;
            this.lbTemp.Tag = "0:0:12:12:0";
            this.lbTemp.Text = "Temperature setting";
            // 
            // lbAdjust
            // 
            this.lbAdjust.AutoSize = true;
            this.lbAdjust.Location = new System.Drawing.Point(302, 48);
            this.lbAdjust.Name = "lbAdjust";
            this.lbAdjust.Size = new System.Drawing.Size(191, 17);
            this.lbAdjust.TabIndex = 22;
            this.lbAdjust.Tag = "0:0:302:48:0";
            this.lbAdjust.Text = "Temp. compensate(-8℃~+8℃):";
            this.lbAdjust.Visible = false;
            // 
            // numAdjust
            // 
            this.numAdjust.AllowInternalTab = false;
            this.numAdjust.AutoHeight = true;
            this.numAdjust.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numAdjust.IntInterval = ((byte)(1));
            this.numAdjust.isFloadInput = false;
            this.numAdjust.Location = new System.Drawing.Point(486, 42);
            this.numAdjust.MaxLength = 3;
            this.numAdjust.MaxNum = 8F;
            this.numAdjust.MinNum = -8F;
            this.numAdjust.Name = "numAdjust";
            this.numAdjust.ParameterIndex = 0;
            this.numAdjust.ReadOnly = false;
            this.numAdjust.Size = new System.Drawing.Size(98, 26);
            this.numAdjust.TabIndex = 23;
            this.numAdjust.Tag = "94:0:486:42:0";
            this.numAdjust.Text = "0";
            this.numAdjust.Value = 0F;
            this.numAdjust.Visible = false;
            // 
            // MetalPanelFHControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PTemperatureSetting);
            this.Controls.Add(this.pnlTempProtectSetting);
            this.Controls.Add(this.P8);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.P5);
            this.Controls.Add(this.P2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "MetalPanelFHControl";
            this.Size = new System.Drawing.Size(1294, 1726);
            this.Tag = "0:748:0:0:0";
            this.Load += new System.EventHandler(this.userDLPACControl_Load);
            this.SizeChanged += new System.EventHandler(this.userDLPFHControl_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
            this.pnlSource2.ResumeLayout(false);
            this.pnlSource2.PerformLayout();
            this.pnlSource1.ResumeLayout(false);
            this.pnlSource1.PerformLayout();
            this.pnlSource3.ResumeLayout(false);
            this.pnlSource3.PerformLayout();
            this.pnlRange.ResumeLayout(false);
            this.pnlRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.P5.ResumeLayout(false);
            this.pnlTerminal.ResumeLayout(false);
            this.pnlTerminal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            this.P6.ResumeLayout(false);
            this.P7.ResumeLayout(false);
            this.P7.PerformLayout();
            this.P3.ResumeLayout(false);
            this.pnlSource.ResumeLayout(false);
            this.pnlSource.PerformLayout();
            this.pnlIndoor.ResumeLayout(false);
            this.pnlIndoor.PerformLayout();
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            this.P2.ResumeLayout(false);
            this.pnl4.ResumeLayout(false);
            this.pnl3.ResumeLayout(false);
            this.pnl3.PerformLayout();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFH)).EndInit();
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.P8.ResumeLayout(false);
            this.P8.PerformLayout();
            this.pnlTempProtectSetting.ResumeLayout(false);
            this.userPaintPanel1.ResumeLayout(false);
            this.userPaintPanel1.PerformLayout();
            this.textBoxContainerPanel1.ResumeLayout(false);
            this.textBoxContainerPanel1.PerformLayout();
            this.textBoxContainerPanel2.ResumeLayout(false);
            this.textBoxContainerPanel2.PerformLayout();
            this.textBoxContainerPanel3.ResumeLayout(false);
            this.textBoxContainerPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrostSource)).EndInit();
            this.userPaintPanel2.ResumeLayout(false);
            this.userPaintPanel2.PerformLayout();
            this.pnlProtectDev.ResumeLayout(false);
            this.pnlProtectDev.PerformLayout();
            this.pnlProtectSub.ResumeLayout(false);
            this.pnlProtectSub.PerformLayout();
            this.pnlProtectChn.ResumeLayout(false);
            this.pnlProtectChn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeatSource)).EndInit();
            this.PTemperatureSetting.ResumeLayout(false);
            this.PTemperatureSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFHTempSettingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
