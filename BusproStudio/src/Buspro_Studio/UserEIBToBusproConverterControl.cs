/*
 * Shows and edits one converter's settings: a physical address box and a grid with one row per
 * entry of the converter's object list. The Load handler fills the drop-down lists first. The
 * position of each text in those lists becomes a stored code: the direction index is Type, the
 * type index is ControlType, and the More Param index is Param3. ShowConverterListsToForm then
 * builds a row per object and keeps the object itself in a hidden column.
 * MainGrid_CellValueChanged reads each edit back into that same object. GetParamStrInfo is shared
 * by loading and editing to turn a type into parameter texts and input hints.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    ///     EIB 转换器设置界面。
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class UserEIBToBusproConverterControl : CustomUserControl
    {
        #region 定义变量

        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        private UserPaintPanel pnlBand;
        private TextBoxContainerPanel pnlBandValue;
        private CustomTextBox txtAddress;
        private Label lbBand;
        private CustomRoundPathPanel P2;
        private BaseDataGirdViewControl MainGrid;
        private Label lb;
        /// <summary>
        /// Set while the grid and address box are being filled from the model. The change handlers
        /// return early while it is set, so the values being loaded are not parsed back into the
        /// object.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// The converter being edited. Its object list and Address are read on load and written
        /// directly by the edit handlers.
        /// </summary>
        private EIBConverter EIBToBusproConverterTmp;
        private UserMainControl UserMainControlTmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        private DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clGroupAddress;
        private CustomComboBoxDatagridvieColumn clType;
        private DataGridViewTextBoxColumn clSubnetID;
        private DataGridViewTextBoxColumn clDeviceID;
        private CustomComboBoxDatagridvieColumn clParam1;
        private CustomComboBoxDatagridvieColumn clParam2;
        private CustomComboBoxDatagridvieColumn clMoreParam;
        private CustomComboBoxDatagridvieColumn clHDLEIB;
        /// <summary>
        /// Hidden, read-only column. Each row keeps a reference to its list object here, which lets
        /// the edit handler change the model without looking the row up again.
        /// </summary>
        private DataGridViewTextBoxColumn clObject;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 多语言

        /// <summary>
        /// Localized type names, read once when the control is built. Cell text is compared against
        /// these strings to decide the type, so they must be the same strings the Load handler puts
        /// into clType.
        /// </summary>
        private string strSceneText = ControlCommonCscont.myLanguageList[2322].CurrentDisplay;
        private string strSceneDimmerText = ControlCommonCscont.myLanguageList[2323].CurrentDisplay;
        private string strSequenceText = ControlCommonCscont.myLanguageList[2324].CurrentDisplay;
        private string strUniversalSwitchText = ControlCommonCscont.myLanguageList[2325].CurrentDisplay;
        private string strSingleChannelSwitchText = ControlCommonCscont.myLanguageList[2326].CurrentDisplay;
        private string strSingleChannelDimmerText = ControlCommonCscont.myLanguageList[2327].CurrentDisplay;
        private string strBroadcastSceneText = ControlCommonCscont.myLanguageList[2328].CurrentDisplay;
        private string strBroadcastChannelsSwitchText = ControlCommonCscont.myLanguageList[2329].CurrentDisplay;
        private string strBroadcastChannelsDimmerText = ControlCommonCscont.myLanguageList[2330].CurrentDisplay;
        private string strCurtainSwitchText = ControlCommonCscont.myLanguageList[2331].CurrentDisplay;
        private string strCurtainStopText = ControlCommonCscont.myLanguageList[2332].CurrentDisplay;
        private string strMessageText = ControlCommonCscont.myLanguageList[2333].CurrentDisplay;
        private string strStringConversionText = ControlCommonCscont.myLanguageList[2334].CurrentDisplay;
        private string strAbsoluteDimmingText = ControlCommonCscont.myLanguageList[2335].CurrentDisplay;
        private string strCurrentTemperatureText = ControlCommonCscont.myLanguageList[2336].CurrentDisplay;
        private string strPanelACText = ControlCommonCscont.myLanguageList[2337].CurrentDisplay;
        private string strChannelStatusReportText = ControlCommonCscont.myLanguageList[2338].CurrentDisplay;
        private string strChannelLevelReportText = ControlCommonCscont.myLanguageList[2339].CurrentDisplay;
        /// <summary>
        /// The last four type names are not found by list position. They map to the fixed
        /// ControlType codes 28, 31, 34 and 41, both when a row is shown and when it is edited.
        /// </summary>
        private string strFreshAirText = ControlCommonCscont.myLanguageList[2340].CurrentDisplay;
        private string strFreshAirStatusText = ControlCommonCscont.myLanguageList[2341].CurrentDisplay;
        private string strDryContactStatusText = ControlCommonCscont.myLanguageList[2342].CurrentDisplay;
        private string strPM25Text = ControlCommonCscont.myLanguageList[2343].CurrentDisplay;
        #endregion

        /// <summary>
        /// Parameterless form, used when the control is built with no model. The converter field
        /// stays null here, so the Load handler skips everything that reads the converter.
        /// </summary>
        public UserEIBToBusproConverterControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the references before InitializeComponent runs, so the converter is already set
        /// when Load fires.
        /// </summary>
        public UserEIBToBusproConverterControl(UserConfigControl userConfig, UserMainControl control, EIBConverter temp,
            ProjectStruct project)
        {
            UserConfigControlTmp = userConfig;
            UserMainControlTmp = control;
            EIBToBusproConverterTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control first loads. It translates the control's texts, hides the
        /// address panel for certain device types and subscribes to the converter's property
        /// changes. It then refills the drop-down lists. The order of the items matters, because
        /// list positions are stored as codes.
        /// </summary>
        private void UserDimmerControl_Load(object sender, System.EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            if (EIBToBusproConverterTmp != null && ZigbeeToBusproConverterDeviceTypeList.HDLZaveDeviceTypeList.Contains(
                    EIBToBusproConverterTmp.DeviceType)) pnlBand.Visible = false;

            CommonFunction.SetDataGridViewColumnHeader(MainGrid, 11);
            if (EIBToBusproConverterTmp != null)
                EIBToBusproConverterTmp.PropertyChanged +=
                    CurtainBasicTmp_PropertyChanged;


            // Direction list. The position is the stored Type: NONE is 0, BUS->EIB is 1 and
            // EIB->BUS is 2. The loader clamps Type to this range.
            clHDLEIB.Items.Clear();
            clHDLEIB.Items.Add("NONE");
            clHDLEIB.Items.Add("BUS->EIB");
            clHDLEIB.Items.Add("EIB->BUS");

            // The first fifteen types fill positions 0–14, so an item's index equals its
            // ControlType. For example, index 5 holds language entry 2327, the single channel
            // dimmer text.
            clType.Items.Clear();
            for (var i = 2322; i <= 2336; i++)
                clType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);

            // Optional types are appended after the base fifteen, so their index depends on which
            // device lists contain the device type. For example, with the report types present,
            // the panel AC text lands at index 17.
            if (EIBToBusproConverterTmp != null && EIBDeviceTypeList.HDLEIBDeviceTypeHasRespon.Contains(EIBToBusproConverterTmp.DeviceType))
            {
                clType.Items.Add(ControlCommonCscont.myLanguageList[2338].CurrentDisplay);
                clType.Items.Add(ControlCommonCscont.myLanguageList[2339].CurrentDisplay);
            }

            if (EIBToBusproConverterTmp != null && EIBDeviceTypeList.HDLEIBDeviceTypeHasPanleAC.Contains(EIBToBusproConverterTmp.DeviceType))
                clType.Items.Add(ControlCommonCscont.myLanguageList[2337].CurrentDisplay);

            // Fresh air, fresh air status, dry contact status and PM2.5 are appended last. Their
            // stored codes are fixed (28, 31, 34, 41) rather than taken from the list position.
            if (EIBToBusproConverterTmp != null && EIBDeviceTypeList.HDLEIBDeviceTypeHasNullType.Contains(EIBToBusproConverterTmp.DeviceType))
            {
                for (var i = 2340; i <= 2343; i++)
                {
                    clType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }  

            // Ten panel AC sub-functions. ControlType 18–27 show language entries 2345–2354 in
            // Param 1, but the order of the codes does not follow the order of these entries (for
            // example, 20 shows 2347).
            clParam1.Items.Clear();
            for (var i = 2345; i <= 2354; i++)
                clParam1.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);

            // Two More Param choices. The chosen index is stored in Param3, and the display shows
            // 2356 when Param3 is 1 and 2355 otherwise.
            clMoreParam.Items.Clear();
            for (var i = 2355; i <= 2356; i++)
                clMoreParam.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
        }

        /// <summary>
        /// Handles property changes raised by the converter. A RouteValue change does nothing. A
        /// function name change on a FunctionBasic sets its isSaveName flag.
        /// </summary>
        private void CurtainBasicTmp_PropertyChanged(object obj, object function, object propervalue,
            string propertyname)
        {
            if (propertyname == "RouteValue")
            {
            }
            else if (propertyname == "myFunctionList_Name" && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
        }

        /// <summary>
        ///     获取上传下载区域的页数。
        /// </summary>
        /// <returns>返回页数。</returns>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // Only the basic tab maps to a download/upload page. Any other selected tab returns
            // the invalid value.
            var pageIndex = DeviceBasic.DeviceReadPageDefine.无效;

            if (tabConfig.SelectedTab == tabBasic) pageIndex = DeviceBasic.DeviceReadPageDefine.转换器;

            return pageIndex;
        }

        /// <summary>
        /// Rebuilds the grid only when the basic tab is the selected one.
        /// </summary>
        public void ShowInfo()
        {
            if (tabConfig.SelectedTab == tabBasic)
            {
                ShowConverterListsToForm();
            }
        }

        /// <summary>
        /// Copies the converter's address and every list object into the grid, one row per object
        /// in list order. Each row's cell modes are then set from that object's type. Each Rows.Add
        /// also raises MainGrid_RowsAdded, which locks the "N/A" cells of the new row.
        /// </summary>
        private void ShowConverterListsToForm()
        {
            // With no object list or no address there is nothing to show, and the grid keeps its
            // previous rows.
            if (EIBToBusproConverterTmp.EIBConverterObjLists == null) return;
            if (EIBToBusproConverterTmp.Address == null) return;

            isLoad = true;

            // Keeps only the first three slash-separated parts, so the address needs at least two
            // slashes. For example, "1/1/5/x" is shown as "1/1/5".
            txtAddress.Text = EIBToBusproConverterTmp.Address.Split('/')[0] + "/" +
                              EIBToBusproConverterTmp.Address.Split('/')[1] + "/" +
                              EIBToBusproConverterTmp.Address.Split('/')[2];

            MainGrid.Rows.Clear();
            for (var i = 0; i < EIBToBusproConverterTmp.EIBConverterObjLists.Count; i++)
            {
                var oTmp = EIBToBusproConverterTmp.EIBConverterObjLists[i];
                var strTmp1 = "";
                var strTmp2 = "";
                var strTmp3 = "";
                // Group addresses come in two forms. With slashes, the parts are used as they are.
                // Without slashes, the string is read as fixed digit fields of 2, 2 and 3
                // characters, so it needs at least seven characters.
                if (oTmp.GroupAddress.Contains('/'))
                {
                    var Address = oTmp.GroupAddress.Split('/').ToArray();
                    strTmp1 = Address[0];
                    strTmp2 = Address[1];
                    strTmp3 = Address[2];
                }
                else
                {
                    // Leading zeros are trimmed from each field. For example, "0102003" gives "1",
                    // "2" and "3", shown as "1/2/3".
                    strTmp1 = oTmp.GroupAddress.Substring(0, 2).TrimStart('0');
                    strTmp2 = oTmp.GroupAddress.Substring(2, 2).TrimStart('0');
                    strTmp3 = oTmp.GroupAddress.Substring(4, 3).TrimStart('0');
                }

                // A field made only of zeros trims to empty, so it is put back as "0". For
                // example, "0000000" becomes "0/0/0".
                if (strTmp1 == "") strTmp1 = "0";
                if (strTmp2 == "") strTmp2 = "0";
                if (strTmp3 == "") strTmp3 = "0";
                var address = strTmp1 + "/" + strTmp2 + "/" + strTmp3;

                // Type indexes the three-item direction list. Any value above 2 is reset to 0 on
                // the object itself, which keeps the lookup below in range.
                if (oTmp.Type > 2) oTmp.Type = 0;
                var type = strSceneText;
                // Codes 18–27 show the panel AC text. Otherwise, a ControlType below the list
                // length shows the item at that index, and any other code keeps the scene text set
                // as the default.
                if (oTmp.ControlType >= 18 && oTmp.ControlType <= 27)
                    type = strPanelACText;
                else if (oTmp.ControlType < clType.Items.Count)
                    type = clType.Items[oTmp.ControlType].ToString();

                // For devices with the extra types, these four fixed codes replace whatever text
                // the index lookup gave.
                if (EIBDeviceTypeList.HDLEIBDeviceTypeHasNullType.Contains(EIBToBusproConverterTmp.DeviceType))
                {
                    if (oTmp.ControlType == 28) { type = strFreshAirText; }
                    else if (oTmp.ControlType == 31) { type = strFreshAirStatusText; }
                    else if (oTmp.ControlType == 34) { type = strDryContactStatusText; }
                    else if (oTmp.ControlType == 41) { type = strPM25Text; }
                }


                var param1 = "N/A";
                var param2 = "N/A";
                var param3 = "N/A";
                var strHint1 = "";
                var strHint2 = "";
                // Gets the three parameter texts and two hints for the chosen type. For broadcast
                // types this call also writes 0xFF into the object's Param1.
                GetParamStrInfo(oTmp, type, ref param1, ref param2, ref param3, ref strHint1, ref strHint2);
                // The order of these values must match the column order set in
                // InitializeComponent. The last value is the object itself, kept in the hidden
                // column.
                object[] values =
                {
                    oTmp.Num, address, type, oTmp.SubnetID.ToString(), oTmp.DeviceID.ToString(), param1, param2, param3,
                    clHDLEIB.Items[oTmp.Type], oTmp
                };
                MainGrid.Rows.Add(values);
                // A non-empty hint turns the cell into a text input that shows the hint. An empty
                // hint leaves the cell as plain text.
                if (strHint1 != "")
                {
                    (MainGrid.Rows[MainGrid.RowCount - 1].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                        .isTextInputAndHint = true;
                    (MainGrid.Rows[MainGrid.RowCount - 1].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                        .strTextInputHint = strHint1;
                }

                if (strHint2 != "")
                {
                    (MainGrid.Rows[MainGrid.RowCount - 1].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                        .isTextInputAndHint = true;
                    (MainGrid.Rows[MainGrid.RowCount - 1].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                        .strTextInputHint = strHint2;
                }

                // Panel AC rows (codes 18–27) pick their sub-function from the Param 1 drop-down.
                if (oTmp.ControlType >= 18 && oTmp.ControlType <=27)
                {
                    (MainGrid[clParam1.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell).isDropDown = true;
                }

                // Only these four panel AC sub-functions use the More Param drop-down, which reads
                // Param3.
                if (oTmp.ControlType == 20 || oTmp.ControlType == 21 || oTmp.ControlType == 25 ||
                    oTmp.ControlType == 26)
                {
                    (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell).isDropDown =
                        true;
                }

                // Channel switch and dimmer rows show a time in More Param. When the text holds a
                // colon, the cell becomes a minute and second editor with each field limited to
                // two characters.
                if (type == strSingleChannelSwitchText || type == strSingleChannelDimmerText ||
                    type == strBroadcastChannelsSwitchText || type == strBroadcastChannelsDimmerText)
                {
                    if (param3.Contains(":"))
                    {
                        byte minute = 0, second = 0;

                        minute = System.Convert.ToByte(param3.Split(':')[0]);
                        second = System.Convert.ToByte(param3.Split(':')[1]);

                        (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell)
                            .isMinuteAndSecondsInput = true;
                        (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell).Minute =
                            minute;
                        (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell).Seconds =
                            second;
                        (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell)
                            .ToolTipText = "";
                        (MainGrid[clMoreParam.Index, MainGrid.RowCount - 1] as CustomComboBoxDatagridvieCell)
                            .MaxInputLength = 2;
                    }
                }
            }

            isLoad = false;
        }

        /// <summary>
        /// Turns an object and its type text into three display texts and two hints. Every output
        /// is reset first, so any type not matched below shows "N/A" in every cell with no hints.
        /// The loader and the type-change edit both use it, which keeps their displays the same.
        /// </summary>
        private void GetParamStrInfo(EIBConverter.EIBConverterObj oTmp, string strType, ref string strParam1,
            ref string strParam2, ref string strParam3, ref string strHint1, ref string strHint2)
        {
            strHint1 = "";
            strHint2 = "";
            strParam1 = "N/A";
            strParam2 = "N/A";
            strParam3 = "N/A";

            if (strType == strSceneText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[1458].CurrentDisplay;
            }
            else if (strType == strSceneDimmerText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[1458].CurrentDisplay;
                strParam2 = oTmp.Param2.ToString();
                strHint2 = ControlCommonCscont.myLanguageList[1459].CurrentDisplay;
            }
            else if (strType == strSequenceText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[1458].CurrentDisplay;
            }
            else if (strType == strUniversalSwitchText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[2344].CurrentDisplay;
            }
            else if (strType == strSingleChannelSwitchText || strType == strSingleChannelDimmerText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[2088].CurrentDisplay;
                strParam2 = oTmp.Param2.ToString();
                strHint2 = ControlCommonCscont.myLanguageList[558].CurrentDisplay;

                // The time is stored as two bytes, high byte first. For example, Param3 = 1 and
                // Param4 = 44 give 300 seconds, which is then formatted as text split by a colon.
                var time = oTmp.Param3 * 256 + oTmp.Param4;
                strParam3 = CommonFunction.GetStringFromTime(time, ':', false);
            }
            else if (strType == strBroadcastSceneText)
            {
                // Broadcast scene always targets all, so Param1 is forced to 0xFF in the model and
                // Param 1 shows a fixed label with no hint.
                oTmp.Param1 = 0xff;
                strParam1 = ControlCommonCscont.myLanguageList[230].CurrentDisplay;
            }
            else if (strType == strBroadcastChannelsSwitchText || strType == strBroadcastChannelsDimmerText)
            {
                // The broadcast channel types likewise force Param1 to 0xFF and show a fixed
                // label. They still expose Param 2 and the two-byte time, the same as the single
                // channel types.
                oTmp.Param1 = 0xff;
                strParam1 = ControlCommonCscont.myLanguageList[1878].CurrentDisplay;
                strParam2 = oTmp.Param2.ToString();
                strHint2 = ControlCommonCscont.myLanguageList[558].CurrentDisplay;

                var time = oTmp.Param3 * 256 + oTmp.Param4;
                strParam3 = CommonFunction.GetStringFromTime(time, ':', false);
            }
            else if (strType == strCurtainSwitchText || strType == strCurtainStopText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[1576].CurrentDisplay;
            }
            else if (strType == strMessageText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[555].CurrentDisplay;
            }
            else if (strType == strAbsoluteDimmingText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            }
            else if (strType == strPanelACText)
            {
                // Param 1 shows the sub-function text for codes 18–27. The first assignment is the
                // fallback if no branch below matches.
                strParam1 = ControlCommonCscont.myLanguageList[2345].CurrentDisplay;
                if (oTmp.ControlType == 18)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2345].CurrentDisplay;
                }
                else if (oTmp.ControlType == 19)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2348].CurrentDisplay;
                }
                else if (oTmp.ControlType == 20)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2347].CurrentDisplay;
                    // For sub-functions 20, 21, 25 and 26, More Param shows one of the two More
                    // Param choices: 2356 when Param3 is 1, otherwise 2355.
                    if (oTmp.Param3 == 1) strParam3 = ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                    else strParam3 = ControlCommonCscont.myLanguageList[2355].CurrentDisplay;
                }
                else if (oTmp.ControlType == 21)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2346].CurrentDisplay;
                    if (oTmp.Param3 == 1) strParam3 = ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                    else strParam3 = ControlCommonCscont.myLanguageList[2355].CurrentDisplay;
                }
                else if (oTmp.ControlType == 22)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2349].CurrentDisplay;
                }
                else if (oTmp.ControlType == 23)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2350].CurrentDisplay;
                }
                else if (oTmp.ControlType == 24)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2353].CurrentDisplay;
                }
                else if (oTmp.ControlType == 25)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2352].CurrentDisplay;
                    if (oTmp.Param3 == 1) strParam3 = ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                    else strParam3 = ControlCommonCscont.myLanguageList[2355].CurrentDisplay;
                }
                else if (oTmp.ControlType == 26)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2351].CurrentDisplay;
                    if (oTmp.Param3 == 1) strParam3 = ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                    else strParam3 = ControlCommonCscont.myLanguageList[2355].CurrentDisplay;
                }
                else if (oTmp.ControlType == 27)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[2354].CurrentDisplay;
                }
                // Every panel AC sub-function edits Param2 as a number.
                strParam2 = oTmp.Param2.ToString();
                strHint2 = ControlCommonCscont.myLanguageList[2096].CurrentDisplay;
            }
            else if (strType == strChannelLevelReportText || strType == strChannelStatusReportText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            }

            // These checks are separate ifs rather than else-ifs, so they run after the chain
            // above. They set Param 1 for the extra types and for current temperature, which the
            // chain does not handle.
            if (strType == strFreshAirText || strType == strFreshAirStatusText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[1649].CurrentDisplay;
            }
            if (strType == strDryContactStatusText || strType == strPM25Text || strType == strCurrentTemperatureText)
            {
                strParam1 = oTmp.Param1.ToString();
                strHint1 = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            }

        }


        private void UserCurtainControl_SizeChanged(object sender, System.EventArgs e)
        {
            SetP2Size();
        }

        /// <summary>
        /// Fills the tab below and to the right of P2 with a 12-pixel margin. For example, a tab
        /// 482 pixels high with P2.Top at 90 gives P2.Height 380. Resizing P2 then raises its
        /// SizeChanged, which resizes the grid.
        /// </summary>
        private void SetP2Size()
        {
            P2.Height = tabBasic.Height - P2.Top - 12;
            P2.Width = Width - P2.Left - 12;
        }


        private void P2_SizeChanged(object sender, System.EventArgs e)
        {
            SetMainGridSize();
        }

        /// <summary>
        /// Sizes the grid to fill P2 with the same 12-pixel margin on the right and bottom.
        /// </summary>
        private void SetMainGridSize()
        {
            MainGrid.Width = P2.Width - MainGrid.Left - 12;
            MainGrid.Height = P2.Height - MainGrid.Top - 12;
        }

        /// <summary>
        /// Writes a user's cell edit back into the row's object. The column decides which fields
        /// are parsed, and a type change rebuilds the row's parameter cells. Values this handler
        /// writes into cells raise the event again for those cells, so the parameter branches also
        /// run on text it sets itself. Any exception is written to debug output. Changes already
        /// made to the object before the failure stay in place.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignores changes made while the grid is being loaded, and changes to header cells
                // or empty cells.
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (MainGrid[e.ColumnIndex, e.RowIndex].Value == null) return;
                var strTmp = MainGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The hidden column holds the list object itself, so every assignment below
                // changes the converter's data directly.
                var oTmp = (EIBConverter.EIBConverterObj) MainGrid[clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clType.Index)
                {
                    var strType = MainGrid[clType.Index, e.RowIndex].Value.ToString();

                    // Choosing panel AC starts at sub-function 18 with Param1 = 3 and Param3 = 0.
                    // The same pair is set again when Param 1 is edited to entry 2345.
                    if (strType == strPanelACText)
                    {
                        oTmp.ControlType = 18;
                        oTmp.Param1 = 3;
                        oTmp.Param3 = 0;
                    }
                    else if (strType == strFreshAirText)
                    {
                        oTmp.ControlType = 28;
                    }
                    else if (strType == strFreshAirStatusText)
                    {
                        oTmp.ControlType = 31;
                    }
                    else if (strType == strDryContactStatusText)
                    {
                        oTmp.ControlType = 34;
                    }
                    else if (strType == strPM25Text)
                    {
                        oTmp.ControlType = 41;
                    }
                    else
                    {
                        // The other types are stored as their position in clType. For example, the
                        // sixth item becomes ControlType 5.
                        if (clType.Items.Contains(strType))
                            oTmp.ControlType = System.Convert.ToByte(clType.Items.IndexOf(strType));
                    }

                    var param1 = "N/A";
                    var param2 = "N/A";
                    var param3 = "N/A";
                    var strHint1 = "";
                    var strHint2 = "";

                    // Padding and all input modes of the three parameter cells are reset, so
                    // nothing from the previous type carries over before the new type's modes are
                    // applied.
                    MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Style.Padding = new Padding(4, 0, 0, 0);
                    MainGrid.Rows[e.RowIndex].Cells[clParam2.Index].Style.Padding = new Padding(4, 0, 0, 0);
                    MainGrid.Rows[e.RowIndex].Cells[clMoreParam.Index].Style.Padding = new Padding(4, 0, 0, 0);

                    (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell).isDropDown =
                        false;
                    (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                        .isTextInputAndHint = false;

                    (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell).isDropDown =
                        false;
                    (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                        .isTextInputAndHint = false;

                    (MainGrid.Rows[e.RowIndex].Cells[clMoreParam.Index] as CustomComboBoxDatagridvieCell)
                        .isDropDown = false;
                    (MainGrid.Rows[e.RowIndex].Cells[clMoreParam.Index] as CustomComboBoxDatagridvieCell)
                        .isMinuteAndSecondsInput = false;

                    // Writing the three new values raises this handler for each parameter column.
                    // That runs the parsing below on the new text, including the panel AC mapping
                    // for Param 1.
                    GetParamStrInfo(oTmp, strType, ref param1, ref param2, ref param3, ref strHint1, ref strHint2);
                    MainGrid[clParam1.Index, e.RowIndex].Value = param1;
                    MainGrid[clParam2.Index, e.RowIndex].Value = param2;
                    MainGrid[clMoreParam.Index, e.RowIndex].Value = param3;
                    if (strHint1 != "")
                    {
                        (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                            .isTextInputAndHint = true;
                        (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                            .strTextInputHint = strHint1;
                    }
                    else
                    {
                        MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Style.Padding = new Padding(4, 0, 0, 0);
                        (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                            .isTextInputAndHint = false;
                        (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index] as CustomComboBoxDatagridvieCell)
                            .strTextInputHint = "";
                    }

                    if (strHint2 != "")
                    {
                        (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                            .isTextInputAndHint = true;
                        (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                            .strTextInputHint = strHint2;
                    }
                    else
                    {
                        MainGrid.Rows[e.RowIndex].Cells[clParam2.Index].Style.Padding = new Padding(4, 0, 0, 0);
                        (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                            .isTextInputAndHint = false;
                        (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index] as CustomComboBoxDatagridvieCell)
                            .strTextInputHint = "";
                    }

                    if (oTmp.ControlType >= 18 && oTmp.ControlType <= 27)
                    {
                        (MainGrid[clParam1.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    }
                    if (strType == strSingleChannelSwitchText || strType == strSingleChannelDimmerText ||
                        strType == strBroadcastChannelsSwitchText || strType == strBroadcastChannelsDimmerText)
                    {
                        // The minute and second fields come from the time text. For example, "5:0"
                        // gives minute 5 and second 0.
                        if (param3.Contains(":"))
                        {
                            byte minute = 0, second = 0;

                            minute = System.Convert.ToByte(param3.Split(':')[0]);
                            second = System.Convert.ToByte(param3.Split(':')[1]);

                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell)
                                .isMinuteAndSecondsInput = true;
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = minute;
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = second;
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).ToolTipText = "";
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 2;
                        }
                    }
                    else if (oTmp.ControlType == 20 || oTmp.ControlType == 21 || oTmp.ControlType == 25 ||
                    oTmp.ControlType == 26)
                    {
                        (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                    }
                    // Commits the edit, redraws the three parameter cells of this row at their
                    // current column widths, then repaints the grid.
                    MainGrid.EndEdit();
                    MainGrid.ColumnWidthChangedOneRowFunction(new DataGridViewColumnEventArgs(clParam1),e.RowIndex);
                    MainGrid.ColumnWidthChangedOneRowFunction(new DataGridViewColumnEventArgs(clParam2),e.RowIndex);
                    MainGrid.ColumnWidthChangedOneRowFunction(new DataGridViewColumnEventArgs(clMoreParam),e.RowIndex);
                    MainGrid.Invalidate();
                }
                if (e.ColumnIndex == clParam1.Index)
                {
                    var cmd = MainGrid[clParam1.Index, e.RowIndex].Value.ToString();
                    // Only the text before the first "(" is compared or parsed, so a label such as
                    // "12(xx)" is read as "12".
                    if (cmd.Contains("(")) cmd = cmd.Split('(')[0];
                    // For panel AC rows, the chosen sub-function text picks both the code and a
                    // fixed Param1. For example, entry 2346 gives code 21 with Param1 = 6, and
                    // sets More Param to 2356 with Param3 = 1.
                    if (oTmp.ControlType >= 18 && oTmp.ControlType <= 27)
                    {
                        if (cmd == ControlCommonCscont.myLanguageList[2345].CurrentDisplay)
                        {
                            oTmp.ControlType = 18;
                            oTmp.Param1 = 3;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2346].CurrentDisplay)
                        {
                            oTmp.ControlType = 21;
                            oTmp.Param1 = 6;
                            MainGrid[clMoreParam.Index, e.RowIndex].Value =
                                ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                            oTmp.Param3 = 1;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2347].CurrentDisplay)
                        {
                            oTmp.ControlType = 20;
                            oTmp.Param1 = 5;
                            MainGrid[clMoreParam.Index, e.RowIndex].Value =
                                ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                            oTmp.Param3 = 1;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2348].CurrentDisplay)
                        {
                            oTmp.ControlType = 19;
                            oTmp.Param1 = 4;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2349].CurrentDisplay)
                        {
                            oTmp.ControlType = 22;
                            oTmp.Param1 = 7;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2350].CurrentDisplay)
                        {
                            oTmp.ControlType = 23;
                            oTmp.Param1 = 3;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2351].CurrentDisplay)
                        {
                            oTmp.ControlType = 26;
                            oTmp.Param1 = 6;
                            MainGrid[clMoreParam.Index, e.RowIndex].Value =
                                ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                            oTmp.Param3 = 1;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2352].CurrentDisplay)
                        {
                            oTmp.ControlType = 25;
                            oTmp.Param1 = 5;
                            MainGrid[clMoreParam.Index, e.RowIndex].Value =
                                ControlCommonCscont.myLanguageList[2356].CurrentDisplay;
                            oTmp.Param3 = 1;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2353].CurrentDisplay)
                        {
                            oTmp.ControlType = 24;
                            oTmp.Param1 = 4;
                        }
                        else if (cmd == ControlCommonCscont.myLanguageList[2354].CurrentDisplay)
                        {
                            oTmp.ControlType = 27;
                            oTmp.Param1 = 7;
                        }
                        // Only sub-functions 20, 21, 25 and 26 keep the More Param drop-down. The
                        // others reset it to "N/A", which the read-only rule below then locks.
                        if (oTmp.ControlType == 20 || oTmp.ControlType == 21 || oTmp.ControlType == 25 ||
                            oTmp.ControlType == 26)
                        {
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown =
                                true;
                        }
                        else
                        {
                            MainGrid[clMoreParam.Index, e.RowIndex].Value = "N/A";
                            (MainGrid[clMoreParam.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown =
                                false;
                        }
                    }
                    // For these codes Param 1 is a number from 0 to 255, checked by
                    // IsNumStringMode against the edited cell before it is converted to a byte.
                    if (oTmp.ControlType == 0 || oTmp.ControlType == 2 || oTmp.ControlType == 3 ||
                        oTmp.ControlType == 9 || oTmp.ControlType == 10 || oTmp.ControlType == 11 ||
                        oTmp.ControlType == 13 || oTmp.ControlType == 14 || oTmp.ControlType == 15 ||
                        oTmp.ControlType == 16 || oTmp.ControlType == 28 || oTmp.ControlType == 31 ||
                        oTmp.ControlType == 34 || oTmp.ControlType == 41)
                    {
                        oTmp.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 1)
                    {
                        oTmp.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 4 || oTmp.ControlType == 5)
                    {
                        oTmp.Param1 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                }
                else if (e.ColumnIndex == clParam2.Index)
                {
                    var cmd = MainGrid[clParam2.Index, e.RowIndex].Value.ToString();
                    if (cmd.Contains("(")) cmd = cmd.Split('(')[0];

                    // Param 2 is a number from 0 to 255 for codes 1, 4, 5, 7, 8 and all panel AC
                    // codes. Other types leave Param2 unchanged.
                    if (oTmp.ControlType == 1)
                    {
                        oTmp.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 4 || oTmp.ControlType == 5)
                    {
                        oTmp.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 7)
                    {
                        oTmp.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 8)
                    {
                        oTmp.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                    if (oTmp.ControlType == 18 || oTmp.ControlType == 19 || oTmp.ControlType == 20 ||
                        oTmp.ControlType == 21 || oTmp.ControlType == 22 || oTmp.ControlType == 23 ||
                        oTmp.ControlType == 24 || oTmp.ControlType == 25 || oTmp.ControlType == 26 ||
                        oTmp.ControlType == 27)
                    {
                        oTmp.Param2 = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                            MainGrid[e.ColumnIndex, e.RowIndex]));
                    }
                }
                else if (e.ColumnIndex == clMoreParam.Index)
                {
                    var cmd = MainGrid[clMoreParam.Index, e.RowIndex].Value.ToString();
                    if (cmd.Contains("(")) cmd = cmd.Split('(')[0];
                    // A time cell is edited one field at a time, minutes (0–60) or seconds (0–59).
                    // Exactly 60 minutes forces the seconds to 0, so the total never goes past
                    // 3600.
                    if ((MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell)
                        .isMinuteAndSecondsInput)
                    {
                        if ((MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput)
                        {
                            (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute =
                                System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 60,
                                    MainGrid[e.ColumnIndex, e.RowIndex]));
                            if ((MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                            {
                                (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                            }
                        }
                        else
                        {
                            // Editing seconds while the minutes are 60 clears the seconds cell and
                            // refreshes the editor, so the cap stays at 60:00.
                            if ((MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute == 60)
                            {
                                (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                                MainGrid[e.ColumnIndex, e.RowIndex].Value = 0;
                                MainGrid[e.ColumnIndex, e.RowIndex].DataGridView.RefreshEdit();
                            }
                            else
                            {
                                (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds =
                                    System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 59,
                                        MainGrid[e.ColumnIndex, e.RowIndex]));
                            }
                        }
                        // The time is stored as two bytes. For example, 5 minutes 0 seconds is 300
                        // seconds, which gives Param3 = 1 and Param4 = 44. The largest value,
                        // 3600, gives 14 and 16.
                        var sec = (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute * 60 +
                                  (MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds;
                        oTmp.Param3 = System.Convert.ToByte(sec / 256);
                        oTmp.Param4 = System.Convert.ToByte(sec % 256);
                    }
                    else if ((MainGrid[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown)
                    {
                        if (oTmp.ControlType == 20 || oTmp.ControlType == 21 || oTmp.ControlType == 25 ||
                            oTmp.ControlType == 26)
                        {
                            // Param3 becomes the position of the chosen text in the More Param
                            // list, 0 or 1, matching how GetParamStrInfo reads it back.
                            if (clMoreParam.Items.Contains(cmd))
                            {
                                oTmp.Param3 = System.Convert.ToByte(clMoreParam.Items.IndexOf(cmd));
                            }
                        }
                    }
                }
                // Codes 6, 7 and 8 are the broadcast types. Their Param1 is held at 255 after
                // every edit to the row.
                if (oTmp.ControlType == 6) { oTmp.Param1 = 255; }
                if (oTmp.ControlType == 7) { oTmp.Param1 = 255; }
                if (oTmp.ControlType == 8) { oTmp.Param1 = 255; }

                // Subnet and device IDs are limited to 0–255 and stored as bytes.
                if (e.ColumnIndex == clSubnetID.Index)
                {
                    var cmd = MainGrid[clSubnetID.Index, e.RowIndex].Value.ToString();
                    oTmp.SubnetID = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                        MainGrid[e.ColumnIndex, e.RowIndex]));
                }
                if (e.ColumnIndex == clDeviceID.Index)
                {
                    var cmd = MainGrid[clDeviceID.Index, e.RowIndex].Value.ToString();
                    oTmp.DeviceID = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(cmd, 0, 255,
                        MainGrid[e.ColumnIndex, e.RowIndex]));
                }
                if (e.ColumnIndex == clHDLEIB.Index)
                {
                    // Type becomes the position of the chosen direction text: 0, 1 or 2.
                    oTmp.Type = System.Convert.ToByte(
                        clHDLEIB.Items.IndexOf(MainGrid[clHDLEIB.Index, e.RowIndex].Value.ToString()));
                }
                if (e.ColumnIndex == clGroupAddress.Index)
                {
                    // The typed address is normalized and written back. That write raises this
                    // handler again for the same cell, which normalizes the already normalized
                    // text.
                    oTmp.GroupAddress = PublicFunction.CheckGroupAddress(
                        MainGrid.Rows[e.RowIndex].Cells[clGroupAddress.Index].Value.ToString());
                    MainGrid.Rows[e.RowIndex].Cells[clGroupAddress.Index].Value = oTmp.GroupAddress;
                }

                // A parameter cell showing "N/A" becomes read-only, and any other text makes it
                // editable again. This matches the rule MainGrid_RowsAdded applies to new rows.
                if (e.ColumnIndex == clParam1.Index || e.ColumnIndex == clParam2.Index ||
                    e.ColumnIndex == clMoreParam.Index)
                {
                    if (MainGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "N/A")
                    {
                        MainGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                    else
                    {
                        MainGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                    }
                }
                // Param 1 also stays locked when it shows one of the two fixed broadcast labels.
                if (e.ColumnIndex == clParam1.Index)
                {
                    if (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Value.ToString() ==
                            ControlCommonCscont.myLanguageList[230].CurrentDisplay ||
                        MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Value.ToString() ==
                            ControlCommonCscont.myLanguageList[1878].CurrentDisplay)
                        MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].ReadOnly = true;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception stops the rest of the handler. It is only written to debug output,
                // with no message to the user.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A row index below zero means the header row, which gets a wider left padding before
            // the cell is drawn.
            if (e.RowIndex < 0)
            {
                MainGrid.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(6, 0, 0, 0);
            }

            // Paints every part of the cell with the default renderer and marks the event handled,
            // so no other painting is done for it.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        private void MainGrid_LocationChanged(object sender, System.EventArgs e)
        {
            SetMainGridSize();
        }

        private void P2_LocationChanged(object sender, System.EventArgs e)
        {
            SetP2Size();
        }

        private void MainGrid_SelectionChanged(object sender, System.EventArgs e)
        {
        }

        private void MainGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
           
        }

        /// <summary>
        /// Runs for each row that ShowConverterListsToForm adds. It locks Param 1 when it shows
        /// "N/A" or a broadcast label, and locks Param 2 and More Param when they show "N/A".
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Value.ToString() == "N/A" ||
                MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Value.ToString() ==
                ControlCommonCscont.myLanguageList[230].CurrentDisplay ||
                MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].Value.ToString() ==
                ControlCommonCscont.myLanguageList[1878].CurrentDisplay)
                MainGrid.Rows[e.RowIndex].Cells[clParam1.Index].ReadOnly = true;
            if (MainGrid.Rows[e.RowIndex].Cells[clParam2.Index].Value.ToString() == "N/A")
                MainGrid.Rows[e.RowIndex].Cells[clParam2.Index].ReadOnly = true;
            if (MainGrid.Rows[e.RowIndex].Cells[clMoreParam.Index].Value.ToString() == "N/A")
                MainGrid.Rows[e.RowIndex].Cells[clMoreParam.Index].ReadOnly = true;
            // Odd-numbered rows get a light grey background, which gives the grid alternating row
            // colours.
            if (e.RowIndex%2 != 0)
            {
                MainGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// While the user types, every non-empty text is normalized and stored as the converter's
        /// address. The text box keeps what the user typed until focus leaves.
        /// </summary>
        private void txtBand_TextChanged(object sender, System.EventArgs e)
        {
            if (isLoad) return;
            if (txtAddress.Text.Length > 0)
                EIBToBusproConverterTmp.Address = PublicFunction.CheckGroupAddress(txtAddress.Text);
        }

        /// <summary>
        /// On leaving the box, the text is reformatted. That
        /// change raises TextChanged, which stores the address again.
        /// </summary>
        private void txtBand_Leave(object sender, System.EventArgs e)
        {
            if (isLoad) return;
            txtAddress.Text = PublicFunction.CheckGroupAddress(txtAddress.Text);
        }

        /// <summary>
        /// Detaches from the converter, disposes the designer components container, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && EIBToBusproConverterTmp != null)
                EIBToBusproConverterTmp.PropertyChanged -= CurtainBasicTmp_PropertyChanged;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: tab, address panel, rounded panel and grid. It also attaches
        /// all the handlers above. The order of the columns added here fixes the cell order that
        /// the row values array in ShowConverterListsToForm must follow.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            var indexStyle = new DataGridViewCellStyle();
            var groupAddressStyle = new DataGridViewCellStyle();
            var typeStyle = new DataGridViewCellStyle();
            var subnetIdStyle = new DataGridViewCellStyle();
            var deviceIdStyle = new DataGridViewCellStyle();
            var param1Style = new DataGridViewCellStyle();
            var param2Style = new DataGridViewCellStyle();
            var moreParamStyle = new DataGridViewCellStyle();
            var directionStyle = new DataGridViewCellStyle();
            tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            tabBasic = new NeoTabControlLibrary.NeoTabPage();
            pnlBand = new UserPaintPanel();
            pnlBandValue = new TextBoxContainerPanel();
            txtAddress = new CustomTextBox();
            lbBand = new Label();
            P2 = new CustomRoundPathPanel();
            MainGrid = new BaseDataGirdViewControl();
            lb = new Label();
            clIndex = new DataGridViewTextBoxColumn();
            clGroupAddress = new DataGridViewTextBoxColumn();
            clType = new CustomComboBoxDatagridvieColumn();
            clSubnetID = new DataGridViewTextBoxColumn();
            clDeviceID = new DataGridViewTextBoxColumn();
            clParam1 = new CustomComboBoxDatagridvieColumn();
            clParam2 = new CustomComboBoxDatagridvieColumn();
            clMoreParam = new CustomComboBoxDatagridvieColumn();
            clHDLEIB = new CustomComboBoxDatagridvieColumn();
            clObject = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize) tabConfig).BeginInit();
            tabConfig.SuspendLayout();
            tabBasic.SuspendLayout();
            pnlBand.SuspendLayout();
            pnlBandValue.SuspendLayout();
            P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) MainGrid).BeginInit();
            SuspendLayout();
            // 
            // tabConfig
            // 
            tabConfig.Controls.Add(tabBasic);
            tabConfig.Dock = DockStyle.Fill;
            tabConfig.isAddTitleLeftPadding = true;
            tabConfig.isDrawCloseButton = false;
            tabConfig.isDrawDropButton = false;
            tabConfig.Location = new System.Drawing.Point(0, 0);
            tabConfig.Name = "tabConfig";
            tabConfig.RendererName = "NeoTabStripRenderer";
            tabConfig.Size = new System.Drawing.Size(1005, 508);
            tabConfig.TabIndex = 1;
            tabConfig.Tag = "0:0:0:0:12:0";
            tabConfig.TitleHeight = 26;
            // 
            // tabBasic
            // 
            tabBasic.Controls.Add(pnlBand);
            tabBasic.Controls.Add(P2);
            tabBasic.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            tabBasic.IsCloseable = true;
            tabBasic.Name = "tabBasic";
            tabBasic.Tag = "0:0:0:0:12";
            tabBasic.Text = "EIB setting";
            tabBasic.ToolTipText = "EIB setting";
            // 
            // pnlBand
            // 
            pnlBand.Controls.Add(pnlBandValue);
            pnlBand.Controls.Add(lbBand);
            pnlBand.Location = new System.Drawing.Point(0, 0);
            pnlBand.Name = "pnlBand";
            pnlBand.Size = new System.Drawing.Size(273, 78);
            pnlBand.TabIndex = 5;
            pnlBand.Tag = "273:78:0:0:0";
            // 
            // pnlBandValue
            // 
            pnlBandValue.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            pnlBandValue.Controls.Add(txtAddress);
            pnlBandValue.Image = null;
            pnlBandValue.Location = new System.Drawing.Point(132, 21);
            pnlBandValue.Name = "pnlBandValue";
            pnlBandValue.PathColor = System.Drawing.Color.White;
            pnlBandValue.Size = new System.Drawing.Size(107, 26);
            pnlBandValue.TabIndex = 116;
            pnlBandValue.Tag = "";
            // 
            // txtAddress
            // 
            txtAddress.BorderStyle = BorderStyle.None;
            txtAddress.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            txtAddress.isAddControCV = false;
            txtAddress.isNumInput = false;
            txtAddress.ItemIndex = 0;
            txtAddress.Location = new System.Drawing.Point(8, 4);
            txtAddress.MaxLength = 9;
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(93, 16);
            txtAddress.TabIndex = 12;
            txtAddress.TextChanged += txtBand_TextChanged;
            txtAddress.Leave += txtBand_Leave;
            // 
            // lbBand
            // 
            lbBand.AutoSize = true;
            lbBand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel, 134);
            lbBand.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            lbBand.Location = new System.Drawing.Point(12, 26);
            lbBand.Name = "lbBand";
            lbBand.Size = new System.Drawing.Size(124, 19);
            lbBand.TabIndex = 1;
            lbBand.Tag = "";
            lbBand.Text = "Physical Address:";
            // 
            // P2
            // 
            P2.BackColor = System.Drawing.Color.Transparent;
            P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            P2.BorderVisiable = false;
            P2.Controls.Add(MainGrid);
            P2.Controls.Add(lb);
            P2.Image = null;
            P2.Location = new System.Drawing.Point(11, 90);
            P2.Name = "P2";
            P2.PathColor = System.Drawing.Color.White;
            P2.Size = new System.Drawing.Size(954, 345);
            P2.TabIndex = 1;
            P2.Tag = "0:0:12:78:0";
            P2.LocationChanged += P2_LocationChanged;
            P2.SizeChanged += P2_SizeChanged;
            // 
            // MainGrid
            // 
            MainGrid.AllowUserToAddRows = false;
            MainGrid.AllowUserToDeleteRows = false;
            MainGrid.AllowUserToResizeColumns = false;
            MainGrid.AllowUserToResizeRows = false;
            MainGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            MainGrid.BackgroundColor = System.Drawing.Color.White;
            MainGrid.BorderStyle = BorderStyle.None;
            MainGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            MainGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            MainGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, 134);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            MainGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            MainGrid.ColumnHeadersHeight = 26;
            MainGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                clIndex, clGroupAddress, clType, clSubnetID, clDeviceID, clParam1, clParam2, clMoreParam, clHDLEIB,
                clObject
            });
            MainGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            MainGrid.EnableHeadersVisualStyles = false;
            MainGrid.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            MainGrid.Location = new System.Drawing.Point(19, 45);
            MainGrid.Name = "MainGrid";
            MainGrid.RowHeadersVisible = false;
            MainGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            MainGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            MainGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            MainGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            MainGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            MainGrid.RowTemplate.Height = 26;
            MainGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainGrid.Size = new System.Drawing.Size(881, 284);
            MainGrid.TabIndex = 5;
            MainGrid.Tag = "0:0:12:38:12:26:26";
            MainGrid.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            MainGrid.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            MainGrid.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            MainGrid.CellMouseDown += MainGrid_CellMouseDown;
            MainGrid.CellPainting += MainGrid_CellPainting;
            MainGrid.CellValueChanged += MainGrid_CellValueChanged;
            MainGrid.RowsAdded += MainGrid_RowsAdded;
            MainGrid.SelectionChanged += MainGrid_SelectionChanged;
            MainGrid.LocationChanged += MainGrid_LocationChanged;
            // 
            // lb
            // 
            lb.AutoSize = true;
            lb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel, 134);
            lb.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            lb.Location = new System.Drawing.Point(16, 13);
            lb.Name = "lb";
            lb.Size = new System.Drawing.Size(110, 19);
            lb.TabIndex = 2;
            lb.Tag = "0:0:12:12:0";
            lb.Text = "Channel param";
            // 
            // clIndex
            // 
            indexStyle.Padding = new Padding(4, 0, 0, 0);
            clIndex.DefaultCellStyle = indexStyle;
            clIndex.FillWeight = 6F;
            clIndex.HeaderText = "No.";
            clIndex.Name = "clIndex";
            clIndex.ReadOnly = true;
            clIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clGroupAddress
            // 
            groupAddressStyle.Padding = new Padding(4, 0, 0, 0);
            clGroupAddress.DefaultCellStyle = groupAddressStyle;
            clGroupAddress.FillWeight = 20F;
            clGroupAddress.HeaderText = "Group Address";
            clGroupAddress.MaxInputLength = 20;
            clGroupAddress.Name = "clGroupAddress";
            clGroupAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            typeStyle.Padding = new Padding(4, 0, 0, 0);
            clType.DefaultCellStyle = typeStyle;
            clType.FillWeight = 20F;
            clType.HeaderText = "Type";
            clType.isDrawBorder = false;
            clType.isDrawUnderLineWhenDrop = false;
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
            subnetIdStyle.Padding = new Padding(4, 0, 0, 0);
            clSubnetID.DefaultCellStyle = subnetIdStyle;
            clSubnetID.FillWeight = 15F;
            clSubnetID.HeaderText = "Subnet ID";
            clSubnetID.Name = "clSubnetID";
            clSubnetID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clSubnetID.Width = 75;
            // 
            // clDeviceID
            // 
            clDeviceID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            deviceIdStyle.Padding = new Padding(4, 0, 0, 0);
            clDeviceID.DefaultCellStyle = deviceIdStyle;
            clDeviceID.FillWeight = 15F;
            clDeviceID.HeaderText = "Device ID";
            clDeviceID.Name = "clDeviceID";
            clDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            clDeviceID.Width = 72;
            // 
            // clParam1
            // 
            param1Style.Padding = new Padding(4, 0, 0, 0);
            clParam1.DefaultCellStyle = param1Style;
            clParam1.FillWeight = 20F;
            clParam1.HeaderText = "Param 1";
            clParam1.isDrawBorder = false;
            clParam1.isDrawUnderLineWhenDrop = false;
            clParam1.isDropDown = false;
            clParam1.isHexInput = false;
            clParam1.isSingleNumberInput = false;
            clParam1.isTextInputAndHint = false;
            clParam1.MaxValue = 0;
            clParam1.MinValue = 0;
            clParam1.Name = "clParam1";
            clParam1.Resizable = DataGridViewTriState.True;
            clParam1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clParam2
            // 
            param2Style.Padding = new Padding(4, 0, 0, 0);
            clParam2.DefaultCellStyle = param2Style;
            clParam2.FillWeight = 20F;
            clParam2.HeaderText = "Param 2";
            clParam2.isDrawBorder = false;
            clParam2.isDrawUnderLineWhenDrop = false;
            clParam2.isDropDown = false;
            clParam2.isHexInput = false;
            clParam2.isSingleNumberInput = false;
            clParam2.isTextInputAndHint = false;
            clParam2.MaxValue = 0;
            clParam2.MinValue = 0;
            clParam2.Name = "clParam2";
            clParam2.Resizable = DataGridViewTriState.True;
            clParam2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clMoreParam
            // 
            moreParamStyle.Padding = new Padding(4, 0, 0, 0);
            clMoreParam.DefaultCellStyle = moreParamStyle;
            clMoreParam.FillWeight = 20F;
            clMoreParam.HeaderText = "More Param";
            clMoreParam.isDrawBorder = false;
            clMoreParam.isDrawUnderLineWhenDrop = false;
            clMoreParam.isDropDown = false;
            clMoreParam.isHexInput = false;
            clMoreParam.isSingleNumberInput = false;
            clMoreParam.isTextInputAndHint = false;
            clMoreParam.MaxValue = 0;
            clMoreParam.MinValue = 0;
            clMoreParam.Name = "clMoreParam";
            clMoreParam.Resizable = DataGridViewTriState.True;
            clMoreParam.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clHDLEIB
            // 
            directionStyle.Padding = new Padding(4, 0, 0, 0);
            clHDLEIB.DefaultCellStyle = directionStyle;
            clHDLEIB.FillWeight = 20F;
            clHDLEIB.HeaderText = "HDL<->EIB";
            clHDLEIB.isDrawBorder = false;
            clHDLEIB.isDrawUnderLineWhenDrop = false;
            clHDLEIB.isDropDown = true;
            clHDLEIB.isHexInput = false;
            clHDLEIB.isSingleNumberInput = false;
            clHDLEIB.isTextInputAndHint = false;
            clHDLEIB.MaxValue = 0;
            clHDLEIB.MinValue = 0;
            clHDLEIB.Name = "clHDLEIB";
            clHDLEIB.Resizable = DataGridViewTriState.True;
            clHDLEIB.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clObject
            // 
            clObject.HeaderText = "";
            clObject.Name = "clObject";
            clObject.ReadOnly = true;
            clObject.Visible = false;
            // 
            // UserEIBToBusproConverterControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tabConfig);
            Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, 134);
            ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            Name = "UserEIBToBusproConverterControl";
            Size = new System.Drawing.Size(1005, 508);
            Tag = "1304:845:0:0:0";
            Load += UserDimmerControl_Load;
            SizeChanged += UserCurtainControl_SizeChanged;
            ((System.ComponentModel.ISupportInitialize) tabConfig).EndInit();
            tabConfig.ResumeLayout(false);
            tabBasic.ResumeLayout(false);
            pnlBand.ResumeLayout(false);
            pnlBand.PerformLayout();
            pnlBandValue.ResumeLayout(false);
            pnlBandValue.PerformLayout();
            P2.ResumeLayout(false);
            P2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) MainGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
