using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;

namespace Buspro_Studio
{
    partial class HotelHost475PortForGenertionTwo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.dgvSource = new CommonUserControl.BaseDataGirdViewControl();
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lb1 = new System.Windows.Forms.Label();
            this.clPanelEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clPanelType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clCurtainEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clCurtainID = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clDoorLockEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clDoorLockID = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSource
            // 
            this.dgvSource.AllowUserToAddRows = false;
            this.dgvSource.AllowUserToDeleteRows = false;
            this.dgvSource.AllowUserToResizeColumns = false;
            this.dgvSource.AllowUserToResizeRows = false;
            this.dgvSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSource.BackgroundColor = System.Drawing.Color.White;
            this.dgvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSource.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSource.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvSource.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSource.ColumnHeadersHeight = 26;
            this.dgvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clPanelEnable,
            this.clPanelType,
            this.clCurtainEnable,
            this.clCurtainID,
            this.clDoorLockEnable,
            this.clDoorLockID});
            this.dgvSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSource.EnableHeadersVisualStyles = false;
            this.dgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvSource.Location = new System.Drawing.Point(12, 78);
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.RowHeadersVisible = false;
            this.dgvSource.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvSource.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvSource.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvSource.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvSource.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvSource.RowTemplate.Height = 26;
            this.dgvSource.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSource.Size = new System.Drawing.Size(516, 90);
            this.dgvSource.TabIndex = 86;
            this.dgvSource.Tag = "0:90:0:72:12:26:26";
            this.dgvSource.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvSource.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvSource.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSource_CellPainting);
            this.dgvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSource_CellValueChanged);
            this.dgvSource.LocationChanged += new System.EventHandler(this.dgvSource_LocationChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(9, 39);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(39, 17);
            this.lbType.TabIndex = 85;
            this.lbType.Tag = "0:0:12:44:0";
            this.lbType.Text = "Type:";
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(66, 37);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(146, 26);
            this.cbType.TabIndex = 84;
            this.cbType.Tag = "146:0:68:42:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(9, 7);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(59, 17);
            this.lb1.TabIndex = 22;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "485 Port";
            // 
            // clPanelEnable
            // 
            this.clPanelEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clPanelEnable.DefaultCellStyle = dataGridViewCellStyle2;
            this.clPanelEnable.FillWeight = 6.9F;
            this.clPanelEnable.HeaderText = "Panel";
            this.clPanelEnable.MinimumWidth = 40;
            this.clPanelEnable.Name = "clPanelEnable";
            this.clPanelEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPanelEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPanelEnable.Width = 43;
            // 
            // clPanelType
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clPanelType.DefaultCellStyle = dataGridViewCellStyle3;
            this.clPanelType.FillWeight = 10F;
            this.clPanelType.HeaderText = "Panel type";
            this.clPanelType.isDrawBorder = false;
            this.clPanelType.isDropDown = true;
            this.clPanelType.isHexInput = false;
            this.clPanelType.isSingleNumberInput = false;
            this.clPanelType.isTextInputAndHint = false;
            this.clPanelType.MaxValue = 0;
            this.clPanelType.MinValue = 0;
            this.clPanelType.Name = "clPanelType";
            this.clPanelType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPanelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clCurtainEnable
            // 
            this.clCurtainEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clCurtainEnable.DefaultCellStyle = dataGridViewCellStyle4;
            this.clCurtainEnable.FillWeight = 22F;
            this.clCurtainEnable.HeaderText = "Curtain";
            this.clCurtainEnable.Name = "clCurtainEnable";
            this.clCurtainEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clCurtainEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainEnable.Width = 53;
            // 
            // clCurtainID
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clCurtainID.DefaultCellStyle = dataGridViewCellStyle5;
            this.clCurtainID.FillWeight = 10F;
            this.clCurtainID.HeaderText = "Curtain ID";
            this.clCurtainID.isDrawBorder = false;
            this.clCurtainID.isDropDown = true;
            this.clCurtainID.isHexInput = false;
            this.clCurtainID.isSingleNumberInput = false;
            this.clCurtainID.isTextInputAndHint = false;
            this.clCurtainID.MaxValue = 0;
            this.clCurtainID.MinValue = 0;
            this.clCurtainID.Name = "clCurtainID";
            this.clCurtainID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clCurtainID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDoorLockEnable
            // 
            this.clDoorLockEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clDoorLockEnable.DefaultCellStyle = dataGridViewCellStyle6;
            this.clDoorLockEnable.FillWeight = 13.5F;
            this.clDoorLockEnable.HeaderText = "Door lock";
            this.clDoorLockEnable.Name = "clDoorLockEnable";
            this.clDoorLockEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clDoorLockEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDoorLockEnable.Width = 70;
            // 
            // clDoorLockID
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDoorLockID.DefaultCellStyle = dataGridViewCellStyle7;
            this.clDoorLockID.FillWeight = 10F;
            this.clDoorLockID.HeaderText = "Door lock ID";
            this.clDoorLockID.isDrawBorder = false;
            this.clDoorLockID.isDropDown = true;
            this.clDoorLockID.isHexInput = false;
            this.clDoorLockID.isSingleNumberInput = false;
            this.clDoorLockID.isTextInputAndHint = false;
            this.clDoorLockID.MaxValue = 0;
            this.clDoorLockID.MinValue = 0;
            this.clDoorLockID.Name = "clDoorLockID";
            this.clDoorLockID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clDoorLockID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HotelHost475PortForGenertionTwo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dgvSource);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.cbType);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHost475PortForGenertionTwo";
            this.Size = new System.Drawing.Size(540, 181);
            this.Tag = "504:182:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.SizeChanged += new System.EventHandler(this.HotelHost475PortForGenertionTwo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label lb1;
        private Label lbType;
        private CommonUserControl.ImageCombo cbType;
        private BaseDataGirdViewControl dgvSource;
        private CustomCheckBoxColumn clPanelEnable;
        private CustomComboBoxDatagridvieColumn clPanelType;
        private CustomCheckBoxColumn clCurtainEnable;
        private CustomComboBoxDatagridvieColumn clCurtainID;
        private CustomCheckBoxColumn clDoorLockEnable;
        private CustomComboBoxDatagridvieColumn clDoorLockID;
    }
}
