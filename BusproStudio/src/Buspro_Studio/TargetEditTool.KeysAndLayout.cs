/*
 * The global scenario edit tool: construction, layout and the key list. The upper panel lists
 * every key of the house's panels and dry contacts (device, key number, name and mode); selecting
 * a key shows its targets in the target grid and, through LoadSigleControlLightScene, the light
 * channels those targets drive in the channel grid below, where their levels can be read, tried
 * out and saved to every device involved.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class TargetEditTool : CustomUserControl
    {
        public event EventHandler CloseEvent;

        public ProjectStruct ProjectStructTmp { get; set; }
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 当前选中按键所在的设备
        /// </summary>
        private DeviceBasic CurrentSelectedDeviceBasic;

        private List<TargetNeedReadInfo> NeedReadDeviceList = new List<TargetNeedReadInfo>();
        private List<ChannelAndTargetBind> ReadLevelList = new List<ChannelAndTargetBind>();
        private List<DeviceBasic> SaveDeviceList = new List<DeviceBasic>();
        private List<bool> SaveResultList = new List<bool>();

        private int SubnetIDAndDeviceIDOrderTag = 1;
        private int ChannelIDOrderTag = 1;
        private int ChannelRemarkOrderTag = 1;
        private bool isSysTarget = false;
        /// <summary>
        /// Set while the key list or the type combo is being refilled, so that
        /// dgvFunction_SelectionChanged returns at once for the selection changes raised by
        /// clearing and adding rows.
        /// </summary>
        private bool isLoadTarget = false;

        /// <summary>
        /// The constructor only stores the three references and builds the controls; nothing is
        /// listed until ShowInfo runs.
        /// </summary>
        public TargetEditTool(UserMainControl UserMainControlTmp, CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp)
        {
            this.UserMainControlTmp = UserMainControlTmp;
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.ProjectStructTmp = ProjectStructTmp;
            InitializeComponent();
        }

        /// <summary>
        /// 显示项目中全部面板和干接点的按键
        /// </summary>
        public void ShowInfo(bool isNewTool)
        {
            isLoadTarget = true;
            dgvFunction.Rows.Clear();
            dgvChannel.Rows.Clear();
            TargetDataGridViewTmp.Rows.Clear();
            // With no key assigned, a ShowTargets(int, int) call on the target grid shows nothing
            // until a key is selected.
            TargetDataGridViewTmp.ButtonBasicTmp = null;
            CurrentSelectedDeviceBasic = null;
            if (ProjectStructTmp != null)
            {
                // Only panels and dry contacts are listed, ordered by subnet and then device ID,
                // so devices 1-12, 2-3 and 1-5 appear as 1-5, 1-12, 2-3, each followed by its keys
                // in LoopID order.
                foreach (DeviceBasic device in ProjectStructTmp.myDeviceList.Where(p => p is PanelBasic || p is DryContact).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID))
                {
                    foreach (ButtonBasic key in device.GetAllFunctions().OfType<ButtonBasic>().OrderBy(p => p.LoopID))
                    {
                        // The mode text stays "N/A" for a dry-contact key whose Mode has no entry
                        // in myDryContactMode.
                        string strMode = "N/A";
                        if (device is PanelBasic)
                            strMode = ButtonMode.ConvertorKeyModeToPublicModeGroup(key.Mode);
                        else if (CsConst.myDryContactMode.Where(p => p.ID == key.Mode).Count() > 0)
                            strMode = CsConst.myDryContactMode.Where(p => p.ID == key.Mode).FirstOrDefault().ModeName;
                        // The number is RowCount before the add plus one, so rows read 1, 2, 3.
                        // The last cell holds the key object itself in the hidden clChooseKey
                        // column, which the selection and edit handlers read back.
                        dgvFunction.Rows.Add(new object[] { dgvFunction.RowCount + 1, device.SubnetID + "-" + device.DeviceID + " " + device.Remark, key.LoopID, key.Name, strMode, key });
                    }
                }
            }
            // Selection events were ignored during the load, so the handler is called once by hand
            // to show the targets of the current row; with no rows the lower grids stay empty.
            isLoadTarget = false;
            if (dgvFunction.RowCount > 0)
                dgvFunction_SelectionChanged(dgvFunction, EventArgs.Empty);
        }

        /// <summary>
        /// 选中按键：记下其设备，按按键模式准备目标类型，显示其目标和目标控制的回路
        /// </summary>
        private void dgvFunction_SelectionChanged(object sender, EventArgs e)
        {
            if (isLoadTarget || dgvFunction.CurrentRow == null)
                return;
            ButtonBasic key = dgvFunction[clChooseKey.Index, dgvFunction.CurrentRow.Index].Value as ButtonBasic;
            if (key == null || ProjectStructTmp == null)
                return;
            // A key whose DeviceGuid matches no project device stops the handler here, and the
            // target grid keeps what it showed before.
            CurrentSelectedDeviceBasic = ProjectStructTmp.myDeviceList.Where(p => p.DeviceGuid == key.DeviceGuid).FirstOrDefault();
            if (CurrentSelectedDeviceBasic == null)
                return;

            // The flag is raised again while cbType is cleared and refilled, because setting
            // SelectedIndex raises SelectedIndexChanged.
            isLoadTarget = true;
            cbType.Items.Clear();
            // The extra type choice is shown only for dry-contact keys in a multi-status mode; for
            // panel keys it stays hidden and empty.
            cbType.Visible = CurrentSelectedDeviceBasic is DryContact && DryContact.MultiStatusModeList.Contains(key.Mode);
            if (cbType.Visible)
            {
                // Each handled mode gets exactly two entries, so SelectedIndex is 0 or 1. A
                // multi-status mode other than 0, 9, 10, 11 or 12 leaves the list empty and the
                // index at -1.
                if (key.Mode == 0 || key.Mode == 9)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                }
                else if (key.Mode == 10)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[470].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[471].CurrentDisplay);
                }
                else if (key.Mode == 11)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[353].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[355].CurrentDisplay);
                }
                else if (key.Mode == 12)
                {
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[472].CurrentDisplay);
                    cbType.Items.Add(ControlCommonCscont.myLanguageList[351].CurrentDisplay);
                }
                if (cbType.Items.Count > 0)
                    cbType.SelectedIndex = 0;
            }
            // Both values are set before ShowTargets, which reads its targets from ButtonBasicTmp.
            // The menu visibility that the grid's constructor chose from its device type is not
            // recomputed by this assignment.
            TargetDataGridViewTmp.iCurrentDeviceType = CurrentSelectedDeviceBasic.DeviceType;
            TargetDataGridViewTmp.ButtonBasicTmp = key;
            isLoadTarget = false;

            // Panel keys always use bytType 0. Dry-contact keys pass the chosen cbType index, or
            // -1 when the combo is hidden, to GetDryContactTargetType.
            if (CurrentSelectedDeviceBasic is PanelBasic)
                TargetDataGridViewTmp.ShowTargets(CurrentSelectedDeviceBasic.DeviceType, 0);
            else
                TargetDataGridViewTmp.ShowTargets(CurrentSelectedDeviceBasic.DeviceType, UserDryContactControl.GetDryContactTargetType(CurrentSelectedDeviceBasic, key, cbType.Visible ? cbType.SelectedIndex : -1));
            LoadSigleControlLightScene();
        }

        private void dgvFunction_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only Mode cells get their choices rebuilt, and this happens on each edit so that the
            // list matches the kind of device in that row.
            if (e.RowIndex < 0 || e.ColumnIndex != clMode.Index)
                return;
            ButtonBasic key = dgvFunction[clChooseKey.Index, e.RowIndex].Value as ButtonBasic;
            DeviceBasic device = key == null || ProjectStructTmp == null ? null : ProjectStructTmp.myDeviceList.Where(p => p.DeviceGuid == key.DeviceGuid).FirstOrDefault();
            CustomComboBoxDatagridvieCell cell = dgvFunction[clMode.Index, e.RowIndex] as CustomComboBoxDatagridvieCell;
            // If the device or the combo cell is not found, the cell keeps its previous items.
            if (device == null || cell == null)
                return;
            cell.Items.Clear();
            if (device is PanelBasic)
                cell.Items.AddRange(ButtonMode.DisplayKeyModesAccordinglyDeviceType(device.DeviceType));
            else
                cell.Items.AddRange(CsConst.myDryContactMode.Select(p => p.ModeName).ToArray());
        }

        /// <summary>
        /// Leaves a 12-pixel right and bottom margin: with a width of 944 and Left 12 the panel
        /// gets 944 - 12 - 12 = 920, and with a height of 622 and Top 350 it gets 260.
        /// </summary>
        private void SetPnlChannel2Size()
        {
            pnlChannel2.Width = this.Width - pnlChannel2.Left - 12;
            pnlChannel2.Height = this.Height - pnlChannel2.Top - 12;
        }

        /// <summary>
        /// Uses the same 12-pixel margins inside the panel: 920 - 12 - 12 = 896 wide and 260 - 44 -
        /// 12 = 204 high.
        /// </summary>
        private void SetdgvChannelSize()
        {
            dgvChannel.Width = pnlChannel2.Width - dgvChannel.Left - 12;
            dgvChannel.Height = pnlChannel2.Height - dgvChannel.Top - 12;
        }

        /// <summary>
        /// The controls are placed right to left, each from the Left just computed. With a panel
        /// width of 920, btnUpload goes to 808, btnReadLevel to 700 and num1 to 632, so the order
        /// of these lines matters.
        /// </summary>
        private void SetbtnReadLevelLeft()
        {
            btnUpload.Left = pnlChannel2.Width - btnUpload.Width - 12;
            btnReadLevel.Left = btnUpload.Left - btnReadLevel.Width - 8;
            num1.Left = btnReadLevel.Left - num1.Width - 8;
        }

        private void TargetEditTool_SizeChanged(object sender, EventArgs e)
        {
            // At a width of 944 this gives pnlConfig1 a width of 920 and places btnClose at 860.
            pnlConfig1.Width = this.Width - pnlConfig1.Left - 12;
            btnClose.Left = this.Width - btnClose.Width - 12;
            SetPnlChannel2Size();
        }

        /// <summary>
        /// Builds the controls and wires every handler. The hidden clChooseKey and clChnObj columns
        /// carry objects rather than display text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new CustomButton();
            this.pnlConfig1 = new CustomRoundPathPanel();
            this.pnlButton = new Panel();
            this.dgvFunction = new BaseDataGirdViewControl();
            this.clFunctionIndex = new DataGridViewTextBoxColumn();
            this.clFunctionDevice = new DataGridViewTextBoxColumn();
            this.clFunctionLoop = new DataGridViewTextBoxColumn();
            this.clFunctionRemark = new DataGridViewTextBoxColumn();
            this.clMode = new CustomComboBoxDatagridvieColumn();
            this.clChooseKey = new DataGridViewTextBoxColumn();
            this.cbType = new ImageCombo();
            this.pnlTarget = new Panel();
            this.TargetDataGridViewTmp = new TargetDataGridView();
            this.pnlChannel2 = new CustomRoundPathPanel();
            this.dgvChannel = new BaseDataGirdViewControl();
            this.clChannelIndex = new DataGridViewTextBoxColumn();
            this.clSubnetID = new DataGridViewTextBoxColumn();
            this.clDeviceID = new DataGridViewTextBoxColumn();
            this.clChannelID = new DataGridViewTextBoxColumn();
            this.clChannelRemark = new DataGridViewTextBoxColumn();
            this.clBrightness = new CustomComboBoxDatagridvieColumn();
            this.clChannelTest = new DataGridViewTextBoxColumn();
            this.clChnObj = new DataGridViewTextBoxColumn();
            this.chbOutput = new CheckBox();
            this.btnRuntime = new CustomButton();
            this.num1 = new NumericUpDown();
            this.btnReadLevel = new CustomButton();
            this.btnUpload = new CustomButton();
            this.pnlConfig1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.pnlChannel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(860, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlConfig1
            // 
            this.pnlConfig1.BackColor = Color.Transparent;
            this.pnlConfig1.BorderVisiable = false;
            this.pnlConfig1.PathColor = Color.White;
            this.pnlConfig1.Controls.Add(this.pnlButton);
            this.pnlConfig1.Controls.Add(this.pnlTarget);
            this.pnlConfig1.Location = new Point(12, 38);
            this.pnlConfig1.Name = "pnlConfig1";
            this.pnlConfig1.Size = new Size(920, 300);
            this.pnlConfig1.SizeChanged += new EventHandler(this.pnlConfig1_SizeChanged);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.cbType);
            this.pnlButton.Controls.Add(this.dgvFunction);
            this.pnlButton.Location = new Point(6, 6);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(908, 130);
            // 
            // dgvFunction
            // 
            this.dgvFunction.AllowUserToAddRows = false;
            this.dgvFunction.AllowUserToDeleteRows = false;
            this.dgvFunction.AllowUserToResizeRows = false;
            this.dgvFunction.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvFunction.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFunction.Columns.AddRange(new DataGridViewColumn[] { this.clFunctionIndex, this.clFunctionDevice, this.clFunctionLoop, this.clFunctionRemark, this.clMode, this.clChooseKey });
            this.dgvFunction.Location = new Point(0, 0);
            this.dgvFunction.MultiSelect = false;
            this.dgvFunction.Name = "dgvFunction";
            this.dgvFunction.RowHeadersVisible = false;
            this.dgvFunction.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFunction.Size = new Size(908, 100);
            this.dgvFunction.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvFunction_CellBeginEdit);
            this.dgvFunction.CellValueChanged += new DataGridViewCellEventHandler(this.dgvFunction_CellValueChanged);
            this.dgvFunction.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvFunction_RowsAdded);
            this.dgvFunction.SelectionChanged += new EventHandler(this.dgvFunction_SelectionChanged);
            // 
            // clFunctionIndex
            // 
            this.clFunctionIndex.FillWeight = 5F;
            this.clFunctionIndex.HeaderText = "No.";
            this.clFunctionIndex.Name = "clFunctionIndex";
            this.clFunctionIndex.ReadOnly = true;
            this.clFunctionIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionDevice
            // 
            this.clFunctionDevice.FillWeight = 20F;
            this.clFunctionDevice.HeaderText = "Device";
            this.clFunctionDevice.Name = "clFunctionDevice";
            this.clFunctionDevice.ReadOnly = true;
            this.clFunctionDevice.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionLoop
            // 
            this.clFunctionLoop.FillWeight = 8F;
            this.clFunctionLoop.HeaderText = "Key";
            this.clFunctionLoop.Name = "clFunctionLoop";
            this.clFunctionLoop.ReadOnly = true;
            this.clFunctionLoop.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionRemark
            // 
            this.clFunctionRemark.FillWeight = 20F;
            this.clFunctionRemark.HeaderText = "Remark";
            this.clFunctionRemark.Name = "clFunctionRemark";
            this.clFunctionRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clMode
            // 
            this.clMode.FillWeight = 15F;
            this.clMode.HeaderText = "Mode";
            this.clMode.Name = "clMode";
            this.clMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clChooseKey
            // 
            this.clChooseKey.HeaderText = "";
            this.clChooseKey.Name = "clChooseKey";
            this.clChooseKey.Visible = false;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(0, 104);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(160, 24);
            this.cbType.Visible = false;
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // pnlTarget
            // 
            this.pnlTarget.Controls.Add(this.TargetDataGridViewTmp);
            this.pnlTarget.Location = new Point(6, 142);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.Size = new Size(908, 146);
            // 
            // TargetDataGridViewTmp
            // 
            this.TargetDataGridViewTmp.Dock = DockStyle.Fill;
            this.TargetDataGridViewTmp.Name = "TargetDataGridViewTmp";
            // 
            // pnlChannel2
            // 
            this.pnlChannel2.BackColor = Color.Transparent;
            this.pnlChannel2.BorderVisiable = false;
            this.pnlChannel2.PathColor = Color.White;
            this.pnlChannel2.Controls.Add(this.chbOutput);
            this.pnlChannel2.Controls.Add(this.btnRuntime);
            this.pnlChannel2.Controls.Add(this.num1);
            this.pnlChannel2.Controls.Add(this.btnReadLevel);
            this.pnlChannel2.Controls.Add(this.btnUpload);
            this.pnlChannel2.Controls.Add(this.dgvChannel);
            this.pnlChannel2.Location = new Point(12, 350);
            this.pnlChannel2.Name = "pnlChannel2";
            this.pnlChannel2.Size = new Size(920, 260);
            this.pnlChannel2.LocationChanged += new EventHandler(this.pnlChannel2_LocationChanged);
            this.pnlChannel2.SizeChanged += new EventHandler(this.pnlChannel2_SizeChanged);
            // 
            // chbOutput
            // 
            this.chbOutput.AutoSize = true;
            this.chbOutput.Location = new Point(12, 12);
            this.chbOutput.Name = "chbOutput";
            this.chbOutput.Text = "Output";
            this.chbOutput.CheckedChanged += new EventHandler(this.chbOutput_CheckedChanged);
            // 
            // btnRuntime
            // 
            this.btnRuntime.Location = new Point(520, 10);
            this.btnRuntime.Name = "btnRuntime";
            this.btnRuntime.Size = new Size(100, 26);
            this.btnRuntime.Text = "Run scene";
            this.btnRuntime.Click += new EventHandler(this.btnRuntime_Click);
            // 
            // num1
            // 
            this.num1.Location = new Point(628, 12);
            this.num1.Name = "num1";
            this.num1.Size = new Size(60, 24);
            this.num1.Visible = false;
            this.num1.LocationChanged += new EventHandler(this.num1_LocationChanged);
            // 
            // btnReadLevel
            // 
            this.btnReadLevel.Location = new Point(696, 10);
            this.btnReadLevel.Name = "btnReadLevel";
            this.btnReadLevel.Size = new Size(100, 26);
            this.btnReadLevel.Text = "Read level";
            this.btnReadLevel.Click += new EventHandler(this.btnReadLevel_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new Point(804, 10);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(100, 26);
            this.btnUpload.Text = "Save";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // dgvChannel
            // 
            this.dgvChannel.AllowUserToAddRows = false;
            this.dgvChannel.AllowUserToDeleteRows = false;
            this.dgvChannel.AllowUserToResizeRows = false;
            this.dgvChannel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChannel.Columns.AddRange(new DataGridViewColumn[] { this.clChannelIndex, this.clSubnetID, this.clDeviceID, this.clChannelID, this.clChannelRemark, this.clBrightness, this.clChannelTest, this.clChnObj });
            this.dgvChannel.Location = new Point(12, 44);
            this.dgvChannel.Name = "dgvChannel";
            this.dgvChannel.RowHeadersVisible = false;
            this.dgvChannel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvChannel.Size = new Size(896, 204);
            this.dgvChannel.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvChannel_CellMouseClick);
            this.dgvChannel.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvChannel_CellPainting);
            this.dgvChannel.CellValueChanged += new DataGridViewCellEventHandler(this.dgvChannel_CellValueChanged);
            this.dgvChannel.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvChannel_ColumnHeaderMouseClick);
            this.dgvChannel.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvChannel_EditingControlShowing);
            this.dgvChannel.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvChannel_RowsAdded);
            // 
            // clChannelIndex
            // 
            this.clChannelIndex.FillWeight = 5F;
            this.clChannelIndex.HeaderText = "No.";
            this.clChannelIndex.Name = "clChannelIndex";
            this.clChannelIndex.ReadOnly = true;
            this.clChannelIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clSubnetID
            // 
            this.clSubnetID.FillWeight = 8F;
            this.clSubnetID.HeaderText = "Subnet ID";
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.ReadOnly = true;
            this.clSubnetID.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // clDeviceID
            // 
            this.clDeviceID.FillWeight = 8F;
            this.clDeviceID.HeaderText = "Device ID";
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.ReadOnly = true;
            this.clDeviceID.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // clChannelID
            // 
            this.clChannelID.FillWeight = 8F;
            this.clChannelID.HeaderText = "Channel";
            this.clChannelID.Name = "clChannelID";
            this.clChannelID.ReadOnly = true;
            this.clChannelID.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // clChannelRemark
            // 
            this.clChannelRemark.FillWeight = 20F;
            this.clChannelRemark.HeaderText = "Remark";
            this.clChannelRemark.Name = "clChannelRemark";
            this.clChannelRemark.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // clBrightness
            // 
            this.clBrightness.FillWeight = 12F;
            this.clBrightness.HeaderText = "Level";
            this.clBrightness.Name = "clBrightness";
            this.clBrightness.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clChannelTest
            // 
            this.clChannelTest.FillWeight = 8F;
            this.clChannelTest.HeaderText = "Test";
            this.clChannelTest.Name = "clChannelTest";
            this.clChannelTest.ReadOnly = true;
            this.clChannelTest.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clChnObj
            // 
            this.clChnObj.HeaderText = "";
            this.clChnObj.Name = "clChnObj";
            this.clChnObj.Visible = false;
            // 
            // TargetEditTool
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlConfig1);
            this.Controls.Add(this.pnlChannel2);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Name = "TargetEditTool";
            this.Size = new Size(944, 622);
            this.SizeChanged += new EventHandler(this.TargetEditTool_SizeChanged);
            this.pnlConfig1.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlTarget.ResumeLayout(false);
            this.pnlChannel2.ResumeLayout(false);
            this.pnlChannel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent replaces this null with a new Container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomButton btnClose;
        private CustomRoundPathPanel pnlConfig1;
        private Panel pnlButton;
        private BaseDataGirdViewControl dgvFunction;
        private DataGridViewTextBoxColumn clFunctionIndex;
        private DataGridViewTextBoxColumn clFunctionDevice;
        private DataGridViewTextBoxColumn clFunctionLoop;
        private DataGridViewTextBoxColumn clFunctionRemark;
        private CustomComboBoxDatagridvieColumn clMode;
        private DataGridViewTextBoxColumn clChooseKey;
        private ImageCombo cbType;
        private Panel pnlTarget;
        /// <summary>
        /// This grid is constructed with device type 0.
        /// </summary>
        private TargetDataGridView TargetDataGridViewTmp;
        private CustomRoundPathPanel pnlChannel2;
        private BaseDataGirdViewControl dgvChannel;
        private DataGridViewTextBoxColumn clChannelIndex;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private DataGridViewTextBoxColumn clChannelID;
        private DataGridViewTextBoxColumn clChannelRemark;
        private CustomComboBoxDatagridvieColumn clBrightness;
        private DataGridViewTextBoxColumn clChannelTest;
        private DataGridViewTextBoxColumn clChnObj;
        private CheckBox chbOutput;
        private CustomButton btnRuntime;
        /// <summary>
        /// Starts hidden and is positioned to the left of btnReadLevel by SetbtnReadLevelLeft.
        /// </summary>
        private NumericUpDown num1;
        private CustomButton btnReadLevel;
        private CustomButton btnUpload;
    }
}
