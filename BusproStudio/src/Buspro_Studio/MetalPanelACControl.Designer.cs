/*
 * The controls of the metal panel's air-conditioner page, grouped as its handlers read them: the
 * operation type, the modes, fan speeds and swings the air conditioner offers, the set temperatures
 * and their range, the temperature source and its sensor grid, power-on restore, the automatic fan
 * speed thresholds, the hidden icons, and the live status with the test command. Each radio group
 * has its own container.
 */
namespace Buspro_Studio
{
    partial class MetalPanelACControl
    {
        private System.ComponentModel.IContainer components = null;

        private CommonUserControl.CustomRoundPathPanel P1;
        private System.Windows.Forms.Label lbOperationType;
        private CommonUserControl.CustomRadioButton rbPanelOperation;
        private CommonUserControl.CustomRadioButton rbACmodeOperation;
        private CommonUserControl.ImageCombo cbType;
        private CommonUserControl.CustomRoundPathPanel P6;
        private CommonUserControl.UserCheckBox chbCooling;
        private CommonUserControl.UserCheckBox chbHeating;
        private CommonUserControl.UserCheckBox chbFan;
        private CommonUserControl.UserCheckBox chbAuto;
        private CommonUserControl.UserCheckBox chbDry;
        private CommonUserControl.UserCheckBox chbAuxiliaryHeat;
        private CommonUserControl.UserCheckBox chbFreshAir;
        private CommonUserControl.UserCheckBox chbCurrency;
        private CommonUserControl.UserCheckBox chbCentralAC;
        private System.Windows.Forms.Panel pnlFanSpeed;
        private CommonUserControl.UserCheckBox chbFanAuto;
        private CommonUserControl.UserCheckBox chbFanHigh;
        private CommonUserControl.UserCheckBox chbFanMedium;
        private CommonUserControl.UserCheckBox chbFanLow;
        private CommonUserControl.UserCheckBox chbSwing1;
        private CommonUserControl.UserCheckBox chbSwing2;
        private CommonUserControl.UserCheckBox chbSwing3;
        private CommonUserControl.UserCheckBox chbSwing4;
        private System.Windows.Forms.Panel pnlCoolMore;
        private CommonUserControl.CustomRadioButton rbForcedCooling;
        private CommonUserControl.CustomRadioButton rbCoolFreshAir;
        private CommonUserControl.CustomRadioButton rbCurrencyCool;
        private System.Windows.Forms.Panel pnlHeatMore;
        private CommonUserControl.CustomRadioButton rbAuxiliaryHeat;
        private CommonUserControl.CustomRadioButton rbHeatFreshAir;
        private CommonUserControl.CustomRadioButton rbCurrencyHeat;
        private CommonUserControl.CustomRoundPathPanel pnlTemp;
        private System.Windows.Forms.Label lbCool;
        private IPAddressControlLib.NumberUpDown numCool;
        private System.Windows.Forms.Label lbHeat;
        private IPAddressControlLib.NumberUpDown numHeat;
        private System.Windows.Forms.Label lbAuto;
        private IPAddressControlLib.NumberUpDown numAuto;
        private System.Windows.Forms.Label lbDry;
        private IPAddressControlLib.NumberUpDown numDry;
        private System.Windows.Forms.Label lbRange;
        private IPAddressControlLib.NumberUpDown numMin1;
        private IPAddressControlLib.NumberUpDown numMax1;
        private System.Windows.Forms.Panel pnlECO;
        private CommonUserControl.CustomRadioButton rbECO1;
        private CommonUserControl.CustomRadioButton rbECO2;
        private System.Windows.Forms.Panel pnlIndoor;
        private CommonUserControl.CustomRadioButton rbIndoor1;
        private CommonUserControl.CustomRadioButton rbIndoor2;
        private System.Windows.Forms.Panel pnlTempAccuracy;
        private CommonUserControl.CustomRadioButton rbTemp1;
        private CommonUserControl.CustomRadioButton rbTemp05;
        private System.Windows.Forms.Panel pnlTempSource;
        private System.Windows.Forms.Panel pnlSourceSelect;
        private CommonUserControl.CustomRadioButton rbSource1;
        private CommonUserControl.CustomRadioButton rbSource2;
        private CommonUserControl.CustomRadioButton rbSource3;
        private System.Windows.Forms.CustomTextBox txtSubnetID;
        private System.Windows.Forms.CustomTextBox txtDeviceID;
        private System.Windows.Forms.CustomTextBox txtChannel;
        private System.Windows.Forms.Panel pnlSensorType;
        private CommonUserControl.CustomRadioButton rbInternal;
        private CommonUserControl.CustomRadioButton rbExternal;
        private CommonUserControl.CustomRadioButton rbAverage;
        private IPAddressControlLib.NumberUpDown numAdjust;
        private CommonUserControl.BaseDataGirdViewControl dgvSource;
        private System.Windows.Forms.Panel pnlRestore;
        private CommonUserControl.CustomRadioButton rbStatus1;
        private CommonUserControl.CustomRadioButton rbStatus2;
        private System.Windows.Forms.Panel pnlAutoWindTempSetting;
        private IPAddressControlLib.NumberUpDown numAutoWindLow;
        private IPAddressControlLib.NumberUpDown numAutoWindMedium;
        private IPAddressControlLib.NumberUpDown numAutoWindHigh;
        private System.Windows.Forms.Panel pnlIcons;
        private CommonUserControl.UserCheckBox ckbIconHidePower;
        private CommonUserControl.UserCheckBox ckbIconHideMode;
        private CommonUserControl.UserCheckBox ckbIconHideUpDown;
        private CommonUserControl.UserCheckBox ckbIconHideFanSpeed;
        private CommonUserControl.CustomRoundPathPanel pnlStatus;
        private System.Windows.Forms.Panel pnlSwitch;
        private CommonUserControl.CustomRadioButton rbSwitch1;
        private CommonUserControl.CustomRadioButton rbSwitch2;
        private CommonUserControl.ImageCombo cbMode;
        private CommonUserControl.ImageCombo cbFanSpeed;
        private CommonUserControl.ImageCombo cbSetACMode;
        private IPAddressControlLib.NumberUpDown numSetACTemp;
        private CommonUserControl.CustomButton btnSetTempValue;
        private System.Windows.Forms.Label lbCurrentValue;
        private CommonUserControl.CustomCheckBoxColumn clSourceEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceSubentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSourceChn;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clReadType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lbOperationType = new System.Windows.Forms.Label();
            this.rbPanelOperation = new CommonUserControl.CustomRadioButton();
            this.rbACmodeOperation = new CommonUserControl.CustomRadioButton();
            this.cbType = new CommonUserControl.ImageCombo();
            this.P6 = new CommonUserControl.CustomRoundPathPanel();
            this.chbCooling = new CommonUserControl.UserCheckBox();
            this.chbHeating = new CommonUserControl.UserCheckBox();
            this.chbFan = new CommonUserControl.UserCheckBox();
            this.chbAuto = new CommonUserControl.UserCheckBox();
            this.chbDry = new CommonUserControl.UserCheckBox();
            this.chbAuxiliaryHeat = new CommonUserControl.UserCheckBox();
            this.chbFreshAir = new CommonUserControl.UserCheckBox();
            this.chbCurrency = new CommonUserControl.UserCheckBox();
            this.chbCentralAC = new CommonUserControl.UserCheckBox();
            this.pnlFanSpeed = new System.Windows.Forms.Panel();
            this.chbFanAuto = new CommonUserControl.UserCheckBox();
            this.chbFanHigh = new CommonUserControl.UserCheckBox();
            this.chbFanMedium = new CommonUserControl.UserCheckBox();
            this.chbFanLow = new CommonUserControl.UserCheckBox();
            this.chbSwing1 = new CommonUserControl.UserCheckBox();
            this.chbSwing2 = new CommonUserControl.UserCheckBox();
            this.chbSwing3 = new CommonUserControl.UserCheckBox();
            this.chbSwing4 = new CommonUserControl.UserCheckBox();
            this.pnlCoolMore = new System.Windows.Forms.Panel();
            this.rbForcedCooling = new CommonUserControl.CustomRadioButton();
            this.rbCoolFreshAir = new CommonUserControl.CustomRadioButton();
            this.rbCurrencyCool = new CommonUserControl.CustomRadioButton();
            this.pnlHeatMore = new System.Windows.Forms.Panel();
            this.rbAuxiliaryHeat = new CommonUserControl.CustomRadioButton();
            this.rbHeatFreshAir = new CommonUserControl.CustomRadioButton();
            this.rbCurrencyHeat = new CommonUserControl.CustomRadioButton();
            this.pnlTemp = new CommonUserControl.CustomRoundPathPanel();
            this.lbCool = new System.Windows.Forms.Label();
            this.numCool = new IPAddressControlLib.NumberUpDown();
            this.lbHeat = new System.Windows.Forms.Label();
            this.numHeat = new IPAddressControlLib.NumberUpDown();
            this.lbAuto = new System.Windows.Forms.Label();
            this.numAuto = new IPAddressControlLib.NumberUpDown();
            this.lbDry = new System.Windows.Forms.Label();
            this.numDry = new IPAddressControlLib.NumberUpDown();
            this.lbRange = new System.Windows.Forms.Label();
            this.numMin1 = new IPAddressControlLib.NumberUpDown();
            this.numMax1 = new IPAddressControlLib.NumberUpDown();
            this.pnlECO = new System.Windows.Forms.Panel();
            this.rbECO1 = new CommonUserControl.CustomRadioButton();
            this.rbECO2 = new CommonUserControl.CustomRadioButton();
            this.pnlIndoor = new System.Windows.Forms.Panel();
            this.rbIndoor1 = new CommonUserControl.CustomRadioButton();
            this.rbIndoor2 = new CommonUserControl.CustomRadioButton();
            this.pnlTempAccuracy = new System.Windows.Forms.Panel();
            this.rbTemp1 = new CommonUserControl.CustomRadioButton();
            this.rbTemp05 = new CommonUserControl.CustomRadioButton();
            this.pnlTempSource = new System.Windows.Forms.Panel();
            this.pnlSourceSelect = new System.Windows.Forms.Panel();
            this.rbSource1 = new CommonUserControl.CustomRadioButton();
            this.rbSource2 = new CommonUserControl.CustomRadioButton();
            this.rbSource3 = new CommonUserControl.CustomRadioButton();
            this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
            this.txtDeviceID = new System.Windows.Forms.CustomTextBox();
            this.txtChannel = new System.Windows.Forms.CustomTextBox();
            this.pnlSensorType = new System.Windows.Forms.Panel();
            this.rbInternal = new CommonUserControl.CustomRadioButton();
            this.rbExternal = new CommonUserControl.CustomRadioButton();
            this.rbAverage = new CommonUserControl.CustomRadioButton();
            this.numAdjust = new IPAddressControlLib.NumberUpDown();
            this.dgvSource = new CommonUserControl.BaseDataGirdViewControl();
            this.pnlRestore = new System.Windows.Forms.Panel();
            this.rbStatus1 = new CommonUserControl.CustomRadioButton();
            this.rbStatus2 = new CommonUserControl.CustomRadioButton();
            this.pnlAutoWindTempSetting = new System.Windows.Forms.Panel();
            this.numAutoWindLow = new IPAddressControlLib.NumberUpDown();
            this.numAutoWindMedium = new IPAddressControlLib.NumberUpDown();
            this.numAutoWindHigh = new IPAddressControlLib.NumberUpDown();
            this.pnlIcons = new System.Windows.Forms.Panel();
            this.ckbIconHidePower = new CommonUserControl.UserCheckBox();
            this.ckbIconHideMode = new CommonUserControl.UserCheckBox();
            this.ckbIconHideUpDown = new CommonUserControl.UserCheckBox();
            this.ckbIconHideFanSpeed = new CommonUserControl.UserCheckBox();
            this.pnlStatus = new CommonUserControl.CustomRoundPathPanel();
            this.pnlSwitch = new System.Windows.Forms.Panel();
            this.rbSwitch1 = new CommonUserControl.CustomRadioButton();
            this.rbSwitch2 = new CommonUserControl.CustomRadioButton();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.cbFanSpeed = new CommonUserControl.ImageCombo();
            this.cbSetACMode = new CommonUserControl.ImageCombo();
            this.numSetACTemp = new IPAddressControlLib.NumberUpDown();
            this.btnSetTempValue = new CommonUserControl.CustomButton();
            this.lbCurrentValue = new System.Windows.Forms.Label();
            this.clSourceEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clSourceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceSubentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSourceChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReadType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P1.SuspendLayout();
            this.P6.SuspendLayout();
            this.pnlFanSpeed.SuspendLayout();
            this.pnlCoolMore.SuspendLayout();
            this.pnlHeatMore.SuspendLayout();
            this.pnlTemp.SuspendLayout();
            this.pnlECO.SuspendLayout();
            this.pnlIndoor.SuspendLayout();
            this.pnlTempAccuracy.SuspendLayout();
            this.pnlTempSource.SuspendLayout();
            this.pnlSourceSelect.SuspendLayout();
            this.pnlSensorType.SuspendLayout();
            this.pnlRestore.SuspendLayout();
            this.pnlAutoWindTempSetting.SuspendLayout();
            this.pnlIcons.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BorderColor = System.Drawing.Color.White;
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.CornerRadius = 8;
            this.P1.Controls.Add(this.lbOperationType);
            this.P1.Controls.Add(this.rbPanelOperation);
            this.P1.Controls.Add(this.rbACmodeOperation);
            this.P1.Controls.Add(this.cbType);
            this.P1.Location = new System.Drawing.Point(12, 12);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(840, 44);
            // 
            // lbOperationType
            // 
            this.lbOperationType.AutoSize = true;
            this.lbOperationType.Location = new System.Drawing.Point(12, 14);
            this.lbOperationType.Name = "lbOperationType";
            this.lbOperationType.Text = "Operation";
            // 
            // rbPanelOperation
            // 
            this.rbPanelOperation.AutoSize = true;
            this.rbPanelOperation.Location = new System.Drawing.Point(140, 12);
            this.rbPanelOperation.Name = "rbPanelOperation";
            this.rbPanelOperation.Text = "Panel";
            // 
            // rbACmodeOperation
            // 
            this.rbACmodeOperation.AutoSize = true;
            this.rbACmodeOperation.Location = new System.Drawing.Point(260, 12);
            this.rbACmodeOperation.Name = "rbACmodeOperation";
            this.rbACmodeOperation.Text = "AC mode";
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(500, 10);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(160, 24);
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // P6
            // 
            this.P6.BorderColor = System.Drawing.Color.White;
            this.P6.PathColor = System.Drawing.Color.White;
            this.P6.CornerRadius = 8;
            this.P6.Controls.Add(this.chbCooling);
            this.P6.Controls.Add(this.chbHeating);
            this.P6.Controls.Add(this.chbFan);
            this.P6.Controls.Add(this.chbAuto);
            this.P6.Controls.Add(this.chbDry);
            this.P6.Controls.Add(this.chbAuxiliaryHeat);
            this.P6.Controls.Add(this.chbFreshAir);
            this.P6.Controls.Add(this.chbCurrency);
            this.P6.Controls.Add(this.chbCentralAC);
            this.P6.Controls.Add(this.pnlFanSpeed);
            this.P6.Controls.Add(this.chbSwing1);
            this.P6.Controls.Add(this.chbSwing2);
            this.P6.Controls.Add(this.chbSwing3);
            this.P6.Controls.Add(this.chbSwing4);
            this.P6.Controls.Add(this.pnlCoolMore);
            this.P6.Controls.Add(this.pnlHeatMore);
            this.P6.Location = new System.Drawing.Point(12, 64);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(840, 150);
            this.P6.LocationChanged += new System.EventHandler(this.P6_LocationChanged);
            // 
            // chbCooling
            // 
            this.chbCooling.AutoSize = true;
            this.chbCooling.Location = new System.Drawing.Point(12, 10);
            this.chbCooling.Name = "chbCooling";
            this.chbCooling.Text = "Cool";
            // 
            // chbHeating
            // 
            this.chbHeating.AutoSize = true;
            this.chbHeating.Location = new System.Drawing.Point(104, 10);
            this.chbHeating.Name = "chbHeating";
            this.chbHeating.Text = "Heat";
            // 
            // chbFan
            // 
            this.chbFan.AutoSize = true;
            this.chbFan.Location = new System.Drawing.Point(196, 10);
            this.chbFan.Name = "chbFan";
            this.chbFan.Text = "Fan";
            // 
            // chbAuto
            // 
            this.chbAuto.AutoSize = true;
            this.chbAuto.Location = new System.Drawing.Point(288, 10);
            this.chbAuto.Name = "chbAuto";
            this.chbAuto.Text = "Auto";
            // 
            // chbDry
            // 
            this.chbDry.AutoSize = true;
            this.chbDry.Location = new System.Drawing.Point(380, 10);
            this.chbDry.Name = "chbDry";
            this.chbDry.Text = "Dry";
            // 
            // chbAuxiliaryHeat
            // 
            this.chbAuxiliaryHeat.AutoSize = true;
            this.chbAuxiliaryHeat.Location = new System.Drawing.Point(472, 10);
            this.chbAuxiliaryHeat.Name = "chbAuxiliaryHeat";
            this.chbAuxiliaryHeat.Text = "Auxiliary heat";
            // 
            // chbFreshAir
            // 
            this.chbFreshAir.AutoSize = true;
            this.chbFreshAir.Location = new System.Drawing.Point(564, 10);
            this.chbFreshAir.Name = "chbFreshAir";
            this.chbFreshAir.Text = "Fresh air";
            // 
            // chbCurrency
            // 
            this.chbCurrency.AutoSize = true;
            this.chbCurrency.Location = new System.Drawing.Point(656, 10);
            this.chbCurrency.Name = "chbCurrency";
            this.chbCurrency.Text = "Currency";
            // 
            // chbCentralAC
            // 
            this.chbCentralAC.AutoSize = true;
            this.chbCentralAC.Location = new System.Drawing.Point(748, 10);
            this.chbCentralAC.Name = "chbCentralAC";
            this.chbCentralAC.Text = "Central AC";
            // 
            // pnlFanSpeed
            // 
            this.pnlFanSpeed.Controls.Add(this.chbFanAuto);
            this.pnlFanSpeed.Controls.Add(this.chbFanHigh);
            this.pnlFanSpeed.Controls.Add(this.chbFanMedium);
            this.pnlFanSpeed.Controls.Add(this.chbFanLow);
            this.pnlFanSpeed.Location = new System.Drawing.Point(12, 40);
            this.pnlFanSpeed.Name = "pnlFanSpeed";
            this.pnlFanSpeed.Size = new System.Drawing.Size(600, 28);
            // 
            // chbFanAuto
            // 
            this.chbFanAuto.AutoSize = true;
            this.chbFanAuto.Location = new System.Drawing.Point(0, 4);
            this.chbFanAuto.Name = "chbFanAuto";
            this.chbFanAuto.Text = "Auto";
            // 
            // chbFanHigh
            // 
            this.chbFanHigh.AutoSize = true;
            this.chbFanHigh.Location = new System.Drawing.Point(100, 4);
            this.chbFanHigh.Name = "chbFanHigh";
            this.chbFanHigh.Text = "High";
            // 
            // chbFanMedium
            // 
            this.chbFanMedium.AutoSize = true;
            this.chbFanMedium.Location = new System.Drawing.Point(200, 4);
            this.chbFanMedium.Name = "chbFanMedium";
            this.chbFanMedium.Text = "Medium";
            // 
            // chbFanLow
            // 
            this.chbFanLow.AutoSize = true;
            this.chbFanLow.Location = new System.Drawing.Point(300, 4);
            this.chbFanLow.Name = "chbFanLow";
            this.chbFanLow.Text = "Low";
            // 
            // chbSwing1
            // 
            this.chbSwing1.AutoSize = true;
            this.chbSwing1.Location = new System.Drawing.Point(12, 72);
            this.chbSwing1.Name = "chbSwing1";
            this.chbSwing1.Text = "Swing 1";
            // 
            // chbSwing2
            // 
            this.chbSwing2.AutoSize = true;
            this.chbSwing2.Location = new System.Drawing.Point(112, 72);
            this.chbSwing2.Name = "chbSwing2";
            this.chbSwing2.Text = "Swing 2";
            // 
            // chbSwing3
            // 
            this.chbSwing3.AutoSize = true;
            this.chbSwing3.Location = new System.Drawing.Point(212, 72);
            this.chbSwing3.Name = "chbSwing3";
            this.chbSwing3.Text = "Swing 3";
            // 
            // chbSwing4
            // 
            this.chbSwing4.AutoSize = true;
            this.chbSwing4.Location = new System.Drawing.Point(312, 72);
            this.chbSwing4.Name = "chbSwing4";
            this.chbSwing4.Text = "Swing 4";
            // 
            // pnlCoolMore
            // 
            this.pnlCoolMore.Controls.Add(this.rbForcedCooling);
            this.pnlCoolMore.Controls.Add(this.rbCoolFreshAir);
            this.pnlCoolMore.Controls.Add(this.rbCurrencyCool);
            this.pnlCoolMore.Location = new System.Drawing.Point(12, 104);
            this.pnlCoolMore.Name = "pnlCoolMore";
            this.pnlCoolMore.Size = new System.Drawing.Size(400, 28);
            // 
            // rbForcedCooling
            // 
            this.rbForcedCooling.AutoSize = true;
            this.rbForcedCooling.Location = new System.Drawing.Point(0, 4);
            this.rbForcedCooling.Name = "rbForcedCooling";
            this.rbForcedCooling.Text = "Forced cooling";
            // 
            // rbCoolFreshAir
            // 
            this.rbCoolFreshAir.AutoSize = true;
            this.rbCoolFreshAir.Location = new System.Drawing.Point(130, 4);
            this.rbCoolFreshAir.Name = "rbCoolFreshAir";
            this.rbCoolFreshAir.Text = "Fresh air";
            // 
            // rbCurrencyCool
            // 
            this.rbCurrencyCool.AutoSize = true;
            this.rbCurrencyCool.Location = new System.Drawing.Point(260, 4);
            this.rbCurrencyCool.Name = "rbCurrencyCool";
            this.rbCurrencyCool.Text = "Currency";
            // 
            // pnlHeatMore
            // 
            this.pnlHeatMore.Controls.Add(this.rbAuxiliaryHeat);
            this.pnlHeatMore.Controls.Add(this.rbHeatFreshAir);
            this.pnlHeatMore.Controls.Add(this.rbCurrencyHeat);
            this.pnlHeatMore.Location = new System.Drawing.Point(420, 104);
            this.pnlHeatMore.Name = "pnlHeatMore";
            this.pnlHeatMore.Size = new System.Drawing.Size(400, 28);
            // 
            // rbAuxiliaryHeat
            // 
            this.rbAuxiliaryHeat.AutoSize = true;
            this.rbAuxiliaryHeat.Location = new System.Drawing.Point(0, 4);
            this.rbAuxiliaryHeat.Name = "rbAuxiliaryHeat";
            this.rbAuxiliaryHeat.Text = "Auxiliary heat";
            // 
            // rbHeatFreshAir
            // 
            this.rbHeatFreshAir.AutoSize = true;
            this.rbHeatFreshAir.Location = new System.Drawing.Point(130, 4);
            this.rbHeatFreshAir.Name = "rbHeatFreshAir";
            this.rbHeatFreshAir.Text = "Fresh air";
            // 
            // rbCurrencyHeat
            // 
            this.rbCurrencyHeat.AutoSize = true;
            this.rbCurrencyHeat.Location = new System.Drawing.Point(260, 4);
            this.rbCurrencyHeat.Name = "rbCurrencyHeat";
            this.rbCurrencyHeat.Text = "Currency";
            // 
            // pnlTemp
            // 
            this.pnlTemp.BorderColor = System.Drawing.Color.White;
            this.pnlTemp.PathColor = System.Drawing.Color.White;
            this.pnlTemp.CornerRadius = 8;
            this.pnlTemp.Controls.Add(this.lbCool);
            this.pnlTemp.Controls.Add(this.numCool);
            this.pnlTemp.Controls.Add(this.lbHeat);
            this.pnlTemp.Controls.Add(this.numHeat);
            this.pnlTemp.Controls.Add(this.lbAuto);
            this.pnlTemp.Controls.Add(this.numAuto);
            this.pnlTemp.Controls.Add(this.lbDry);
            this.pnlTemp.Controls.Add(this.numDry);
            this.pnlTemp.Controls.Add(this.lbRange);
            this.pnlTemp.Controls.Add(this.numMin1);
            this.pnlTemp.Controls.Add(this.numMax1);
            this.pnlTemp.Controls.Add(this.pnlECO);
            this.pnlTemp.Controls.Add(this.pnlIndoor);
            this.pnlTemp.Controls.Add(this.pnlTempAccuracy);
            this.pnlTemp.Location = new System.Drawing.Point(12, 222);
            this.pnlTemp.Name = "pnlTemp";
            this.pnlTemp.Size = new System.Drawing.Size(840, 100);
            // 
            // lbCool
            // 
            this.lbCool.AutoSize = true;
            this.lbCool.Location = new System.Drawing.Point(12, 14);
            this.lbCool.Name = "lbCool";
            this.lbCool.Text = "Cool";
            // 
            // numCool
            // 
            this.numCool.Location = new System.Drawing.Point(110, 10);
            this.numCool.Name = "numCool";
            this.numCool.Size = new System.Drawing.Size(80, 24);
            // 
            // lbHeat
            // 
            this.lbHeat.AutoSize = true;
            this.lbHeat.Location = new System.Drawing.Point(217, 14);
            this.lbHeat.Name = "lbHeat";
            this.lbHeat.Text = "Heat";
            // 
            // numHeat
            // 
            this.numHeat.Location = new System.Drawing.Point(315, 10);
            this.numHeat.Name = "numHeat";
            this.numHeat.Size = new System.Drawing.Size(80, 24);
            // 
            // lbAuto
            // 
            this.lbAuto.AutoSize = true;
            this.lbAuto.Location = new System.Drawing.Point(422, 14);
            this.lbAuto.Name = "lbAuto";
            this.lbAuto.Text = "Auto";
            // 
            // numAuto
            // 
            this.numAuto.Location = new System.Drawing.Point(520, 10);
            this.numAuto.Name = "numAuto";
            this.numAuto.Size = new System.Drawing.Size(80, 24);
            // 
            // lbDry
            // 
            this.lbDry.AutoSize = true;
            this.lbDry.Location = new System.Drawing.Point(627, 14);
            this.lbDry.Name = "lbDry";
            this.lbDry.Text = "Dry";
            // 
            // numDry
            // 
            this.numDry.Location = new System.Drawing.Point(725, 10);
            this.numDry.Name = "numDry";
            this.numDry.Size = new System.Drawing.Size(80, 24);
            // 
            // lbRange
            // 
            this.lbRange.AutoSize = true;
            this.lbRange.Location = new System.Drawing.Point(12, 46);
            this.lbRange.Name = "lbRange";
            this.lbRange.Text = "Range";
            // 
            // numMin1
            // 
            this.numMin1.Location = new System.Drawing.Point(110, 42);
            this.numMin1.Name = "numMin1";
            this.numMin1.Size = new System.Drawing.Size(80, 24);
            // 
            // numMax1
            // 
            this.numMax1.Location = new System.Drawing.Point(200, 42);
            this.numMax1.Name = "numMax1";
            this.numMax1.Size = new System.Drawing.Size(80, 24);
            // 
            // pnlECO
            // 
            this.pnlECO.Controls.Add(this.rbECO1);
            this.pnlECO.Controls.Add(this.rbECO2);
            this.pnlECO.Location = new System.Drawing.Point(300, 40);
            this.pnlECO.Name = "pnlECO";
            this.pnlECO.Size = new System.Drawing.Size(180, 28);
            // 
            // rbECO1
            // 
            this.rbECO1.AutoSize = true;
            this.rbECO1.Location = new System.Drawing.Point(0, 4);
            this.rbECO1.Name = "rbECO1";
            this.rbECO1.Text = "ECO on";
            // 
            // rbECO2
            // 
            this.rbECO2.AutoSize = true;
            this.rbECO2.Location = new System.Drawing.Point(90, 4);
            this.rbECO2.Name = "rbECO2";
            this.rbECO2.Text = "ECO off";
            // 
            // pnlIndoor
            // 
            this.pnlIndoor.Controls.Add(this.rbIndoor1);
            this.pnlIndoor.Controls.Add(this.rbIndoor2);
            this.pnlIndoor.Location = new System.Drawing.Point(490, 40);
            this.pnlIndoor.Name = "pnlIndoor";
            this.pnlIndoor.Size = new System.Drawing.Size(170, 28);
            // 
            // rbIndoor1
            // 
            this.rbIndoor1.AutoSize = true;
            this.rbIndoor1.Location = new System.Drawing.Point(0, 4);
            this.rbIndoor1.Name = "rbIndoor1";
            this.rbIndoor1.Text = "Indoor";
            // 
            // rbIndoor2
            // 
            this.rbIndoor2.AutoSize = true;
            this.rbIndoor2.Location = new System.Drawing.Point(85, 4);
            this.rbIndoor2.Name = "rbIndoor2";
            this.rbIndoor2.Text = "Set";
            // 
            // pnlTempAccuracy
            // 
            this.pnlTempAccuracy.Controls.Add(this.rbTemp1);
            this.pnlTempAccuracy.Controls.Add(this.rbTemp05);
            this.pnlTempAccuracy.Location = new System.Drawing.Point(670, 40);
            this.pnlTempAccuracy.Name = "pnlTempAccuracy";
            this.pnlTempAccuracy.Size = new System.Drawing.Size(160, 28);
            // 
            // rbTemp1
            // 
            this.rbTemp1.AutoSize = true;
            this.rbTemp1.Location = new System.Drawing.Point(0, 4);
            this.rbTemp1.Name = "rbTemp1";
            this.rbTemp1.Text = "1";
            this.rbTemp1.CheckedChanged += new System.EventHandler(this.rbTemp1_CheckedChanged);
            // 
            // rbTemp05
            // 
            this.rbTemp05.AutoSize = true;
            this.rbTemp05.Location = new System.Drawing.Point(70, 4);
            this.rbTemp05.Name = "rbTemp05";
            this.rbTemp05.Text = "0.5";
            this.rbTemp05.CheckedChanged += new System.EventHandler(this.rbTemp1_CheckedChanged);
            // 
            // pnlTempSource
            // 
            this.pnlTempSource.Controls.Add(this.pnlSourceSelect);
            this.pnlTempSource.Controls.Add(this.txtSubnetID);
            this.pnlTempSource.Controls.Add(this.txtDeviceID);
            this.pnlTempSource.Controls.Add(this.txtChannel);
            this.pnlTempSource.Controls.Add(this.pnlSensorType);
            this.pnlTempSource.Controls.Add(this.numAdjust);
            this.pnlTempSource.Controls.Add(this.dgvSource);
            this.pnlTempSource.Location = new System.Drawing.Point(12, 330);
            this.pnlTempSource.Name = "pnlTempSource";
            this.pnlTempSource.Size = new System.Drawing.Size(840, 230);
            this.pnlTempSource.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTempSource_Paint);
            // 
            // pnlSourceSelect
            // 
            this.pnlSourceSelect.Controls.Add(this.rbSource1);
            this.pnlSourceSelect.Controls.Add(this.rbSource2);
            this.pnlSourceSelect.Controls.Add(this.rbSource3);
            this.pnlSourceSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlSourceSelect.Name = "pnlSourceSelect";
            this.pnlSourceSelect.Size = new System.Drawing.Size(400, 28);
            // 
            // rbSource1
            // 
            this.rbSource1.AutoSize = true;
            this.rbSource1.Location = new System.Drawing.Point(12, 4);
            this.rbSource1.Name = "rbSource1";
            this.rbSource1.Text = "Source 1";
            // 
            // rbSource2
            // 
            this.rbSource2.AutoSize = true;
            this.rbSource2.Location = new System.Drawing.Point(122, 4);
            this.rbSource2.Name = "rbSource2";
            this.rbSource2.Text = "Source 2";
            // 
            // rbSource3
            // 
            this.rbSource3.AutoSize = true;
            this.rbSource3.Location = new System.Drawing.Point(232, 4);
            this.rbSource3.Name = "rbSource3";
            this.rbSource3.Text = "Source 3";
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.Location = new System.Drawing.Point(420, 4);
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(60, 24);
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Location = new System.Drawing.Point(490, 4);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(60, 24);
            // 
            // txtChannel
            // 
            this.txtChannel.Location = new System.Drawing.Point(560, 4);
            this.txtChannel.Name = "txtChannel";
            this.txtChannel.Size = new System.Drawing.Size(60, 24);
            // 
            // pnlSensorType
            // 
            this.pnlSensorType.Controls.Add(this.rbInternal);
            this.pnlSensorType.Controls.Add(this.rbExternal);
            this.pnlSensorType.Controls.Add(this.rbAverage);
            this.pnlSensorType.Location = new System.Drawing.Point(0, 34);
            this.pnlSensorType.Name = "pnlSensorType";
            this.pnlSensorType.Size = new System.Drawing.Size(400, 28);
            // 
            // rbInternal
            // 
            this.rbInternal.AutoSize = true;
            this.rbInternal.Location = new System.Drawing.Point(12, 4);
            this.rbInternal.Name = "rbInternal";
            this.rbInternal.Text = "Internal";
            this.rbInternal.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            // 
            // rbExternal
            // 
            this.rbExternal.AutoSize = true;
            this.rbExternal.Location = new System.Drawing.Point(122, 4);
            this.rbExternal.Name = "rbExternal";
            this.rbExternal.Text = "External";
            this.rbExternal.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            // 
            // rbAverage
            // 
            this.rbAverage.AutoSize = true;
            this.rbAverage.Location = new System.Drawing.Point(232, 4);
            this.rbAverage.Name = "rbAverage";
            this.rbAverage.Text = "Average";
            this.rbAverage.CheckedChanged += new System.EventHandler(this.rbInternal_CheckedChanged);
            // 
            // numAdjust
            // 
            this.numAdjust.Location = new System.Drawing.Point(420, 36);
            this.numAdjust.Name = "numAdjust";
            this.numAdjust.Size = new System.Drawing.Size(80, 24);
            this.numAdjust.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAdjust_ValueChangedEvent);
            // 
            // dgvSource
            // 
            this.dgvSource.AllowUserToAddRows = false;
            this.dgvSource.RowHeadersVisible = false;
            this.dgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clSourceEnable, this.clSourceNo, this.clSourceRemark, this.clSourceSubentID, this.clSourceDeviceID, this.clSourceChn, this.clReadType, this.clObject });
            this.dgvSource.Location = new System.Drawing.Point(0, 70);
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.Size = new System.Drawing.Size(820, 150);
            this.dgvSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSource_CellMouseDoubleClick);
            this.dgvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSource_CellPainting);
            this.dgvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSource_CellValueChanged);
            this.dgvSource.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSource_RowsAdded_1);
            // 
            // pnlRestore
            // 
            this.pnlRestore.Controls.Add(this.rbStatus1);
            this.pnlRestore.Controls.Add(this.rbStatus2);
            this.pnlRestore.Location = new System.Drawing.Point(12, 568);
            this.pnlRestore.Name = "pnlRestore";
            this.pnlRestore.Size = new System.Drawing.Size(840, 32);
            this.pnlRestore.LocationChanged += new System.EventHandler(this.pnlRestore_LocationChanged);
            // 
            // rbStatus1
            // 
            this.rbStatus1.AutoSize = true;
            this.rbStatus1.Location = new System.Drawing.Point(12, 6);
            this.rbStatus1.Name = "rbStatus1";
            this.rbStatus1.Text = "Restore";
            this.rbStatus1.CheckedChanged += new System.EventHandler(this.rbStatus1_CheckedChanged);
            // 
            // rbStatus2
            // 
            this.rbStatus2.AutoSize = true;
            this.rbStatus2.Location = new System.Drawing.Point(140, 6);
            this.rbStatus2.Name = "rbStatus2";
            this.rbStatus2.Text = "Off";
            this.rbStatus2.CheckedChanged += new System.EventHandler(this.rbStatus1_CheckedChanged);
            // 
            // pnlAutoWindTempSetting
            // 
            this.pnlAutoWindTempSetting.Controls.Add(this.numAutoWindLow);
            this.pnlAutoWindTempSetting.Controls.Add(this.numAutoWindMedium);
            this.pnlAutoWindTempSetting.Controls.Add(this.numAutoWindHigh);
            this.pnlAutoWindTempSetting.Location = new System.Drawing.Point(12, 608);
            this.pnlAutoWindTempSetting.Name = "pnlAutoWindTempSetting";
            this.pnlAutoWindTempSetting.Size = new System.Drawing.Size(840, 32);
            this.pnlAutoWindTempSetting.LocationChanged += new System.EventHandler(this.pnlAutoWindTempSetting_LocationChanged);
            // 
            // numAutoWindLow
            // 
            this.numAutoWindLow.Location = new System.Drawing.Point(12, 4);
            this.numAutoWindLow.Name = "numAutoWindLow";
            this.numAutoWindLow.Size = new System.Drawing.Size(80, 24);
            this.numAutoWindLow.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAutoWindLow_ValueChangedEvent);
            // 
            // numAutoWindMedium
            // 
            this.numAutoWindMedium.Location = new System.Drawing.Point(112, 4);
            this.numAutoWindMedium.Name = "numAutoWindMedium";
            this.numAutoWindMedium.Size = new System.Drawing.Size(80, 24);
            this.numAutoWindMedium.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAutoWindMedium_ValueChangedEvent);
            // 
            // numAutoWindHigh
            // 
            this.numAutoWindHigh.Location = new System.Drawing.Point(212, 4);
            this.numAutoWindHigh.Name = "numAutoWindHigh";
            this.numAutoWindHigh.Size = new System.Drawing.Size(80, 24);
            this.numAutoWindHigh.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numAutoWindHigh_ValueChangedEvent);
            // 
            // pnlIcons
            // 
            this.pnlIcons.Controls.Add(this.ckbIconHidePower);
            this.pnlIcons.Controls.Add(this.ckbIconHideMode);
            this.pnlIcons.Controls.Add(this.ckbIconHideUpDown);
            this.pnlIcons.Controls.Add(this.ckbIconHideFanSpeed);
            this.pnlIcons.Location = new System.Drawing.Point(12, 648);
            this.pnlIcons.Name = "pnlIcons";
            this.pnlIcons.Size = new System.Drawing.Size(840, 32);
            // 
            // ckbIconHidePower
            // 
            this.ckbIconHidePower.AutoSize = true;
            this.ckbIconHidePower.Location = new System.Drawing.Point(12, 6);
            this.ckbIconHidePower.Name = "ckbIconHidePower";
            this.ckbIconHidePower.Text = "Hide power";
            this.ckbIconHidePower.CheckedChanged += new System.EventHandler(this.ckbIconHidePower_CheckedChanged);
            // 
            // ckbIconHideMode
            // 
            this.ckbIconHideMode.AutoSize = true;
            this.ckbIconHideMode.Location = new System.Drawing.Point(152, 6);
            this.ckbIconHideMode.Name = "ckbIconHideMode";
            this.ckbIconHideMode.Text = "Hide mode";
            this.ckbIconHideMode.CheckedChanged += new System.EventHandler(this.ckbIconHideMode_CheckedChanged);
            // 
            // ckbIconHideUpDown
            // 
            this.ckbIconHideUpDown.AutoSize = true;
            this.ckbIconHideUpDown.Location = new System.Drawing.Point(292, 6);
            this.ckbIconHideUpDown.Name = "ckbIconHideUpDown";
            this.ckbIconHideUpDown.Text = "Hide up/down";
            this.ckbIconHideUpDown.CheckedChanged += new System.EventHandler(this.ckbIconHideUpDown_CheckedChanged);
            // 
            // ckbIconHideFanSpeed
            // 
            this.ckbIconHideFanSpeed.AutoSize = true;
            this.ckbIconHideFanSpeed.Location = new System.Drawing.Point(432, 6);
            this.ckbIconHideFanSpeed.Name = "ckbIconHideFanSpeed";
            this.ckbIconHideFanSpeed.Text = "Hide fan speed";
            this.ckbIconHideFanSpeed.CheckedChanged += new System.EventHandler(this.ckbIconHideFanSpeed_CheckedChanged);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderColor = System.Drawing.Color.White;
            this.pnlStatus.PathColor = System.Drawing.Color.White;
            this.pnlStatus.CornerRadius = 8;
            this.pnlStatus.Controls.Add(this.pnlSwitch);
            this.pnlStatus.Controls.Add(this.cbMode);
            this.pnlStatus.Controls.Add(this.cbFanSpeed);
            this.pnlStatus.Controls.Add(this.cbSetACMode);
            this.pnlStatus.Controls.Add(this.numSetACTemp);
            this.pnlStatus.Controls.Add(this.btnSetTempValue);
            this.pnlStatus.Controls.Add(this.lbCurrentValue);
            this.pnlStatus.Location = new System.Drawing.Point(12, 688);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(840, 72);
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.Controls.Add(this.rbSwitch1);
            this.pnlSwitch.Controls.Add(this.rbSwitch2);
            this.pnlSwitch.Location = new System.Drawing.Point(0, 0);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.Size = new System.Drawing.Size(200, 32);
            // 
            // rbSwitch1
            // 
            this.rbSwitch1.AutoSize = true;
            this.rbSwitch1.Location = new System.Drawing.Point(12, 8);
            this.rbSwitch1.Name = "rbSwitch1";
            this.rbSwitch1.Text = "ON";
            // 
            // rbSwitch2
            // 
            this.rbSwitch2.AutoSize = true;
            this.rbSwitch2.Location = new System.Drawing.Point(90, 8);
            this.rbSwitch2.Name = "rbSwitch2";
            this.rbSwitch2.Text = "OFF";
            // 
            // cbMode
            // 
            this.cbMode.Location = new System.Drawing.Point(210, 4);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(120, 24);
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cbFanSpeed
            // 
            this.cbFanSpeed.Location = new System.Drawing.Point(340, 4);
            this.cbFanSpeed.Name = "cbFanSpeed";
            this.cbFanSpeed.Size = new System.Drawing.Size(120, 24);
            this.cbFanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cbSetACMode
            // 
            this.cbSetACMode.Location = new System.Drawing.Point(470, 4);
            this.cbSetACMode.Name = "cbSetACMode";
            this.cbSetACMode.Size = new System.Drawing.Size(120, 24);
            this.cbSetACMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // numSetACTemp
            // 
            this.numSetACTemp.Location = new System.Drawing.Point(600, 4);
            this.numSetACTemp.Name = "numSetACTemp";
            this.numSetACTemp.Size = new System.Drawing.Size(80, 24);
            this.numSetACTemp.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSetACTemp_ValueChangedEvent);
            // 
            // btnSetTempValue
            // 
            this.btnSetTempValue.Location = new System.Drawing.Point(690, 4);
            this.btnSetTempValue.Name = "btnSetTempValue";
            this.btnSetTempValue.Size = new System.Drawing.Size(80, 26);
            this.btnSetTempValue.Text = "Test";
            this.btnSetTempValue.Click += new System.EventHandler(this.btnSetTempValue_Click);
            // 
            // lbCurrentValue
            // 
            this.lbCurrentValue.AutoSize = true;
            this.lbCurrentValue.Location = new System.Drawing.Point(12, 44);
            this.lbCurrentValue.Name = "lbCurrentValue";
            // 
            // clSourceEnable
            // 
            this.clSourceEnable.HeaderText = "Enable";
            this.clSourceEnable.Name = "clSourceEnable";
            this.clSourceEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceNo
            // 
            this.clSourceNo.HeaderText = "No.";
            this.clSourceNo.Name = "clSourceNo";
            this.clSourceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceRemark
            // 
            this.clSourceRemark.HeaderText = "Remark";
            this.clSourceRemark.Name = "clSourceRemark";
            this.clSourceRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceSubentID
            // 
            this.clSourceSubentID.HeaderText = "Subnet ID";
            this.clSourceSubentID.Name = "clSourceSubentID";
            this.clSourceSubentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceDeviceID
            // 
            this.clSourceDeviceID.HeaderText = "Device ID";
            this.clSourceDeviceID.Name = "clSourceDeviceID";
            this.clSourceDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceChn
            // 
            this.clSourceChn.HeaderText = "Channel";
            this.clSourceChn.Name = "clSourceChn";
            this.clSourceChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clReadType
            // 
            this.clReadType.HeaderText = "Type";
            this.clReadType.Name = "clReadType";
            this.clReadType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "Object";
            this.clObject.Name = "clObject";
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // MetalPanelACControl
            // 
            this.Controls.Add(this.P1);
            this.Controls.Add(this.P6);
            this.Controls.Add(this.pnlTemp);
            this.Controls.Add(this.pnlTempSource);
            this.Controls.Add(this.pnlRestore);
            this.Controls.Add(this.pnlAutoWindTempSetting);
            this.Controls.Add(this.pnlIcons);
            this.Controls.Add(this.pnlStatus);
            this.Name = "MetalPanelACControl";
            this.Size = new System.Drawing.Size(880, 780);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
            this.pnlSwitch.ResumeLayout(false);
            this.pnlSwitch.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlIcons.ResumeLayout(false);
            this.pnlIcons.PerformLayout();
            this.pnlAutoWindTempSetting.ResumeLayout(false);
            this.pnlAutoWindTempSetting.PerformLayout();
            this.pnlRestore.ResumeLayout(false);
            this.pnlRestore.PerformLayout();
            this.pnlSensorType.ResumeLayout(false);
            this.pnlSensorType.PerformLayout();
            this.pnlSourceSelect.ResumeLayout(false);
            this.pnlSourceSelect.PerformLayout();
            this.pnlTempSource.ResumeLayout(false);
            this.pnlTempSource.PerformLayout();
            this.pnlTempAccuracy.ResumeLayout(false);
            this.pnlTempAccuracy.PerformLayout();
            this.pnlIndoor.ResumeLayout(false);
            this.pnlIndoor.PerformLayout();
            this.pnlECO.ResumeLayout(false);
            this.pnlECO.PerformLayout();
            this.pnlTemp.ResumeLayout(false);
            this.pnlTemp.PerformLayout();
            this.pnlHeatMore.ResumeLayout(false);
            this.pnlHeatMore.PerformLayout();
            this.pnlCoolMore.ResumeLayout(false);
            this.pnlCoolMore.PerformLayout();
            this.pnlFanSpeed.ResumeLayout(false);
            this.pnlFanSpeed.PerformLayout();
            this.P6.ResumeLayout(false);
            this.P6.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
