/*
 * The device list that the upgrade page, the panel image editor and the third-party MAC notice
 * embed: a grid (MainGrid) whose columns are the row that PublicFunction.AddDeviceToGird adds, in
 * that order (check, number, remark, channel remark, model, hardware, description, category, node
 * name, subnet ID, device ID, MAC, firmware, last and current upgrade firmware, date, Guid, file
 * path, upgrade status, function Guid, the device, the project, and the upgrade and activate
 * links). The hosts find cells through the public columns and show the ones they need; the
 * constructor shows the columns of the list it is made for.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// The parameterless constructor shows number, remark, model, description, subnet ID and device
    /// ID; the other two constructors run it first and then only turn extra columns on.
    /// </summary>
    [ToolboxItem(false)]
    public class UserDeviceList : UserControl
    {
        /// <summary>
        /// 列表用途
        /// </summary>
        public enum TabelShowType
        {
            Normal = 0,
            /// <summary>
            /// Only this value changes the layout in the TabelShowType constructor; Normal keeps
            /// the default columns.
            /// </summary>
            ThirdPardDeviceMACCheck = 1,
        }

        /// <summary>
        /// Hosts fill rows and read cells through the public column objects' Index, so a cell's
        /// position follows the AddRange order in InitializeComponent.
        /// </summary>
        public DataGridView MainGrid;
        public DataGridViewCheckBoxColumn clCheck;
        public DataGridViewTextBoxColumn clID;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clChannelRemark;
        public DataGridViewTextBoxColumn clModel;
        public DataGridViewTextBoxColumn clHardware;
        public DataGridViewTextBoxColumn clDescription;
        public DataGridViewTextBoxColumn clDeviceType;
        public DataGridViewTextBoxColumn clDeviceBox;
        public DataGridViewTextBoxColumn clSubID;
        public DataGridViewTextBoxColumn clDevID;
        public DataGridViewTextBoxColumn clMAC;
        public DataGridViewTextBoxColumn clVersion;
        public DataGridViewTextBoxColumn clLastVersion;
        public DataGridViewTextBoxColumn clCurrentVersion;
        public DataGridViewTextBoxColumn clDate;
        public DataGridViewTextBoxColumn clGuid;
        public DataGridViewTextBoxColumn clFilePath;
        public DataGridViewTextBoxColumn clUpgradeStatus;
        public DataGridViewTextBoxColumn clFunctionGuid;
        public DataGridViewTextBoxColumn clDeviceOject;
        public DataGridViewTextBoxColumn clProjectObj;
        public DataGridViewTextBoxColumn clUpgrade;
        public DataGridViewTextBoxColumn clActiveDevice;

        /// <summary>
        /// Starts false without running the setter; the row template already has white selection
        /// colours, so rows added from it show no highlight.
        /// </summary>
        private bool _isShowRowSelectionColor = false;
        /// <summary>
        /// 是否显示选中行颜色：否时选中行与其他行同色
        /// </summary>
        public bool isShowRowSelectionColor
        {
            get { return _isShowRowSelectionColor; }
            set
            {
                _isShowRowSelectionColor = value;
                // Edits the row template's own style object, so rows added afterwards get the new
                // selection colours. With false, they copy the template's normal colours, white on
                // dark grey.
                DataGridViewCellStyle style = MainGrid.RowTemplate.DefaultCellStyle;
                style.SelectionBackColor = value ? Color.FromArgb(223, 235, 255) : style.BackColor;
                style.SelectionForeColor = value ? Color.FromArgb(34, 34, 34) : style.ForeColor;
                // 只换选中色：整体换成行模板样式会丢掉字体（Mono 下单元格因字体为空画不出）
                MainGrid.DefaultCellStyle.SelectionBackColor = style.SelectionBackColor;
                MainGrid.DefaultCellStyle.SelectionForeColor = style.SelectionForeColor;
                // Repaints so the new colours show at once.
                MainGrid.Invalidate();
            }
        }

        public UserDeviceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 升级列表：显示版本、硬件、升级状态以及升级和激活列
        /// </summary>
        public UserDeviceList(bool isUpgradeList)
            : this()
        {
            // Passing false gives the same layout as the parameterless constructor.
            if (isUpgradeList)
            {
                // Only visibility changes; the headers stay Hardware, Firmware, Status, Upgrade
                // and Activate.
                foreach (DataGridViewColumn column in new DataGridViewColumn[] { clHardware, clVersion, clUpgradeStatus, clUpgrade, clActiveDevice })
                    column.Visible = true;
            }
        }

        /// <summary>
        /// 第三方设备 MAC 检查：升级状态列显示厂商，日期列显示加入工程的日期
        /// </summary>
        public UserDeviceList(TabelShowType showType)
            : this()
        {
            // This layout reuses the status column for the supplier, so a host must write supplier
            // text into clUpgradeStatus cells.
            if (showType == TabelShowType.ThirdPardDeviceMACCheck)
            {
                clMAC.Visible = true;
                clDate.Visible = true;
                clDate.HeaderText = "Date";
                clUpgradeStatus.Visible = true;
                clUpgradeStatus.HeaderText = "Supplier";
            }
        }

        /// <summary>
        /// Every text column is read-only and not sortable, so only code changes cells and rows
        /// keep the order they were added in; text is indented 4 pixels.
        /// </summary>
        private static DataGridViewTextBoxColumn NewColumn(string name, string header, bool visible)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.HeaderText = header;
            column.ReadOnly = true;
            column.Visible = visible;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            return column;
        }

        /// <summary>
        /// A row given as an object array fills cells in the AddRange order below, so adding,
        /// removing or moving a column shifts every later value. clCheck and clID have fill weights
        /// of 4 and 5 against the default of 100, so in Fill mode they get only a small share of
        /// the width.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainGrid = new BaseDataGirdViewControl { isUnMultiSys = true };   // rows are filled before they are added (Mono), so SelectionChanged reads the new row
            this.clCheck = new DataGridViewCheckBoxColumn();
            this.clCheck.Name = "clCheck";
            this.clCheck.HeaderText = "";
            this.clCheck.Visible = false;
            this.clCheck.FillWeight = 4F;
            this.clID = NewColumn("clID", "NO.", true);
            this.clID.FillWeight = 5F;
            this.clName = NewColumn("clName", "Remark", true);
            this.clChannelRemark = NewColumn("clChannelRemark", "Channel", false);
            this.clModel = NewColumn("clModel", "Model", true);
            this.clHardware = NewColumn("clHardware", "Hardware", false);
            this.clDescription = NewColumn("clDescription", "Description", true);
            this.clDeviceType = NewColumn("clDeviceType", "Category", false);
            this.clDeviceBox = NewColumn("clDeviceBox", "Node", false);
            this.clSubID = NewColumn("clSubID", "Subnet ID", true);
            this.clDevID = NewColumn("clDevID", "Device ID", true);
            this.clMAC = NewColumn("clMAC", "MAC", false);
            this.clVersion = NewColumn("clVersion", "Firmware", false);
            this.clLastVersion = NewColumn("clLastVersion", "Last Firmware", false);
            this.clCurrentVersion = NewColumn("clCurrentVersion", "Upgrade Firmware", false);
            this.clDate = NewColumn("clDate", "Date", false);
            this.clGuid = NewColumn("clGuid", "Guid", false);
            this.clFilePath = NewColumn("clFilePath", "File", false);
            this.clUpgradeStatus = NewColumn("clUpgradeStatus", "Status", false);
            this.clFunctionGuid = NewColumn("clFunctionGuid", "Function", false);
            this.clDeviceOject = NewColumn("clDeviceOject", "Device Object", false);
            this.clProjectObj = NewColumn("clProjectObj", "Project Object", false);
            this.clUpgrade = NewColumn("clUpgrade", "Upgrade", false);
            this.clActiveDevice = NewColumn("clActiveDevice", "Activate", false);
            this.clUpgrade.DefaultCellStyle.ForeColor = ControlCommonCscont.SelectedColorBlue;
            this.clActiveDevice.DefaultCellStyle.ForeColor = ControlCommonCscont.SelectedColorBlue;
            ((ISupportInitialize)(this.MainGrid)).BeginInit();
            this.SuspendLayout();
            this.MainGrid.AllowUserToAddRows = false;
            this.MainGrid.AllowUserToDeleteRows = false;
            this.MainGrid.AllowUserToResizeRows = false;
            this.MainGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainGrid.BackgroundColor = Color.White;
            this.MainGrid.BorderStyle = BorderStyle.None;
            this.MainGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.MainGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.MainGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.MainGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.MainGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.MainGrid.ColumnHeadersHeight = 26;
            this.MainGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainGrid.EnableHeadersVisualStyles = false;
            this.MainGrid.RowHeadersVisible = false;
            this.MainGrid.RowTemplate.Height = 26;
            this.MainGrid.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.MainGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.MainGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.MainGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.MainGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainGrid.Location = new Point(0, 0);
            this.MainGrid.Size = new Size(600, 300);
            this.MainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.clCheck, this.clID, this.clName, this.clChannelRemark, this.clModel, this.clHardware,
                this.clDescription, this.clDeviceType, this.clDeviceBox, this.clSubID, this.clDevID, this.clMAC,
                this.clVersion, this.clLastVersion, this.clCurrentVersion, this.clDate, this.clGuid, this.clFilePath,
                this.clUpgradeStatus, this.clFunctionGuid, this.clDeviceOject, this.clProjectObj, this.clUpgrade,
                this.clActiveDevice});
            this.Controls.Add(this.MainGrid);
            this.BackColor = Color.White;
            this.Name = "UserDeviceList";
            this.Size = new Size(600, 300);
            ((ISupportInitialize)(this.MainGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
