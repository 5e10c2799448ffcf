using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class MetalLightDataGridView
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;

        private System.Windows.Forms.DataGridViewTextBoxColumn clSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChannel;
        private CustomComboBoxDatagridvieColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRuntime;

        private DataGridViewImageTextColumn clImage;
        public System.Windows.Forms.DataGridViewTextBoxColumn clObject;

        MatalMultiFunction MatalMultiFunctionTmp;
        ProjectStruct ProjectStructTmp;

        public readonly int EnableIndex = 1;
        public readonly int LoopIndex = 2;
        public readonly int NameIndex = 3;
        public readonly int ZoneIndex = 4;
        public readonly int TypeIndex = 5;

        private bool isLoad = false;

        private void InitializeComponent()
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
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clRuntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clImage = new CommonUserControl.DataGridViewImageTextColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle1;
            this.clEnable.FillWeight = 3.9F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Visible = false;
            this.clEnable.Width = 55;
            // 
            // clChn
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clChn.DefaultCellStyle = dataGridViewCellStyle2;
            this.clChn.FillWeight = 10.9F;
            this.clChn.HeaderText = "No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clName.DefaultCellStyle = dataGridViewCellStyle3;
            this.clName.FillWeight = 29.74F;
            this.clName.HeaderText = "Remark";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSubnetID
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSubnetID.DefaultCellStyle = dataGridViewCellStyle4;
            this.clSubnetID.FillWeight = 29.74F;
            this.clSubnetID.HeaderText = "Subnet ID";
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDeviceID
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceID.DefaultCellStyle = dataGridViewCellStyle5;
            this.clDeviceID.FillWeight = 29.74F;
            this.clDeviceID.HeaderText = "Device ID";
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clChannel
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clChannel.DefaultCellStyle = dataGridViewCellStyle6;
            this.clChannel.FillWeight = 29.74F;
            this.clChannel.HeaderText = "Channel";
            this.clChannel.Name = "clChannel";
            this.clChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clType.DefaultCellStyle = dataGridViewCellStyle7;
            this.clType.FillWeight = 29.74F;
            this.clType.HeaderText = "Light type";
            this.clType.isDrawBorder = false;
            this.clType.isDropDown = true;
            this.clType.isHexInput = false;
            this.clType.isSingleNumberInput = false;
            this.clType.isTextInputAndHint = false;
            this.clType.MaxValue = 0;
            this.clType.MinValue = 0;
            this.clType.Name = "clType";
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRuntime
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRuntime.DefaultCellStyle = dataGridViewCellStyle8;
            this.clRuntime.FillWeight = 29.74F;
            this.clRuntime.HeaderText = "Running time";
            this.clRuntime.MaxInputLength = 20;
            this.clRuntime.Name = "clRuntime";
            this.clRuntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRuntime.Visible = false;
            // 
            // clImage
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clImage.DefaultCellStyle = dataGridViewCellStyle9;
            this.clImage.FillWeight = 10.9F;
            this.clImage.HeaderText = "Icon";
            this.clImage.Image = null;
            this.clImage.Name = "clImage";
            this.clImage.ReadOnly = true;
            this.clImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clImage.Visible = false;
            // 
            // clObject
            // 
            this.clObject.FillWeight = 29.74F;
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // MetalLightDataGridView
            // 
            this.AllowDrop = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clSubnetID,
            this.clDeviceID,
            this.clChannel,
            this.clType,
            this.clRuntime,
            this.clImage,
            this.clObject});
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
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MetalLightDataGridView_CellMouseClick);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.SizeChanged += new System.EventHandler(this.RelayDataGridView_SizeChanged);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.MetalLightDataGridView_DragOver);
            this.DragLeave += new System.EventHandler(this.MetalLightDataGridView_DragLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MetalLightDataGridView_DragDrop);
            this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MetalLightDataGridView_CellMouseDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
