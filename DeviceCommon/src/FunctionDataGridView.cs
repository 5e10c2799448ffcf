/*
 * Builds a WinForms grid that lists device functions one per row, with hidden columns carrying the
 * ProjectStruct, DeviceBasic, FunctionBasic and broadcast enum behind each row. Cell events route
 * user actions back into those objects: editing the channel name renames the function or device,
 * ticking "Add to gateway" syncs the gateway through CommonFunction, clicking the Building cell
 * opens FrmNewChooseZone, and clicking Test sends a test through the function's own TestChannel or
 * a raw HDLUDP packet. The header check image and the per-row check cells share the private
 * select-all flag, whose setter rewrites every row. Owners set isAddDevice while filling rows, so
 * value-change handling stays quiet during loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace DeviceCommon
{
    [ToolboxItem(false)]
    public class FunctionDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Gates both the drawn drop-down box in the Building column and the click that opens the
        /// zone chooser; defaults to shown.
        /// </summary>
        private bool _isShowZoneChoose = true;
        /// <summary>
        /// Backing state for the header check image; it is read by CellPainting and toggled only
        /// through the isSelectAll setter.
        /// </summary>
        private bool _isSelectAll = false;

        public bool isShowZoneChoose
        {
            get { return _isShowZoneChoose; }
            set
            {
                _isShowZoneChoose = value;
            }
        }

        /// <summary>
        /// Setting this pushes the same bool into the check cell of every current row, so rows
        /// added later keep whatever value they are given and are not ticked automatically.
        /// </summary>
        private bool isSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                _isSelectAll = value;
                if (this != null)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        this.Rows[i].Cells[clFunctionCheck.Index].Value = _isSelectAll;
                    }
                }
            }
        }

        /// <summary>
        /// While true, FunctionMainGrid_CellValueChanged returns at once, so filling the grid does
        /// not write cell text back into the model objects.
        /// </summary>
        public bool isAddDevice { get; set; }

        /// <summary>
        /// Read only by the FunctionBasic TestFunction overload: when true, light tests take their
        /// dimming and colour-temperature values from the Icon and Param 2 cells instead of a plain
        /// toggle.
        /// </summary>
        public bool isScenarioMode { get; set; }

        public FunctionDataGridView()
        {
            // Columns, styles and event handlers are all built here before the display text is
            // applied to the control.
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        #region 设计器

        /// <summary>
        /// Visible columns come first; the last four are hidden and hold the row's model objects,
        /// which every handler reads back by column index.
        /// </summary>
        public DataGridViewTextBoxColumn clFunctionGuid;
        public CustomCheckBoxColumn clFunctionCheck;
        public DataGridViewTextBoxColumn clFunctionIndex;
        public DataGridViewTextBoxColumn clFunctionChannelRemark;
        public DataGridViewTextBoxColumn clFunctionZone;
        public DataGridViewTextBoxColumn clFunctionDeviceName;
        public DataGridViewTextBoxColumn clFunctionDeviceCatalog;
        public CustomRadioButtonColumn clAddToGateway;
        public CustomComboBoxDatagridvieColumn clFunctionType;
        public DataGridViewTextBoxColumn clFunctionSubID;
        public DataGridViewTextBoxColumn clFunctionDevID;
        public DataGridViewTextBoxColumn clFunctionLoop;
        public CustomComboBoxDatagridvieColumn clWallAppCurtainDirection;
        public CustomComboBoxDatagridvieColumn clParam2;
        public DataGridViewImageTextColumn clFunctionTest;

        /// <summary>
        /// Holds the row's FunctionBasic; null for broadcast rows, which take the enum path in the
        /// Test click instead.
        /// </summary>
        public DataGridViewTextBoxColumn clFunctionObj;
        /// <summary>
        /// Holds the row's DeviceBasic; for GVP panels the zone chooser is opened with this object
        /// when no ProjectStruct is present.
        /// </summary>
        public DataGridViewTextBoxColumn clFunctionDeviceObjec;
        /// <summary>
        /// Holds the ProjectStruct, needed by the gateway sync and preferred by the zone chooser.
        /// </summary>
        public DataGridViewTextBoxColumn clProjectObj;
        /// <summary>
        /// Holds a CommonEnum.InvalidFunctionAndTargetAddDefine value for rows without a function
        /// object; only BroadcastScene and BroadcastChannel lead to a test.
        /// </summary>
        public DataGridViewTextBoxColumn clPanelControEnumTmp;

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void InitializeComponent()
        {
            this.clFunctionGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clFunctionIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionChannelRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionDeviceCatalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAddToGateway = new CommonUserControl.CustomRadioButtonColumn();
            this.clFunctionSubID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clWallAppCurtainDirection = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam2 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFunctionTest = new CommonUserControl.DataGridViewImageTextColumn();
            this.clFunctionObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionDeviceObjec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPanelControEnumTmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // clFunctionGuid
            // 
            this.clFunctionGuid.HeaderText = "GUID";
            this.clFunctionGuid.Name = "clFunctionGuid";
            this.clFunctionGuid.ReadOnly = true;
            this.clFunctionGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFunctionGuid.Visible = false;
            // 
            // clFunctionCheck
            // 
            this.clFunctionCheck.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clFunctionCheck.FillWeight = 4.2735f;
            this.clFunctionCheck.HeaderText = "";
            this.clFunctionCheck.MinimumWidth = 40;
            this.clFunctionCheck.Name = "clFunctionCheck";
            this.clFunctionCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFunctionCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFunctionCheck.Visible = false;
            // 
            // clFunctionIndex
            // 
            this.clFunctionIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clFunctionIndex.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionIndex.FillWeight = 5.698F;
            this.clFunctionIndex.HeaderText = "No.";
            this.clFunctionIndex.MinimumWidth = 48;
            this.clFunctionIndex.Name = "clFunctionIndex";
            this.clFunctionIndex.ReadOnly = true;
            this.clFunctionIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFunctionIndex.Width = 48;
            // 
            // clFunctionChannelRemark
            // 
            this.clFunctionChannelRemark.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.clFunctionChannelRemark.FillWeight = 19.9F;
            this.clFunctionChannelRemark.HeaderText = "Channel name";
            this.clFunctionChannelRemark.Name = "clFunctionChannelRemark";
            this.clFunctionChannelRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionZone
            // 
            this.clFunctionZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 22, 0);
            this.clFunctionZone.FillWeight = 13.105F;
            this.clFunctionZone.HeaderText = "Building";
            this.clFunctionZone.Name = "clFunctionZone";
            this.clFunctionZone.ReadOnly = true;
            this.clFunctionZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionDeviceName
            // 
            this.clFunctionDeviceName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionDeviceName.FillWeight = 14.245F;
            this.clFunctionDeviceName.HeaderText = "Device remark";
            this.clFunctionDeviceName.MaxInputLength = 20;
            this.clFunctionDeviceName.Name = "clFunctionDeviceName";
            this.clFunctionDeviceName.ReadOnly = true;
            this.clFunctionDeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionDeviceCatalog
            // 
            this.clFunctionDeviceCatalog.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionDeviceCatalog.FillWeight = 14.245F;
            this.clFunctionDeviceCatalog.HeaderText = "Device Type";
            this.clFunctionDeviceCatalog.Name = "clFunctionDeviceCatalog";
            this.clFunctionDeviceCatalog.ReadOnly = true;
            this.clFunctionDeviceCatalog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAddToGateway
            // 
            this.clAddToGateway.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.clAddToGateway.FillWeight = 14.245F;
            this.clAddToGateway.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clAddToGateway.HeaderText = "Add to gateway";
            this.clAddToGateway.Visible = false;
            this.clAddToGateway.Name = "clAddToGateway";
            this.clAddToGateway.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionType
            // 
            this.clFunctionType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.clFunctionType.FillWeight = 14.245F;
            this.clFunctionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clFunctionType.HeaderText = "Function";
            this.clFunctionType.Visible = false;
            this.clFunctionType.Name = "clFunctionDeviceBox";
            this.clFunctionType.ReadOnly = true;
            this.clFunctionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionSubID
            // 
            this.clFunctionSubID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionSubID.FillWeight = 11.396F;
            this.clFunctionSubID.HeaderText = "Subnet ID";
            this.clFunctionSubID.MaxInputLength = 3;
            this.clFunctionSubID.Name = "clFunctionSubID";
            this.clFunctionSubID.ReadOnly = true;
            this.clFunctionSubID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionDevID
            // 
            this.clFunctionDevID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionDevID.FillWeight = 11.396F;
            this.clFunctionDevID.HeaderText = "Device ID";
            this.clFunctionDevID.MaxInputLength = 3;
            this.clFunctionDevID.Name = "clFunctionDevID";
            this.clFunctionDevID.ReadOnly = true;
            this.clFunctionDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionLoop
            // 
            this.clFunctionLoop.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionLoop.FillWeight = 11.396F;
            this.clFunctionLoop.HeaderText = "CH No.";
            this.clFunctionLoop.Name = "clFunctionLoop";
            this.clFunctionLoop.ReadOnly = true;
            this.clFunctionLoop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            this.clFunctionLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clWallAppCurtainDirection
            // 
            this.clWallAppCurtainDirection.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clWallAppCurtainDirection.FillWeight = 11.396F;
            this.clWallAppCurtainDirection.HeaderText = "Icon";
            this.clWallAppCurtainDirection.Name = "clWallAppCurtainDirection";
            this.clWallAppCurtainDirection.Visible = false;
            this.clWallAppCurtainDirection.isDropDown = true;
            this.clWallAppCurtainDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam2
            // 
            this.clParam2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clParam2.FillWeight = 11.396F;
            this.clParam2.HeaderText = "Param 2";
            this.clParam2.Name = "clParam2";
            this.clParam2.Visible = false;
            this.clParam2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionTest
            // 
            this.clFunctionTest.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clFunctionTest.FillWeight = 12F;
            this.clFunctionTest.HeaderText = "Test";
            this.clFunctionTest.Name = "clFunctionTest";
            this.clFunctionTest.ReadOnly = true;
            this.clFunctionTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clFunctionObj
            // 
            this.clFunctionObj.HeaderText = "Objec";
            this.clFunctionObj.Name = "clFunctionObj";
            this.clFunctionObj.ReadOnly = true;
            this.clFunctionObj.Visible = false;
            // 
            // clFunctionDeviceObjec
            // 
            this.clFunctionDeviceObjec.HeaderText = "Device Obj";
            this.clFunctionDeviceObjec.Name = "clFunctionDeviceObjec";
            this.clFunctionDeviceObjec.ReadOnly = true;
            this.clFunctionDeviceObjec.Visible = false;
            // 
            // clProjectObj
            // 
            this.clProjectObj.HeaderText = "";
            this.clProjectObj.Name = "clProjectObj";
            this.clProjectObj.ReadOnly = true;
            this.clProjectObj.Visible = false;
            // 
            // clPanelControEnumTmp
            // 
            this.clPanelControEnumTmp.HeaderText = "";
            this.clPanelControEnumTmp.Name = "clPanelControEnumTmp";
            this.clPanelControEnumTmp.ReadOnly = true;
            this.clPanelControEnumTmp.Visible = false;

            // 
            // FunctionMainGrid
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFunctionGuid,
            this.clFunctionCheck,
            this.clFunctionIndex,
            this.clFunctionChannelRemark,
            this.clFunctionZone,
            this.clFunctionDeviceName,
            this.clFunctionDeviceCatalog,
            this.clAddToGateway,
            this.clFunctionType,
            this.clFunctionSubID,
            this.clFunctionDevID,
            this.clFunctionLoop,
            this.clWallAppCurtainDirection,
            this.clParam2,
            this.clFunctionTest,
            this.clFunctionObj,
            this.clFunctionDeviceObjec,
            this.clProjectObj,
            this.clPanelControEnumTmp});
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(24, 6);
            this.Name = "FunctionMainGrid";
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 20;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(862, 247);
            this.TabIndex = 50;
            this.Tag = "0:755:12:20:12:26:26";

            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FunctionMainGrid_CellMouseClick);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.FunctionMainGrid_CellPainting);
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.FunctionDataGridView_CellEndEdit);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FunctionMainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.FunctionMainGrid_RowsAdded);
            this.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_ColumnHeaderMouseClick);
        }

        private void FunctionDataGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells and the top-left corner report negative indices and carry no row
                // data.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string tmpText = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // Only the "Add to gateway" column triggers work here; every other column ends the
                // handler after the null check.
                if (e.ColumnIndex == clAddToGateway.Index)
                {
                    // All three hidden objects must be present with the right types, otherwise the
                    // tick is left as the user set it and nothing is synced.
                    if (this[clProjectObj.Index, e.RowIndex].Value != null && this[clProjectObj.Index, e.RowIndex].Value is ProjectStruct
                       && this[clFunctionObj.Index, e.RowIndex].Value != null && this[clFunctionObj.Index, e.RowIndex].Value is FunctionBasic
                        && this[clFunctionDeviceObjec.Index, e.RowIndex].Value != null && this[clFunctionDeviceObjec.Index, e.RowIndex].Value is DeviceBasic)
                    {
                        string vTmp1 = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        ProjectStruct tempProjectTmps = (ProjectStruct)this[clProjectObj.Index, e.RowIndex].Value;
                        // The master gateway is looked up from the project; with no gateway found
                        // the edit is accepted without any sync.
                        GateWayCommon tempGates = CommonFunction.GetProjectMasterGateway(tempProjectTmps, "");

                        if (tempGates != null)
                        {
                            FunctionBasic funtmp = (FunctionBasic)this[clFunctionObj.Index, e.RowIndex].Value;
                            DeviceBasic temp = (DeviceBasic)this[clFunctionDeviceObjec.Index, e.RowIndex].Value;
                            // Cell values are compared as text, so a ticked cell arrives as "True"
                            // and is lowered before comparison.
                            if (vTmp1.ToLower() == "true")
                            {
                                CommonFunction.SysGatewaySidAndFunctionName(tempProjectTmps, tempGates, temp, funtmp, true, true, true, false, null);
                            }
                            else
                            {
                                // Unticking passes the owning form to the sync call; a false
                                // return means the removal did not go through, so the cell is set
                                // back to ticked to keep it matching the gateway.
                                if (!CommonFunction.SysGatewaySidAndFunctionName(tempProjectTmps, tempGates, temp, funtmp, false, false, false, true, this.FindForm()))
                                {
                                    this[e.ColumnIndex, e.RowIndex].Value = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the debug output; the cell keeps whatever value it
                // had when the exception was thrown.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 单击勾选框后提交编辑，勾选在表格失去焦点（按下 ON/OFF）后仍保留
        /// </summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            // Only applies when the click left the check cell in edit mode; other columns keep the
            // normal EditOnEnter behaviour.
            if (e.ColumnIndex == clFunctionCheck.Index && IsCurrentCellInEditMode)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void MainGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The check image is drawn at offset (8, 6) inside the header cell in CellPainting;
            // this 14 by 14 hit box must match that spot, or clicks beside the image would toggle
            // it.
            if (e.ColumnIndex == clFunctionCheck.Index)
            {
                Rectangle r = new Rectangle(8, 6, 14, 14);
                if (r.Contains(e.X, e.Y))
                {
                    // Flipping the flag rewrites every row through the setter; Invalidate then
                    // redraws the header so the check image follows.
                    isSelectAll = !isSelectAll;
                    this.Invalidate();
                }
            }
        }

        private void FunctionMainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd row indices get a light grey back colour, giving stripes: row 0 white, row 1
            // grey, row 2 white.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            }
        }

        private void FunctionMainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skipped while rows are being filled so loading text is not treated as a user
                // rename.
                if (isAddDevice)
                    return;
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string tmpText = this[e.ColumnIndex, e.RowIndex].Value.ToString();

                // Only the channel name column writes back to the model; its text goes either to
                // the device or to the function.
                if (e.ColumnIndex == this.clFunctionChannelRemark.Index)
                {
                    // The cast assumes the hidden device column holds a DeviceBasic; anything else
                    // throws and is caught below.
                    DeviceBasic temp = (DeviceBasic)this[clFunctionDeviceObjec.Index, e.RowIndex].Value;
                    // For HVAC module device types, roller and Trietex curtain modules and Music
                    // devices the name is stored on the device Remark instead of on the function.
                    if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(temp.DeviceType)
                    || temp is RollerCurtainModule || temp is TrietexCurtainModule
                    || temp is Music)
                    {
                        temp.Remark = tmpText;
                    }
                    else
                    {
                        FunctionBasic funtmp = (FunctionBasic)this[clFunctionObj.Index, e.RowIndex].Value;
                        funtmp.Name = tmpText;
                        // Marks the function name as user-set after the rename.
                        funtmp.isSaveName = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void FunctionMainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The handler draws every cell itself and sets Handled at the end, so the background
            // has to be painted first.
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                // Every header cell gets a left padding of 6 each time it is painted.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(6, 0, 0, 0);
                if (e.ColumnIndex == clFunctionCheck.Index)
                {
                    // Drawing at X+8, Y+6 lines the image up with the hit rectangle used in
                    // MainGrid_ColumnHeaderMouseClick.
                    int mY = e.CellBounds.X + 8;
                    int nY = e.CellBounds.Y + 6;
                    if (isSelectAll)
                    {
                        // Each resource access is disposed right after drawing through the using
                        // block.
                        using (Image checkImage = CommonUserControl.Properties.Resources.Check)
                            e.Graphics.DrawImage(checkImage, mY, nY);
                    }
                    else
                    {
                        using (Image uncheckImage = CommonUserControl.Properties.Resources.Uncheck)
                            e.Graphics.DrawImage(uncheckImage, mY, nY);
                    }
                }
            }
            else
            {
                // The Building column gets a drawn rounded box with a drop arrow so it reads as a
                // drop-down; it is left plain when zone choosing is off.
                if (e.ColumnIndex == this.clFunctionZone.Index && isShowZoneChoose)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle pRec = e.CellBounds;
                    // Insets the box 4 px from the left and 3 px from the top and trims 13 px of
                    // width and 6 px of height; a 100 by 26 cell gives an 87 by 20 box at (X+4,
                    // Y+3).
                    pRec.Offset(4, 3); pRec.Width = pRec.Width - 12 - 1; pRec.Height = pRec.Height - 6;
                    // The path is built here, used for fill and outline, then disposed by hand
                    // below.
                    GraphicsPath pPath = ControlCommonFunction.GetRoundRectPath(pRec, 2f);
                    using (Brush pBrush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(pBrush, pPath);
                    }
                    using (Pen pPen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pPen, pPath);
                    }
                    pPath.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;

                    using (Image dropImage = CommonUserControl.Properties.Resources.Drop1)
                    {
                        // The arrow sits in the right-most 20 px of the box and is centred
                        // vertically using the image's own height.
                        RectangleF rect = new RectangleF(pRec.X + pRec.Width - 20, pRec.Y + (pRec.Height - dropImage.Height) / 2, 20, 20);
                        e.Graphics.DrawImage(dropImage, rect.X, rect.Y);
                    }
                }
            }
            // Content is painted last so the cell text lies over the custom box and the check
            // image.
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Tests broadcast rows, which have no function object, and only for devices added by
        /// online search. The test cell's Tag records on or off as a byte, with null counted as
        /// off; each click flips it and swaps the cell image between ON and OFF.
        /// </summary>
        private void TestFunction(DeviceBasic temp, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, int RowIndex, int LoopID, DataGridViewCell cell)
        {
            if (temp != null && temp.DeviceAddType == CommonEnum.DeviceAddType.OnlineSearch)
            {
                if (PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastChannel)//start broadcast
                {
                    // The channel broadcast buffer is four bytes; only the first two are set and
                    // the rest stay zero.
                    byte[] TmpUdp = new byte[4];
                    TmpUdp[0] = 0xff;
                    byte x = 0;
                    if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
                    {
                        // Off or never tested: send the "on" value and mark the cell as on for the
                        // next click.
                        x = 0x64;
                        cell.Tag = (byte)1;
                        cell.Value = Properties.Resources.ON;
                    }
                    else
                    {
                        x = 0x00;
                        cell.Tag = (byte)0;
                        cell.Value = Properties.Resources.OFF;
                    }

                    TmpUdp[1] = x;
                    // The same buffer is queued twice through HDLUDP with command code 0x31 to the
                    // device's subnet ID, device ID and IP.
                    for (int y = 1; y <= 2; y++)
                        HDLUDP.AddBufToSndList(ref TmpUdp, 0x31, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
                }
                else if (PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene)
                {
                    byte vLightNum = 0x00;
                    byte vstatus = 0xff;
                    // Same on/off toggle as the channel branch, but here the on state sends the
                    // row's channel number and the off state sends zero.
                    if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
                    {
                        vLightNum = (byte)LoopID;
                        cell.Tag = (byte)1;
                        cell.Value = Properties.Resources.ON;
                    }
                    else
                    {
                        vLightNum = 0x00;
                        cell.Tag = (byte)0;
                        cell.Value = Properties.Resources.OFF;
                    }

                    byte[] TmpUdp = new byte[2] { vstatus, vLightNum };
                    // The two-byte scene buffer is queued twice with command code 2.
                    for (int i = 1; i <= 2; i++)
                        HDLUDP.AddBufToSndList(ref TmpUdp, 2, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
                }
            }
        }

        /// <summary>
        /// Tests a function row by choosing a TestChannel or TestButton call from the device type
        /// and the function type. Only devices added by online search and rows holding both objects
        /// are tested; any other pair that matches none of the checks does nothing.
        /// </summary>
        private void TestFunction(DeviceBasic temp, FunctionBasic tmp, int RowIndex, DataGridViewCell cell)
        {
            if (temp != null && tmp != null && temp.DeviceAddType == CommonEnum.DeviceAddType.OnlineSearch)
            {
                //照明模块
                if (temp is LightDeviceBasic)
                {
                    if (tmp is LightBasic)
                    {
                        // In scenario mode light tests use values typed in the Icon column and,
                        // for DALI, the Param 2 column; outside it they are a plain toggle.
                        if (isScenarioMode)
                        {
                            int vColorTemp = 2000;
                            byte vDimmingVal = 100;
                            if ((tmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI)
                            {
                                // For DALI, a Tag of 1 (currently on) sends colour temperature 0;
                                // otherwise the Icon cell text is passed to IsNumStringMode with
                                // bounds 0 to 0xFFFF.
                                if (cell.Tag != null && Convert.ToByte(cell.Tag) == 1)
                                    vColorTemp = 0;
                                else
                                    vColorTemp = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(this[clWallAppCurtainDirection.Index, RowIndex].Value.ToString(), 0x00, 0xFFFF, null));
                                (tmp as LightBasic).TestColorTemp(temp, vColorTemp);
                            }

                            // Dimming and DALI lights send a level; any other light type is tested
                            // as a plain toggle.
                            if ((tmp as LightBasic).Type == CommonEnum.FunctionList.LightDimming || (tmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI)
                            {
                                // The Icon cell text is passed to IsNumStringMode with bounds 0 to
                                // 0xFF; for DALI this level is replaced by the Param 2 value,
                                // since the Icon cell already gave the colour temperature.
                                vDimmingVal = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this[clWallAppCurtainDirection.Index, RowIndex].Value.ToString(), 0x00, 0xFF, null));
                                if ((tmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI)
                                {
                                    vDimmingVal = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this[clParam2.Index, RowIndex].Value.ToString(), 0x00, 0xFF, null));
                                }
                                (tmp as LightBasic).TestChannel(temp, cell, true, vDimmingVal);
                            }
                            else
                            {
                                (tmp as LightBasic).TestChannel(temp, cell, false, 0);
                            }
                        }
                        else
                        {
                            (tmp as LightBasic).TestChannel(temp, cell, false, 0);
                        }

                    }
                    else if (tmp is LightSceneClass)
                    {
                        (tmp as LightSceneClass).TestChannel(temp, cell);
                    }
                    else if (tmp is LightSequenceClass)
                    {
                        (tmp as LightSequenceClass).TestChannel(temp, cell);
                    }

                    // Runs after the light checks for the same device, so a panel that is also a
                    // LightDeviceBasic can still reach the panel-function tests.
                    if (temp is PanelBasic)
                    {
                        if (tmp is PanelAC)
                        {
                            (tmp as PanelAC).TestChannel(temp, cell);
                        }
                        else if (tmp is PanelFH)
                        {
                            (tmp as PanelFH).TestChannel(temp, cell);
                        }
                        else if (tmp is MusicPanel)
                        {
                            (tmp as MusicPanel).TestChannel(temp, cell);
                        }
                        else if (tmp is ButtonBasic)
                        {
                            (tmp as ButtonBasic).TestButton(temp, cell);
                        }
                    }
                    else if (temp is DryContactCurtain)
                    {
                        // Dry contact curtain devices test only their CurtainChannel functions
                        // here.
                        if (tmp is CurtainChannel)
                        {
                            (tmp as CurtainChannel).TestChannel(temp, cell);
                        }
                    }

                    // Checked for every LightDeviceBasic whatever matched above, so a light device
                    // with a CurtainChannelBasic function can run this after an earlier test in
                    // the same call.
                    if (tmp is CurtainChannelBasic)
                    {
                        (tmp as CurtainChannelBasic).TestChannel(temp, cell);
                    }

                }
                else if (temp is CurtainModule)
                {
                    // The branches below are an else-if chain, so the first device type that
                    // matches decides; a CurtainChannelBasic function on a device type not listed
                    // above it is tested before the HVAC, FH and later checks are reached.
                    if (tmp is CurtainChannel)
                        (tmp as CurtainChannel).TestChannel(temp, cell);
                    else if (tmp is UniversalFunction)
                        (tmp as UniversalFunction).TestChannel(temp, cell);
                }
                else if (temp is RollerCurtainModule)
                {
                    // Roller and Trietex curtain modules each accept only their own function
                    // class.
                    if (tmp is RollerCurtain)
                        (tmp as RollerCurtain).TestChannel(temp, cell);
                }
                else if (temp is TrietexCurtainModule)
                {
                    if (tmp is TrietexCurtain)
                        (tmp as TrietexCurtain).TestChannel(temp, cell);
                }
                else if (tmp is CurtainChannelBasic)
                {
                    (tmp as CurtainChannelBasic).TestChannel(temp, cell);
                }
                else if (temp is HVAC)
                {
                    if (tmp is HVACFunction)
                        (tmp as HVACFunction).TestChannel(temp, cell);
                }
                else if (temp is FHModule)
                {
                    if (tmp is FHModuleChannel)
                        (tmp as FHModuleChannel).TestChannel(temp, cell);
                }
                else if (temp is Music)
                {
                    if (tmp is MusicModule)
                        (tmp as MusicModule).TestChannel(temp, cell);
                    else if (tmp is UniversalFunction)
                        (tmp as UniversalFunction).TestChannel(temp, cell);
                }
                else if (temp is IRSenderBasic)
                {
                    // IR senders can test either IR codes or the UV logic entries from
                    // SensorBasic.
                    if (tmp is IRCode) (tmp as IRCode).TestChannel(temp, cell);
                    else if (tmp is SensorBasic.SensorLogic.LogicUVInfo) (tmp as SensorBasic.SensorLogic.LogicUVInfo).TestChannel(temp, cell);
                }
                else if (temp is RS232)
                {
                    if (tmp is BusToRS232) (tmp as BusToRS232).TestChannel(temp, cell);
                }
                else if (temp is Logic)
                {
                    if (tmp is UniversalFunction) (tmp as UniversalFunction).TestChannel(temp, cell);
                }
                else if (temp is GateWayCommon)
                {
                    // Gateway devices can test light functions only, always as a plain toggle.
                    if (tmp is LightBasic)
                    {
                        (tmp as LightBasic).TestChannel(temp, cell, false, 0);
                    }
                }
                else if (temp != null && tmp != null && temp != null && tmp is UniversalFunction)
                {
                    (tmp as UniversalFunction).TestChannel(temp, cell);
                }
            }
        }

        /// <summary>
        /// Selected function rows dragged onto the floor panel carry this grid; the panel puts the selected
        /// functions into the room they are dropped on
        /// </summary>
        protected override object GetDragData(int rowIndex)
        {
            // Returning null when nothing is selected leaves nothing to drop.
            return SelectedRows.Count > 0 ? this : null;
        }

        private void FunctionMainGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks are split by column: the Building cell opens the zone chooser and the
                // Test cell runs tests; other columns do nothing here.
                if (e.RowIndex >= 0 && e.ColumnIndex == clFunctionZone.Index)
                {
                    if (isShowZoneChoose)
                    {
                        // The clicked row is selected first, because FunctionZone_SureEvent
                        // applies the chosen room to every selected row as well as the clicked
                        // one.
                        if (!Rows[e.RowIndex].Selected)
                        {
                            Rows[e.RowIndex].Selected = true;
                        }
                        // A ProjectStruct is preferred; GVP panel rows without one open the
                        // chooser with the panel object instead.
                        if (this[clProjectObj.Index, e.RowIndex].Value != null && this[clProjectObj.Index, e.RowIndex].Value is ProjectStruct)
                        {
                            ProjectStruct tempPro = (ProjectStruct)this[clProjectObj.Index, e.RowIndex].Value;
                            ShowFunctionZoneForm(tempPro, e.ColumnIndex, e.RowIndex);
                        }
                        else if (this[clFunctionDeviceObjec.Index, e.RowIndex].Value != null && this[clFunctionDeviceObjec.Index, e.RowIndex].Value is GVP)
                        {
                            GVP gvpPanelTemp = (GVP)this[clFunctionDeviceObjec.Index, e.RowIndex].Value;
                            ShowFunctionZoneForm(gvpPanelTemp, e.ColumnIndex, e.RowIndex);
                        }
                    }
                }
                else if (e.RowIndex >= 0 && e.ColumnIndex == clFunctionTest.Index)
                {
                    if (Rows[e.RowIndex].Cells[clFunctionDeviceObjec.Index].Value != null
                        && Rows[e.RowIndex].Cells[clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DeviceBasic temp = (DeviceBasic)Rows[e.RowIndex].Cells[clFunctionDeviceObjec.Index].Value;
                        if (Rows[e.RowIndex].Cells[clFunctionObj.Index].Value != null
                        && Rows[e.RowIndex].Cells[clFunctionObj.Index].Value is FunctionBasic)
                        {
                            FunctionBasic tmp = (FunctionBasic)Rows[e.RowIndex].Cells[clFunctionObj.Index].Value;
                            if (e.ColumnIndex == clFunctionTest.Index)
                            {
                                // With several rows selected, clicking Test on one of them tests
                                // them all.
                                if (this.SelectedRows.Count > 1)//多选列表
                                {
                                    for (int index = 0; index < this.SelectedRows.Count; index++)
                                    {
                                        FunctionBasic funTmp = (FunctionBasic)this.SelectedRows[index].Cells[clFunctionObj.Index].Value;
                                        DeviceBasic devTmp = this.SelectedRows[index].Cells[clFunctionDeviceObjec.Index].Value as DeviceBasic;
                                        // The clicked row is skipped here and tested once after
                                        // the loop.
                                        if (!funTmp.Equals(tmp))
                                        {
                                            // Each other selected row first copies the clicked
                                            // row's current Tag, so every row flips to the same
                                            // state: if the clicked cell was on, all selected rows
                                            // turn off together.
                                            if (this[clFunctionTest.Index, e.RowIndex].Tag == null)
                                            {
                                                SelectedRows[index].Cells[clFunctionTest.Index].Tag = null;
                                            }
                                            else
                                            {
                                                SelectedRows[index].Cells[clFunctionTest.Index].Tag = this[clFunctionTest.Index, e.RowIndex].Tag;
                                            }
                                            TestFunction(devTmp, funTmp, SelectedRows[index].Index, SelectedRows[index].Cells[clFunctionTest.Index]);
                                        }
                                    }
                                }
                                TestFunction(temp, tmp, e.RowIndex, this[clFunctionTest.Index, e.RowIndex]);
                            }
                        }
                        else
                        {
                            // Rows without a function object are broadcast rows; their Test text
                            // must not be "N/A", and they need both a channel number and an enum
                            // value before a packet is sent.
                            if (Rows[e.RowIndex].Cells[clFunctionTest.Index].Value.ToString() != "N/A"
                                && Rows[e.RowIndex].Cells[clPanelControEnumTmp.Index].Value != null
                                && Rows[e.RowIndex].Cells[clFunctionLoop.Index].Value != null
                                && Rows[e.RowIndex].Cells[clPanelControEnumTmp.Index].Value is Enum)
                            {
                                // The CH No. cell text must be a whole number; anything else
                                // throws and is caught below, so nothing is sent.
                                int vLightID = Convert.ToInt32(Rows[e.RowIndex].Cells[clFunctionLoop.Index].Value.ToString());
                                CommonEnum.InvalidFunctionAndTargetAddDefine vControPoint = (CommonEnum.InvalidFunctionAndTargetAddDefine)Rows[e.RowIndex].Cells[clPanelControEnumTmp.Index].Value;
                                if (vControPoint == CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene)
                                {
                                    TestFunction(temp, vControPoint, e.RowIndex, vLightID, this[clFunctionTest.Index, e.RowIndex]);
                                }
                                else if (vControPoint == CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastChannel)
                                {
                                    TestFunction(temp, vControPoint, e.RowIndex, vLightID, this[clFunctionTest.Index, e.RowIndex]);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void ShowFunctionZoneForm(object ProjectStructTmp, int columnindex, int rowindex)
        {
            // The passed object may be a ProjectStruct or a GVP; FrmNewChooseZone receives it
            // unchanged.
            if (ProjectStructTmp != null)
            {
                FunctionBasic funtmp = (FunctionBasic)this[clFunctionObj.Index, rowindex].Value;
                if (funtmp != null)
                {
                    // The function's current room is passed so the chooser opens on it.
                    Guid vBoxGuid = funtmp.RoomGuid;
                    FrmNewChooseZone RoomChoosetmp = new FrmNewChooseZone(ProjectStructTmp, vBoxGuid, rowindex, 1, false);
                    RoomChoosetmp.Owner = this.FindForm();
                    // The chooser answers through SureEvent with the row index and chosen room;
                    // closing it reactivates the owning form.
                    RoomChoosetmp.SureEvent += new FrmNewChooseZone.SureDelegate(FunctionZone_SureEvent);
                    RoomChoosetmp.FormClosed += new FormClosedEventHandler(FrmZone_FormClosed);
                    // The cell's top-left corner is turned into screen coordinates through the
                    // parent, and the grid's own Left and Top are added.
                    Point tmp1 = this.Parent.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                    // The popup opens one row height below that point, just under the clicked
                    // cell.
                    RoomChoosetmp.Location = new Point(tmp1.X + this.Left, tmp1.Y + this.RowTemplate.Height + this.Top);
                    // If the popup would run past the bottom of the primary screen's working area,
                    // it is moved up by its own height plus the cell height so it opens above the
                    // cell.
                    if (RoomChoosetmp.Top + RoomChoosetmp.Height > Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        RoomChoosetmp.Top = RoomChoosetmp.Top - RoomChoosetmp.Height - this[columnindex, rowindex].Size.Height;
                    }
                    // Shown modeless, so the grid's handlers keep running while the chooser is
                    // open.
                    RoomChoosetmp.Show();
                }
            }
        }

        private void FrmZone_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender is Form)
            {
                if ((sender as Form).Owner != null)
                {
                    // Brings the owning form back to the front after the popup closes.
                    CommonFunction.ActiveForm((sender as Form).Owner);
                }
            }
        }

        private void Function_Deactivate(object sender, EventArgs e)
        {
            if (sender is Form)
            {
                (sender as Form).Close();
            }
        }


        #endregion

        #region frmZone相关
        //frmZone回调函数
        private void FunctionZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            // The room is set on the row the chooser was opened from and on every other selected
            // row that holds a FunctionBasic.
            for (int i = 0; i < RowCount; i++)
            {
                if ((i == RowIndex || Rows[i].Selected)
                     && this[clFunctionObj.Index, i].Value != null && this[clFunctionObj.Index, i].Value is FunctionBasic)
                {
                    // isLoading is held true only around writing the new room name into the
                    // Building cell and set back to false right after.
                    isLoading = true;
                    FunctionBasic tmp = (FunctionBasic)this[clFunctionObj.Index, i].Value;
                    tmp.RoomGuid = roomGuid;
                    // The cell shows the function's strRegion as read after RoomGuid is set.
                    this[clFunctionZone.Index, i].Value = tmp.strRegion;
                    isLoading = false;
                }
            }
        }


        #endregion
    }
}
