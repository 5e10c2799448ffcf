namespace Buspro_Studio
{
    partial class UserSecurityControl
    {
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
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.P4 = new CommonUserControl.CustomRoundPathPanel();
            this.dgvSecurity = new CommonUserControl.BaseDataGirdViewControl();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBuilding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSecurityRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSecurityAreaObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbHistory = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlLeave = new CommonUserControl.UserPaintPanel();
            this.rbLeave1 = new CommonUserControl.CustomRadioButton();
            this.rbLeave2 = new CommonUserControl.CustomRadioButton();
            this.lbAwayMode = new System.Windows.Forms.Label();
            this.numOut = new IPAddressControlLib.NumberUpDown();
            this.lbOutDelay = new System.Windows.Forms.Label();
            this.numEntry = new IPAddressControlLib.NumberUpDown();
            this.lbEnter = new System.Windows.Forms.Label();
            this.numRestart = new IPAddressControlLib.NumberUpDown();
            this.lbRestar = new System.Windows.Forms.Label();
            this.numAlarmDelay = new IPAddressControlLib.NumberUpDown();
            this.lbDelay = new System.Windows.Forms.Label();
            this.rbAlarmDelay2 = new CommonUserControl.CustomRadioButton();
            this.rbAlarmDelay1 = new CommonUserControl.CustomRadioButton();
            this.lbAlarmDelay = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbEnd = new System.Windows.Forms.Label();
            this.lbStart = new System.Windows.Forms.Label();
            this.lbHint = new System.Windows.Forms.Label();
            this.cbD2 = new CommonUserControl.ImageCombo();
            this.cbM2 = new CommonUserControl.ImageCombo();
            this.cbD1 = new CommonUserControl.ImageCombo();
            this.cbM1 = new CommonUserControl.ImageCombo();
            this.rbDayLightDisable = new CommonUserControl.CustomRadioButton();
            this.rbDaylightEnable = new CommonUserControl.CustomRadioButton();
            this.lbStatus = new System.Windows.Forms.Label();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.tabBasicAlarm = new NeoTabControlLibrary.NeoTabPage();
            this.pnlBasicAlarm = new CommonUserControl.TextBoxContainerPanel();
            this.txtBasicAlarm = new System.Windows.Forms.CustomTextBox();
            this.lbBasicAlarm2 = new System.Windows.Forms.Label();
            this.lbBasicAlarm = new System.Windows.Forms.Label();
            this.cbBasicAlarm = new CommonUserControl.ImageCombo();
            this.pnlBasicAlarm2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbTargetHint1 = new System.Windows.Forms.Label();
            this.cbBasicAlarmType = new CommonUserControl.ImageCombo();
            this.btnBasicAlarmAdd = new CommonUserControl.CustomButton();
            this.lbTarget = new System.Windows.Forms.Label();
            this.btnBasiceAlarmDel = new CommonUserControl.CustomButton();
            this.pnlBasicAlarm1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbBasicAlarm1 = new System.Windows.Forms.Label();
            this.dgvBasicAlarm = new CommonUserControl.BaseDataGirdViewControl();
            this.clBasicAlarm1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clBasicAlarm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBasicAlarm3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabArmingAndDisarming = new NeoTabControlLibrary.NeoTabPage();
            this.picTmp2 = new System.Windows.Forms.PictureBox();
            this.picTmp1 = new System.Windows.Forms.PictureBox();
            this.pnlArmingAndDisarming = new CommonUserControl.TextBoxContainerPanel();
            this.txtArmingAndDisarming = new System.Windows.Forms.CustomTextBox();
            this.lbArmingAndDisArming2 = new System.Windows.Forms.Label();
            this.lbArmingAndDisarming = new System.Windows.Forms.Label();
            this.cbArmingAdnDisarming = new CommonUserControl.ImageCombo();
            this.pnlArmingAndDisarming2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbArmingP2 = new System.Windows.Forms.Label();
            this.picArimingAndDisarming2 = new System.Windows.Forms.PictureBox();
            this.pnlVacationArming = new CommonUserControl.CustomRoundPathPanel();
            this.cbVacationTarget = new CommonUserControl.ImageCombo();
            this.btnVacationAdd = new CommonUserControl.CustomButton();
            this.btnVacatinDel = new CommonUserControl.CustomButton();
            this.lbVocationTargetHint = new System.Windows.Forms.Label();
            this.dgvAdvanceArming = new CommonUserControl.BaseDataGirdViewControl();
            this.clVacation1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clVacation2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVacation3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVacation4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVacation5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picArming3 = new System.Windows.Forms.PictureBox();
            this.dgvAutoDisArming = new CommonUserControl.BaseDataGirdViewControl();
            this.clAutoDisarming1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAutoDisarming2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAutoDisarming3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAutoDisarming4 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAutoDisarming5 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAutoDisarming6 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAutoDisarming7 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAutoDisarming8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAutoArming = new CommonUserControl.BaseDataGirdViewControl();
            this.clArming1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clArming2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArming3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArming4 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clArming5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbArming5 = new System.Windows.Forms.Label();
            this.lbArming4 = new System.Windows.Forms.Label();
            this.picArming2 = new System.Windows.Forms.PictureBox();
            this.picArming1 = new System.Windows.Forms.PictureBox();
            this.lbArming3 = new System.Windows.Forms.Label();
            this.pnlArmingAndDisarming1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbArmingP1 = new System.Windows.Forms.Label();
            this.picArimingAndDisarming1 = new System.Windows.Forms.PictureBox();
            this.pnlArming2 = new CommonUserControl.CustomRoundPathPanel();
            this.lbArmingHint = new System.Windows.Forms.Label();
            this.btnArmingAdd = new CommonUserControl.CustomButton();
            this.btnArmingDel = new CommonUserControl.CustomButton();
            this.lbArming2 = new System.Windows.Forms.Label();
            this.pnlArming1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbArming1 = new System.Windows.Forms.Label();
            this.dgvArmingAndDisArming = new CommonUserControl.BaseDataGirdViewControl();
            this.clArmingAndDisarming1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clArmingAndDisarming2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArmingAndDisarming3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArmingAndDisarming4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBypass = new NeoTabControlLibrary.NeoTabPage();
            this.pnlByPass2 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlByPass10 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb4X = new CommonUserControl.CustomRadioButton();
            this.rb2X = new CommonUserControl.CustomRadioButton();
            this.rb1X = new CommonUserControl.CustomRadioButton();
            this.lbDelayTime = new System.Windows.Forms.Label();
            this.pnlByPass12 = new System.Windows.Forms.Panel();
            this.rbEntryDisable = new CommonUserControl.CustomRadioButton();
            this.rbEntryEnable = new CommonUserControl.CustomRadioButton();
            this.lbBypassDelay = new System.Windows.Forms.Label();
            this.pnlByPass11 = new System.Windows.Forms.Panel();
            this.chbNightWithGuest = new CommonUserControl.UserCheckBox();
            this.chbNight = new CommonUserControl.UserCheckBox();
            this.chbDay = new CommonUserControl.UserCheckBox();
            this.chbLeave = new CommonUserControl.UserCheckBox();
            this.chbVacation = new CommonUserControl.UserCheckBox();
            this.pnlByPass9 = new System.Windows.Forms.Panel();
            this.rbCurrent = new CommonUserControl.CustomRadioButton();
            this.rbSilent = new CommonUserControl.CustomRadioButton();
            this.rbEmergencey = new CommonUserControl.CustomRadioButton();
            this.rbFire = new CommonUserControl.CustomRadioButton();
            this.rbGas = new CommonUserControl.CustomRadioButton();
            this.rbRed = new CommonUserControl.CustomRadioButton();
            this.rbPower = new CommonUserControl.CustomRadioButton();
            this.rbTemperature = new CommonUserControl.CustomRadioButton();
            this.pnlByPass8 = new System.Windows.Forms.Panel();
            this.cbBypassType = new CommonUserControl.ImageCombo();
            this.lbByPassType = new System.Windows.Forms.Label();
            this.pnlByPass7 = new System.Windows.Forms.Panel();
            this.lbCurrentStatusValue = new System.Windows.Forms.Label();
            this.lbCurrentStatus = new System.Windows.Forms.Label();
            this.pnlByPass6 = new System.Windows.Forms.Panel();
            this.rbBypassModeClose = new CommonUserControl.CustomRadioButton();
            this.rbBypassModeOpen = new CommonUserControl.CustomRadioButton();
            this.lbBypassMode = new System.Windows.Forms.Label();
            this.pnlByPass5 = new System.Windows.Forms.Panel();
            this.rbDisableBypass = new CommonUserControl.CustomRadioButton();
            this.rbEnableBypass = new CommonUserControl.CustomRadioButton();
            this.lbBypassEnable = new System.Windows.Forms.Label();
            this.pnlByPass4 = new System.Windows.Forms.Panel();
            this.lbByPass4 = new System.Windows.Forms.Label();
            this.pnlByPass1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbByPass3 = new System.Windows.Forms.Label();
            this.dgvBypass = new CommonUserControl.BaseDataGirdViewControl();
            this.clBypass1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clBypass2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBypass3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBypass4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBypass5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBypass6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBypass7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlByPass = new CommonUserControl.TextBoxContainerPanel();
            this.txtByPass = new System.Windows.Forms.CustomTextBox();
            this.lbByPass2 = new System.Windows.Forms.Label();
            this.lbByPass1 = new System.Windows.Forms.Label();
            this.cbByPass = new CommonUserControl.ImageCombo();
            this.pnlByPassTarget = new CommonUserControl.CustomRoundPathPanel();
            this.lbBypass5 = new System.Windows.Forms.Label();
            this.lbByPassTargetHint = new System.Windows.Forms.Label();
            this.btnByPassTargetAdd = new CommonUserControl.CustomButton();
            this.btnByPassTargetDel = new CommonUserControl.CustomButton();
            this.tabAdvance = new NeoTabControlLibrary.NeoTabPage();
            this.pnlAdvance = new CommonUserControl.TextBoxContainerPanel();
            this.txtAdvance = new System.Windows.Forms.CustomTextBox();
            this.lbAdvance2 = new System.Windows.Forms.Label();
            this.lbAdvance1 = new System.Windows.Forms.Label();
            this.cbAdvance = new CommonUserControl.ImageCombo();
            this.pnlAdvance2 = new CommonUserControl.CustomRoundPathPanel();
            this.btnAdvanceAdd = new CommonUserControl.CustomButton();
            this.btnAdvanceDel = new CommonUserControl.CustomButton();
            this.lbAdvanceTargetHint = new System.Windows.Forms.Label();
            this.lbAdvanceTarget = new System.Windows.Forms.Label();
            this.pnlAdvance1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbAdvanceAlarmType = new System.Windows.Forms.Label();
            this.dgvAdvance = new CommonUserControl.BaseDataGirdViewControl();
            this.clAdvance1 = new CommonUserControl.CustomCheckBoxColumn();
            this.clAdvance2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAdvance3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAdvance4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbArmingTerminal = new System.Windows.Forms.LinkLabel();


            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.P4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecurity)).BeginInit();
            this.P3.SuspendLayout();
            this.pnlLeave.SuspendLayout();
            this.P2.SuspendLayout();
            this.tabBasicAlarm.SuspendLayout();
            this.pnlBasicAlarm.SuspendLayout();
            this.pnlBasicAlarm2.SuspendLayout();
            this.pnlBasicAlarm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicAlarm)).BeginInit();
            this.tabArmingAndDisarming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTmp1)).BeginInit();
            this.pnlArmingAndDisarming.SuspendLayout();
            this.pnlArmingAndDisarming2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArimingAndDisarming2)).BeginInit();
            this.pnlVacationArming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvanceArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoDisArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArming1)).BeginInit();
            this.pnlArmingAndDisarming1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArimingAndDisarming1)).BeginInit();
            this.pnlArming2.SuspendLayout();
            this.pnlArming1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArmingAndDisArming)).BeginInit();
            this.tabBypass.SuspendLayout();
            this.pnlByPass2.SuspendLayout();
            this.pnlByPass10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlByPass12.SuspendLayout();
            this.pnlByPass11.SuspendLayout();
            this.pnlByPass9.SuspendLayout();
            this.pnlByPass8.SuspendLayout();
            this.pnlByPass7.SuspendLayout();
            this.pnlByPass6.SuspendLayout();
            this.pnlByPass5.SuspendLayout();
            this.pnlByPass4.SuspendLayout();
            this.pnlByPass1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBypass)).BeginInit();
            this.pnlByPass.SuspendLayout();
            this.pnlByPassTarget.SuspendLayout();
            this.tabAdvance.SuspendLayout();
            this.pnlAdvance.SuspendLayout();
            this.pnlAdvance2.SuspendLayout();
            this.pnlAdvance1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvance)).BeginInit();
            this.SuspendLayout();
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabBasicAlarm);
            this.tabConfig.Controls.Add(this.tabArmingAndDisarming);
            this.tabConfig.Controls.Add(this.tabBypass);
            this.tabConfig.Controls.Add(this.tabAdvance);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 536);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.P4);
            this.tabBasic.Controls.Add(this.P3);
            this.tabBasic.Controls.Add(this.P2);
            this.tabBasic.Controls.Add(this.P1);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Basic setting";
            this.tabBasic.ToolTipText = "Basic setting";
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P4.BorderVisiable = false;
            this.P4.Controls.Add(this.dgvSecurity);
            this.P4.Controls.Add(this.lbHistory);
            this.P4.Controls.Add(this.lb1);
            this.P4.Image = null;
            this.P4.Location = new System.Drawing.Point(14, 228);
            this.P4.Name = "P4";
            this.P4.PathColor = System.Drawing.Color.White;
            this.P4.Size = new System.Drawing.Size(318, 231);
            this.P4.TabIndex = 4;
            this.P4.Tag = "500:343:12:442:0";
            this.P4.SizeChanged += new System.EventHandler(this.P4_SizeChanged);
            // 
            // dgvSecurity
            // 
            this.dgvSecurity.AllowUserToAddRows = false;
            this.dgvSecurity.AllowUserToDeleteRows = false;
            this.dgvSecurity.AllowUserToResizeColumns = false;
            this.dgvSecurity.AllowUserToResizeRows = false;
            this.dgvSecurity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSecurity.BackgroundColor = System.Drawing.Color.White;
            this.dgvSecurity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSecurity.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSecurity.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvSecurity.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvSecurity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSecurity.ColumnHeadersHeight = 26;
            this.dgvSecurity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSecurity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clIndex,
            this.clBuilding,
            this.clSecurityRemark,
            this.clSecurityAreaObj});
            this.dgvSecurity.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSecurity.EnableHeadersVisualStyles = false;
            this.dgvSecurity.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dgvSecurity.Location = new System.Drawing.Point(13, 41);
            this.dgvSecurity.Name = "dgvSecurity";
            this.dgvSecurity.RowHeadersVisible = false;
            this.dgvSecurity.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvSecurity.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvSecurity.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvSecurity.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvSecurity.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvSecurity.RowTemplate.Height = 26;
            this.dgvSecurity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSecurity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSecurity.Size = new System.Drawing.Size(296, 147);
            this.dgvSecurity.TabIndex = 13;
            this.dgvSecurity.Tag = "476:293:12:38:12:26:26";
            this.dgvSecurity.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvSecurity.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvSecurity.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvSecurity.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSecurity_CellPainting);
            this.dgvSecurity.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSecurity_CellValueChanged);
            this.dgvSecurity.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSecurity_RowsAdded);
            this.dgvSecurity.SelectionChanged += new System.EventHandler(this.dgvSecurity_SelectionChanged);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle2;
            this.clEnable.FillWeight = 6.9F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 53;
            // 
            // clIndex
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.clIndex.FillWeight = 12.6F;
            this.clIndex.HeaderText = "Security No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clBuilding
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clBuilding.DefaultCellStyle = dataGridViewCellStyle4;
            this.clBuilding.FillWeight = 34F;
            this.clBuilding.HeaderText = "Building";
            this.clBuilding.Name = "clBuilding";
            this.clBuilding.ReadOnly = true;
            this.clBuilding.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBuilding.Visible = false;
            // 
            // clSecurityRemark
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSecurityRemark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clSecurityRemark.FillWeight = 34F;
            this.clSecurityRemark.HeaderText = "Security remark";
            this.clSecurityRemark.MaxInputLength = 20;
            this.clSecurityRemark.Name = "clSecurityRemark";
            this.clSecurityRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSecurityAreaObj
            // 
            this.clSecurityAreaObj.HeaderText = "";
            this.clSecurityAreaObj.Name = "clSecurityAreaObj";
            this.clSecurityAreaObj.ReadOnly = true;
            this.clSecurityAreaObj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSecurityAreaObj.Visible = false;
            // 
            // lbHistory
            // 
            this.lbHistory.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbHistory.AutoSize = true;
            this.lbHistory.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbHistory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHistory.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbHistory.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbHistory.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbHistory.Location = new System.Drawing.Point(161, 11);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(136, 19);
            this.lbHistory.TabIndex = 12;
            this.lbHistory.TabStop = true;
            this.lbHistory.Tag = "0:0:0:344:0";
            this.lbHistory.Text = "Historical records>>";
            this.lbHistory.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHistory_LinkClicked);
            this.lbHistory.SizeChanged += new System.EventHandler(this.lbHistory_SizeChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb1.Location = new System.Drawing.Point(16, 11);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(85, 19);
            this.lb1.TabIndex = 11;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Security list";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P3.BorderVisiable = false;
            this.P3.Controls.Add(this.pnlLeave);
            this.P3.Controls.Add(this.lbAwayMode);
            this.P3.Controls.Add(this.numOut);
            this.P3.Controls.Add(this.lbOutDelay);
            this.P3.Controls.Add(this.numEntry);
            this.P3.Controls.Add(this.lbEnter);
            this.P3.Controls.Add(this.numRestart);
            this.P3.Controls.Add(this.lbRestar);
            this.P3.Controls.Add(this.numAlarmDelay);
            this.P3.Controls.Add(this.lbDelay);
            this.P3.Controls.Add(this.rbAlarmDelay2);
            this.P3.Controls.Add(this.rbAlarmDelay1);
            this.P3.Controls.Add(this.lbAlarmDelay);
            this.P3.Controls.Add(this.lb2);
            this.P3.Image = null;
            this.P3.Location = new System.Drawing.Point(338, 228);
            this.P3.Name = "P3";
            this.P3.PathColor = System.Drawing.Color.White;
            this.P3.Size = new System.Drawing.Size(556, 257);
            this.P3.TabIndex = 3;
            this.P3.Tag = "0:343:524:442:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // pnlLeave
            // 
            this.pnlLeave.Controls.Add(this.rbLeave1);
            this.pnlLeave.Controls.Add(this.rbLeave2);
            this.pnlLeave.Location = new System.Drawing.Point(215, 228);
            this.pnlLeave.Name = "pnlLeave";
            this.pnlLeave.Size = new System.Drawing.Size(196, 26);
            this.pnlLeave.TabIndex = 27;
            this.pnlLeave.Tag = "200:25:215:228:0";
            // 
            // rbLeave1
            // 
            this.rbLeave1.AutoSize = true;
            this.rbLeave1.Location = new System.Drawing.Point(0, 0);
            this.rbLeave1.Name = "rbLeave1";
            this.rbLeave1.Size = new System.Drawing.Size(70, 23);
            this.rbLeave1.TabIndex = 25;
            this.rbLeave1.TabStop = true;
            this.rbLeave1.Tag = "0:0:0:0:0";
            this.rbLeave1.Text = "Enable";
            this.rbLeave1.UseVisualStyleBackColor = true;
            this.rbLeave1.CheckedChanged += new System.EventHandler(this.rbLeave1_CheckedChanged);
            // 
            // rbLeave2
            // 
            this.rbLeave2.AutoSize = true;
            this.rbLeave2.Location = new System.Drawing.Point(73, 0);
            this.rbLeave2.Name = "rbLeave2";
            this.rbLeave2.Size = new System.Drawing.Size(74, 23);
            this.rbLeave2.TabIndex = 26;
            this.rbLeave2.TabStop = true;
            this.rbLeave2.Tag = "0:0:73:0:0";
            this.rbLeave2.Text = "Disable";
            this.rbLeave2.UseVisualStyleBackColor = true;
            this.rbLeave2.CheckedChanged += new System.EventHandler(this.rbLeave1_CheckedChanged);
            // 
            // lbAwayMode
            // 
            this.lbAwayMode.AutoSize = true;
            this.lbAwayMode.Location = new System.Drawing.Point(12, 228);
            this.lbAwayMode.Name = "lbAwayMode";
            this.lbAwayMode.Size = new System.Drawing.Size(136, 19);
            this.lbAwayMode.TabIndex = 24;
            this.lbAwayMode.Tag = "0:0:12:228:0";
            this.lbAwayMode.Text = "Multiple leave mode:";
            // 
            // numOut
            // 
            this.numOut.AllowInternalTab = false;
            this.numOut.AutoHeight = true;
            this.numOut.BackColor = System.Drawing.SystemColors.Window;
            this.numOut.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numOut.IntInterval = ((byte)(1));
            this.numOut.isFloadInput = false;
            this.numOut.Location = new System.Drawing.Point(210, 187);
            this.numOut.MaxLength = 3;
            this.numOut.MaxNum = 180F;
            this.numOut.MinNum = 10F;
            this.numOut.Name = "numOut";
            this.numOut.ParameterIndex = 0;
            this.numOut.ReadOnly = false;
            this.numOut.Size = new System.Drawing.Size(98, 26);
            this.numOut.TabIndex = 23;
            this.numOut.Tag = "94:0:210:186:0";
            this.numOut.Text = "10";
            this.numOut.Value = 10F;
            this.numOut.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numOut_ValueChangedEvent);
            // 
            // lbOutDelay
            // 
            this.lbOutDelay.AutoSize = true;
            this.lbOutDelay.Location = new System.Drawing.Point(12, 192);
            this.lbOutDelay.Name = "lbOutDelay";
            this.lbOutDelay.Size = new System.Drawing.Size(167, 19);
            this.lbOutDelay.TabIndex = 22;
            this.lbOutDelay.Tag = "0:0:12:192:0";
            this.lbOutDelay.Text = "Outgoing delay(10-180s):";
            // 
            // numEntry
            // 
            this.numEntry.AllowInternalTab = false;
            this.numEntry.AutoHeight = true;
            this.numEntry.BackColor = System.Drawing.SystemColors.Window;
            this.numEntry.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numEntry.IntInterval = ((byte)(1));
            this.numEntry.isFloadInput = false;
            this.numEntry.Location = new System.Drawing.Point(210, 150);
            this.numEntry.MaxLength = 3;
            this.numEntry.MaxNum = 180F;
            this.numEntry.MinNum = 10F;
            this.numEntry.Name = "numEntry";
            this.numEntry.ParameterIndex = 0;
            this.numEntry.ReadOnly = false;
            this.numEntry.Size = new System.Drawing.Size(98, 26);
            this.numEntry.TabIndex = 21;
            this.numEntry.Tag = "94:0:210:150:0";
            this.numEntry.Text = "10";
            this.numEntry.Value = 10F;
            this.numEntry.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numEntry_ValueChangedEvent);
            // 
            // lbEnter
            // 
            this.lbEnter.AutoSize = true;
            this.lbEnter.Location = new System.Drawing.Point(12, 155);
            this.lbEnter.Name = "lbEnter";
            this.lbEnter.Size = new System.Drawing.Size(140, 19);
            this.lbEnter.TabIndex = 20;
            this.lbEnter.Tag = "0:0:12:156:0";
            this.lbEnter.Text = "Entry delay(10-180s):";
            // 
            // numRestart
            // 
            this.numRestart.AllowInternalTab = false;
            this.numRestart.AutoHeight = true;
            this.numRestart.BackColor = System.Drawing.SystemColors.Window;
            this.numRestart.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numRestart.IntInterval = ((byte)(1));
            this.numRestart.isFloadInput = false;
            this.numRestart.Location = new System.Drawing.Point(210, 114);
            this.numRestart.MaxLength = 2;
            this.numRestart.MaxNum = 30F;
            this.numRestart.MinNum = 1F;
            this.numRestart.Name = "numRestart";
            this.numRestart.ParameterIndex = 0;
            this.numRestart.ReadOnly = false;
            this.numRestart.Size = new System.Drawing.Size(98, 26);
            this.numRestart.TabIndex = 19;
            this.numRestart.Tag = "94:0:210:114:0";
            this.numRestart.Text = "1";
            this.numRestart.Value = 1F;
            this.numRestart.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numRestart_ValueChangedEvent);
            // 
            // lbRestar
            // 
            this.lbRestar.AutoSize = true;
            this.lbRestar.Location = new System.Drawing.Point(12, 120);
            this.lbRestar.Name = "lbRestar";
            this.lbRestar.Size = new System.Drawing.Size(187, 19);
            this.lbRestar.TabIndex = 18;
            this.lbRestar.Tag = "0:0:12:120:0";
            this.lbRestar.Text = "Restart after alarm(1-30min):";
            // 
            // numAlarmDelay
            // 
            this.numAlarmDelay.AllowInternalTab = false;
            this.numAlarmDelay.AutoHeight = true;
            this.numAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.numAlarmDelay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numAlarmDelay.IntInterval = ((byte)(1));
            this.numAlarmDelay.isFloadInput = false;
            this.numAlarmDelay.Location = new System.Drawing.Point(210, 78);
            this.numAlarmDelay.MaxLength = 3;
            this.numAlarmDelay.MaxNum = 180F;
            this.numAlarmDelay.MinNum = 10F;
            this.numAlarmDelay.Name = "numAlarmDelay";
            this.numAlarmDelay.ParameterIndex = 0;
            this.numAlarmDelay.ReadOnly = false;
            this.numAlarmDelay.Size = new System.Drawing.Size(98, 26);
            this.numAlarmDelay.TabIndex = 17;
            this.numAlarmDelay.Tag = "94:0:210:78:0";
            this.numAlarmDelay.Text = "10";
            this.numAlarmDelay.Value = 10F;
            this.numAlarmDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAlarmDelay_ValueChangedEvent);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new System.Drawing.Point(12, 84);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(106, 19);
            this.lbDelay.TabIndex = 16;
            this.lbDelay.Tag = "0:0:12:84:0";
            this.lbDelay.Text = "Delay(10-180s):";
            // 
            // rbAlarmDelay2
            // 
            this.rbAlarmDelay2.AutoSize = true;
            this.rbAlarmDelay2.Location = new System.Drawing.Point(186, 48);
            this.rbAlarmDelay2.Name = "rbAlarmDelay2";
            this.rbAlarmDelay2.Size = new System.Drawing.Size(74, 23);
            this.rbAlarmDelay2.TabIndex = 15;
            this.rbAlarmDelay2.TabStop = true;
            this.rbAlarmDelay2.Tag = "0:0:186:48:0";
            this.rbAlarmDelay2.Text = "Disable";
            this.rbAlarmDelay2.UseVisualStyleBackColor = true;
            this.rbAlarmDelay2.CheckedChanged += new System.EventHandler(this.rbAlarmDelay1_CheckedChanged);
            // 
            // rbAlarmDelay1
            // 
            this.rbAlarmDelay1.AutoSize = true;
            this.rbAlarmDelay1.Location = new System.Drawing.Point(114, 48);
            this.rbAlarmDelay1.Name = "rbAlarmDelay1";
            this.rbAlarmDelay1.Size = new System.Drawing.Size(70, 23);
            this.rbAlarmDelay1.TabIndex = 14;
            this.rbAlarmDelay1.TabStop = true;
            this.rbAlarmDelay1.Tag = "0:0:114:48:0";
            this.rbAlarmDelay1.Text = "Enable";
            this.rbAlarmDelay1.UseVisualStyleBackColor = true;
            this.rbAlarmDelay1.CheckedChanged += new System.EventHandler(this.rbAlarmDelay1_CheckedChanged);
            // 
            // lbAlarmDelay
            // 
            this.lbAlarmDelay.AutoSize = true;
            this.lbAlarmDelay.Location = new System.Drawing.Point(12, 48);
            this.lbAlarmDelay.Name = "lbAlarmDelay";
            this.lbAlarmDelay.Size = new System.Drawing.Size(84, 19);
            this.lbAlarmDelay.TabIndex = 13;
            this.lbAlarmDelay.Tag = "0:0:12:48:0";
            this.lbAlarmDelay.Text = "Alarm delay:";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb2.Location = new System.Drawing.Point(12, 12);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(145, 19);
            this.lb2.TabIndex = 12;
            this.lb2.Tag = "0:0:12:12:0";
            this.lb2.Text = "Security area setting";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.lbEnd);
            this.P2.Controls.Add(this.lbStart);
            this.P2.Controls.Add(this.lbHint);
            this.P2.Controls.Add(this.cbD2);
            this.P2.Controls.Add(this.cbM2);
            this.P2.Controls.Add(this.cbD1);
            this.P2.Controls.Add(this.cbM1);
            this.P2.Controls.Add(this.rbDayLightDisable);
            this.P2.Controls.Add(this.rbDaylightEnable);
            this.P2.Controls.Add(this.lbStatus);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(338, 13);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(556, 209);
            this.P2.TabIndex = 2;
            this.P2.Tag = "0:352:524:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.BackColor = System.Drawing.Color.White;
            this.lbEnd.Location = new System.Drawing.Point(12, 127);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(35, 19);
            this.lbEnd.TabIndex = 85;
            this.lbEnd.Tag = "0:0:12:127:0";
            this.lbEnd.Text = "End:";
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.BackColor = System.Drawing.Color.White;
            this.lbStart.Location = new System.Drawing.Point(12, 85);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(42, 19);
            this.lbStart.TabIndex = 84;
            this.lbStart.Tag = "0:0:12:85:0";
            this.lbStart.Text = "Start:";
            // 
            // lbHint
            // 
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(255, 107, 107);
            this.lbHint.Location = new System.Drawing.Point(7, 160);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(523, 34);
            this.lbHint.TabIndex = 83;
            this.lbHint.Tag = "520:40:12:168:0";
            this.lbHint.Text = "Notes: Summer time begins at 12:00 UTC+0000, on the first Monday in January and ends at 12:00 UTC+0000, on the first Monday in July every year.";
            // 
            // cbD2
            // 
            this.cbD2.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbD2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbD2.DropDownHeight = 242;
            this.cbD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbD2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbD2.FormattingEnabled = true;
            this.cbD2.ItemIndex = 0;
            this.cbD2.Location = new System.Drawing.Point(182, 122);
            this.cbD2.Name = "cbD2";
            this.cbD2.PathColor = System.Drawing.Color.White;
            this.cbD2.Size = new System.Drawing.Size(110, 26);
            this.cbD2.TabIndex = 82;
            this.cbD2.Tag = "110:24:182:122:0";
            this.cbD2.SelectedIndexChanged += new System.EventHandler(this.cbD2_SelectedIndexChanged);
            // 
            // cbM2
            // 
            this.cbM2.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbM2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbM2.DropDownHeight = 242;
            this.cbM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbM2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbM2.FormattingEnabled = true;
            this.cbM2.ItemIndex = 0;
            this.cbM2.Location = new System.Drawing.Point(64, 122);
            this.cbM2.Name = "cbM2";
            this.cbM2.PathColor = System.Drawing.Color.White;
            this.cbM2.Size = new System.Drawing.Size(110, 26);
            this.cbM2.TabIndex = 81;
            this.cbM2.Tag = "110:24:64:122:0";
            this.cbM2.SelectedIndexChanged += new System.EventHandler(this.cbM2_SelectedIndexChanged);
            // 
            // cbD1
            // 
            this.cbD1.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbD1.DropDownHeight = 242;
            this.cbD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbD1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbD1.FormattingEnabled = true;
            this.cbD1.ItemIndex = 0;
            this.cbD1.Location = new System.Drawing.Point(182, 80);
            this.cbD1.Name = "cbD1";
            this.cbD1.PathColor = System.Drawing.Color.White;
            this.cbD1.Size = new System.Drawing.Size(110, 26);
            this.cbD1.TabIndex = 80;
            this.cbD1.Tag = "110:24:182:80:0";
            this.cbD1.SelectedIndexChanged += new System.EventHandler(this.cbD1_SelectedIndexChanged);
            // 
            // cbM1
            // 
            this.cbM1.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbM1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbM1.DropDownHeight = 242;
            this.cbM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbM1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbM1.FormattingEnabled = true;
            this.cbM1.ItemIndex = 0;
            this.cbM1.Location = new System.Drawing.Point(64, 80);
            this.cbM1.Name = "cbM1";
            this.cbM1.PathColor = System.Drawing.Color.White;
            this.cbM1.Size = new System.Drawing.Size(110, 26);
            this.cbM1.TabIndex = 79;
            this.cbM1.Tag = "110:0:64:80:0";
            this.cbM1.SelectedIndexChanged += new System.EventHandler(this.cbM1_SelectedIndexChanged);
            // 
            // rbDayLightDisable
            // 
            this.rbDayLightDisable.AutoSize = true;
            this.rbDayLightDisable.Location = new System.Drawing.Point(84, 48);
            this.rbDayLightDisable.Name = "rbDayLightDisable";
            this.rbDayLightDisable.Size = new System.Drawing.Size(74, 23);
            this.rbDayLightDisable.TabIndex = 78;
            this.rbDayLightDisable.TabStop = true;
            this.rbDayLightDisable.Tag = "0:0:84:48:0";
            this.rbDayLightDisable.Text = "Disable";
            this.rbDayLightDisable.UseVisualStyleBackColor = true;
            this.rbDayLightDisable.CheckedChanged += new System.EventHandler(this.rbDaylightEnable_CheckedChanged);
            // 
            // rbDaylightEnable
            // 
            this.rbDaylightEnable.AutoSize = true;
            this.rbDaylightEnable.Location = new System.Drawing.Point(12, 48);
            this.rbDaylightEnable.Name = "rbDaylightEnable";
            this.rbDaylightEnable.Size = new System.Drawing.Size(70, 23);
            this.rbDaylightEnable.TabIndex = 77;
            this.rbDaylightEnable.TabStop = true;
            this.rbDaylightEnable.Tag = "0:0:12:48:0";
            this.rbDaylightEnable.Text = "Enable";
            this.rbDaylightEnable.UseVisualStyleBackColor = true;
            this.rbDaylightEnable.CheckedChanged += new System.EventHandler(this.rbDaylightEnable_CheckedChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbStatus.Location = new System.Drawing.Point(16, 19);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(98, 19);
            this.lbStatus.TabIndex = 44;
            this.lbStatus.Tag = "0:0:12:12:0";
            this.lbStatus.Text = "Daylight time";
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P1.BorderVisiable = false;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(14, 13);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(318, 209);
            this.P1.TabIndex = 1;
            this.P1.Tag = "500:352:12:78:0";
            // 
            // tabBasicAlarm
            // 
            this.tabBasicAlarm.Controls.Add(this.pnlBasicAlarm);
            this.tabBasicAlarm.Controls.Add(this.lbBasicAlarm2);
            this.tabBasicAlarm.Controls.Add(this.lbBasicAlarm);
            this.tabBasicAlarm.Controls.Add(this.cbBasicAlarm);
            this.tabBasicAlarm.Controls.Add(this.pnlBasicAlarm2);
            this.tabBasicAlarm.Controls.Add(this.pnlBasicAlarm1);
            this.tabBasicAlarm.IsCloseable = true;
            this.tabBasicAlarm.Name = "tabBasicAlarm";
            this.tabBasicAlarm.Tag = "0:0:0:0:0";
            this.tabBasicAlarm.Text = "Basic alarm";
            this.tabBasicAlarm.ToolTipText = "Basic alarm";
            // 
            // pnlBasicAlarm
            // 
            this.pnlBasicAlarm.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlBasicAlarm.Controls.Add(this.txtBasicAlarm);
            this.pnlBasicAlarm.Image = null;
            this.pnlBasicAlarm.Location = new System.Drawing.Point(406, 42);
            this.pnlBasicAlarm.Name = "pnlBasicAlarm";
            this.pnlBasicAlarm.PathColor = System.Drawing.Color.White;
            this.pnlBasicAlarm.Size = new System.Drawing.Size(200, 26);
            this.pnlBasicAlarm.TabIndex = 69;
            this.pnlBasicAlarm.Tag = "200:26:0:42:0";
            // 
            // txtBasicAlarm
            // 
            this.txtBasicAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBasicAlarm.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtBasicAlarm.isAddControCV = false;
            this.txtBasicAlarm.ItemIndex = 0;
            this.txtBasicAlarm.Location = new System.Drawing.Point(8, 4);
            this.txtBasicAlarm.MaxLength = 20;
            this.txtBasicAlarm.Name = "txtBasicAlarm";
            this.txtBasicAlarm.Size = new System.Drawing.Size(186, 16);
            this.txtBasicAlarm.TabIndex = 12;
            this.txtBasicAlarm.TextChanged += new System.EventHandler(this.txtBasicAlarm_TextChanged);
            // 
            // lbBasicAlarm2
            // 
            this.lbBasicAlarm2.AutoSize = true;
            this.lbBasicAlarm2.Location = new System.Drawing.Point(295, 47);
            this.lbBasicAlarm2.Name = "lbBasicAlarm2";
            this.lbBasicAlarm2.Size = new System.Drawing.Size(109, 19);
            this.lbBasicAlarm2.TabIndex = 15;
            this.lbBasicAlarm2.Tag = "0:0:295:47:0";
            this.lbBasicAlarm2.Text = "Security remark:";
            this.lbBasicAlarm2.SizeChanged += new System.EventHandler(this.lbBasicAlarm2_SizeChanged);
            this.lbBasicAlarm2.LocationChanged += new System.EventHandler(this.lbBasicAlarm2_SizeChanged);
            // 
            // lbBasicAlarm
            // 
            this.lbBasicAlarm.AutoSize = true;
            this.lbBasicAlarm.Location = new System.Drawing.Point(12, 47);
            this.lbBasicAlarm.Name = "lbBasicAlarm";
            this.lbBasicAlarm.Size = new System.Drawing.Size(134, 19);
            this.lbBasicAlarm.TabIndex = 14;
            this.lbBasicAlarm.Tag = "0:0:12:47:0";
            this.lbBasicAlarm.Text = "Current security no.:";
            this.lbBasicAlarm.SizeChanged += new System.EventHandler(this.lbBasicAlarm_SizeChanged);
            this.lbBasicAlarm.LocationChanged += new System.EventHandler(this.lbBasicAlarm_SizeChanged);
            // 
            // cbBasicAlarm
            // 
            this.cbBasicAlarm.BackColor = System.Drawing.Color.Transparent;
            this.cbBasicAlarm.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbBasicAlarm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBasicAlarm.DropDownHeight = 242;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
