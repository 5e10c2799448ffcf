/*
 * Sets the layout, nesting, styles and event handlers of the alarm channel and arming controls.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using NeoTabControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserSecurityControl : CustomUserControl
    {
        /// <summary>
        /// Cell styles are created up front, then assigned to grid headers and columns below.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserSecurityControl));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.cbBasicAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            //
            // cbBasicAlarm
            // 
            this.cbBasicAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbBasicAlarm.FormattingEnabled = true;
            this.cbBasicAlarm.ItemIndex = 0;
            this.cbBasicAlarm.Location = new System.Drawing.Point(156, 44);
            this.cbBasicAlarm.Name = "cbBasicAlarm";
            this.cbBasicAlarm.PathColor = System.Drawing.Color.White;
            this.cbBasicAlarm.Size = new System.Drawing.Size(66, 26);
            this.cbBasicAlarm.TabIndex = 9;
            this.cbBasicAlarm.Tag = "66:0:0:42:0";
            this.cbBasicAlarm.SelectedIndexChanged += new System.EventHandler(this.cbBasicAlarm_SelectedIndexChanged);
            // 
            // pnlBasicAlarm2
            // 
            this.pnlBasicAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlBasicAlarm2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBasicAlarm2.BorderVisiable = false;
            this.pnlBasicAlarm2.Controls.Add(this.lbTargetHint1);
            this.pnlBasicAlarm2.Controls.Add(this.cbBasicAlarmType);
            this.pnlBasicAlarm2.Controls.Add(this.btnBasicAlarmAdd);
            this.pnlBasicAlarm2.Controls.Add(this.lbTarget);
            this.pnlBasicAlarm2.Controls.Add(this.btnBasiceAlarmDel);
            this.pnlBasicAlarm2.Image = null;
            this.pnlBasicAlarm2.Location = new System.Drawing.Point(240, 84);
            this.pnlBasicAlarm2.Name = "pnlBasicAlarm2";
            this.pnlBasicAlarm2.PathColor = System.Drawing.Color.White;
            this.pnlBasicAlarm2.Size = new System.Drawing.Size(668, 392);
            this.pnlBasicAlarm2.TabIndex = 3;
            this.pnlBasicAlarm2.Tag = "0:707:392:78:0";
            this.pnlBasicAlarm2.LocationChanged += new System.EventHandler(this.pnlBasicAlarm2_LocationChanged);
            this.pnlBasicAlarm2.SizeChanged += new System.EventHandler(this.pnlBasicAlarm2_SizeChanged);
            // 
            // lbTargetHint1
            // 
            this.lbTargetHint1.AutoSize = true;
            this.lbTargetHint1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTargetHint1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbTargetHint1.Location = new System.Drawing.Point(156, 35);
            this.lbTargetHint1.Name = "lbTargetHint1";
            this.lbTargetHint1.Size = new System.Drawing.Size(215, 19);
            this.lbTargetHint1.TabIndex = 13;
            this.lbTargetHint1.Tag = "0:0:0:12:0";
            this.lbTargetHint1.Text = "Notes: up to 8 targers supported.";
            this.lbTargetHint1.SizeChanged += new System.EventHandler(this.lbTargetHint1_SizeChanged);
            // 
            // cbBasicAlarmType
            // 
            this.cbBasicAlarmType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbBasicAlarmType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBasicAlarmType.DropDownHeight = 242;
            this.cbBasicAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBasicAlarmType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBasicAlarmType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbBasicAlarmType.FormattingEnabled = true;
            this.cbBasicAlarmType.ItemIndex = 0;
            this.cbBasicAlarmType.Location = new System.Drawing.Point(279, 8);
            this.cbBasicAlarmType.Name = "cbBasicAlarmType";
            this.cbBasicAlarmType.PathColor = System.Drawing.Color.White;
            this.cbBasicAlarmType.Size = new System.Drawing.Size(121, 26);
            this.cbBasicAlarmType.TabIndex = 12;
            this.cbBasicAlarmType.Tag = "110:0:0:8:0";
            this.cbBasicAlarmType.Visible = false;
            this.cbBasicAlarmType.SelectedIndexChanged += new System.EventHandler(this.cbBasicAlarmType_SelectedIndexChanged);
            this.cbBasicAlarmType.SizeChanged += new System.EventHandler(this.cbBasicAlarmType_SizeChanged);
            this.cbBasicAlarmType.VisibleChanged += new System.EventHandler(this.cbBasicAlarmType_VisibleChanged);
            // 
            // btnBasicAlarmAdd
            // 
            this.btnBasicAlarmAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBasicAlarmAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBasicAlarmAdd.BorderVisiable = false;
            this.btnBasicAlarmAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasicAlarmAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasicAlarmAdd.ForeColor = System.Drawing.Color.White;
            this.btnBasicAlarmAdd.ImageAndTextDistance = 5;
            this.btnBasicAlarmAdd.IRDeviceKeyID = 0;
            this.btnBasicAlarmAdd.isDrawImageWhenMouseDown = true;
            this.btnBasicAlarmAdd.isShowMouseEnterColor = true;
            this.btnBasicAlarmAdd.Location = new System.Drawing.Point(440, 8);
            this.btnBasicAlarmAdd.Name = "btnBasicAlarmAdd";
            this.btnBasicAlarmAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnBasicAlarmAdd.Size = new System.Drawing.Size(72, 24);
            this.btnBasicAlarmAdd.TabIndex = 11;
            this.btnBasicAlarmAdd.Tag = "72:24:0:10:0";
            this.btnBasicAlarmAdd.Text = "Add";
            this.btnBasicAlarmAdd.LocationChanged += new System.EventHandler(this.btnBasicAlarmAdd_LocationChanged);
            this.btnBasicAlarmAdd.SizeChanged += new System.EventHandler(this.btnBasicAlarmAdd_SizeChanged);
            this.btnBasicAlarmAdd.Click += new System.EventHandler(this.btnBasicAlarmAdd_Click);
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTarget.Location = new System.Drawing.Point(25, 11);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(130, 19);
            this.lbTarget.TabIndex = 9;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Dry contact target";
            // 
            // btnBasiceAlarmDel
            // 
            this.btnBasiceAlarmDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBasiceAlarmDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBasiceAlarmDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasiceAlarmDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasiceAlarmDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnBasiceAlarmDel.ImageAndTextDistance = 0;
            this.btnBasiceAlarmDel.IRDeviceKeyID = 0;
            this.btnBasiceAlarmDel.isDrawImageWhenMouseDown = true;
            this.btnBasiceAlarmDel.isShowMouseEnterColor = true;
            this.btnBasiceAlarmDel.Location = new System.Drawing.Point(571, 8);
            this.btnBasiceAlarmDel.Name = "btnBasiceAlarmDel";
            this.btnBasiceAlarmDel.PathColor = System.Drawing.Color.White;
            this.btnBasiceAlarmDel.Size = new System.Drawing.Size(74, 24);
            this.btnBasiceAlarmDel.TabIndex = 10;
            this.btnBasiceAlarmDel.Tag = "72:24:0:10:0";
            this.btnBasiceAlarmDel.Text = "Delete";
            this.btnBasiceAlarmDel.LocationChanged += new System.EventHandler(this.btnBasiceAlarmDel_LocationChanged);
            this.btnBasiceAlarmDel.SizeChanged += new System.EventHandler(this.btnBasiceAlarmDel_SizeChanged);
            this.btnBasiceAlarmDel.Click += new System.EventHandler(this.btnBasiceAlarmDel_Click);
            // 
            // pnlBasicAlarm1
            // 
            this.pnlBasicAlarm1.BackColor = System.Drawing.Color.Transparent;
            this.pnlBasicAlarm1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBasicAlarm1.BorderVisiable = false;
            this.pnlBasicAlarm1.Controls.Add(this.lbBasicAlarm1);
            this.pnlBasicAlarm1.Controls.Add(this.dgvBasicAlarm);
            this.pnlBasicAlarm1.Image = null;
            this.pnlBasicAlarm1.Location = new System.Drawing.Point(17, 84);
            this.pnlBasicAlarm1.Name = "pnlBasicAlarm1";
            this.pnlBasicAlarm1.PathColor = System.Drawing.Color.White;
            this.pnlBasicAlarm1.Size = new System.Drawing.Size(217, 392);
            this.pnlBasicAlarm1.TabIndex = 2;
            this.pnlBasicAlarm1.Tag = "368:707:12:78:0";
            // 
            // lbBasicAlarm1
            // 
            this.lbBasicAlarm1.AutoSize = true;
            this.lbBasicAlarm1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBasicAlarm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBasicAlarm1.Location = new System.Drawing.Point(14, 11);
            this.lbBasicAlarm1.Name = "lbBasicAlarm1";
            this.lbBasicAlarm1.Size = new System.Drawing.Size(110, 19);
            this.lbBasicAlarm1.TabIndex = 137;
            this.lbBasicAlarm1.Tag = "0:0:12:12:0";
            this.lbBasicAlarm1.Text = "Channel param";
            // 
            // dgvBasicAlarm
            // 
            this.dgvBasicAlarm.AllowUserToAddRows = false;
            this.dgvBasicAlarm.AllowUserToDeleteRows = false;
            this.dgvBasicAlarm.AllowUserToResizeColumns = false;
            this.dgvBasicAlarm.AllowUserToResizeRows = false;
            this.dgvBasicAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBasicAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dgvBasicAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBasicAlarm.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBasicAlarm.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvBasicAlarm.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvBasicAlarm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBasicAlarm.ColumnHeadersHeight = 26;
            this.dgvBasicAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBasicAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clBasicAlarm1,
            this.clBasicAlarm2,
            this.clBasicAlarm3});
            this.dgvBasicAlarm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBasicAlarm.EnableHeadersVisualStyles = false;
            this.dgvBasicAlarm.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvBasicAlarm.Location = new System.Drawing.Point(17, 31);
            this.dgvBasicAlarm.MultiSelect = false;
            this.dgvBasicAlarm.Name = "dgvBasicAlarm";
            this.dgvBasicAlarm.RowHeadersVisible = false;
            this.dgvBasicAlarm.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvBasicAlarm.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvBasicAlarm.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvBasicAlarm.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvBasicAlarm.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvBasicAlarm.RowTemplate.Height = 26;
            this.dgvBasicAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvBasicAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBasicAlarm.Size = new System.Drawing.Size(188, 339);
            this.dgvBasicAlarm.TabIndex = 14;
            this.dgvBasicAlarm.Tag = "344:657:12:38:12:26:26";
            this.dgvBasicAlarm.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvBasicAlarm.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvBasicAlarm.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvBasicAlarm.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvBasicAlarm_CellPainting);
            this.dgvBasicAlarm.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSecurity_RowsAdded);
            this.dgvBasicAlarm.SelectionChanged += new System.EventHandler(this.dgvBasicAlarm_SelectionChanged);
            // 
            // clBasicAlarm1
            // 
            this.clBasicAlarm1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clBasicAlarm1.DefaultCellStyle = dataGridViewCellStyle2;
            this.clBasicAlarm1.FillWeight = 6.9F;
            this.clBasicAlarm1.HeaderText = "Enable";
            this.clBasicAlarm1.MinimumWidth = 40;
            this.clBasicAlarm1.Name = "clBasicAlarm1";
            this.clBasicAlarm1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clBasicAlarm1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBasicAlarm1.Visible = false;
            this.clBasicAlarm1.Width = 55;
            // 
            // clBasicAlarm2
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clBasicAlarm2.DefaultCellStyle = dataGridViewCellStyle3;
            this.clBasicAlarm2.FillWeight = 12.6F;
            this.clBasicAlarm2.HeaderText = "CH No.";
            this.clBasicAlarm2.Name = "clBasicAlarm2";
            this.clBasicAlarm2.ReadOnly = true;
            this.clBasicAlarm2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clBasicAlarm3
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clBasicAlarm3.DefaultCellStyle = dataGridViewCellStyle4;
            this.clBasicAlarm3.FillWeight = 34F;
            this.clBasicAlarm3.HeaderText = "CH name";
            this.clBasicAlarm3.Name = "clBasicAlarm3";
            this.clBasicAlarm3.ReadOnly = true;
            this.clBasicAlarm3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabArmingAndDisarming
            // 
            this.tabArmingAndDisarming.Controls.Add(this.picTmp2);
            this.tabArmingAndDisarming.Controls.Add(this.picTmp1);
            this.tabArmingAndDisarming.Controls.Add(this.pnlArmingAndDisarming);
            this.tabArmingAndDisarming.Controls.Add(this.lbArmingAndDisArming2);
            this.tabArmingAndDisarming.Controls.Add(this.lbArmingAndDisarming);
            this.tabArmingAndDisarming.Controls.Add(this.cbArmingAdnDisarming);
            this.tabArmingAndDisarming.Controls.Add(this.pnlArmingAndDisarming2);
            this.tabArmingAndDisarming.Controls.Add(this.pnlArmingAndDisarming1);
            this.tabArmingAndDisarming.IsCloseable = true;
            this.tabArmingAndDisarming.Name = "tabArmingAndDisarming";
            this.tabArmingAndDisarming.Tag = "0:0:0:0:0";
            this.tabArmingAndDisarming.Text = "Arming and disarming";
            this.tabArmingAndDisarming.ToolTipText = "Arming and disarming";
            // 
            // picTmp2
            // 
            this.picTmp2.Image = ((System.Drawing.Image)(resources.GetObject("picTmp2.Image")));
            this.picTmp2.Location = new System.Drawing.Point(783, 12);
            this.picTmp2.Name = "picTmp2";
            this.picTmp2.Size = new System.Drawing.Size(100, 50);
            this.picTmp2.TabIndex = 73;
            this.picTmp2.TabStop = false;
            this.picTmp2.Visible = false;
            // 
            // picTmp1
            // 
            this.picTmp1.Image = ((System.Drawing.Image)(resources.GetObject("picTmp1.Image")));
            this.picTmp1.Location = new System.Drawing.Point(627, 12);
            this.picTmp1.Name = "picTmp1";
            this.picTmp1.Size = new System.Drawing.Size(100, 50);
            this.picTmp1.TabIndex = 72;
            this.picTmp1.TabStop = false;
            this.picTmp1.Visible = false;
            // 
            // pnlArmingAndDisarming
            // 
            this.pnlArmingAndDisarming.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlArmingAndDisarming.Controls.Add(this.txtArmingAndDisarming);
            this.pnlArmingAndDisarming.Image = null;
            this.pnlArmingAndDisarming.Location = new System.Drawing.Point(375, 26);
            this.pnlArmingAndDisarming.Name = "pnlArmingAndDisarming";
            this.pnlArmingAndDisarming.PathColor = System.Drawing.Color.White;
            this.pnlArmingAndDisarming.Size = new System.Drawing.Size(200, 26);
            this.pnlArmingAndDisarming.TabIndex = 71;
            this.pnlArmingAndDisarming.Tag = "200:26:0:42:0";
            // 
            // txtArmingAndDisarming
            // 
            this.txtArmingAndDisarming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtArmingAndDisarming.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtArmingAndDisarming.isAddControCV = false;
            this.txtArmingAndDisarming.ItemIndex = 0;
            this.txtArmingAndDisarming.Location = new System.Drawing.Point(8, 4);
            this.txtArmingAndDisarming.MaxLength = 20;
            this.txtArmingAndDisarming.Name = "txtArmingAndDisarming";
            this.txtArmingAndDisarming.Size = new System.Drawing.Size(186, 16);
            this.txtArmingAndDisarming.TabIndex = 12;
            this.txtArmingAndDisarming.TextChanged += new System.EventHandler(this.txtArmingAndDisarming_TextChanged);
            // 
            // lbArmingAndDisArming2
            // 
            this.lbArmingAndDisArming2.AutoSize = true;
            this.lbArmingAndDisArming2.Location = new System.Drawing.Point(264, 31);
            this.lbArmingAndDisArming2.Name = "lbArmingAndDisArming2";
            this.lbArmingAndDisArming2.Size = new System.Drawing.Size(109, 19);
            this.lbArmingAndDisArming2.TabIndex = 70;
            this.lbArmingAndDisArming2.Tag = "0:0:295:47:0";
            this.lbArmingAndDisArming2.Text = "Security remark:";
            this.lbArmingAndDisArming2.LocationChanged += new System.EventHandler(this.lbArmingAndDisArming2_SizeChanged);
            this.lbArmingAndDisArming2.SizeChanged += new System.EventHandler(this.lbArmingAndDisArming2_SizeChanged);
            // 
            // lbArmingAndDisarming
            // 
            this.lbArmingAndDisarming.AutoSize = true;
            this.lbArmingAndDisarming.Location = new System.Drawing.Point(12, 31);
            this.lbArmingAndDisarming.Name = "lbArmingAndDisarming";
            this.lbArmingAndDisarming.Size = new System.Drawing.Size(134, 19);
            this.lbArmingAndDisarming.TabIndex = 18;
            this.lbArmingAndDisarming.Tag = "0:0:12:47:0";
            this.lbArmingAndDisarming.Text = "Current security no.:";
            this.lbArmingAndDisarming.LocationChanged += new System.EventHandler(this.lbArmingAndDisarming_SizeChanged);
            this.lbArmingAndDisarming.SizeChanged += new System.EventHandler(this.lbArmingAndDisarming_SizeChanged);
            // 
            // cbArmingAdnDisarming
            // 
            this.cbArmingAdnDisarming.BackColor = System.Drawing.Color.Transparent;
            this.cbArmingAdnDisarming.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbArmingAdnDisarming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbArmingAdnDisarming.DropDownHeight = 242;
            this.cbArmingAdnDisarming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArmingAdnDisarming.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbArmingAdnDisarming.FormattingEnabled = true;
            this.cbArmingAdnDisarming.ItemIndex = 0;
            this.cbArmingAdnDisarming.Location = new System.Drawing.Point(156, 28);
            this.cbArmingAdnDisarming.Name = "cbArmingAdnDisarming";
            this.cbArmingAdnDisarming.PathColor = System.Drawing.Color.White;
            this.cbArmingAdnDisarming.Size = new System.Drawing.Size(66, 26);
            this.cbArmingAdnDisarming.TabIndex = 17;
            this.cbArmingAdnDisarming.Tag = "66:0:0:42:0";
            this.cbArmingAdnDisarming.SelectedIndexChanged += new System.EventHandler(this.cbArmingAdnDisarming_SelectedIndexChanged);
            // 
            // pnlArmingAndDisarming2
            // 
            this.pnlArmingAndDisarming2.BackColor = System.Drawing.Color.Transparent;
            this.pnlArmingAndDisarming2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlArmingAndDisarming2.BorderVisiable = false;
            this.pnlArmingAndDisarming2.Controls.Add(this.lbArmingP2);
            this.pnlArmingAndDisarming2.Controls.Add(this.picArimingAndDisarming2);
            this.pnlArmingAndDisarming2.Controls.Add(this.pnlVacationArming);
            this.pnlArmingAndDisarming2.Image = null;
            this.pnlArmingAndDisarming2.Location = new System.Drawing.Point(12, 199);
            this.pnlArmingAndDisarming2.Name = "pnlArmingAndDisarming2";
            this.pnlArmingAndDisarming2.PathColor = System.Drawing.Color.White;
            this.pnlArmingAndDisarming2.Size = new System.Drawing.Size(893, 40);
            this.pnlArmingAndDisarming2.TabIndex = 16;
            this.pnlArmingAndDisarming2.Tag = "0:0:12:0:0";
            this.pnlArmingAndDisarming2.LocationChanged += new System.EventHandler(this.pnlArmingAndDisarming2_LocationChanged);
            this.pnlArmingAndDisarming2.SizeChanged += new System.EventHandler(this.pnlArmingAndDisarming2_SizeChanged);
            // 
            // lbArmingP2
            // 
            this.lbArmingP2.AutoSize = true;
            this.lbArmingP2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbArmingP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbArmingP2.Location = new System.Drawing.Point(17, 12);
            this.lbArmingP2.Name = "lbArmingP2";
            this.lbArmingP2.Size = new System.Drawing.Size(219, 19);
            this.lbArmingP2.TabIndex = 138;
            this.lbArmingP2.Tag = "0:0:12:12:0";
            this.lbArmingP2.Text = "Advance arming and disarming";
            this.lbArmingP2.SizeChanged += new System.EventHandler(this.lbArmingP2_SizeChanged);
            this.lbArmingP2.Click += new System.EventHandler(this.picArimingAndDisarming2_Click);
            // 
            // picArimingAndDisarming2
            // 
            this.picArimingAndDisarming2.Image = ((System.Drawing.Image)(resources.GetObject("picArimingAndDisarming2.Image")));
            this.picArimingAndDisarming2.Location = new System.Drawing.Point(224, 13);
            this.picArimingAndDisarming2.Name = "picArimingAndDisarming2";
            this.picArimingAndDisarming2.Size = new System.Drawing.Size(20, 20);
            this.picArimingAndDisarming2.TabIndex = 137;
            this.picArimingAndDisarming2.TabStop = false;
            this.picArimingAndDisarming2.Tag = "20:20:0:10:0";
            this.picArimingAndDisarming2.Click += new System.EventHandler(this.picArimingAndDisarming2_Click);
            // 
            // pnlVacationArming
            // 
            this.pnlVacationArming.BackColor = System.Drawing.Color.Transparent;
            this.pnlVacationArming.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlVacationArming.Controls.Add(this.cbVacationTarget);
            this.pnlVacationArming.Controls.Add(this.btnVacationAdd);
            this.pnlVacationArming.Controls.Add(this.btnVacatinDel);
            this.pnlVacationArming.Controls.Add(this.lbVocationTargetHint);
            this.pnlVacationArming.Controls.Add(this.dgvAdvanceArming);
            this.pnlVacationArming.Controls.Add(this.picArming3);
            this.pnlVacationArming.Controls.Add(this.dgvAutoDisArming);
            this.pnlVacationArming.Controls.Add(this.dgvAutoArming);
            this.pnlVacationArming.Controls.Add(this.lbArming5);
            this.pnlVacationArming.Controls.Add(this.lbArming4);
            this.pnlVacationArming.Controls.Add(this.picArming2);
            this.pnlVacationArming.Controls.Add(this.picArming1);
            this.pnlVacationArming.Controls.Add(this.lbArming3);
            this.pnlVacationArming.Image = null;
            this.pnlVacationArming.Location = new System.Drawing.Point(33, 49);
            this.pnlVacationArming.Name = "pnlVacationArming";
            this.pnlVacationArming.PathColor = System.Drawing.Color.White;
            this.pnlVacationArming.Size = new System.Drawing.Size(823, 142);
            this.pnlVacationArming.TabIndex = 18;
            this.pnlVacationArming.Tag = "0:840:12:38:0";
            this.pnlVacationArming.LocationChanged += new System.EventHandler(this.pnlVacationArming_LocationChanged);
            this.pnlVacationArming.SizeChanged += new System.EventHandler(this.pnlVacationArming_SizeChanged);
            // 
            // cbVacationTarget
            // 
            this.cbVacationTarget.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbVacationTarget.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbVacationTarget.DropDownHeight = 242;
            this.cbVacationTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVacationTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVacationTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbVacationTarget.FormattingEnabled = true;
            this.cbVacationTarget.ItemIndex = 0;
            this.cbVacationTarget.Location = new System.Drawing.Point(310, 111);
            this.cbVacationTarget.Name = "cbVacationTarget";
            this.cbVacationTarget.PathColor = System.Drawing.Color.White;
            this.cbVacationTarget.Size = new System.Drawing.Size(121, 26);
            this.cbVacationTarget.TabIndex = 151;
            this.cbVacationTarget.Tag = "110:0:0:432:0";
            this.cbVacationTarget.SelectedIndexChanged += new System.EventHandler(this.cbVacationTarget_SelectedIndexChanged);
            this.cbVacationTarget.SizeChanged += new System.EventHandler(this.cbVacationTarget_SizeChanged);
            // 
            // btnVacationAdd
            // 
            this.btnVacationAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVacationAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnVacationAdd.BorderVisiable = false;
            this.btnVacationAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVacationAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacationAdd.ForeColor = System.Drawing.Color.White;
            this.btnVacationAdd.ImageAndTextDistance = 5;
            this.btnVacationAdd.IRDeviceKeyID = 0;
            this.btnVacationAdd.isDrawImageWhenMouseDown = true;
            this.btnVacationAdd.isShowMouseEnterColor = true;
            this.btnVacationAdd.Location = new System.Drawing.Point(471, 111);
            this.btnVacationAdd.Name = "btnVacationAdd";
            this.btnVacationAdd.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnVacationAdd.Size = new System.Drawing.Size(72, 24);
            this.btnVacationAdd.TabIndex = 150;
            this.btnVacationAdd.Tag = "72:24:0:431:0";
            this.btnVacationAdd.Text = "Add";
            this.btnVacationAdd.LocationChanged += new System.EventHandler(this.btnVacationAdd_LocationChanged);
            this.btnVacationAdd.SizeChanged += new System.EventHandler(this.btnVacationAdd_SizeChanged);
            this.btnVacationAdd.Click += new System.EventHandler(this.btnVacationAdd_Click);
            // 
            // btnVacatinDel
            // 
            this.btnVacatinDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVacatinDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnVacatinDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVacatinDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacatinDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnVacatinDel.ImageAndTextDistance = 0;
            this.btnVacatinDel.IRDeviceKeyID = 0;
            this.btnVacatinDel.isDrawImageWhenMouseDown = true;
            this.btnVacatinDel.isShowMouseEnterColor = true;
            this.btnVacatinDel.Location = new System.Drawing.Point(602, 111);
            this.btnVacatinDel.Name = "btnVacatinDel";
            this.btnVacatinDel.PathColor = System.Drawing.Color.White;
            this.btnVacatinDel.Size = new System.Drawing.Size(74, 24);
            this.btnVacatinDel.TabIndex = 149;
            this.btnVacatinDel.Tag = "72:24:0:431:0";
            this.btnVacatinDel.Text = "Delete";
            this.btnVacatinDel.LocationChanged += new System.EventHandler(this.btnVacatinDel_LocationChanged);
            this.btnVacatinDel.SizeChanged += new System.EventHandler(this.btnVacatinDel_SizeChanged);
            this.btnVacatinDel.Click += new System.EventHandler(this.btnVacatinDel_Click);
            // 
            // lbVocationTargetHint
            // 
            this.lbVocationTargetHint.AutoSize = true;
            this.lbVocationTargetHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbVocationTargetHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbVocationTargetHint.Location = new System.Drawing.Point(305, 63);
            this.lbVocationTargetHint.Name = "lbVocationTargetHint";
            this.lbVocationTargetHint.Size = new System.Drawing.Size(223, 19);
            this.lbVocationTargetHint.TabIndex = 148;
            this.lbVocationTargetHint.Tag = "0:0:589:431:0";
            this.lbVocationTargetHint.Text = "Notes: up to 32 targers supported.";
            this.lbVocationTargetHint.Visible = false;
            // 
            // dgvAdvanceArming
            // 
            this.dgvAdvanceArming.AllowUserToAddRows = false;
            this.dgvAdvanceArming.AllowUserToDeleteRows = false;
            this.dgvAdvanceArming.AllowUserToResizeColumns = false;
            this.dgvAdvanceArming.AllowUserToResizeRows = false;
            this.dgvAdvanceArming.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAdvanceArming.BackgroundColor = System.Drawing.Color.White;
            this.dgvAdvanceArming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdvanceArming.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAdvanceArming.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvAdvanceArming.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvAdvanceArming.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAdvanceArming.ColumnHeadersHeight = 26;
            this.dgvAdvanceArming.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAdvanceArming.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clVacation1,
            this.clVacation2,
            this.clVacation3,
            this.clVacation4,
            this.clVacation5});
            this.dgvAdvanceArming.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAdvanceArming.EnableHeadersVisualStyles = false;
            this.dgvAdvanceArming.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvAdvanceArming.Location = new System.Drawing.Point(178, 31);
            this.dgvAdvanceArming.Name = "dgvAdvanceArming";
            this.dgvAdvanceArming.RowHeadersVisible = false;
            this.dgvAdvanceArming.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAdvanceArming.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvAdvanceArming.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvAdvanceArming.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvAdvanceArming.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvAdvanceArming.RowTemplate.Height = 26;
            this.dgvAdvanceArming.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAdvanceArming.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdvanceArming.Size = new System.Drawing.Size(253, 119);
            this.dgvAdvanceArming.TabIndex = 147;
            this.dgvAdvanceArming.Tag = "335:370:12:459:12:26:26";
            this.dgvAdvanceArming.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvAdvanceArming.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvAdvanceArming.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvAdvanceArming.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvAdvanceArming_CellPainting);
            this.dgvAdvanceArming.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdvanceArming_CellValueChanged);
            this.dgvAdvanceArming.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSecurity_RowsAdded);
            this.dgvAdvanceArming.SelectionChanged += new System.EventHandler(this.dgvAdvanceArming_SelectionChanged);
            // 
            // clVacation1
            // 
            this.clVacation1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clVacation1.DefaultCellStyle = dataGridViewCellStyle6;
            this.clVacation1.FillWeight = 6.9F;
            this.clVacation1.HeaderText = "Enable";
            this.clVacation1.MinimumWidth = 40;
            this.clVacation1.Name = "clVacation1";
            this.clVacation1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clVacation1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clVacation1.Width = 53;
            // 
            // clVacation2
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clVacation2.DefaultCellStyle = dataGridViewCellStyle7;
            this.clVacation2.FillWeight = 12.6F;
            this.clVacation2.HeaderText = "No.";
            this.clVacation2.Name = "clVacation2";
            this.clVacation2.ReadOnly = true;
            this.clVacation2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clVacation3
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clVacation3.DefaultCellStyle = dataGridViewCellStyle8;
            this.clVacation3.FillWeight = 34F;
            this.clVacation3.HeaderText = "Start time";
            this.clVacation3.MaxInputLength = 8;
            this.clVacation3.Name = "clVacation3";
            this.clVacation3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clVacation4
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clVacation4.DefaultCellStyle = dataGridViewCellStyle9;
            this.clVacation4.FillWeight = 34F;
            this.clVacation4.HeaderText = "End time";
            this.clVacation4.MaxInputLength = 8;
            this.clVacation4.Name = "clVacation4";
            this.clVacation4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clVacation5
            // 
            this.clVacation5.HeaderText = "";
            this.clVacation5.Name = "clVacation5";
            this.clVacation5.ReadOnly = true;
            this.clVacation5.Visible = false;
            // 
            // picArming3
            // 
            this.picArming3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.picArming3.Location = new System.Drawing.Point(143, 12);
            this.picArming3.Name = "picArming3";
            this.picArming3.Size = new System.Drawing.Size(1, 100);
            this.picArming3.TabIndex = 146;
            this.picArming3.TabStop = false;
            this.picArming3.Tag = "1:391:355:438:0";
            // 
            // dgvAutoDisArming
            // 
            this.dgvAutoDisArming.AllowUserToAddRows = false;
            this.dgvAutoDisArming.AllowUserToDeleteRows = false;
            this.dgvAutoDisArming.AllowUserToResizeColumns = false;
            this.dgvAutoDisArming.AllowUserToResizeRows = false;
            this.dgvAutoDisArming.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAutoDisArming.BackgroundColor = System.Drawing.Color.White;
            this.dgvAutoDisArming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAutoDisArming.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAutoDisArming.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvAutoDisArming.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvAutoDisArming.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAutoDisArming.ColumnHeadersHeight = 26;
            this.dgvAutoDisArming.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAutoDisArming.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clAutoDisarming1,
            this.clAutoDisarming2,
            this.clAutoDisarming3,
            this.clAutoDisarming4,
            this.clAutoDisarming5,
            this.clAutoDisarming6,
            this.clAutoDisarming7,
            this.clAutoDisarming8});
            this.dgvAutoDisArming.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAutoDisArming.EnableHeadersVisualStyles = false;
            this.dgvAutoDisArming.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvAutoDisArming.Location = new System.Drawing.Point(602, 3);
            this.dgvAutoDisArming.Name = "dgvAutoDisArming";
            this.dgvAutoDisArming.RowHeadersVisible = false;
            this.dgvAutoDisArming.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAutoDisArming.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvAutoDisArming.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvAutoDisArming.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvAutoDisArming.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvAutoDisArming.RowTemplate.Height = 26;
            this.dgvAutoDisArming.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAutoDisArming.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAutoDisArming.Size = new System.Drawing.Size(346, 87);
            this.dgvAutoDisArming.TabIndex = 145;
            this.dgvAutoDisArming.Tag = "0:170:12:246:12:26:26";
            this.dgvAutoDisArming.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvAutoDisArming.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvAutoDisArming.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvAutoDisArming.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvAutoDisArming_CellPainting);
            this.dgvAutoDisArming.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAutoDisArming_CellValueChanged);
            this.dgvAutoDisArming.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSecurity_RowsAdded);
            this.dgvAutoDisArming.LocationChanged += new System.EventHandler(this.dgvAutoDisArming_LocationChanged);
            // 
            // clAutoDisarming1
            // 
            this.clAutoDisarming1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAutoDisarming1.DefaultCellStyle = dataGridViewCellStyle11;
            this.clAutoDisarming1.FillWeight = 6.9F;
            this.clAutoDisarming1.HeaderText = "Enable";
            this.clAutoDisarming1.MinimumWidth = 40;
            this.clAutoDisarming1.Name = "clAutoDisarming1";
            this.clAutoDisarming1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clAutoDisarming1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAutoDisarming1.Width = 53;
            // 
            // clAutoDisarming2
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clAutoDisarming2.DefaultCellStyle = dataGridViewCellStyle12;
            this.clAutoDisarming2.FillWeight = 17F;
            this.clAutoDisarming2.HeaderText = "No.";
            this.clAutoDisarming2.Name = "clAutoDisarming2";
            this.clAutoDisarming2.ReadOnly = true;
            this.clAutoDisarming2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming3
            // 
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clAutoDisarming3.DefaultCellStyle = dataGridViewCellStyle13;
            this.clAutoDisarming3.FillWeight = 21F;
            this.clAutoDisarming3.HeaderText = "Disarming time";
            this.clAutoDisarming3.MaxInputLength = 5;
            this.clAutoDisarming3.Name = "clAutoDisarming3";
            this.clAutoDisarming3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming4
            // 
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAutoDisarming4.DefaultCellStyle = dataGridViewCellStyle14;
            this.clAutoDisarming4.FillWeight = 15.25F;
            this.clAutoDisarming4.HeaderText = "Disarming type";
            this.clAutoDisarming4.Name = "clAutoDisarming4";
            this.clAutoDisarming4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clAutoDisarming4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming5
            // 
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAutoDisarming5.DefaultCellStyle = dataGridViewCellStyle15;
            this.clAutoDisarming5.FillWeight = 15.25F;
            this.clAutoDisarming5.HeaderText = "";
            this.clAutoDisarming5.Name = "clAutoDisarming5";
            this.clAutoDisarming5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming6
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAutoDisarming6.DefaultCellStyle = dataGridViewCellStyle16;
            this.clAutoDisarming6.FillWeight = 15.25F;
            this.clAutoDisarming6.HeaderText = "";
            this.clAutoDisarming6.Name = "clAutoDisarming6";
            this.clAutoDisarming6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming7
            // 
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAutoDisarming7.DefaultCellStyle = dataGridViewCellStyle17;
            this.clAutoDisarming7.FillWeight = 15.25F;
            this.clAutoDisarming7.HeaderText = "";
            this.clAutoDisarming7.Name = "clAutoDisarming7";
            this.clAutoDisarming7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAutoDisarming8
            // 
            this.clAutoDisarming8.HeaderText = "";
            this.clAutoDisarming8.Name = "clAutoDisarming8";
            this.clAutoDisarming8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAutoDisarming8.Visible = false;
            // 
            // dgvAutoArming
            // 
            this.dgvAutoArming.AllowUserToAddRows = false;
            this.dgvAutoArming.AllowUserToDeleteRows = false;
            this.dgvAutoArming.AllowUserToResizeColumns = false;
            this.dgvAutoArming.AllowUserToResizeRows = false;
            this.dgvAutoArming.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAutoArming.BackgroundColor = System.Drawing.Color.White;
            this.dgvAutoArming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAutoArming.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAutoArming.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvAutoArming.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvAutoArming.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvAutoArming.ColumnHeadersHeight = 26;
            this.dgvAutoArming.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAutoArming.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clArming1,
            this.clArming2,
            this.clArming3,
            this.clArming4,
            this.clArming5});
            this.dgvAutoArming.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAutoArming.EnableHeadersVisualStyles = false;
            this.dgvAutoArming.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvAutoArming.Location = new System.Drawing.Point(486, 31);
            this.dgvAutoArming.Name = "dgvAutoArming";
            this.dgvAutoArming.RowHeadersVisible = false;
            this.dgvAutoArming.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAutoArming.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvAutoArming.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvAutoArming.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
        }
    }
}
