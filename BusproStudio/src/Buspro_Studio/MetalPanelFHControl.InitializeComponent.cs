/*
 * Builds the floor-heating settings screen by creating its controls and grids, wiring their change
 * handlers, and then finishing setup in three further initialization steps.
 */
#pragma warning disable BE1108
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using CommonUserControl;
using IPAddressControlLib;
using System.Drawing;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板（FH）
    /// </summary>
    [ToolboxItem(false)]
    public partial class MetalPanelFHControl : CustomUserControl
    {
        #region 控件属性
        /// <summary>
        /// Every control is created and its layout suspended before any property is set; setup then
        /// continues in InitializeComponentPart2, Part3 and Part4, called in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbS1 = new System.Windows.Forms.Label();
            this.lbTarget = new System.Windows.Forms.Label();
            this.dgvSource = new CommonUserControl.BaseDataGirdViewControl();
            this.clRelayEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clRelayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelayOutputStatus = new CommonUserControl.CustomCheckBoxColumn();
            this.clRelayObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSource3 = new System.Windows.Forms.Label();
            this.rbSource3 = new CommonUserControl.CustomRadioButton();
            this.pnlSource2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtSourceDeviceID = new System.Windows.Forms.CustomTextBox();
            this.rbSource2 = new CommonUserControl.CustomRadioButton();
            this.pnlSource1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtSourceSubnetID = new System.Windows.Forms.CustomTextBox();
            this.rbSource1 = new CommonUserControl.CustomRadioButton();
            this.lbSource1 = new System.Windows.Forms.Label();
            this.lbOutdoorSource = new System.Windows.Forms.Label();
            this.rbOutdoor1 = new CommonUserControl.CustomRadioButton();
            this.rbOutdoor2 = new CommonUserControl.CustomRadioButton();
            this.lbOutdoor2 = new System.Windows.Forms.Label();
            this.lbOutdoor = new System.Windows.Forms.Label();
            this.pnlSource3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtSourceChannel = new System.Windows.Forms.CustomTextBox();
            this.pnlRange = new CommonUserControl.UserPaintPanel();
            this.Time2 = new IPAddressControlLib.HourAndMinute();
            this.Time1 = new IPAddressControlLib.HourAndMinute();
            this.cbCycle = new CommonUserControl.ImageCombo();
            this.lbCycle = new System.Windows.Forms.Label();
            this.lbEnd = new System.Windows.Forms.Label();
            this.lbStart = new System.Windows.Forms.Label();
            this.numPMW1 = new IPAddressControlLib.NumberUpDown();
            this.numPMW2 = new IPAddressControlLib.NumberUpDown();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.lbPMWRange = new System.Windows.Forms.Label();
            this.cbSpeed = new CommonUserControl.ImageCombo();
            this.lbSpeed = new System.Windows.Forms.Label();
            this.rbControl1 = new CommonUserControl.CustomRadioButton();
            this.rbControl2 = new CommonUserControl.CustomRadioButton();
            this.lbControlType = new System.Windows.Forms.Label();
            this.lbRuning = new System.Windows.Forms.Label();
            this.P5 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlTerminal = new CommonUserControl.UserPaintPanel();
            this.chbUVEnable = new CommonUserControl.UserCheckBox();
            this.lbAC = new System.Windows.Forms.Label();
            this.numRange1 = new IPAddressControlLib.NumberUpDown();
            this.chbTime = new CommonUserControl.UserCheckBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.chbDay = new CommonUserControl.UserCheckBox();
            this.chbAway = new CommonUserControl.UserCheckBox();
            this.chbNormal = new CommonUserControl.UserCheckBox();
            this.lbTempRange = new System.Windows.Forms.Label();
            this.chbNight = new CommonUserControl.UserCheckBox();
            this.numRange2 = new IPAddressControlLib.NumberUpDown();
            this.P6 = new System.Windows.Forms.Panel();
            this.P7 = new CommonUserControl.UserPaintPanel();
            this.lbTemperatureAccracy = new System.Windows.Forms.Label();
            this.rbTemp1 = new CommonUserControl.CustomRadioButton();
            this.lbTemperatureAccracyText = new System.Windows.Forms.Label();
            this.rbTemp05 = new CommonUserControl.CustomRadioButton();
            this.ckbIconHideUpDown = new CommonUserControl.UserCheckBox();
            this.ckbIconHidePower = new CommonUserControl.UserCheckBox();
            this.lbIconHide = new System.Windows.Forms.Label();
            this.ckbIconHideMode = new CommonUserControl.UserCheckBox();
            this.P3 = new System.Windows.Forms.Panel();
            this.pnlSource = new CommonUserControl.UserPaintPanel();
            this.lbSource2 = new System.Windows.Forms.Label();
            this.lbTemperatureSourceType = new System.Windows.Forms.Label();
            this.pnlIndoor = new CommonUserControl.UserPaintPanel();
            this.P4 = new CommonUserControl.CustomRoundPathPanel();
            this.sbHeatTemp4WithSplit = new IPAddressControlLib.NumberUpDown();
            this.sbHeatTemp3WithSplit = new IPAddressControlLib.NumberUpDown();
            this.sbHeatTemp2WithSplit = new IPAddressControlLib.NumberUpDown();
            this.sbHeatTemp1WithSplit = new IPAddressControlLib.NumberUpDown();
            this.btnRefreshFH = new CommonUserControl.CustomButton();
            this.lbFHTestingCurrentStatus = new System.Windows.Forms.Label();
            this.lbFHTestingCurrent = new System.Windows.Forms.Label();
            this.rbSwitch2 = new CommonUserControl.CustomRadioButton();
            this.rbSwitch1 = new CommonUserControl.CustomRadioButton();
            this.lbSwitch = new System.Windows.Forms.Label();
            this.btnTestFH = new CommonUserControl.CustomButton();
            this.lbNight = new System.Windows.Forms.Label();
            this.sbHeatTemp4 = new IPAddressControlLib.NumberUpDown();
            this.sbHeatTemp3 = new IPAddressControlLib.NumberUpDown();
            this.sbHeatTemp2 = new IPAddressControlLib.NumberUpDown();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.sbHeatTemp1 = new IPAddressControlLib.NumberUpDown();
            this.lbAway = new System.Windows.Forms.Label();
            this.lbDay = new System.Windows.Forms.Label();
            this.lbNormal = new System.Windows.Forms.Label();
            this.lbFanSpeed = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.pnl4 = new CommonUserControl.UserPaintPanel();
            this.pnl3 = new CommonUserControl.UserPaintPanel();
            this.lbWorkMode = new System.Windows.Forms.Label();
            this.rbWorkHeating = new CommonUserControl.CustomRadioButton();
            this.rbWorkCooling = new CommonUserControl.CustomRadioButton();
            this.pnl2 = new CommonUserControl.UserPaintPanel();
            this.lbOperationMode = new System.Windows.Forms.Label();
            this.rbOnlyControl = new CommonUserControl.CustomRadioButton();
            this.rbControlAndOperation = new CommonUserControl.CustomRadioButton();
            this.dgvFH = new CommonUserControl.BaseDataGirdViewControl();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFHType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clOutputType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl1 = new CommonUserControl.UserPaintPanel();
            this.lbList = new System.Windows.Forms.Label();
            this.customComboBoxDatagridvieColumn1 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.customComboBoxDatagridvieColumn2 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P8 = new CommonUserControl.CustomRoundPathPanel();
            this.cbSetACMode = new CommonUserControl.ImageCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.numSetACTemp = new IPAddressControlLib.NumberUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSetTempValue = new CommonUserControl.CustomButton();
            this.customButton2 = new CommonUserControl.CustomButton();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlTempProtectSetting = new CommonUserControl.CustomRoundPathPanel();
            this.userPaintPanel1 = new CommonUserControl.UserPaintPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxContainerPanel1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtFrostProtectDev = new System.Windows.Forms.CustomTextBox();
            this.textBoxContainerPanel2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtFrostProtectSub = new System.Windows.Forms.CustomTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxContainerPanel3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtFrostProtectChn = new System.Windows.Forms.CustomTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvFrostSource = new CommonUserControl.BaseDataGirdViewControl();
            this.customCheckBoxColumn1 = new CommonUserControl.CustomCheckBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customComboBoxDatagridvieColumn3 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.numFrostProtection = new IPAddressControlLib.NumberUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.rbProtect3 = new CommonUserControl.CustomRadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rbProtect4 = new CommonUserControl.CustomRadioButton();
            this.cbFrostProtectSource = new CommonUserControl.ImageCombo();
            this.userPaintPanel2 = new CommonUserControl.UserPaintPanel();
            this.lbProtectChn = new System.Windows.Forms.Label();
            this.lbProtectDev = new System.Windows.Forms.Label();
            this.pnlProtectDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtProtectDev = new System.Windows.Forms.CustomTextBox();
            this.pnlProtectSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtProtectSub = new System.Windows.Forms.CustomTextBox();
            this.lbProtectSub = new System.Windows.Forms.Label();
            this.pnlProtectChn = new CommonUserControl.TextBoxContainerPanel();
            this.txtProtectChn = new System.Windows.Forms.CustomTextBox();
            this.lbHint = new System.Windows.Forms.Label();
            this.dgvHeatSource = new CommonUserControl.BaseDataGirdViewControl();
            this.clSourceEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clSourceIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceSubentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReadType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbHint2 = new System.Windows.Forms.Label();
            this.numProtection = new IPAddressControlLib.NumberUpDown();
            this.lbProtect = new System.Windows.Forms.Label();
            this.rbProtect1 = new CommonUserControl.CustomRadioButton();
            this.lbMaxTemp = new System.Windows.Forms.Label();
            this.lbProtectSource = new System.Windows.Forms.Label();
            this.lbProjectEnable = new System.Windows.Forms.Label();
            this.rbProtect2 = new CommonUserControl.CustomRadioButton();
            this.cbProtectSource = new CommonUserControl.ImageCombo();
            this.PTemperatureSetting = new CommonUserControl.CustomRoundPathPanel();
            this.dgvFHTempSettingSource = new CommonUserControl.BaseDataGirdViewControl();
            this.clTempSettingEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clTempSettingSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTempSettingDevciceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTempSettingSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTempSettingDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTempSettingChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTempSettingReadingWay = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTempSettingObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.rbAverage = new CommonUserControl.CustomRadioButton();
            this.rbExternal = new CommonUserControl.CustomRadioButton();
            this.rbInternal = new CommonUserControl.CustomRadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.lbCurTempValue = new System.Windows.Forms.Label();
            this.lbCurTemp = new System.Windows.Forms.Label();
            this.lbTemp = new System.Windows.Forms.Label();
            this.lbAdjust = new System.Windows.Forms.Label();
            this.numAdjust = new IPAddressControlLib.NumberUpDown();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).BeginInit();
            this.pnlSource2.SuspendLayout();
            this.pnlSource1.SuspendLayout();
            this.pnlSource3.SuspendLayout();
            this.pnlRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.P5.SuspendLayout();
            this.pnlTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            this.P6.SuspendLayout();
            this.P7.SuspendLayout();
            this.P3.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.pnlIndoor.SuspendLayout();
            this.P4.SuspendLayout();
            this.P2.SuspendLayout();
            this.pnl4.SuspendLayout();
            this.pnl3.SuspendLayout();
            this.pnl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFH)).BeginInit();
            this.pnl1.SuspendLayout();
            this.P8.SuspendLayout();
            this.pnlTempProtectSetting.SuspendLayout();
            this.userPaintPanel1.SuspendLayout();
            this.textBoxContainerPanel1.SuspendLayout();
            this.textBoxContainerPanel2.SuspendLayout();
            this.textBoxContainerPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrostSource)).BeginInit();
            this.userPaintPanel2.SuspendLayout();
            this.pnlProtectDev.SuspendLayout();
            this.pnlProtectSub.SuspendLayout();
            this.pnlProtectChn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeatSource)).BeginInit();
            this.PTemperatureSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFHTempSettingSource)).BeginInit();
            this.SuspendLayout();
            //
            // P1
            //
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.lbS1);
            this.P1.Controls.Add(this.lbTarget);
            this.P1.Controls.Add(this.dgvSource);
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(12, 448);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(592, 290);
            this.P1.TabIndex = 7;
            this.P1.Tag = "592:290:12:448:0";
            //
            // lbS1
            //
            this.lbS1.AutoSize = true;
            this.lbS1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbS1.Location = new System.Drawing.Point(98, 12);
            this.lbS1.Name = "lbS1";
            this.lbS1.Size = new System.Drawing.Size(491, 17);
            this.lbS1.TabIndex = 31;
            this.lbS1.Tag = "0:0:98:12:0";
            this.lbS1.Text = "Notes: Double-click to select target device, fill out subnet ID and device ID dir" +
    "ectly.";
            //
            // lbTarget
            //
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTarget.Location = new System.Drawing.Point(12, 12);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(82, 17);
            this.lbTarget.TabIndex = 30;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Relay target";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSource.ColumnHeadersHeight = 26;
            this.dgvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRelayEnable,
            this.clRelayIndex,
            this.clSubnetID,
            this.clDeviceID,
            this.clChannel,
            this.clRelayOutputStatus,
            this.clRelayObject});
            this.dgvSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSource.EnableHeadersVisualStyles = false;
            this.dgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvSource.Location = new System.Drawing.Point(12, 38);
            this.dgvSource.MSTimeMediumRect = new System.Drawing.Rectangle(4, 2, 108, 20);
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.RowHeadersVisible = false;
            this.dgvSource.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvSource.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvSource.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvSource.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvSource.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvSource.RowTemplate.Height = 26;
            this.dgvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSource.Size = new System.Drawing.Size(529, 210);
            this.dgvSource.TabIndex = 29;
            this.dgvSource.Tag = "568:234:12:38:12:26:26";
            this.dgvSource.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvSource.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvSource.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvSource.TimeMediumRect3 = new System.Drawing.Rectangle(80, 2, 32, 20);
            this.dgvSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSource_CellMouseDoubleClick);
            this.dgvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSource_CellPainting);
            this.dgvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSource_CellValueChanged);
            this.dgvSource.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvFH_RowsAdded);
            this.dgvSource.SizeChanged += new System.EventHandler(this.dgvSource_SizeChanged);
            //
            // clRelayEnable
            //
            this.clRelayEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clRelayEnable.DefaultCellStyle = dataGridViewCellStyle4;
            this.clRelayEnable.FillWeight = 7.5F;
            this.clRelayEnable.HeaderText = "Enable";
            this.clRelayEnable.MinimumWidth = 40;
            this.clRelayEnable.Name = "clRelayEnable";
            this.clRelayEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRelayEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRelayEnable.Width = 51;
            //
            // clRelayIndex
            //
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRelayIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.clRelayIndex.FillWeight = 12.07F;
            this.clRelayIndex.HeaderText = "No.";
            this.clRelayIndex.Name = "clRelayIndex";
            this.clRelayIndex.ReadOnly = true;
            this.clRelayIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // clSubnetID
            //
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSubnetID.DefaultCellStyle = dataGridViewCellStyle6;
            this.clSubnetID.FillWeight = 20.41F;
            this.clSubnetID.HeaderText = "Subnet ID";
            this.clSubnetID.MaxInputLength = 3;
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // clDeviceID
            //
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceID.DefaultCellStyle = dataGridViewCellStyle7;
            this.clDeviceID.FillWeight = 20.41F;
            this.clDeviceID.HeaderText = "Device ID";
            this.clDeviceID.MaxInputLength = 3;
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // clChannel
            //
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clChannel.DefaultCellStyle = dataGridViewCellStyle8;
            this.clChannel.FillWeight = 20.41F;
            this.clChannel.HeaderText = "CH No.";
            this.clChannel.MaxInputLength = 3;
            this.clChannel.Name = "clChannel";
            this.clChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // clRelayOutputStatus
            //
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRelayOutputStatus.DefaultCellStyle = dataGridViewCellStyle9;
            this.clRelayOutputStatus.FillWeight = 30F;
            this.clRelayOutputStatus.HeaderText = "Relay output status";
            this.clRelayOutputStatus.Name = "clRelayOutputStatus";
            this.clRelayOutputStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRelayOutputStatus.Visible = false;
            //
            // clRelayObject
            //
            this.clRelayObject.HeaderText = "";
            this.clRelayObject.Name = "clRelayObject";
            this.clRelayObject.ReadOnly = true;
            this.clRelayObject.Visible = false;
            //
            // lbSource3
            //
            this.lbSource3.AutoSize = true;
            this.lbSource3.Location = new System.Drawing.Point(11, 168);
            this.lbSource3.Name = "lbSource3";
            this.lbSource3.Size = new System.Drawing.Size(53, 17);
            this.lbSource3.TabIndex = 70;
            this.lbSource3.Tag = "0:0:12:168:0";
            this.lbSource3.Text = "CH No.:";
            //
            // rbSource3
            //
            this.rbSource3.AutoSize = true;
            this.rbSource3.Location = new System.Drawing.Point(113, 101);
            this.rbSource3.Name = "rbSource3";
            this.rbSource3.Size = new System.Drawing.Size(130, 21);
            this.rbSource3.TabIndex = 27;
            this.rbSource3.TabStop = true;
            this.rbSource3.Tag = "0:0:114:101:0";
            this.rbSource3.Text = "Broadcast receive";
            this.rbSource3.UseVisualStyleBackColor = true;
            this.rbSource3.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            //
            // pnlSource2
            //
            this.pnlSource2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSource2.Controls.Add(this.txtSourceDeviceID);
            this.pnlSource2.Image = null;
            this.pnlSource2.Location = new System.Drawing.Point(239, 130);
            this.pnlSource2.Name = "pnlSource2";
            this.pnlSource2.PathColor = System.Drawing.Color.White;
            this.pnlSource2.Size = new System.Drawing.Size(50, 26);
            this.pnlSource2.TabIndex = 68;
            this.pnlSource2.Tag = "50:26:240:130:0";
            //
            // txtSourceDeviceID
            //
            this.txtSourceDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceDeviceID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSourceDeviceID.isAddControCV = false;
            this.txtSourceDeviceID.isNumInput = true;
            this.txtSourceDeviceID.ItemIndex = 0;
            this.txtSourceDeviceID.Location = new System.Drawing.Point(8, 6);
            this.txtSourceDeviceID.MaxLength = 3;
            this.txtSourceDeviceID.Name = "txtSourceDeviceID";
            this.txtSourceDeviceID.Size = new System.Drawing.Size(36, 16);
            this.txtSourceDeviceID.TabIndex = 12;
            this.txtSourceDeviceID.TextChanged += new System.EventHandler(this.txtOutdoorDev_TextChanged);
            //
            // rbSource2
            //
            this.rbSource2.AutoSize = true;
            this.rbSource2.Location = new System.Drawing.Point(113, 72);
            this.rbSource2.Name = "rbSource2";
            this.rbSource2.Size = new System.Drawing.Size(109, 21);
            this.rbSource2.TabIndex = 26;
            this.rbSource2.TabStop = true;
            this.rbSource2.Tag = "0:0:114:72:0";
            this.rbSource2.Text = "External temp.";
            this.rbSource2.UseVisualStyleBackColor = true;
            this.rbSource2.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            //
            // pnlSource1
            //
            this.pnlSource1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSource1.Controls.Add(this.txtSourceSubnetID);
            this.pnlSource1.Image = null;
            this.pnlSource1.Location = new System.Drawing.Point(89, 130);
            this.pnlSource1.Name = "pnlSource1";
            this.pnlSource1.PathColor = System.Drawing.Color.White;
            this.pnlSource1.Size = new System.Drawing.Size(50, 26);
            this.pnlSource1.TabIndex = 67;
            this.pnlSource1.Tag = "50:26:89:130:0";
            //
            // txtSourceSubnetID
            //
            this.txtSourceSubnetID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceSubnetID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSourceSubnetID.isAddControCV = false;
            this.txtSourceSubnetID.isNumInput = true;
            this.txtSourceSubnetID.ItemIndex = 0;
            this.txtSourceSubnetID.Location = new System.Drawing.Point(8, 6);
            this.txtSourceSubnetID.MaxLength = 3;
            this.txtSourceSubnetID.Name = "txtSourceSubnetID";
            this.txtSourceSubnetID.Size = new System.Drawing.Size(36, 16);
            this.txtSourceSubnetID.TabIndex = 12;
            this.txtSourceSubnetID.Tag = "";
            this.txtSourceSubnetID.TextChanged += new System.EventHandler(this.txtOutdoorSub_TextChanged);
            //
            // rbSource1
            //
            this.rbSource1.AutoSize = true;
            this.rbSource1.Location = new System.Drawing.Point(113, 45);
            this.rbSource1.Name = "rbSource1";
            this.rbSource1.Size = new System.Drawing.Size(107, 21);
            this.rbSource1.TabIndex = 25;
            this.rbSource1.TabStop = true;
            this.rbSource1.Tag = "0:0:114:45:0";
            this.rbSource1.Text = "Internal temp.";
            this.rbSource1.UseVisualStyleBackColor = true;
            this.rbSource1.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            //
            // lbSource1
            //
            this.lbSource1.AutoSize = true;
            this.lbSource1.Location = new System.Drawing.Point(11, 135);
            this.lbSource1.Name = "lbSource1";
            this.lbSource1.Size = new System.Drawing.Size(68, 17);
            this.lbSource1.TabIndex = 66;
            this.lbSource1.Tag = "0:0:12:135:0";
            this.lbSource1.Text = "Subnet ID:";
            //
            // lbOutdoorSource
            //
            this.lbOutdoorSource.AutoSize = true;
            this.lbOutdoorSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOutdoorSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOutdoorSource.Location = new System.Drawing.Point(12, 12);
            this.lbOutdoorSource.Name = "lbOutdoorSource";
            this.lbOutdoorSource.Size = new System.Drawing.Size(131, 17);
            this.lbOutdoorSource.TabIndex = 64;
            this.lbOutdoorSource.Tag = "0:0:12:12:0";
            this.lbOutdoorSource.Text = "Temperature source";
            //
            // rbOutdoor1
            //
            this.rbOutdoor1.AutoSize = true;
            this.rbOutdoor1.Location = new System.Drawing.Point(114, 46);
            this.rbOutdoor1.Name = "rbOutdoor1";
            this.rbOutdoor1.Size = new System.Drawing.Size(65, 21);
            this.rbOutdoor1.TabIndex = 62;
            this.rbOutdoor1.TabStop = true;
            this.rbOutdoor1.Tag = "0:0:114:46:0";
            this.rbOutdoor1.Text = "Enable";
            this.rbOutdoor1.UseVisualStyleBackColor = true;
            this.rbOutdoor1.CheckedChanged += new System.EventHandler(this.rbOutdoor1_CheckedChanged);
            //
            // rbOutdoor2
            //
            this.rbOutdoor2.AutoSize = true;
            this.rbOutdoor2.Location = new System.Drawing.Point(190, 46);
            this.rbOutdoor2.Name = "rbOutdoor2";
            this.rbOutdoor2.Size = new System.Drawing.Size(69, 21);
            this.rbOutdoor2.TabIndex = 63;
            this.rbOutdoor2.TabStop = true;
            this.rbOutdoor2.Tag = "0:0:190:46:0";
            this.rbOutdoor2.Text = "Disable";
            this.rbOutdoor2.UseVisualStyleBackColor = true;
            this.rbOutdoor2.CheckedChanged += new System.EventHandler(this.rbOutdoor1_CheckedChanged);
            //
            // lbOutdoor2
            //
            this.lbOutdoor2.AutoSize = true;
            this.lbOutdoor2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOutdoor2.Location = new System.Drawing.Point(12, 48);
            this.lbOutdoor2.Name = "lbOutdoor2";
            this.lbOutdoor2.Size = new System.Drawing.Size(53, 17);
            this.lbOutdoor2.TabIndex = 61;
            this.lbOutdoor2.Tag = "0:0:12:48:0";
            this.lbOutdoor2.Text = "Display:";
            //
            // lbOutdoor
            //
            this.lbOutdoor.AutoSize = true;
            this.lbOutdoor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbOutdoor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbOutdoor.Location = new System.Drawing.Point(12, 12);
            this.lbOutdoor.Name = "lbOutdoor";
            this.lbOutdoor.Size = new System.Drawing.Size(129, 17);
            this.lbOutdoor.TabIndex = 57;
            this.lbOutdoor.Tag = "0:0:12:12:0";
            this.lbOutdoor.Text = "Indoor temperature";
            //
            // pnlSource3
            //
            this.pnlSource3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSource3.Controls.Add(this.txtSourceChannel);
            this.pnlSource3.Image = null;
            this.pnlSource3.Location = new System.Drawing.Point(89, 162);
            this.pnlSource3.Name = "pnlSource3";
            this.pnlSource3.PathColor = System.Drawing.Color.White;
            this.pnlSource3.Size = new System.Drawing.Size(50, 26);
            this.pnlSource3.TabIndex = 60;
            this.pnlSource3.Tag = "50:26:89:162:0";
            //
            // txtSourceChannel
            //
            this.txtSourceChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSourceChannel.isAddControCV = false;
            this.txtSourceChannel.isNumInput = true;
            this.txtSourceChannel.ItemIndex = 0;
            this.txtSourceChannel.Location = new System.Drawing.Point(8, 6);
            this.txtSourceChannel.MaxLength = 3;
            this.txtSourceChannel.Name = "txtSourceChannel";
            this.txtSourceChannel.Size = new System.Drawing.Size(36, 16);
            this.txtSourceChannel.TabIndex = 12;
            this.txtSourceChannel.TextChanged += new System.EventHandler(this.txtChannel4_TextChanged);
            //
            // pnlRange
            //
            this.pnlRange.BackColor = System.Drawing.Color.Transparent;
            this.pnlRange.Controls.Add(this.Time2);
            this.pnlRange.Controls.Add(this.Time1);
            this.pnlRange.Controls.Add(this.cbCycle);
            this.pnlRange.Controls.Add(this.lbCycle);
            this.pnlRange.Controls.Add(this.lbEnd);
            this.pnlRange.Controls.Add(this.lbStart);
            this.pnlRange.Controls.Add(this.numPMW1);
            this.pnlRange.Controls.Add(this.numPMW2);
            this.pnlRange.Controls.Add(this.pic2);
            this.pnlRange.Controls.Add(this.lbPMWRange);
            this.pnlRange.Controls.Add(this.cbSpeed);
            this.pnlRange.Controls.Add(this.lbSpeed);
            this.pnlRange.Controls.Add(this.rbControl1);
            this.pnlRange.Controls.Add(this.rbControl2);
            this.pnlRange.Controls.Add(this.lbControlType);
            this.pnlRange.Controls.Add(this.lbRuning);
            this.pnlRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRange.Location = new System.Drawing.Point(0, 0);
            this.pnlRange.Name = "pnlRange";
            this.pnlRange.Size = new System.Drawing.Size(346, 242);
            this.pnlRange.TabIndex = 94;
            this.pnlRange.Tag = "0:242:0:0:0";
            //
            // Time2
            //
            this.Time2.AllowInternalTab = false;
            this.Time2.AutoHeight = true;
            this.Time2.BackColor = System.Drawing.SystemColors.Window;
            this.Time2.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Time2.Hour = ((byte)(0));
            this.Time2.isMinuteReonly = false;
            this.Time2.Location = new System.Drawing.Point(188, 132);
            this.Time2.Minute = ((byte)(0));
            this.Time2.Name = "Time2";
            this.Time2.Size = new System.Drawing.Size(103, 26);
            this.Time2.TabIndex = 81;
            this.Time2.Tag = "103:0:188:100:0";
            this.Time2.Text = "00:00";
            this.Time2.TextChanged += new System.EventHandler(this.Time2_TextChanged);
            //
            // Time1
            //
            this.Time1.AllowInternalTab = false;
            this.Time1.AutoHeight = true;
            this.Time1.BackColor = System.Drawing.SystemColors.Window;
            this.Time1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Time1.Hour = ((byte)(0));
            this.Time1.isMinuteReonly = false;
            this.Time1.Location = new System.Drawing.Point(188, 99);
            this.Time1.Minute = ((byte)(0));
            this.Time1.Name = "Time1";
            this.Time1.Size = new System.Drawing.Size(103, 26);
            this.Time1.TabIndex = 80;
            this.Time1.Tag = "103:0:188:68:0";
            this.Time1.Text = "00:00";
            this.Time1.TextChanged += new System.EventHandler(this.Time1_TextChanged);
            //
            // cbCycle
            //
            this.cbCycle.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbCycle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCycle.DropDownHeight = 242;
            this.cbCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCycle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCycle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbCycle.FormattingEnabled = true;
            this.cbCycle.ItemIndex = 0;
            this.cbCycle.Items.AddRange(new object[] {
            "1(M)",
            "2(M)",
            "3(M)",
            "5(M)",
            "7(M)",
            "10(M)",
            "15(M)"});
            this.cbCycle.Location = new System.Drawing.Point(136, 205);
            this.cbCycle.Name = "cbCycle";
            this.cbCycle.PathColor = System.Drawing.Color.White;
            this.cbCycle.Size = new System.Drawing.Size(66, 26);
            this.cbCycle.TabIndex = 79;
            this.cbCycle.Tag = "80:0:136:176:0";
            this.cbCycle.SelectedIndexChanged += new System.EventHandler(this.CbCycle_SelectedIndexChanged);
            //
            // lbCycle
            //
            this.lbCycle.AutoSize = true;
            this.lbCycle.Location = new System.Drawing.Point(12, 208);
            this.lbCycle.Name = "lbCycle";
            this.lbCycle.Size = new System.Drawing.Size(103, 17);
            this.lbCycle.TabIndex = 78;
            this.lbCycle.Tag = "0:0:12:178:0";
            this.lbCycle.Text = "PWM cycle(min):";
            //
            // lbEnd
            //
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(12, 134);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(137, 17);
            this.lbEnd.TabIndex = 77;
            this.lbEnd.Tag = "0:0:12:103:0";
            this.lbEnd.Text = "Start at night(HH:mm):";
            //
            // lbStart
            //
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(12, 102);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(129, 17);
            this.lbStart.TabIndex = 76;
            this.lbStart.Tag = "0:0:12:71:0";
            this.lbStart.Text = "Start at day(HH:mm):";
            //
            // numPMW1
            //
            this.numPMW1.AllowInternalTab = false;
            this.numPMW1.AutoHeight = true;
            this.numPMW1.BackColor = System.Drawing.SystemColors.Window;
            this.numPMW1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numPMW1.IntInterval = ((byte)(1));
            this.numPMW1.isFloadInput = false;
            this.numPMW1.isPercentHint = true;
            this.numPMW1.Location = new System.Drawing.Point(137, 169);
            this.numPMW1.MaxLength = 3;
            this.numPMW1.MaxNum = 100F;
            this.numPMW1.MinNum = 0F;
            this.numPMW1.Name = "numPMW1";
            this.numPMW1.ParameterIndex = 0;
            this.numPMW1.ReadOnly = false;
            this.numPMW1.Size = new System.Drawing.Size(98, 26);
            this.numPMW1.TabIndex = 70;
            this.numPMW1.Tag = "94:0:135:134:0";
            this.numPMW1.Text = "0%";
            this.numPMW1.Value = 0F;
            this.numPMW1.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.NumPMW1_ValueChangedEvent);
            this.numPMW1.Leave += new System.EventHandler(this.numPMW1_Leave);
            //
            // numPMW2
            //
            this.numPMW2.AllowInternalTab = false;
            this.numPMW2.AutoHeight = true;
            this.numPMW2.BackColor = System.Drawing.SystemColors.Window;
            this.numPMW2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numPMW2.IntInterval = ((byte)(1));
            this.numPMW2.isFloadInput = false;
            this.numPMW2.isPercentHint = true;
            this.numPMW2.Location = new System.Drawing.Point(247, 171);
            this.numPMW2.MaxLength = 3;
            this.numPMW2.MaxNum = 100F;
            this.numPMW2.MinNum = 0F;
            this.numPMW2.Name = "numPMW2";
            this.numPMW2.ParameterIndex = 0;
            this.numPMW2.ReadOnly = false;
            this.numPMW2.Size = new System.Drawing.Size(98, 26);
            this.numPMW2.TabIndex = 71;
            this.numPMW2.Tag = "94:0:242:134:0";
            this.numPMW2.Text = "0%";
            this.numPMW2.Value = 0F;
            this.numPMW2.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.NumPMW2_ValueChangedEvent);
            this.numPMW2.Leave += new System.EventHandler(this.numPMW2_Leave);
            //
            // pic2
            //
            this.pic2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pic2.Location = new System.Drawing.Point(236, 186);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(10, 1);
            this.pic2.TabIndex = 72;
            this.pic2.TabStop = false;
            this.pic2.Tag = "10:0:231:148:0";
            //
            // lbPMWRange
            //
            this.lbPMWRange.AutoSize = true;
            this.lbPMWRange.Location = new System.Drawing.Point(12, 176);
            this.lbPMWRange.Name = "lbPMWRange";
            this.lbPMWRange.Size = new System.Drawing.Size(114, 17);
            this.lbPMWRange.TabIndex = 50;
            this.lbPMWRange.Tag = "0:0:12:138:0";
            this.lbPMWRange.Text = "PMW value range:";
            //
            // cbSpeed
            //
            this.cbSpeed.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSpeed.DropDownHeight = 242;
            this.cbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbSpeed.FormattingEnabled = true;
            this.cbSpeed.ItemIndex = 0;
            this.cbSpeed.Location = new System.Drawing.Point(112, 67);
            this.cbSpeed.Name = "cbSpeed";
            this.cbSpeed.PathColor = System.Drawing.Color.White;
            this.cbSpeed.Size = new System.Drawing.Size(110, 26);
            this.cbSpeed.TabIndex = 49;
            this.cbSpeed.Tag = "110:0:112:36:0";
            this.cbSpeed.SelectedIndexChanged += new System.EventHandler(this.CbSpeed_SelectedIndexChanged);
            //
            // lbSpeed
            //
            this.lbSpeed.AutoSize = true;
            this.lbSpeed.Location = new System.Drawing.Point(12, 70);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(94, 17);
            this.lbSpeed.TabIndex = 37;
            this.lbSpeed.Tag = "0:0:12:38:0";
            this.lbSpeed.Text = "Control speed:";
            //
            // rbControl1
            //
            this.rbControl1.AutoSize = true;
            this.rbControl1.Location = new System.Drawing.Point(102, 36);
            this.rbControl1.Name = "rbControl1";
            this.rbControl1.Size = new System.Drawing.Size(107, 21);
            this.rbControl1.TabIndex = 35;
            this.rbControl1.TabStop = true;
            this.rbControl1.Tag = "0:0:102:36:0";
            this.rbControl1.Text = "Switch control";
            this.rbControl1.UseVisualStyleBackColor = true;
            this.rbControl1.Visible = false;
            this.rbControl1.CheckedChanged += new System.EventHandler(this.rbControl1_CheckedChanged);
            //
            // rbControl2
            //
            this.rbControl2.AutoSize = true;
            this.rbControl2.Location = new System.Drawing.Point(224, 36);
            this.rbControl2.Name = "rbControl2";
            this.rbControl2.Size = new System.Drawing.Size(102, 21);
            this.rbControl2.TabIndex = 36;
            this.rbControl2.TabStop = true;
            this.rbControl2.Tag = "0:0:224:36:0";
            this.rbControl2.Text = "PMW control";
            this.rbControl2.UseVisualStyleBackColor = true;
            this.rbControl2.Visible = false;
            this.rbControl2.CheckedChanged += new System.EventHandler(this.rbControl1_CheckedChanged);
            //
            // lbControlType
            //
            this.lbControlType.AutoSize = true;
            this.lbControlType.Location = new System.Drawing.Point(12, 38);
            this.lbControlType.Name = "lbControlType";
            this.lbControlType.Size = new System.Drawing.Size(83, 17);
            this.lbControlType.TabIndex = 34;
            this.lbControlType.Tag = "0:0:12:38:0";
            this.lbControlType.Text = "Control type:";
            this.lbControlType.Visible = false;
            //
            // lbRuning
            //
            this.lbRuning.AutoSize = true;
            this.lbRuning.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbRuning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbRuning.Location = new System.Drawing.Point(12, 12);
            this.lbRuning.Name = "lbRuning";
            this.lbRuning.Size = new System.Drawing.Size(107, 17);
            this.lbRuning.TabIndex = 1;
            this.lbRuning.Tag = "0:0:12:12:0";
            this.lbRuning.Text = "Running setting";
            //
            // P5
            //
            this.P5.BackColor = System.Drawing.Color.Transparent;
            this.P5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P5.BorderVisiable = false;
            this.P5.Controls.Add(this.pnlTerminal);
            this.P5.Controls.Add(this.P6);
            this.P5.Image = null;
            this.P5.Location = new System.Drawing.Point(615, 12);
            this.P5.Name = "P5";
            this.P5.PathColor = System.Drawing.Color.White;
            this.P5.Size = new System.Drawing.Size(676, 424);
            this.P5.TabIndex = 89;
            this.P5.Tag = "0:424:610:12:0";
            this.P5.LocationChanged += new System.EventHandler(this.P5_LocationChanged);
            //
            // pnlTerminal
            //
            this.pnlTerminal.Controls.Add(this.chbUVEnable);
            this.pnlTerminal.Controls.Add(this.lbAC);
            this.pnlTerminal.Controls.Add(this.numRange1);
            this.pnlTerminal.Controls.Add(this.chbTime);
            this.pnlTerminal.Controls.Add(this.pic3);
            this.pnlTerminal.Controls.Add(this.chbDay);
            this.pnlTerminal.Controls.Add(this.chbAway);
            this.pnlTerminal.Controls.Add(this.chbNormal);
            this.pnlTerminal.Controls.Add(this.lbTempRange);
            this.pnlTerminal.Controls.Add(this.chbNight);
            this.pnlTerminal.Controls.Add(this.numRange2);
            this.pnlTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTerminal.Location = new System.Drawing.Point(0, 288);
            this.pnlTerminal.Name = "pnlTerminal";
            this.pnlTerminal.Size = new System.Drawing.Size(676, 136);
            this.pnlTerminal.TabIndex = 102;
            this.pnlTerminal.Tag = "0:0:0:0:0";
            //
            // chbUVEnable
            //
            this.chbUVEnable.AutoSize = true;
            this.chbUVEnable.BackColor = System.Drawing.Color.White;
            this.chbUVEnable.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbUVEnable.CheckLineColor = System.Drawing.Color.White;
            this.chbUVEnable.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbUVEnable.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbUVEnable.isUseRadioImage = false;
            this.chbUVEnable.ItemIndex = 0;
            this.chbUVEnable.Location = new System.Drawing.Point(12, 110);
            this.chbUVEnable.Name = "chbUVEnable";
            this.chbUVEnable.Size = new System.Drawing.Size(217, 21);
            this.chbUVEnable.TabIndex = 70;
            this.chbUVEnable.Tag = "0:0:12:110:0";
            this.chbUVEnable.Text = "Universal switch(101-107) enable";
            this.chbUVEnable.UnCheckBackColor = System.Drawing.Color.White;
            this.chbUVEnable.UseVisualStyleBackColor = false;
            this.chbUVEnable.Visible = false;
            this.chbUVEnable.CheckedChanged += new System.EventHandler(this.chbUVEnable_CheckedChanged);
            //
            // lbAC
            //
            this.lbAC.AutoSize = true;
            this.lbAC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbAC.Location = new System.Drawing.Point(12, 12);
            this.lbAC.Name = "lbAC";
            this.lbAC.Size = new System.Drawing.Size(111, 17);
            this.lbAC.TabIndex = 0;
            this.lbAC.Tag = "0:0:12:12:0";
            this.lbAC.Text = "Terminal control";
            //
            // numRange1
            //
            this.numRange1.AllowInternalTab = false;
            this.numRange1.AutoHeight = true;
            this.numRange1.BackColor = System.Drawing.SystemColors.Window;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
