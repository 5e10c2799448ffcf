#pragma warning disable 1591

namespace Buspro_Studio
{
    public partial class DMXDataGirdView :CommonUserControl.BaseDataGirdViewControl
    {               
        private System.Windows.Forms.DataGridViewTextBoxColumn clGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        public System.Windows.Forms.DataGridViewTextBoxColumn clLightZone;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMax;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clCurve;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clChannelRGBPropertie;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSceneSceneBrightness;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clChangeAttridu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPropertie;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimmingType;
        private System.Windows.Forms.DataGridViewImageColumn clTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
		
        public DMXDataGirdView()
        {				
            this.Initialize();
        }

        private void Initialize()
        {          
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DMXDataGirdView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLightZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurve = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clChannelRGBPropertie = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSceneSceneBrightness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChangeAttridu = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clPropertie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimmingType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // MainGrid
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clPath,
            this.clChn,
            this.clName,
            this.clZone,
            this.clLightZone,
            this.clType,
            this.clLow,
            this.clHigh,
            this.clMax,
            this.clCurve,
            this.clChannelRGBPropertie,
            this.clSceneSceneBrightness, 
            this.clChangeAttridu,
            this.clPropertie,
            this.clDimmingType,
            this.clTest,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DimmerDataGridView_CellMouseClick);
            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clPath
            // 
            this.clPath.FillWeight = 4.9f;
            this.clPath.HeaderText = "DMX addr.";
            this.clPath.Name = "clPath";
            this.clPath.ReadOnly = false;
            this.clPath.Visible = false;
            this.clPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPath.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 3.9f;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 10.6f;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 10.6f;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            // 
            // clLightZone
            // 
            this.clLightZone.FillWeight = 10.6f;
            this.clLightZone.HeaderText = "CH zone";
            this.clLightZone.Name = "clLightZone";
            this.clLightZone.ReadOnly = true;
            this.clLightZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            this.clLightZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            this.clType.FillWeight = 8.14F;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.isDropDown = true;
            this.clType.ReadOnly = false;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clChannelRGBPropertie
            // 
            this.clChannelRGBPropertie.FillWeight = 8.14f;
            this.clChannelRGBPropertie.HeaderText = "Lamp type";
            this.clChannelRGBPropertie.Name = "clChannelRGBPropertie";
            this.clChannelRGBPropertie.isDropDown = true;
            this.clChannelRGBPropertie.ReadOnly = false;
            this.clChannelRGBPropertie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChannelRGBPropertie.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clSceneSceneBrightness
            // 
            this.clSceneSceneBrightness.FillWeight = 10.6f;
            this.clSceneSceneBrightness.HeaderText = "Brightness";            
            this.clSceneSceneBrightness.Name = "clSceneSceneBrightness";
            this.clSceneSceneBrightness.ReadOnly = false;
            this.clSceneSceneBrightness.Visible = false;
            this.clSceneSceneBrightness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSceneSceneBrightness.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clLow
            // 
            this.clLow.FillWeight = 10.6f;
            this.clLow.HeaderText = "Low limit";
            this.clLow.MaxInputLength = 3;
            this.clLow.Name = "clLow";
            this.clLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLow.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clHigh
            // 
            this.clHigh.FillWeight = 10.6f;
            this.clHigh.HeaderText = "High limit";
            this.clHigh.MaxInputLength = 3;
            this.clHigh.Name = "clHigh";
            this.clHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHigh.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clMax
            // 
            this.clMax.FillWeight = 10.6f;
            this.clMax.HeaderText = "Max dimming";
            this.clMax.MaxInputLength = 3;
            this.clMax.Name = "clMax";
            this.clMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clMax.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clCurve
            // 
            this.clCurve.FillWeight = 10.6f;
            this.clCurve.HeaderText = "Dimming curve";  
            this.clCurve.Name = "clCurve";
            this.clCurve.ReadOnly = false;          
            this.clCurve.isDropDown = true;
            this.clCurve.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurve.Visible = false;
            this.clCurve.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clChangeAttridu
            // 
            this.clChangeAttridu.FillWeight = 9.14F;
            this.clChangeAttridu.HeaderText = "Change mode";
            this.clChangeAttridu.Name = "clChangeAttridu";
            this.clChangeAttridu.ReadOnly = false;
            this.clChangeAttridu.isDropDown = true;
            this.clChangeAttridu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChangeAttridu.Visible = true;
            this.clChangeAttridu.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clPropertie
            // 
            this.clPropertie.FillWeight = 8.14f;
            this.clPropertie.HeaderText = "Attribute";
            this.clPropertie.MaxInputLength = 3;
            this.clPropertie.Name = "clPropertie";
            this.clPropertie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPropertie.Visible = false;
            this.clPropertie.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            //  clDimmingType
            // 
            this.clDimmingType.FillWeight = 8.14f;
            this.clDimmingType.HeaderText = "Output type";
            this.clDimmingType.MaxInputLength = 3;
            this.clDimmingType.Name = "clDimmingType";
            this.clDimmingType.ReadOnly = true;
            this.clDimmingType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDimmingType.Visible = false;
            this.clDimmingType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            // 
            // clTest
            // 
            this.clTest.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Normal;
            this.clTest.FillWeight = 5.7f;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTest.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 9.61F;
            this.clObject.HeaderText = "Object";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            this.clObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        }
    }
}
#pragma warning restore 1591
