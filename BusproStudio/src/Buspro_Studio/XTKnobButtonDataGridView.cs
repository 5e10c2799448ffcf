/*
 * Shows the buttons of a wall-mounted knob panel as grid rows, one per ButtonBasic, and writes
 * cell edits back to those objects. ShowButtonInfo rebuilds the rows from
 * PanelBasicTmp.myButtonList for a LoopID window chosen by page: 1–8 for normal, 33–48 for lights
 * and 97–100 for curtains. While it fills, isLoad stays true so that CellValueChanged ignores the
 * new values. Each row keeps its ButtonBasic in the hidden clObject cell, which the click, edit
 * and drag handlers read back. The panel's PropertyChanged event, subscribed in the constructor,
 * turns change names into save flags. The drag handlers reorder myButtonList, renumber LoopIDs and
 * rebuild the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using CommonUserControl;
using DeviceCommon;


namespace Buspro_Studio
{
    /// <summary>
    /// Hidden from the designer toolbox; the control needs a PanelBasic passed to its constructor
    /// before ShowButtonInfo or the event handlers can read DeviceType.
    /// </summary>
    [ToolboxItem(false)]
    public class XTKnobButtonDataGridView : CommonUserControl.BaseDataGirdViewControl
    {
        /// <summary>
        /// True only while ShowButtonInfo is filling rows; MainGrid_CellValueChanged returns at
        /// once while it is set, so the fill does not write the displayed values back into the
        /// buttons.
        /// </summary>
        private bool isLoad { get; set; }

        private int CurrentRowIndex = 0;//选择那一行 包括其他页面切过来不是左侧菜单的
        /// <summary>
        /// Set from the PageIndex argument of ShowButtonInfo; SetIconIndex and the function-type
        /// edit branch read it to pick the light, curtain or scene handling.
        /// </summary>
        private int intCurrentPageIndex = 0;//当前页面识别号
        /// <summary>
        /// Keeps the row index from the last ShowButtonInfo call; this class only stores it.
        /// </summary>
        private int CurrentSelectIndex = 0;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owner of myButtonList and target of every save flag; it is assigned only by the
        /// PanelBasic constructor, so with the parameterless constructor it stays null.
        /// </summary>
        private PanelBasic PanelBasicTmp;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        /// <summary>
        /// Scene icons; button.IconType indexes this list on the normal page (keys are set for
        /// indices 0–47 in Initialize).
        /// </summary>
        private System.Windows.Forms.ImageList imageListXT;
        /// <summary>
        /// Curtain icons for page 1289; IconType indexes this list there.
        /// </summary>
        private System.Windows.Forms.ImageList imageListXTCurtain;
        /// <summary>
        /// Light icons for page 1288; its image 0 is also the fallback icon before the page is
        /// checked.
        /// </summary>
        private System.Windows.Forms.ImageList imageListXTLight;
        

        /// <summary>
        /// Builds the columns and image lists only, with no panel attached.
        /// </summary>
        public XTKnobButtonDataGridView()
        {
            Initialize();
        }

        public XTKnobButtonDataGridView(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            // Double buffering and painting everything in WM_PAINT reduce flicker when rows are
            // repainted, for example while dragging.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Columns must exist before the lines below fill clMode and clControlType items.
            Initialize();
            this.Tag = "884:322:12:38:12:26:26";
            // Mode choices depend on the device type; ShowButtonInfo falls back to the first of
            // these items when a button's mode string is not among them.
            PublicFunction.LoadButtonModeWithDifferentDeviceType(this.clMode, PanelBasicTmp.DeviceType);
            // clControlType gets exactly two entries, so bytChannelType 0 or 1 selects one of them
            // and any larger value falls back to item 0 in ShowButtonInfo.
            clControlType.Items.Clear();
            clControlType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[3039].CurrentDisplay);
            clControlType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[3040].CurrentDisplay);
            
            // Keeps the per-area save flags in step with property changes raised by the panel for
            // its buttons.
            PanelBasicTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(PanelBasicTmp_PropertyChanged);
            // Applies the localized display texts to the columns once the control is built.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        //更新组件上的灯泡/窗帘GUI显示
        public void SetIconIndex(int rowindex,int index)
        {
            // A rowindex at or past RowCount is ignored; index must lie inside the image list
            // chosen below, or the Images indexer throws.
            if (this.RowCount > rowindex)
            {
                // Only the knob wall-mounted device types carry an icon column, so for other types
                // nothing changes.
                if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // The image list follows the page last shown: 1288 lights, 1289 curtains,
                    // anything else scenes.
                    if (intCurrentPageIndex == 1288) //灯泡
                    {
                        this[clMetalImage.Index, rowindex].Value = this.imageListXTLight.Images[index];
                    }
                    else if (intCurrentPageIndex == 1289) //窗帘
                    {
                        this[clMetalImage.Index, rowindex].Value = this.imageListXTCurtain.Images[index];
                    }
                    else
                    {
                        this[clMetalImage.Index, rowindex].Value = this.imageListXT.Images[index];
                    }
                }
            }
        }

        /// <summary>
        /// Maps a property-change name to the flag that marks which part of the panel or button
        /// must be saved. Names that match no branch are ignored, and the three name/bind/enable
        /// branches act only when function is a ButtonBasic.
        /// </summary>
        private void PanelBasicTmp_PropertyChanged(object obj, object function,object property, string propertyname)
        {
            // Name, bound function and enable changes all mark the button through the same
            // isSaveName flag.
            if (propertyname == "MyButtonList_Name" && function is ButtonBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "MyButtonList_BindFunctionPropertie" && function is ButtonBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "MyButtonList_FunctionEnable" && function is ButtonBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "MyButtonList_Mode")
            {
                // Wireless gateways keep one mode save flag per remote: RemoteAddress 0–3 maps to
                // flags 1–4, for example RemoteAddress 2 sets isSaveButtonMode3. Any other
                // address, or a function that is not a ButtonBasic, sets no flag at all.
                if (GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(PanelBasicTmp.DeviceType))
                {
                    if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 0)
                        PanelBasicTmp.isSaveButtonMode1 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 1)
                        PanelBasicTmp.isSaveButtonMode2 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 2)
                        PanelBasicTmp.isSaveButtonMode3 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 3)
                        PanelBasicTmp.isSaveButtonMode4 = true;
                }
                else
                {
                    // Every other device type has a single panel-wide mode flag.
                    PanelBasicTmp.isSaveButtonMode = true;
                }
                
            }
            else if (propertyname == "MyButtonList_Mutex")
            {
                // Mutex changes are saved per panel, not per button.
                PanelBasicTmp.isSaveButtonMutex = true;
            }
            else if (propertyname == "MyButtonList_Link")
            {//如果是酒店主机2代  绑定修改需要保存名称  其他页面同理
                // On the second-generation hotel host list a link change is stored with the button
                // name; if function is not a ButtonBasic the panel-wide link flag is set instead.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && function is ButtonBasic)
                    (function as ButtonBasic).isSaveName = true;
                else
                    PanelBasicTmp.isSaveButtonLink = true;
            }
            else if (propertyname == "MyButtonList_LEDDispalyEnable")
            {
                // The LED display setting is marked for saving at panel level whatever button
                // raised it.
                PanelBasicTmp.isSaveButtonLEDStatus = true;

            }
            else if (propertyname == "MyButtonList_DimmingEnableAndDimmingMemoryEnable")
            {
                // Same per-remote split as the mode branch: RemoteAddress 0–3 selects dimming flag
                // 1–4, and other addresses set nothing.
                if (GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(PanelBasicTmp.DeviceType))
                {
                    if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 0)
                        PanelBasicTmp.isSaveButtonDimmingEnableAndMemory1 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 1)
                        PanelBasicTmp.isSaveButtonDimmingEnableAndMemory2 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 2)
                        PanelBasicTmp.isSaveButtonDimmingEnableAndMemory3 = true;
                    else if (function is ButtonBasic && (function as ButtonBasic).RemoteAddress == 3)
                        PanelBasicTmp.isSaveButtonDimmingEnableAndMemory4 = true;
                }
                else
                {
                    // Non-gateway panels use one dimming-enable and memory flag for all buttons.
                    PanelBasicTmp.isSaveButtonDimmingEnableAndMemory = true;
                }
            }
            else if (propertyname == "ButtonCombination")
            {
                // Button combination changes set a panel flag; function is not inspected here.
                PanelBasicTmp.isSaveButtonCombination = true;
            }
            else if (propertyname == "MyButtonList_OFFDelay" && function is ButtonBasic)
            {
                // The OFF delay is saved with the name on second-generation hotel hosts and
                // through its own button flag on every other type.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    (function as ButtonBasic).isSaveName = true;
                else
                    (function as ButtonBasic).isSaveOFFDelay = true;
            }
        }

        /// <param name="PageIndex">要显示的对象的唯一序列号0代表是普通按钮(默认)，1288代表灯泡 1289代表窗帘</param>
        public void ShowButtonInfo(int currentselectindex, int PageIndex = 0, int RemoteAddress = 0, bool isButtonStatueShow = false)
        {
            // Kept for other members; the selection at the end of this method uses the parameter
            // directly.
            CurrentSelectIndex = currentselectindex;

            // Must be set before Rows.Clear and Rows.Add so that CellValueChanged ignores every
            // value added below.
            isLoad = true;
            this.Rows.Clear();
            // All optional columns are hidden first and the page branches below turn back on the
            // ones that page needs.
            this.clMode.Visible = false;
            this.clFunctionType.Visible = false;
            this.clControlType.Visible = false;
            this.clCombinationDimmer.Visible = false;
            this.clMetalImage.Visible = true;
            // Stored before the rows are built so later icon and function-type edits use the same
            // page.
            intCurrentPageIndex = PageIndex;

            // Rows are only built for the knob wall-mounted types; any other device type leaves
            // the grid empty.
            if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // Default window for the normal page: LoopIDs 1 to 8 inclusive.
                int start = 1;  //开始遍历
                int end = 8;    //结束位置
                // Light page: LoopIDs 33–48, with function type, control type and combination
                // dimmer columns shown.
                if (PageIndex == 1288)
                {
                    start = 33; //开始遍历灯泡
                    end = 48; //结束位置灯泡
                
                    this.clFunctionType.Visible = true;
                    this.clControlType.Visible = true;
                    this.clCombinationDimmer.Visible = true;
                    // Item order matters, because bytTargetType is stored as an index into this
                    // list, and indices 0 and 1 make the control type N/A below.
                    this.clFunctionType.Items.Clear();
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1051].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1050].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1052].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1053].CurrentDisplay);
                }
                else if (PageIndex == 1289)
                {
                    // Curtain page: LoopIDs 97–100; only the function type column is added to the
                    // default set.
                    start = 97; //开始遍历窗帘
                    end = 100;  //结束位置窗帘
                    // Six curtain function types are listed in this order, again indexed by
                    // bytTargetType; control type stays hidden on this page.
                    this.clFunctionType.Items.Clear();
                    for (int item = 1057; item <= 1058; item++)
                    {
                        this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[item].CurrentDisplay);
                    }

                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[562].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1056].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1055].CurrentDisplay);
                    this.clFunctionType.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2050].CurrentDisplay);
                    this.clFunctionType.Visible = true;
                }
                else
                {
                    // Normal page shows the mode column instead of function and control type.
                    this.clMode.Visible = true;
                    this.clFunctionType.Visible = false;
                    this.clControlType.Visible = false;
                }


                // Looks up each LoopID in the window; a LoopID with no button in myButtonList is
                // skipped, so the grid may have fewer rows than the window is wide.
                for (int i = start; i <= end; i++)
                {
                    ButtonBasic button = PanelBasicTmp.myButtonList.Where(p => p.LoopID == i).FirstOrDefault();
                    if (button == null) continue;

                    // Zero-based offset inside the window, for example LoopID 35 on the light page
                    // gives "2"; it goes into the hidden clButtonID column.
                    string buttonId = (button.LoopID - start).ToString();
                    string buttonString = CommonUserControl.ControlCommonCscont.myLanguageList[219].CurrentDisplay;
                    // Default 1-based row number, replaced below for the metal multi-function
                    // device types.
                    string buttonName = (this.RowCount + 1).ToString();

                    // Disabled buttons are left out for metal multi-function types, except for the
                    // flagship list, which shows them with the enable box cleared.
                    if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && button.FunctionEnable != 1 && 
                        !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        continue;
                    }
                    // When button status is shown for that normal panel series, the button whose
                    // LoopID equals MaxKey gets no row.
                    if (isButtonStatueShow && NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType) && button.LoopID == PanelBasicTmp.MaxKey)
                    {
                        continue;
                    }

                    // Stored mode bytes are converted to the shared mode-group string so older
                    // data still maps to a clMode item.
                    string mode = ButtonMode.ConvertorKeyModeToPublicModeGroup(button.Mode); //这里做了兼容老数据

                    // Remote control panels use their own byte-to-name mapping from
                    // GetModeStringBybytMode instead.
                    if (RemoteControlPanelDeviceTypeList.RENVETORemoteControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        mode = this.GetModeStringBybytMode(button.Mode); //远程控制面板非18键
                    }

                    // A mode string the combo box does not offer is shown as its first item; the
                    // stored button.Mode only changes if the user later edits the cell.
                    if (clMode.Items.Count > 0 && !clMode.Items.Contains(mode)) //不在列表
                    {//用第一个
                        mode = clMode.Items[0].ToString();
                    }

                    // Fallback icon, replaced below for the knob device types.
                    Image buttonIcon = imageListXTLight.Images[0];

                    if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (PageIndex == 1288)
                        {
                            // An IconType outside the light list is reset to 0 on the button
                            // itself, so the model is corrected just by showing the page.
                            if (button.IconType >= 0 && button.IconType < imageListXTLight.Images.Count)
                                buttonIcon = imageListXTLight.Images[button.IconType];
                            else
                            {
                                buttonIcon = imageListXTLight.Images[0];
                                button.IconType = 0;
                            }
                        }
                        else if (PageIndex == 1289)
                        {
                            // Same check against the curtain list: for example an IconType of 20
                            // with only 4 curtain images becomes 0.
                            if (button.IconType >= 0 && button.IconType < imageListXTCurtain.Images.Count)
                                buttonIcon = imageListXTCurtain.Images[button.IconType];
                            else
                            {
                                buttonIcon = imageListXTCurtain.Images[0];
                                button.IconType = 0;
                            }
                        }
                        else
                        {
                            // Normal page checks against the scene list and resets out-of-range
                            // IconType to 0 in the same way.
                            if (button.IconType >= 0 && button.IconType < imageListXT.Images.Count)
                                buttonIcon = imageListXT.Images[button.IconType];
                            else
                            {
                                buttonIcon = imageListXT.Images[0];
                                button.IconType = 0;
                            }
                        }
                        
                        
                    } 

                    // Relies on clControlType holding at least one item, which the constructor
                    // provides; item 0 is also used when bytChannelType is out of range.
                    string ControlType = clControlType.Items[0].ToString();

                    if (clControlType.Items.Count > button.bytChannelType)
                    {
                        ControlType = clControlType.Items[button.bytChannelType].ToString();
                    }


                    string FunctionType = "";

                    // bytTargetType indexes the function-type list for the current page; out of
                    // range falls back to item 0, and an empty list leaves the string empty.
                    if (clFunctionType.Items.Count > button.bytTargetType)
                    {
                        FunctionType = clFunctionType.Items[button.bytTargetType].ToString();
                    }
                    else
                    {
                        if (clFunctionType.Items.Count > 0)
                        {
                            FunctionType = clFunctionType.Items[0].ToString();
                        }
                    }

                    // Function types 0 and 1 take no control type, so the cell shows N/A and is
                    // made read-only after the row is added.
                    if (button.bytTargetType == 0 || button.bytTargetType == 1)
                    {
                        ControlType = "N/A";
                    }

                    // The assignments below run in order and the last match wins; when the device
                    // type is also in the knob list, the name becomes the 1-based position in the
                    // window, for example LoopID 97 on the curtain page gives "1".
                    if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        buttonName = button.LoopID.ToString();
                        if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOtherPage.Contains(PanelBasicTmp.DeviceType))
                            buttonName = CommonUserControl.ControlCommonCscont.myLanguageList[2836].CurrentDisplay;
                        if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            buttonName = (button.LoopID - start + 1).ToString();
                        }
                    }

                    bool isChecked = false;

                    // bytCycleCount 1 ticks the combination dimmer check box; any other value
                    // leaves it clear.
                    if (button.bytCycleCount == 1) //循环调光
                        isChecked = true;
                    // Test column image: LightTest for devices added as DB, OFF otherwise.
                    Image imgStatus = Properties.Resources.OFF;
                    if (PanelBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.DB)
                        imgStatus = Properties.Resources.LightTest;
                    string MachinSwichDelay = GetMachinSwitchDelay(button);

                    // Values must follow the column order given to Columns.AddRange in Initialize
                    // (Guid, Enable, ButtonID, Button, Name, Mode, FunctionType, ControlType,
                    // CombinationDimmer, Test, MetalImage, Object); the last one is the
                    // ButtonBasic that every handler reads back from clObject.
                    object[] objects = { button.DeviceGuid.ToString(), button.FunctionEnable == 1, buttonId, buttonName, button.Name, mode, FunctionType, ControlType,
                       isChecked ,imgStatus, buttonIcon,button}; //最后的button 是绑定对象 为了方便从界面直接读取而已
                    this.Rows.Add(objects);
                    if (ControlType == "N/A")
                    {
                        // RowCount - 1 is the row just added; its N/A control type cell cannot be
                        // edited.
                        this[clControlType.Index, this.RowCount - 1].ReadOnly = true;
                    }
                }
            }
            // Cleared before selecting the row, because setting CurrentCell can start an edit and
            // later value changes must reach the buttons.
            isLoad = false;
            // If the requested row exists, CurrentCell is moved through each visible column of
            // that row in turn, so it ends on the last visible column and raises SelectionChanged
            // once for each.
            if (this.RowCount > currentselectindex)
            {

                foreach(DataGridViewColumn dc in this.Columns)
                {
                    if(dc.Visible)
                    {
                        this.CurrentCell = this.Rows[currentselectindex].Cells[dc.Index];
                        this.OnSelectionChanged(new EventArgs());
                    }
                }
            }
        }


        /// <summary>
        /// Maps a remote-control panel mode byte to a mode name: 1, 2 and 3 map to entries 4, 5 and
        /// 6 of CsConst.myPanelButtonMode, and any other value to entry 0. For example bytMode 2
        /// returns myPanelButtonMode[5].ModeName.
        /// </summary>
        public string GetModeStringBybytMode(byte bytMode)
        {

            // The shared mode list is loaded lazily on first use.
            if (CsConst.myPanelButtonMode.Count == 0)
                ButtonMode.LoadListFromDatabase();

            // If loading still produced no modes, the caller gets an empty string, which
            // ShowButtonInfo then replaces with the first clMode item.
            if (CsConst.myPanelButtonMode.Count == 0)
                return "";

            string mode = CsConst.myPanelButtonMode[0].ModeName;//普通键(9,2,1)组合
            if (bytMode == 1)
            {
                mode = CsConst.myPanelButtonMode[4].ModeName;//土地(9,2,1)组合
            }
            else if (bytMode == 2)
            {
                mode = CsConst.myPanelButtonMode[5].ModeName;//门禁(9,2,1)组合
            }
            else if (bytMode == 3)
            {
                mode = CsConst.myPanelButtonMode[6].ModeName;//保安(9,2,1)组合
            }
            return mode;
        }

        /// <summary>
        /// Builds the mechanical switch OFF delay text for a button. Second-generation hotel hosts
        /// show the raw OFFDelay number; other types show a formatted time only in mechanical
        /// switch mode, and "N/A" otherwise.
        /// </summary>
        private string GetMachinSwitchDelay(ButtonBasic temp)
        {
            string mSD = "N/A";
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                mSD = temp.OFFDelay.ToString();
            else
            {
                if (temp.Mode == (byte)CommonEnum.PanelButtonModeEnum.机械开关模式)
                {
                    mSD = CommonFunction.GetStringFromTime(temp.OFFDelay);
                    //面板机械开关旧的固件是按照分钟，新的固件跟环控一样，按照秒  enviroPanelWithMechineSwitch
                    if (EnviroPanelDeviceTypeList.enviroPanelWithMechineSwitch.Contains(PanelBasicTmp.DeviceType) || temp.MechanicalSwitchOFFDelayMinuteUnit)
                    {
                        // These panels, or a button flagged for minute units, use the ':'
                        // separated time format instead of the default one.
                        mSD = CommonFunction.GetStringFromTime(temp.OFFDelay, ':');
                    }
                }
            }
            return mSD;
        }


        public void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd row indices (1, 3, 5 …) get a light grey background, which gives striped rows
            // because ShowButtonInfo adds one row at a time.
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// 点击单元格发送命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row (index -1) are ignored.
            if (e.RowIndex < 0) return;
            // Only the Test column sends a command; the clicked cell is passed along with the
            // panel to the button's TestButton.
            if (e.ColumnIndex == this.clTest.Index)
            {
                if (this[clObject.Index, e.RowIndex].Value != null && this[clObject.Index, e.RowIndex].Value is ButtonBasic)
                {
                    ButtonBasic button = (ButtonBasic)this[clObject.Index, e.RowIndex].Value;
                    button.TestButton(PanelBasicTmp, this[e.ColumnIndex, e.RowIndex]);
                }
            }

        }
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Values set by ShowButtonInfo while it fills the grid are not written back.
                if (isLoad) return;

                // Header or row-header changes carry negative indices and are skipped.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                // A missing or non-numeric button ID throws here; the catch below logs it and the
                // whole edit is dropped.
                int intButtonID = Convert.ToInt32(this[clButtonID.Index, e.RowIndex].Value.ToString());
                // Cell values arrive as objects, so check boxes are compared through their string
                // form below.
                string value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // Enable is handled apart from the other columns and writes FunctionEnable as 1 or
                // 0.
                if (e.ColumnIndex == this.clEnable.Index)
                {
                    if (this[clObject.Index, e.RowIndex].Value != null && this[clObject.Index, e.RowIndex].Value is ButtonBasic)
                    {
                        ButtonBasic item = (ButtonBasic)this[clObject.Index, e.RowIndex].Value;

                        // The check box value becomes "True" or "False" as a string, so it is
                        // compared in lower case.
                        if (value.ToLower() == "true")
                        {
                            item.FunctionEnable = 1;

                        }
                        else
                        {
                            item.FunctionEnable = 0;
                        }

                    }


                }
                else
                {
                    if (this[clObject.Index, e.RowIndex].Value != null && this[clObject.Index, e.RowIndex].Value is ButtonBasic)
                    {
                        ButtonBasic button = (ButtonBasic)this[clObject.Index, e.RowIndex].Value;
                        if (button != null)
                        {
                            if (e.ColumnIndex == this.clName.Index)
                            {
                                button.Name = value.ToString();

                            }
                            else if (e.ColumnIndex == this.clMode.Index)
                            {
                                // The shown mode string is converted back to the stored mode
                                // value, the reverse of the conversion used when the row was
                                // built.
                                button.Mode = ButtonMode.ConvertorKeyModeToPublicModeGroup(value);
                            }
                            else if (e.ColumnIndex == this.clControlType.Index)
                            {
                                // N/A cells carry no channel, so the button is left unchanged.
                                if (value != "N/A")
                                {
                                    // The item's position in clControlType becomes the stored
                                    // channel type, and the icon-type save flag is set.
                                    button.bytChannelType = (byte)clControlType.Items.IndexOf(value);
                                    button.isSaveIconType = true;
                                }
                            }
                            else if (e.ColumnIndex == this.clFunctionType.Index)
                            {
                                // The item's position in the current page's function-type list
                                // becomes bytTargetType, as in ShowButtonInfo.
                                button.bytTargetType = (int)(byte)clFunctionType.Items.IndexOf(value);
                                button.isSaveXiangTianPanelSetting = true;
                                // On the light page a function-type change also rebuilds the
                                // control type cell. Setting that cell's Value raises this handler
                                // again for clControlType: "N/A" is ignored there, and a real item
                                // writes bytChannelType back.
                                if (intCurrentPageIndex == 1288)
                                {
                                    // Types 0 and 1 take no control type, the same rule
                                    // ShowButtonInfo uses.
                                    if (button.bytTargetType == 0 || button.bytTargetType == 1)
                                    {
                                        this[clControlType.Index, e.RowIndex].Value = "N/A";
                                        this[clControlType.Index, e.RowIndex].ReadOnly = true;
                                    }
                                    else
                                    {
                                        // Other types restore the button's stored channel type, or
                                        // item 0 when it is out of range, and make the cell
                                        // editable again.
                                        string ControlType = clControlType.Items[0].ToString();

                                        if (clControlType.Items.Count > button.bytChannelType)
                                        {
                                            ControlType = clControlType.Items[button.bytChannelType].ToString();
                                        }
                                        this[clControlType.Index, e.RowIndex].Value = ControlType;
                                        this[clControlType.Index, e.RowIndex].ReadOnly = false;
                                    }
                                }
                            }
                            else if (e.ColumnIndex == this.clCombinationDimmer.Index)
                            {
                                // The check box state is stored as bytCycleCount 1 or 0 and marked
                                // for saving through the icon-type flag.
                                if (value.ToUpper() == "TRUE")
                                    button.bytCycleCount = 1;
                                else
                                    button.bytCycleCount = 0;
                                button.isSaveIconType = true;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output; the grid keeps the new text even when
                // the button was not updated.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 表格画图，控制字体，天数格式，行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The handler paints every cell itself; the background comes first so the drawn text
            // lands on the row stripe or selection colour.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);

            // For the button number column of metal multi-function types that have another page,
            // the row index + 1 is drawn instead of the cell value (row 0 shows "1"). It is
            // left-aligned 4 px in and centred using RowTemplate.Height.
            if (e.ColumnIndex == this.clButton.Index)
            {
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOtherPage.Contains(PanelBasicTmp.DeviceType))
                {
                    SizeF sz = CommonUserControl.ControlCommonFunction.MeasureString((e.RowIndex + 1).ToString(), this.Font);
                    using (System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(RowTemplate.DefaultCellStyle.ForeColor))
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.Font, sb, e.CellBounds.Left + 4, e.CellBounds.Y + (RowTemplate.Height - sz.Height) / 2);
                    }
                }
                else
                    e.PaintContent(e.CellBounds);


            }
            else
            {
                // All other cells use the default painting parts.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            }

            // Marks the cell as painted so the grid does not paint it a second time.
            e.Handled = true;
        }


        /// <summary>
        /// Column fields; ShowButtonInfo fills them by position, and the handlers find them through
        /// their Index values.
        /// </summary>
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clButtonID;
        private DataGridViewTextBoxColumn clGuid;
        public DataGridViewTextBoxColumn clButton;
        public DataGridViewTextBoxColumn clName;
        public CustomComboBoxDatagridvieColumn clMode;
        public CustomComboBoxDatagridvieColumn clFunctionType;
        public CustomComboBoxDatagridvieColumn clControlType;
        public CustomCheckBoxColumn clCombinationDimmer;
        public DataGridViewImageColumn clTest;
        public DataGridViewImageColumn clMetalImage;
        /// <summary>
        /// Hidden column whose cell value is the ButtonBasic behind the row.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;



        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // Builds the columns, the picture boxes and the image lists, then wires the grid
            // events; the image lists are owned by the components container.
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XTKnobButtonDataGridView));
            //
            //MainGrid
            //
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clButtonID =  new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clButton = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMode = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFunctionType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clControlType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clCombinationDimmer = new CommonUserControl.CustomCheckBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clMetalImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.imageListXT = new System.Windows.Forms.ImageList(this.components);
            this.imageListXTLight = new System.Windows.Forms.ImageList(this.components);
            this.imageListXTCurtain = new System.Windows.Forms.ImageList(this.components);

            (this.pic3 as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.pic4 as System.ComponentModel.ISupportInitialize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Layout is suspended while columns are added and resumed at the end without an
            // immediate layout pass.
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "Guid";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Guid of the button's device, kept for the row but never shown.
            this.clGuid.Visible = false;
            // 
            // clButtonID
            // 
            this.clButtonID.HeaderText = "Button ID";
            this.clButtonID.Name = "clButtonID";
            this.clButtonID.ReadOnly = true;
            this.clButtonID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Holds the window offset from ShowButtonInfo; hidden, but CellValueChanged parses it
            // on every edit.
            this.clButtonID.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(8, 0, 0, 0)
            };
            this.clEnable.FillWeight = 4.4F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Hidden by default; nothing in this class shows it, but its value still drives
            // FunctionEnable in CellValueChanged.
            this.clEnable.Visible = false;
            this.clEnable.Width = 53;
            // 
            // clButton
            // 
            this.clButton.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clButton.FillWeight = 5.8F;
            this.clButton.HeaderText = "Button No.";
            this.clButton.MinimumWidth = 50;
            this.clButton.Name = "clButton";
            this.clButton.ReadOnly = true;
            this.clButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            this.clName.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clName.FillWeight = 15.6F;
            this.clName.HeaderText = "Button Name";
            // Button names are limited to 20 characters at input time.
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMode
            // 
            this.clMode.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clMode.FillWeight = 15.6F;
            this.clMode.HeaderText = "Button mode";
            // The same flag set is repeated for each combo box column, so all three drop down
            // without a border or hex or number input.
            this.clMode.isDrawBorder = false;
            this.clMode.isDrawUnderLineWhenDrop = false;
            this.clMode.isDropDown = true;
            this.clMode.isHexInput = false;
            this.clMode.isSingleNumberInput = false;
            this.clMode.isTextInputAndHint = false;
            this.clMode.MaxValue = 0;
            this.clMode.MinValue = 0;
            this.clMode.Name = "clMode";
            this.clMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //clFunctionType
            //
            this.clFunctionType.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clFunctionType.FillWeight = 15.6F;
            this.clFunctionType.HeaderText = "Function type";
            this.clFunctionType.isDrawBorder = false;
            this.clFunctionType.isDrawUnderLineWhenDrop = false;
            this.clFunctionType.isDropDown = true;
            this.clFunctionType.isHexInput = false;
            this.clFunctionType.isSingleNumberInput = false;
            this.clFunctionType.isTextInputAndHint = false;
            this.clFunctionType.MaxValue = 0;
            this.clFunctionType.MinValue = 0;
            this.clFunctionType.Name = "clFunctionType";
            this.clFunctionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //clControlType
            //
            this.clControlType.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clControlType.FillWeight = 17F;
            this.clControlType.HeaderText = "Control type";
            this.clControlType.isDrawBorder = false;
            this.clControlType.isDrawUnderLineWhenDrop = false;
            this.clControlType.isDropDown = true;
            this.clControlType.isHexInput = false;
            this.clControlType.isSingleNumberInput = false;
            this.clControlType.isTextInputAndHint = false;
            this.clControlType.MaxValue = 0;
            this.clControlType.MinValue = 0;
            this.clControlType.Name = "clControlType";
            this.clControlType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            //
            //clCombinationDimmer
            //
            this.clCombinationDimmer.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Padding = new System.Windows.Forms.Padding(8, 0, 1, 0)
            };
            this.clCombinationDimmer.FillWeight = 13.6F;
            this.clCombinationDimmer.HeaderText = "Combination dimmer";
            this.clCombinationDimmer.Name = "clCombinationDimmer";
            this.clCombinationDimmer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // clTest
            // 
            this.clTest.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue"),
                Padding = new System.Windows.Forms.Padding(7, 0, 0, 0)
            };
            this.clTest.FillWeight = 5.8F;
            this.clTest.HeaderText = "Test";
            this.clTest.MinimumWidth = 50;
            this.clTest.Name = "clTest";
            // 
            // clMetalImage
            // 
            this.clMetalImage.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue"),
                Padding = new System.Windows.Forms.Padding(4, 0, 1, 0)
            };
            this.clMetalImage.FillWeight = 7.8F;
            this.clMetalImage.HeaderText = "Icon edit";
            this.clMetalImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.clMetalImage.Name = "clMetalImage";
            this.clMetalImage.ReadOnly = true;
            // Shown by ShowButtonInfo; read-only because icons are changed through SetIconIndex,
            // not by editing the cell.
            this.clMetalImage.Visible = false;
            // 
            // clObject
            // 
            this.clObject.FillWeight = 6.8f;
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Kept hidden; it exists only to carry the row's ButtonBasic.
            this.clObject.Visible = false;

            //
            // pic3
            //
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(142, 66);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 19;
            this.pic3.TabStop = false;
            // Both picture boxes are loaded from resources but created hidden.
            this.pic3.Visible = false;
            //
            // pic4
            //
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(211, 66);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 18;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;

            //
            //imageList
            //
            this.imageListXT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXT.ImageStream")));
            this.imageListXT.TransparentColor = System.Drawing.Color.Transparent;
            // Key names carry the same index as the image, so a button's IconType on the normal
            // page is the number at the start of each key.
            this.imageListXT.Images.SetKeyName(0, "0-会客.png");
            this.imageListXT.Images.SetKeyName(1, "1-回家.png");
            this.imageListXT.Images.SetKeyName(2, "2-明亮.png");
            this.imageListXT.Images.SetKeyName(3, "3-离家.png");
            this.imageListXT.Images.SetKeyName(4, "4-电视.png");
            this.imageListXT.Images.SetKeyName(5, "5-柔和.png");
            this.imageListXT.Images.SetKeyName(6, "6-电影.png");
            this.imageListXT.Images.SetKeyName(7, "7-居家.png");
            this.imageListXT.Images.SetKeyName(8, "8-离开.png");
            this.imageListXT.Images.SetKeyName(9, "9-休闲.png");
            this.imageListXT.Images.SetKeyName(10, "10-派对.png");
            this.imageListXT.Images.SetKeyName(11, "11-音乐.png");
            this.imageListXT.Images.SetKeyName(12, "12-备餐.png");
            this.imageListXT.Images.SetKeyName(13, "13-就餐.png");
            this.imageListXT.Images.SetKeyName(14, "14-西餐.png");
            this.imageListXT.Images.SetKeyName(15, "15-中餐.png");
            this.imageListXT.Images.SetKeyName(16, "16-聚餐.png");
            this.imageListXT.Images.SetKeyName(17, "17-阅读.png");
            this.imageListXT.Images.SetKeyName(18, "18-工作.png");
            this.imageListXT.Images.SetKeyName(19, "19-烧烤.png");
            this.imageListXT.Images.SetKeyName(20, "20-聚会.png");
            this.imageListXT.Images.SetKeyName(21, "21-洗澡.png");
            this.imageListXT.Images.SetKeyName(22, "22-泡澡.png");
            this.imageListXT.Images.SetKeyName(23, "23-洗漱.png");
            this.imageListXT.Images.SetKeyName(24, "24-唱K.png");
            this.imageListXT.Images.SetKeyName(25, "25-娱乐.png");
            this.imageListXT.Images.SetKeyName(26, "26-温馨.png");
            this.imageListXT.Images.SetKeyName(27, "27-浪漫.png");
            this.imageListXT.Images.SetKeyName(28, "28-晨起.png");
            this.imageListXT.Images.SetKeyName(29, "29-夜起.png");
            this.imageListXT.Images.SetKeyName(30, "30-睡眠.png");
            this.imageListXT.Images.SetKeyName(31, "31-烹饪.png");
            this.imageListXT.Images.SetKeyName(32, "32-品茗.png");
            this.imageListXT.Images.SetKeyName(33, "33-电源关.png");
            this.imageListXT.Images.SetKeyName(34, "34-全开.png");
            this.imageListXT.Images.SetKeyName(35, "35-全关.png");
            this.imageListXT.Images.SetKeyName(36, "36-节能.png");
            this.imageListXT.Images.SetKeyName(37, "37-会议.png");
            this.imageListXT.Images.SetKeyName(38, "38-投影仪.png");
            this.imageListXT.Images.SetKeyName(39, "39-展示模式.png");
            this.imageListXT.Images.SetKeyName(40, "40-百叶.png");
            this.imageListXT.Images.SetKeyName(41, "41-梦幻帘.png");
            this.imageListXT.Images.SetKeyName(42, "42-卷帘.png");
            this.imageListXT.Images.SetKeyName(43, "43-纱帘.png");
            this.imageListXT.Images.SetKeyName(44, "44-布帘.png");
            this.imageListXT.Images.SetKeyName(45, "45-空调.png");
            this.imageListXT.Images.SetKeyName(46, "46-地暖.png");
            this.imageListXT.Images.SetKeyName(47, "47-新风.png");
            //
            //imageListXTLight
            //
            this.imageListXTLight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXTLight.ImageStream")));
            this.imageListXTLight.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListXTLight.Images.SetKeyName(0, "0-壁灯.png");
            this.imageListXTLight.Images.SetKeyName(1, "1-射灯.png");
            this.imageListXTLight.Images.SetKeyName(2, "2-吊灯.png");
            this.imageListXTLight.Images.SetKeyName(3, "3-筒灯.png");
            this.imageListXTLight.Images.SetKeyName(4, "4-夜灯.png");
            this.imageListXTLight.Images.SetKeyName(5, "5-地脚灯.png");
            this.imageListXTLight.Images.SetKeyName(6, "6-天花灯.png");
            this.imageListXTLight.Images.SetKeyName(7, "7-水晶灯.png");
            this.imageListXTLight.Images.SetKeyName(8, "8-台灯.png");
            this.imageListXTLight.Images.SetKeyName(9, "9-灯带.png");
            this.imageListXTLight.Images.SetKeyName(10, "10-镜前灯.png");
            this.imageListXTLight.Images.SetKeyName(11, "11-落地灯.png");
            // Entries 12–15 have no numeric prefix, but IconType still selects them by position.
            this.imageListXTLight.Images.SetKeyName(12, "磁吸灯1.png");
            this.imageListXTLight.Images.SetKeyName(13, "磁吸灯2.png");
            this.imageListXTLight.Images.SetKeyName(14, "磁吸灯3.png");
            this.imageListXTLight.Images.SetKeyName(15, "磁吸灯4.png");
            //
            //imageListXTCurtain
            //
            this.imageListXTCurtain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListXTCurtain.ImageStream")));
            this.imageListXTCurtain.TransparentColor = System.Drawing.Color.Transparent;
            // The curtain list reuses four scene images in another order: curtain index 0 has the
            // key of scene image 43, and index 3 the key of scene image 42.
            this.imageListXTCurtain.Images.SetKeyName(0, "43-纱帘.png");
            this.imageListXTCurtain.Images.SetKeyName(1, "41-梦幻帘.png");
            this.imageListXTCurtain.Images.SetKeyName(2, "44-布帘.png");
            this.imageListXTCurtain.Images.SetKeyName(3, "42-卷帘.png");
            // 
            // MainGrid
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.FromArgb(232, 232, 232),
                Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)(134)),
                ForeColor = System.Drawing.Color.FromArgb(102, 102, 102),
                SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232),
                SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102),
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes the column layout that the object array in ShowButtonInfo must
            // match.
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.clGuid,
                this.clEnable,
                this.clButtonID,
                this.clButton,
                this.clName,
                this.clMode,
                this.clFunctionType,
                this.clControlType,
                this.clCombinationDimmer,
                this.clTest,
                this.clMetalImage,
                this.clObject
                });
            // Editing starts as soon as a cell is entered, so combo boxes and check boxes react on
            // the first click.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.RowHeadersVisible = false;
            this.RowTemplate.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.White,
                Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)(134)),
                ForeColor = System.Drawing.Color.FromArgb(34, 34, 34),
                SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255),
                SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34)
            };
            this.RowTemplate.Height = 26;
            // Full-row selection lets CellMouseDown check whether the clicked row is already
            // selected.
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            this.Size = new System.Drawing.Size(961, 456);
            // The click, mouse-down, paint, value-changed, editing-control and rows-added handlers
            // are attached here, after the columns exist.
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_CellMouseClick);
            this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.XTKnobButtonDataGridView_CellMouseDown);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.XTKnobButtonDataGridViewTmp_EditingControlShowing);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            (this.pic3 as System.ComponentModel.ISupportInitialize).EndInit();
            (this.pic4 as System.ComponentModel.ISupportInitialize).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void XTKnobButtonDataGridViewTmp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
        }

        /// <summary>
        /// Moves the dragged ButtonBasic to the drop row's position in the panel's button list,
        /// renumbers LoopIDs from 1 in list order and rebuilds the grid. It then restores the
        /// scroll position and selects the moved button.
        /// </summary>
        private void MetalLightDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Reordering applies only to MatalMultiFunction panels; for others a drop does
                // nothing.
                if (PanelBasicTmp is MatalMultiFunction)
                {
                    //查看单双开的  在拖动的过程中，背景设置清除
                    (PanelBasicTmp as MatalMultiFunction).myButtonList.ToList().ForEach(t => t.isDragOver = false);
                    // Drag coordinates are in screen space and must be made client-relative before
                    // HitTest.
                    Point p = this.PointToClient(new Point(e.X, e.Y));

                    DataGridView.HitTestInfo hitTestInfo = this.HitTest(p.X, p.Y);
                    int row = hitTestInfo.RowIndex;

                    // A drop on the header or below the last row is ignored.
                    if (row < 0 || row > this.RowCount - 1) return;

                    ButtonBasic target = (ButtonBasic)this.Rows[row].Cells[clObject.Index].Value;

                    if (e.Data.GetDataPresent(typeof(ButtonBasic)))
                    {
                        ButtonBasic dragobj = (ButtonBasic)e.Data.GetData(typeof(ButtonBasic));

                        //target index
                        int nWhoseIndex = (PanelBasicTmp as MatalMultiFunction).myButtonList.IndexOf(target);
                        //drag obj index
                        int nSourceIndex = (PanelBasicTmp as MatalMultiFunction).myButtonList.IndexOf(dragobj);

                        //positon not change
                        if (nSourceIndex == nWhoseIndex)
                        {
                            // Dropping a button on itself only clears the highlight and repaints.
                            dragobj.isDragOver = false;
                            target.isDragOver = false;
                            this.Invalidate();
                            return;
                        }
                        // 交换拖动控制对象和目标对象的值
                        (PanelBasicTmp as MatalMultiFunction).myButtonList.Move(nSourceIndex, nWhoseIndex);
               

                        //先对按钮排序，再改变loopid

                        byte newLoopId = 1;

                        foreach (ButtonBasic item in (PanelBasicTmp as MatalMultiFunction).myButtonList)
                        {
                            // Only changed buttons raise a property change and get their targets
                            // marked for saving.
                            if (item.LoopID != newLoopId){ 
                                item.LoopID = newLoopId;
                                (PanelBasicTmp as MatalMultiFunction).ButtonBasicNotifyPropertyChanged(item);
                                // Fills in any missing target slot from 1 to 99 with an empty
                                // placeholder of Type 255 bound to the new LoopID. Each button
                                // then has a full set before every target is flagged for saving.
                                for (byte i = 1; i <= 99; i++)
                                {
                                    if (item.KeyTargets.Where(c => c.ID == i).Count() == 0)
                                    {
                                        item.KeyTargets.Add(new ControlTargets(PanelBasicTmp.DeviceGuid, item.FunctionGuid)
                                        {
                                            ID = i,
                                            KeyID = Convert.ToByte(item.LoopID),
                                            TargetDeviceGuid = Guid.Empty,
                                            Type = 255,
                                            SubnetID = 0,
                                            DeviceID = 0
                                        });
                                    }
                                }

                                foreach (ControlTargets m in item.KeyTargets)
                                {
                                    m.isSaveTargets = true;
                                }
                            }
                            newLoopId++;
                        }

                        // The first visible row before the rebuild, so the view does not jump
                        // after it.
                        int tmpIndex = this.FirstDisplayedScrollingRowIndex; // 保持页面不跳动


                        // Rebuilds the normal page, which also resets the selection to row 0.
                        this.ShowButtonInfo(0, 0, 0, false);//重新显示新得表格

                        // Searches from the bottom for the row that now holds the dragged button.
                        for (int i = this.RowCount - 1; i >= 0; i--)
                        {
                            if (this.Rows[i].Visible)
                            {
                                ButtonBasic it = (ButtonBasic)this.Rows[i].Cells[clObject.Index].Value;
                                if (it.Equals(dragobj))
                                {
                                    try
                                    {
                                        // Steps forward from the old first row until a visible row
                                        // is found, stopping at the last row, and scrolls it to
                                        // the top.
                                        while (true)
                                        {
                                            if (this.Rows.Count > tmpIndex)
                                            {
                                                if (this.Rows[tmpIndex].Visible)
                                                {
                                                    this.FirstDisplayedScrollingRowIndex = tmpIndex;//保持页面不跳动
                                                    break;
                                                }
                                            }
                                            if (tmpIndex >= this.RowCount - 1)
                                            {
                                                break;
                                            }
                                            tmpIndex++;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.WriteLine(ex.ToString());
                                    }

                                    // Finally selects the moved button's row in the button number
                                    // column.
                                    this.CurrentCell = this.Rows[i].Cells[clButton.Index];
                                    break;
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
        /// <summary>
        /// Clears every drag highlight when the cursor leaves the grid and repaints so the
        /// highlight disappears.
        /// </summary>
        private void MetalLightDataGridView_DragLeave(object sender, EventArgs e)
        {
            if (PanelBasicTmp is MatalMultiFunction)
            {
                //在拖动离开控件的时候，背景设置清除
                (PanelBasicTmp as MatalMultiFunction).myButtonList.ToList().ForEach(t => t.isDragOver = false);

                this.Invalidate();
            }
        }

        /// <summary>
        /// Highlights the row under the cursor during a drag and moves the current row with it so
        /// the grid follows the cursor.
        /// </summary>
        private void MetalLightDataGridView_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (PanelBasicTmp != null && PanelBasicTmp is MatalMultiFunction)
                {
                    Point p = this.PointToClient(new Point(e.X, e.Y));

                    // Every flag is cleared first so only the row under the cursor stays
                    // highlighted after the repaint.
                    DataGridView.HitTestInfo hitTestInfo = this.HitTest(p.X, p.Y);
                    
                    //查看单双开的  重新拖动的过程中，背景设置为紫色
                    (PanelBasicTmp as MatalMultiFunction).myButtonList.ToList().ForEach(t => t.isDragOver = false);

                    // Over a row the drop is allowed as a move and that row's button is flagged as
                    // the highlight.
                    if (hitTestInfo.RowIndex >= 0 && hitTestInfo.RowIndex < this.RowCount )
                    {
                        e.Effect = DragDropEffects.Move;
                        ButtonBasic nDragObj = (ButtonBasic)this.Rows[hitTestInfo.RowIndex].Cells[clObject.Index].Value;
                        nDragObj.isDragOver = true;

                        // Both conditions guard the assignment: the current cell moves only when
                        // the row changes and its button cell is visible.
                        if(this.CurrentRow.Index != hitTestInfo.RowIndex)
                        if (this.Rows[hitTestInfo.RowIndex].Cells[clButton.Index].Visible)
                            this.CurrentCell = this.Rows[hitTestInfo.RowIndex].Cells[clButton.Index];  //当前行能切换
                    }
                    else if(hitTestInfo.RowIndex < 0 )
                    {
                        // Above the rows, for example over the header, the current row steps up by
                        // one on each DragOver, which scrolls the grid upward during the drag.
                        if (this.CurrentRow.Index > 0)
                        {
                            if (this.Rows[this.CurrentRow.Index - 1].Cells[clButton.Index].Visible)
                            {
                                this.CurrentCell = this.Rows[this.CurrentRow.Index - 1].Cells[clButton.Index]; //上一行能切换
                            }
                        }
                    }

                    // Repaints so the changed isDragOver flags show.
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Prepares a row drag: a left press on the button number column of a MatalMultiFunction
        /// panel, with AllowDrop on, selects the row before any drag starts.
        /// </summary>
        private void XTKnobButtonDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //避免右键无效 解决 mousedown时手动select
                //参考https://social.msdn.microsoft.com/Forums/vstudio/en-US/a46ccd8c-b2bb-4dec-b1b8-a17cb8730c89/how-to-keep-selection-during-rightclick-in-datagridview?forum=winforms
                //行拷贝 AllowDrop ==true
                if (this.AllowDrop && PanelBasicTmp is MatalMultiFunction && e.Button == MouseButtons.Left)
                {
                    if (e.RowIndex < 0) return;
                    //在点击第一列按钮的时候 才允许拖动
                    if (e.ColumnIndex == clButton.Index)
                    {
                        // Raises the click handling first and commits any open edit so the row's
                        // values are saved before the row can move.
                        this.OnCellMouseClick(e);
                        this.EndEdit();
                        bool mouseInArea = true;
                        // mouseInArea stays true only when the pressed row is not among the
                        // selected rows; an already selected row keeps the current selection.
                        for (int index = 0; index < this.RowCount; index++)
                        {
                            if (this.Rows[index].Selected)
                            {
                                if (index == e.RowIndex)
                                {
                                    mouseInArea = false;
                                    break;
                                }

                            }
                        }
                        if (mouseInArea)
                        {
                            // An unselected row becomes the current cell, which selects the full
                            // row under the mouse.
                            this.CurrentCell = this[e.ColumnIndex, e.RowIndex];
                        }
                        
                    }
                  
                }
            }
            catch (Exception ex)
            {
                // Errors during the press are only logged, so the mouse-down never fails the grid.
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
