/*
 * Shows a gateway's BACnet settings in two tabs: a child basic-information panel, and a grid of
 * control targets read from the BacNet device object. Grid edits are written straight back onto
 * those target objects. ShowInfo fills whichever tab is selected. ShowTargetList turns each stored
 * target's packed address and control code into display text, and the RowsAdded handler then calls
 * SetParamCellDisplay to decide how each row's two parameter cells may be edited.
 * dgvTarget_CellValueChanged and SetParamValue carry edits the other way, while isLoad mutes those
 * handlers during filling and the PropertyChanged handler turns device changes into per-item save
 * flags.
 */
using CommonUserControl;
using DeviceCommon;
using NeoTabControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox. A working panel needs the four-argument constructor,
    /// because the load handler passes those objects on to the basic-information panel.
    /// </summary>
    [ToolboxItem(false)]
    public class UserBacNetControl : CustomUserControl
    {
        /// <summary>
        /// Created in the load handler, not in a constructor, so it is null until Load runs;
        /// ShowInfo checks for that.
        /// </summary>
        private UserGatewayBasicInfo UserGatewayBasicInfoTmp;
        /// <summary>
        /// Device object whose myControlTarget entries and bacNetValidCount the grid reads and
        /// edits in place. The targets are reference objects, since the handler below casts them
        /// with as, so changes made through a grid row reach this list.
        /// </summary>
        private BacNet BacNetTmp;
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        private NeoTabPage tabBasic;
        private NeoTabPage tabFilter;
        private CustomRoundPathPanel P2;
        /// <summary>
        /// Public, and both ShowInfo and GetDownloadOrUploadPageIndex branch on its SelectedTab.
        /// </summary>
        public NeoTabWindow tabConfig;
        private TextBoxContainerPanel pnlCount;
        private CustomTextBox txtCount;
        private Label lb2;
        private Label lb1;
        /// <summary>
        /// One row per valid control target; every cell edit is handled in
        /// dgvTarget_CellValueChanged.
        /// </summary>
        private BaseDataGirdViewControl dgvTarget;
        private DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clReamrk;
        private CustomComboBoxDatagridvieColumn clBacNexNo;
        private DataGridViewTextBoxColumn clBacNetNoSingle;
        private DataGridViewTextBoxColumn clBacNetNoHex;
        private CustomComboBoxDatagridvieColumn clType;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private CustomComboBoxDatagridvieColumn clParam1;
        private CustomComboBoxDatagridvieColumn clParam2;
        /// <summary>
        /// Hidden column whose cell holds the BacNetControlTargets object itself, so handlers get a
        /// row's target without indexing into myControlTarget.
        /// </summary>
        private DataGridViewTextBoxColumn clObject;
        /// <summary>
        /// True while ShowInfo fills controls. The TextChanged, Leave and CellValueChanged handlers
        /// return early while it is set, so filling is not treated as an edit.
        /// </summary>
        private bool isLoad = false;
        private IContainer components = null;
        /// <summary>
        /// Leaves the project, device and config fields null; the load handler and the target tab
        /// dereference BacNetTmp, so this form does not yield a usable panel.
        /// </summary>
        public UserBacNetControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the context before the controls are built; UserGatewayControl_Load later hands
        /// these same four objects to the basic-information panel.
        /// </summary>
        public UserBacNetControl(CompanyProject company, ProjectStruct project, BacNet device, UserConfigControl userConfig)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            BacNetTmp = device;
            UserConfigControlTmp = userConfig;
            InitializeComponent();
        }
        /// <summary>
        /// Refreshes only the tab now showing; the other tab keeps what it last displayed, and the
        /// tab change handler does not call this method.
        /// </summary>
        public void ShowInfo()
        {
            // Set before txtCount is written, so txtCount_TextChanged does not store the count
            // again and rebuild the list a second time.
            isLoad = true;
            if (tabConfig.SelectedTab == tabBasic)
            {
                if (UserGatewayBasicInfoTmp != null) UserGatewayBasicInfoTmp.ShowInfo();
            }
            else if (tabConfig.SelectedTab == tabFilter)
            {
                txtCount.Text = BacNetTmp.bacNetValidCount.ToString();
                ShowTargetList();
            }
            isLoad = false;
        }
        /// <summary>
        /// Rebuilds the grid from the device's target list. Each entry's packed address is split
        /// into an object-type prefix and a number, and its control code picks the type text and up
        /// to two parameter texts. The row number comes from the current row count, so numbering
        /// stays 1-based and contiguous.
        /// </summary>
        private void ShowTargetList()
        {
            // Clearing first means a smaller bacNetValidCount drops the extra rows instead of
            // leaving them behind.
            dgvTarget.Rows.Clear();
            for (int i = 0; i < BacNetTmp.myControlTarget.Count; i++)
            {
                BacNet.BacNetControlTargets target = BacNetTmp.myControlTarget[i];
                // Only the first bacNetValidCount entries get a row; e.g. with 10 stored and a
                // count of 4, rows 1–4 appear and entries 5–10 stay in the list untouched.
                if (i < BacNetTmp.bacNetValidCount)
                {
                    string strBacNexNo = "";
                    string strBacNetNoSingle = "";
                    string strBacNetNoHex = "";

                    // Each object type owns a block of 4194304 addresses, and the shown number is
                    // the offset into that block. E.g. 4194310 falls in the AO block, so the
                    // prefix is the second BackNetIDString entry and the number is 4194310 -
                    // 4194304 = 6.
                    if (target.BackNetTargetAddress >= 0 && target.BackNetTargetAddress <= 4194303)//AI 0 - 4194303
                    {
                        strBacNexNo = CsConst.BackNetIDString[0];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress);
                    }
                    else if (target.BackNetTargetAddress >= 4194304 && target.BackNetTargetAddress <= 8388607)//AO 4194304 - 8388607
                    {
                        strBacNexNo = CsConst.BackNetIDString[1];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 4194304);
                    }
                    else if (target.BackNetTargetAddress >= 8388608 && target.BackNetTargetAddress <= 12582911)//AV 8388608 - 12582911
                    {
                        strBacNexNo = CsConst.BackNetIDString[2];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 8388608);
                    }
                    else if (target.BackNetTargetAddress >= 12582912 && target.BackNetTargetAddress <= 16777215)//BI 12582912 - 16777215
                    {
                        strBacNexNo = CsConst.BackNetIDString[3];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 12582912);
                    }
                    else if (target.BackNetTargetAddress >= 16777216 && target.BackNetTargetAddress <= 20971519)//BO 16777216 - 20971519
                    {
                        strBacNexNo = CsConst.BackNetIDString[4];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 16777216);
                    }
                    else if (target.BackNetTargetAddress >= 20971520 && target.BackNetTargetAddress <= 25165823)//BV 20971520 - 25165823
                    {
                        strBacNexNo = CsConst.BackNetIDString[5];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 20971520);
                    }
                    else if (target.BackNetTargetAddress >= 54525952 && target.BackNetTargetAddress <= 58720255)//MI 54525952 - 58720255
                    {
                        strBacNexNo = CsConst.BackNetIDString[6];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 54525952);
                    }
                    else if (target.BackNetTargetAddress >= 58720256 && target.BackNetTargetAddress <= 62914559)//M0 58720256 - 62914559
                    {
                        strBacNexNo = CsConst.BackNetIDString[7];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 58720256);
                    }
                    else if (target.BackNetTargetAddress >= 79691776 && target.BackNetTargetAddress <= 83886079)//MV 79691776 - 83886079
                    {
                        strBacNexNo = CsConst.BackNetIDString[8];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress - 79691776);
                    }
                    else
                    {
                        // Addresses in no block, including the gaps between BV and MI and between
                        // MO and MV, get the last prefix and the full raw address as the number.
                        strBacNexNo = CsConst.BackNetIDString[9];
                        strBacNetNoSingle = Convert.ToString(target.BackNetTargetAddress);
                    }
                    // The hex column always shows the full address as eight digits with leading
                    // zeros; for the AO example that is 0x00400006.
                    strBacNetNoHex = "0x" + target.BackNetTargetAddress.ToString("X8");
                    // Default type text for codes the switch does not list: the entry with
                    // KeyFunType 0. Both parameter texts stay N/A unless a case fills them.
                    string strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 0).FirstOrDefault().strCurrent;
                    string strType2 = "N/A";
                    string strType3 = "N/A";

                    switch (target.BacNetControlType)
                    {
                        // Code 12 covers two list entries. Param1 255 selects the KeyFunType 100
                        // entry and a fixed language text. Any other Param1 selects the KeyFunType
                        // 85 entry and shows Param1 as a number. dgvTarget_CellValueChanged makes
                        // the same split when a type is picked.
                        case 12:
                            if (target.Param1 == 255)
                            {
                                strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 100).FirstOrDefault().strCurrent;
                                strType2 = ControlCommonCscont.myLanguageList[230].CurrentDisplay;
                            }
                            else
                            {
                                strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 85).FirstOrDefault().strCurrent;
                                strType2 = target.Param1.ToString();
                            }
                            break;
                        case 57364:
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 86).FirstOrDefault().strCurrent;
                            strType2 = target.Param1.ToString();
                            break;
                        case 57368:
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 88).FirstOrDefault().strCurrent;
                            strType2 = target.Param1.ToString();
                            break;
                        case 51://delay
                            // Same split as code 12: Param1 255 picks the KeyFunType 101 entry and
                            // a fixed text, any other value picks the KeyFunType 89 entry and the
                            // number.
                            if (target.Param1 == 255)
                            {
                                strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 101).FirstOrDefault().strCurrent;
                                strType2 = ControlCommonCscont.myLanguageList[1878].CurrentDisplay;
                            }
                            else
                            {
                                strType1 = strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 89).FirstOrDefault().strCurrent;
                                strType2 = target.Param1.ToString();
                            }
                            // Param2 is the high byte and Param3 the low byte of the delay in
                            // seconds. E.g. Param2 1 and Param3 44 give 256 + 44 = 300, shown as
                            // 5:0, because seconds are not zero-padded.
                            int iDelaySecond = target.Param2 * 256 + target.Param3;
                            strType3 = Convert.ToString(iDelaySecond / 60) + ":" + Convert.ToString(iDelaySecond % 60);
                            break;
                        case 61714:
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 87).FirstOrDefault().strCurrent;
                            strType2 = target.Param1.ToString();
                            break;
                        case 58338:
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 92).FirstOrDefault().strCurrent;
                            strType2 = target.Param1.ToString();
                            break;
                        case 58325:
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 94).FirstOrDefault().strCurrent;
                            strType2 = target.Param1.ToString();
                            break;
                        case 58330: //screen control
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 95).FirstOrDefault().strCurrent;
                            // A Param1 outside 0–28 is reset to 0 on the stored target itself, not
                            // just in the shown text.
                            if (target.Param1 > 28 || target.Param1 < 0)
                            {
                                target.Param1 = 0;
                            }
                            // Param1 is looked up by ID in PanelControlTypeList; with no match the
                            // text stays N/A.
                            PanelControlType pct2 = CsConst.PanelControlTypeList.Where(p => p.ID == target.Param1).FirstOrDefault();
                            if (pct2 != null) strType2 = pct2.strCurrent;
                            // Only these Param1 values carry a second value, shown from Param2.
                            // SetParamCellDisplay gives each group its own input hint, and any
                            // other Param1 leaves the third text at N/A.
                            if (target.Param1 == 3 || target.Param1 == 12 || target.Param1 == 6 || target.Param1 == 5 || target.Param1 == 10 || target.Param1 == 9 || target.Param1 == 4 || target.Param1 == 8 || target.Param1 == 19 || target.Param1 == 7)
                            {
                                strType3 = target.Param2.ToString();
                            }
                            else if (target.Param1 == 16)
                            {
                                strType3 = target.Param2.ToString();
                            }
                            else if (target.Param1 == 15 || target.Param1 == 17 || target.Param1 == 18)
                            {
                                strType3 = target.Param2.ToString();
                            }
                            else if (target.Param1 == 20 || target.Param1 == 21 || target.Param1 == 22 || target.Param1 == 23 || target.Param1 == 25 || target.Param1 == 26 || target.Param1 == 27 || target.Param1 == 28)
                            {
                                strType3 = target.Param2.ToString();
                            }
                            break;
                        case 286: //group
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 102).FirstOrDefault().strCurrent;
                            strType2 = Convert.ToString(target.Param1);
                            break;
                        case 5796://SceneGroup
                            strType1 = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 104).FirstOrDefault().strCurrent;
                            // SceneGroup shows Param2 first and Param1 second; SetParamCellDisplay
                            // and SetParamValue use the same crossed order.
                            strType2 = Convert.ToString(target.Param2);
                            strType3 = Convert.ToString(target.Param1);
                            break;
                        case 5582: //scene
                            strType1 = ControlCommonCscont.myLanguageList[60].CurrentDisplay;//scene
                            strType2 = Convert.ToString(target.Param1);
                            break;
                        case 58432://dry contact
                            // Dry contact, like code 58436, has no parameters, so both texts stay
                            // N/A.
                            strType1 = ControlCommonCscont.myLanguageList[2089].CurrentDisplay;//Dry contact
                            break;
                        case 58343:
                            strType1 = ControlCommonCscont.myLanguageList[2091].CurrentDisplay;//Sensor
                            strType2 = Convert.ToString(target.Param1);
                            break;
                        case 6472://1948
                            strType1 = ControlCommonCscont.myLanguageList[2092].CurrentDisplay;//Scenario panel
                            strType2 = Convert.ToString(target.Param1);
                            break;
                        case 40968://A008
                            strType1 = ControlCommonCscont.myLanguageList[2093].CurrentDisplay;//Sequence control
                            strType2 = Convert.ToString(target.Param1);
                            break;
                        case 58436:
                            strType1 = ControlCommonCscont.myLanguageList[2090].CurrentDisplay;
                            break;
                        case 5636://1604 PRE-SCENE
                            // Param1 values 1 to 4 map to four fixed texts. Other values leave N/A
                            // here, while SetParamCellDisplay resets them to 1.
                            strType1 = ControlCommonCscont.myLanguageList[2094].CurrentDisplay;//PRE_SCENE
                            if (target.Param1 == 1)
                                strType2 = ControlCommonCscont.myLanguageList[673].CurrentDisplay;//curtain
                            else if (target.Param1 == 2)
                                strType2 = ControlCommonCscont.myLanguageList[1188].CurrentDisplay;//air-condition
                            else if (target.Param1 == 3)
                                strType2 = ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-1";
                            else if (target.Param1 == 4)
                                strType2 = ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-2";
                            break;
                    }

                    // The order must match the grid's column order, and the last value puts the
                    // target object in the hidden clObject cell. Adding the row raises RowsAdded,
                    // whose handler replaces the two parameter texts through SetParamCellDisplay.
                    object[] objShow = { dgvTarget.RowCount + 1, target.Remark, strBacNexNo, strBacNetNoSingle, strBacNetNoHex, strType1, target.SubnetID.ToString(), target.DeviceID.ToString(), strType2, strType3, target };
                    dgvTarget.Rows.Add(objShow);
                }
            }
        }

        /// <summary>
        /// Sets up one row's two parameter cells for the target's control code: which cell is
        /// editable, whether it is a drop-down, number box, hinted text box or minute/second pair,
        /// and what it shows. Both cells are first locked and cleared of every mode flag, because
        /// the cells are reused when the type changes and a flag left over from the old type would
        /// stay in force. Called from RowsAdded and after a type change.
        /// </summary>
        private void SetParamCellDisplay(int RowIndex)
        {
            // Reads the target from the hidden cell, so the row must already hold its values;
            // Rows.Add with a value array fills the cells before RowsAdded fires.
            BacNet.BacNetControlTargets target = (BacNet.BacNetControlTargets)dgvTarget[clObject.Index, RowIndex].Value;
            dgvTarget[clParam1.Index, RowIndex].ReadOnly = true;
            dgvTarget[clParam2.Index, RowIndex].ReadOnly = true;

            (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();
            (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).SetCellAllFlagFalse();

            (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(4, 0, 0, 0);
            (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(4, 0, 0, 0);
            // Codes with no case below, such as dry contact, keep both cells at N/A and read-only.
            string param1 = "N/A";
            string param2 = "N/A";
            switch (target.BacNetControlType)
            {
                case 12:
                    // Param1 255 is shown as fixed text and the cell stays locked; other values
                    // become an editable number with a hint.
                    if (target.Param1 == 255)
                    {
                        param1 = ControlCommonCscont.myLanguageList[230].CurrentDisplay;//random
                    }
                    else
                    {
                        (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                        param1 = target.Param1.ToString();
                        (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ")";//scene no.
                    }
                    break;
                case 57364:
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    param1 = target.Param1.ToString();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ")";//scene no.
                    break;
                case 57368:
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    param1 = target.Param1.ToString();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[818].CurrentDisplay + ")";//group no
                    break;
                case 51://Datetime
                    if (target.Param1 == 255)
                    {
                        param1 = ControlCommonCscont.myLanguageList[1878].CurrentDisplay;
                    }
                    else
                    {
                        (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                        param1 = target.Param1.ToString();
                        (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[112].CurrentDisplay + ")";//action
                    }
                    // Same delay split as in ShowTargetList. The minute and second parts are also
                    // handed to the cell, so its two-part editor opens at the stored value; e.g.
                    // 300 seconds gives Minute 5 and Seconds 0.
                    int iDelaySecond = target.Param2 * 256 + target.Param3;
                    param2 = Convert.ToString(iDelaySecond / 60) + ":" + Convert.ToString(iDelaySecond % 60);
                    (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(iDelaySecond / 60);
                    (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(iDelaySecond % 60);
                    (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                    break;
                case 61714:
                    param1 = target.Param1.ToString();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2088].CurrentDisplay + ")";//group No.
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 58338:
                    param1 = target.Param1.ToString();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1576].CurrentDisplay + ")";//Switch No.
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 58325:
                    param1 = target.Param1.ToString();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2095].CurrentDisplay + ")";//Addition No.
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 58330: //screen control
                    // Same 0–28 reset as in ShowTargetList, again written onto the target.
                    if (target.Param1 > 28 || target.Param1 < 0)
                    {
                        target.Param1 = 0;
                    }
                    PanelControlType pct2 = CsConst.PanelControlTypeList.Where(p => p.ID == target.Param1).FirstOrDefault();
                    if (pct2 != null) param1 = pct2.strCurrent;

                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                    // Offers every panel control type with an ID up to 28; SetParamValue maps the
                    // chosen text back to its ID.
                    List<string> strPar1List = CsConst.PanelControlTypeList.Where(p => p.ID <= 28).Select(p => p.strCurrent).ToList();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.AddRange(strPar1List);
                    // Param1 decides whether Param2 is editable and which hint it gets; the groups
                    // match those in ShowTargetList.
                    if (target.Param1 == 3 || target.Param1 == 12 || target.Param1 == 6 || target.Param1 == 5 || target.Param1 == 10 || target.Param1 == 9 || target.Param1 == 4 || target.Param1 == 8 || target.Param1 == 19 || target.Param1 == 7)
                    {
                        param2 = target.Param2.ToString();
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2096].CurrentDisplay + ")";//switch state 0:off 1:on
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    }
                    else if (target.Param1 == 16)
                    {
                        param2 = target.Param2.ToString();
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2097].CurrentDisplay + ")";//curtain position
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    }
                    else if (target.Param1 == 15 || target.Param1 == 17 || target.Param1 == 18)
                    {
                        param2 = target.Param2.ToString();
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2098].CurrentDisplay + ")";//0-5
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    }
                    else if (target.Param1 == 20 || target.Param1 == 21 || target.Param1 == 22 || target.Param1 == 23 || target.Param1 == 25 || target.Param1 == 26 || target.Param1 == 27 || target.Param1 == 28)
                    {
                        param2 = target.Param2.ToString();
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2088].CurrentDisplay + ")";//group no.
                        (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    }

                    break;
                case 286: //group
                    param1 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ")";
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 5796: //SceneGroup
                    // Crossed order again: the first cell edits Param2 and the second edits
                    // Param1, both as plain numbers.
                    param1 = Convert.ToString(target.Param2);
                    param2 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    break;
                case 5582://scene
                    param1 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    break;
                case 58343:
                    param1 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2088].CurrentDisplay + ")";//group No.
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 6472://scenario panel
                    param1 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "(" + ControlCommonCscont.myLanguageList[2088].CurrentDisplay + ")";//group No.
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint = true;
                    break;
                case 40968://A008 Sequence control
                    param1 = Convert.ToString(target.Param1);
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                    break;
                case 5636://1604 PRE-SCENE
                    // A Param1 outside 1 to 4 is set to 1 on the target before the text is chosen,
                    // so the drop-down always opens on one of its four items.
                    if (target.Param1 < 1 || target.Param1 > 4) target.Param1 = 1;
                    if (target.Param1 == 1)
                        param1 = ControlCommonCscont.myLanguageList[673].CurrentDisplay;//curtain
                    else if (target.Param1 == 2)
                        param1 = ControlCommonCscont.myLanguageList[1188].CurrentDisplay;//air-condition
                    else if (target.Param1 == 3)
                        param1 = ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-1";//scene-1
                    else if (target.Param1 == 4)
                        param1 = ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-2";//scene-2
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[673].CurrentDisplay);//curtain
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1188].CurrentDisplay);//air-condition
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-1");//scene-1
                    (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-2");//scene-2
                    break;
            }

            // Setting these values raises CellValueChanged. Both cells are still read-only here,
            // so SetParamValue leaves the target as it is.
            dgvTarget[clParam1.Index, RowIndex].Value = param1;
            dgvTarget[clParam2.Index, RowIndex].Value = param2;
            // A cell is unlocked only if some input mode was set above. The drop-down counts for
            // the first cell only, and the minute/second editor for the second only.
            if ((dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput || (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint || (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown) {
                dgvTarget[clParam1.Index, RowIndex].ReadOnly = false;
            }
            if ((dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput || (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint || (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput)
            {
                dgvTarget[clParam2.Index, RowIndex].ReadOnly = false;
            }
            // Number and hint editors get padding that keeps the drawn text inside the grid's
            // CountMediumRect or TextInputRect. The left padding is the rectangle's left edge plus
            // 4, and the right padding is the column width minus the rectangle's right edge plus
            // 4.
            if ((dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput) {
                (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(dgvTarget.CountMediumRect.Left + 4, 8, clParam1.Width - dgvTarget.CountMediumRect.Left - dgvTarget.CountMediumRect.Width + 4, 8);
            }
            if ((dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint)
            {
                (dgvTarget[clParam1.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(dgvTarget.TextInputRect.Left + 4, 8, clParam1.Width - dgvTarget.TextInputRect.Left - dgvTarget.TextInputRect.Width + 4, 8);
            }
            if ((dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput)
            {
                (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(dgvTarget.CountMediumRect.Left + 4, 8, clParam2.Width - dgvTarget.CountMediumRect.Left - dgvTarget.CountMediumRect.Width + 4, 8);
            }
            if ((dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).isTextInputAndHint)
            {
                (dgvTarget[clParam2.Index, RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(dgvTarget.TextInputRect.Left + 4, 8, clParam2.Width - dgvTarget.TextInputRect.Left - dgvTarget.TextInputRect.Width + 4, 8);
            }
            // Repaints so the changed modes and padding show at once.
            dgvTarget.Invalidate();
        }
        /// <summary>
        /// Writes an edited parameter cell back onto the row's target, choosing the field by
        /// control code and column. Numeric texts go through IsNumStringMode with the range 0–255
        /// and are then converted to a byte. Codes with no case ignore the edit. Called only from
        /// dgvTarget_CellValueChanged for the two parameter columns.
        /// </summary>
        private void SetParamValue(int ColumIndex, int RowIndex)
        {
            BacNet.BacNetControlTargets target = (BacNet.BacNetControlTargets)dgvTarget[clObject.Index, RowIndex].Value;
            string strValue = dgvTarget[ColumIndex, RowIndex].Value.ToString();
            if (dgvTarget[ColumIndex, RowIndex].ReadOnly) return;
            switch (target.BacNetControlType)
            {
                case 12:
                    // For code 12 only the first column is written; the second column only ever
                    // shows N/A.
                    if (ColumIndex == clParam1.Index)
                    {
                        target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    }
                    break;
                case 57364:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 57368:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 51://Datetime
                    if (ColumIndex == clParam1.Index)
                    {
                        target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));//action
                    }
                    else if (ColumIndex == clParam2.Index)//minute
                    {
                        // The second column's two-part editor reports through isMinuteInput which
                        // part changed. That part is limited to 0–59, the cell keeps the other
                        // part, and the total is split back into Param2 and Param3.
                        if ((dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput) {
                            if ((dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput)
                            {
                                (dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 59));//minute
                            }
                            else
                            {
                                (dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 59));//seconds
                            }
                            // E.g. 5 minutes and 0 seconds give 300, so Param2 becomes 300 / 256 =
                            // 1 and Param3 becomes 300 % 256 = 44.
                            int iDelaySecond = (dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).Minute * 60 + (dgvTarget[ColumIndex, RowIndex] as CustomComboBoxDatagridvieCell).Seconds;
                            target.Param2 = Convert.ToByte(iDelaySecond / 256);
                            target.Param3 = Convert.ToByte(iDelaySecond % 256);
                        }
                    }
                    break;
                case 61714:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 58338:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 58325:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;

                case 58330: //screen control
                    // Param1 is found by matching the chosen text against PanelControlTypeList;
                    // text with no match leaves Param1 unchanged. Param2 is a plain number.
                    if (ColumIndex == clParam1.Index)
                    {
                        PanelControlType pct2 = CsConst.PanelControlTypeList.Where(p => p.strCurrent == strValue).FirstOrDefault();
                        if (pct2 != null) target.Param1 = pct2.ID;
                    }
                    else if (ColumIndex == clParam2.Index)
                    {
                        target.Param2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    }
                    break;
                case 286: //group
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 5796: //SceneGroup
                    // Matches the crossed display: the first column goes to Param2, the second to
                    // Param1.
                    if (ColumIndex == clParam1.Index)
                        target.Param2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    else if (ColumIndex == clParam2.Index)
                        target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 5582://scene
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 58343:
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 6472://1948
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 40968://A008
                    target.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[ColumIndex, RowIndex]));
                    break;
                case 5636://1604 PRE-SCENE
                    // Maps the chosen text back to 1–4 by comparing it with the same language
                    // texts the drop-down was filled with; any other text leaves Param1 unchanged.
                    if (strValue == ControlCommonCscont.myLanguageList[673].CurrentDisplay)
                        target.Param1 = 1;
                    else if (strValue == ControlCommonCscont.myLanguageList[1188].CurrentDisplay)
                        target.Param1 = 2;
                    else if (strValue == ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-1")
                        target.Param1 = 3;
                    else if (strValue == ControlCommonCscont.myLanguageList[60].CurrentDisplay + "-2")
                        target.Param1 = 4;
                    break;
            }
        }

        /// <summary>
        /// Maps the selected tab to its DeviceReadPageDefine value, basic info or control targets.
        /// When neither tab is selected it returns the raw value 255 cast to the enum.
        /// </summary>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceBasic.DeviceReadPageDefine pageIndex = (DeviceBasic.DeviceReadPageDefine)255;
            if (tabConfig.SelectedTab == tabBasic) pageIndex = DeviceBasic.DeviceReadPageDefine.TypeBacNetBasic;
            else if (tabConfig.SelectedTab == tabFilter) pageIndex = DeviceBasic.DeviceReadPageDefine.TypeBacNetControlTarget;
            return pageIndex;
        }

        /// <summary>
        /// Runs when the control is first shown. It builds the basic-information panel from the
        /// constructor's objects, fills the type and prefix drop-downs, and subscribes to the
        /// device's PropertyChanged. The type texts must be exactly the strings ShowTargetList
        /// shows and dgvTarget_CellValueChanged compares, because a type choice is matched by its
        /// text.
        /// </summary>
        private void UserGatewayControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvTarget, 11);
            UserGatewayBasicInfoTmp = new UserGatewayBasicInfo(CompanyProjectTmp, ProjectStructTmp, BacNetTmp, UserConfigControlTmp);
            UserGatewayBasicInfoTmp.Dock = DockStyle.Fill;
            tabBasic.Controls.Add(UserGatewayBasicInfoTmp);

            // Offers only list entries whose KeyFunType appears in ShowTargetList's switch.
            foreach (TargetControlType tct in CsConst.TargetControlTypeList)
            {
                if (tct.KeyFunType == 0 || 
                    tct.KeyFunType == 85 || 
                    tct.KeyFunType == 86 || 
                    tct.KeyFunType == 87 || 
                    tct.KeyFunType == 88 || 
                    tct.KeyFunType == 89 || 
                    tct.KeyFunType == 92 || 
                    tct.KeyFunType == 94 || 
                    tct.KeyFunType == 95 || 
                    tct.KeyFunType == 100 ||
                    tct.KeyFunType == 101 ||
                    tct.KeyFunType == 102 ||
                    tct.KeyFunType == 104)
                {
                    clType.Items.Add(tct.strCurrent);
                }
            }
            clType.Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay);//Scene
            clType.Items.Add(ControlCommonCscont.myLanguageList[2089].CurrentDisplay);//Dry contact
            clType.Items.Add(ControlCommonCscont.myLanguageList[2090].CurrentDisplay);//Reminder
            clType.Items.Add(ControlCommonCscont.myLanguageList[2091].CurrentDisplay);//Sensor
            clType.Items.Add(ControlCommonCscont.myLanguageList[2092].CurrentDisplay);//Scenario panel
            clType.Items.Add(ControlCommonCscont.myLanguageList[2093].CurrentDisplay);//Sequence control
            // Pre-scene is offered only for device types in this list. Other devices still display
            // a stored pre-scene row but cannot pick that type.
            if (BacNetDeviceTypeList.RENVETOBacNetDeviceTypeListWith7in1.Contains(BacNetTmp.DeviceType))
                clType.Items.Add(ControlCommonCscont.myLanguageList[2094].CurrentDisplay);//Pre-scene

            // Prefixes are added in BackNetIDString order, so the entry at index n is the one
            // ShowTargetList chose for the nth address block.
            for (int iCount = 0; iCount < CsConst.BackNetIDString.Length; iCount++)
                clBacNexNo.Items.Add(CsConst.BackNetIDString[iCount]);

            // Hooked once per load; the handler below turns property changes into save flags.
            BacNetTmp.PropertyChanged += BacNetTmp_PropertyChanged;

        }

        /// <summary>
        /// Sets the save flag that matches the changed property: one of three device-wide flags,
        /// or, for a target edit, the flag on the target passed in objFunction. Other property
        /// names are ignored.
        /// </summary>
        private void BacNetTmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            if (propertyname == "BackNetPort")
            {
                BacNetTmp.isSaveBacNetPort = true;
            }
            else if (propertyname == "BacNetValidCount")
            {
                BacNetTmp.isSaveBacNetValidCount = true;
            }
            else if (propertyname == "BacNetAddress")
            {
                BacNetTmp.isSaveBacNetAddress = true;
            }
            else if (propertyname == "myControlTarget" && objFunction is BacNet.BacNetControlTargets)
            {
                (objFunction as BacNet.BacNetControlTargets).isSaveTargets = true;
            }
        }

        private void UserGatewayControl_SizeChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }
        /// <summary>
        /// Stretches P2 to the control's width and the filter tab's height, leaving a 12-pixel
        /// right and bottom margin. E.g. a width of 879 and a P2.Left of 12 give 879 - 12 - 12 =
        /// 855.
        /// </summary>
        private void SetP2Width()
        {
            P2.Width = Width - P2.Left - 12;
            P2.Height = tabFilter.Height - P2.Top - 12;
        }
        /// <summary>
        /// Re-run when P2 moves, because its size depends on its Left and Top.
        /// </summary>
        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }
        /// <summary>
        /// Same 12-pixel margin rule for the grid inside P2. P2's SizeChanged calls this, so
        /// resizing the control resizes P2 and then the grid.
        /// </summary>
        private void SetdgvTargetSize()
        {
            dgvTarget.Width = P2.Width - dgvTarget.Left - 12;
            dgvTarget.Height = P2.Height - dgvTarget.Top - 12;
        }
        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetdgvTargetSize();
        }

        private void dgvTarget_LocationChanged(object sender, EventArgs e)
        {
            SetdgvTargetSize();
        }

        /// <summary>
        /// Every change outside loading stores the new count and rebuilds the grid at once. The
        /// text is passed to IsNumStringMode with 1–255 before the byte conversion. Because isLoad
        /// is false here, the parameter-cell writes made while rows are added also reach
        /// CellValueChanged.
        /// </summary>
        private void txtCount_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            BacNetTmp.bacNetValidCount = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtCount.Text, 1, 255));
            ShowTargetList();
        }

        /// <summary>
        /// On leaving, replaces the text with IsNumStringMode's result for 1–255. If that result
        /// differs, TextChanged fires and the grid is rebuilt again.
        /// </summary>
        private void txtCount_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            txtCount.Text = ControlCommonFunction.IsNumStringMode(txtCount.Text, 1, 255);
        }

        private void dgvTarget_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetThisHeight();
        }
        private void dgvTarget_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd row indices get a grey background for striping. ShowTargetList adds one row per
            // call, so e.RowIndex is that row.
            if (e.RowIndex % 2 != 0)
            {
                dgvTarget.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            // Sets up the new row's parameter cells; this overwrites the parameter texts that
            // ShowTargetList put in the row.
            SetParamCellDisplay(e.RowIndex);
            SetThisHeight();
        }
        private void SetThisHeight()
        {
         
        }

        private void tabConfig_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            SetThisHeight();
        }

        /// <summary>
        /// Draws the background and content itself and marks the event handled, so the grid's
        /// default painting, including cell borders, is skipped. Header cells get a 2-pixel left
        /// padding each time they are painted.
        /// </summary>
        private void dgvTarget_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvTarget.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Single entry point for every grid edit, dispatched on the column. Remark, subnet and
        /// device ID go straight to the target. A type change sets the control code, may preset
        /// Param1 and re-runs SetParamCellDisplay. A prefix or number edit recomputes the hex cell,
        /// the hex cell sets the address, and parameter edits go to SetParamValue.
        /// </summary>
        private void dgvTarget_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            BacNet.BacNetControlTargets target = (BacNet.BacNetControlTargets)dgvTarget[clObject.Index, e.RowIndex].Value;
            string strValue = dgvTarget[e.ColumnIndex, e.RowIndex].Value.ToString();

            if (e.ColumnIndex == clReamrk.Index)
            {
                target.Remark = strValue;

            }
            else if (e.ColumnIndex == clSubnetID.Index)
            {
                target.SetSubnetID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[e.ColumnIndex, e.RowIndex])));
            }
            else if (e.ColumnIndex == clDeviceID.Index)
            {
                target.SetDeviceID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, dgvTarget[e.ColumnIndex, e.RowIndex])));
            }
            else if (e.ColumnIndex == clType.Index)
            {
                // Types are matched by their displayed text, looked up in the list again on each
                // comparison. Codes 12 and 51 each stand for two entries that differ only in
                // Param1: 255 for the KeyFunType 100 or 101 entry, 0 for the 85 or 89 entry.
                if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 85).FirstOrDefault().strCurrent
                   || strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 100).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 12;
                    if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 100).FirstOrDefault().strCurrent)
                    {
                        target.Param1 = 255;
                    }
                    else
                    {
                        target.Param1 = 0;
                    }
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 101).FirstOrDefault().strCurrent
                    || strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 89).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 51;
                    if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 101).FirstOrDefault().strCurrent)
                    {
                        target.Param1 = 255;
                    }
                    else
                    {
                        target.Param1 = 0;
                    }
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 86).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 57364;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 88).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 57368;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 87).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 61714;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 92).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 58338;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 94).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 58325;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 95).FirstOrDefault().strCurrent) //screen control
                {
                    // Screen control starts at Param1 1; most other type changes keep the old
                    // Param1 to Param3.
                    target.BacNetControlType = 58330;
                    target.Param1 = 1;
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 102).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 286; //GROUP
                }
                else if (strValue == CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 104).FirstOrDefault().strCurrent)
                {
                    target.BacNetControlType = 5796;//SceneGroup
                }
                else if (strValue == ControlCommonCscont.myLanguageList[60].CurrentDisplay)
                {
                    target.BacNetControlType = 5582;//Scene
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2089].CurrentDisplay)
                {
                    target.BacNetControlType = 58432;//Dry contact
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2090].CurrentDisplay)
                {
                    target.BacNetControlType = 58436;//reminder
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2091].CurrentDisplay)
                {
                    target.BacNetControlType = 58343;//Sensor
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2092].CurrentDisplay)
                {
                    target.BacNetControlType = 6472; //1948   Scenario panel
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2093].CurrentDisplay)
                {
                    target.BacNetControlType = 40968;//A008   Sequence control
                }
                else if (strValue == ControlCommonCscont.myLanguageList[2094].CurrentDisplay)
                {
                    target.BacNetControlType = 5636;//1604 PRE-SCENE
                    target.Param1 = 1;
                }
                // Refreshes the parameter cells for the new code. The values written there come
                // back through this handler into SetParamValue, which skips the read-only cells.
                SetParamCellDisplay(e.RowIndex);
            }
            else if (e.ColumnIndex == clBacNexNo.Index || e.ColumnIndex == clBacNetNoSingle.Index)
            {
                // Rebuilds the full address as the prefix block's base plus the number cell. E.g.
                // BO with number 5 gives 16777216 + 5 = 16777221, shown as 0x01000005.
                long iUIntNo = 0;
                // The labels are compared with the prefix cell's text, so they must equal the
                // BackNetIDString entries that filled the drop-down; text with no matching case
                // adds nothing.
                switch (dgvTarget[clBacNexNo.Index, e.RowIndex].Value.ToString())
                {
                    case "AI":
                        iUIntNo = 0;
                        break;
                    case "AO":
                        iUIntNo = 4194304;
                        break;
                    case "AV":
                        iUIntNo = 8388608;
                        break;
                    case "BI":
                        iUIntNo = 12582912;
                        break;
                    case "BO":
                        iUIntNo = 16777216;
                        break;
                    case "BV":
                        iUIntNo = 20971520;
                        break;
                    case "MI":
                        iUIntNo = 54525952;
                        break;
                    case "MO":
                        iUIntNo = 58720256;
                        break;
                    case "MV":
                        iUIntNo = 79691776;
                        break;
                    case "Others":
                        iUIntNo = 0;
                        break;
                    default:
                        break;
                }
                // The number is passed to IsNumStringMode with the range 0–4194303 before it is
                // added.
                iUIntNo += Convert.ToInt64(ControlCommonFunction.IsNumStringMode(dgvTarget[clBacNetNoSingle.Index, e.RowIndex].Value.ToString(), 0, 4194303));
                // The address is not stored here. Setting the hex cell raises this handler again
                // for the hex column, and that branch parses the text into BackNetTargetAddress.
                dgvTarget[clBacNetNoHex.Index, e.RowIndex].Value = "0x" + iUIntNo.ToString("X8");
            }
            else if (e.ColumnIndex == clBacNetNoHex.Index)
            {
                // Convert.ToInt64 with base 16 accepts the 0x prefix, so 0x01000005 parses to
                // 16777221.
                target.BackNetTargetAddress = Convert.ToInt64(strValue, 16);
            }
            else if (e.ColumnIndex == clParam1.Index
                || e.ColumnIndex == clParam2.Index)
            {
                SetParamValue(e.ColumnIndex, e.RowIndex);

            }
        }

        /// <summary>
        /// Releases the designer component container before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && BacNetTmp != null)
                BacNetTmp.PropertyChanged -= BacNetTmp_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tabs, count box and target grid, and wires the grid, count box, P2 and
        /// control events. The grid's eleven columns are added in the order that ShowTargetList's
        /// row arrays assume, with the target object last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            tabConfig = new NeoTabWindow();
            tabBasic = new NeoTabPage();
            tabFilter = new NeoTabPage();
            pnlCount = new TextBoxContainerPanel();
            txtCount = new CustomTextBox();
            lb2 = new Label();
            lb1 = new Label();
            P2 = new CustomRoundPathPanel();
            dgvTarget = new BaseDataGirdViewControl();
            clIndex = new DataGridViewTextBoxColumn();
            clReamrk = new DataGridViewTextBoxColumn();
            clBacNexNo = new CustomComboBoxDatagridvieColumn();
            clBacNetNoSingle = new DataGridViewTextBoxColumn();
            clBacNetNoHex = new DataGridViewTextBoxColumn();
            clType = new CustomComboBoxDatagridvieColumn();
            clSubnetID = new DataGridViewTextBoxColumn();
            clDeviceID = new DataGridViewTextBoxColumn();
            clParam1 = new CustomComboBoxDatagridvieColumn();
            clParam2 = new CustomComboBoxDatagridvieColumn();
            clObject = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)tabConfig).BeginInit();
            tabConfig.SuspendLayout();
            tabFilter.SuspendLayout();
            pnlCount.SuspendLayout();
            P2.SuspendLayout();
            ((ISupportInitialize)dgvTarget).BeginInit();
            SuspendLayout();
            // 
            // tabConfig
            // 
            tabConfig.Controls.Add(tabBasic);
            tabConfig.Controls.Add(tabFilter);
            tabConfig.Dock = DockStyle.Fill;
            tabConfig.isAddTitleLeftPadding = true;
            tabConfig.isDrawCloseButton = false;
            tabConfig.isDrawDropButton = false;
            tabConfig.Location = new Point(0, 0);
            tabConfig.Name = "tabConfig";
            tabConfig.RendererName = "NeoTabStripRenderer";
            tabConfig.Size = new Size(879, 517);
            tabConfig.TabIndex = 0;
            tabConfig.Tag = "0:0:0:0:12:0";
            tabConfig.TitleHeight = 26;
            tabConfig.SelectedIndexChanged += new EventHandler<SelectedIndexChangedEventArgs>(tabConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            tabBasic.ForeColor = Color.FromArgb(102, 102, 102);
            tabBasic.IsCloseable = true;
            tabBasic.Name = "tabBasic";
            tabBasic.Tag = "0:0:0:0:0";
            tabBasic.Text = "Basic information";
            tabBasic.ToolTipText = "Basic information";
            // 
            // tabFilter
            // 
            tabFilter.Controls.Add(pnlCount);
            tabFilter.Controls.Add(lb2);
            tabFilter.Controls.Add(lb1);
            tabFilter.Controls.Add(P2);
            tabFilter.IsCloseable = true;
            tabFilter.Name = "tabFilter";
            tabFilter.Tag = "0:0:0:0:12";
            tabFilter.Text = "Control target";
            tabFilter.ToolTipText = "Filter";
            // 
            // pnlCount
            // 
            pnlCount.BorderColor = Color.FromArgb(187, 187, 187);
            pnlCount.Controls.Add(txtCount);
            pnlCount.Image = null;
            pnlCount.Location = new Point(104, 48);
            pnlCount.Name = "pnlCount";
            pnlCount.PathColor = Color.White;
            pnlCount.Size = new Size(52, 26);
            pnlCount.TabIndex = 75;
            pnlCount.Tag = "52:26:104:48:0";
            // 
            // txtCount
            // 
            txtCount.BorderStyle = BorderStyle.None;
            txtCount.ForeColor = Color.FromArgb(102, 102, 102);
            txtCount.isAddControCV = false;
            txtCount.isNumInput = true;
            txtCount.ItemIndex = 0;
            txtCount.Location = new Point(8, 4);
            txtCount.MaxLength = 3;
            txtCount.Name = "txtCount";
            txtCount.Size = new Size(38, 15);
            txtCount.TabIndex = 12;
            txtCount.Tag = "";
            txtCount.TextChanged += new EventHandler(txtCount_TextChanged);
            txtCount.Leave += new EventHandler(txtCount_Leave);
            // 
            // lb2
            // 
            lb2.AutoSize = true;
            lb2.Location = new Point(12, 52);
            lb2.Name = "lb2";
            lb2.Size = new Size(86, 17);
            lb2.TabIndex = 74;
            lb2.Tag = "0:0:12:52:0";
            lb2.Text = "Count(1-255):";
            // 
            // lb1
            // 
            lb1.AutoSize = true;
            lb1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            lb1.ForeColor = Color.FromArgb(51, 51, 51);
            lb1.Location = new Point(12, 26);
            lb1.Name = "lb1";
            lb1.Size = new Size(123, 17);
            lb1.TabIndex = 73;
            lb1.Tag = "0:0:12:26:0";
            lb1.Text = "Valid target count:";
            // 
            // P2
            // 
            P2.BackColor = Color.Transparent;
            P2.BorderColor = Color.FromArgb(187, 187, 187);
            P2.BorderVisiable = false;
            P2.Controls.Add(dgvTarget);
            P2.Image = null;
            P2.Location = new Point(12, 78);
            P2.Name = "P2";
            P2.PathColor = Color.White;
            P2.Size = new Size(814, 364);
            P2.TabIndex = 54;
            P2.Tag = "0:0:12:78:0";
            P2.LocationChanged += new EventHandler(P2_LocationChanged);
            P2.SizeChanged += new EventHandler(P2_SizeChanged);
            // 
            // dgvTarget
            // 
            dgvTarget.AllowUserToAddRows = false;
            dgvTarget.AllowUserToDeleteRows = false;
            dgvTarget.AllowUserToResizeRows = false;
            dgvTarget.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTarget.BackgroundColor = Color.White;
            dgvTarget.BorderStyle = BorderStyle.None;
            dgvTarget.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvTarget.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dgvTarget.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvTarget.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvTarget.ColumnHeadersHeight = 26;
            dgvTarget.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvTarget.Columns.AddRange(new DataGridViewColumn[] { clIndex, clReamrk, clBacNexNo, clBacNetNoSingle, clBacNetNoHex, clType, clSubnetID, clDeviceID, clParam1, clParam2, clObject });
            dgvTarget.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvTarget.EnableHeadersVisualStyles = false;
            dgvTarget.GridColor = Color.White;
            dgvTarget.Location = new Point(20, 12);
            dgvTarget.Name = "dgvTarget";
            dgvTarget.RowHeadersVisible = false;
            dgvTarget.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTarget.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            dgvTarget.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dgvTarget.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            dgvTarget.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            dgvTarget.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            dgvTarget.RowTemplate.Height = 26;
            dgvTarget.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTarget.Size = new Size(778, 336);
            dgvTarget.TabIndex = 41;
            dgvTarget.Tag = "0:0:12:12:12:26:26";
            dgvTarget.TimeMediumRect = new Rectangle(4, 2, 68, 20);
            dgvTarget.TimeMediumRect1 = new Rectangle(4, 2, 32, 20);
            dgvTarget.TimeMediumRect2 = new Rectangle(40, 2, 32, 20);
            dgvTarget.CellPainting += new DataGridViewCellPaintingEventHandler(dgvTarget_CellPainting);
            dgvTarget.CellValueChanged += new DataGridViewCellEventHandler(dgvTarget_CellValueChanged);
            dgvTarget.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvTarget_RowsAdded);
            dgvTarget.RowsRemoved += new DataGridViewRowsRemovedEventHandler(dgvTarget_RowsRemoved);
            dgvTarget.LocationChanged += new EventHandler(dgvTarget_LocationChanged);
            // 
            // clIndex
            // 
            clIndex.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new Padding(4, 0, 0, 0);
            clIndex.DefaultCellStyle = dataGridViewCellStyle2;
            clIndex.FillWeight = 5F;
            clIndex.HeaderText = "Index";
            clIndex.Name = "clIndex";
            clIndex.ReadOnly = true;
            clIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            clIndex.Width = 44;
            // 
            // clReamrk
            // 
            dataGridViewCellStyle3.Padding = new Padding(4, 0, 0, 0);
            clReamrk.DefaultCellStyle = dataGridViewCellStyle3;
            clReamrk.FillWeight = 20F;
            clReamrk.HeaderText = "Remark";
            clReamrk.MaxInputLength = 40;
            clReamrk.Name = "clReamrk";
            clReamrk.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clBacNexNo
            // 
            clBacNexNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new Padding(4, 0, 0, 0);
            clBacNexNo.DefaultCellStyle = dataGridViewCellStyle4;
            clBacNexNo.FillWeight = 5F;
            clBacNexNo.HeaderText = "BacNet No.";
            clBacNexNo.isDrawBorder = false;
            clBacNexNo.isDropDown = true;
            clBacNexNo.isHexInput = false;
            clBacNexNo.isSingleNumberInput = false;
            clBacNexNo.isTextInputAndHint = false;
            clBacNexNo.MaxValue = 0;
            clBacNexNo.MinValue = 0;
            clBacNexNo.Name = "clBacNexNo";
            clBacNexNo.Resizable = DataGridViewTriState.True;
            clBacNexNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            clBacNexNo.Width = 79;
            // 
            // clBacNetNoSingle
            // 
            clBacNetNoSingle.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Padding = new Padding(4, 0, 0, 0);
            clBacNetNoSingle.DefaultCellStyle = dataGridViewCellStyle5;
            clBacNetNoSingle.FillWeight = 5F;
            clBacNetNoSingle.HeaderText = "";
            clBacNetNoSingle.MaxInputLength = 7;
            clBacNetNoSingle.Name = "clBacNetNoSingle";
            clBacNetNoSingle.SortMode = DataGridViewColumnSortMode.NotSortable;
            clBacNetNoSingle.Width = 5;
            // 
            // clBacNetNoHex
            // 
            clBacNetNoHex.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Padding = new Padding(4, 0, 0, 0);
            clBacNetNoHex.DefaultCellStyle = dataGridViewCellStyle6;
            clBacNetNoHex.FillWeight = 10F;
            clBacNetNoHex.HeaderText = "BacNet No.(Hex)";
            clBacNetNoHex.Name = "clBacNetNoHex";
            clBacNetNoHex.ReadOnly = true;
            clBacNetNoHex.SortMode = DataGridViewColumnSortMode.NotSortable;
            clBacNetNoHex.Width = 109;
            // 
            // clType
            // 
            dataGridViewCellStyle7.Padding = new Padding(4, 0, 0, 0);
            clType.DefaultCellStyle = dataGridViewCellStyle7;
            clType.FillWeight = 15F;
            clType.HeaderText = "Control type";
            clType.isDrawBorder = false;
            clType.isDropDown = true;
            clType.isHexInput = false;
            clType.isSingleNumberInput = false;
            clType.isTextInputAndHint = false;
            clType.MaxValue = 0;
            clType.MinValue = 0;
            clType.Name = "clType";
            clType.Resizable = DataGridViewTriState.True;
            clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clSubnetID
            // 
            clSubnetID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Padding = new Padding(4, 0, 0, 0);
            clSubnetID.DefaultCellStyle = dataGridViewCellStyle8;
            clSubnetID.FillWeight = 6F;
            clSubnetID.HeaderText = "Subnet ID";
            clSubnetID.MaxInputLength = 3;
            clSubnetID.Name = "clSubnetID";
            clSubnetID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clSubnetID.Width = 69;
            // 
            // clDeviceID
            // 
            clDeviceID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Padding = new Padding(4, 0, 0, 0);
            clDeviceID.DefaultCellStyle = dataGridViewCellStyle9;
            clDeviceID.FillWeight = 6F;
            clDeviceID.HeaderText = "Device ID";
            clDeviceID.MaxInputLength = 3;
            clDeviceID.Name = "clDeviceID";
            clDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clDeviceID.Width = 67;
            // 
            // clParam1
            // 
            dataGridViewCellStyle10.Padding = new Padding(4, 0, 0, 0);
            clParam1.DefaultCellStyle = dataGridViewCellStyle10;
            clParam1.FillWeight = 15F;
            clParam1.HeaderText = "Param1";
            clParam1.isDrawBorder = false;
            clParam1.isDropDown = false;
            clParam1.isHexInput = false;
            clParam1.isSingleNumberInput = false;
            clParam1.isTextInputAndHint = false;
            clParam1.MaxValue = 0;
            clParam1.MinValue = 0;
            clParam1.Name = "clParam1";
            clParam1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam2
            // 
            dataGridViewCellStyle11.Padding = new Padding(4, 0, 0, 0);
            clParam2.DefaultCellStyle = dataGridViewCellStyle11;
            clParam2.FillWeight = 15F;
            clParam2.HeaderText = "Param2";
            clParam2.isDrawBorder = false;
            clParam2.isDropDown = false;
            clParam2.isHexInput = false;
            clParam2.isSingleNumberInput = false;
            clParam2.isTextInputAndHint = false;
            clParam2.MaxValue = 0;
            clParam2.MinValue = 0;
            clParam2.Name = "clParam2";
            clParam2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            clObject.HeaderText = "";
            clObject.Name = "clObject";
            clObject.Visible = false;
            // 
            // UserBacNetControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(241, 241, 241);
            Controls.Add(tabConfig);
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            ForeColor = Color.FromArgb(102, 102, 102);
            Margin = new Padding(3, 4, 3, 4);
            Name = "UserBacNetControl";
            Size = new Size(879, 517);
            Tag = "0:0:0:0:0";
            Load += new EventHandler(UserGatewayControl_Load);
            SizeChanged += new EventHandler(UserGatewayControl_SizeChanged);
            ((ISupportInitialize)tabConfig).EndInit();
            tabConfig.ResumeLayout(false);
            tabFilter.ResumeLayout(false);
            tabFilter.PerformLayout();
            pnlCount.ResumeLayout(false);
            pnlCount.PerformLayout();
            P2.ResumeLayout(false);
            ((ISupportInitialize)dgvTarget).EndInit();
            ResumeLayout(false);
        }
    }
}
