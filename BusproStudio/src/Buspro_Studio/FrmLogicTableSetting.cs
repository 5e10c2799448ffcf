/*
 * A settings dialog for one table inside a logic block: it shows which block table is being
 * edited, fills its option lists, and loads the table's stored bytes into the controls. The
 * constructor keeps references to the logic device, the block, the table and the project, then
 * fills the table picker from the block's table list. On load, the handler first builds the lists
 * for conditions, weekdays, times, UV states, curtain values, panel states, air conditioners and
 * security. Some of these lists, and which controls are visible, depend on the device type:
 * floor-heating devices get extra entries, and second-generation hotel hosts get an output-scene
 * choice instead of the power-on box. ShowInfo runs last and reads the table's byte buffer into
 * the relation, delay, output-scene or power-on controls and the condition grid. It can write one
 * corrected value back into that shared buffer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : SplashForm.AlphaForm
    {
        /// <summary>
        /// The logic device being edited. Its DeviceType decides which extra list entries and
        /// controls appear. ShowInfo reads the per-block power-on bits from its
        /// PowerOnTriggleEnable bytes.
        /// </summary>
        private DeviceCommon.Logic LogicTmp;

        /// <summary>
        /// The table shown in the dialog. ShowInfo reads several fields of its TableInfo byte
        /// array: byte 0 is the relation, byte 1 the output scene, bytes 6 and 7 the delay, and
        /// each condition starts at byte 18 and takes 8 bytes. ShowInfo may overwrite byte 0.
        /// </summary>
        private DeviceCommon.Logic.LogicTableInfo TableInfo;

        /// <summary>
        /// Passed with the table and logic device to PublicFunction.GetDescriptionsFromBuffer,
        /// which builds the text for each condition row in the grid.
        /// </summary>
        private DeviceCommon.ProjectStruct ProjectStructTmp;

        private DeviceCommon.CompanyProject CompanyProjectTmp;

        /// <summary>
        /// The block that owns the table. Its TableList fills cbChoose. Its LoopID picks which
        /// three bytes of PowerOnTriggleEnable hold this block's power-on flags.
        /// </summary>
        private DeviceCommon.Logic.LogicBlock BlockID;

        private CommonUserControl.TitlePanle pnlTitle;
        private myCustonForm.CusImagePanel pnlClose;
        private CommonUserControl.CustomButton btnSave;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.Panel picBack;
        private CommonUserControl.CustomButton btnClose;
        private System.Windows.Forms.Label lbTable;
        private System.Windows.Forms.Label lbTableRemark;
        private CommonUserControl.TextBoxContainerPanel pnlRemark;
        private System.Windows.Forms.CustomTextBox txtTableRemark;
        private System.Windows.Forms.Label lbRelationShip;
        private CommonUserControl.ImageCombo cbRelationShip;
        private IPAddressControlLib.HourAndMinuteAndSecond myDelay;
        private System.Windows.Forms.Label lbDelay;
        private CommonUserControl.UserCheckBox chbPowerOn;
        private System.Windows.Forms.Label lbConditon;
        /// <summary>
        /// Grid with one row per condition: an enable check column, a 1-based row number and a
        /// description text. ShowInfo clears and refills it.
        /// </summary>
        private CommonUserControl.BaseDataGirdViewControl dgvTable;
        private System.Windows.Forms.Label lbConditionSetting;
        private CommonUserControl.UserPaintPanel PnlControl;
        private CommonUserControl.UserPaintPanel P1;
        private System.Windows.Forms.Label lbType;
        private CommonUserControl.ImageCombo cbCondition;
        private CommonUserControl.UserPaintPanel pnlYear;
        private CommonUserControl.CustomRadioButton rbYear1;
        private CommonUserControl.CustomRadioButton rbYear2;
        private CommonUserControl.CustomRadioButton rbYear3;
        private CommonUserControl.CustomRadioButton rbYear4;
        private IPAddressControlLib.NumberUpDown numYear1;
        private IPAddressControlLib.NumberUpDown numYearRange2;
        private IPAddressControlLib.NumberUpDown numYearRange1;
        private CommonUserControl.UserDatetime myData2;
        private System.Windows.Forms.PictureBox picYear3;
        private CommonUserControl.UserDatetime DateRange2;
        private CommonUserControl.UserDatetime DateRange1;
        private System.Windows.Forms.PictureBox picDate;
        private CommonUserControl.UserPaintPanel pnlDate;
        private System.Windows.Forms.PictureBox picDate2;
        private CommonUserControl.UserDatetime MonthAndDayRange2;
        private CommonUserControl.UserDatetime MonthAndDayRange1;
        private CommonUserControl.CustomRadioButton rdMonthAndDay2;
        private CommonUserControl.UserDatetime FixedMonthAndDay;
        private CommonUserControl.CustomRadioButton rdMonthAndDay1;
        private IPAddressControlLib.NumberUpDown numMonthandDay2;
        private IPAddressControlLib.NumberUpDown numMonthandDay1;
        private CommonUserControl.CustomRadioButton rdMonthAndDay3;
        private System.Windows.Forms.PictureBox picDate3;
        private CommonUserControl.UserPaintPanel pnlWeek;
        private CommonUserControl.CustomRadioButton rbWeek1;
        private CommonUserControl.ImageCombo cbWeekRange1;
        private CommonUserControl.CustomRadioButton rbWeek2;
        private CommonUserControl.ImageCombo cbWeek;
        private CommonUserControl.ImageCombo cbWeekRange2;
        private System.Windows.Forms.PictureBox picWeek1;
        private CommonUserControl.UserPaintPanel pnlTime;
        private System.Windows.Forms.PictureBox picTime;
        private CommonUserControl.ImageCombo cbTimeRange2;
        private CommonUserControl.CustomRadioButton rbTime2;
        private CommonUserControl.CustomRadioButton rbTime1;
        private System.Windows.Forms.Label lbTime;
        private CommonUserControl.ImageCombo cbTimeType;
        private IPAddressControlLib.HourAndMinute myTime;
        private IPAddressControlLib.HourAndMinute TimeRange2;
        private IPAddressControlLib.HourAndMinute TimeRange1;
        private CommonUserControl.ImageCombo cbTimeRange1;
        private CommonUserControl.UserPaintPanel pnlInternalUV;
        private CommonUserControl.UserPaintPanel pnlInternalUV3;
        private CommonUserControl.UserPaintPanel pnlInternalUV2;
        private CommonUserControl.UserPaintPanel pnlInternalUV1;
        private System.Windows.Forms.Label lbUV;
        private IPAddressControlLib.NumberUpDown numUV;
        private System.Windows.Forms.Label lbUVRemark;
        private System.Windows.Forms.Label lbUVStatus;
        private CommonUserControl.ImageCombo cbInternalUV;
        private CommonUserControl.UserPaintPanel pnlExtenalUV;
        private CommonUserControl.UserPaintPanel pnlExtenalUV3;
        private CommonUserControl.UserPaintPanel pnlExtenalUV2;
        private System.Windows.Forms.Label lbExtenalUVRemakValue;
        private System.Windows.Forms.Label lbExtenalUVRemak;
        private CommonUserControl.UserPaintPanel pnlExtenalUV1;
        private IPAddressControlLib.NumberUpDown numExtenalUV;
        private System.Windows.Forms.Label lbExtenalUVID;
        private CommonUserControl.UserPaintPanel pnlExtenalUV4;
        private CommonUserControl.ImageCombo cbExtenalUVStatus;
        private System.Windows.Forms.Label lbExtenalUVStatus;
        private myCustonForm.CusImagePanel btnExternalSearch;
        private myCustonForm.CusImagePanel picSearch1;
        private CommonUserControl.UserPaintPanel pnlTemperature;
        private CommonUserControl.UserPaintPanel pnlTemperature4;
        private System.Windows.Forms.Label lbTempRange;
        private CommonUserControl.UserPaintPanel pnlTemperature3;
        private CommonUserControl.UserPaintPanel pnlTemperature2;
        private System.Windows.Forms.Label lbTempChannelID;
        private IPAddressControlLib.NumberUpDown numTempChannel;
        private CommonUserControl.UserPaintPanel pnlTemperature1;
        private myCustonForm.CusImagePanel btnTempSearch;
        private IPAddressControlLib.NumberUpDown numTemp2;
        private IPAddressControlLib.NumberUpDown numTemp1;
        private System.Windows.Forms.PictureBox picTemp;
        private CommonUserControl.UserPaintPanel pnlScene;
        private CommonUserControl.UserPaintPanel pnlScene3;
        private System.Windows.Forms.Label lbSceneRemark;
        private System.Windows.Forms.Label lbSceneRemarkValue;
        private CommonUserControl.UserPaintPanel pnlScene2;
        private System.Windows.Forms.Label lbSenceID;
        private IPAddressControlLib.NumberUpDown numSceneID;
        private CommonUserControl.UserPaintPanel pnlScene1;
        private System.Windows.Forms.Label lbSenceZone;
        private myCustonForm.CusImagePanel btnSceneSearch;
        private CommonUserControl.CustomRoundPathPanel pnlExtenalUVRemark;
        private CommonUserControl.CustomRoundPathPanel pnlSceneRemark;
        private CommonUserControl.UserPaintPanel pnlSequence;
        private CommonUserControl.UserPaintPanel pnlSequence3;
        private CommonUserControl.CustomRoundPathPanel pnlSequceReamrk;
        private System.Windows.Forms.Label lbSequenceRemarkValue;
        private System.Windows.Forms.Label lbSequenceRemark;
        private CommonUserControl.UserPaintPanel pnlSequence2;
        private System.Windows.Forms.Label lbSeqID;
        private IPAddressControlLib.NumberUpDown numSequence;
        private CommonUserControl.UserPaintPanel pnlSequence1;
        private System.Windows.Forms.Label lbSeqZone;
        private myCustonForm.CusImagePanel btnSequenceSearch;
        private CommonUserControl.UserPaintPanel pnlChannel;
        private CommonUserControl.UserPaintPanel pnlChannel3;
        private CommonUserControl.UserPaintPanel pnlChannel4;
        private myCustonForm.CusImagePanel btnChannelSearch;
        private System.Windows.Forms.Label lbChannelValue;
        private CommonUserControl.UserPaintPanel pnlCurtain;
        private CommonUserControl.UserPaintPanel pnlCurtain4;
        private System.Windows.Forms.Label lbCurtainParam2;
        private myCustonForm.CusImagePanel btnCurtainSearch;
        private CommonUserControl.UserPaintPanel pnlCurtain1;
        private CommonUserControl.UserPaintPanel pnlPanel;
        private CommonUserControl.UserPaintPanel pnlTriggle;
        private System.Windows.Forms.Label lbTriggle;
        private CommonUserControl.UserCheckBox chbTrrigle;
        private CommonUserControl.UserPaintPanel pnlSecurity;
        private CommonUserControl.UserPaintPanel pnlSecurity3;
        private CommonUserControl.ImageCombo cbSecurity;
        private System.Windows.Forms.Label lbSecurityStatus;
        private CommonUserControl.UserPaintPanel pnlSecurity2;
        private System.Windows.Forms.Label lbSecurityNo;
        private IPAddressControlLib.NumberUpDown numSecurity;
        private myCustonForm.CusImagePanel btnSecuritySearch;
        private CommonUserControl.UserPaintPanel pnlSecurity4;
        private IPAddressControlLib.NumberUpDown numChannelValue;
        private IPAddressControlLib.NumberUpDown numCurtainValue;
        private CommonUserControl.UserPaintPanel userPaintPanel1;
        private CommonUserControl.UserPaintPanel pnlPanel2;
        private System.Windows.Forms.Label lbPanelStatus;
        private CommonUserControl.ImageCombo cbPanelValue;
        private CommonUserControl.ImageCombo cbPanelType;
        private System.Windows.Forms.Label lbPanelType;
        private myCustonForm.CusImagePanel btnPanelSearch;
        private CommonUserControl.UserPaintPanel pnlACNum;
        private CommonUserControl.ImageCombo cbACNo;
        private System.Windows.Forms.Label lbACNo;
        private CommonUserControl.ImageCombo cbCurtainValue;
        private CommonUserControl.UserPaintPanel pnlScene4;
        private CommonUserControl.UserPaintPanel userPaintPanel3;
        private CommonUserControl.ImageCombo cbOutputScene;
        private System.Windows.Forms.Label lbOutputScene;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbHintSave;
        /// <summary>
        /// Picker listing every table of the block as "LoopID-Name". Its item order follows
        /// BlockID.TableList, so an item's index is the table's position in that list.
        /// </summary>
        private CommonUserControl.ImageCombo cbChoose;
        private CommonUserControl.TextBoxContainerPanel pnlGroupRemark;
        private System.Windows.Forms.CustomTextBox txtGroupRemark;
        private System.Windows.Forms.Label lbGroupRemark;
        private CommonUserControl.TextBoxContainerPanel pnlUVRemark;
        private System.Windows.Forms.CustomTextBox txtUVRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CommonUserControl.CustomButton btnSetUVRemark;
        private IPAddressControlLib.NumberUpDown numSeqZone;
        private IPAddressControlLib.NumberUpDown numSceneZone;
        private System.Windows.Forms.Label lbCurtainNum;
        private CommonUserControl.TextBoxContainerPanel pnlChnDev;
        private System.Windows.Forms.CustomTextBox txtChnDev;
        private System.Windows.Forms.Label lbChnID;
        private CommonUserControl.TextBoxContainerPanel pnlChnID;
        private System.Windows.Forms.CustomTextBox txtChnID;
        private System.Windows.Forms.Label lbChnDev;
        private CommonUserControl.TextBoxContainerPanel pnlChnSub;
        private System.Windows.Forms.CustomTextBox txtChnSub;
        private System.Windows.Forms.Label lbChnSub;
        private CommonUserControl.TextBoxContainerPanel pnlCurtainDev;
        private System.Windows.Forms.CustomTextBox txtCurtainDev;
        private System.Windows.Forms.Label lbCurtainDev;
        private CommonUserControl.TextBoxContainerPanel pnlCurtainSub;
        private System.Windows.Forms.CustomTextBox txtCurtainSub;
        private System.Windows.Forms.Label lbCurtainSub;
        private CommonUserControl.TextBoxContainerPanel pnlPanelDev;
        private System.Windows.Forms.CustomTextBox txtPanelDev;
        private System.Windows.Forms.Label lbPanelDev;
        private CommonUserControl.TextBoxContainerPanel pnlPanelSub;
        private System.Windows.Forms.CustomTextBox txtPanelSub;
        private System.Windows.Forms.Label lbPanelSub;
        private CommonUserControl.TextBoxContainerPanel pnlSecurityDev;
        private System.Windows.Forms.CustomTextBox txtSecurityDev;
        private System.Windows.Forms.Label lbSecurityDev;
        private CommonUserControl.TextBoxContainerPanel pnlSecuritySub;
        private System.Windows.Forms.CustomTextBox txtSecuritySub;
        private System.Windows.Forms.Label lbSecuritySub;
        private CommonUserControl.TextBoxContainerPanel pnlSeqDev;
        private System.Windows.Forms.CustomTextBox txtSeqDev;
        private System.Windows.Forms.Label lbSeqDev;
        private CommonUserControl.TextBoxContainerPanel pnlSeqSub;
        private System.Windows.Forms.CustomTextBox txtSeqSub;
        private System.Windows.Forms.Label lbSeqSub;
        private CommonUserControl.TextBoxContainerPanel pnlSceneDev;
        private System.Windows.Forms.CustomTextBox txtSceneDev;
        private System.Windows.Forms.Label lbSceneDev;
        private CommonUserControl.TextBoxContainerPanel pnlSceneSub;
        private System.Windows.Forms.CustomTextBox txtSceneSub;
        private System.Windows.Forms.Label lbSceneSub;
        private CommonUserControl.TextBoxContainerPanel pnlTempDev;
        private System.Windows.Forms.CustomTextBox txtTempDev;
        private System.Windows.Forms.Label lbTempDev;
        private CommonUserControl.TextBoxContainerPanel pnlTempSub;
        private System.Windows.Forms.CustomTextBox txtTempSub;
        private System.Windows.Forms.Label lbTempSub;
        private CommonUserControl.TextBoxContainerPanel pnlUVDev;
        private System.Windows.Forms.CustomTextBox txtUVDev;
        private System.Windows.Forms.Label lbUVDev;
        private CommonUserControl.TextBoxContainerPanel pnlUVSub;
        private System.Windows.Forms.CustomTextBox txtUVSub;
        private System.Windows.Forms.Label lbUVSub;
        /// <summary>
        /// Check column filled from the condition type byte: a row is ticked only when that byte is
        /// between 1 and 15.
        /// </summary>
        private CommonUserControl.CustomCheckBoxColumn clEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;

        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls and leaves LogicTmp, BlockID and TableInfo unset. The Load
        /// handler and ShowInfo both read those fields.
        /// </summary>
        public FrmLogicTableSetting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The references are stored before InitializeComponent and before cbChoose is filled, so
        /// they are already set when the picker's index is first assigned below.
        /// </summary>
        public FrmLogicTableSetting(DeviceCommon.Logic temp, DeviceCommon.Logic.LogicBlock blockid, DeviceCommon.Logic.LogicTableInfo table, DeviceCommon.CompanyProject company, DeviceCommon.ProjectStruct porject)
        {
            this.LogicTmp = temp;
            this.BlockID = blockid;
            this.TableInfo = table;
            this.CompanyProjectTmp = company;
            this.ProjectStructTmp = porject;
            this.InitializeComponent();
            this.cbChoose.Items.Clear();
            // Each table of the block becomes one picker entry. Example: a table with LoopID 3
            // named "Hall" shows as "3-Hall".
            for (int i = 0; i < blockid.TableList.Count; i++)
            {
                DeviceCommon.Logic.LogicTableInfo logicTableInfo = blockid.TableList[i];
                this.cbChoose.Items.Add(logicTableInfo.LoopID + "-" + logicTableInfo.Name);
                // Matching uses Equals, so it depends on how LogicTableInfo defines equality. If
                // several entries match, the last one stays selected.
                if (logicTableInfo.Equals(table))
                {
                    this.cbChoose.SelectedIndex = i;
                }
            }
            // If the passed table is not in the block's list, or is null, the first entry is
            // chosen as a fallback. If the block has no tables, the index stays at -1.
            bool noTableChosen = this.cbChoose.SelectedIndex < 0 && this.cbChoose.Items.Count > 0;
            if (noTableChosen)
            {
                this.cbChoose.SelectedIndex = 0;
            }
        }

        #region Show Information

        /// <summary>
        /// Copies the table buffer into the controls. It relies on the Load handler having already
        /// filled the lists it selects from, and it ends by calling SetEnable.
        /// </summary>
        private void ShowInfo()
        {
            try
            {
                // Raised while the remark boxes and grid are being written and lowered before
                // SetEnable, so code that watches isLoadRemark can tell loading apart from user
                // edits.
                isLoadRemark = true;
                txtTableRemark.Text = this.TableInfo.Name;
                txtGroupRemark.Text = TableInfo.ControlGroupRemark;
                // Byte 0 is a 1-based position in cbRelationShip. For example, a stored 3 selects
                // index 2. A value of 0, or one larger than the number of items, fails this check.
                bool relationInRange = this.TableInfo.TableInfo[0] <= this.cbRelationShip.Items.Count && 1 <= this.TableInfo.TableInfo[0];
                if (relationInRange)
                {
                    this.cbRelationShip.SelectedIndex = this.TableInfo.TableInfo[0] - 1;
                }
                else
                {
                    // Out-of-range values fall back to the second entry, and 2 is written into the
                    // caller's buffer so the stored byte matches what is displayed.
                    this.cbRelationShip.SelectedIndex = 1;
                    this.TableInfo.TableInfo[0] = 2;
                }
                // Bytes 6 and 7 form a big-endian count of seconds. For example, 0x01 and 0x2C
                // give 1*256+44 = 300 seconds, which TransTimeSecondIntToString turns into text
                // for myDelay.
                int delaySeconds = (int)this.TableInfo.TableInfo[6] * 256 + (int)this.TableInfo.TableInfo[7];
                string delayText = PublicFunction.TransTimeSecondIntToString(delaySeconds);
                this.myDelay.Text = delayText;

                // Second-generation hotel hosts store an output scene in byte 1 instead of using
                // the power-on flag. The Load handler hides chbPowerOn for these devices to match
                // this branch.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.LogicTmp.DeviceType))
                {
                    if (this.cbOutputScene.Items.Count > 0)
                    {
                        // An index past the end of the list falls back to the first entry. If the
                        // list is empty, nothing is selected.
                        if (this.TableInfo.TableInfo[1] < this.cbOutputScene.Items.Count)
                            this.cbOutputScene.SelectedIndex = (int)this.TableInfo.TableInfo[1];
                        else
                            this.cbOutputScene.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Each block owns three bytes, read little-endian into a 24-bit mask. For
                    // example, block LoopID 2 uses bytes 3, 4 and 5, and the value is byte5*65536
                    // + byte4*256 + byte3.
                    int powerOnTriggerBits = (int)this.LogicTmp.PowerOnTriggleEnable[(this.BlockID.LoopID - 1) * 3 + 2] * 65536 + (int)this.LogicTmp.PowerOnTriggleEnable[(this.BlockID.LoopID - 1) * 3 + 1] * 256 + (int)this.LogicTmp.PowerOnTriggleEnable[(this.BlockID.LoopID - 1) * 3];
                    // The shift is taken after the subtraction, so table LoopID 10 tests bit 9
                    // (mask 512). In bytes, that is bit 1 of the block's second byte.
                    bool isPowerOnTrigger = (powerOnTriggerBits & (1 << this.TableInfo.LoopID - 1)) > 0;
                    if (isPowerOnTrigger)
                    {
                        this.chbPowerOn.Checked = true;
                    }
                    else
                    {
                        this.chbPowerOn.Checked = false;
                    }
                }
                this.dgvTable.Rows.Clear();
                // One description per condition. The number of descriptions sets how many grid
                // rows are built.
                string[] descriptionsFromBuffer = PublicFunction.GetDescriptionsFromBuffer(this.ProjectStructTmp, this.TableInfo, this.LogicTmp);
                for (int i = 0; i < descriptionsFromBuffer.Length; i++)
                {
                    // Condition i starts 8 bytes after the previous one, from offset 18. For
                    // example, row index 2 reads byte 34.
                    int conditionStart = 18 + i * 8;
                    // Type bytes 1 to 15 count as a set condition and tick the row. A 0, or
                    // anything above 15, leaves it unticked.
                    bool isConditionSet = 1 <= this.TableInfo.TableInfo[conditionStart] && this.TableInfo.TableInfo[conditionStart] <= 15;
                    object[] values = new object[]
                    {
                        isConditionSet,
                        (i + 1).ToString(),
                        descriptionsFromBuffer[i]
                    };
                    this.dgvTable.Rows.Add(values);
                }
                // Lowered only after all text and grid writes are done, before SetEnable adjusts
                // the controls.
                this.isLoadRemark = false;
                this.SetEnable();
            }
            catch (Exception ex)
            {
                // Any error while reading the buffer is only written to the debug output, and the
                // dialog stays open with whatever was loaded up to that point.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region 窗体关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        #endregion

        #region 窗体载入
        private void FrmButtonStatus_Load(object sender, EventArgs e)
        {
            // Sets the grid's column headers with a size of 11.
            DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(this.dgvTable, 11f);
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Adds 13 condition types, so combo indices 0 to 12 map to language entries 775 to
            // 787.
            for (int i = 775; i <= 787; i++)
            {
                this.cbCondition.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }

            //地暖组件温度属性
            if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(this.LogicTmp.DeviceType))
            {
                // Floor-heating devices get a 14th condition type, at index 13.
                this.cbCondition.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[3021].CurrentDisplay);
            }

            // The same weekday list goes into all three weekday combos, so an index means the same
            // day in each of them.
            for (int i = 0; i < CsConst.Weekdays.Count; i++)
            {
                this.cbWeek.Items.Add(CsConst.Weekdays[i]);
                this.cbWeekRange1.Items.Add(CsConst.Weekdays[i]);
                this.cbWeekRange2.Items.Add(CsConst.Weekdays[i]);
            }
            this.cbWeek.SelectedIndex = 0;
            this.cbWeekRange1.SelectedIndex = 0;
            this.cbWeekRange2.SelectedIndex = 0;
            // Builds 25 entries: index 0 from entry 764, indices 1 to 6 from entries 731 to 736,
            // and indices 7 to 24 from entries 746 to 763.
            this.cbTimeType.Items.Clear();
            this.cbTimeType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[764].CurrentDisplay);
            for (int i = 731; i <= 736; i++)
            {
                this.cbTimeType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            for (int i = 746; i <= 763; i++)
            {
                this.cbTimeType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            this.cbTimeType.SelectedIndex = 0;
            // The range pickers get a shorter list of 9 entries: entry 764, then entries 731 and
            // 734, then every third entry from 746 to 761. Their indices therefore do not line up
            // with cbTimeType's.
            this.cbTimeRange1.Items.Clear();
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[764].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[731].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[734].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[746].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[749].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[752].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[755].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[758].CurrentDisplay);
            this.cbTimeRange1.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[761].CurrentDisplay);
            this.cbTimeRange1.SelectedIndex = 0;
            this.cbTimeRange2.Items.Clear();
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[764].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[731].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[734].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[746].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[749].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[752].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[755].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[758].CurrentDisplay);
            this.cbTimeRange2.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[761].CurrentDisplay);
            this.cbTimeRange2.SelectedIndex = 0;

            //内部紫外线灯
            this.cbInternalUV.Items.Clear();
            // Index 0 shows entry 115 and index 1 shows entry 114. The external UV status list
            // below uses the same order.
            this.cbInternalUV.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            this.cbInternalUV.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay);
            this.cbInternalUV.SelectedIndex = 0;

            //外部紫外线灯
            this.cbExtenalUVStatus.Items.Clear();
            this.cbExtenalUVStatus.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            this.cbExtenalUVStatus.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay);
            this.cbExtenalUVStatus.SelectedIndex = 0;

            //窗帘ID
            this.cbCurtainValue.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[246].CurrentDisplay);
            this.cbCurtainValue.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[319].CurrentDisplay);
            this.cbCurtainValue.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[3].CurrentDisplay);
            for (int i = 1; i <= 100; i++)
            {
                this.cbCurtainValue.Items.Add(i.ToString() + "%");
            }
            this.cbCurtainValue.SelectedIndex = 0;

            //面板
            this.cbPanelType.Items.Clear();
            // Nine base panel types at indices 0 to 8.
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[765].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[766].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[767].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[768].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[769].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[770].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[771].CurrentDisplay);
            this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[772].CurrentDisplay);

            //地暖组件对应状态
            if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(this.LogicTmp.DeviceType))
            {
                // Floor-heating devices get eight more panel states, from entries 3013 to 3020, at
                // indices 9 to 16.
                for (int i = 3013; i <= 3020; i++)
                {
                    this.cbPanelType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }

            this.cbPanelType.SelectedIndex = 0;

            //空调
            this.cbACNo.Items.Clear();
            // Index 0 is the all-units entry, so indices 1 to 8 equal the air conditioner number.
            this.cbACNo.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[798].CurrentDisplay);//全部空调
            for (int i = 1; i <= 8; i++)
            {
                this.cbACNo.Items.Add(i.ToString());//1-8
            }
            this.cbACNo.SelectedIndex = 0;

            //安防
            for (int i = 236; i <= 245; i++)
            {
                this.cbSecurity.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }

            //第二代酒店客房主机 场景选择，显示场景输出选择
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.LogicTmp.DeviceType))
            {
                // Shows the output-scene picker and hides the power-on box and group remark,
                // matching the branch ShowInfo takes for these devices.
                this.lbOutputScene.Visible = true;
                this.cbOutputScene.Visible = true;
                this.chbPowerOn.Visible = false;
                this.lbGroupRemark.Visible = false;
                this.pnlGroupRemark.Visible = false;
            }

            this.cbSecurity.SelectedIndex = 0;

            // Runs after every list above is built, so the values ShowInfo selects land on filled
            // combos.
            ShowInfo();
        }
        #endregion


        #region just for remarkcode
        /// <summary>
        /// True only while ShowInfo is writing the remark boxes and grid.
        /// </summary>
        private bool isLoadRemark = false;
        private bool isLoadUVRemark = false;
        private bool isLoad = false;
        #endregion
    }
}
