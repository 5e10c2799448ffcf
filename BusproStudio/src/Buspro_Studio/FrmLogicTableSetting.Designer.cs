using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using CommonUserControl;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Management;
using Microsoft.Win32;
using Newtonsoft.Json;
using SplashForm;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : AlphaForm
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogicTableSetting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picBack = new System.Windows.Forms.Panel();
            this.pnlGroupRemark = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroupRemark = new System.Windows.Forms.CustomTextBox();
            this.dgvTable = new CommonUserControl.BaseDataGirdViewControl();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbGroupRemark = new System.Windows.Forms.Label();
            this.btnSave = new CommonUserControl.CustomButton();
            this.cbChoose = new CommonUserControl.ImageCombo();
            this.btnClose = new CommonUserControl.CustomButton();
            this.lbTable = new System.Windows.Forms.Label();
            this.cbOutputScene = new CommonUserControl.ImageCombo();
            this.lbTableRemark = new System.Windows.Forms.Label();
            this.lbOutputScene = new System.Windows.Forms.Label();
            this.pnlRemark = new CommonUserControl.TextBoxContainerPanel();
            this.txtTableRemark = new System.Windows.Forms.CustomTextBox();
            this.PnlControl = new CommonUserControl.UserPaintPanel();
            this.pnlTriggle = new CommonUserControl.UserPaintPanel();
            this.chbTrrigle = new CommonUserControl.UserCheckBox();
            this.lbTriggle = new System.Windows.Forms.Label();
            this.pnlSecurity = new CommonUserControl.UserPaintPanel();
            this.pnlSecurity3 = new CommonUserControl.UserPaintPanel();
            this.cbSecurity = new CommonUserControl.ImageCombo();
            this.lbSecurityStatus = new System.Windows.Forms.Label();
            this.pnlSecurity2 = new CommonUserControl.UserPaintPanel();
            this.lbSecurityNo = new System.Windows.Forms.Label();
            this.numSecurity = new IPAddressControlLib.NumberUpDown();
            this.pnlSecurity4 = new CommonUserControl.UserPaintPanel();
            this.pnlSecurityDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtSecurityDev = new System.Windows.Forms.CustomTextBox();
            this.lbSecurityDev = new System.Windows.Forms.Label();
            this.pnlSecuritySub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSecuritySub = new System.Windows.Forms.CustomTextBox();
            this.lbSecuritySub = new System.Windows.Forms.Label();
            this.btnSecuritySearch = new myCustonForm.CusImagePanel();
            this.pnlPanel = new CommonUserControl.UserPaintPanel();
            this.pnlACNum = new CommonUserControl.UserPaintPanel();
            this.cbACNo = new CommonUserControl.ImageCombo();
            this.lbACNo = new System.Windows.Forms.Label();
            this.pnlPanel2 = new CommonUserControl.UserPaintPanel();
            this.lbPanelStatus = new System.Windows.Forms.Label();
            this.cbPanelValue = new CommonUserControl.ImageCombo();
            this.cbPanelType = new CommonUserControl.ImageCombo();
            this.lbPanelType = new System.Windows.Forms.Label();
            this.userPaintPanel1 = new CommonUserControl.UserPaintPanel();
            this.pnlPanelDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtPanelDev = new System.Windows.Forms.CustomTextBox();
            this.lbPanelDev = new System.Windows.Forms.Label();
            this.pnlPanelSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtPanelSub = new System.Windows.Forms.CustomTextBox();
            this.lbPanelSub = new System.Windows.Forms.Label();
            this.btnPanelSearch = new myCustonForm.CusImagePanel();
            this.pnlCurtain = new CommonUserControl.UserPaintPanel();
            this.pnlCurtain4 = new CommonUserControl.UserPaintPanel();
            this.lbCurtainNum = new System.Windows.Forms.Label();
            this.numCurtainValue = new IPAddressControlLib.NumberUpDown();
            this.lbCurtainParam2 = new System.Windows.Forms.Label();
            this.cbCurtainValue = new CommonUserControl.ImageCombo();
            this.pnlCurtain1 = new CommonUserControl.UserPaintPanel();
            this.pnlCurtainDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainDev = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainDev = new System.Windows.Forms.Label();
            this.pnlCurtainSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainSub = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainSub = new System.Windows.Forms.Label();
            this.btnCurtainSearch = new myCustonForm.CusImagePanel();
            this.pnlChannel = new CommonUserControl.UserPaintPanel();
            this.pnlChannel4 = new CommonUserControl.UserPaintPanel();
            this.numChannelValue = new IPAddressControlLib.NumberUpDown();
            this.lbChannelValue = new System.Windows.Forms.Label();
            this.pnlChannel3 = new CommonUserControl.UserPaintPanel();
            this.pnlChnDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtChnDev = new System.Windows.Forms.CustomTextBox();
            this.lbChnID = new System.Windows.Forms.Label();
            this.pnlChnID = new CommonUserControl.TextBoxContainerPanel();
            this.txtChnID = new System.Windows.Forms.CustomTextBox();
            this.lbChnDev = new System.Windows.Forms.Label();
            this.pnlChnSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtChnSub = new System.Windows.Forms.CustomTextBox();
            this.lbChnSub = new System.Windows.Forms.Label();
            this.btnChannelSearch = new myCustonForm.CusImagePanel();
            this.pnlSequence = new CommonUserControl.UserPaintPanel();
            this.userPaintPanel3 = new CommonUserControl.UserPaintPanel();
            this.pnlSequceReamrk = new CommonUserControl.CustomRoundPathPanel();
            this.lbSequenceRemarkValue = new System.Windows.Forms.Label();
            this.lbSequenceRemark = new System.Windows.Forms.Label();
            this.pnlSequence3 = new CommonUserControl.UserPaintPanel();
            this.lbSeqID = new System.Windows.Forms.Label();
            this.numSequence = new IPAddressControlLib.NumberUpDown();
            this.pnlSequence2 = new CommonUserControl.UserPaintPanel();
            this.numSeqZone = new IPAddressControlLib.NumberUpDown();
            this.lbSeqZone = new System.Windows.Forms.Label();
            this.pnlSequence1 = new CommonUserControl.UserPaintPanel();
            this.pnlSeqDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtSeqDev = new System.Windows.Forms.CustomTextBox();
            this.lbSeqDev = new System.Windows.Forms.Label();
            this.pnlSeqSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSeqSub = new System.Windows.Forms.CustomTextBox();
            this.lbSeqSub = new System.Windows.Forms.Label();
            this.btnSequenceSearch = new myCustonForm.CusImagePanel();
            this.pnlScene = new CommonUserControl.UserPaintPanel();
            this.pnlScene4 = new CommonUserControl.UserPaintPanel();
            this.pnlSceneRemark = new CommonUserControl.CustomRoundPathPanel();
            this.lbSceneRemarkValue = new System.Windows.Forms.Label();
            this.lbSceneRemark = new System.Windows.Forms.Label();
            this.pnlScene3 = new CommonUserControl.UserPaintPanel();
            this.lbSenceID = new System.Windows.Forms.Label();
            this.numSceneID = new IPAddressControlLib.NumberUpDown();
            this.pnlScene2 = new CommonUserControl.UserPaintPanel();
            this.numSceneZone = new IPAddressControlLib.NumberUpDown();
            this.lbSenceZone = new System.Windows.Forms.Label();
            this.pnlScene1 = new CommonUserControl.UserPaintPanel();
            this.pnlSceneDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtSceneDev = new System.Windows.Forms.CustomTextBox();
            this.lbSceneDev = new System.Windows.Forms.Label();
            this.pnlSceneSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSceneSub = new System.Windows.Forms.CustomTextBox();
            this.lbSceneSub = new System.Windows.Forms.Label();
            this.btnSceneSearch = new myCustonForm.CusImagePanel();
            this.pnlTemperature = new CommonUserControl.UserPaintPanel();
            this.pnlTemperature4 = new CommonUserControl.UserPaintPanel();
            this.numTemp2 = new IPAddressControlLib.NumberUpDown();
            this.numTemp1 = new IPAddressControlLib.NumberUpDown();
            this.picTemp = new System.Windows.Forms.PictureBox();
            this.lbTempRange = new System.Windows.Forms.Label();
            this.pnlTemperature3 = new CommonUserControl.UserPaintPanel();
            this.pnlTemperature2 = new CommonUserControl.UserPaintPanel();
            this.lbTempChannelID = new System.Windows.Forms.Label();
            this.numTempChannel = new IPAddressControlLib.NumberUpDown();
            this.pnlTemperature1 = new CommonUserControl.UserPaintPanel();
            this.pnlTempDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtTempDev = new System.Windows.Forms.CustomTextBox();
            this.lbTempDev = new System.Windows.Forms.Label();
            this.pnlTempSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtTempSub = new System.Windows.Forms.CustomTextBox();
            this.lbTempSub = new System.Windows.Forms.Label();
            this.btnTempSearch = new myCustonForm.CusImagePanel();
            this.pnlExtenalUV = new CommonUserControl.UserPaintPanel();
            this.pnlExtenalUV4 = new CommonUserControl.UserPaintPanel();
            this.cbExtenalUVStatus = new CommonUserControl.ImageCombo();
            this.lbExtenalUVStatus = new System.Windows.Forms.Label();
            this.pnlExtenalUV3 = new CommonUserControl.UserPaintPanel();
            this.pnlExtenalUVRemark = new CommonUserControl.CustomRoundPathPanel();
            this.lbExtenalUVRemakValue = new System.Windows.Forms.Label();
            this.lbExtenalUVRemak = new System.Windows.Forms.Label();
            this.pnlExtenalUV2 = new CommonUserControl.UserPaintPanel();
            this.lbExtenalUVID = new System.Windows.Forms.Label();
            this.numExtenalUV = new IPAddressControlLib.NumberUpDown();
            this.pnlExtenalUV1 = new CommonUserControl.UserPaintPanel();
            this.pnlUVDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtUVDev = new System.Windows.Forms.CustomTextBox();
            this.lbUVDev = new System.Windows.Forms.Label();
            this.pnlUVSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtUVSub = new System.Windows.Forms.CustomTextBox();
            this.lbUVSub = new System.Windows.Forms.Label();
            this.btnExternalSearch = new myCustonForm.CusImagePanel();
            this.pnlInternalUV = new CommonUserControl.UserPaintPanel();
            this.pnlInternalUV3 = new CommonUserControl.UserPaintPanel();
            this.cbInternalUV = new CommonUserControl.ImageCombo();
            this.lbUVStatus = new System.Windows.Forms.Label();
            this.pnlInternalUV2 = new CommonUserControl.UserPaintPanel();
            this.pnlUVRemark = new CommonUserControl.TextBoxContainerPanel();
            this.txtUVRemark = new System.Windows.Forms.CustomTextBox();
            this.lbUVRemark = new System.Windows.Forms.Label();
            this.pnlInternalUV1 = new CommonUserControl.UserPaintPanel();
            this.btnSetUVRemark = new CommonUserControl.CustomButton();
            this.picSearch1 = new myCustonForm.CusImagePanel();
            this.numUV = new IPAddressControlLib.NumberUpDown();
            this.lbUV = new System.Windows.Forms.Label();
            this.pnlTime = new CommonUserControl.UserPaintPanel();
            this.TimeRange2 = new IPAddressControlLib.HourAndMinute();
            this.TimeRange1 = new IPAddressControlLib.HourAndMinute();
            this.picTime = new System.Windows.Forms.PictureBox();
            this.myTime = new IPAddressControlLib.HourAndMinute();
            this.cbTimeRange2 = new CommonUserControl.ImageCombo();
            this.cbTimeRange1 = new CommonUserControl.ImageCombo();
            this.cbTimeType = new CommonUserControl.ImageCombo();
            this.rbTime2 = new CommonUserControl.CustomRadioButton();
            this.lbTime = new System.Windows.Forms.Label();
            this.rbTime1 = new CommonUserControl.CustomRadioButton();
            this.pnlWeek = new CommonUserControl.UserPaintPanel();
            this.picWeek1 = new System.Windows.Forms.PictureBox();
            this.rbWeek2 = new CommonUserControl.CustomRadioButton();
            this.cbWeekRange2 = new CommonUserControl.ImageCombo();
            this.cbWeek = new CommonUserControl.ImageCombo();
            this.cbWeekRange1 = new CommonUserControl.ImageCombo();
            this.rbWeek1 = new CommonUserControl.CustomRadioButton();
            this.pnlDate = new CommonUserControl.UserPaintPanel();
            this.numMonthandDay2 = new IPAddressControlLib.NumberUpDown();
            this.picDate2 = new System.Windows.Forms.PictureBox();
            this.numMonthandDay1 = new IPAddressControlLib.NumberUpDown();
            this.rdMonthAndDay2 = new CommonUserControl.CustomRadioButton();
            this.rdMonthAndDay3 = new CommonUserControl.CustomRadioButton();
            this.picDate3 = new System.Windows.Forms.PictureBox();
            this.MonthAndDayRange2 = new CommonUserControl.UserDatetime();
            this.FixedMonthAndDay = new CommonUserControl.UserDatetime();
            this.MonthAndDayRange1 = new CommonUserControl.UserDatetime();
            this.rdMonthAndDay1 = new CommonUserControl.CustomRadioButton();
            this.pnlYear = new CommonUserControl.UserPaintPanel();
            this.picDate = new System.Windows.Forms.PictureBox();
            this.rbYear4 = new CommonUserControl.CustomRadioButton();
            this.DateRange2 = new CommonUserControl.UserDatetime();
            this.numYearRange2 = new IPAddressControlLib.NumberUpDown();
            this.DateRange1 = new CommonUserControl.UserDatetime();
            this.myData2 = new CommonUserControl.UserDatetime();
            this.numYearRange1 = new IPAddressControlLib.NumberUpDown();
            this.picYear3 = new System.Windows.Forms.PictureBox();
            this.rbYear1 = new CommonUserControl.CustomRadioButton();
            this.rbYear3 = new CommonUserControl.CustomRadioButton();
            this.rbYear2 = new CommonUserControl.CustomRadioButton();
            this.numYear1 = new IPAddressControlLib.NumberUpDown();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.cbCondition = new CommonUserControl.ImageCombo();
            this.lbType = new System.Windows.Forms.Label();
            this.lbRelationShip = new System.Windows.Forms.Label();
            this.lbConditionSetting = new System.Windows.Forms.Label();
            this.cbRelationShip = new CommonUserControl.ImageCombo();
            this.myDelay = new IPAddressControlLib.HourAndMinuteAndSecond();
            this.lbConditon = new System.Windows.Forms.Label();
            this.lbDelay = new System.Windows.Forms.Label();
            this.chbPowerOn = new CommonUserControl.UserCheckBox();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbHintSave = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picBack.SuspendLayout();
            this.pnlGroupRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.pnlRemark.SuspendLayout();
            this.PnlControl.SuspendLayout();
            this.pnlTriggle.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.pnlSecurity3.SuspendLayout();
            this.pnlSecurity2.SuspendLayout();
            this.pnlSecurity4.SuspendLayout();
            this.pnlSecurityDev.SuspendLayout();
            this.pnlSecuritySub.SuspendLayout();
            this.pnlPanel.SuspendLayout();
            this.pnlACNum.SuspendLayout();
            this.pnlPanel2.SuspendLayout();
            this.userPaintPanel1.SuspendLayout();
            this.pnlPanelDev.SuspendLayout();
            this.pnlPanelSub.SuspendLayout();
            this.pnlCurtain.SuspendLayout();
            this.pnlCurtain4.SuspendLayout();
            this.pnlCurtain1.SuspendLayout();
            this.pnlCurtainDev.SuspendLayout();
            this.pnlCurtainSub.SuspendLayout();
            this.pnlChannel.SuspendLayout();
            this.pnlChannel4.SuspendLayout();
            this.pnlChannel3.SuspendLayout();
            this.pnlChnDev.SuspendLayout();
            this.pnlChnID.SuspendLayout();
            this.pnlChnSub.SuspendLayout();
            this.pnlSequence.SuspendLayout();
            this.userPaintPanel3.SuspendLayout();
            this.pnlSequceReamrk.SuspendLayout();
            this.pnlSequence3.SuspendLayout();
            this.pnlSequence2.SuspendLayout();
            this.pnlSequence1.SuspendLayout();
            this.pnlSeqDev.SuspendLayout();
            this.pnlSeqSub.SuspendLayout();
            this.pnlScene.SuspendLayout();
            this.pnlScene4.SuspendLayout();
            this.pnlSceneRemark.SuspendLayout();
            this.pnlScene3.SuspendLayout();
            this.pnlScene2.SuspendLayout();
            this.pnlScene1.SuspendLayout();
            this.pnlSceneDev.SuspendLayout();
            this.pnlSceneSub.SuspendLayout();
            this.pnlTemperature.SuspendLayout();
            this.pnlTemperature4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemp)).BeginInit();
            this.pnlTemperature2.SuspendLayout();
            this.pnlTemperature1.SuspendLayout();
            this.pnlTempDev.SuspendLayout();
            this.pnlTempSub.SuspendLayout();
            this.pnlExtenalUV.SuspendLayout();
            this.pnlExtenalUV4.SuspendLayout();
            this.pnlExtenalUV3.SuspendLayout();
            this.pnlExtenalUVRemark.SuspendLayout();
            this.pnlExtenalUV2.SuspendLayout();
            this.pnlExtenalUV1.SuspendLayout();
            this.pnlUVDev.SuspendLayout();
            this.pnlUVSub.SuspendLayout();
            this.pnlInternalUV.SuspendLayout();
            this.pnlInternalUV3.SuspendLayout();
            this.pnlInternalUV2.SuspendLayout();
            this.pnlUVRemark.SuspendLayout();
            this.pnlInternalUV1.SuspendLayout();
            this.pnlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTime)).BeginInit();
            this.pnlWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeek1)).BeginInit();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDate3)).BeginInit();
            this.pnlYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picYear3)).BeginInit();
            this.P1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(930, 530);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Controls.Add(this.pnlGroupRemark);
            this.picBack.Controls.Add(this.dgvTable);
            this.picBack.Controls.Add(this.lbGroupRemark);
            this.picBack.Controls.Add(this.btnSave);
            this.picBack.Controls.Add(this.cbChoose);
            this.picBack.Controls.Add(this.btnClose);
            this.picBack.Controls.Add(this.lbTable);
            this.picBack.Controls.Add(this.cbOutputScene);
            this.picBack.Controls.Add(this.lbTableRemark);
            this.picBack.Controls.Add(this.lbOutputScene);
            this.picBack.Controls.Add(this.pnlRemark);
            this.picBack.Controls.Add(this.PnlControl);
            this.picBack.Controls.Add(this.lbRelationShip);
            this.picBack.Controls.Add(this.lbConditionSetting);
            this.picBack.Controls.Add(this.cbRelationShip);
            this.picBack.Controls.Add(this.myDelay);
            this.picBack.Controls.Add(this.lbConditon);
            this.picBack.Controls.Add(this.lbDelay);
            this.picBack.Controls.Add(this.chbPowerOn);
            this.picBack.Location = new System.Drawing.Point(15, 47);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(900, 462);
            this.picBack.TabIndex = 13;
            // 
            // pnlGroupRemark
            // 
            this.pnlGroupRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlGroupRemark.Controls.Add(this.txtGroupRemark);
            this.pnlGroupRemark.Image = null;
            this.pnlGroupRemark.Location = new System.Drawing.Point(118, 89);
            this.pnlGroupRemark.Name = "pnlGroupRemark";
            this.pnlGroupRemark.PathColor = System.Drawing.Color.White;
            this.pnlGroupRemark.Size = new System.Drawing.Size(206, 26);
            this.pnlGroupRemark.TabIndex = 94;
            this.pnlGroupRemark.Tag = "";
            // 
            // txtGroupRemark
            // 
            this.txtGroupRemark.BackColor = System.Drawing.Color.White;
            this.txtGroupRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtGroupRemark.isAddControCV = false;
            this.txtGroupRemark.ItemIndex = 0;
            this.txtGroupRemark.Location = new System.Drawing.Point(8, 6);
            this.txtGroupRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGroupRemark.MaxLength = 20;
            this.txtGroupRemark.Name = "txtGroupRemark";
            this.txtGroupRemark.Size = new System.Drawing.Size(192, 16);
            this.txtGroupRemark.TabIndex = 26;
            this.txtGroupRemark.Tag = "";
            this.txtGroupRemark.TextChanged += new System.EventHandler(this.txtGroupRemark_TextChanged);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            this.dgvTable.AllowUserToDeleteRows = false;
            this.dgvTable.AllowUserToResizeColumns = false;
            this.dgvTable.AllowUserToResizeRows = false;
            this.dgvTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTable.BackgroundColor = System.Drawing.Color.White;
            this.dgvTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTable.ColumnHeadersHeight = 26;
            this.dgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEnable,
            this.clIndex,
            this.clName});
            this.dgvTable.EnableHeadersVisualStyles = false;
            this.dgvTable.GridColor = System.Drawing.Color.White;
            this.dgvTable.Location = new System.Drawing.Point(15, 167);
            this.dgvTable.MultiSelect = false;
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.RowHeadersVisible = false;
            this.dgvTable.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTable.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvTable.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvTable.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvTable.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvTable.RowTemplate.Height = 26;
            this.dgvTable.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTable.Size = new System.Drawing.Size(363, 249);
            this.dgvTable.TabIndex = 86;
            this.dgvTable.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvTable.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvTable.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvTable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvTable_CellPainting);
            this.dgvTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellValueChanged);
            this.dgvTable.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvTable_RowsAdded);
            this.dgvTable.SelectionChanged += new System.EventHandler(this.dgvTable_SelectionChanged);
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle2;
            this.clEnable.FillWeight = 11.7F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 51;
            // 
            // clIndex
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.clIndex.FillWeight = 15.3F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clName.FillWeight = 71F;
            this.clName.HeaderText = "Condition remark";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbGroupRemark
            // 
            this.lbGroupRemark.AutoSize = true;
            this.lbGroupRemark.BackColor = System.Drawing.Color.White;
            this.lbGroupRemark.Location = new System.Drawing.Point(12, 93);
            this.lbGroupRemark.Name = "lbGroupRemark";
            this.lbGroupRemark.Size = new System.Drawing.Size(97, 17);
            this.lbGroupRemark.TabIndex = 93;
            this.lbGroupRemark.Text = "Output remark:";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSave.BorderVisiable = false;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAndTextDistance = 5;
            this.btnSave.IRDeviceKeyID = 0;
            this.btnSave.isDrawImageWhenMouseDown = true;
            this.btnSave.isShowMouseEnterColor = true;
            this.btnSave.Location = new System.Drawing.Point(790, 426);
            this.btnSave.Name = "btnSave";
            this.btnSave.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Setting";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbChoose
            // 
            this.cbChoose.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbChoose.DropDownHeight = 242;
            this.cbChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbChoose.FormattingEnabled = true;
            this.cbChoose.ItemIndex = 0;
            this.cbChoose.Location = new System.Drawing.Point(118, 14);
            this.cbChoose.Name = "cbChoose";
            this.cbChoose.PathColor = System.Drawing.Color.White;
            this.cbChoose.Size = new System.Drawing.Size(206, 26);
            this.cbChoose.TabIndex = 92;
            this.cbChoose.SelectedIndexChanged += new System.EventHandler(this.cbChoose_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnClose.ImageAndTextDistance = 5;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(681, 427);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(100, 26);
            this.btnClose.TabIndex = 14;
            this.btnClose.Tag = "120:32:645:468:0";
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // lbTable
            // 
            this.lbTable.AutoSize = true;
            this.lbTable.BackColor = System.Drawing.Color.White;
            this.lbTable.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTable.Location = new System.Drawing.Point(12, 17);
            this.lbTable.Name = "lbTable";
            this.lbTable.Size = new System.Drawing.Size(91, 17);
            this.lbTable.TabIndex = 15;
            this.lbTable.Text = "Choose table:";
            // 
            // cbOutputScene
            // 
            this.cbOutputScene.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbOutputScene.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOutputScene.DropDownHeight = 242;
            this.cbOutputScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputScene.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbOutputScene.FormattingEnabled = true;
            this.cbOutputScene.ItemIndex = 0;
            this.cbOutputScene.Location = new System.Drawing.Point(118, 89);
            this.cbOutputScene.Name = "cbOutputScene";
            this.cbOutputScene.PathColor = System.Drawing.Color.White;
            this.cbOutputScene.Size = new System.Drawing.Size(206, 26);
            this.cbOutputScene.TabIndex = 90;
            this.cbOutputScene.Visible = false;
            this.cbOutputScene.SelectedIndexChanged += new System.EventHandler(this.cbOutputScene_SelectedIndexChanged);
            // 
            // lbTableRemark
            // 
            this.lbTableRemark.AutoSize = true;
            this.lbTableRemark.BackColor = System.Drawing.Color.White;
            this.lbTableRemark.Location = new System.Drawing.Point(12, 53);
            this.lbTableRemark.Name = "lbTableRemark";
            this.lbTableRemark.Size = new System.Drawing.Size(89, 17);
            this.lbTableRemark.TabIndex = 16;
            this.lbTableRemark.Text = "Table remark:";
            // 
            // lbOutputScene
            // 
            this.lbOutputScene.AutoSize = true;
            this.lbOutputScene.BackColor = System.Drawing.Color.White;
            this.lbOutputScene.Location = new System.Drawing.Point(12, 92);
            this.lbOutputScene.Name = "lbOutputScene";
            this.lbOutputScene.Size = new System.Drawing.Size(88, 17);
            this.lbOutputScene.TabIndex = 89;
            this.lbOutputScene.Text = "Output scene:";
            this.lbOutputScene.Visible = false;
            // 
            // pnlRemark
            // 
            this.pnlRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRemark.Controls.Add(this.txtTableRemark);
            this.pnlRemark.Image = null;
            this.pnlRemark.Location = new System.Drawing.Point(118, 50);
            this.pnlRemark.Name = "pnlRemark";
            this.pnlRemark.PathColor = System.Drawing.Color.White;
            this.pnlRemark.Size = new System.Drawing.Size(206, 26);
            this.pnlRemark.TabIndex = 79;
            this.pnlRemark.Tag = "";
            // 
            // txtTableRemark
            // 
            this.txtTableRemark.BackColor = System.Drawing.Color.White;
            this.txtTableRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTableRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtTableRemark.isAddControCV = false;
            this.txtTableRemark.ItemIndex = 0;
            this.txtTableRemark.Location = new System.Drawing.Point(8, 6);
            this.txtTableRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTableRemark.MaxLength = 20;
            this.txtTableRemark.Name = "txtTableRemark";
            this.txtTableRemark.Size = new System.Drawing.Size(192, 16);
            this.txtTableRemark.TabIndex = 26;
            this.txtTableRemark.Tag = "";
            this.txtTableRemark.TextChanged += new System.EventHandler(this.txtTableRemark_TextChanged);
            // 
            // PnlControl
            // 
            this.PnlControl.AutoScroll = true;
            this.PnlControl.BackColor = System.Drawing.Color.White;
            this.PnlControl.Controls.Add(this.pnlTriggle);
            this.PnlControl.Controls.Add(this.pnlSecurity);
            this.PnlControl.Controls.Add(this.pnlPanel);
            this.PnlControl.Controls.Add(this.pnlCurtain);
            this.PnlControl.Controls.Add(this.pnlChannel);
            this.PnlControl.Controls.Add(this.pnlSequence);
            this.PnlControl.Controls.Add(this.pnlScene);
            this.PnlControl.Controls.Add(this.pnlTemperature);
            this.PnlControl.Controls.Add(this.pnlExtenalUV);
            this.PnlControl.Controls.Add(this.pnlInternalUV);
            this.PnlControl.Controls.Add(this.pnlTime);
            this.PnlControl.Controls.Add(this.pnlWeek);
            this.PnlControl.Controls.Add(this.pnlDate);
            this.PnlControl.Controls.Add(this.pnlYear);
            this.PnlControl.Controls.Add(this.P1);
            this.PnlControl.Location = new System.Drawing.Point(398, 167);
            this.PnlControl.Name = "PnlControl";
            this.PnlControl.Size = new System.Drawing.Size(492, 249);
            this.PnlControl.TabIndex = 88;
            // 
            // pnlTriggle
            // 
            this.pnlTriggle.Controls.Add(this.chbTrrigle);
            this.pnlTriggle.Controls.Add(this.lbTriggle);
            this.pnlTriggle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTriggle.Location = new System.Drawing.Point(0, 1472);
            this.pnlTriggle.Name = "pnlTriggle";
            this.pnlTriggle.Size = new System.Drawing.Size(475, 32);
            this.pnlTriggle.TabIndex = 14;
            // 
            // chbTrrigle
            // 
            this.chbTrrigle.AutoSize = true;
            this.chbTrrigle.BackColor = System.Drawing.Color.White;
            this.chbTrrigle.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbTrrigle.CheckLineColor = System.Drawing.Color.White;
            this.chbTrrigle.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbTrrigle.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbTrrigle.isUseRadioImage = false;
            this.chbTrrigle.ItemIndex = 0;
            this.chbTrrigle.Location = new System.Drawing.Point(138, 7);
            this.chbTrrigle.Name = "chbTrrigle";
            this.chbTrrigle.Size = new System.Drawing.Size(314, 21);
            this.chbTrrigle.TabIndex = 20;
            this.chbTrrigle.Text = "Trigger targets every time receive the commands";
            this.chbTrrigle.UnCheckBackColor = System.Drawing.Color.White;
            this.chbTrrigle.UseVisualStyleBackColor = false;
            // 
            // lbTriggle
            // 
            this.lbTriggle.AutoSize = true;
            this.lbTriggle.BackColor = System.Drawing.Color.White;
            this.lbTriggle.Location = new System.Drawing.Point(12, 8);
            this.lbTriggle.Name = "lbTriggle";
            this.lbTriggle.Size = new System.Drawing.Size(96, 17);
            this.lbTriggle.TabIndex = 19;
            this.lbTriggle.Text = "Repeat trigger:";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.pnlSecurity3);
            this.pnlSecurity.Controls.Add(this.pnlSecurity2);
            this.pnlSecurity.Controls.Add(this.pnlSecurity4);
            this.pnlSecurity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurity.Location = new System.Drawing.Point(0, 1376);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(475, 96);
            this.pnlSecurity.TabIndex = 14;
            this.pnlSecurity.Visible = false;
            // 
            // pnlSecurity3
            // 
            this.pnlSecurity3.Controls.Add(this.cbSecurity);
            this.pnlSecurity3.Controls.Add(this.lbSecurityStatus);
            this.pnlSecurity3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurity3.Location = new System.Drawing.Point(0, 64);
            this.pnlSecurity3.Name = "pnlSecurity3";
            this.pnlSecurity3.Size = new System.Drawing.Size(475, 32);
            this.pnlSecurity3.TabIndex = 10;
            // 
            // cbSecurity
            // 
            this.cbSecurity.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbSecurity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSecurity.DropDownHeight = 242;
            this.cbSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbSecurity.FormattingEnabled = true;
            this.cbSecurity.ItemIndex = 0;
            this.cbSecurity.Location = new System.Drawing.Point(138, 4);
            this.cbSecurity.Name = "cbSecurity";
            this.cbSecurity.PathColor = System.Drawing.Color.White;
            this.cbSecurity.Size = new System.Drawing.Size(125, 26);
            this.cbSecurity.TabIndex = 84;
            // 
            // lbSecurityStatus
            // 
            this.lbSecurityStatus.AutoSize = true;
            this.lbSecurityStatus.BackColor = System.Drawing.Color.White;
            this.lbSecurityStatus.Location = new System.Drawing.Point(12, 8);
            this.lbSecurityStatus.Name = "lbSecurityStatus";
            this.lbSecurityStatus.Size = new System.Drawing.Size(46, 17);
            this.lbSecurityStatus.TabIndex = 19;
            this.lbSecurityStatus.Text = "Status:";
            // 
            // pnlSecurity2
            // 
            this.pnlSecurity2.Controls.Add(this.lbSecurityNo);
            this.pnlSecurity2.Controls.Add(this.numSecurity);
            this.pnlSecurity2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurity2.Location = new System.Drawing.Point(0, 32);
            this.pnlSecurity2.Name = "pnlSecurity2";
            this.pnlSecurity2.Size = new System.Drawing.Size(475, 32);
            this.pnlSecurity2.TabIndex = 9;
            // 
            // lbSecurityNo
            // 
            this.lbSecurityNo.AutoSize = true;
            this.lbSecurityNo.BackColor = System.Drawing.Color.White;
            this.lbSecurityNo.Location = new System.Drawing.Point(12, 8);
            this.lbSecurityNo.Name = "lbSecurityNo";
            this.lbSecurityNo.Size = new System.Drawing.Size(81, 17);
            this.lbSecurityNo.TabIndex = 18;
            this.lbSecurityNo.Text = "Security No.:";
            // 
            // numSecurity
            // 
            this.numSecurity.AllowInternalTab = false;
            this.numSecurity.AutoHeight = true;
            this.numSecurity.BackColor = System.Drawing.SystemColors.Window;
            this.numSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numSecurity.IntInterval = ((byte)(1));
            this.numSecurity.isFloadInput = false;
            this.numSecurity.Location = new System.Drawing.Point(138, 3);
            this.numSecurity.MaxLength = 3;
            this.numSecurity.MaxNum = 255F;
            this.numSecurity.MinNum = 0F;
            this.numSecurity.Name = "numSecurity";
            this.numSecurity.ParameterIndex = 0;
            this.numSecurity.ReadOnly = false;
            this.numSecurity.Size = new System.Drawing.Size(98, 26);
            this.numSecurity.TabIndex = 19;
            this.numSecurity.Tag = "94:0:130:80:0";
            this.numSecurity.Text = "0";
            this.numSecurity.Value = 0F;
            // 
            // pnlSecurity4
            // 
            this.pnlSecurity4.Controls.Add(this.pnlSecurityDev);
            this.pnlSecurity4.Controls.Add(this.lbSecurityDev);
            this.pnlSecurity4.Controls.Add(this.pnlSecuritySub);
            this.pnlSecurity4.Controls.Add(this.lbSecuritySub);
            this.pnlSecurity4.Controls.Add(this.btnSecuritySearch);
            this.pnlSecurity4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurity4.Location = new System.Drawing.Point(0, 0);
            this.pnlSecurity4.Name = "pnlSecurity4";
            this.pnlSecurity4.Size = new System.Drawing.Size(475, 32);
            this.pnlSecurity4.TabIndex = 6;
            // 
            // pnlSecurityDev
            // 
            this.pnlSecurityDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSecurityDev.Controls.Add(this.txtSecurityDev);
            this.pnlSecurityDev.Image = null;
            this.pnlSecurityDev.Location = new System.Drawing.Point(231, 3);
            this.pnlSecurityDev.Name = "pnlSecurityDev";
            this.pnlSecurityDev.PathColor = System.Drawing.Color.White;
            this.pnlSecurityDev.Size = new System.Drawing.Size(40, 26);
            this.pnlSecurityDev.TabIndex = 134;
            this.pnlSecurityDev.Tag = "40:26:221:445:0";
            // 
            // txtSecurityDev
            // 
            this.txtSecurityDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSecurityDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSecurityDev.isAddControCV = false;
            this.txtSecurityDev.isNumInput = true;
            this.txtSecurityDev.ItemIndex = 0;
            this.txtSecurityDev.Location = new System.Drawing.Point(8, 6);
            this.txtSecurityDev.MaxLength = 3;
            this.txtSecurityDev.Name = "txtSecurityDev";
            this.txtSecurityDev.Size = new System.Drawing.Size(26, 16);
            this.txtSecurityDev.TabIndex = 12;
            // 
            // lbSecurityDev
            // 
            this.lbSecurityDev.AutoSize = true;
            this.lbSecurityDev.Location = new System.Drawing.Point(159, 8);
            this.lbSecurityDev.Name = "lbSecurityDev";
            this.lbSecurityDev.Size = new System.Drawing.Size(66, 17);
            this.lbSecurityDev.TabIndex = 135;
            this.lbSecurityDev.Tag = "0:0:156:450:0";
            this.lbSecurityDev.Text = "Device ID:";
            // 
            // pnlSecuritySub
            // 
            this.pnlSecuritySub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSecuritySub.Controls.Add(this.txtSecuritySub);
            this.pnlSecuritySub.Image = null;
            this.pnlSecuritySub.Location = new System.Drawing.Point(90, 3);
            this.pnlSecuritySub.Name = "pnlSecuritySub";
            this.pnlSecuritySub.PathColor = System.Drawing.Color.White;
            this.pnlSecuritySub.Size = new System.Drawing.Size(40, 26);
            this.pnlSecuritySub.TabIndex = 133;
            this.pnlSecuritySub.Tag = "40:26:77:445:0";
            // 
            // txtSecuritySub
            // 
            this.txtSecuritySub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSecuritySub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSecuritySub.isAddControCV = false;
            this.txtSecuritySub.isNumInput = true;
            this.txtSecuritySub.ItemIndex = 0;
            this.txtSecuritySub.Location = new System.Drawing.Point(8, 6);
            this.txtSecuritySub.MaxLength = 3;
            this.txtSecuritySub.Name = "txtSecuritySub";
            this.txtSecuritySub.Size = new System.Drawing.Size(26, 16);
            this.txtSecuritySub.TabIndex = 12;
            this.txtSecuritySub.Tag = "";
            // 
            // lbSecuritySub
            // 
            this.lbSecuritySub.AutoSize = true;
            this.lbSecuritySub.Location = new System.Drawing.Point(15, 8);
            this.lbSecuritySub.Name = "lbSecuritySub";
            this.lbSecuritySub.Size = new System.Drawing.Size(68, 17);
            this.lbSecuritySub.TabIndex = 132;
            this.lbSecuritySub.Tag = "0:0:12:450:0";
            this.lbSecuritySub.Text = "Subnet ID:";
            // 
            // btnSecuritySearch
            // 
            this.btnSecuritySearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSecuritySearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSecuritySearch.Image")));
            this.btnSecuritySearch.isShowMouseEnter = true;
            this.btnSecuritySearch.Location = new System.Drawing.Point(366, 6);
            this.btnSecuritySearch.Name = "btnSecuritySearch";
            this.btnSecuritySearch.Size = new System.Drawing.Size(20, 20);
            this.btnSecuritySearch.TabIndex = 21;
            this.btnSecuritySearch.Tag = "20:20:20:65:0";
            this.btnSecuritySearch.Click += new System.EventHandler(this.btnSecuritySearch_Click);
            // 
            // pnlPanel
            // 
            this.pnlPanel.Controls.Add(this.pnlACNum);
            this.pnlPanel.Controls.Add(this.pnlPanel2);
            this.pnlPanel.Controls.Add(this.userPaintPanel1);
            this.pnlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPanel.Location = new System.Drawing.Point(0, 1280);
            this.pnlPanel.Name = "pnlPanel";
            this.pnlPanel.Size = new System.Drawing.Size(475, 96);
            this.pnlPanel.TabIndex = 13;
            this.pnlPanel.Visible = false;
            // 
            // pnlACNum
            // 
            this.pnlACNum.Controls.Add(this.cbACNo);
            this.pnlACNum.Controls.Add(this.lbACNo);
            this.pnlACNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlACNum.Location = new System.Drawing.Point(0, 64);
            this.pnlACNum.Name = "pnlACNum";
            this.pnlACNum.Size = new System.Drawing.Size(475, 32);
            this.pnlACNum.TabIndex = 14;
            // 
            // cbACNo
            // 
            this.cbACNo.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbACNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbACNo.DropDownHeight = 242;
            this.cbACNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbACNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbACNo.FormattingEnabled = true;
            this.cbACNo.ItemIndex = 0;
            this.cbACNo.Location = new System.Drawing.Point(138, 4);
            this.cbACNo.Name = "cbACNo";
            this.cbACNo.PathColor = System.Drawing.Color.White;
            this.cbACNo.Size = new System.Drawing.Size(110, 26);
            this.cbACNo.TabIndex = 84;
            // 
            // lbACNo
            // 
            this.lbACNo.AutoSize = true;
            this.lbACNo.BackColor = System.Drawing.Color.White;
            this.lbACNo.Location = new System.Drawing.Point(12, 8);
            this.lbACNo.Name = "lbACNo";
            this.lbACNo.Size = new System.Drawing.Size(69, 17);
            this.lbACNo.TabIndex = 19;
            this.lbACNo.Text = "HVAC No.:";
            // 
            // pnlPanel2
            // 
            this.pnlPanel2.Controls.Add(this.lbPanelStatus);
            this.pnlPanel2.Controls.Add(this.cbPanelValue);
            this.pnlPanel2.Controls.Add(this.cbPanelType);
            this.pnlPanel2.Controls.Add(this.lbPanelType);
            this.pnlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPanel2.Location = new System.Drawing.Point(0, 32);
            this.pnlPanel2.Name = "pnlPanel2";
            this.pnlPanel2.Size = new System.Drawing.Size(475, 32);
            this.pnlPanel2.TabIndex = 13;
            // 
            // lbPanelStatus
            // 
            this.lbPanelStatus.AutoSize = true;
            this.lbPanelStatus.BackColor = System.Drawing.Color.White;
            this.lbPanelStatus.Location = new System.Drawing.Point(273, 8);
            this.lbPanelStatus.Name = "lbPanelStatus";
            this.lbPanelStatus.Size = new System.Drawing.Size(43, 17);
            this.lbPanelStatus.TabIndex = 86;
            this.lbPanelStatus.Text = "Value:";
            // 
            // cbPanelValue
            // 
            this.cbPanelValue.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPanelValue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPanelValue.DropDownHeight = 242;
            this.cbPanelValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPanelValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPanelValue.FormattingEnabled = true;
            this.cbPanelValue.ItemIndex = 0;
            this.cbPanelValue.Location = new System.Drawing.Point(358, 4);
            this.cbPanelValue.Name = "cbPanelValue";
            this.cbPanelValue.PathColor = System.Drawing.Color.White;
            this.cbPanelValue.Size = new System.Drawing.Size(110, 26);
            this.cbPanelValue.TabIndex = 85;
            // 
            // cbPanelType
            // 
            this.cbPanelType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbPanelType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPanelType.DropDownHeight = 242;
            this.cbPanelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPanelType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPanelType.FormattingEnabled = true;
            this.cbPanelType.ItemIndex = 0;
            this.cbPanelType.Location = new System.Drawing.Point(138, 4);
            this.cbPanelType.Name = "cbPanelType";
            this.cbPanelType.PathColor = System.Drawing.Color.White;
            this.cbPanelType.Size = new System.Drawing.Size(123, 26);
            this.cbPanelType.TabIndex = 84;
            this.cbPanelType.SelectedIndexChanged += new System.EventHandler(this.cbPanelType_SelectedIndexChanged);
            // 
            // lbPanelType
            // 
            this.lbPanelType.AutoSize = true;
            this.lbPanelType.BackColor = System.Drawing.Color.White;
            this.lbPanelType.Location = new System.Drawing.Point(12, 8);
            this.lbPanelType.Name = "lbPanelType";
            this.lbPanelType.Size = new System.Drawing.Size(77, 17);
            this.lbPanelType.TabIndex = 19;
            this.lbPanelType.Text = "Param type:";
            // 
            // userPaintPanel1
            // 
            this.userPaintPanel1.Controls.Add(this.pnlPanelDev);
            this.userPaintPanel1.Controls.Add(this.lbPanelDev);
            this.userPaintPanel1.Controls.Add(this.pnlPanelSub);
            this.userPaintPanel1.Controls.Add(this.lbPanelSub);
            this.userPaintPanel1.Controls.Add(this.btnPanelSearch);
            this.userPaintPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPaintPanel1.Location = new System.Drawing.Point(0, 0);
            this.userPaintPanel1.Name = "userPaintPanel1";
            this.userPaintPanel1.Size = new System.Drawing.Size(475, 32);
            this.userPaintPanel1.TabIndex = 11;
            // 
            // pnlPanelDev
            // 
            this.pnlPanelDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPanelDev.Controls.Add(this.txtPanelDev);
            this.pnlPanelDev.Image = null;
            this.pnlPanelDev.Location = new System.Drawing.Point(231, 3);
            this.pnlPanelDev.Name = "pnlPanelDev";
            this.pnlPanelDev.PathColor = System.Drawing.Color.White;
            this.pnlPanelDev.Size = new System.Drawing.Size(40, 26);
            this.pnlPanelDev.TabIndex = 130;
            this.pnlPanelDev.Tag = "40:26:221:445:0";
            // 
            // txtPanelDev
            // 
            this.txtPanelDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPanelDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPanelDev.isAddControCV = false;
            this.txtPanelDev.isNumInput = true;
            this.txtPanelDev.ItemIndex = 0;
            this.txtPanelDev.Location = new System.Drawing.Point(8, 6);
            this.txtPanelDev.MaxLength = 3;
            this.txtPanelDev.Name = "txtPanelDev";
            this.txtPanelDev.Size = new System.Drawing.Size(26, 16);
            this.txtPanelDev.TabIndex = 12;
            // 
            // lbPanelDev
            // 
            this.lbPanelDev.AutoSize = true;
            this.lbPanelDev.Location = new System.Drawing.Point(159, 8);
            this.lbPanelDev.Name = "lbPanelDev";
            this.lbPanelDev.Size = new System.Drawing.Size(66, 17);
            this.lbPanelDev.TabIndex = 131;
            this.lbPanelDev.Tag = "0:0:156:450:0";
            this.lbPanelDev.Text = "Device ID:";
            // 
            // pnlPanelSub
            // 
            this.pnlPanelSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPanelSub.Controls.Add(this.txtPanelSub);
            this.pnlPanelSub.Image = null;
            this.pnlPanelSub.Location = new System.Drawing.Point(90, 3);
            this.pnlPanelSub.Name = "pnlPanelSub";
            this.pnlPanelSub.PathColor = System.Drawing.Color.White;
            this.pnlPanelSub.Size = new System.Drawing.Size(40, 26);
            this.pnlPanelSub.TabIndex = 129;
            this.pnlPanelSub.Tag = "40:26:77:445:0";
            // 
            // txtPanelSub
            // 
            this.txtPanelSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPanelSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPanelSub.isAddControCV = false;
            this.txtPanelSub.isNumInput = true;
            this.txtPanelSub.ItemIndex = 0;
            this.txtPanelSub.Location = new System.Drawing.Point(8, 6);
            this.txtPanelSub.MaxLength = 3;
            this.txtPanelSub.Name = "txtPanelSub";
            this.txtPanelSub.Size = new System.Drawing.Size(26, 16);
            this.txtPanelSub.TabIndex = 12;
            this.txtPanelSub.Tag = "";
            // 
            // lbPanelSub
            // 
            this.lbPanelSub.AutoSize = true;
            this.lbPanelSub.Location = new System.Drawing.Point(15, 8);
            this.lbPanelSub.Name = "lbPanelSub";
            this.lbPanelSub.Size = new System.Drawing.Size(68, 17);
            this.lbPanelSub.TabIndex = 128;
            this.lbPanelSub.Tag = "0:0:12:450:0";
            this.lbPanelSub.Text = "Subnet ID:";
            // 
            // btnPanelSearch
            // 
            this.btnPanelSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPanelSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelSearch.Image")));
            this.btnPanelSearch.isShowMouseEnter = true;
            this.btnPanelSearch.Location = new System.Drawing.Point(366, 6);
            this.btnPanelSearch.Name = "btnPanelSearch";
            this.btnPanelSearch.Size = new System.Drawing.Size(20, 20);
            this.btnPanelSearch.TabIndex = 21;
            this.btnPanelSearch.Tag = "20:20:20:65:0";
            this.btnPanelSearch.Click += new System.EventHandler(this.btnPanelSearch_Click);
            // 
            // pnlCurtain
            // 
            this.pnlCurtain.Controls.Add(this.pnlCurtain4);
            this.pnlCurtain.Controls.Add(this.pnlCurtain1);
            this.pnlCurtain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain.Location = new System.Drawing.Point(0, 1216);
            this.pnlCurtain.Name = "pnlCurtain";
            this.pnlCurtain.Size = new System.Drawing.Size(475, 64);
            this.pnlCurtain.TabIndex = 12;
            this.pnlCurtain.Visible = false;
            // 
            // pnlCurtain4
            // 
            this.pnlCurtain4.Controls.Add(this.lbCurtainNum);
            this.pnlCurtain4.Controls.Add(this.numCurtainValue);
            this.pnlCurtain4.Controls.Add(this.lbCurtainParam2);
            this.pnlCurtain4.Controls.Add(this.cbCurtainValue);
            this.pnlCurtain4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain4.Location = new System.Drawing.Point(0, 32);
            this.pnlCurtain4.Name = "pnlCurtain4";
            this.pnlCurtain4.Size = new System.Drawing.Size(475, 32);
            this.pnlCurtain4.TabIndex = 10;
            // 
            // lbCurtainNum
            // 
            this.lbCurtainNum.AutoSize = true;
            this.lbCurtainNum.BackColor = System.Drawing.Color.White;
            this.lbCurtainNum.Location = new System.Drawing.Point(13, 8);
            this.lbCurtainNum.Name = "lbCurtainNum";
            this.lbCurtainNum.Size = new System.Drawing.Size(77, 17);
            this.lbCurtainNum.TabIndex = 89;
            this.lbCurtainNum.Text = "Curtain No.:";
            // 
            // numCurtainValue
            // 
            this.numCurtainValue.AllowInternalTab = false;
            this.numCurtainValue.AutoHeight = true;
            this.numCurtainValue.BackColor = System.Drawing.SystemColors.Window;
            this.numCurtainValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numCurtainValue.IntInterval = ((byte)(1));
            this.numCurtainValue.isFloadInput = false;
            this.numCurtainValue.Location = new System.Drawing.Point(138, 1);
            this.numCurtainValue.MaxLength = 3;
            this.numCurtainValue.MaxNum = 255F;
            this.numCurtainValue.MinNum = 0F;
            this.numCurtainValue.Name = "numCurtainValue";
            this.numCurtainValue.ParameterIndex = 0;
            this.numCurtainValue.ReadOnly = false;
            this.numCurtainValue.Size = new System.Drawing.Size(98, 26);
            this.numCurtainValue.TabIndex = 88;
            this.numCurtainValue.Tag = "94:0:130:80:0";
            this.numCurtainValue.Text = "0";
            this.numCurtainValue.Value = 0F;
            this.numCurtainValue.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numCurtain_ValueChangedEvent);
            // 
            // lbCurtainParam2
            // 
            this.lbCurtainParam2.AutoSize = true;
            this.lbCurtainParam2.BackColor = System.Drawing.Color.White;
            this.lbCurtainParam2.Location = new System.Drawing.Point(273, 8);
            this.lbCurtainParam2.Name = "lbCurtainParam2";
            this.lbCurtainParam2.Size = new System.Drawing.Size(43, 17);
            this.lbCurtainParam2.TabIndex = 86;
            this.lbCurtainParam2.Text = "Value:";
            // 
            // cbCurtainValue
            // 
            this.cbCurtainValue.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbCurtainValue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCurtainValue.DropDownHeight = 242;
            this.cbCurtainValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurtainValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbCurtainValue.FormattingEnabled = true;
            this.cbCurtainValue.ItemIndex = 0;
            this.cbCurtainValue.Location = new System.Drawing.Point(358, 4);
            this.cbCurtainValue.Name = "cbCurtainValue";
            this.cbCurtainValue.PathColor = System.Drawing.Color.White;
            this.cbCurtainValue.Size = new System.Drawing.Size(110, 26);
            this.cbCurtainValue.TabIndex = 85;
            // 
            // pnlCurtain1
            // 
            this.pnlCurtain1.Controls.Add(this.pnlCurtainDev);
            this.pnlCurtain1.Controls.Add(this.lbCurtainDev);
            this.pnlCurtain1.Controls.Add(this.pnlCurtainSub);
            this.pnlCurtain1.Controls.Add(this.lbCurtainSub);
            this.pnlCurtain1.Controls.Add(this.btnCurtainSearch);
            this.pnlCurtain1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain1.Location = new System.Drawing.Point(0, 0);
            this.pnlCurtain1.Name = "pnlCurtain1";
            this.pnlCurtain1.Size = new System.Drawing.Size(475, 32);
            this.pnlCurtain1.TabIndex = 6;
            // 
            // pnlCurtainDev
            // 
            this.pnlCurtainDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainDev.Controls.Add(this.txtCurtainDev);
            this.pnlCurtainDev.Image = null;
            this.pnlCurtainDev.Location = new System.Drawing.Point(231, 3);
            this.pnlCurtainDev.Name = "pnlCurtainDev";
            this.pnlCurtainDev.PathColor = System.Drawing.Color.White;
            this.pnlCurtainDev.Size = new System.Drawing.Size(40, 26);
            this.pnlCurtainDev.TabIndex = 126;
            this.pnlCurtainDev.Tag = "40:26:221:445:0";
            // 
            // txtCurtainDev
            // 
            this.txtCurtainDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainDev.isAddControCV = false;
            this.txtCurtainDev.isNumInput = true;
            this.txtCurtainDev.ItemIndex = 0;
            this.txtCurtainDev.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainDev.MaxLength = 3;
            this.txtCurtainDev.Name = "txtCurtainDev";
            this.txtCurtainDev.Size = new System.Drawing.Size(26, 16);
            this.txtCurtainDev.TabIndex = 12;
            // 
            // lbCurtainDev
            // 
            this.lbCurtainDev.AutoSize = true;
            this.lbCurtainDev.Location = new System.Drawing.Point(159, 8);
            this.lbCurtainDev.Name = "lbCurtainDev";
            this.lbCurtainDev.Size = new System.Drawing.Size(66, 17);
            this.lbCurtainDev.TabIndex = 127;
            this.lbCurtainDev.Tag = "0:0:156:450:0";
            this.lbCurtainDev.Text = "Device ID:";
            // 
            // pnlCurtainSub
            // 
            this.pnlCurtainSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainSub.Controls.Add(this.txtCurtainSub);
            this.pnlCurtainSub.Image = null;
            this.pnlCurtainSub.Location = new System.Drawing.Point(90, 3);
            this.pnlCurtainSub.Name = "pnlCurtainSub";
            this.pnlCurtainSub.PathColor = System.Drawing.Color.White;
            this.pnlCurtainSub.Size = new System.Drawing.Size(40, 26);
            this.pnlCurtainSub.TabIndex = 125;
            this.pnlCurtainSub.Tag = "40:26:77:445:0";
            // 
            // txtCurtainSub
            // 
            this.txtCurtainSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainSub.isAddControCV = false;
            this.txtCurtainSub.isNumInput = true;
            this.txtCurtainSub.ItemIndex = 0;
            this.txtCurtainSub.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainSub.MaxLength = 3;
            this.txtCurtainSub.Name = "txtCurtainSub";
            this.txtCurtainSub.Size = new System.Drawing.Size(26, 16);
            this.txtCurtainSub.TabIndex = 12;
            this.txtCurtainSub.Tag = "";
            // 
            // lbCurtainSub
            // 
            this.lbCurtainSub.AutoSize = true;
            this.lbCurtainSub.Location = new System.Drawing.Point(15, 8);
            this.lbCurtainSub.Name = "lbCurtainSub";
            this.lbCurtainSub.Size = new System.Drawing.Size(68, 17);
            this.lbCurtainSub.TabIndex = 124;
            this.lbCurtainSub.Tag = "0:0:12:450:0";
            this.lbCurtainSub.Text = "Subnet ID:";
            // 
            // btnCurtainSearch
            // 
            this.btnCurtainSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCurtainSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnCurtainSearch.Image")));
            this.btnCurtainSearch.isShowMouseEnter = true;
            this.btnCurtainSearch.Location = new System.Drawing.Point(366, 6);
            this.btnCurtainSearch.Name = "btnCurtainSearch";
            this.btnCurtainSearch.Size = new System.Drawing.Size(20, 20);
            this.btnCurtainSearch.TabIndex = 21;
            this.btnCurtainSearch.Tag = "20:20:20:65:0";
            this.btnCurtainSearch.Click += new System.EventHandler(this.btnCurtainSearch_Click);
            // 
            // pnlChannel
            // 
            this.pnlChannel.Controls.Add(this.pnlChannel4);
            this.pnlChannel.Controls.Add(this.pnlChannel3);
            this.pnlChannel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChannel.Location = new System.Drawing.Point(0, 1152);
            this.pnlChannel.Name = "pnlChannel";
            this.pnlChannel.Size = new System.Drawing.Size(475, 64);
            this.pnlChannel.TabIndex = 11;
            this.pnlChannel.Visible = false;
            // 
            // pnlChannel4
            // 
            this.pnlChannel4.Controls.Add(this.numChannelValue);
            this.pnlChannel4.Controls.Add(this.lbChannelValue);
            this.pnlChannel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChannel4.Location = new System.Drawing.Point(0, 32);
            this.pnlChannel4.Name = "pnlChannel4";
            this.pnlChannel4.Size = new System.Drawing.Size(475, 32);
            this.pnlChannel4.TabIndex = 10;
            // 
            // numChannelValue
            // 
            this.numChannelValue.AllowInternalTab = false;
            this.numChannelValue.AutoHeight = true;
            this.numChannelValue.BackColor = System.Drawing.SystemColors.Window;
            this.numChannelValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numChannelValue.IntInterval = ((byte)(1));
            this.numChannelValue.isFloadInput = false;
            this.numChannelValue.Location = new System.Drawing.Point(138, 2);
            this.numChannelValue.MaxLength = 3;
            this.numChannelValue.MaxNum = 255F;
            this.numChannelValue.MinNum = 0F;
            this.numChannelValue.Name = "numChannelValue";
            this.numChannelValue.ParameterIndex = 0;
            this.numChannelValue.ReadOnly = false;
            this.numChannelValue.Size = new System.Drawing.Size(98, 26);
            this.numChannelValue.TabIndex = 87;
            this.numChannelValue.Tag = "94:0:130:80:0";
            this.numChannelValue.Text = "0";
            this.numChannelValue.Value = 0F;
            // 
            // lbChannelValue
            // 
            this.lbChannelValue.AutoSize = true;
            this.lbChannelValue.BackColor = System.Drawing.Color.White;
            this.lbChannelValue.Location = new System.Drawing.Point(15, 7);
            this.lbChannelValue.Name = "lbChannelValue";
            this.lbChannelValue.Size = new System.Drawing.Size(43, 17);
            this.lbChannelValue.TabIndex = 86;
            this.lbChannelValue.Text = "Value:";
            // 
            // pnlChannel3
            // 
            this.pnlChannel3.Controls.Add(this.pnlChnDev);
            this.pnlChannel3.Controls.Add(this.lbChnID);
            this.pnlChannel3.Controls.Add(this.pnlChnID);
            this.pnlChannel3.Controls.Add(this.lbChnDev);
            this.pnlChannel3.Controls.Add(this.pnlChnSub);
            this.pnlChannel3.Controls.Add(this.lbChnSub);
            this.pnlChannel3.Controls.Add(this.btnChannelSearch);
            this.pnlChannel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChannel3.Location = new System.Drawing.Point(0, 0);
            this.pnlChannel3.Name = "pnlChannel3";
            this.pnlChannel3.Size = new System.Drawing.Size(475, 32);
            this.pnlChannel3.TabIndex = 6;
            // 
            // pnlChnDev
            // 
            this.pnlChnDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlChnDev.Controls.Add(this.txtChnDev);
            this.pnlChnDev.Image = null;
            this.pnlChnDev.Location = new System.Drawing.Point(231, 2);
            this.pnlChnDev.Name = "pnlChnDev";
            this.pnlChnDev.PathColor = System.Drawing.Color.White;
            this.pnlChnDev.Size = new System.Drawing.Size(40, 26);
            this.pnlChnDev.TabIndex = 122;
            this.pnlChnDev.Tag = "40:26:221:445:0";
            // 
            // txtChnDev
            // 
            this.txtChnDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChnDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtChnDev.isAddControCV = false;
            this.txtChnDev.isNumInput = true;
            this.txtChnDev.ItemIndex = 0;
            this.txtChnDev.Location = new System.Drawing.Point(8, 6);
            this.txtChnDev.MaxLength = 3;
            this.txtChnDev.Name = "txtChnDev";
            this.txtChnDev.Size = new System.Drawing.Size(26, 16);
            this.txtChnDev.TabIndex = 12;
            // 
            // lbChnID
            // 
            this.lbChnID.AutoSize = true;
            this.lbChnID.Location = new System.Drawing.Point(283, 7);
            this.lbChnID.Name = "lbChnID";
            this.lbChnID.Size = new System.Drawing.Size(53, 17);
            this.lbChnID.TabIndex = 125;
            this.lbChnID.Tag = "0:0:280:450:0";
            this.lbChnID.Text = "CH No.:";
            // 
            // pnlChnID
            // 
            this.pnlChnID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlChnID.Controls.Add(this.txtChnID);
            this.pnlChnID.Image = null;
            this.pnlChnID.Location = new System.Drawing.Point(346, 2);
            this.pnlChnID.Name = "pnlChnID";
            this.pnlChnID.PathColor = System.Drawing.Color.White;
            this.pnlChnID.Size = new System.Drawing.Size(40, 26);
            this.pnlChnID.TabIndex = 124;
            this.pnlChnID.Tag = "40:26:343:445:0";
            // 
            // txtChnID
            // 
            this.txtChnID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChnID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtChnID.isAddControCV = false;
            this.txtChnID.isNumInput = true;
            this.txtChnID.ItemIndex = 0;
            this.txtChnID.Location = new System.Drawing.Point(8, 6);
            this.txtChnID.MaxLength = 3;
            this.txtChnID.Name = "txtChnID";
            this.txtChnID.Size = new System.Drawing.Size(26, 16);
            this.txtChnID.TabIndex = 12;
            // 
            // lbChnDev
            // 
            this.lbChnDev.AutoSize = true;
            this.lbChnDev.Location = new System.Drawing.Point(159, 7);
            this.lbChnDev.Name = "lbChnDev";
            this.lbChnDev.Size = new System.Drawing.Size(66, 17);
            this.lbChnDev.TabIndex = 123;
            this.lbChnDev.Tag = "0:0:156:450:0";
            this.lbChnDev.Text = "Device ID:";
            // 
            // pnlChnSub
            // 
            this.pnlChnSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlChnSub.Controls.Add(this.txtChnSub);
            this.pnlChnSub.Image = null;
            this.pnlChnSub.Location = new System.Drawing.Point(90, 2);
            this.pnlChnSub.Name = "pnlChnSub";
            this.pnlChnSub.PathColor = System.Drawing.Color.White;
            this.pnlChnSub.Size = new System.Drawing.Size(40, 26);
            this.pnlChnSub.TabIndex = 121;
            this.pnlChnSub.Tag = "40:26:77:445:0";
            // 
            // txtChnSub
            // 
            this.txtChnSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChnSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtChnSub.isAddControCV = false;
            this.txtChnSub.isNumInput = true;
            this.txtChnSub.ItemIndex = 0;
            this.txtChnSub.Location = new System.Drawing.Point(8, 6);
            this.txtChnSub.MaxLength = 3;
            this.txtChnSub.Name = "txtChnSub";
            this.txtChnSub.Size = new System.Drawing.Size(26, 16);
            this.txtChnSub.TabIndex = 12;
            this.txtChnSub.Tag = "";
            // 
            // lbChnSub
            // 
            this.lbChnSub.AutoSize = true;
            this.lbChnSub.Location = new System.Drawing.Point(15, 7);
            this.lbChnSub.Name = "lbChnSub";
            this.lbChnSub.Size = new System.Drawing.Size(68, 17);
            this.lbChnSub.TabIndex = 120;
            this.lbChnSub.Tag = "0:0:12:450:0";
            this.lbChnSub.Text = "Subnet ID:";
            // 
            // btnChannelSearch
            // 
            this.btnChannelSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChannelSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnChannelSearch.Image")));
            this.btnChannelSearch.isShowMouseEnter = true;
            this.btnChannelSearch.Location = new System.Drawing.Point(412, 4);
            this.btnChannelSearch.Name = "btnChannelSearch";
            this.btnChannelSearch.Size = new System.Drawing.Size(20, 20);
            this.btnChannelSearch.TabIndex = 21;
            this.btnChannelSearch.Tag = "20:20:20:65:0";
            this.btnChannelSearch.Click += new System.EventHandler(this.btnChannelSearch_Click);
            // 
            // pnlSequence
            // 
            this.pnlSequence.Controls.Add(this.userPaintPanel3);
            this.pnlSequence.Controls.Add(this.pnlSequence3);
            this.pnlSequence.Controls.Add(this.pnlSequence2);
            this.pnlSequence.Controls.Add(this.pnlSequence1);
            this.pnlSequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSequence.Location = new System.Drawing.Point(0, 1024);
            this.pnlSequence.Name = "pnlSequence";
            this.pnlSequence.Size = new System.Drawing.Size(475, 128);
            this.pnlSequence.TabIndex = 10;
            this.pnlSequence.Visible = false;
            // 
            // userPaintPanel3
            // 
            this.userPaintPanel3.Controls.Add(this.pnlSequceReamrk);
            this.userPaintPanel3.Controls.Add(this.lbSequenceRemark);
            this.userPaintPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPaintPanel3.Location = new System.Drawing.Point(0, 96);
            this.userPaintPanel3.Name = "userPaintPanel3";
            this.userPaintPanel3.Size = new System.Drawing.Size(475, 32);
            this.userPaintPanel3.TabIndex = 7;
            // 
            // pnlSequceReamrk
            // 
            this.pnlSequceReamrk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSequceReamrk.Controls.Add(this.lbSequenceRemarkValue);
            this.pnlSequceReamrk.Image = null;
            this.pnlSequceReamrk.Location = new System.Drawing.Point(138, 3);
            this.pnlSequceReamrk.Name = "pnlSequceReamrk";
            this.pnlSequceReamrk.PathColor = System.Drawing.Color.White;
            this.pnlSequceReamrk.Size = new System.Drawing.Size(216, 26);
            this.pnlSequceReamrk.TabIndex = 24;
            // 
            // lbSequenceRemarkValue
            // 
            this.lbSequenceRemarkValue.AutoSize = true;
            this.lbSequenceRemarkValue.BackColor = System.Drawing.Color.White;
            this.lbSequenceRemarkValue.Location = new System.Drawing.Point(11, 5);
            this.lbSequenceRemarkValue.Name = "lbSequenceRemarkValue";
            this.lbSequenceRemarkValue.Size = new System.Drawing.Size(0, 17);
            this.lbSequenceRemarkValue.TabIndex = 20;
            // 
            // lbSequenceRemark
            // 
            this.lbSequenceRemark.AutoSize = true;
            this.lbSequenceRemark.BackColor = System.Drawing.Color.White;
            this.lbSequenceRemark.Location = new System.Drawing.Point(13, 7);
            this.lbSequenceRemark.Name = "lbSequenceRemark";
            this.lbSequenceRemark.Size = new System.Drawing.Size(113, 17);
            this.lbSequenceRemark.TabIndex = 19;
            this.lbSequenceRemark.Text = "Sequence remark:";
            // 
            // pnlSequence3
            // 
            this.pnlSequence3.Controls.Add(this.lbSeqID);
            this.pnlSequence3.Controls.Add(this.numSequence);
            this.pnlSequence3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSequence3.Location = new System.Drawing.Point(0, 64);
            this.pnlSequence3.Name = "pnlSequence3";
            this.pnlSequence3.Size = new System.Drawing.Size(475, 32);
            this.pnlSequence3.TabIndex = 6;
            // 
            // lbSeqID
            // 
            this.lbSeqID.AutoSize = true;
            this.lbSeqID.BackColor = System.Drawing.Color.White;
            this.lbSeqID.Location = new System.Drawing.Point(12, 9);
            this.lbSeqID.Name = "lbSeqID";
            this.lbSeqID.Size = new System.Drawing.Size(92, 17);
            this.lbSeqID.TabIndex = 18;
            this.lbSeqID.Text = "Sequence No.:";
            // 
            // numSequence
            // 
            this.numSequence.AllowInternalTab = false;
            this.numSequence.AutoHeight = true;
            this.numSequence.BackColor = System.Drawing.SystemColors.Window;
            this.numSequence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numSequence.IntInterval = ((byte)(1));
            this.numSequence.isFloadInput = false;
            this.numSequence.Location = new System.Drawing.Point(138, 3);
            this.numSequence.MaxLength = 3;
            this.numSequence.MaxNum = 255F;
            this.numSequence.MinNum = 0F;
            this.numSequence.Name = "numSequence";
            this.numSequence.ParameterIndex = 0;
            this.numSequence.ReadOnly = false;
            this.numSequence.Size = new System.Drawing.Size(98, 26);
            this.numSequence.TabIndex = 19;
            this.numSequence.Tag = "94:0:130:80:0";
            this.numSequence.Text = "0";
            this.numSequence.Value = 0F;
            this.numSequence.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSequence_ValueChangedEvent);
            // 
            // pnlSequence2
            // 
            this.pnlSequence2.Controls.Add(this.numSeqZone);
            this.pnlSequence2.Controls.Add(this.lbSeqZone);
            this.pnlSequence2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSequence2.Location = new System.Drawing.Point(0, 32);
            this.pnlSequence2.Name = "pnlSequence2";
            this.pnlSequence2.Size = new System.Drawing.Size(475, 32);
            this.pnlSequence2.TabIndex = 5;
            // 
            // numSeqZone
            // 
            this.numSeqZone.AllowInternalTab = false;
            this.numSeqZone.AutoHeight = true;
            this.numSeqZone.BackColor = System.Drawing.SystemColors.Window;
            this.numSeqZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numSeqZone.IntInterval = ((byte)(1));
            this.numSeqZone.isFloadInput = false;
            this.numSeqZone.Location = new System.Drawing.Point(138, 1);
            this.numSeqZone.MaxLength = 3;
            this.numSeqZone.MaxNum = 255F;
            this.numSeqZone.MinNum = 0F;
            this.numSeqZone.Name = "numSeqZone";
            this.numSeqZone.ParameterIndex = 0;
            this.numSeqZone.ReadOnly = false;
            this.numSeqZone.Size = new System.Drawing.Size(98, 26);
            this.numSeqZone.TabIndex = 69;
            this.numSeqZone.Tag = "94:0:130:80:0";
            this.numSeqZone.Text = "0";
            this.numSeqZone.Value = 0F;
            this.numSeqZone.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSeqZone_ValueChangedEvent);
            // 
            // lbSeqZone
            // 
            this.lbSeqZone.AutoSize = true;
            this.lbSeqZone.Location = new System.Drawing.Point(12, 7);
            this.lbSeqZone.Name = "lbSeqZone";
            this.lbSeqZone.Size = new System.Drawing.Size(62, 17);
            this.lbSeqZone.TabIndex = 68;
            this.lbSeqZone.Tag = "";
            this.lbSeqZone.Text = "Zone no.:";
            // 
            // pnlSequence1
            // 
            this.pnlSequence1.Controls.Add(this.pnlSeqDev);
            this.pnlSequence1.Controls.Add(this.lbSeqDev);
            this.pnlSequence1.Controls.Add(this.pnlSeqSub);
            this.pnlSequence1.Controls.Add(this.lbSeqSub);
            this.pnlSequence1.Controls.Add(this.btnSequenceSearch);
            this.pnlSequence1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSequence1.Location = new System.Drawing.Point(0, 0);
            this.pnlSequence1.Name = "pnlSequence1";
            this.pnlSequence1.Size = new System.Drawing.Size(475, 32);
            this.pnlSequence1.TabIndex = 3;
            // 
            // pnlSeqDev
            // 
            this.pnlSeqDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSeqDev.Controls.Add(this.txtSeqDev);
            this.pnlSeqDev.Image = null;
            this.pnlSeqDev.Location = new System.Drawing.Point(229, 2);
            this.pnlSeqDev.Name = "pnlSeqDev";
            this.pnlSeqDev.PathColor = System.Drawing.Color.White;
            this.pnlSeqDev.Size = new System.Drawing.Size(40, 26);
            this.pnlSeqDev.TabIndex = 134;
            this.pnlSeqDev.Tag = "40:26:221:445:0";
            // 
            // txtSeqDev
            // 
            this.txtSeqDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSeqDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSeqDev.isAddControCV = false;
            this.txtSeqDev.isNumInput = true;
            this.txtSeqDev.ItemIndex = 0;
            this.txtSeqDev.Location = new System.Drawing.Point(8, 6);
            this.txtSeqDev.MaxLength = 3;
            this.txtSeqDev.Name = "txtSeqDev";
            this.txtSeqDev.Size = new System.Drawing.Size(26, 16);
            this.txtSeqDev.TabIndex = 12;
            // 
            // lbSeqDev
            // 
            this.lbSeqDev.AutoSize = true;
            this.lbSeqDev.Location = new System.Drawing.Point(157, 7);
            this.lbSeqDev.Name = "lbSeqDev";
            this.lbSeqDev.Size = new System.Drawing.Size(66, 17);
            this.lbSeqDev.TabIndex = 135;
            this.lbSeqDev.Tag = "0:0:156:450:0";
            this.lbSeqDev.Text = "Device ID:";
            // 
            // pnlSeqSub
            // 
            this.pnlSeqSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSeqSub.Controls.Add(this.txtSeqSub);
            this.pnlSeqSub.Image = null;
            this.pnlSeqSub.Location = new System.Drawing.Point(88, 2);
            this.pnlSeqSub.Name = "pnlSeqSub";
            this.pnlSeqSub.PathColor = System.Drawing.Color.White;
            this.pnlSeqSub.Size = new System.Drawing.Size(40, 26);
            this.pnlSeqSub.TabIndex = 133;
            this.pnlSeqSub.Tag = "40:26:77:445:0";
            // 
            // txtSeqSub
            // 
            this.txtSeqSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSeqSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSeqSub.isAddControCV = false;
            this.txtSeqSub.isNumInput = true;
            this.txtSeqSub.ItemIndex = 0;
            this.txtSeqSub.Location = new System.Drawing.Point(8, 6);
            this.txtSeqSub.MaxLength = 3;
            this.txtSeqSub.Name = "txtSeqSub";
            this.txtSeqSub.Size = new System.Drawing.Size(26, 16);
            this.txtSeqSub.TabIndex = 12;
            this.txtSeqSub.Tag = "";
            // 
            // lbSeqSub
            // 
            this.lbSeqSub.AutoSize = true;
            this.lbSeqSub.Location = new System.Drawing.Point(13, 7);
            this.lbSeqSub.Name = "lbSeqSub";
            this.lbSeqSub.Size = new System.Drawing.Size(68, 17);
            this.lbSeqSub.TabIndex = 132;
            this.lbSeqSub.Tag = "0:0:12:450:0";
            this.lbSeqSub.Text = "Subnet ID:";
            // 
            // btnSequenceSearch
            // 
            this.btnSequenceSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSequenceSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSequenceSearch.Image")));
            this.btnSequenceSearch.isShowMouseEnter = true;
            this.btnSequenceSearch.Location = new System.Drawing.Point(366, 6);
            this.btnSequenceSearch.Name = "btnSequenceSearch";
            this.btnSequenceSearch.Size = new System.Drawing.Size(20, 20);
            this.btnSequenceSearch.TabIndex = 21;
            this.btnSequenceSearch.Tag = "20:20:20:65:0";
            this.btnSequenceSearch.Click += new System.EventHandler(this.btnSequenceSearch_Click);
            // 
            // pnlScene
            // 
            this.pnlScene.Controls.Add(this.pnlScene4);
            this.pnlScene.Controls.Add(this.pnlScene3);
            this.pnlScene.Controls.Add(this.pnlScene2);
            this.pnlScene.Controls.Add(this.pnlScene1);
            this.pnlScene.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScene.Location = new System.Drawing.Point(0, 896);
            this.pnlScene.Name = "pnlScene";
            this.pnlScene.Size = new System.Drawing.Size(475, 128);
            this.pnlScene.TabIndex = 9;
            this.pnlScene.Visible = false;
            // 
            // pnlScene4
            // 
            this.pnlScene4.Controls.Add(this.pnlSceneRemark);
            this.pnlScene4.Controls.Add(this.lbSceneRemark);
            this.pnlScene4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScene4.Location = new System.Drawing.Point(0, 96);
            this.pnlScene4.Name = "pnlScene4";
            this.pnlScene4.Size = new System.Drawing.Size(475, 32);
            this.pnlScene4.TabIndex = 7;
            // 
            // pnlSceneRemark
            // 
            this.pnlSceneRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSceneRemark.Controls.Add(this.lbSceneRemarkValue);
            this.pnlSceneRemark.Image = null;
            this.pnlSceneRemark.Location = new System.Drawing.Point(138, 3);
            this.pnlSceneRemark.Name = "pnlSceneRemark";
            this.pnlSceneRemark.PathColor = System.Drawing.Color.White;
            this.pnlSceneRemark.Size = new System.Drawing.Size(216, 26);
            this.pnlSceneRemark.TabIndex = 24;
            // 
            // lbSceneRemarkValue
            // 
            this.lbSceneRemarkValue.AutoSize = true;
            this.lbSceneRemarkValue.BackColor = System.Drawing.Color.White;
            this.lbSceneRemarkValue.Location = new System.Drawing.Point(11, 5);
            this.lbSceneRemarkValue.Name = "lbSceneRemarkValue";
            this.lbSceneRemarkValue.Size = new System.Drawing.Size(0, 17);
            this.lbSceneRemarkValue.TabIndex = 20;
            // 
            // lbSceneRemark
            // 
            this.lbSceneRemark.AutoSize = true;
            this.lbSceneRemark.BackColor = System.Drawing.Color.White;
            this.lbSceneRemark.Location = new System.Drawing.Point(12, 8);
            this.lbSceneRemark.Name = "lbSceneRemark";
            this.lbSceneRemark.Size = new System.Drawing.Size(91, 17);
            this.lbSceneRemark.TabIndex = 19;
            this.lbSceneRemark.Text = "Scene remark:";
            // 
            // pnlScene3
            // 
            this.pnlScene3.Controls.Add(this.lbSenceID);
            this.pnlScene3.Controls.Add(this.numSceneID);
            this.pnlScene3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScene3.Location = new System.Drawing.Point(0, 64);
            this.pnlScene3.Name = "pnlScene3";
            this.pnlScene3.Size = new System.Drawing.Size(475, 32);
            this.pnlScene3.TabIndex = 6;
            // 
            // lbSenceID
            // 
            this.lbSenceID.AutoSize = true;
            this.lbSenceID.BackColor = System.Drawing.Color.White;
            this.lbSenceID.Location = new System.Drawing.Point(12, 9);
            this.lbSenceID.Name = "lbSenceID";
            this.lbSenceID.Size = new System.Drawing.Size(70, 17);
            this.lbSenceID.TabIndex = 18;
            this.lbSenceID.Text = "Scene No.:";
            // 
            // numSceneID
            // 
            this.numSceneID.AllowInternalTab = false;
            this.numSceneID.AutoHeight = true;
            this.numSceneID.BackColor = System.Drawing.SystemColors.Window;
            this.numSceneID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numSceneID.IntInterval = ((byte)(1));
            this.numSceneID.isFloadInput = false;
            this.numSceneID.Location = new System.Drawing.Point(138, 2);
            this.numSceneID.MaxLength = 3;
            this.numSceneID.MaxNum = 255F;
            this.numSceneID.MinNum = 0F;
            this.numSceneID.Name = "numSceneID";
            this.numSceneID.ParameterIndex = 0;
            this.numSceneID.ReadOnly = false;
            this.numSceneID.Size = new System.Drawing.Size(98, 26);
            this.numSceneID.TabIndex = 19;
            this.numSceneID.Tag = "94:0:130:80:0";
            this.numSceneID.Text = "0";
            this.numSceneID.Value = 0F;
            this.numSceneID.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSceneID_ValueChangedEvent);
            // 
            // pnlScene2
            // 
            this.pnlScene2.Controls.Add(this.numSceneZone);
            this.pnlScene2.Controls.Add(this.lbSenceZone);
            this.pnlScene2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScene2.Location = new System.Drawing.Point(0, 32);
            this.pnlScene2.Name = "pnlScene2";
            this.pnlScene2.Size = new System.Drawing.Size(475, 32);
            this.pnlScene2.TabIndex = 5;
            // 
            // numSceneZone
            // 
            this.numSceneZone.AllowInternalTab = false;
            this.numSceneZone.AutoHeight = true;
            this.numSceneZone.BackColor = System.Drawing.SystemColors.Window;
            this.numSceneZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numSceneZone.IntInterval = ((byte)(1));
            this.numSceneZone.isFloadInput = false;
            this.numSceneZone.Location = new System.Drawing.Point(138, 3);
            this.numSceneZone.MaxLength = 3;
            this.numSceneZone.MaxNum = 255F;
            this.numSceneZone.MinNum = 0F;
            this.numSceneZone.Name = "numSceneZone";
            this.numSceneZone.ParameterIndex = 0;
            this.numSceneZone.ReadOnly = false;
            this.numSceneZone.Size = new System.Drawing.Size(98, 26);
            this.numSceneZone.TabIndex = 70;
            this.numSceneZone.Tag = "94:0:130:80:0";
            this.numSceneZone.Text = "0";
            this.numSceneZone.Value = 0F;
            this.numSceneZone.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numSceneZone_ValueChangedEvent);
            // 
            // lbSenceZone
            // 
            this.lbSenceZone.AutoSize = true;
            this.lbSenceZone.Location = new System.Drawing.Point(12, 7);
            this.lbSenceZone.Name = "lbSenceZone";
            this.lbSenceZone.Size = new System.Drawing.Size(62, 17);
            this.lbSenceZone.TabIndex = 68;
            this.lbSenceZone.Tag = "";
            this.lbSenceZone.Text = "Zone no.:";
            // 
            // pnlScene1
            // 
            this.pnlScene1.Controls.Add(this.pnlSceneDev);
            this.pnlScene1.Controls.Add(this.lbSceneDev);
            this.pnlScene1.Controls.Add(this.pnlSceneSub);
            this.pnlScene1.Controls.Add(this.lbSceneSub);
            this.pnlScene1.Controls.Add(this.btnSceneSearch);
            this.pnlScene1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScene1.Location = new System.Drawing.Point(0, 0);
            this.pnlScene1.Name = "pnlScene1";
            this.pnlScene1.Size = new System.Drawing.Size(475, 32);
            this.pnlScene1.TabIndex = 3;
            // 
            // pnlSceneDev
            // 
            this.pnlSceneDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSceneDev.Controls.Add(this.txtSceneDev);
            this.pnlSceneDev.Image = null;
            this.pnlSceneDev.Location = new System.Drawing.Point(229, 2);
            this.pnlSceneDev.Name = "pnlSceneDev";
            this.pnlSceneDev.PathColor = System.Drawing.Color.White;
            this.pnlSceneDev.Size = new System.Drawing.Size(40, 26);
            this.pnlSceneDev.TabIndex = 138;
            this.pnlSceneDev.Tag = "40:26:221:445:0";
            // 
            // txtSceneDev
            // 
            this.txtSceneDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSceneDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSceneDev.isAddControCV = false;
            this.txtSceneDev.isNumInput = true;
            this.txtSceneDev.ItemIndex = 0;
            this.txtSceneDev.Location = new System.Drawing.Point(8, 6);
            this.txtSceneDev.MaxLength = 3;
            this.txtSceneDev.Name = "txtSceneDev";
            this.txtSceneDev.Size = new System.Drawing.Size(26, 16);
            this.txtSceneDev.TabIndex = 12;
            // 
            // lbSceneDev
            // 
            this.lbSceneDev.AutoSize = true;
            this.lbSceneDev.Location = new System.Drawing.Point(157, 7);
            this.lbSceneDev.Name = "lbSceneDev";
            this.lbSceneDev.Size = new System.Drawing.Size(66, 17);
            this.lbSceneDev.TabIndex = 139;
            this.lbSceneDev.Tag = "0:0:156:450:0";
            this.lbSceneDev.Text = "Device ID:";
            // 
            // pnlSceneSub
            // 
            this.pnlSceneSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSceneSub.Controls.Add(this.txtSceneSub);
            this.pnlSceneSub.Image = null;
            this.pnlSceneSub.Location = new System.Drawing.Point(88, 2);
            this.pnlSceneSub.Name = "pnlSceneSub";
            this.pnlSceneSub.PathColor = System.Drawing.Color.White;
            this.pnlSceneSub.Size = new System.Drawing.Size(40, 26);
            this.pnlSceneSub.TabIndex = 137;
            this.pnlSceneSub.Tag = "40:26:77:445:0";
            // 
            // txtSceneSub
            // 
            this.txtSceneSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSceneSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSceneSub.isAddControCV = false;
            this.txtSceneSub.isNumInput = true;
            this.txtSceneSub.ItemIndex = 0;
            this.txtSceneSub.Location = new System.Drawing.Point(8, 6);
            this.txtSceneSub.MaxLength = 3;
            this.txtSceneSub.Name = "txtSceneSub";
            this.txtSceneSub.Size = new System.Drawing.Size(26, 16);
            this.txtSceneSub.TabIndex = 12;
            this.txtSceneSub.Tag = "";
            // 
            // lbSceneSub
            // 
            this.lbSceneSub.AutoSize = true;
            this.lbSceneSub.Location = new System.Drawing.Point(13, 7);
            this.lbSceneSub.Name = "lbSceneSub";
            this.lbSceneSub.Size = new System.Drawing.Size(68, 17);
            this.lbSceneSub.TabIndex = 136;
            this.lbSceneSub.Tag = "0:0:12:450:0";
            this.lbSceneSub.Text = "Subnet ID:";
            // 
            // btnSceneSearch
            // 
            this.btnSceneSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSceneSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSceneSearch.Image")));
            this.btnSceneSearch.isShowMouseEnter = true;
            this.btnSceneSearch.Location = new System.Drawing.Point(366, 6);
            this.btnSceneSearch.Name = "btnSceneSearch";
            this.btnSceneSearch.Size = new System.Drawing.Size(20, 20);
            this.btnSceneSearch.TabIndex = 21;
            this.btnSceneSearch.Tag = "20:20:20:65:0";
            this.btnSceneSearch.Click += new System.EventHandler(this.btnSceneSearch_Click);
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.Controls.Add(this.pnlTemperature4);
            this.pnlTemperature.Controls.Add(this.pnlTemperature3);
            this.pnlTemperature.Controls.Add(this.pnlTemperature2);
            this.pnlTemperature.Controls.Add(this.pnlTemperature1);
            this.pnlTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature.Location = new System.Drawing.Point(0, 768);
            this.pnlTemperature.Name = "pnlTemperature";
            this.pnlTemperature.Size = new System.Drawing.Size(475, 128);
            this.pnlTemperature.TabIndex = 8;
            this.pnlTemperature.Visible = false;
            // 
            // pnlTemperature4
            // 
            this.pnlTemperature4.Controls.Add(this.numTemp2);
            this.pnlTemperature4.Controls.Add(this.numTemp1);
            this.pnlTemperature4.Controls.Add(this.picTemp);
            this.pnlTemperature4.Controls.Add(this.lbTempRange);
            this.pnlTemperature4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature4.Location = new System.Drawing.Point(0, 96);
            this.pnlTemperature4.Name = "pnlTemperature4";
            this.pnlTemperature4.Size = new System.Drawing.Size(475, 32);
            this.pnlTemperature4.TabIndex = 7;
            // 
            // numTemp2
            // 
            this.numTemp2.AllowInternalTab = false;
            this.numTemp2.AutoHeight = true;
            this.numTemp2.BackColor = System.Drawing.SystemColors.Window;
            this.numTemp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numTemp2.IntInterval = ((byte)(1));
            this.numTemp2.isFloadInput = false;
            this.numTemp2.Location = new System.Drawing.Point(265, 2);
            this.numTemp2.MaxLength = 4;
            this.numTemp2.MaxNum = 127F;
            this.numTemp2.MinNum = -127F;
            this.numTemp2.Name = "numTemp2";
            this.numTemp2.ParameterIndex = 0;
            this.numTemp2.ReadOnly = false;
            this.numTemp2.Size = new System.Drawing.Size(98, 26);
            this.numTemp2.TabIndex = 22;
            this.numTemp2.Tag = "94:0:130:80:0";
            this.numTemp2.Text = "0";
            this.numTemp2.Value = 0F;
            // 
            // numTemp1
            // 
            this.numTemp1.AllowInternalTab = false;
            this.numTemp1.AutoHeight = true;
            this.numTemp1.BackColor = System.Drawing.SystemColors.Window;
            this.numTemp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numTemp1.IntInterval = ((byte)(1));
            this.numTemp1.isFloadInput = false;
            this.numTemp1.Location = new System.Drawing.Point(152, 2);
            this.numTemp1.MaxLength = 4;
            this.numTemp1.MaxNum = 127F;
            this.numTemp1.MinNum = -127F;
            this.numTemp1.Name = "numTemp1";
            this.numTemp1.ParameterIndex = 0;
            this.numTemp1.ReadOnly = false;
            this.numTemp1.Size = new System.Drawing.Size(98, 26);
            this.numTemp1.TabIndex = 21;
            this.numTemp1.Tag = "94:0:130:80:0";
            this.numTemp1.Text = "0";
            this.numTemp1.Value = 0F;
            // 
            // picTemp
            // 
            this.picTemp.BackColor = System.Drawing.Color.Black;
            this.picTemp.Location = new System.Drawing.Point(252, 17);
            this.picTemp.Name = "picTemp";
            this.picTemp.Size = new System.Drawing.Size(10, 1);
            this.picTemp.TabIndex = 23;
            this.picTemp.TabStop = false;
            // 
            // lbTempRange
            // 
            this.lbTempRange.AutoSize = true;
            this.lbTempRange.BackColor = System.Drawing.Color.White;
            this.lbTempRange.Location = new System.Drawing.Point(12, 8);
            this.lbTempRange.Name = "lbTempRange";
            this.lbTempRange.Size = new System.Drawing.Size(144, 17);
            this.lbTempRange.TabIndex = 20;
            this.lbTempRange.Text = "Temperature range(℃):";
            // 
            // pnlTemperature3
            // 
            this.pnlTemperature3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature3.Location = new System.Drawing.Point(0, 64);
            this.pnlTemperature3.Name = "pnlTemperature3";
            this.pnlTemperature3.Size = new System.Drawing.Size(475, 32);
            this.pnlTemperature3.TabIndex = 6;
            // 
            // pnlTemperature2
            // 
            this.pnlTemperature2.Controls.Add(this.lbTempChannelID);
            this.pnlTemperature2.Controls.Add(this.numTempChannel);
            this.pnlTemperature2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature2.Location = new System.Drawing.Point(0, 32);
            this.pnlTemperature2.Name = "pnlTemperature2";
            this.pnlTemperature2.Size = new System.Drawing.Size(475, 32);
            this.pnlTemperature2.TabIndex = 5;
            // 
            // lbTempChannelID
            // 
            this.lbTempChannelID.AutoSize = true;
            this.lbTempChannelID.BackColor = System.Drawing.Color.White;
            this.lbTempChannelID.Location = new System.Drawing.Point(12, 8);
            this.lbTempChannelID.Name = "lbTempChannelID";
            this.lbTempChannelID.Size = new System.Drawing.Size(53, 17);
            this.lbTempChannelID.TabIndex = 18;
            this.lbTempChannelID.Text = "CH No.:";
            // 
            // numTempChannel
            // 
            this.numTempChannel.AllowInternalTab = false;
            this.numTempChannel.AutoHeight = true;
            this.numTempChannel.BackColor = System.Drawing.SystemColors.Window;
            this.numTempChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numTempChannel.IntInterval = ((byte)(1));
            this.numTempChannel.isFloadInput = false;
            this.numTempChannel.Location = new System.Drawing.Point(152, 2);
            this.numTempChannel.MaxLength = 3;
            this.numTempChannel.MaxNum = 255F;
            this.numTempChannel.MinNum = 0F;
            this.numTempChannel.Name = "numTempChannel";
            this.numTempChannel.ParameterIndex = 0;
            this.numTempChannel.ReadOnly = false;
            this.numTempChannel.Size = new System.Drawing.Size(98, 26);
            this.numTempChannel.TabIndex = 19;
            this.numTempChannel.Tag = "94:0:130:80:0";
            this.numTempChannel.Text = "0";
            this.numTempChannel.Value = 0F;
            // 
            // pnlTemperature1
            // 
            this.pnlTemperature1.Controls.Add(this.pnlTempDev);
            this.pnlTemperature1.Controls.Add(this.lbTempDev);
            this.pnlTemperature1.Controls.Add(this.pnlTempSub);
            this.pnlTemperature1.Controls.Add(this.lbTempSub);
            this.pnlTemperature1.Controls.Add(this.btnTempSearch);
            this.pnlTemperature1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature1.Location = new System.Drawing.Point(0, 0);
            this.pnlTemperature1.Name = "pnlTemperature1";
            this.pnlTemperature1.Size = new System.Drawing.Size(475, 32);
            this.pnlTemperature1.TabIndex = 3;
            // 
            // pnlTempDev
            // 
            this.pnlTempDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTempDev.Controls.Add(this.txtTempDev);
            this.pnlTempDev.Image = null;
            this.pnlTempDev.Location = new System.Drawing.Point(228, 2);
            this.pnlTempDev.Name = "pnlTempDev";
            this.pnlTempDev.PathColor = System.Drawing.Color.White;
            this.pnlTempDev.Size = new System.Drawing.Size(40, 26);
            this.pnlTempDev.TabIndex = 142;
            this.pnlTempDev.Tag = "40:26:221:445:0";
            // 
            // txtTempDev
            // 
            this.txtTempDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTempDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtTempDev.isAddControCV = false;
            this.txtTempDev.isNumInput = true;
            this.txtTempDev.ItemIndex = 0;
            this.txtTempDev.Location = new System.Drawing.Point(8, 6);
            this.txtTempDev.MaxLength = 3;
            this.txtTempDev.Name = "txtTempDev";
            this.txtTempDev.Size = new System.Drawing.Size(26, 16);
            this.txtTempDev.TabIndex = 12;
            // 
            // lbTempDev
            // 
            this.lbTempDev.AutoSize = true;
            this.lbTempDev.Location = new System.Drawing.Point(156, 7);
            this.lbTempDev.Name = "lbTempDev";
            this.lbTempDev.Size = new System.Drawing.Size(66, 17);
            this.lbTempDev.TabIndex = 143;
            this.lbTempDev.Tag = "0:0:156:450:0";
            this.lbTempDev.Text = "Device ID:";
            // 
            // pnlTempSub
            // 
            this.pnlTempSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlTempSub.Controls.Add(this.txtTempSub);
            this.pnlTempSub.Image = null;
            this.pnlTempSub.Location = new System.Drawing.Point(87, 2);
            this.pnlTempSub.Name = "pnlTempSub";
            this.pnlTempSub.PathColor = System.Drawing.Color.White;
            this.pnlTempSub.Size = new System.Drawing.Size(40, 26);
            this.pnlTempSub.TabIndex = 141;
            this.pnlTempSub.Tag = "40:26:77:445:0";
            // 
            // txtTempSub
            // 
            this.txtTempSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTempSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtTempSub.isAddControCV = false;
            this.txtTempSub.isNumInput = true;
            this.txtTempSub.ItemIndex = 0;
            this.txtTempSub.Location = new System.Drawing.Point(8, 6);
            this.txtTempSub.MaxLength = 3;
            this.txtTempSub.Name = "txtTempSub";
            this.txtTempSub.Size = new System.Drawing.Size(26, 16);
            this.txtTempSub.TabIndex = 12;
            this.txtTempSub.Tag = "";
            // 
            // lbTempSub
            // 
            this.lbTempSub.AutoSize = true;
            this.lbTempSub.Location = new System.Drawing.Point(12, 7);
            this.lbTempSub.Name = "lbTempSub";
            this.lbTempSub.Size = new System.Drawing.Size(68, 17);
            this.lbTempSub.TabIndex = 140;
            this.lbTempSub.Tag = "0:0:12:450:0";
            this.lbTempSub.Text = "Subnet ID:";
            // 
            // btnTempSearch
            // 
            this.btnTempSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTempSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnTempSearch.Image")));
            this.btnTempSearch.isShowMouseEnter = true;
            this.btnTempSearch.Location = new System.Drawing.Point(366, 6);
            this.btnTempSearch.Name = "btnTempSearch";
            this.btnTempSearch.Size = new System.Drawing.Size(20, 20);
            this.btnTempSearch.TabIndex = 21;
            this.btnTempSearch.Tag = "20:20:20:65:0";
            this.btnTempSearch.Click += new System.EventHandler(this.btnTempSearch_Click);
            // 
            // pnlExtenalUV
            // 
            this.pnlExtenalUV.Controls.Add(this.pnlExtenalUV4);
            this.pnlExtenalUV.Controls.Add(this.pnlExtenalUV3);
            this.pnlExtenalUV.Controls.Add(this.pnlExtenalUV2);
            this.pnlExtenalUV.Controls.Add(this.pnlExtenalUV1);
            this.pnlExtenalUV.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtenalUV.Location = new System.Drawing.Point(0, 640);
            this.pnlExtenalUV.Name = "pnlExtenalUV";
            this.pnlExtenalUV.Size = new System.Drawing.Size(475, 128);
            this.pnlExtenalUV.TabIndex = 7;
            this.pnlExtenalUV.Visible = false;
            // 
            // pnlExtenalUV4
            // 
            this.pnlExtenalUV4.Controls.Add(this.cbExtenalUVStatus);
            this.pnlExtenalUV4.Controls.Add(this.lbExtenalUVStatus);
            this.pnlExtenalUV4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtenalUV4.Location = new System.Drawing.Point(0, 96);
            this.pnlExtenalUV4.Name = "pnlExtenalUV4";
            this.pnlExtenalUV4.Size = new System.Drawing.Size(475, 32);
            this.pnlExtenalUV4.TabIndex = 7;
            // 
            // cbExtenalUVStatus
            // 
            this.cbExtenalUVStatus.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbExtenalUVStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbExtenalUVStatus.DropDownHeight = 242;
            this.cbExtenalUVStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtenalUVStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbExtenalUVStatus.FormattingEnabled = true;
            this.cbExtenalUVStatus.ItemIndex = 0;
            this.cbExtenalUVStatus.Location = new System.Drawing.Point(138, 3);
            this.cbExtenalUVStatus.Name = "cbExtenalUVStatus";
            this.cbExtenalUVStatus.PathColor = System.Drawing.Color.White;
            this.cbExtenalUVStatus.Size = new System.Drawing.Size(110, 26);
            this.cbExtenalUVStatus.TabIndex = 83;
            // 
            // lbExtenalUVStatus
            // 
            this.lbExtenalUVStatus.AutoSize = true;
            this.lbExtenalUVStatus.BackColor = System.Drawing.Color.White;
            this.lbExtenalUVStatus.Location = new System.Drawing.Point(12, 8);
            this.lbExtenalUVStatus.Name = "lbExtenalUVStatus";
            this.lbExtenalUVStatus.Size = new System.Drawing.Size(46, 17);
            this.lbExtenalUVStatus.TabIndex = 20;
            this.lbExtenalUVStatus.Text = "Status:";
            // 
            // pnlExtenalUV3
            // 
            this.pnlExtenalUV3.Controls.Add(this.pnlExtenalUVRemark);
            this.pnlExtenalUV3.Controls.Add(this.lbExtenalUVRemak);
            this.pnlExtenalUV3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtenalUV3.Location = new System.Drawing.Point(0, 64);
            this.pnlExtenalUV3.Name = "pnlExtenalUV3";
            this.pnlExtenalUV3.Size = new System.Drawing.Size(475, 32);
            this.pnlExtenalUV3.TabIndex = 6;
            // 
            // pnlExtenalUVRemark
            // 
            this.pnlExtenalUVRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlExtenalUVRemark.Controls.Add(this.lbExtenalUVRemakValue);
            this.pnlExtenalUVRemark.Image = null;
            this.pnlExtenalUVRemark.Location = new System.Drawing.Point(138, 3);
            this.pnlExtenalUVRemark.Name = "pnlExtenalUVRemark";
            this.pnlExtenalUVRemark.PathColor = System.Drawing.Color.White;
            this.pnlExtenalUVRemark.Size = new System.Drawing.Size(216, 26);
            this.pnlExtenalUVRemark.TabIndex = 22;
            // 
            // lbExtenalUVRemakValue
            // 
            this.lbExtenalUVRemakValue.AutoSize = true;
            this.lbExtenalUVRemakValue.BackColor = System.Drawing.Color.White;
            this.lbExtenalUVRemakValue.Location = new System.Drawing.Point(13, 5);
            this.lbExtenalUVRemakValue.Name = "lbExtenalUVRemakValue";
            this.lbExtenalUVRemakValue.Size = new System.Drawing.Size(0, 17);
            this.lbExtenalUVRemakValue.TabIndex = 20;
            // 
            // lbExtenalUVRemak
            // 
            this.lbExtenalUVRemak.AutoSize = true;
            this.lbExtenalUVRemak.BackColor = System.Drawing.Color.White;
            this.lbExtenalUVRemak.Location = new System.Drawing.Point(12, 8);
            this.lbExtenalUVRemak.Name = "lbExtenalUVRemak";
            this.lbExtenalUVRemak.Size = new System.Drawing.Size(56, 17);
            this.lbExtenalUVRemak.TabIndex = 19;
            this.lbExtenalUVRemak.Text = "Remark:";
            // 
            // pnlExtenalUV2
            // 
            this.pnlExtenalUV2.Controls.Add(this.lbExtenalUVID);
            this.pnlExtenalUV2.Controls.Add(this.numExtenalUV);
            this.pnlExtenalUV2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtenalUV2.Location = new System.Drawing.Point(0, 32);
            this.pnlExtenalUV2.Name = "pnlExtenalUV2";
            this.pnlExtenalUV2.Size = new System.Drawing.Size(475, 32);
            this.pnlExtenalUV2.TabIndex = 5;
            // 
            // lbExtenalUVID
            // 
            this.lbExtenalUVID.AutoSize = true;
            this.lbExtenalUVID.BackColor = System.Drawing.Color.White;
            this.lbExtenalUVID.Location = new System.Drawing.Point(12, 8);
            this.lbExtenalUVID.Name = "lbExtenalUVID";
            this.lbExtenalUVID.Size = new System.Drawing.Size(92, 17);
            this.lbExtenalUVID.TabIndex = 18;
            this.lbExtenalUVID.Text = "UV switch No.:";
            // 
            // numExtenalUV
            // 
            this.numExtenalUV.AllowInternalTab = false;
            this.numExtenalUV.AutoHeight = true;
            this.numExtenalUV.BackColor = System.Drawing.SystemColors.Window;
            this.numExtenalUV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numExtenalUV.IntInterval = ((byte)(1));
            this.numExtenalUV.isFloadInput = false;
            this.numExtenalUV.Location = new System.Drawing.Point(138, 3);
            this.numExtenalUV.MaxLength = 3;
            this.numExtenalUV.MaxNum = 255F;
            this.numExtenalUV.MinNum = 0F;
            this.numExtenalUV.Name = "numExtenalUV";
            this.numExtenalUV.ParameterIndex = 0;
            this.numExtenalUV.ReadOnly = false;
            this.numExtenalUV.Size = new System.Drawing.Size(98, 26);
            this.numExtenalUV.TabIndex = 19;
            this.numExtenalUV.Tag = "94:0:130:80:0";
            this.numExtenalUV.Text = "0";
            this.numExtenalUV.Value = 0F;
            // 
            // pnlExtenalUV1
            // 
            this.pnlExtenalUV1.Controls.Add(this.pnlUVDev);
            this.pnlExtenalUV1.Controls.Add(this.lbUVDev);
            this.pnlExtenalUV1.Controls.Add(this.pnlUVSub);
            this.pnlExtenalUV1.Controls.Add(this.lbUVSub);
            this.pnlExtenalUV1.Controls.Add(this.btnExternalSearch);
            this.pnlExtenalUV1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtenalUV1.Location = new System.Drawing.Point(0, 0);
            this.pnlExtenalUV1.Name = "pnlExtenalUV1";
            this.pnlExtenalUV1.Size = new System.Drawing.Size(475, 32);
            this.pnlExtenalUV1.TabIndex = 3;
            // 
            // pnlUVDev
            // 
            this.pnlUVDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUVDev.Controls.Add(this.txtUVDev);
            this.pnlUVDev.Image = null;
            this.pnlUVDev.Location = new System.Drawing.Point(230, 3);
            this.pnlUVDev.Name = "pnlUVDev";
            this.pnlUVDev.PathColor = System.Drawing.Color.White;
            this.pnlUVDev.Size = new System.Drawing.Size(40, 26);
            this.pnlUVDev.TabIndex = 146;
            this.pnlUVDev.Tag = "40:26:221:445:0";
            // 
            // txtUVDev
            // 
            this.txtUVDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUVDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUVDev.isAddControCV = false;
            this.txtUVDev.isNumInput = true;
            this.txtUVDev.ItemIndex = 0;
            this.txtUVDev.Location = new System.Drawing.Point(8, 6);
            this.txtUVDev.MaxLength = 3;
            this.txtUVDev.Name = "txtUVDev";
            this.txtUVDev.Size = new System.Drawing.Size(26, 16);
            this.txtUVDev.TabIndex = 12;
            // 
            // lbUVDev
            // 
            this.lbUVDev.AutoSize = true;
            this.lbUVDev.Location = new System.Drawing.Point(158, 8);
            this.lbUVDev.Name = "lbUVDev";
            this.lbUVDev.Size = new System.Drawing.Size(66, 17);
            this.lbUVDev.TabIndex = 147;
            this.lbUVDev.Tag = "0:0:156:450:0";
            this.lbUVDev.Text = "Device ID:";
            // 
            // pnlUVSub
            // 
            this.pnlUVSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUVSub.Controls.Add(this.txtUVSub);
            this.pnlUVSub.Image = null;
            this.pnlUVSub.Location = new System.Drawing.Point(89, 3);
            this.pnlUVSub.Name = "pnlUVSub";
            this.pnlUVSub.PathColor = System.Drawing.Color.White;
            this.pnlUVSub.Size = new System.Drawing.Size(40, 26);
            this.pnlUVSub.TabIndex = 145;
            this.pnlUVSub.Tag = "40:26:77:445:0";
            // 
            // txtUVSub
            // 
            this.txtUVSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUVSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUVSub.isAddControCV = false;
            this.txtUVSub.isNumInput = true;
            this.txtUVSub.ItemIndex = 0;
            this.txtUVSub.Location = new System.Drawing.Point(8, 6);
            this.txtUVSub.MaxLength = 3;
            this.txtUVSub.Name = "txtUVSub";
            this.txtUVSub.Size = new System.Drawing.Size(26, 16);
            this.txtUVSub.TabIndex = 12;
            this.txtUVSub.Tag = "";
            // 
            // lbUVSub
            // 
            this.lbUVSub.AutoSize = true;
            this.lbUVSub.Location = new System.Drawing.Point(14, 8);
            this.lbUVSub.Name = "lbUVSub";
            this.lbUVSub.Size = new System.Drawing.Size(68, 17);
            this.lbUVSub.TabIndex = 144;
            this.lbUVSub.Tag = "0:0:12:450:0";
            this.lbUVSub.Text = "Subnet ID:";
            // 
            // btnExternalSearch
            // 
            this.btnExternalSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExternalSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnExternalSearch.Image")));
            this.btnExternalSearch.isShowMouseEnter = true;
            this.btnExternalSearch.Location = new System.Drawing.Point(366, 6);
            this.btnExternalSearch.Name = "btnExternalSearch";
            this.btnExternalSearch.Size = new System.Drawing.Size(20, 20);
            this.btnExternalSearch.TabIndex = 21;
            this.btnExternalSearch.Tag = "20:20:20:65:0";
            this.btnExternalSearch.Click += new System.EventHandler(this.btnExternalSearch_Click);
            // 
            // pnlInternalUV
            // 
            this.pnlInternalUV.Controls.Add(this.pnlInternalUV3);
            this.pnlInternalUV.Controls.Add(this.pnlInternalUV2);
            this.pnlInternalUV.Controls.Add(this.pnlInternalUV1);
            this.pnlInternalUV.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalUV.Location = new System.Drawing.Point(0, 544);
            this.pnlInternalUV.Name = "pnlInternalUV";
            this.pnlInternalUV.Size = new System.Drawing.Size(475, 96);
            this.pnlInternalUV.TabIndex = 6;
            this.pnlInternalUV.Visible = false;
            // 
            // pnlInternalUV3
            // 
            this.pnlInternalUV3.Controls.Add(this.cbInternalUV);
            this.pnlInternalUV3.Controls.Add(this.lbUVStatus);
            this.pnlInternalUV3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalUV3.Location = new System.Drawing.Point(0, 64);
            this.pnlInternalUV3.Name = "pnlInternalUV3";
            this.pnlInternalUV3.Size = new System.Drawing.Size(475, 32);
            this.pnlInternalUV3.TabIndex = 6;
            // 
            // cbInternalUV
            // 
            this.cbInternalUV.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbInternalUV.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbInternalUV.DropDownHeight = 242;
            this.cbInternalUV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInternalUV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbInternalUV.FormattingEnabled = true;
            this.cbInternalUV.ItemIndex = 0;
            this.cbInternalUV.Location = new System.Drawing.Point(138, 5);
            this.cbInternalUV.Name = "cbInternalUV";
            this.cbInternalUV.PathColor = System.Drawing.Color.White;
            this.cbInternalUV.Size = new System.Drawing.Size(110, 26);
            this.cbInternalUV.TabIndex = 83;
            // 
            // lbUVStatus
            // 
            this.lbUVStatus.AutoSize = true;
            this.lbUVStatus.BackColor = System.Drawing.Color.White;
            this.lbUVStatus.Location = new System.Drawing.Point(12, 8);
            this.lbUVStatus.Name = "lbUVStatus";
            this.lbUVStatus.Size = new System.Drawing.Size(46, 17);
            this.lbUVStatus.TabIndex = 20;
            this.lbUVStatus.Text = "Status:";
            // 
            // pnlInternalUV2
            // 
            this.pnlInternalUV2.Controls.Add(this.pnlUVRemark);
            this.pnlInternalUV2.Controls.Add(this.lbUVRemark);
            this.pnlInternalUV2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalUV2.Location = new System.Drawing.Point(0, 32);
            this.pnlInternalUV2.Name = "pnlInternalUV2";
            this.pnlInternalUV2.Size = new System.Drawing.Size(475, 32);
            this.pnlInternalUV2.TabIndex = 5;
            // 
            // pnlUVRemark
            // 
            this.pnlUVRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUVRemark.Controls.Add(this.txtUVRemark);
            this.pnlUVRemark.Image = null;
            this.pnlUVRemark.Location = new System.Drawing.Point(138, 3);
            this.pnlUVRemark.Name = "pnlUVRemark";
            this.pnlUVRemark.PathColor = System.Drawing.Color.White;
            this.pnlUVRemark.Size = new System.Drawing.Size(206, 26);
            this.pnlUVRemark.TabIndex = 95;
            this.pnlUVRemark.Tag = "";
            // 
            // txtUVRemark
            // 
            this.txtUVRemark.BackColor = System.Drawing.Color.White;
            this.txtUVRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUVRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUVRemark.isAddControCV = false;
            this.txtUVRemark.ItemIndex = 0;
            this.txtUVRemark.Location = new System.Drawing.Point(8, 6);
            this.txtUVRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUVRemark.Name = "txtUVRemark";
            this.txtUVRemark.Size = new System.Drawing.Size(192, 16);
            this.txtUVRemark.TabIndex = 26;
            this.txtUVRemark.Tag = "";
            this.txtUVRemark.TextChanged += new System.EventHandler(this.txtUVRemark_TextChanged);
            // 
            // lbUVRemark
            // 
            this.lbUVRemark.AutoSize = true;
            this.lbUVRemark.BackColor = System.Drawing.Color.White;
            this.lbUVRemark.Location = new System.Drawing.Point(12, 8);
            this.lbUVRemark.Name = "lbUVRemark";
            this.lbUVRemark.Size = new System.Drawing.Size(56, 17);
            this.lbUVRemark.TabIndex = 19;
            this.lbUVRemark.Text = "Remark:";
            // 
            // pnlInternalUV1
            // 
            this.pnlInternalUV1.Controls.Add(this.btnSetUVRemark);
            this.pnlInternalUV1.Controls.Add(this.picSearch1);
            this.pnlInternalUV1.Controls.Add(this.numUV);
            this.pnlInternalUV1.Controls.Add(this.lbUV);
            this.pnlInternalUV1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalUV1.Location = new System.Drawing.Point(0, 0);
            this.pnlInternalUV1.Name = "pnlInternalUV1";
            this.pnlInternalUV1.Size = new System.Drawing.Size(475, 32);
            this.pnlInternalUV1.TabIndex = 3;
            // 
            // btnSetUVRemark
            // 
            this.btnSetUVRemark.BackColor = System.Drawing.Color.White;
            this.btnSetUVRemark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSetUVRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetUVRemark.BorderVisiable = false;
            this.btnSetUVRemark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetUVRemark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetUVRemark.ForeColor = System.Drawing.Color.White;
            this.btnSetUVRemark.ImageAndTextDistance = 5;
            this.btnSetUVRemark.IRDeviceKeyID = 0;
            this.btnSetUVRemark.isDrawImageWhenMouseDown = true;
            this.btnSetUVRemark.isShowMouseEnterColor = true;
            this.btnSetUVRemark.Location = new System.Drawing.Point(298, 5);
            this.btnSetUVRemark.Name = "btnSetUVRemark";
            this.btnSetUVRemark.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSetUVRemark.Size = new System.Drawing.Size(170, 24);
            this.btnSetUVRemark.TabIndex = 96;
            this.btnSetUVRemark.Tag = "";
            this.btnSetUVRemark.Text = "Copy table remark to UV";
            this.btnSetUVRemark.UseVisualStyleBackColor = false;
            this.btnSetUVRemark.Click += new System.EventHandler(this.btnSetUVRemark_Click);
            // 
            // picSearch1
            // 
            this.picSearch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSearch1.Image = ((System.Drawing.Image)(resources.GetObject("picSearch1.Image")));
            this.picSearch1.isShowMouseEnter = true;
            this.picSearch1.Location = new System.Drawing.Point(247, 6);
            this.picSearch1.Name = "picSearch1";
            this.picSearch1.Size = new System.Drawing.Size(20, 20);
            this.picSearch1.TabIndex = 20;
            this.picSearch1.Tag = "20:20:20:65:0";
            this.picSearch1.Click += new System.EventHandler(this.picSearch1_Click);
            // 
            // numUV
            // 
            this.numUV.AllowInternalTab = false;
            this.numUV.AutoHeight = true;
            this.numUV.BackColor = System.Drawing.SystemColors.Window;
            this.numUV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numUV.IntInterval = ((byte)(1));
            this.numUV.isFloadInput = false;
            this.numUV.Location = new System.Drawing.Point(138, 3);
            this.numUV.MaxLength = 3;
            this.numUV.MaxNum = 255F;
            this.numUV.MinNum = 0F;
            this.numUV.Name = "numUV";
            this.numUV.ParameterIndex = 0;
            this.numUV.ReadOnly = false;
            this.numUV.Size = new System.Drawing.Size(98, 26);
            this.numUV.TabIndex = 19;
            this.numUV.Tag = "";
            this.numUV.Text = "0";
            this.numUV.Value = 0F;
            this.numUV.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numUV_ValueChangedEvent);
            // 
            // lbUV
            // 
            this.lbUV.AutoSize = true;
            this.lbUV.BackColor = System.Drawing.Color.White;
            this.lbUV.Location = new System.Drawing.Point(12, 8);
            this.lbUV.Name = "lbUV";
            this.lbUV.Size = new System.Drawing.Size(92, 17);
            this.lbUV.TabIndex = 18;
            this.lbUV.Text = "UV switch No.:";
            // 
            // pnlTime
            // 
            this.pnlTime.Controls.Add(this.TimeRange2);
            this.pnlTime.Controls.Add(this.TimeRange1);
            this.pnlTime.Controls.Add(this.picTime);
            this.pnlTime.Controls.Add(this.myTime);
            this.pnlTime.Controls.Add(this.cbTimeRange2);
            this.pnlTime.Controls.Add(this.cbTimeRange1);
            this.pnlTime.Controls.Add(this.cbTimeType);
            this.pnlTime.Controls.Add(this.rbTime2);
            this.pnlTime.Controls.Add(this.lbTime);
            this.pnlTime.Controls.Add(this.rbTime1);
            this.pnlTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTime.Location = new System.Drawing.Point(0, 416);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new System.Drawing.Size(475, 128);
            this.pnlTime.TabIndex = 4;
            this.pnlTime.Visible = false;
            // 
            // TimeRange2
            // 
            this.TimeRange2.AllowInternalTab = false;
            this.TimeRange2.AutoHeight = true;
            this.TimeRange2.BackColor = System.Drawing.SystemColors.Window;
            this.TimeRange2.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.TimeRange2.Hour = ((byte)(0));
            this.TimeRange2.isMinuteReonly = false;
            this.TimeRange2.Location = new System.Drawing.Point(280, 97);
            this.TimeRange2.Minute = ((byte)(0));
            this.TimeRange2.Name = "TimeRange2";
            this.TimeRange2.Size = new System.Drawing.Size(109, 26);
            this.TimeRange2.TabIndex = 85;
            this.TimeRange2.Text = "00:00";
            // 
            // TimeRange1
            // 
            this.TimeRange1.AllowInternalTab = false;
            this.TimeRange1.AutoHeight = true;
            this.TimeRange1.BackColor = System.Drawing.SystemColors.Window;
            this.TimeRange1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.TimeRange1.Hour = ((byte)(0));
            this.TimeRange1.isMinuteReonly = false;
            this.TimeRange1.Location = new System.Drawing.Point(280, 66);
            this.TimeRange1.Minute = ((byte)(0));
            this.TimeRange1.Name = "TimeRange1";
            this.TimeRange1.Size = new System.Drawing.Size(110, 26);
            this.TimeRange1.TabIndex = 84;
            this.TimeRange1.Text = "00:00";
            // 
            // picTime
            // 
            this.picTime.BackColor = System.Drawing.Color.Black;
            this.picTime.Location = new System.Drawing.Point(119, 112);
            this.picTime.Name = "picTime";
            this.picTime.Size = new System.Drawing.Size(10, 1);
            this.picTime.TabIndex = 84;
            this.picTime.TabStop = false;
            // 
            // myTime
            // 
            this.myTime.AllowInternalTab = false;
            this.myTime.AutoHeight = true;
            this.myTime.BackColor = System.Drawing.SystemColors.Window;
            this.myTime.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.myTime.Hour = ((byte)(0));
            this.myTime.isMinuteReonly = false;
            this.myTime.Location = new System.Drawing.Point(138, 34);
            this.myTime.Minute = ((byte)(0));
            this.myTime.Name = "myTime";
            this.myTime.Size = new System.Drawing.Size(110, 26);
            this.myTime.TabIndex = 18;
            this.myTime.Text = "00:00";
            // 
            // cbTimeRange2
            // 
            this.cbTimeRange2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbTimeRange2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTimeRange2.DropDownHeight = 242;
            this.cbTimeRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbTimeRange2.FormattingEnabled = true;
            this.cbTimeRange2.ItemIndex = 0;
            this.cbTimeRange2.Location = new System.Drawing.Point(138, 100);
            this.cbTimeRange2.Name = "cbTimeRange2";
            this.cbTimeRange2.PathColor = System.Drawing.Color.White;
            this.cbTimeRange2.Size = new System.Drawing.Size(110, 26);
            this.cbTimeRange2.TabIndex = 82;
            this.cbTimeRange2.SelectedIndexChanged += new System.EventHandler(this.cbTimeRange2_SelectedIndexChanged);
            // 
            // cbTimeRange1
            // 
            this.cbTimeRange1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbTimeRange1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTimeRange1.DropDownHeight = 242;
            this.cbTimeRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbTimeRange1.FormattingEnabled = true;
            this.cbTimeRange1.ItemIndex = 0;
            this.cbTimeRange1.Location = new System.Drawing.Point(138, 68);
            this.cbTimeRange1.Name = "cbTimeRange1";
            this.cbTimeRange1.PathColor = System.Drawing.Color.White;
            this.cbTimeRange1.Size = new System.Drawing.Size(110, 26);
            this.cbTimeRange1.TabIndex = 83;
            this.cbTimeRange1.SelectedIndexChanged += new System.EventHandler(this.cbTimeRange1_SelectedIndexChanged);
            // 
            // cbTimeType
            // 
            this.cbTimeType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbTimeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTimeType.DropDownHeight = 242;
            this.cbTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbTimeType.FormattingEnabled = true;
            this.cbTimeType.ItemIndex = 0;
            this.cbTimeType.Location = new System.Drawing.Point(138, 4);
            this.cbTimeType.Name = "cbTimeType";
            this.cbTimeType.PathColor = System.Drawing.Color.White;
            this.cbTimeType.Size = new System.Drawing.Size(110, 26);
            this.cbTimeType.TabIndex = 83;
            this.cbTimeType.SelectedIndexChanged += new System.EventHandler(this.cbTimeType_SelectedIndexChanged);
            // 
            // rbTime2
            // 
            this.rbTime2.AutoSize = true;
            this.rbTime2.Location = new System.Drawing.Point(12, 69);
            this.rbTime2.Name = "rbTime2";
            this.rbTime2.Size = new System.Drawing.Size(112, 21);
            this.rbTime2.TabIndex = 4;
            this.rbTime2.TabStop = true;
            this.rbTime2.Text = "Start-end time:";
            this.rbTime2.UseVisualStyleBackColor = true;
            this.rbTime2.CheckedChanged += new System.EventHandler(this.rbTime2_CheckedChanged);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.BackColor = System.Drawing.Color.White;
            this.lbTime.Location = new System.Drawing.Point(30, 39);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(90, 17);
            this.lbTime.TabIndex = 17;
            this.lbTime.Text = "Time(HH:mm):";
            // 
            // rbTime1
            // 
            this.rbTime1.AutoSize = true;
            this.rbTime1.Location = new System.Drawing.Point(12, 6);
            this.rbTime1.Name = "rbTime1";
            this.rbTime1.Size = new System.Drawing.Size(91, 21);
            this.rbTime1.TabIndex = 1;
            this.rbTime1.TabStop = true;
            this.rbTime1.Text = "Time point:";
            this.rbTime1.UseVisualStyleBackColor = true;
            this.rbTime1.CheckedChanged += new System.EventHandler(this.rbTime1_CheckedChanged);
            // 
            // pnlWeek
            // 
            this.pnlWeek.Controls.Add(this.picWeek1);
            this.pnlWeek.Controls.Add(this.rbWeek2);
            this.pnlWeek.Controls.Add(this.cbWeekRange2);
            this.pnlWeek.Controls.Add(this.cbWeek);
            this.pnlWeek.Controls.Add(this.cbWeekRange1);
            this.pnlWeek.Controls.Add(this.rbWeek1);
            this.pnlWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeek.Location = new System.Drawing.Point(0, 320);
            this.pnlWeek.Name = "pnlWeek";
            this.pnlWeek.Size = new System.Drawing.Size(475, 96);
            this.pnlWeek.TabIndex = 3;
            this.pnlWeek.Visible = false;
            // 
            // picWeek1
            // 
            this.picWeek1.BackColor = System.Drawing.Color.Black;
            this.picWeek1.Location = new System.Drawing.Point(160, 78);
            this.picWeek1.Name = "picWeek1";
            this.picWeek1.Size = new System.Drawing.Size(10, 1);
            this.picWeek1.TabIndex = 84;
            this.picWeek1.TabStop = false;
            // 
            // rbWeek2
            // 
            this.rbWeek2.AutoSize = true;
            this.rbWeek2.Location = new System.Drawing.Point(12, 38);
            this.rbWeek2.Name = "rbWeek2";
            this.rbWeek2.Size = new System.Drawing.Size(115, 21);
            this.rbWeek2.TabIndex = 4;
            this.rbWeek2.TabStop = true;
            this.rbWeek2.Text = "Period in week:";
            this.rbWeek2.UseVisualStyleBackColor = true;
            this.rbWeek2.CheckedChanged += new System.EventHandler(this.rbWeek2_CheckedChanged);
            // 
            // cbWeekRange2
            // 
            this.cbWeekRange2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWeekRange2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWeekRange2.DropDownHeight = 242;
            this.cbWeekRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWeekRange2.FormattingEnabled = true;
            this.cbWeekRange2.ItemIndex = 0;
            this.cbWeekRange2.Location = new System.Drawing.Point(181, 66);
            this.cbWeekRange2.Name = "cbWeekRange2";
            this.cbWeekRange2.PathColor = System.Drawing.Color.White;
            this.cbWeekRange2.Size = new System.Drawing.Size(110, 26);
            this.cbWeekRange2.TabIndex = 83;
            // 
            // cbWeek
            // 
            this.cbWeek.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWeek.DropDownHeight = 242;
            this.cbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWeek.FormattingEnabled = true;
            this.cbWeek.ItemIndex = 0;
            this.cbWeek.Location = new System.Drawing.Point(138, 4);
            this.cbWeek.Name = "cbWeek";
            this.cbWeek.PathColor = System.Drawing.Color.White;
            this.cbWeek.Size = new System.Drawing.Size(110, 26);
            this.cbWeek.TabIndex = 82;
            // 
            // cbWeekRange1
            // 
            this.cbWeekRange1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbWeekRange1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWeekRange1.DropDownHeight = 242;
            this.cbWeekRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbWeekRange1.FormattingEnabled = true;
            this.cbWeekRange1.ItemIndex = 0;
            this.cbWeekRange1.Location = new System.Drawing.Point(39, 66);
            this.cbWeekRange1.Name = "cbWeekRange1";
            this.cbWeekRange1.PathColor = System.Drawing.Color.White;
            this.cbWeekRange1.Size = new System.Drawing.Size(110, 26);
            this.cbWeekRange1.TabIndex = 82;
            // 
            // rbWeek1
            // 
            this.rbWeek1.AutoSize = true;
            this.rbWeek1.Location = new System.Drawing.Point(12, 6);
            this.rbWeek1.Name = "rbWeek1";
            this.rbWeek1.Size = new System.Drawing.Size(116, 21);
            this.rbWeek1.TabIndex = 3;
            this.rbWeek1.TabStop = true;
            this.rbWeek1.Text = "Specified week:";
            this.rbWeek1.UseVisualStyleBackColor = true;
            this.rbWeek1.CheckedChanged += new System.EventHandler(this.rbWeek1_CheckedChanged);
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.numMonthandDay2);
            this.pnlDate.Controls.Add(this.picDate2);
            this.pnlDate.Controls.Add(this.numMonthandDay1);
            this.pnlDate.Controls.Add(this.rdMonthAndDay2);
            this.pnlDate.Controls.Add(this.rdMonthAndDay3);
            this.pnlDate.Controls.Add(this.picDate3);
            this.pnlDate.Controls.Add(this.MonthAndDayRange2);
            this.pnlDate.Controls.Add(this.FixedMonthAndDay);
            this.pnlDate.Controls.Add(this.MonthAndDayRange1);
            this.pnlDate.Controls.Add(this.rdMonthAndDay1);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new System.Drawing.Point(0, 192);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(475, 128);
            this.pnlDate.TabIndex = 2;
            this.pnlDate.Visible = false;
            // 
            // numMonthandDay2
            // 
            this.numMonthandDay2.AllowInternalTab = false;
            this.numMonthandDay2.AutoHeight = true;
            this.numMonthandDay2.BackColor = System.Drawing.SystemColors.Window;
            this.numMonthandDay2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numMonthandDay2.IntInterval = ((byte)(1));
            this.numMonthandDay2.isFloadInput = false;
            this.numMonthandDay2.Location = new System.Drawing.Point(298, 94);
            this.numMonthandDay2.MaxLength = 2;
            this.numMonthandDay2.MaxNum = 31F;
            this.numMonthandDay2.MinNum = 1F;
            this.numMonthandDay2.Name = "numMonthandDay2";
            this.numMonthandDay2.ParameterIndex = 0;
            this.numMonthandDay2.ReadOnly = false;
            this.numMonthandDay2.Size = new System.Drawing.Size(98, 26);
            this.numMonthandDay2.TabIndex = 7;
            this.numMonthandDay2.Tag = "94:0:130:80:0";
            this.numMonthandDay2.Text = "1";
            this.numMonthandDay2.Value = 1F;
            // 
            // picDate2
            // 
            this.picDate2.BackColor = System.Drawing.Color.Black;
            this.picDate2.Location = new System.Drawing.Point(159, 77);
            this.picDate2.Name = "picDate2";
            this.picDate2.Size = new System.Drawing.Size(10, 1);
            this.picDate2.TabIndex = 73;
            this.picDate2.TabStop = false;
            // 
            // numMonthandDay1
            // 
            this.numMonthandDay1.AllowInternalTab = false;
            this.numMonthandDay1.AutoHeight = true;
            this.numMonthandDay1.BackColor = System.Drawing.SystemColors.Window;
            this.numMonthandDay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numMonthandDay1.IntInterval = ((byte)(1));
            this.numMonthandDay1.isFloadInput = false;
            this.numMonthandDay1.Location = new System.Drawing.Point(185, 94);
            this.numMonthandDay1.MaxLength = 2;
            this.numMonthandDay1.MaxNum = 31F;
            this.numMonthandDay1.MinNum = 1F;
            this.numMonthandDay1.Name = "numMonthandDay1";
            this.numMonthandDay1.ParameterIndex = 0;
            this.numMonthandDay1.ReadOnly = false;
            this.numMonthandDay1.Size = new System.Drawing.Size(98, 26);
            this.numMonthandDay1.TabIndex = 6;
            this.numMonthandDay1.Tag = "94:0:130:80:0";
            this.numMonthandDay1.Text = "1";
            this.numMonthandDay1.Value = 1F;
            // 
            // rdMonthAndDay2
            // 
            this.rdMonthAndDay2.AutoSize = true;
            this.rdMonthAndDay2.Location = new System.Drawing.Point(12, 37);
            this.rdMonthAndDay2.Name = "rdMonthAndDay2";
            this.rdMonthAndDay2.Size = new System.Drawing.Size(168, 21);
            this.rdMonthAndDay2.TabIndex = 3;
            this.rdMonthAndDay2.TabStop = true;
            this.rdMonthAndDay2.Text = "Start-end date(MM/DD):";
            this.rdMonthAndDay2.UseVisualStyleBackColor = true;
            this.rdMonthAndDay2.CheckedChanged += new System.EventHandler(this.rdMonthAndDay2_CheckedChanged);
            // 
            // rdMonthAndDay3
            // 
            this.rdMonthAndDay3.AutoSize = true;
            this.rdMonthAndDay3.Location = new System.Drawing.Point(12, 98);
            this.rdMonthAndDay3.Name = "rdMonthAndDay3";
            this.rdMonthAndDay3.Size = new System.Drawing.Size(148, 21);
            this.rdMonthAndDay3.TabIndex = 2;
            this.rdMonthAndDay3.TabStop = true;
            this.rdMonthAndDay3.Text = "Period in month(DD):";
            this.rdMonthAndDay3.UseVisualStyleBackColor = true;
            this.rdMonthAndDay3.CheckedChanged += new System.EventHandler(this.rdMonthAndDay3_CheckedChanged);
            // 
            // picDate3
            // 
            this.picDate3.BackColor = System.Drawing.Color.Black;
            this.picDate3.Location = new System.Drawing.Point(283, 108);
            this.picDate3.Name = "picDate3";
            this.picDate3.Size = new System.Drawing.Size(10, 1);
            this.picDate3.TabIndex = 8;
            this.picDate3.TabStop = false;
            // 
            // MonthAndDayRange2
            // 
            this.MonthAndDayRange2.BackColor = System.Drawing.Color.Transparent;
            this.MonthAndDayRange2.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 340);
            this.MonthAndDayRange2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.MonthAndDayRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MonthAndDayRange2.isJustShowMonthAndDay = true;
            this.MonthAndDayRange2.Location = new System.Drawing.Point(181, 64);
            this.MonthAndDayRange2.Name = "MonthAndDayRange2";
            this.MonthAndDayRange2.Size = new System.Drawing.Size(110, 26);
            this.MonthAndDayRange2.TabIndex = 72;
            this.MonthAndDayRange2.Tag = "110:26:196:42:0";
            // 
            // FixedMonthAndDay
            // 
            this.FixedMonthAndDay.BackColor = System.Drawing.Color.Transparent;
            this.FixedMonthAndDay.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 347);
            this.FixedMonthAndDay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FixedMonthAndDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FixedMonthAndDay.isJustShowMonthAndDay = true;
            this.FixedMonthAndDay.Location = new System.Drawing.Point(181, 4);
            this.FixedMonthAndDay.Name = "FixedMonthAndDay";
            this.FixedMonthAndDay.Size = new System.Drawing.Size(110, 26);
            this.FixedMonthAndDay.TabIndex = 70;
            this.FixedMonthAndDay.Tag = "110:26:196:42:0";
            // 
            // MonthAndDayRange1
            // 
            this.MonthAndDayRange1.BackColor = System.Drawing.Color.Transparent;
            this.MonthAndDayRange1.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 356);
            this.MonthAndDayRange1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.MonthAndDayRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MonthAndDayRange1.isJustShowMonthAndDay = true;
            this.MonthAndDayRange1.Location = new System.Drawing.Point(39, 64);
            this.MonthAndDayRange1.Name = "MonthAndDayRange1";
            this.MonthAndDayRange1.Size = new System.Drawing.Size(110, 26);
            this.MonthAndDayRange1.TabIndex = 71;
            this.MonthAndDayRange1.Tag = "110:26:196:42:0";
            // 
            // rdMonthAndDay1
            // 
            this.rdMonthAndDay1.AutoSize = true;
            this.rdMonthAndDay1.Location = new System.Drawing.Point(12, 6);
            this.rdMonthAndDay1.Name = "rdMonthAndDay1";
            this.rdMonthAndDay1.Size = new System.Drawing.Size(167, 21);
            this.rdMonthAndDay1.TabIndex = 1;
            this.rdMonthAndDay1.TabStop = true;
            this.rdMonthAndDay1.Text = "Specified date(MM/DD):";
            this.rdMonthAndDay1.UseVisualStyleBackColor = true;
            this.rdMonthAndDay1.CheckedChanged += new System.EventHandler(this.rdMonthAndDay1_CheckedChanged);
            // 
            // pnlYear
            // 
            this.pnlYear.Controls.Add(this.picDate);
            this.pnlYear.Controls.Add(this.rbYear4);
            this.pnlYear.Controls.Add(this.DateRange2);
            this.pnlYear.Controls.Add(this.numYearRange2);
            this.pnlYear.Controls.Add(this.DateRange1);
            this.pnlYear.Controls.Add(this.myData2);
            this.pnlYear.Controls.Add(this.numYearRange1);
            this.pnlYear.Controls.Add(this.picYear3);
            this.pnlYear.Controls.Add(this.rbYear1);
            this.pnlYear.Controls.Add(this.rbYear3);
            this.pnlYear.Controls.Add(this.rbYear2);
            this.pnlYear.Controls.Add(this.numYear1);
            this.pnlYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlYear.Location = new System.Drawing.Point(0, 32);
            this.pnlYear.Name = "pnlYear";
            this.pnlYear.Size = new System.Drawing.Size(475, 160);
            this.pnlYear.TabIndex = 1;
            this.pnlYear.Visible = false;
            // 
            // picDate
            // 
            this.picDate.BackColor = System.Drawing.Color.Black;
            this.picDate.Location = new System.Drawing.Point(159, 141);
            this.picDate.Name = "picDate";
            this.picDate.Size = new System.Drawing.Size(10, 1);
            this.picDate.TabIndex = 73;
            this.picDate.TabStop = false;
            // 
            // rbYear4
            // 
            this.rbYear4.AutoSize = true;
            this.rbYear4.Location = new System.Drawing.Point(12, 101);
            this.rbYear4.Name = "rbYear4";
            this.rbYear4.Size = new System.Drawing.Size(201, 21);
            this.rbYear4.TabIndex = 3;
            this.rbYear4.TabStop = true;
            this.rbYear4.Text = "Start-end date(YYYY/MM/DD):";
            this.rbYear4.UseVisualStyleBackColor = true;
            this.rbYear4.CheckedChanged += new System.EventHandler(this.rbYear4_CheckedChanged);
            // 
            // DateRange2
            // 
            this.DateRange2.BackColor = System.Drawing.Color.Transparent;
            this.DateRange2.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 372);
            this.DateRange2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DateRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.DateRange2.Location = new System.Drawing.Point(181, 128);
            this.DateRange2.Name = "DateRange2";
            this.DateRange2.Size = new System.Drawing.Size(110, 26);
            this.DateRange2.TabIndex = 72;
            this.DateRange2.Tag = "110:26:196:42:0";
            // 
            // numYearRange2
            // 
            this.numYearRange2.AllowInternalTab = false;
            this.numYearRange2.AutoHeight = true;
            this.numYearRange2.BackColor = System.Drawing.SystemColors.Window;
            this.numYearRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numYearRange2.IntInterval = ((byte)(1));
            this.numYearRange2.isFloadInput = false;
            this.numYearRange2.Location = new System.Drawing.Point(247, 68);
            this.numYearRange2.MaxLength = 4;
            this.numYearRange2.MaxNum = 2255F;
            this.numYearRange2.MinNum = 2000F;
            this.numYearRange2.Name = "numYearRange2";
            this.numYearRange2.ParameterIndex = 0;
            this.numYearRange2.ReadOnly = false;
            this.numYearRange2.Size = new System.Drawing.Size(98, 26);
            this.numYearRange2.TabIndex = 7;
            this.numYearRange2.Tag = "";
            this.numYearRange2.Text = "2020";
            this.numYearRange2.Value = 2020F;
            // 
            // DateRange1
            // 
            this.DateRange1.BackColor = System.Drawing.Color.Transparent;
            this.DateRange1.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 389);
            this.DateRange1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DateRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.DateRange1.Location = new System.Drawing.Point(39, 128);
            this.DateRange1.Name = "DateRange1";
            this.DateRange1.Size = new System.Drawing.Size(110, 26);
            this.DateRange1.TabIndex = 71;
            this.DateRange1.Tag = "110:26:196:42:0";
            // 
            // myData2
            // 
            this.myData2.BackColor = System.Drawing.Color.Transparent;
            this.myData2.CurrentDateTime = new System.DateTime(2025, 1, 9, 11, 13, 24, 396);
            this.myData2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.myData2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.myData2.Location = new System.Drawing.Point(224, 35);
            this.myData2.Name = "myData2";
            this.myData2.Size = new System.Drawing.Size(110, 26);
            this.myData2.TabIndex = 70;
            this.myData2.Tag = "110:26:196:42:0";
            // 
            // numYearRange1
            // 
            this.numYearRange1.AllowInternalTab = false;
            this.numYearRange1.AutoHeight = true;
            this.numYearRange1.BackColor = System.Drawing.SystemColors.Window;
            this.numYearRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numYearRange1.IntInterval = ((byte)(1));
            this.numYearRange1.isFloadInput = false;
            this.numYearRange1.Location = new System.Drawing.Point(138, 67);
            this.numYearRange1.MaxLength = 4;
            this.numYearRange1.MaxNum = 2255F;
            this.numYearRange1.MinNum = 2000F;
            this.numYearRange1.Name = "numYearRange1";
            this.numYearRange1.ParameterIndex = 0;
            this.numYearRange1.ReadOnly = false;
            this.numYearRange1.Size = new System.Drawing.Size(98, 26);
            this.numYearRange1.TabIndex = 6;
            this.numYearRange1.Tag = "";
            this.numYearRange1.Text = "2020";
            this.numYearRange1.Value = 2020F;
            // 
            // picYear3
            // 
            this.picYear3.BackColor = System.Drawing.Color.Black;
            this.picYear3.Location = new System.Drawing.Point(234, 82);
            this.picYear3.Name = "picYear3";
            this.picYear3.Size = new System.Drawing.Size(10, 1);
            this.picYear3.TabIndex = 8;
            this.picYear3.TabStop = false;
            // 
            // rbYear1
            // 
            this.rbYear1.AutoSize = true;
            this.rbYear1.Location = new System.Drawing.Point(12, 5);
            this.rbYear1.Name = "rbYear1";
            this.rbYear1.Size = new System.Drawing.Size(111, 21);
            this.rbYear1.TabIndex = 0;
            this.rbYear1.TabStop = true;
            this.rbYear1.Text = "Specified year:";
            this.rbYear1.UseVisualStyleBackColor = true;
            this.rbYear1.CheckedChanged += new System.EventHandler(this.rbYear1_CheckedChanged);
            // 
            // rbYear3
            // 
            this.rbYear3.AutoSize = true;
            this.rbYear3.Location = new System.Drawing.Point(12, 69);
            this.rbYear3.Name = "rbYear3";
            this.rbYear3.Size = new System.Drawing.Size(112, 21);
            this.rbYear3.TabIndex = 2;
            this.rbYear3.TabStop = true;
            this.rbYear3.Text = "Start-end year:";
            this.rbYear3.UseVisualStyleBackColor = true;
            this.rbYear3.CheckedChanged += new System.EventHandler(this.rbYear3_CheckedChanged);
            // 
            // rbYear2
            // 
            this.rbYear2.AutoSize = true;
            this.rbYear2.Location = new System.Drawing.Point(12, 37);
            this.rbYear2.Name = "rbYear2";
            this.rbYear2.Size = new System.Drawing.Size(200, 21);
            this.rbYear2.TabIndex = 1;
            this.rbYear2.TabStop = true;
            this.rbYear2.Text = "Specified date(YYYY/MM/DD):";
            this.rbYear2.UseVisualStyleBackColor = true;
            this.rbYear2.CheckedChanged += new System.EventHandler(this.rbYear2_CheckedChanged);
            // 
            // numYear1
            // 
            this.numYear1.AllowInternalTab = false;
            this.numYear1.AutoHeight = true;
            this.numYear1.BackColor = System.Drawing.SystemColors.Window;
            this.numYear1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numYear1.IntInterval = ((byte)(1));
            this.numYear1.isFloadInput = false;
            this.numYear1.Location = new System.Drawing.Point(138, 3);
            this.numYear1.MaxLength = 4;
            this.numYear1.MaxNum = 2255F;
            this.numYear1.MinNum = 2000F;
            this.numYear1.Name = "numYear1";
            this.numYear1.ParameterIndex = 0;
            this.numYear1.ReadOnly = false;
            this.numYear1.Size = new System.Drawing.Size(98, 26);
            this.numYear1.TabIndex = 5;
            this.numYear1.Tag = "";
            this.numYear1.Text = "2020";
            this.numYear1.Value = 2020F;
            // 
            // P1
            // 
            this.P1.Controls.Add(this.cbCondition);
            this.P1.Controls.Add(this.lbType);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(475, 32);
            this.P1.TabIndex = 0;
            // 
            // cbCondition
            // 
            this.cbCondition.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCondition.DropDownHeight = 242;
            this.cbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbCondition.FormattingEnabled = true;
            this.cbCondition.ItemIndex = 0;
            this.cbCondition.Location = new System.Drawing.Point(138, 5);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.PathColor = System.Drawing.Color.White;
            this.cbCondition.Size = new System.Drawing.Size(153, 26);
            this.cbCondition.TabIndex = 82;
            this.cbCondition.SelectedIndexChanged += new System.EventHandler(this.cbCondition_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(12, 8);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(96, 17);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "Condition type:";
            // 
            // lbRelationShip
            // 
            this.lbRelationShip.AutoSize = true;
            this.lbRelationShip.BackColor = System.Drawing.Color.White;
            this.lbRelationShip.Location = new System.Drawing.Point(365, 53);
            this.lbRelationShip.Name = "lbRelationShip";
            this.lbRelationShip.Size = new System.Drawing.Size(72, 17);
            this.lbRelationShip.TabIndex = 80;
            this.lbRelationShip.Text = "Logic gate:";
            // 
            // lbConditionSetting
            // 
            this.lbConditionSetting.AutoSize = true;
            this.lbConditionSetting.BackColor = System.Drawing.Color.White;
            this.lbConditionSetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbConditionSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbConditionSetting.Location = new System.Drawing.Point(410, 138);
            this.lbConditionSetting.Name = "lbConditionSetting";
            this.lbConditionSetting.Size = new System.Drawing.Size(112, 17);
            this.lbConditionSetting.TabIndex = 87;
            this.lbConditionSetting.Text = "Conditon setting";
            // 
            // cbRelationShip
            // 
            this.cbRelationShip.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbRelationShip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbRelationShip.DropDownHeight = 242;
            this.cbRelationShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelationShip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbRelationShip.FormattingEnabled = true;
            this.cbRelationShip.ItemIndex = 0;
            this.cbRelationShip.Items.AddRange(new object[] {
            "AND",
            "OR",
            "NAND",
            "NOR"});
            this.cbRelationShip.Location = new System.Drawing.Point(443, 48);
            this.cbRelationShip.Name = "cbRelationShip";
            this.cbRelationShip.PathColor = System.Drawing.Color.White;
            this.cbRelationShip.Size = new System.Drawing.Size(110, 26);
            this.cbRelationShip.TabIndex = 81;
            this.cbRelationShip.SelectedIndexChanged += new System.EventHandler(this.cbRelationShip_SelectedIndexChanged);
            // 
            // myDelay
            // 
            this.myDelay.AllowInternalTab = false;
            this.myDelay.AutoHeight = true;
            this.myDelay.BackColor = System.Drawing.SystemColors.Window;
            this.myDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myDelay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.myDelay.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.myDelay.Location = new System.Drawing.Point(708, 50);
            this.myDelay.Name = "myDelay";
            this.myDelay.ReadOnly = false;
            this.myDelay.Size = new System.Drawing.Size(96, 26);
            this.myDelay.TabIndex = 82;
            this.myDelay.Text = "0:0:0";
            this.myDelay.TextChanged += new System.EventHandler(this.myDelay_TextChanged);
            // 
            // lbConditon
            // 
            this.lbConditon.AutoSize = true;
            this.lbConditon.BackColor = System.Drawing.Color.White;
            this.lbConditon.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbConditon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbConditon.Location = new System.Drawing.Point(12, 138);
            this.lbConditon.Name = "lbConditon";
            this.lbConditon.Size = new System.Drawing.Size(100, 17);
            this.lbConditon.TabIndex = 85;
            this.lbConditon.Text = "Logic conditon";
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.BackColor = System.Drawing.Color.White;
            this.lbDelay.Location = new System.Drawing.Point(593, 53);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(109, 17);
            this.lbDelay.TabIndex = 83;
            this.lbDelay.Text = "Delay(HH:mm:ss):";
            // 
            // chbPowerOn
            // 
            this.chbPowerOn.AutoSize = true;
            this.chbPowerOn.BackColor = System.Drawing.Color.White;
            this.chbPowerOn.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbPowerOn.CheckLineColor = System.Drawing.Color.White;
            this.chbPowerOn.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbPowerOn.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbPowerOn.isUseRadioImage = false;
            this.chbPowerOn.ItemIndex = 0;
            this.chbPowerOn.Location = new System.Drawing.Point(368, 92);
            this.chbPowerOn.Name = "chbPowerOn";
            this.chbPowerOn.Size = new System.Drawing.Size(164, 21);
            this.chbPowerOn.TabIndex = 84;
            this.chbPowerOn.Text = "Trigger when power on";
            this.chbPowerOn.UnCheckBackColor = System.Drawing.Color.White;
            this.chbPowerOn.UseVisualStyleBackColor = false;
            this.chbPowerOn.CheckedChanged += new System.EventHandler(this.chbPowerOn_CheckedChanged);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.lbHint);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.pnlTitle.Size = new System.Drawing.Size(900, 32);
            this.pnlTitle.TabIndex = 0;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.Location = new System.Drawing.Point(12, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(96, 17);
            this.lbHint.TabIndex = 13;
            this.lbHint.Tag = "0:0:20:7:0";
            this.lbHint.Text = "Input condition";
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(862, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlClose.MouseEnter += new System.EventHandler(this.pnlClose_MouseEnter);
            this.pnlClose.MouseLeave += new System.EventHandler(this.pnlClose_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbHintSave
            // 
            this.lbHintSave.AutoSize = true;
            this.lbHintSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHintSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lbHintSave.Location = new System.Drawing.Point(610, 180);
            this.lbHintSave.Name = "lbHintSave";
            this.lbHintSave.Size = new System.Drawing.Size(0, 17);
            this.lbHintSave.TabIndex = 91;
            this.lbHintSave.Tag = "0:0:20:7:0";
            this.lbHintSave.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.FillWeight = 15.3F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 52;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.FillWeight = 71F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Condition remark";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 251;
            // 
            // FrmLogicTableSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(930,530);
            this.Controls.Add(this.lbHintSave);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.picBack);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrmLogicTableSetting";
            this.ShowInTaskbar = false;
            this.Text = "FrmButtonStatus";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrmButtonStatus_Load);
            this.picBack.ResumeLayout(false);
            this.picBack.PerformLayout();
            this.pnlGroupRemark.ResumeLayout(false);
            this.pnlGroupRemark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.pnlRemark.ResumeLayout(false);
            this.pnlRemark.PerformLayout();
            this.PnlControl.ResumeLayout(false);
            this.pnlTriggle.ResumeLayout(false);
            this.pnlTriggle.PerformLayout();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity3.ResumeLayout(false);
            this.pnlSecurity3.PerformLayout();
            this.pnlSecurity2.ResumeLayout(false);
            this.pnlSecurity2.PerformLayout();
            this.pnlSecurity4.ResumeLayout(false);
            this.pnlSecurity4.PerformLayout();
            this.pnlSecurityDev.ResumeLayout(false);
            this.pnlSecurityDev.PerformLayout();
            this.pnlSecuritySub.ResumeLayout(false);
            this.pnlSecuritySub.PerformLayout();
            this.pnlPanel.ResumeLayout(false);
            this.pnlACNum.ResumeLayout(false);
            this.pnlACNum.PerformLayout();
            this.pnlPanel2.ResumeLayout(false);
            this.pnlPanel2.PerformLayout();
            this.userPaintPanel1.ResumeLayout(false);
            this.userPaintPanel1.PerformLayout();
            this.pnlPanelDev.ResumeLayout(false);
            this.pnlPanelDev.PerformLayout();
            this.pnlPanelSub.ResumeLayout(false);
            this.pnlPanelSub.PerformLayout();
            this.pnlCurtain.ResumeLayout(false);
            this.pnlCurtain4.ResumeLayout(false);
            this.pnlCurtain4.PerformLayout();
            this.pnlCurtain1.ResumeLayout(false);
            this.pnlCurtain1.PerformLayout();
            this.pnlCurtainDev.ResumeLayout(false);
            this.pnlCurtainDev.PerformLayout();
            this.pnlCurtainSub.ResumeLayout(false);
            this.pnlCurtainSub.PerformLayout();
            this.pnlChannel.ResumeLayout(false);
            this.pnlChannel4.ResumeLayout(false);
            this.pnlChannel4.PerformLayout();
            this.pnlChannel3.ResumeLayout(false);
            this.pnlChannel3.PerformLayout();
            this.pnlChnDev.ResumeLayout(false);
            this.pnlChnDev.PerformLayout();
            this.pnlChnID.ResumeLayout(false);
            this.pnlChnID.PerformLayout();
            this.pnlChnSub.ResumeLayout(false);
            this.pnlChnSub.PerformLayout();
            this.pnlSequence.ResumeLayout(false);
            this.userPaintPanel3.ResumeLayout(false);
            this.userPaintPanel3.PerformLayout();
            this.pnlSequceReamrk.ResumeLayout(false);
            this.pnlSequceReamrk.PerformLayout();
            this.pnlSequence3.ResumeLayout(false);
            this.pnlSequence3.PerformLayout();
            this.pnlSequence2.ResumeLayout(false);
            this.pnlSequence2.PerformLayout();
            this.pnlSequence1.ResumeLayout(false);
            this.pnlSequence1.PerformLayout();
            this.pnlSeqDev.ResumeLayout(false);
            this.pnlSeqDev.PerformLayout();
            this.pnlSeqSub.ResumeLayout(false);
            this.pnlSeqSub.PerformLayout();
            this.pnlScene.ResumeLayout(false);
            this.pnlScene4.ResumeLayout(false);
            this.pnlScene4.PerformLayout();
            this.pnlSceneRemark.ResumeLayout(false);
            this.pnlSceneRemark.PerformLayout();
            this.pnlScene3.ResumeLayout(false);
            this.pnlScene3.PerformLayout();
            this.pnlScene2.ResumeLayout(false);
            this.pnlScene2.PerformLayout();
            this.pnlScene1.ResumeLayout(false);
            this.pnlScene1.PerformLayout();
            this.pnlSceneDev.ResumeLayout(false);
            this.pnlSceneDev.PerformLayout();
            this.pnlSceneSub.ResumeLayout(false);
            this.pnlSceneSub.PerformLayout();
            this.pnlTemperature.ResumeLayout(false);
            this.pnlTemperature4.ResumeLayout(false);
            this.pnlTemperature4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemp)).EndInit();
            this.pnlTemperature2.ResumeLayout(false);
            this.pnlTemperature2.PerformLayout();
            this.pnlTemperature1.ResumeLayout(false);
            this.pnlTemperature1.PerformLayout();
            this.pnlTempDev.ResumeLayout(false);
            this.pnlTempDev.PerformLayout();
            this.pnlTempSub.ResumeLayout(false);
            this.pnlTempSub.PerformLayout();
            this.pnlExtenalUV.ResumeLayout(false);
            this.pnlExtenalUV4.ResumeLayout(false);
            this.pnlExtenalUV4.PerformLayout();
            this.pnlExtenalUV3.ResumeLayout(false);
            this.pnlExtenalUV3.PerformLayout();
            this.pnlExtenalUVRemark.ResumeLayout(false);
            this.pnlExtenalUVRemark.PerformLayout();
            this.pnlExtenalUV2.ResumeLayout(false);
            this.pnlExtenalUV2.PerformLayout();
            this.pnlExtenalUV1.ResumeLayout(false);
            this.pnlExtenalUV1.PerformLayout();
            this.pnlUVDev.ResumeLayout(false);
            this.pnlUVDev.PerformLayout();
            this.pnlUVSub.ResumeLayout(false);
            this.pnlUVSub.PerformLayout();
            this.pnlInternalUV.ResumeLayout(false);
            this.pnlInternalUV3.ResumeLayout(false);
            this.pnlInternalUV3.PerformLayout();
            this.pnlInternalUV2.ResumeLayout(false);
            this.pnlInternalUV2.PerformLayout();
            this.pnlUVRemark.ResumeLayout(false);
            this.pnlUVRemark.PerformLayout();
            this.pnlInternalUV1.ResumeLayout(false);
            this.pnlInternalUV1.PerformLayout();
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTime)).EndInit();
            this.pnlWeek.ResumeLayout(false);
            this.pnlWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeek1)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDate3)).EndInit();
            this.pnlYear.ResumeLayout(false);
            this.pnlYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picYear3)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
