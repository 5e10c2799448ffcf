namespace Buspro_Studio
{
    partial class UserSensoLogicChoose
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle checkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle logicIdStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle remarkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle recoveryStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSensoLogicChoose));
            this.cbChoose = new CommonUserControl.ImageCombo();
            this.dgvLogic = new CommonUserControl.BaseDataGirdViewControl();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clLogicID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLogicRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRecovery = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmPase = new CommonUserControl.CustomMenuStripMenuItem();
            this.lbBroadcast = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).BeginInit();
            this.tsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbChoose
            // 
            this.cbChoose.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChoose.DropDownHeight = 242;
            this.cbChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoose.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbChoose.FormattingEnabled = true;
            this.cbChoose.ItemIndex = 0;
            this.cbChoose.Location = new System.Drawing.Point(261, 9);
            this.cbChoose.Name = "cbChoose";
            this.cbChoose.PathColor = System.Drawing.Color.White;
            this.cbChoose.Size = new System.Drawing.Size(110, 26);
            this.cbChoose.TabIndex = 54;
            this.cbChoose.Tag = "110:0:0:7:0";
            this.cbChoose.SelectedIndexChanged += new System.EventHandler(this.cbRelaytionShip_SelectedIndexChanged);
            this.cbChoose.SizeChanged += new System.EventHandler(this.cbRelaytionShip_SizeChanged);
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
            headerStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLogic.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvLogic.ColumnHeadersHeight = 26;
            this.dgvLogic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLogic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCheck,
            this.clLogicID,
            this.clLogicRemark,
            this.clRecovery,
            this.clObject});
            this.dgvLogic.ContextMenuStrip = this.tsm;
            this.dgvLogic.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvLogic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLogic.EnableHeadersVisualStyles = false;
            this.dgvLogic.GridColor = System.Drawing.Color.White;
            this.dgvLogic.Location = new System.Drawing.Point(15, 64);
            this.dgvLogic.Name = "dgvLogic";
            this.dgvLogic.RowHeadersVisible = false;
            this.dgvLogic.RowHeadersWidth = 48;
            this.dgvLogic.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvLogic.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvLogic.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvLogic.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvLogic.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvLogic.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvLogic.RowTemplate.Height = 26;
            this.dgvLogic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogic.Size = new System.Drawing.Size(372, 346);
            this.dgvLogic.TabIndex = 53;
            this.dgvLogic.Tag = "344:0:12:38:12:26:26";
            this.dgvLogic.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvLogic.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvLogic.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvLogic.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLogic_CellMouseClick);
            this.dgvLogic.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLogic_CellPainting);
            this.dgvLogic.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogic_CellValueChanged);
            this.dgvLogic.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvLogic_RowsAdded);
            this.dgvLogic.SelectionChanged += new System.EventHandler(this.dgvLogic_SelectionChanged);
            this.dgvLogic.LocationChanged += new System.EventHandler(this.dgvLogic_LocationChanged);
            // 
            // clCheck
            // 
            this.clCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            checkStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clCheck.DefaultCellStyle = checkStyle;
            this.clCheck.FillWeight = 4F;
            this.clCheck.HeaderText = "Enable";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Width = 51;
            // 
            // clLogicID
            // 
            logicIdStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLogicID.DefaultCellStyle = logicIdStyle;
            this.clLogicID.FillWeight = 18.19F;
            this.clLogicID.HeaderText = "No.";
            this.clLogicID.MaxInputLength = 20;
            this.clLogicID.Name = "clLogicID";
            this.clLogicID.ReadOnly = true;
            this.clLogicID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLogicID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLogicRemark
            // 
            remarkStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clLogicRemark.DefaultCellStyle = remarkStyle;
            this.clLogicRemark.FillWeight = 37.8F;
            this.clLogicRemark.HeaderText = "Logic remark";
            this.clLogicRemark.MaxInputLength = 20;
            this.clLogicRemark.Name = "clLogicRemark";
            this.clLogicRemark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLogicRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRecovery
            // 
            recoveryStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRecovery.DefaultCellStyle = recoveryStyle;
            this.clRecovery.FillWeight = 45F;
            this.clRecovery.HeaderText = "Recover status when power on";
            this.clRecovery.isDrawBorder = false;
            this.clRecovery.isDropDown = true;
            this.clRecovery.isHexInput = false;
            this.clRecovery.isSingleNumberInput = false;
            this.clRecovery.isTextInputAndHint = false;
            this.clRecovery.MaxValue = 0;
            this.clRecovery.MinValue = 0;
            this.clRecovery.Name = "clRecovery";
            this.clRecovery.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRecovery.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // tsm
            // 
            this.tsm.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsm.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmPase});
            this.tsm.Name = "tsm";
            this.tsm.Size = new System.Drawing.Size(213, 76);
            // 
            // tsmCopy
            // 
            this.tsmCopy.BackColor = System.Drawing.Color.White;
            this.tsmCopy.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmCopy.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmCopy.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsmCopy.Image")));
            this.tsmCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmCopy.isAddFunctionToTemplate = false;
            this.tsmCopy.isClearMenuItem = false;
            this.tsmCopy.isEditTemplate = false;
            this.tsmCopy.isProjectNode = false;
            this.tsmCopy.isRemoveTemplate = false;
            this.tsmCopy.IsShowItemHint = false;
            this.tsmCopy.isShowMouseEnter = true;
            this.tsmCopy.isShowSelectMode = false;
            this.tsmCopy.isUnAssignedNode = false;
            this.tsmCopy.isUnVisibleShortCut = false;
            this.tsmCopy.LeftTextAlign = 12;
            this.tsmCopy.MargeeRegion = false;
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.tsmCopy.ProjectName = "";
            this.tsmCopy.Size = new System.Drawing.Size(226, 36);
            this.tsmCopy.Text = "Copy logic setting";
            this.tsmCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPase
            // 
            this.tsmPase.BackColor = System.Drawing.Color.White;
            this.tsmPase.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPase.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmPase.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmPase.Image = ((System.Drawing.Image)(resources.GetObject("tsmPase.Image")));
            this.tsmPase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmPase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmPase.isAddFunctionToTemplate = false;
            this.tsmPase.isClearMenuItem = false;
            this.tsmPase.isEditTemplate = false;
            this.tsmPase.isProjectNode = false;
            this.tsmPase.isRemoveTemplate = false;
            this.tsmPase.IsShowItemHint = false;
            this.tsmPase.isShowMouseEnter = true;
            this.tsmPase.isShowSelectMode = false;
            this.tsmPase.isUnAssignedNode = false;
            this.tsmPase.isUnVisibleShortCut = false;
            this.tsmPase.LeftTextAlign = 12;
            this.tsmPase.MargeeRegion = false;
            this.tsmPase.Name = "tsmPase";
            this.tsmPase.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.tsmPase.ProjectName = "";
            this.tsmPase.Size = new System.Drawing.Size(226, 36);
            this.tsmPase.Text = "Paste logic setting";
            this.tsmPase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmPase.Click += new System.EventHandler(this.tsmPase_Click);
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbBroadcast.Location = new System.Drawing.Point(12, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(84, 17);
            this.lbBroadcast.TabIndex = 4;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Logic param";
            // 
            // UserSensoLogicChoose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbChoose);
            this.Controls.Add(this.dgvLogic);
            this.Controls.Add(this.lbBroadcast);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserSensoLogicChoose";
            this.Size = new System.Drawing.Size(405, 443);
            this.Tag = "368:372:12:78:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            this.SizeChanged += new System.EventHandler(this.UserSensoLogicInfo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).EndInit();
            this.tsm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.ImageCombo cbChoose;
        public CommonUserControl.BaseDataGirdViewControl dgvLogic;
        private System.Windows.Forms.ContextMenuStrip tsm;
        private CommonUserControl.CustomMenuStripMenuItem tsmCopy;
        private CommonUserControl.CustomMenuStripMenuItem tsmPase;
        private CommonUserControl.CustomCheckBoxColumn clCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLogicID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLogicRemark;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clRecovery;
        public System.Windows.Forms.DataGridViewTextBoxColumn clObject;
    }
}
