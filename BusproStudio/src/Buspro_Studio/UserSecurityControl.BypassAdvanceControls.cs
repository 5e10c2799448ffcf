/*
 * Sets up the bypass and advance-security tab controls and their event handlers, then ends
 * initialization and resumes layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;

namespace Buspro_Studio
{
    partial class UserSecurityControl
    {
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            // 
            // rbEnableBypass
            // 
            this.rbEnableBypass.Name = "rbEnableBypass";
            this.rbEnableBypass.Size = new System.Drawing.Size(70, 23);
            this.rbEnableBypass.TabIndex = 75;
            this.rbEnableBypass.TabStop = true;
            this.rbEnableBypass.Tag = "0:0:114:12:0";
            this.rbEnableBypass.Text = "Enable";
            this.rbEnableBypass.UseVisualStyleBackColor = true;
            this.rbEnableBypass.CheckedChanged += new System.EventHandler(this.rbEnableBypass_CheckedChanged);
            // 
            // lbBypassEnable
            // 
            this.lbBypassEnable.AutoSize = true;
            this.lbBypassEnable.Location = new System.Drawing.Point(12, 12);
            this.lbBypassEnable.Name = "lbBypassEnable";
            this.lbBypassEnable.Size = new System.Drawing.Size(98, 19);
            this.lbBypassEnable.TabIndex = 74;
            this.lbBypassEnable.Tag = "0:0:12:12:0";
            this.lbBypassEnable.Text = "Bypass enable:";
            // 
            // pnlByPass4
            // 
            this.pnlByPass4.Controls.Add(this.lbByPass4);
            this.pnlByPass4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlByPass4.Location = new System.Drawing.Point(0, 0);
            this.pnlByPass4.Name = "pnlByPass4";
            this.pnlByPass4.Size = new System.Drawing.Size(494, 36);
            this.pnlByPass4.TabIndex = 139;
            this.pnlByPass4.Tag = "0:36:0:0:0";
            // 
            // lbByPass4
            // 
            this.lbByPass4.AutoSize = true;
            this.lbByPass4.Font = new Font("微软雅黑", 12.0F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbByPass4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbByPass4.Location = new System.Drawing.Point(12, 12);
            this.lbByPass4.Name = "lbByPass4";
            this.lbByPass4.Size = new System.Drawing.Size(103, 19);
            this.lbByPass4.TabIndex = 138;
            this.lbByPass4.Tag = "0:0:12:12:0";
            this.lbByPass4.Text = "Bypass setting";
            // 
            // pnlByPass1
            // 
            this.pnlByPass1.BackColor = System.Drawing.Color.Transparent;
            this.pnlByPass1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlByPass1.BorderVisiable = false;
            this.pnlByPass1.Controls.Add(this.lbByPass3);
            this.pnlByPass1.Controls.Add(this.dgvBypass);
            this.pnlByPass1.Image = null;
            this.pnlByPass1.Location = new System.Drawing.Point(19, 44);
            this.pnlByPass1.Name = "pnlByPass1";
            this.pnlByPass1.PathColor = System.Drawing.Color.White;
            this.pnlByPass1.Size = new System.Drawing.Size(380, 209);
            this.pnlByPass1.TabIndex = 76;
            this.pnlByPass1.Tag = "715:341:12:78:0";
            // 
            // lbByPass3
            // 
            this.lbByPass3.AutoSize = true;
            this.lbByPass3.Font = new Font("微软雅黑", 12.0F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbByPass3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbByPass3.Location = new System.Drawing.Point(18, 11);
            this.lbByPass3.Name = "lbByPass3";
            this.lbByPass3.Size = new System.Drawing.Size(98, 19);
            this.lbByPass3.TabIndex = 137;
            this.lbByPass3.Tag = "0:0:12:12:0";
            this.lbByPass3.Text = "Alarm device";
            // 
            // dgvBypass
            // 
            this.dgvBypass.AllowUserToAddRows = false;
            this.dgvBypass.AllowUserToDeleteRows = false;
            this.dgvBypass.AllowUserToResizeColumns = false;
            this.dgvBypass.AllowUserToResizeRows = false;
            this.dgvBypass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBypass.BackgroundColor = System.Drawing.Color.White;
            this.dgvBypass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBypass.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBypass.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvBypass.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor =  System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvBypass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBypass.ColumnHeadersHeight = 26;
            this.dgvBypass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBypass.Columns.AddRange(new DataGridViewColumn[] {
            this.clBypass1,
            this.clBypass2,
            this.clBypass3,
            this.clBypass4,
            this.clBypass5,
            this.clBypass6,
            this.clBypass7});
            this.dgvBypass.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBypass.EnableHeadersVisualStyles = false;
            this.dgvBypass.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dgvBypass.Location = new System.Drawing.Point(21, 45);
            this.dgvBypass.Name = "dgvBypass";
            this.dgvBypass.RowHeadersVisible = false;
            this.dgvBypass.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvBypass.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvBypass.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvBypass.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvBypass.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvBypass.RowTemplate.Height = 26;
            this.dgvBypass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBypass.Size = new System.Drawing.Size(348, 161);
            this.dgvBypass.TabIndex = 16;
            this.dgvBypass.Tag = "695:290:12:38:12:26:26";
            // 
            // dgvBypass
            // 
            this.dgvBypass.TimeMediumRect = new Rectangle { X = 4, Y = 2, Height = 20, Width = 68 };
            this.dgvBypass.TimeMediumRect1 = new Rectangle { X = 4, Y = 2, Height = 20, Width = 32 };
            this.dgvBypass.TimeMediumRect2 = new Rectangle { X = 40, Y = 2, Height = 20, Width = 32 };
            this.dgvBypass.CellPainting += dgvBypass_CellPainting;
            this.dgvBypass.CellValueChanged += dgvBypass_CellValueChanged;
            this.dgvBypass.RowsAdded += dgvSecurity_RowsAdded;
            this.dgvBypass.SelectionChanged += new System.EventHandler(this.dgvBypass_SelectionChanged);
            // 
            // clBypass1
            // 
            this.clBypass1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new Padding(8, 0, 0, 0);
            this.clBypass1.DefaultCellStyle = dataGridViewCellStyle2;
            this.clBypass1.FillWeight = 6.9f;
            this.clBypass1.HeaderText = "Enable";
            this.clBypass1.MinimumWidth = 40;
            this.clBypass1.Name = "clBypass1";
            this.clBypass1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clBypass1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clBypass1.Width = 53;
            // 
            // clBypass2
            // 
            dataGridViewCellStyle3.Padding = new Padding(4, 0, 0, 0);
            this.clBypass2.DefaultCellStyle = dataGridViewCellStyle3;
            this.clBypass2.FillWeight = 16.4f;
            this.clBypass2.HeaderText = "No.";
            this.clBypass2.Name = "clBypass2";
            this.clBypass2.ReadOnly = true;
            this.clBypass2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clBypass3
            // 
            dataGridViewCellStyle4.Padding = new Padding(4, 0, 0, 0);
            this.clBypass3.DefaultCellStyle = dataGridViewCellStyle4;
            this.clBypass3.FillWeight = 41.6f;
            this.clBypass3.HeaderText = "Remark";
            this.clBypass3.MaxInputLength = 20;
            this.clBypass3.Name = "clBypass3";
            this.clBypass3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clBypass4
            // 
            this.clBypass4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Padding = new Padding(4, 0, 0, 0);
            this.clBypass4.DefaultCellStyle = dataGridViewCellStyle5;
            this.clBypass4.FillWeight = 20F;
            this.clBypass4.HeaderText = "Subnet ID";
            this.clBypass4.MaxInputLength = 3;
            this.clBypass4.Name = "clBypass4";
            this.clBypass4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clBypass5
            // 
            this.clBypass5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Padding = new Padding(4, 0, 0, 0);
            this.clBypass5.DefaultCellStyle = dataGridViewCellStyle6;
            this.clBypass5.FillWeight = 20F;
            this.clBypass5.HeaderText = "Device ID";
            this.clBypass5.MaxInputLength = 3;
            this.clBypass5.Name = "clBypass5";
            this.clBypass5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clBypass6
            // 
            this.clBypass6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Padding = new Padding(4, 0, 0, 0);
            this.clBypass6.DefaultCellStyle = dataGridViewCellStyle7;
            this.clBypass6.FillWeight = 20F;
            this.clBypass6.HeaderText = "CH no.";
            this.clBypass6.MaxInputLength = 3;
            this.clBypass6.Name = "clBypass6";
            this.clBypass6.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clBypass7
            // 
            this.clBypass7.HeaderText = "";
            this.clBypass7.MaxInputLength = 3;
            this.clBypass7.Name = "clBypass7";
            this.clBypass7.ReadOnly = true;
            this.clBypass7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBypass7.Visible = false;
            // 
            // pnlByPass
            // 
            this.pnlByPass.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlByPass.Controls.Add(this.txtByPass);
            this.pnlByPass.Image = null;
            this.pnlByPass.Location = new System.Drawing.Point(379, 12);
            this.pnlByPass.Name = "pnlByPass";
            this.pnlByPass.PathColor = System.Drawing.Color.White;
            this.pnlByPass.Size = new System.Drawing.Size(200, 26);
            this.pnlByPass.TabIndex = 75;
            this.pnlByPass.Tag = "200:26:0:42:0";
            // 
            // txtByPass
            // 
            this.txtByPass.BorderStyle = BorderStyle.None;
            this.txtByPass.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtByPass.isAddControCV = false;
            this.txtByPass.ItemIndex = 0;
            this.txtByPass.Location = new System.Drawing.Point(8, 4);
            this.txtByPass.MaxLength = 20;
            this.txtByPass.Name = "txtByPass";
            this.txtByPass.Size = new System.Drawing.Size(186, 16);
            this.txtByPass.TabIndex = 12;
            this.txtByPass.TextChanged += txtByPass_TextChanged;
            // 
            // lbByPass2
            // 
            this.lbByPass2.AutoSize = true;
            this.lbByPass2.Location = new System.Drawing.Point(268, 17);
            this.lbByPass2.Name = "lbByPass2";
            this.lbByPass2.Size = new System.Drawing.Size(109, 19);
            this.lbByPass2.TabIndex = 74;
            this.lbByPass2.Tag = "0:0:295:47:0";
            this.lbByPass2.Text = "Security remark:";
            this.lbByPass2.LocationChanged += this.lbByPass2_SizeChanged;
            this.lbByPass2.SizeChanged += this.lbByPass2_SizeChanged;
            // 
            // lbByPass1
            // 
            this.lbByPass1.AutoSize = true;
            this.lbByPass1.Location = new System.Drawing.Point(16, 17);
            this.lbByPass1.Name = "lbByPass1";
            this.lbByPass1.Size = new System.Drawing.Size(134, 19);
            this.lbByPass1.TabIndex = 73;
            this.lbByPass1.Tag = "0:0:12:47:0";
            this.lbByPass1.Text = "Current security no.:";
            this.lbByPass1.LocationChanged += this.lbByPass1_SizeChanged;
            this.lbByPass1.SizeChanged += this.lbByPass1_SizeChanged;
            // 
            // cbByPass
            // 
            this.cbByPass.BackColor = System.Drawing.Color.Transparent;
            this.cbByPass.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbByPass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbByPass.DropDownHeight = 242;
            this.cbByPass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbByPass.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbByPass.FormattingEnabled = true;
            this.cbByPass.ItemIndex = 0;
            this.cbByPass.Location = new System.Drawing.Point(160, 14);
            this.cbByPass.Name = "cbByPass";
            this.cbByPass.PathColor = System.Drawing.Color.White;
            this.cbByPass.Size = new System.Drawing.Size(66, 26);
            this.cbByPass.TabIndex = 72;
            this.cbByPass.Tag = "66:0:0:42:0";
            this.cbByPass.SelectedIndexChanged += new System.EventHandler(this.cbByPass_SelectedIndexChanged);
            // 
            // pnlByPassTarget
            // 
            this.pnlByPassTarget.BackColor = System.Drawing.Color.Transparent;
            this.pnlByPassTarget.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlByPassTarget.BorderVisiable = false;
            this.pnlByPassTarget.Controls.Add(this.lbBypass5);
            this.pnlByPassTarget.Controls.Add(this.lbByPassTargetHint);
            this.pnlByPassTarget.Controls.Add(this.btnByPassTargetAdd);
            this.pnlByPassTarget.Controls.Add(this.btnByPassTargetDel);
            this.pnlByPassTarget.Image = null;
            this.pnlByPassTarget.Location = new System.Drawing.Point(19, 422);
            this.pnlByPassTarget.Name = "pnlByPassTarget";
            this.pnlByPassTarget.PathColor = System.Drawing.Color.White;
            this.pnlByPassTarget.Size = new System.Drawing.Size(880, 48);
            this.pnlByPassTarget.TabIndex = 78;
            this.pnlByPassTarget.Tag = "0:354:12:431:0";
            this.pnlByPassTarget.LocationChanged += pnlByPassTarget_LocationChanged;
            this.pnlByPassTarget.SizeChanged += pnlByPassTarget_SizeChanged;
            // 
            // lbBypass5
            // 
            this.lbBypass5.AutoSize = true;
            this.lbBypass5.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbBypass5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbBypass5.Location = new System.Drawing.Point(13, 7);
            this.lbBypass5.Name = "lbBypass5";
            this.lbBypass5.Size = new System.Drawing.Size(83, 19);
            this.lbBypass5.TabIndex = 17;
            this.lbBypass5.Tag = "0:0:12:12:0";
            this.lbBypass5.Text = "Bypass hint";
            // 
            // lbByPassTargetHint
            // 
            this.lbByPassTargetHint.AutoSize = true;
            this.lbByPassTargetHint.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbByPassTargetHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbByPassTargetHint.Location = new System.Drawing.Point(440, 7);
            this.lbByPassTargetHint.Name = "lbByPassTargetHint";
            this.lbByPassTargetHint.Size = new System.Drawing.Size(215, 19);
            this.lbByPassTargetHint.TabIndex = 16;
            this.lbByPassTargetHint.Tag = "0:0:0:12:0";
            this.lbByPassTargetHint.Text = "Notes: up to 8 targers supported.";
            this.lbByPassTargetHint.Visible = false;
            this.lbByPassTargetHint.SizeChanged += this.lbByPassTargetHint_SizeChanged;
            // 
            // btnByPassTargetAdd
            // 
            this.btnByPassTargetAdd.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnByPassTargetAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnByPassTargetAdd.BorderVisiable = false;
            this.btnByPassTargetAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnByPassTargetAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnByPassTargetAdd.ForeColor = System.Drawing.Color.White;
            this.btnByPassTargetAdd.ImageAndTextDistance = 5;
            this.btnByPassTargetAdd.IRDeviceKeyID = 0;
            this.btnByPassTargetAdd.isDrawImageWhenMouseDown = true;
            this.btnByPassTargetAdd.isShowMouseEnterColor = true;
            this.btnByPassTargetAdd.Location = new System.Drawing.Point(654, 3);
            this.btnByPassTargetAdd.Name = "btnByPassTargetAdd";
            this.btnByPassTargetAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnByPassTargetAdd.Size = new System.Drawing.Size(72, 24);
            this.btnByPassTargetAdd.TabIndex = 15;
            this.btnByPassTargetAdd.Tag = "72:24:0:10:0";
            this.btnByPassTargetAdd.Text = "Add";
            this.btnByPassTargetAdd.LocationChanged += this.btnByPassTargetAdd_LocationChanged;
            this.btnByPassTargetAdd.SizeChanged += this.btnByPassTargetAdd_SizeChanged;
            this.btnByPassTargetAdd.Click += new System.EventHandler(this.btnByPassTargetAdd_Click);
            // 
            // btnByPassTargetDel
            // 
            this.btnByPassTargetDel.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnByPassTargetDel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnByPassTargetDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnByPassTargetDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnByPassTargetDel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnByPassTargetDel.ImageAndTextDistance = 0;
            this.btnByPassTargetDel.IRDeviceKeyID = 0;
            this.btnByPassTargetDel.isDrawImageWhenMouseDown = true;
            this.btnByPassTargetDel.isShowMouseEnterColor = true;
            this.btnByPassTargetDel.Location = new System.Drawing.Point(761, 3);
            this.btnByPassTargetDel.Name = "btnByPassTargetDel";
            this.btnByPassTargetDel.PathColor = System.Drawing.Color.White;
            this.btnByPassTargetDel.Size = new System.Drawing.Size(74, 24);
            this.btnByPassTargetDel.TabIndex = 14;
            this.btnByPassTargetDel.Tag = "72:24:0:10:0";
            this.btnByPassTargetDel.Text = "Delete";
            this.btnByPassTargetDel.LocationChanged += this.btnByPassTargetDel_LocationChanged;
            this.btnByPassTargetDel.SizeChanged += this.btnByPassTargetDel_SizeChanged;
            this.btnByPassTargetDel.Click += new System.EventHandler(this.btnByPassTargetDel_Click);
            // 
            // tabAdvance
            // 
            this.tabAdvance.Controls.Add(this.pnlAdvance);
            this.tabAdvance.Controls.Add(this.lbAdvance2);
            this.tabAdvance.Controls.Add(this.lbAdvance1);
            this.tabAdvance.Controls.Add(this.cbAdvance);
            this.tabAdvance.Controls.Add(this.pnlAdvance2);
            this.tabAdvance.Controls.Add(this.pnlAdvance1);
            this.tabAdvance.IsCloseable = true;
            this.tabAdvance.Name = "tabAdvance";
            this.tabAdvance.Tag = "0:0:0:0:0";
            this.tabAdvance.Text = "Advance security";
            this.tabAdvance.ToolTipText = "Advance security";
            // 
            // pnlAdvance
            // 
            this.pnlAdvance.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlAdvance.Controls.Add(this.txtAdvance);
            this.pnlAdvance.Image = null;
            this.pnlAdvance.Location = new System.Drawing.Point(406, 27);
            this.pnlAdvance.Name = "pnlAdvance";
            this.pnlAdvance.PathColor = System.Drawing.Color.White;
            this.pnlAdvance.Size = new System.Drawing.Size(200, 26);
            this.pnlAdvance.TabIndex = 75;
            this.pnlAdvance.Tag = "200:26:0:42:0";
            // 
            // txtAdvance
            // 
            this.txtAdvance.BorderStyle = BorderStyle.None;
            this.txtAdvance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtAdvance.isAddControCV = false;
            this.txtAdvance.ItemIndex = 0;
            this.txtAdvance.Location = new System.Drawing.Point(8, 4);
            this.txtAdvance.MaxLength = 20;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(186, 16);
            this.txtAdvance.TabIndex = 12;
            this.txtAdvance.TextChanged += txtAdvance_TextChanged;
            // 
            // lbAdvance2
            // 
            this.lbAdvance2.AutoSize = true;
            this.lbAdvance2.Location = new System.Drawing.Point(295, 32);
            this.lbAdvance2.Name = "lbAdvance2";
            this.lbAdvance2.Size = new System.Drawing.Size(109, 19);
            this.lbAdvance2.TabIndex = 74;
            this.lbAdvance2.Tag = "0:0:295:47:0";
            this.lbAdvance2.Text = "Security remark:";
            this.lbAdvance2.LocationChanged += this.lbAdvance2_SizeChanged;
            this.lbAdvance2.SizeChanged += this.lbAdvance2_SizeChanged;
            // 
            // lbAdvance1
            // 
            this.lbAdvance1.AutoSize = true;
            this.lbAdvance1.Location = new System.Drawing.Point(12, 32);
            this.lbAdvance1.Name = "lbAdvance1";
            this.lbAdvance1.Size = new System.Drawing.Size(134, 19);
            this.lbAdvance1.TabIndex = 73;
            this.lbAdvance1.Tag = "0:0:12:47:0";
            this.lbAdvance1.Text = "Current security no.:";
            this.lbAdvance1.LocationChanged += this.lbAdvance1_SizeChanged;
            this.lbAdvance1.SizeChanged += this.lbAdvance1_SizeChanged;
            // 
            // cbAdvance
            // 
            this.cbAdvance.BackColor = System.Drawing.Color.Transparent;
            this.cbAdvance.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbAdvance.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbAdvance.DropDownHeight = 242;
            this.cbAdvance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdvance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbAdvance.FormattingEnabled = true;
            this.cbAdvance.ItemIndex = 0;
            this.cbAdvance.Location = new System.Drawing.Point(156, 29);
            this.cbAdvance.Name = "cbAdvance";
            this.cbAdvance.PathColor = System.Drawing.Color.White;
            this.cbAdvance.Size = new System.Drawing.Size(66, 26);
            this.cbAdvance.TabIndex = 72;
            this.cbAdvance.Tag = "66:0:0:42:0";
            this.cbAdvance.SelectedIndexChanged += new System.EventHandler(this.cbAdvance_SelectedIndexChanged);
            // 
            // pnlAdvance2
            // 
            this.pnlAdvance2.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdvance2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlAdvance2.BorderVisiable = false;
            this.pnlAdvance2.Controls.Add(this.btnAdvanceAdd);
            this.pnlAdvance2.Controls.Add(this.btnAdvanceDel);
            this.pnlAdvance2.Controls.Add(this.lbAdvanceTargetHint);
            this.pnlAdvance2.Controls.Add(this.lbAdvanceTarget);
            this.pnlAdvance2.Image = null;
            this.pnlAdvance2.Location = new System.Drawing.Point(240, 69);
            this.pnlAdvance2.Name = "pnlAdvance2";
            this.pnlAdvance2.PathColor = System.Drawing.Color.White;
            this.pnlAdvance2.Size = new System.Drawing.Size(668, 392);
            this.pnlAdvance2.TabIndex = 71;
            this.pnlAdvance2.Tag = "0:707:392:78:0";
            this.pnlAdvance2.LocationChanged += pnlAdvance2_LocationChanged;
            this.pnlAdvance2.SizeChanged += pnlAdvance2_SizeChanged;
            // 
            // btnAdvanceAdd
            // 
            this.btnAdvanceAdd.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAdvanceAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAdvanceAdd.BorderVisiable = false;
            this.btnAdvanceAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdvanceAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdvanceAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdvanceAdd.ImageAndTextDistance = 5;
            this.btnAdvanceAdd.IRDeviceKeyID = 0;
            this.btnAdvanceAdd.isDrawImageWhenMouseDown = true;
            this.btnAdvanceAdd.isShowMouseEnterColor = true;
            this.btnAdvanceAdd.Location = new System.Drawing.Point(448, 13);
            this.btnAdvanceAdd.Name = "btnAdvanceAdd";
            this.btnAdvanceAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAdvanceAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdvanceAdd.TabIndex = 153;
            this.btnAdvanceAdd.Tag = "72:24:0:10:0";
            this.btnAdvanceAdd.Text = "Add";
            this.btnAdvanceAdd.LocationChanged += this.btnAdvanceAdd_LocationChanged;
            this.btnAdvanceAdd.SizeChanged += this.btnAdvanceAdd_SizeChanged;
            this.btnAdvanceAdd.Click += new System.EventHandler(this.btnAdvanceAdd_Click);
            // 
            // btnAdvanceDel
            // 
            this.btnAdvanceDel.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAdvanceDel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAdvanceDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdvanceDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdvanceDel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnAdvanceDel.ImageAndTextDistance = 0;
            this.btnAdvanceDel.IRDeviceKeyID = 0;
            this.btnAdvanceDel.isDrawImageWhenMouseDown = true;
            this.btnAdvanceDel.isShowMouseEnterColor = true;
            this.btnAdvanceDel.Location = new System.Drawing.Point(560, 10);
            this.btnAdvanceDel.Name = "btnAdvanceDel";
            this.btnAdvanceDel.PathColor = System.Drawing.Color.White;
            this.btnAdvanceDel.Size = new System.Drawing.Size(74, 24);
            this.btnAdvanceDel.TabIndex = 152;
            this.btnAdvanceDel.Tag = "72:24:0:10:0";
            this.btnAdvanceDel.Text = "Delete";
            this.btnAdvanceDel.LocationChanged += this.btnAdvanceDel_LocationChanged;
            this.btnAdvanceDel.SizeChanged += this.btnAdvanceDel_SizeChanged;
            this.btnAdvanceDel.Click += new System.EventHandler(this.btnAdvanceDel_Click);
            // 
            // lbAdvanceTargetHint
            // 
            this.lbAdvanceTargetHint.AutoSize = true;
            this.lbAdvanceTargetHint.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbAdvanceTargetHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbAdvanceTargetHint.Location = new System.Drawing.Point(181, 20);
            this.lbAdvanceTargetHint.Name = "lbAdvanceTargetHint";
            this.lbAdvanceTargetHint.Size = new System.Drawing.Size(223, 19);
            this.lbAdvanceTargetHint.TabIndex = 151;
            this.lbAdvanceTargetHint.Tag = "0:0:0:12:0";
            this.lbAdvanceTargetHint.Text = "Notes: up to 32 targers supported.";
            this.lbAdvanceTargetHint.Visible = false;
            this.lbAdvanceTargetHint.SizeChanged += this.lbAdvanceTargetHint_SizeChanged;
            // 
            // lbAdvanceTarget
            // 
            this.lbAdvanceTarget.AutoSize = true;
            this.lbAdvanceTarget.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbAdvanceTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbAdvanceTarget.Location = new System.Drawing.Point(18, 17);
            this.lbAdvanceTarget.Name = "lbAdvanceTarget";
            this.lbAdvanceTarget.Size = new System.Drawing.Size(102, 19);
            this.lbAdvanceTarget.TabIndex = 10;
            this.lbAdvanceTarget.Tag = "0:0:12:12:0";
            this.lbAdvanceTarget.Text = "Triggle target";
            // 
            // pnlAdvance1
            // 
            this.pnlAdvance1.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdvance1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlAdvance1.BorderVisiable = false;
            this.pnlAdvance1.Controls.Add(this.lbAdvanceAlarmType);
            this.pnlAdvance1.Controls.Add(this.dgvAdvance);
            this.pnlAdvance1.Image = null;
            this.pnlAdvance1.Location = new System.Drawing.Point(17, 69);
            this.pnlAdvance1.Name = "pnlAdvance1";
            this.pnlAdvance1.PathColor = System.Drawing.Color.White;
            this.pnlAdvance1.Size = new System.Drawing.Size(217, 392);
            this.pnlAdvance1.TabIndex = 70;
            this.pnlAdvance1.Tag = "368:707:12:78:0";
            // 
            // lbAdvanceAlarmType
            // 
            this.lbAdvanceAlarmType.AutoSize = true;
            this.lbAdvanceAlarmType.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbAdvanceAlarmType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbAdvanceAlarmType.Location = new System.Drawing.Point(13, 17);
            this.lbAdvanceAlarmType.Name = "lbAdvanceAlarmType";
            this.lbAdvanceAlarmType.Size = new System.Drawing.Size(83, 19);
            this.lbAdvanceAlarmType.TabIndex = 139;
            this.lbAdvanceAlarmType.Tag = "0:0:12:12:0";
            this.lbAdvanceAlarmType.Text = "Alarm type";
            // 
            // dgvAdvance
            // 
            this.dgvAdvance.AllowUserToAddRows = false;
            this.dgvAdvance.AllowUserToDeleteRows = false;
            this.dgvAdvance.AllowUserToResizeColumns = false;
            this.dgvAdvance.AllowUserToResizeRows = false;
            this.dgvAdvance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAdvance.BackgroundColor = System.Drawing.Color.White;
            this.dgvAdvance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdvance.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAdvance.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvAdvance.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle8.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvAdvance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAdvance.ColumnHeadersHeight = 26;
            this.dgvAdvance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAdvance.Columns.AddRange(new DataGridViewColumn[] {
            this.clAdvance1,
            this.clAdvance2,
            this.clAdvance3,
            this.clAdvance4});
            this.dgvAdvance.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAdvance.EnableHeadersVisualStyles = false;
            this.dgvAdvance.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dgvAdvance.Location = new System.Drawing.Point(16, 37);
            this.dgvAdvance.MultiSelect = false;
            this.dgvAdvance.Name = "dgvAdvance";
            this.dgvAdvance.RowHeadersVisible = false;
            this.dgvAdvance.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAdvance.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvAdvance.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvAdvance.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvAdvance.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvAdvance.RowTemplate.Height = 26;
            this.dgvAdvance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAdvance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdvance.Size = new System.Drawing.Size(188, 339);
            this.dgvAdvance.TabIndex = 138;
            this.dgvAdvance.Tag = "352:657:12:38:12:26:26";
            // 
            // dgvAdvance
            // 
            this.dgvAdvance.TimeMediumRect = new Rectangle { X = 4, Y = 2, Height = 20, Width = 68 };
            this.dgvAdvance.TimeMediumRect1 = new Rectangle { X = 4, Y = 2, Height = 20, Width = 32 };
            this.dgvAdvance.TimeMediumRect2 = new Rectangle { X = 40, Y = 2, Height = 20, Width = 32 };
            this.dgvAdvance.CellPainting += dgvAdvance_CellPainting;
            this.dgvAdvance.RowsAdded += dgvSecurity_RowsAdded;
            this.dgvAdvance.SelectionChanged += new System.EventHandler(this.dgvAdvance_SelectionChanged);
            // 
            // clAdvance1
            // 
            this.clAdvance1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Padding = new Padding(8, 0, 0, 0);
            this.clAdvance1.DefaultCellStyle = dataGridViewCellStyle9;
            this.clAdvance1.FillWeight = 6.9f;
            this.clAdvance1.HeaderText = "Enable";
            this.clAdvance1.MinimumWidth = 40;
            this.clAdvance1.Name = "clAdvance1";
            this.clAdvance1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clAdvance1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAdvance1.Visible = false;
            this.clAdvance1.Width = 55;
            // 
            // clAdvance2
            // 
            dataGridViewCellStyle10.Padding = new Padding(4, 0, 0, 0);
            this.clAdvance2.DefaultCellStyle = dataGridViewCellStyle10;
            this.clAdvance2.FillWeight = 12.6f;
            this.clAdvance2.HeaderText = "CH No.";
            this.clAdvance2.Name = "clAdvance2";
            this.clAdvance2.ReadOnly = true;
            this.clAdvance2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAdvance3
            // 
            dataGridViewCellStyle11.Padding = new Padding(4, 0, 0, 0);
            this.clAdvance3.DefaultCellStyle = dataGridViewCellStyle11;
            this.clAdvance3.FillWeight = 34F;
            this.clAdvance3.HeaderText = "CH name";
            this.clAdvance3.Name = "clAdvance3";
            this.clAdvance3.ReadOnly = true;
            this.clAdvance3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAdvance4
            // 
            this.clAdvance4.HeaderText = "";
            this.clAdvance4.Name = "clAdvance4";
            this.clAdvance4.ReadOnly = true;
            this.clAdvance4.Visible = false;
            // 
            // lbArmingTerminal
            // 
            this.lbArmingTerminal.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbArmingTerminal.AutoSize = true;
            this.lbArmingTerminal.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbArmingTerminal.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbArmingTerminal.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbArmingTerminal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbArmingTerminal.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbArmingTerminal.Location = new System.Drawing.Point(616, 17);
            this.lbArmingTerminal.Name = "lbArmingTerminal";
            this.lbArmingTerminal.Size = new System.Drawing.Size(129, 19);
            this.lbArmingTerminal.TabIndex = 79;
            this.lbArmingTerminal.TabStop = true;
            this.lbArmingTerminal.Tag = "0:0:670:47:0";
            this.lbArmingTerminal.Text = "Terminal control>>";
            this.lbArmingTerminal.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbArmingTerminal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbArmingTerminal_LinkClicked);
            // 
            // UserSecurityControl
            // 
            this.AutoScaleMode =  AutoScaleMode.None;
            this.BackColor =  System.Drawing.Color.FromArgb(241, 241, 241);
            this.Controls.Add(this.tabConfig);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserSecurityControl";
            this.Size = new System.Drawing.Size(1304, 536);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserSecurityControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecurity)).EndInit();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.pnlLeave.ResumeLayout(false);
            this.pnlLeave.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.tabBasicAlarm.ResumeLayout(false);
            this.tabBasicAlarm.PerformLayout();
            this.pnlBasicAlarm.ResumeLayout(false);
            this.pnlBasicAlarm.PerformLayout();
            this.pnlBasicAlarm2.ResumeLayout(false);
            this.pnlBasicAlarm2.PerformLayout();
            this.pnlBasicAlarm1.ResumeLayout(false);
            this.pnlBasicAlarm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicAlarm)).EndInit();
            this.tabArmingAndDisarming.ResumeLayout(false);
            this.tabArmingAndDisarming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp1)).EndInit();
            this.pnlArmingAndDisarming.ResumeLayout(false);
            this.pnlArmingAndDisarming.PerformLayout();
            this.pnlArmingAndDisarming2.ResumeLayout(false);
            this.pnlArmingAndDisarming2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArimingAndDisarming2)).EndInit();
            this.pnlVacationArming.ResumeLayout(false);
            this.pnlVacationArming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvanceArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoDisArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming1)).EndInit();
            this.pnlArmingAndDisarming1.ResumeLayout(false);
            this.pnlArmingAndDisarming1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArimingAndDisarming1)).EndInit();
            this.pnlArming2.ResumeLayout(false);
            this.pnlArming2.PerformLayout();
            this.pnlArming1.ResumeLayout(false);
            this.pnlArming1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArmingAndDisArming)).EndInit();
            this.tabBypass.ResumeLayout(false);
            this.tabBypass.PerformLayout();
            this.pnlByPass2.ResumeLayout(false);
            this.pnlByPass10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlByPass12.ResumeLayout(false);
            this.pnlByPass12.PerformLayout();
            this.pnlByPass11.ResumeLayout(false);
            this.pnlByPass11.PerformLayout();
            this.pnlByPass9.ResumeLayout(false);
            this.pnlByPass9.PerformLayout();
            this.pnlByPass8.ResumeLayout(false);
            this.pnlByPass8.PerformLayout();
            this.pnlByPass7.ResumeLayout(false);
            this.pnlByPass7.PerformLayout();
            this.pnlByPass6.ResumeLayout(false);
            this.pnlByPass6.PerformLayout();
            this.pnlByPass5.ResumeLayout(false);
            this.pnlByPass5.PerformLayout();
            this.pnlByPass4.ResumeLayout(false);
            this.pnlByPass4.PerformLayout();
            this.pnlByPass1.ResumeLayout(false);
            this.pnlByPass1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBypass)).EndInit();
            this.pnlByPass.ResumeLayout(false);
            this.pnlByPass.PerformLayout();
            this.pnlByPassTarget.ResumeLayout(false);
            this.pnlByPassTarget.PerformLayout();
            this.tabAdvance.ResumeLayout(false);
            this.tabAdvance.PerformLayout();
            this.pnlAdvance.ResumeLayout(false);
            this.pnlAdvance.PerformLayout();
            this.pnlAdvance2.ResumeLayout(false);
            this.pnlAdvance2.PerformLayout();
            this.pnlAdvance1.ResumeLayout(false);
            this.pnlAdvance1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
