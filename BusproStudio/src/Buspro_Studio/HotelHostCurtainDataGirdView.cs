/*
 * Shows a host device's curtain channels in a grid, one row per CurtainChannel, and writes user
 * edits back to that channel, to the host, or to an attached scene's byte lists. ShowChannelInfo
 * clears and rebuilds the rows through AddCurtainChannel, which formats each channel with
 * GetRowObjectValue and then calls SetRowDisplay to decide which cells are editable.
 * MainGrid_CellValueChanged parses edited text back into the model and runs SetRowDisplay again
 * for that row. The shared isLoad flag is set while the grid writes its own cells, so those writes
 * are not parsed back as edits. Device types in the generation-two list get another column set,
 * plain 0–255 second values and a second curtain mode that uses a bound subnet, device and
 * channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using System.Drawing;
using System.Linq;


namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox. The columns are created in code by Initialize, which both
    /// constructors call.
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostCurtainDataGirdView : BaseDataGirdViewControl
    {
        /// <summary>
        /// When true, changing Enable outside scene mode also zeroes every entry of the channel's
        /// HotelHostCurtainChannelConfig and then runs the host's CheckLightChannelCombinationInfo,
        /// so the open and close light assignments are released.
        /// </summary>
        public bool isHotelCurtainChannelDisplay { get; set; }
        /// <summary>
        /// Hidden first column. AddCurtainChannel fills it with the host's DeviceGuid as text on
        /// every row.
        /// </summary>
        DataGridViewTextBoxColumn clGuid;
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clChn;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;
        /// <summary>
        /// Two-item selector. MainGrid_CellValueChanged stores the chosen item's position plus one
        /// as HotelCurtainType, so the first item gives 1 and the second gives 2. GetRowObjectValue
        /// maps 2 back to the second item and any other value to the first.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clinternalAndExternal;
        public CustomComboBoxDatagridvieColumn clType;
        public DataGridViewTextBoxColumn clCurtainONDelay;
        public DataGridViewTextBoxColumn clCurtainONProtectDelay;
        public DataGridViewTextBoxColumn clCurtainONRuntime;
        public DataGridViewTextBoxColumn clCurtainOFFDelay;
        public DataGridViewTextBoxColumn clCurtainOFFProtectDelay;
        public DataGridViewTextBoxColumn clCurtainOFFRunTime;
        public DataGridViewTextBoxColumn clExternaleSubnetID;
        public DataGridViewTextBoxColumn clExternaleDeviceID;
        public DataGridViewTextBoxColumn clExternaleChannel;
        public DataGridViewTextBoxColumn clExternaleInterval;
        /// <summary>
        /// Scene status selector. Its item position is stored as a byte in the scene's
        /// SceneACAndCurtainAndDoorBell list. The constructor adds three items, so only stored
        /// values 0 to 2 can be displayed.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clHotelHostSceneCurtain;
        /// <summary>
        /// The open and close selectors hold "LoopID-Name" text for the light channels in entry 0
        /// (open) and entry 1 (close) of the channel's HotelHostCurtainChannelConfig.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clCurtainOpenChooseChannel;
        public CustomComboBoxDatagridvieColumn clCurtainCloseChooseChannel;
        DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden last column whose cell value is the row's CurtainChannel object itself. Every
        /// handler casts this cell to reach the model, so each row must have it filled.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        /// <summary>
        /// Host whose myCurtainChannel list supplies the rows and whose myLightDimmerList supplies
        /// the open and close choices. Its DeviceType decides between the two display modes.
        /// </summary>
        HotelHost IOUTmp;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Re-entrancy flag. While it is true, MainGrid_CellValueChanged returns at once and
        /// ShowChannelInfo does nothing. It is set around every place where the grid writes its own
        /// cells or dropdown items.
        /// </summary>
        bool isLoad = false;
        private DeviceCommon.ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Scene being edited, or null. When set, the Enable column reads and writes the scene's
        /// SceneFunctionEnableList instead of the channel's FunctionEnable, the Building cell
        /// cannot be clicked, and the status column maps to the scene's byte list.
        /// </summary>
        private DeviceCommon.HotelHost.HotelSceneInfo HotelSceneInfoTmp;

        /// <summary>
        /// Builds only the columns. IOUTmp and ProjectStructTmp stay unset, and the handlers here
        /// read IOUTmp, so rows are loaded only through the other constructor.
        /// </summary>
        public HotelHostCurtainDataGirdView()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HotelHostCurtainDataGirdView"/> class.
        /// </summary>
        public HotelHostCurtainDataGirdView(HotelHost temp, ProjectStruct project)
        {
            IOUTmp = temp;
            ProjectStructTmp = project;

            // Double buffering together with painting only in WM_PAINT cuts flicker from the
            // custom painting of the Building cell in MainGrid_CellPainting.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            Initialize();
            Tag = "0:621:12:20:12:26:26";
            // Host property changes are turned into save flags by IOUChannelTmp_PropertyChanged.
            // The control never removes this subscription, so the host keeps a reference to it.
            IOUTmp.PropertyChanged += IOUChannelTmp_PropertyChanged;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);


            // Texts are added here rather than in Initialize because they depend on the language
            // list. Their order matters because item positions are stored as numbers:
            // clinternalAndExternal position plus one becomes HotelCurtainType, and the
            // clHotelHostSceneCurtain position becomes the scene byte.
            clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            clinternalAndExternal.Items.Add(ControlCommonCscont.myLanguageList[1665].CurrentDisplay);
            clinternalAndExternal.Items.Add(ControlCommonCscont.myLanguageList[1666].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[184].CurrentDisplay);
            clHotelHostSceneCurtain.Items.Add(ControlCommonCscont.myLanguageList[246].CurrentDisplay);
            clHotelHostSceneCurtain.Items.Add(ControlCommonCscont.myLanguageList[4].CurrentDisplay);
            clHotelHostSceneCurtain.Items.Add(ControlCommonCscont.myLanguageList[3].CurrentDisplay);
            // Generation-two hosts show the mode selector and the four bound-address columns, and
            // hide the protect delays and the open runtime. GetRowObjectValue and SetRowDisplay
            // apply the matching per-row rules.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))
            {
                clinternalAndExternal.Visible = true;
                clExternaleSubnetID.Visible = true;
                clExternaleDeviceID.Visible = true;
                clExternaleChannel.Visible = true;
                clExternaleInterval.Visible = true;
                clCurtainONProtectDelay.Visible = false;
                clCurtainONRuntime.Visible = false;
                clCurtainOFFProtectDelay.Visible = false;
                // For generation-two hosts the close runtime column gets another header text.
                // MainGrid_CellPainting later appends "(0-255s)" to it.
                clCurtainOFFRunTime.HeaderText = ControlCommonCscont.myLanguageList[1667].CurrentDisplay;
            }
        }

        /// <summary>
        /// Marks what must be saved after a host property change. Which flag is set depends on the
        /// property name, the type of the changed function object and the device generation. Names
        /// not listed fall through to default and set nothing.
        /// </summary>
        void IOUChannelTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            switch (propertyname)
            {
                case "myCurtainChannel_Name":
                    if (function != null && function is FunctionBasic)
                    {
                        (function as FunctionBasic).isSaveName = true;
                    }
                    break;
                // Each of the six timing properties shares one branch. Generation-two hosts mark
                // the name flag on the function, and other hosts mark isSaveForwardOnDelay on the
                // CurtainChannel, whichever of the six changed.
                case "myCurtainChannel_ForwardOnDelay"://时间
                case "myCurtainChannel_ForwardProtectDelay"://时间
                case "myCurtainChannel_ForwardRunTime":
                case "myCurtainChannel_BackwardONDelay":
                case "myCurtainChannel_BackwardProtectDelay":
                case "myCurtainChannel_BackwardRunTime":
                    if (function != null && function is CurtainChannel)
                    {
                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        {
                            (function as FunctionBasic).isSaveName = true;
                        }
                        else
                        {
                            (function as CurtainChannel).isSaveForwardOnDelay = true;
                        }
                    }
                    break;
                case "myCurtainChannel_FunctionEnable":
                case "myCurtainChannel_Type":
                case "myCurtainChannel_BindFunctionPropertie":
                    if (function != null && function is FunctionBasic)
                    {
                        (function as FunctionBasic).isSaveName = true;
                    }
                    break;
                // For generation-two hosts with a FunctionBasic object, the function's own name
                // flag is set. In every other case, including a null function, the host-wide
                // isSaveAcAndCurtainAndDoorbellAllocation flag is set instead.
                case "myCurtainChannel_HotelHostCurtainChannelConfig":
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType) && function != null && function is FunctionBasic)
                    {
                        (function as FunctionBasic).isSaveName = true;
                    }
                    else
                    {
                        IOUTmp.isSaveAcAndCurtainAndDoorbellAllocation = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Parses an edited cell back into the row's CurtainChannel, or into the scene lists when a
        /// scene is attached. It goes through one chain of column checks; the Enable check stands
        /// on its own, so after it the chain is tested again and matches nothing. Any exception
        /// makes the grid rebuild from the model, which discards the bad text.
        /// </summary>
        void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips changes the grid makes itself, such as rows added by AddCurtainChannel and
                // cells rewritten by SetRowDisplay, so they are not parsed back into the model.
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                // A null cell is replaced with an empty string and the method returns. That
                // assignment raises this event again with the empty text.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    this[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }

                String strValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // Each row's model object comes from the hidden clObject cell. Every branch below
                // writes to this object or uses its LoopID.
                CurtainChannel temp = (CurtainChannel)this[clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clEnable.Index)
                {
                    if (HotelSceneInfoTmp != null)
                    {
                        // In scene mode the enable state is stored at index 51 plus LoopID,
                        // inverted: 0 means enabled. For LoopID 3, a ticked box writes 0 at index
                        // 54, and only when the list has more than 54 entries.
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + temp.LoopID) {
                            if (strValue.ToLower() == "true")
                                HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] = 0;
                            else
                                HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] = 1;
                        }
                    }
                    else
                    {
                        // Outside scene mode the checkbox text "true" (any case) maps to
                        // FunctionEnable 1, and anything else maps to 0.
                        if (strValue.ToLower() == "true")
                        {
                            temp.FunctionEnable = 1;
                        }
                        else
                        {
                            temp.FunctionEnable = 0;
                        }
                        if (isHotelCurtainChannelDisplay)
                        {
                            for (int i = 0; i < temp.HotelHostCurtainChannelConfig.Count; i++)
                            {
                                temp.HotelHostCurtainChannelConfig[i] = 0;
                            }
                            IOUTmp.CheckLightChannelCombinationInfo();
                        }
                    }
                    // Redraws the row with isSetValue and isSetType, so all dependent cells are
                    // rewritten from the model and the open and close channels may be
                    // auto-assigned again.
                    SetRowDisplay(e.RowIndex, true, true);
                }
                if (e.ColumnIndex == clName.Index)
                {
                    temp.Name = strValue;
                }
                else if (e.ColumnIndex == clinternalAndExternal.Index)
                {
                    // Only texts present in the item list are accepted. Position 0 stores 1 and
                    // position 1 stores 2. Switching to 2 clears the open and close channel
                    // entries, because that mode does not use light channels.
                    if (clinternalAndExternal.Items.Contains(strValue))
                    {
                        temp.HotelCurtainType = Convert.ToByte(clinternalAndExternal.Items.IndexOf(strValue) + 1);
                        if (temp.HotelCurtainType == 2)
                        {
                            for (int i = 0; i < temp.HotelHostCurtainChannelConfig.Count; i++)
                            {
                                temp.HotelHostCurtainChannelConfig[i] = 0;
                            }
                            IOUTmp.CheckLightChannelCombinationInfo();
                        }
                        SetRowDisplay(e.RowIndex, true, true);
                    }
                }
                else if (e.ColumnIndex == clCurtainOpenChooseChannel.Index)
                {
                    // Choices are shown as "LoopID-Name". Only the text before the first '-' is
                    // parsed as the loop number, so "5-Lamp" stores 5 even if the name itself
                    // contains a dash. An empty choice has no dash and changes nothing.
                    if (strValue.Contains("-"))
                    {
                        byte LoopID = Convert.ToByte(strValue.Split('-')[0]);
                        // The open selector writes config entry 0, and the close selector below
                        // writes entry 1.
                        SetHotelHostCurtainChannelConfig(temp, 0, IOUTmp, LoopID);
                    }

                }
                else if (e.ColumnIndex == clCurtainCloseChooseChannel.Index)
                {
                    if (strValue.Contains("-"))
                    {
                        byte LoopID = Convert.ToByte(strValue.Split('-')[0]);
                        SetHotelHostCurtainChannelConfig(temp, 1, IOUTmp, LoopID);
                    }
                }
                else if (e.ColumnIndex == clHotelHostSceneCurtain.Index)
                {
                    // For generation-two hosts the scene status byte sits at index LoopID minus 1.
                    // An empty list is first padded with 8 zeros, so LoopID 1 writes index 0.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                    {
                        if (HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Count <= 0) {
                            for (byte i = 0; i < 8; i++)
                            {
                                HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Add(0);
                            }
                        }
                        // The status item's position is written as the byte, so the first of the
                        // three items stores 0.
                        if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Count >= temp.LoopID)
                        {
                            HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[temp.LoopID - 1] = Convert.ToByte(clHotelHostSceneCurtain.Items.IndexOf(strValue));
                        }
                    }
                    else
                    {
                        // For other hosts the status byte sits at index 39 plus LoopID. For LoopID
                        // 2 that is index 41, written only when the list has more than 41 entries.
                        if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Count > 39 + temp.LoopID)
                        {
                            HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[39 + temp.LoopID] = Convert.ToByte(clHotelHostSceneCurtain.Items.IndexOf(strValue));
                        }
                    }

                }
                else if (e.ColumnIndex == clCurtainONDelay.Index)
                {
                    // Generation-two hosts store the delay as whole seconds. The text, the bounds
                    // 0 and 255 and the cell are passed to IsNumStringMode, and if the result does
                    // not fit a byte, Convert.ToByte throws and the catch block rebuilds the grid.
                    // Other hosts parse the text with GetMSTimeFromString.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        temp.ForwardOnDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                    else
                        temp.ForwardOnDelay = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clCurtainONProtectDelay.Index)
                {
                    // The protect delays and the open runtime are hidden for generation-two hosts,
                    // so they always go through the time-string parser.
                    temp.ForwardProtectDelay = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clCurtainONRuntime.Index)
                {
                    temp.ForwardRunTime = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clCurtainOFFDelay.Index)
                {
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        temp.BackwardONDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                    else
                        temp.BackwardONDelay = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clCurtainOFFProtectDelay.Index)
                {
                    temp.BackwardProtectDelay = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clCurtainOFFRunTime.Index)
                {
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        temp.BackwardRunTime = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                    else
                        temp.BackwardRunTime = PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == clExternaleSubnetID.Index)
                {
                    // The four bound-address fields use the same 0–255 byte conversion. Subnet and
                    // device go through setter methods on the channel, while channel and query
                    // interval are assigned directly.
                    temp.SetBindFunctionSubnetID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex])));
                }
                else if (e.ColumnIndex == clExternaleDeviceID.Index)
                {
                    temp.SetBindFunctionDeviceID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex])));
                }
                else if (e.ColumnIndex == clExternaleChannel.Index)
                {
                    temp.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clExternaleInterval.Index)
                {
                    temp.QueryInterval = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clType.Index)
                {
                    // The function type can be changed only for generation-two hosts in mode 2.
                    // The text is compared with the three localized labels, and text matching none
                    // of them leaves Type unchanged.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType) && temp.HotelCurtainType == 2)
                    {
                        if (strValue == ControlCommonCscont.myLanguageList[1055].CurrentDisplay)
                            temp.Type = CommonEnum.FunctionList.HotelHostCurtainAndAC;
                        else if (strValue == ControlCommonCscont.myLanguageList[1057].CurrentDisplay)
                            temp.Type = CommonEnum.FunctionList.HotelHostCurtain;
                        else if (strValue == ControlCommonCscont.myLanguageList[1058].CurrentDisplay)
                            temp.Type = CommonEnum.FunctionList.HotelHostAC;
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the flag is cleared and a full reload is queued with BeginInvoke.
                // The reload runs after the current cell event finishes, so the grid is rebuilt
                // from the model values.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                isLoad = false;
                this.BeginInvoke(new Action(() => ShowChannelInfo()));
            }
        }


        /// <summary>
        /// Writes a light loop number into one entry of the channel's HotelHostCurtainChannelConfig
        /// (0 for open, 1 for close) and then runs the host's combination check. If the list is too
        /// short for that index, nothing is written and the check is skipped.
        /// </summary>
        public static void SetHotelHostCurtainChannelConfig(CurtainChannel temp, int Index, HotelHost IOUTmp, byte LoopID)
        {
            if (temp.HotelHostCurtainChannelConfig.Count > Index)
            {
                temp.HotelHostCurtainChannelConfig[Index] = LoopID;
                IOUTmp.CheckLightChannelCombinationInfo();
            }
        }



        /// <summary>
        /// 显示通道信息
        /// </summary>
        public void ShowChannelInfo(HotelHost.HotelSceneInfo temp = null)
        {
            // Rebuilds every row from the host. A null argument keeps the scene set by an earlier
            // call, so once a scene is attached it stays attached. A call made while isLoad is
            // true returns without doing anything.
            if (isLoad)
                return;
            if (temp != null)
                HotelSceneInfoTmp = temp;
            isLoad = true;

            this.Rows.Clear();
            AddCurtainChannel();
            isLoad = false;
        }

        /// <summary>
        /// Adds one row per host curtain channel. The row's values are laid out in the same order
        /// as the columns added in Initialize, and SetRowDisplay then applies the enable and mode
        /// rules to the new row.
        /// </summary>
        void AddCurtainChannel()
        {
            //窗帘
            for (int i = 0; i < IOUTmp.myCurtainChannel.Count; i++)
            {
                Image bmp = global::Buspro_Studio.Properties.Resources.OFF;
                CurtainChannel Info = IOUTmp.myCurtainChannel[i];
                // A generation-two host with a scene shows only channels whose bit is set in scene
                // byte 2, at bit position (LoopID - 1) % 8. For LoopID 3 that is bit 2. Channels
                // without the bit get no row.
                if (HotelSceneInfoTmp != null && HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                {
                    if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 2 && CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[2], (Info.LoopID - 1) % 8) != 1)
                    {
                        continue;
                    }
                }
                // Removing before adding keeps exactly one RoomGuid handler per channel, however
                // many times the grid is reloaded.
                Info.PropertyChanged -= Function_PropertyChanged;
                Info.PropertyChanged += Function_PropertyChanged;
                String strLoop = Info.LoopID.ToString();
                String strZone = Info.strRegion;
                String strCurtainType = "N/A";//窗帘控制类型
                String strType = "N/A";
                String strONDelay = "N/A";
                String strONProtectDelay = "N/A";
                String strONRuntime = "N/A";
                String strOFFDelay = "N/A";
                String strOFFProtectDelay = "N/A";
                String strOFFRuntime = "N/A";
                // The status cell defaults to the first scene item. GetRowObjectValue replaces it
                // when the scene holds a valid byte for this loop.
                string strSceneCurtainValue = clHotelHostSceneCurtain.Items[0];
                string stropen = "", strclose = "";
                string strSubnetID = "N/A";
                string strDeviceID = "N/A";
                string strChannel = "N/A";
                string strInterval = "N/A";
                GetRowObjectValue(Info, ref strCurtainType, ref strType, ref strONDelay, ref strONProtectDelay, ref strONRuntime, ref strOFFDelay, ref strOFFProtectDelay, ref strOFFRuntime, ref strSceneCurtainValue, ref stropen, ref strclose, ref strSubnetID, ref strDeviceID, ref strChannel, ref strInterval);




                // The checkbox shows FunctionEnable == 1, unless a scene has an entry at 51 plus
                // LoopID; there 0 means ticked.
                bool chkvalue = Info.FunctionEnable == 1 ? true : false;
                if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + Info.LoopID)
                    chkvalue = HotelSceneInfoTmp.SceneFunctionEnableList[51 + Info.LoopID] == 0 ? true : false;
                // The values follow Initialize's column order: close comes before open, the test
                // image comes next to last and the CurtainChannel comes last. Reordering either
                // list would put values in the wrong columns.
                Object[] parameter = new Object[] { 
                    IOUTmp.DeviceGuid.ToString(),
                    chkvalue,
                    strLoop,
                    Info.Name, 
                    strZone,
                    strCurtainType,
                    strType,
                    strONDelay,
                    strONProtectDelay,
                    strONRuntime,
                    strOFFDelay,
                    strOFFProtectDelay,
                    strOFFRuntime,
                    strSubnetID, 
                    strDeviceID,
                    strChannel,
                    strInterval,
                    strclose,
                    stropen,
                    strSceneCurtainValue,
                    bmp,//test
                    Info };
              
                // 向DataGridView中添加一行数据
                this.Rows.Add(parameter);
                // Called without isSetValue, so the cells keep the values just added and only
                // editability is applied. Without isSetType no auto-assignment is done.
                SetRowDisplay(this.RowCount - 1);
            }
        }

        /// <summary>
        /// Applies the enable state and the curtain mode to one row. It sets the dropdown and
        /// read-only state of the cells from clinternalAndExternal through
        /// clCurtainOpenChooseChannel. With isSetType it normalizes the mode and may auto-assign
        /// the open and close light channels. With isSetValue it rewrites those cells from the
        /// model.
        /// </summary>
        private void SetRowDisplay(int RowIndex, bool isSetValue = false, bool isSetType = false)//isSetValue是否直接修改datagrid里的值
        {
            // Holds the flag for the whole method, because the cell writes below would otherwise
            // come back into MainGrid_CellValueChanged. The flag is cleared at the end, even when
            // the caller had already set it.
            isLoad = true;
            CurtainChannel temp = (CurtainChannel)this[clObject.Index, RowIndex].Value;
            // Uses the same enable rule as AddCurtainChannel: FunctionEnable 1, or a scene byte of
            // 0 at 51 plus LoopID when the scene has that entry.
            bool isenable = temp.FunctionEnable == 1 ? true : false;
            if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + temp.LoopID)
                isenable = HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] == 0 ? true : false;
            (this[clinternalAndExternal.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isenable;
            (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isenable;
            (this[clCurtainCloseChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isenable;
            (this[clCurtainOpenChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isenable;
            // The isSetType block runs whether the row is enabled or not.
            if (isSetType)
            {
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                {
                    // Generation-two hosts accept only modes 1 and 2, and any other stored value
                    // is changed to 1.
                    if (temp.HotelCurtainType != 1 && temp.HotelCurtainType != 2)
                        temp.HotelCurtainType = 1;
                }
                // An empty config list gets two zero entries, so indices 0 (open) and 1 (close)
                // exist before anything writes to them.
                if (temp.HotelHostCurtainChannelConfig.Count <= 0)
                {
                    temp.HotelHostCurtainChannelConfig.Add(0);
                    temp.HotelHostCurtainChannelConfig.Add(0);
                }
                IOUTmp.CheckLightChannelCombinationInfo();
                {
                    // Eligible light channels are enabled, not combined as AC, curtain or FH, not
                    // fan or doorbell, and have LoadType 1 or 2. This is the same filter
                    // EditingControlShowing uses for generation-two dropdowns.
                    List<LightBasic> myLightBasicList = IOUTmp.myLightDimmerList.Where(p => p.FunctionEnable == 1 && (!p.isCombineAsAC && !p.isCombineAsCurtain && !p.isCombineAsFH && !p.isFanChannel && !p.isDoorbellChannel && (p.LoadType == 1 || p.LoadType == 2))).ToList();
                    if (myLightBasicList.Count >= 2)
                    {
                        byte count = 0;
                        // With at least two eligible channels, entry 1 (close) gets the first
                        // eligible loop and entry 0 (open) gets the second. For eligible loops 4
                        // and 7, close becomes 4 and open becomes 7. Generation-two hosts in mode
                        // 2 get no assignment.
                        for (int i = 1; i >= 0; i--)
                        {
                            {
                                if ((HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType) && temp.HotelCurtainType == 1) || !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))
                                {
                                    SetHotelHostCurtainChannelConfig(temp, i, IOUTmp, (byte)myLightBasicList[count].LoopID);
                                    count++;
                                }
                            }
                        }
                    }
                }
            }
            // Given the column order in Initialize, this covers every column from the mode
            // selector through the open selector: mode, function, the six timings, the four
            // bound-address fields, close and open. The scene status, test and hidden columns are
            // left out.
            for (int i = clinternalAndExternal.Index; i <= clCurtainOpenChooseChannel.Index; i++)
            {

                // A disabled row only has its cells blanked when isSetValue is set: the open and
                // close selectors become empty and the other cells become "N/A".
                if (!isenable)
                {
                    if (isSetValue)
                    {
                        if (i == clCurtainCloseChooseChannel.Index || i == clCurtainOpenChooseChannel.Index)
                            Rows[RowIndex].Cells[i].Value = "";
                        else
                            Rows[RowIndex].Cells[i].Value = "N/A";
                    }
                }
                else
                {
                    {
                        // The mode rules below run once for each column in the range, and each
                        // pass leaves the same state.
                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        {
                            // Mode 1 always uses the combined curtain and AC function type, and
                            // the function dropdown offers just that one label.
                            if (temp.HotelCurtainType == 1)
                            {
                                if (temp.Type != CommonEnum.FunctionList.HotelHostCurtainAndAC)
                                    temp.Type = CommonEnum.FunctionList.HotelHostCurtainAndAC;
                                (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[184].CurrentDisplay);
                            }
                            else if (temp.HotelCurtainType == 2)
                            {
                                (this[clCurtainCloseChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                                (this[clCurtainOpenChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                                (this[clCurtainCloseChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                                (this[clCurtainOpenChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                                // In mode 2 the open and close dropdowns are switched off. Any
                                // function type other than the three hotel types becomes
                                // HotelHostCurtain, and the dropdown offers two labels.
                                if (temp.Type != CommonEnum.FunctionList.HotelHostCurtain && temp.Type != CommonEnum.FunctionList.HotelHostAC && temp.Type != CommonEnum.FunctionList.HotelHostCurtainAndAC)
                                    temp.Type = CommonEnum.FunctionList.HotelHostCurtain;
                                (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1055].CurrentDisplay);
                                (this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[1057].CurrentDisplay);
                            }
                        }
                        // Rewrites every dependent cell from the model, for example after an edit
                        // changed the mode or the enable state. The status column is not rewritten
                        // here.
                        if (isSetValue)
                        {
                            string strCurtainType = "N/A";
                            string strType = "N/A";
                            string strONDelay = "N/A";
                            string strONProtectDelay = "N/A";
                            string strONRuntime = "N/A";
                            string strOFFDelay = "N/A";
                            string strOFFProtectDelay = "N/A";
                            string strOFFRuntime = "N/A";
                            string strSceneCurtainValue = "N/A";
                            string stropen = "";
                            string strclose = "";
                            string strSubnetID = "N/A";
                            string strDeviceID = "N/A";
                            string strChannel = "N/A";
                            string strInterval = "N/A";
                            GetRowObjectValue(temp, ref strCurtainType, ref strType, ref strONDelay, ref strONProtectDelay, ref strONRuntime, ref strOFFDelay, ref strOFFProtectDelay, ref strOFFRuntime, ref strSceneCurtainValue, ref stropen, ref strclose, ref strSubnetID, ref strDeviceID, ref strChannel, ref strInterval);
                            Rows[RowIndex].Cells[clinternalAndExternal.Index].Value = strCurtainType;
                            Rows[RowIndex].Cells[clType.Index].Value = strType;
                            Rows[RowIndex].Cells[clCurtainONDelay.Index].Value = strONDelay;
                            Rows[RowIndex].Cells[clCurtainONProtectDelay.Index].Value = strONProtectDelay;
                            Rows[RowIndex].Cells[clCurtainONRuntime.Index].Value = strONRuntime;
                            Rows[RowIndex].Cells[clCurtainOFFDelay.Index].Value = strOFFDelay;
                            Rows[RowIndex].Cells[clCurtainOFFProtectDelay.Index].Value = strOFFProtectDelay;
                            Rows[RowIndex].Cells[clCurtainOFFRunTime.Index].Value = strOFFRuntime;
                            Rows[RowIndex].Cells[clExternaleSubnetID.Index].Value = strSubnetID;
                            Rows[RowIndex].Cells[clExternaleDeviceID.Index].Value = strDeviceID;
                            Rows[RowIndex].Cells[clExternaleChannel.Index].Value = strChannel;
                            Rows[RowIndex].Cells[clExternaleInterval.Index].Value = strInterval;
                            Rows[RowIndex].Cells[clCurtainOpenChooseChannel.Index].Value = stropen;
                            Rows[RowIndex].Cells[clCurtainCloseChooseChannel.Index].Value = strclose;
                        }
                    }
                }
                // Cells showing "N/A" are always read-only. Any other cell in the range is
                // read-only exactly when the row is disabled.
                if (Rows[RowIndex].Cells[i].Value.ToString() == "N/A")
                    Rows[RowIndex].Cells[i].ReadOnly = true;
                else
                    Rows[RowIndex].Cells[i].ReadOnly = (!isenable);
            }
            // Refresh repaints, so the new dropdown and read-only states show at once.
            isLoad = false;
            Refresh();
        }

        /// <summary>
        /// Turns a channel into display strings for the row. The bound-address outputs are written
        /// only for generation-two hosts in mode 2; otherwise they keep the caller's values, which
        /// are "N/A" at both call sites. Mode 1 on generation-two hosts shows the three timings as
        /// plain numbers. In all other cases the timings are formatted by GetStringFromTime with
        /// ':' as separator.
        /// </summary>
        void GetRowObjectValue(CurtainChannel temp, ref string strInternalAndExternal, ref string strType, ref string strOnDelay, ref string strOnProtectDelay, ref string strOnRunTime, ref string strOffDelay, ref string strOffProtectDelay, ref string strOffRunTime, ref string strSceneCurtainValue, ref string stropen, ref string strclose, ref string strSubnetID, ref string strDeviceID, ref string strChannel, ref string strInterval)
        {
            strInternalAndExternal = clinternalAndExternal.Items[0];
            strType = ControlCommonCscont.myLanguageList[184].CurrentDisplay;
            strOnDelay = CommonFunction.GetStringFromTime(temp.ForwardOnDelay, ':', false);
            strOnProtectDelay = CommonFunction.GetStringFromTime(temp.ForwardProtectDelay, ':', false);
            strOnRunTime = CommonFunction.GetStringFromTime(temp.ForwardRunTime, ':', false);
            strOffDelay = CommonFunction.GetStringFromTime(temp.BackwardONDelay, ':', false);
            strOffProtectDelay = CommonFunction.GetStringFromTime(temp.BackwardProtectDelay, ':', false);
            strOffRunTime = CommonFunction.GetStringFromTime(temp.BackwardRunTime, ':', false);
            strSceneCurtainValue = clHotelHostSceneCurtain.Items[0];
            stropen = ""; strclose = "";
            // For generation-two hosts in mode 2, the bound subnet, device, channel and interval
            // are shown, and the open delay, close delay and close runtime become "N/A", so
            // SetRowDisplay makes those cells read-only.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
            {
                if (temp.HotelCurtainType == 2)
                {
                    strSubnetID = temp.BindFunctionSubnetID.ToString();
                    strDeviceID = temp.BindFunctionDeviceID.ToString();
                    strChannel = temp.BindFunctionChannelID.ToString();
                    strInterval = temp.QueryInterval.ToString();
                    strOnDelay = "N/A";
                    strOffDelay = "N/A";
                    strOffRunTime = "N/A";

                    if (temp.Type == CommonEnum.FunctionList.HotelHostCurtainAndAC)
                        strType = ControlCommonCscont.myLanguageList[1055].CurrentDisplay;
                    else if (temp.Type == CommonEnum.FunctionList.HotelHostCurtain)
                        strType = ControlCommonCscont.myLanguageList[1057].CurrentDisplay;
                    else if (temp.Type == CommonEnum.FunctionList.HotelHostAC)
                        strType = ControlCommonCscont.myLanguageList[1058].CurrentDisplay;
                }
                else if (temp.HotelCurtainType == 1)
                {
                    // For generation-two hosts in mode 1, the open delay, close delay and close
                    // runtime are shown as raw byte seconds to match the 0–255 entry, so a stored
                    // 30 shows as "30".
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                    {
                        strOnDelay = temp.ForwardOnDelay.ToString();
                        strOffDelay = temp.BackwardONDelay.ToString();
                        strOffRunTime = temp.BackwardRunTime.ToString();
                    }
                }
            }
            // Any mode other than 2, including 0 or unset, shows the first selector item.
            if (temp.HotelCurtainType == 2)
                strInternalAndExternal = clinternalAndExternal.Items[1];
            else
                strInternalAndExternal = clinternalAndExternal.Items[0];
            // Generation-two hosts in mode 2 show no open or close channel. Otherwise each config
            // entry is matched against a light loop number, and if no light has that number the
            // cell stays empty.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType) && temp.HotelCurtainType == 2)//Curtian CI
            {
                stropen = "";
                strclose = "";
            }
            else
            {
                // Entry 1 is shown in the close column as "LoopID-Name", the same format the
                // dropdown offers and MainGrid_CellValueChanged parses.
                if (temp.HotelHostCurtainChannelConfig.Count > 1)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostCurtainChannelConfig[1]).Count() > 0)
                    {
                        LightBasic LoopBasic = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostCurtainChannelConfig[1]).FirstOrDefault();
                        strclose = LoopBasic.LoopID + "-" + LoopBasic.Name;
                    }
                }
                if (temp.HotelHostCurtainChannelConfig.Count > 0)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostCurtainChannelConfig[0]).Count() > 0)
                    {
                        LightBasic LoopBasic = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostCurtainChannelConfig[0]).FirstOrDefault();
                        stropen = LoopBasic.LoopID + "-" + LoopBasic.Name;
                    }
                }
            }
            // The scene status uses the same index scheme as MainGrid_CellValueChanged: LoopID
            // minus 1 for generation-two hosts, and 39 plus LoopID for others.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
            {
                if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Count >= temp.LoopID)
                {
                    // A stored byte outside the three items is reset to 0 in the scene itself, and
                    // the cell keeps the first item.
                    byte type = HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[temp.LoopID - 1];
                    if (type < clHotelHostSceneCurtain.Items.Count)
                        strSceneCurtainValue = clHotelHostSceneCurtain.Items[type];
                    else
                        HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[temp.LoopID - 1] = 0;
                }
            }
            else
            {
                if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell.Count > 39 + temp.LoopID)
                {
                    byte type = HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[39 + temp.LoopID];
                    if (type < clHotelHostSceneCurtain.Items.Count)
                        strSceneCurtainValue = clHotelHostSceneCurtain.Items[type];
                    else
                        HotelSceneInfoTmp.SceneACAndCurtainAndDoorBell[39 + temp.LoopID] = 0;
                }
            }
        }

        /// <summary>
        /// Keeps the Building column in step with the channels. When a channel reports a RoomGuid
        /// change, each row whose hidden object equals that channel gets the channel's strRegion
        /// text.
        /// </summary>
        void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid")
            {
                for (int i = 0; i < this.RowCount; i++)
                {
                    if (this.Rows[i].Cells[clObject.Index].Value.Equals(obj))
                        this[clZone.Index, i].Value = (obj as FunctionBasic).strRegion;
                }
            }
        }

        /// <summary>
        /// Shades odd rows light grey to give striped rows. AddCurtainChannel adds rows one at a
        /// time, so each row gets its own call.
        /// </summary>
        void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }


        /// <summary>
        /// Handles single clicks on two columns. A Building cell opens the zone picker, and a Test
        /// cell tests the channel.
        /// </summary>
        void IOUDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The zone picker is blocked while a scene is attached. The clicked row is selected
            // first so that FrmZone_SureEvent also covers it through the selection.
            if (e.ColumnIndex == clZone.Index)
            {
                if (HotelSceneInfoTmp != null)
                    return;
                if (!Rows[e.RowIndex].Selected)
                {
                    Rows[e.RowIndex].Selected = true;
                }
                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
            else if (e.ColumnIndex == clTest.Index)
            {
                // Testing runs only when the host's DeviceAddType is add. The object is dispatched
                // by type; the curtain grid's rows hold CurtainChannel objects.
                if (IOUTmp.DeviceAddType == CommonEnum.DeviceAddType.add)
                {
                    object obj = this[clObject.Index, e.RowIndex].Value;
                    if (obj is LightBasic)
                    {
                        LightBasic temp = (LightBasic)obj;
                        temp.TestChannel(IOUTmp, this[clTest.Index, e.RowIndex], false);
                    }
                    else if (obj is CurtainChannel)
                    {
                        CurtainChannel temp = (CurtainChannel)obj;
                        temp.TestChannel(IOUTmp, this[clTest.Index, e.RowIndex]);
                    }
                }
            }
        }

        #region 显示分区窗口
        /// <summary>
        /// Opens the zone picker below the clicked cell, owned by this grid's form. It does nothing
        /// when no project was given.
        /// </summary>
        void ShowZoneForm(int columnindex, int rowindex)
        {
            if (ProjectStructTmp != null)
            {
                Guid zoneguid = ((FunctionBasic)this[clObject.Index, rowindex].Value).RoomGuid;
                FrmNewChooseZone frmzone = new FrmNewChooseZone(ProjectStructTmp, zoneguid, rowindex);
                frmzone.Owner = this.FindForm();
                frmzone.Deactivate += FrmZone_Deactivate;
                frmzone.SureEvent += FrmZone_SureEvent;
                Point point = this.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmzone.Location = new Point(point.X, point.Y + this[columnindex, rowindex].Size.Height);
                // If the picker would go past the bottom of the primary screen's working area, it
                // moves above the cell, higher by its own height plus the cell height.
                if (frmzone.Top + frmzone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmzone.Top = frmzone.Top - frmzone.Height - this[columnindex, rowindex].Size.Height;
                }
                frmzone.Show();
            }
        }

        /// <summary>
        /// Closes the picker as soon as it loses focus and gives focus back to its owner form.
        /// </summary>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            if (sender is Form)
            {
                if ((sender as Form).Owner != null)
                {
                    (sender as Form).Owner.Activate();
                }
                (sender as Form).Close();
            }
        }

        /// <summary>
        /// Sets the chosen room on the clicked row and on every selected row, so one choice can
        /// update several channels. No cell is written here; the Building text is rewritten only by
        /// Function_PropertyChanged.
        /// </summary>
        void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < this.RowCount; i++)
            {
                if ((i == RowIndex || this.Rows[i].Selected)
                    && this.Rows[i].Cells[clObject.Index].Value != null
                    && this.Rows[i].Cells[clObject.Index].Value is FunctionBasic)
                {
                    FunctionBasic tmp = (FunctionBasic)this.Rows[i].Cells[clObject.Index].Value;
                    tmp.RoomGuid = roomGuid;
                }
            }
        }
        #endregion

        #region create columns
        /// <summary>
        /// Creates the columns, styles the grid and wires its events. The order of the
        /// Columns.AddRange array sets the column indices that AddCurtainChannel's value array and
        /// SetRowDisplay's index range depend on.
        /// </summary>
        void Initialize()
        {
            this.components = new System.ComponentModel.Container();
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clinternalAndExternal = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clCurtainONDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainONProtectDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainONRuntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainOFFDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainOFFProtectDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainOFFRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurtainOpenChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clCurtainCloseChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clHotelHostSceneCurtain = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.5F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Visible = true;
            this.clEnable.MinimumWidth = 40;
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clChn
            // 
            this.clChn.FillWeight = 3.9F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clChn.MinimumWidth = 49;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 10.6F;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 10.6F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            // 
            // clinternalAndExternal
            // 
            this.clinternalAndExternal.FillWeight = 10.6F;
            this.clinternalAndExternal.HeaderText = "Type";
            this.clinternalAndExternal.isDropDown = true;
            this.clinternalAndExternal.Name = "clinternalAndExternal";
            this.clinternalAndExternal.Visible = false;
            this.clinternalAndExternal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clinternalAndExternal.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clType
            // 
            this.clType.FillWeight = 10.6F;
            this.clType.HeaderText = "Function";
            this.clType.isDropDown = true;
            this.clType.Name = "clType";
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clCurtainONDelay
            // 
            this.clCurtainONDelay.FillWeight = 12.2F;
            this.clCurtainONDelay.HeaderText = "Open delay";
            this.clCurtainONDelay.MaxInputLength = 7;
            this.clCurtainONDelay.Name = "clCurtainONDelay";
            this.clCurtainONDelay.Visible = true;
            this.clCurtainONDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainONDelay.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainONProtectDelay
            // 
            this.clCurtainONProtectDelay.FillWeight = 12.2F;
            this.clCurtainONProtectDelay.HeaderText = "Open protect delay";
            this.clCurtainONProtectDelay.MaxInputLength = 7;
            this.clCurtainONProtectDelay.Name = "clCurtainONProtectDelay";
            this.clCurtainONProtectDelay.Visible = true;
            this.clCurtainONProtectDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainONProtectDelay.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainONRuntime
            // 
            this.clCurtainONRuntime.FillWeight = 12.2F;
            this.clCurtainONRuntime.HeaderText = "Open runtime";
            this.clCurtainONRuntime.MaxInputLength = 7;
            this.clCurtainONRuntime.Name = "clCurtainONRuntime";
            this.clCurtainONRuntime.Visible = true;
            this.clCurtainONRuntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainONRuntime.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainOFFDelay
            // 
            this.clCurtainOFFDelay.FillWeight = 12.2F;
            this.clCurtainOFFDelay.HeaderText = "Close delay";
            this.clCurtainOFFDelay.MaxInputLength = 7;
            this.clCurtainOFFDelay.Name = "clCurtainOFFDelay";
            this.clCurtainOFFDelay.Visible = true;
            this.clCurtainOFFDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainOFFDelay.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainOFFProtectDelay
            // 
            this.clCurtainOFFProtectDelay.FillWeight = 12.2F;
            this.clCurtainOFFProtectDelay.HeaderText = "Close protect delay";
            this.clCurtainOFFProtectDelay.MaxInputLength = 7;
            this.clCurtainOFFProtectDelay.Name = "clCurtainOFFProtectDelay";
            this.clCurtainOFFProtectDelay.Visible = true;
            this.clCurtainOFFProtectDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainOFFProtectDelay.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainOFFRunTime
            // 
            this.clCurtainOFFRunTime.FillWeight = 12.2F;
            this.clCurtainOFFRunTime.HeaderText = "Close runtime";
            this.clCurtainOFFRunTime.MaxInputLength = 7;
            this.clCurtainOFFRunTime.Name = "clCurtainOFFRunTime";
            this.clCurtainOFFRunTime.Visible = true;
            this.clCurtainOFFRunTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainOFFRunTime.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clExternaleSubnetID
            // 
            this.clExternaleSubnetID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleSubnetID.FillWeight = 6.2F;
            this.clExternaleSubnetID.HeaderText = "Subnet ID";
            this.clExternaleSubnetID.MaxInputLength = 3;
            this.clExternaleSubnetID.Name = "clExternaleSubnetID";
            this.clExternaleSubnetID.Visible = false;
            this.clExternaleSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleSubnetID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clExternaleDeviceID
            // 
            this.clExternaleDeviceID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleDeviceID.FillWeight = 6.2F;
            this.clExternaleDeviceID.HeaderText = "Device ID";
            this.clExternaleDeviceID.MaxInputLength = 3;
            this.clExternaleDeviceID.Name = "clExternaleDeviceID";
            this.clExternaleDeviceID.Visible = false;
            this.clExternaleDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clExternaleChannel
            // 
            this.clExternaleChannel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleChannel.FillWeight = 6.2F;
            this.clExternaleChannel.HeaderText = "CH no.";
            this.clExternaleChannel.MaxInputLength = 3;
            this.clExternaleChannel.Name = "clExternaleChannel";
            this.clExternaleChannel.Visible = false;
            this.clExternaleChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clExternaleInterval
            // 
            this.clExternaleInterval.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleInterval.FillWeight = 6.2F;
            this.clExternaleInterval.HeaderText = "Query interval";
            this.clExternaleInterval.MaxInputLength = 3;
            this.clExternaleInterval.Name = "clExternaleSubnetID";
            this.clExternaleInterval.Visible = false;
            this.clExternaleInterval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleInterval.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainOpenChooseChannel
            // 
            this.clCurtainOpenChooseChannel.FillWeight = 12.2F;
            this.clCurtainOpenChooseChannel.HeaderText = "Open";
            this.clCurtainOpenChooseChannel.Name = "clCurtainOpenChooseChannel";
            this.clCurtainOpenChooseChannel.Visible = false;
            this.clCurtainOpenChooseChannel.isDropDown = true;
            this.clCurtainOpenChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainOpenChooseChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCurtainCloseChooseChannel
            // 
            this.clCurtainCloseChooseChannel.FillWeight = 12.2F;
            this.clCurtainCloseChooseChannel.HeaderText = "Close";
            this.clCurtainCloseChooseChannel.Name = "clCurtainCloseChooseChannel";
            this.clCurtainCloseChooseChannel.Visible = false;
            this.clCurtainCloseChooseChannel.isDropDown = true;
            this.clCurtainCloseChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurtainCloseChooseChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clHotelHostSceneCurtain
            // 
            this.clHotelHostSceneCurtain.FillWeight = 12.2F;
            this.clHotelHostSceneCurtain.HeaderText = "Status";
            this.clHotelHostSceneCurtain.Name = "clHotelHostSceneCurtain";
            this.clHotelHostSceneCurtain.Visible = false;
            this.clHotelHostSceneCurtain.isDropDown = true;
            this.clHotelHostSceneCurtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHotelHostSceneCurtain.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clTest
            // 
            this.clTest.FillWeight = 5.7F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.DefaultCellStyle.Padding = new Padding(7, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 12.2F;
            this.clObject.HeaderText = "";
            this.clObject.MaxInputLength = 2;
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Close is added before open, so SetRowDisplay's loop up to
            // clCurtainOpenChooseChannel.Index includes both selectors.
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,                   
            this.clinternalAndExternal,
            this.clType,
            this.clCurtainONDelay,
            this.clCurtainONProtectDelay,
            this.clCurtainONRuntime,
            this.clCurtainOFFDelay,
            this.clCurtainOFFProtectDelay,
            this.clCurtainOFFRunTime,
            this.clExternaleSubnetID,
            this.clExternaleDeviceID,
            this.clExternaleChannel,
            this.clExternaleInterval,
            this.clCurtainCloseChooseChannel,
            this.clCurtainOpenChooseChannel,
            this.clHotelHostSceneCurtain,
            this.clTest,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // EditOnEnter opens the editor as soon as a cell is entered, which raises
            // EditingControlShowing and fills the open and close lists.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            // Cell edits flow from CellEndEdit, where timings are normalized, to CellValueChanged,
            // where the values are parsed into the model. The remaining handlers cover painting,
            // striping, clicks and dropdown contents.
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.IOUChannelDataGirdView_CellEndEdit);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.IOUDataGridView_CellMouseClick);
            this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HotelHostCurtainDataGirdView_EditingControlShowing);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Refills the open or close dropdown when its editor appears. The flag is set for the
        /// whole rebuild, so value changes caused by clearing the item list are not parsed as
        /// edits.
        /// </summary>
        private void HotelHostCurtainDataGirdView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            isLoad = true;
            if (CurrentCell.ColumnIndex == clCurtainCloseChooseChannel.Index || CurrentCell.ColumnIndex == clCurtainOpenChooseChannel.Index)
            {
                (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                // The current value is added back first, so clearing the list does not drop the
                // selection that is shown.
                if (this[CurrentCell.ColumnIndex, CurrentRow.Index].Value != null && this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString() != "")
                    (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString());
                for (int i = 0; i < IOUTmp.myLightDimmerList.Count; i++)
                {
                    LightBasic temp = IOUTmp.myLightDimmerList[i];
                    // Generation-two hosts list only enabled, uncombined, non-fan, non-doorbell,
                    // non-FH lights with LoadType 1 or 2. Other hosts list any light not combined
                    // as AC or curtain and not a fan or doorbell, whether enabled or not.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))
                    {
                        if (temp.FunctionEnable == 1 && !temp.isCombineAsAC && !temp.isCombineAsCurtain && !temp.isFanChannel && !temp.isCombineAsFH && !temp.isDoorbellChannel && (temp.LoadType == 1 || temp.LoadType == 2))
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(temp.LoopID + "-" + temp.Name);//开关
                    }
                    else
                    {
                        if (!temp.isCombineAsAC && !temp.isCombineAsCurtain && !temp.isFanChannel && !temp.isDoorbellChannel)
                        {
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(temp.LoopID + "-" + temp.Name);
                        }
                    }
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// After an edit ends in a timing cell of a host outside the generation-two list, the text
        /// is replaced with the result of CheckMSTime. That assignment raises CellValueChanged,
        /// which then parses the normalized text.
        /// </summary>
        private void IOUChannelDataGirdView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (this[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            if (this[e.ColumnIndex, e.RowIndex].Value.ToString().Trim() == "")
                return;
            // Null or blank edits are skipped above. Generation-two timings are left alone here,
            // because MainGrid_CellValueChanged parses them as 0–255 numbers.
            if (e.ColumnIndex == clCurtainONDelay.Index || e.ColumnIndex == clCurtainONProtectDelay.Index || e.ColumnIndex == clCurtainONRuntime.Index || e.ColumnIndex == clCurtainOFFDelay.Index || e.ColumnIndex == clCurtainOFFProtectDelay.Index || e.ColumnIndex == clCurtainOFFRunTime.Index)
            {
                if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))
                {
                    string time = PublicFunction.CheckMSTime(this[e.ColumnIndex, e.RowIndex].Value.ToString());
                    this[e.ColumnIndex, e.RowIndex].Value = time;
                }
            }
        }

        /// <summary>
        /// Paints every cell itself: background, then any custom drawing, then content. Setting
        /// Handled stops the default painting.
        /// </summary>
        void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // Header cells get a small left padding. The six timing headers get a unit suffix:
                // "(mm:ss)" for most hosts and "(0-255s)" for generation-two hosts.
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clCurtainONDelay.Index || e.ColumnIndex == clCurtainONProtectDelay.Index || e.ColumnIndex == clCurtainONRuntime.Index || e.ColumnIndex == clCurtainOFFDelay.Index || e.ColumnIndex == clCurtainOFFProtectDelay.Index || e.ColumnIndex == clCurtainOFFRunTime.Index)
                {
                    string minute = "(mm:ss)";
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType))//CP
                        minute = "(0-255s)";
                    // The Contains check appends the suffix only once, although headers are
                    // painted again many times.
                    if (!Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(minute))
                        Columns[e.ColumnIndex].HeaderCell.Value = Columns[e.ColumnIndex].HeaderCell.Value.ToString() + minute;
                }
            }
            else
            {
                // Building cells are drawn as a white rounded box with a grey border and a drop
                // arrow on the right, so the text looks like a dropdown field.
                if (e.ColumnIndex == clZone.Index)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Rectangle rectangle = e.CellBounds;
                    rectangle.Offset(4, 3);
                    // The box is shifted 4 right and 3 down, then narrowed by 13 and shortened by
                    // 6. It stays inside the cell, whose right padding of 22 keeps text clear of
                    // the arrow.
                    rectangle.Width = rectangle.Width - 12 - 1;
                    rectangle.Height = rectangle.Height - 6;
                    System.Drawing.Drawing2D.GraphicsPath path = CommonUserControl.ControlCommonFunction.GetRoundRectPath(rectangle, 2);
                    using (System.Drawing.Brush backColorBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White))
                    {
                        e.Graphics.FillPath(backColorBrush, path);
                    }
                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(p, path);
                    }
                    path.Dispose();
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    // The 20-pixel arrow sits at the right edge of the rounded box, 4 pixels below
                    // its top.
                    RectangleF rectDraw = new RectangleF(rectangle.X + rectangle.Width - 20, rectangle.Y + 4, 20, 20);
                    using (Image dropImage = Buspro_Studio.Properties.Resources.Drop1) e.Graphics.DrawImage(dropImage, rectDraw.X, rectDraw.Y);
                }
            }
            // Content is painted after the custom box, so the zone text appears on top of it.
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        #endregion

    }
}
