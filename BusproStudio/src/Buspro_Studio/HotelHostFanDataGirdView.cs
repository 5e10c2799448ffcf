/*
 * Shows the fan functions of a HotelHost as DataGridView rows, one row per entry of
 * myFanFunctionList, and writes user edits back to those FanFunctionBasic objects. ShowChannelInfo
 * rebuilds the rows through AddCurtainChannel. That method fills each row's texts through
 * SetRowValue and then sets read-only and drop-down state through SetRowDisplay. Each row keeps
 * its function object in the hidden clObject column, and every handler reads it back from there.
 * When a HotelSceneInfo is passed in, the grid switches to scene mode: the enable checkbox mirrors
 * bits in the scene's SceneFunctionEnableList, a status column is fed from SceneFan, and the zone
 * chooser is disabled. The shared isLoad flag mutes MainGrid_CellValueChanged while code writes
 * cells, so programmatic fills never reach the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using DeviceCommon;
using CommonUserControl;
using Buspro_Studio.Properties;

namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class HotelHostFanDataGirdView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Hidden, read-only column filled with the host DeviceGuid in every row.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        public CommonUserControl.CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clChn;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;
        /// <summary>
        /// Combo column with one language-list entry added in the host constructor; SetRowValue
        /// shows that entry for enabled rows and "N/A" for disabled ones.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clType;
        public DataGridViewTextBoxColumn clFanONDelay;
        public DataGridViewTextBoxColumn clFanOFFDelay;
        /// <summary>
        /// Item 0 is a language-list entry and items 1 to 255 are the numbers as text, so an item's
        /// index equals the CycleTimes byte it stands for.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFanCycle;
        public DataGridViewTextBoxColumn clFanUV;
        /// <summary>
        /// Cells show "LoopID-Name" of the bound light channel; the item list of a cell is rebuilt
        /// each time its editor opens.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFanChannel;
        /// <summary>
        /// Scene-mode status column; the position of the chosen item, 0 or 1, is what gets stored
        /// in SceneFan.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clHotelHostSceneFan;
        /// <summary>
        /// Image column that starts hidden; clicking it sends a test through TestChannel.
        /// </summary>
        private DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden column whose cell Value is the row's FanFunctionBasic itself; every handler casts
        /// it back to reach the model.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        /// <summary>
        /// Host whose myFanFunctionList supplies the rows and whose myLightDimmerList supplies the
        /// channels that can be bound; set only by the second constructor.
        /// </summary>
        private HotelHost HotelHostTmp;
        private System.ComponentModel.IContainer components;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Non-null means scene mode. ShowChannelInfo sets it, and later calls that pass null leave
        /// the previous scene in place.
        /// </summary>
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        /// <summary>
        /// Guard raised while code writes cells or combo items, so MainGrid_CellValueChanged and
        /// re-entrant ShowChannelInfo calls return at once.
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// When true, toggling the enable box also clears the row's existing light-channel bindings
        /// before its cells are rewritten.
        /// </summary>
        public bool isHotelFanChannelDisplay
        {
            get;
            set;
        }

        /// <summary>
        /// 初始化继承自DataGirdViewControl的构造方法。
        /// </summary>
        public HotelHostFanDataGirdView()
        {
            // Builds only the columns and grid styling; no host is attached, so the combo columns
            // receive no items.
            Initialize();
        }

        /// <summary>
        /// 带设备指针的重载
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="strLabel"></param>
        public HotelHostFanDataGirdView(HotelHost temp, ProjectStruct project, string strLabel="")
        {
            // Host and project are stored first because the header and item setup below reads the
            // host's DeviceType.
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            // Double buffering reduces flicker from the custom cell painting in
            // MainGrid_CellPainting.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Columns must exist before any header text or item is set below.
            Initialize();
            this.Tag = "0:621:12:20:12:26:26";
            
            // Host property changes only set save flags; see IOUChannelTmp_PropertyChanged.
            HotelHostTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(IOUChannelTmp_PropertyChanged);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            clType.Items.Add(ControlCommonCscont.myLanguageList[852].CurrentDisplay);
            // Two status items; their positions 0 and 1 are the values written to SceneFan.
            clHotelHostSceneFan.Items.Add(ControlCommonCscont.myLanguageList[3].CurrentDisplay);
            clHotelHostSceneFan.Items.Add(ControlCommonCscont.myLanguageList[4].CurrentDisplay);
            // Generation-two device types get new delay headers, and the cycle and UV columns that
            // Initialize leaves hidden are shown.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                clFanONDelay.HeaderText = ControlCommonCscont.myLanguageList[1668].CurrentDisplay;
                clFanOFFDelay.HeaderText = ControlCommonCscont.myLanguageList[1669].CurrentDisplay;
                clFanCycle.Visible = true;
                clFanUV.Visible = true;
            }
            // Item 0 is added before the numbers so that "n" sits at index n; for example "5" is
            // at index 5 and stores CycleTimes 5.
            clFanCycle.Items.Add(ControlCommonCscont.myLanguageList[1670].CurrentDisplay);
            for (int i = 1; i <= 255; i++)
                clFanCycle.Items.Add(i.ToString());
        }

        /// <summary>
        /// Runs for every host property change and only marks what needs saving; it never touches
        /// the grid.
        /// </summary>
        private void IOUChannelTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Name edits flag the individual function for saving.
            if (propertyname == "myFanFunctionList_Name")
            {
                if (function is FunctionBasic)
                    (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "myFanFunctionList_FanDelay")
            {
                // On generation-two devices a delay change is flagged on the function itself; on
                // other types the host keeps one shared flag for all fan delays.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType) && function is FunctionBasic)
                    (function as FunctionBasic).isSaveName = true;
                else HotelHostTmp.isSaveFanDelay = true;
            }
            else if (propertyname == "myFanFunctionList_FunctionEnable")
            {
                // Enable changes are flagged on the function, like name changes.
                if (function is FunctionBasic)
                    (function as FunctionBasic).isSaveName = true;
            }
        }

        /// <summary>
        /// Writes a user edit of one cell back to the row's FanFunctionBasic, or to the scene in
        /// scene mode; the column index decides which field changes.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Programmatic fills raise this event too; isLoad keeps them from writing back
                // into the model.
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                // A cleared cell is set to an empty string. That assignment raises this event
                // again, and the second pass handles the empty text.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    this[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
                string strNewProValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                FanFunctionBasic tmp = ((FanFunctionBasic)this[clObject.Index, e.RowIndex].Value);
                if (e.ColumnIndex == clEnable.Index)
                {
                    // In scene mode the checkbox edits the scene bitmask, not FunctionEnable. Bit
                    // LoopID-1 of entry 61 is cleared for enabled and set for disabled, so LoopID
                    // 3 uses bit 2.
                    if (HotelSceneInfoTmp != null)
                    {
                        // Entry 61 is only touched when the list is long enough to hold it;
                        // otherwise the checkbox change is not stored.
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 61)
                        {
                            if (strNewProValue.ToLower() == "true")
                                HotelSceneInfoTmp.SceneFunctionEnableList[61] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[61], tmp.LoopID - 1);
                            else
                                HotelSceneInfoTmp.SceneFunctionEnableList[61] = CommonFunction.SetBit(HotelSceneInfoTmp.SceneFunctionEnableList[61], tmp.LoopID - 1);
                        }
                    }
                    else
                    {
                        // This flag is passed as SetRowDisplay's isClearBind argument, so bindings
                        // are cleared only when isHotelFanChannelDisplay is on. The cells are
                        // always rewritten, and a default channel is picked only when enabling.
                        bool isSetValue = false;
                        if (isHotelFanChannelDisplay)
                            isSetValue = true;
                        if (strNewProValue.ToLower() == "true")
                        {
                            tmp.FunctionEnable = 1;
                            SetRowDisplay(e.RowIndex, isSetValue, true, true);
                        }
                        else
                        {
                            tmp.FunctionEnable = 0;
                            SetRowDisplay(e.RowIndex, isSetValue, true, false);
                        }
                    }
                    // Repaints so the new read-only and value state shows at once.
                    Refresh();
                }
                else if (e.ColumnIndex == clName.Index)
                {
                    tmp.Name = strNewProValue;
                }
                else if (e.ColumnIndex == clFanChannel.Index)
                {
                    // Items read "LoopID-Name", so "3-Hall" yields id 3, since only the text
                    // before the first '-' is parsed; non-numeric text throws and is caught below.
                    byte id = Convert.ToByte(strNewProValue.Split('-')[0]);
                    SetHotelHostFanChannelConfigValue(tmp, HotelHostTmp, id);
                }
                else if (e.ColumnIndex == clFanONDelay.Index)
                {
                    // Delays are limited to 0 to 255 so the result fits the byte fields;
                    // IsNumStringMode also receives the cell being edited.
                    int maxValue = 255;
                    tmp.FanOnDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strNewProValue, 0, maxValue, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clFanOFFDelay.Index)
                {
                    int maxValue = 255;
                    tmp.FanOffDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strNewProValue, 0, maxValue, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clHotelHostSceneFan.Index)
                {
                    // An empty SceneFan list is first padded with four zeros, which gives slots
                    // for LoopIDs 1 to 4.
                    if (HotelSceneInfoTmp.SceneFan.Count <= 0)
                    {
                        for (byte i = 0; i < 4; i++)
                        {
                            HotelSceneInfoTmp.SceneFan.Add(0);
                        }
                    }
                    // Writes only when the list has a slot for this LoopID; with four slots,
                    // LoopID 5 is ignored.
                    if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneFan.Count > tmp.LoopID - 1)
                    {
                        // Stores the chosen item's position, 0 or 1, in the function's slot.
                        HotelSceneInfoTmp.SceneFan[tmp.LoopID - 1] = Convert.ToByte(clHotelHostSceneFan.Items.IndexOf(strNewProValue));
                    }
                }
                else if (e.ColumnIndex == clFanUV.Index)
                {
                    // The UV switch number is limited to 0 to 255 in the same way.
                    tmp.BindUniversalSwitch = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strNewProValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == clFanCycle.Index)
                {
                    // Text not found among the cycle items is ignored; otherwise its index, which
                    // equals the number shown, becomes CycleTimes.
                    if (clFanCycle.Items.Contains(strNewProValue))
                        tmp.CycleTimes = Convert.ToByte(clFanCycle.Items.IndexOf(strNewProValue));
                }
            }
            catch (Exception err)
            {
                // Any failure, such as an unparsable channel id or a status text not in the list,
                // goes to debug output and the edit is not applied to the model.
                System.Diagnostics.Debug.WriteLine(err.ToString());
            }
        }

        /// <summary>
        /// Binds a fan function to one light channel by writing the given LoopID into slot 0 of
        /// HotelHostFanChannelConfig, creating that slot first if the list is empty. It then calls
        /// the host's CheckLightChannelCombinationInfo. MainGrid_CellValueChanged uses it for a
        /// picked channel, and SetRowDisplay uses it for the default pick.
        /// </summary>
        public static void SetHotelHostFanChannelConfigValue(FanFunctionBasic temp, HotelHost HotelHostTmp, byte LoopID)
        {
            if (temp.HotelHostFanChannelConfig.Count <= 0)
            {
                temp.HotelHostFanChannelConfig.Add((byte)0);
            }
            if (temp.HotelHostFanChannelConfig.Count > 0)
            {
                temp.HotelHostFanChannelConfig[0] = LoopID;
                HotelHostTmp.CheckLightChannelCombinationInfo();
            }
        }


        /// <summary>
        /// Rebuilds the drop-down list of the channel cell just before its editor opens, so the
        /// choices follow the host's current light channels.
        /// </summary>
        private void HotelHostFanDataGirdView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Item changes below must not reach MainGrid_CellValueChanged.
            isLoad = true;
            if (CurrentCell.ColumnIndex == clFanChannel.Index)
            {
                ((CommonUserControl.CustomComboBoxDatagridvieCell)this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index]).Items.Clear();
                // The current value is kept as the first item, so the existing binding stays
                // selectable even when its light is no longer offered.
                if (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString()!="")
                    ((CommonUserControl.CustomComboBoxDatagridvieCell)this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index]).Items.Add(this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString());
                for (int i = 0; i < HotelHostTmp.myLightDimmerList.Count; i++)
                {
                    LightBasic tmp = HotelHostTmp.myLightDimmerList[i];
                    // Only lights with none of the flags isCombineAsAC, isCombineAsCurtain,
                    // isFanChannel, isCombineAsFH or isDoorbellChannel set are offered. Each one
                    // is listed as "LoopID-Name", the form that MainGrid_CellValueChanged parses.
                    if (tmp.isCombineAsAC == false && tmp.isCombineAsCurtain == false && tmp.isFanChannel == false &&
                        tmp.isCombineAsFH == false && tmp.isDoorbellChannel == false)
                    {
                        ((CommonUserControl.CustomComboBoxDatagridvieCell)this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index]).Items.Add(tmp.LoopID + "-" + tmp.Name);
                    }
                }
            }
            isLoad = false;
        }


        /// <summary>
        /// Reloads all rows. Passing a scene switches to scene mode; passing null keeps whatever
        /// scene was set before.
        /// </summary>
        public void ShowChannelInfo(HotelHost.HotelSceneInfo temp = null)
        {
            // Ignored while a load or a row rewrite is in progress.
            if (isLoad) return;
            if (temp != null) HotelSceneInfoTmp = temp;
            isLoad = true;
            // Rows are cleared and re-added from the model inside the isLoad guard, so no
            // value-changed edits fire.
            Rows.Clear();
            AddCurtainChannel();
            isLoad = false;
        }

        /// <summary>
        /// Adds one row per fan function in host order, skipping some in scene mode on
        /// generation-two devices.
        /// </summary>
        private void AddCurtainChannel()
        {
            for (int i = 0; i < HotelHostTmp.myFanFunctionList.Count; i++)
            {
                // Each row's test column starts with the OFF image.
                Image cmp = Resources.OFF;
                FanFunctionBasic channel = HotelHostTmp.myFanFunctionList[i];
                if (HotelSceneInfoTmp != null)
                {
                    // On generation-two devices in scene mode, a function appears only if bit
                    // (LoopID-1)%8 of entry 1 is set; LoopID 10 checks bit 1. Without entry 1,
                    // every function is shown.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                    {
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 1 &&
                            CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[1], (channel.LoopID - 1) % 8) != 1) continue;
                    }
                }
                // Unsubscribing first keeps repeated reloads from attaching the handler more than
                // once.
                channel.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                channel.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                string strLoopId = channel.LoopID.ToString();
                string strRegion = channel.strRegion;

                // Defaults shown for disabled functions; SetRowValue overwrites them for enabled
                // rows.
                string strType = "N/A";
                string strSceneFanValue = "";
                string strOffDelay = "N/A";
                string strOnDelay = "N/A";
                string strCycle = "N/A";
                string strch = "";
                string strUV = "N/A";
                // The enable state comes from FunctionEnable, or in scene mode from bit LoopID-1
                // of entry 61, where a clear bit means enabled.
                bool bl = channel.FunctionEnable == 1;
                if (HotelSceneInfoTmp != null)
                {
                    if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 61)
                        bl = CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[61], channel.LoopID - 1) == 0;
                }
                SetRowValue(channel, bl, ref strType, ref strOnDelay, ref strOffDelay, ref strUV, ref strCycle, ref strSceneFanValue, ref strch);
                // The order must match the column order set in Initialize, from clGuid to
                // clObject, fourteen entries; the model object goes last into the hidden clObject
                // column.
                object[] data = new object[]    { 
                HotelHostTmp.DeviceGuid.ToString(), 
                bl, 
                strLoopId, 
                channel.Name,
                strRegion,
                strType,
                strOnDelay,
                strOffDelay,
                strCycle,
                strUV,
                strch,
                strSceneFanValue,
                cmp,
                channel
            };
                this.Rows.Add(data);
                // Sets read-only and drop-down state for the new row without changing its values.
                SetRowDisplay(this.RowCount - 1);
            }
        }

        /// <summary>
        /// Applies a row's enable state: it locks or unlocks the value columns and sets drop-down
        /// on the cycle, type and channel cells. isClearBind drops bindings to existing lights,
        /// isSetType binds the first suitable light, and isSetValue rewrites the cell texts.
        /// </summary>
        private void SetRowDisplay(int RowIndex,bool isClearBind=false, bool isSetValue = false,bool isSetType = false)
        {
            // Guards the cell writes below from MainGrid_CellValueChanged. At the end the flag
            // goes back to false, whatever its value was on entry.
            isLoad = true;
            FanFunctionBasic temp = ((FanFunctionBasic)base[clObject.Index, RowIndex].Value);
            // Same scene-aware rule as AddCurtainChannel: a clear bit LoopID-1 in entry 61 means
            // enabled.
            bool bl = temp.FunctionEnable == 1;
            if (HotelSceneInfoTmp != null)
            {
                if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 61)
                    bl = CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[61], temp.LoopID - 1) == 0;
            }
            ((CommonUserControl.CustomComboBoxDatagridvieCell)base[clFanCycle.Index, RowIndex]).isDropDown = bl;
            ((CommonUserControl.CustomComboBoxDatagridvieCell)base[clType.Index, RowIndex]).isDropDown = bl;
            ((CommonUserControl.CustomComboBoxDatagridvieCell)base[clFanChannel.Index, RowIndex]).isDropDown = bl;
            // Every config slot that points at a LoopID present in myLightDimmerList is reset to
            // 0, and then CheckLightChannelCombinationInfo is called.
            if (isClearBind == true)
            {
                for (int i = 0; i < temp.HotelHostFanChannelConfig.Count; i++)
                {
                    if (((HotelHostTmp).myLightDimmerList.Where(p => p.LoopID == temp.HotelHostFanChannelConfig[i]).Count()) > 0)
                    {
                        temp.HotelHostFanChannelConfig[i] = 0;
                    }
                }
                HotelHostTmp.CheckLightChannelCombinationInfo();
            }
            if (isSetType)
            {
                // Candidates are enabled lights with none of the combination flags set and
                // LoadType 1 or 2; the first in list order is bound. If none match, the binding is
                // left as it is.
                List<LightBasic> ACOpenCloseTypeList = (((HotelHostTmp).myLightDimmerList.Where(p => p.FunctionEnable == 1 && p.isCombineAsAC == false && p.isCombineAsCurtain == false &&
                    p.isFanChannel == false && p.isCombineAsFH == false && p.isDoorbellChannel == false &&
                    (p.LoadType == 1 || p.LoadType == 2))).ToList());
                if (ACOpenCloseTypeList.Count > 0)
                {
                    SetHotelHostFanChannelConfigValue(temp, HotelHostTmp, (byte)ACOpenCloseTypeList[0].LoopID);
                }
            }
            // Walks the columns from clType to clFanChannel, which by the Initialize order are
            // type, both delays, cycle, UV and channel.
            for (int i = clType.Index; i <= clFanChannel.Index; i++)
            {
                if (bl == false)
                {
                    if (isSetValue == true)
                    {
                        // Disabled rows show "N/A", but the channel cell is left empty because its
                        // items are "LoopID-Name" texts.
                        if (i == clFanChannel.Index)
                            Rows[RowIndex].Cells[i].Value = "";
                        else
                            Rows[RowIndex].Cells[i].Value = "N/A";
                    }
                }
                else
                {
                    // Enabled rows get fresh texts from SetRowValue. All seven value cells are
                    // written on each pass of the loop, including the scene status cell that lies
                    // just outside the range.
                    if (isSetValue == true)
                    {
                        string strType = "N/A";
                        string strOffDelayMax = "N/A";
                        string strOnDelay = "N/A";
                        string strch = "";
                        string strSceneFanValue = "";
                        string strUV = "N/A";
                        string strCycle = "N/A";
                        SetRowValue(temp, bl, ref strType, ref strOnDelay, ref strOffDelayMax, ref strUV, ref strCycle, ref strSceneFanValue, ref strch);
                        Rows[RowIndex].Cells[clType.Index].Value = strType;
                        Rows[RowIndex].Cells[clFanOFFDelay.Index].Value = strOffDelayMax;
                        Rows[RowIndex].Cells[clFanONDelay.Index].Value = strOnDelay;
                        Rows[RowIndex].Cells[clFanUV.Index].Value = strUV;
                        Rows[RowIndex].Cells[clFanCycle.Index].Value = strCycle;
                        Rows[RowIndex].Cells[clFanChannel.Index].Value = strch;
                        Rows[RowIndex].Cells[clHotelHostSceneFan.Index].Value = strSceneFanValue;
                    }
                }
                // Only enabled rows can be edited in these columns.
                Rows[RowIndex].Cells[i].ReadOnly = !bl;
            }
            isLoad = false;
        }

        /// <summary>
        /// Turns a function's fields into display texts through the ref parameters. The callers'
        /// "N/A" or empty defaults stay for disabled rows, except the scene status, which is always
        /// set.
        /// </summary>
        private void SetRowValue(FanFunctionBasic temp, bool bl, ref string strType, ref string strOnDelay, ref string strOffDelay, ref string strUV, ref string strCycle, ref string strSceneFanValue, ref string strch)
        {
            // Scene status defaults to the first item, which also covers non-scene mode.
            strSceneFanValue = clHotelHostSceneFan.Items[0];
            if (bl == true)
            {
                strType = ControlCommonCscont.myLanguageList[333].CurrentDisplay;
                strOnDelay = temp.FanOnDelay.ToString();
                strOffDelay = temp.FanOffDelay.ToString();
                strch = "";
                if (temp.HotelHostFanChannelConfig.Count > 0)
                {
                    // Shows the bound light as "LoopID-Name", matching the drop-down items. A slot
                    // that matches no light, such as 0 after clearing, leaves the cell empty.
                    if (((HotelHostTmp).myLightDimmerList.Where(p => p.LoopID == temp.HotelHostFanChannelConfig[0]).Count()) > 0)
                    {
                        LightBasic tempTmp = ((HotelHostTmp).myLightDimmerList.Where(p => p.LoopID == temp.HotelHostFanChannelConfig[0]).FirstOrDefault());
                        strch = tempTmp.LoopID.ToString() + "-" + tempTmp.Name;
                    }
                }
                strUV = temp.BindUniversalSwitch.ToString();
                // CycleTimes indexes the cycle items directly, so 0 shows item 0 and 12 shows
                // "12".
                strCycle = clFanCycle.Items[temp.CycleTimes].ToString();
            }
            // In scene mode the status comes from the function's SceneFan slot, when the list is
            // long enough to have one.
            if (HotelSceneInfoTmp != null && HotelSceneInfoTmp.SceneFan.Count > temp.LoopID - 1)
            {
                byte item = HotelSceneInfoTmp.SceneFan[temp.LoopID - 1];
                // A stored value beyond the item list is reset to 0 in the scene, so the model
                // matches the first item shown.
                if (item < clHotelHostSceneFan.Items.Count)
                    strSceneFanValue = clHotelHostSceneFan.Items[item];
                else HotelSceneInfoTmp.SceneFan[temp.LoopID - 1] = 0;
            }
        }
        /// <summary>
        /// Subscribed per function in AddCurtainChannel. When a function's RoomGuid changes, it
        /// finds the row holding that object in clObject and refreshes the zone text.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid")
            {
                for (int i = 0; i < RowCount; i++)
                {
                    if (Rows[i].Cells[clObject.Index].Value.Equals(obj))
                        this[clZone.Index, i].Value = (obj as FanFunctionBasic).strRegion;
                }
            }
        }

        /// <summary>
        /// Shades odd-indexed rows grey for striping; AddCurtainChannel adds rows one at a time, so
        /// each added row is checked on its own.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        #region 鼠标单击

        private void IOUDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clZone.Index)
            {
                // Zones cannot be changed in scene mode.
                if (HotelSceneInfoTmp != null) return;
                // The clicked row is selected so that FrmZone_SureEvent applies the chosen room to
                // it, along with any other selected rows.
                if (Rows[e.RowIndex].Selected == false)
                {
                    Rows[e.RowIndex].Selected = true;
                }
                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
            else if (e.ColumnIndex == clTest.Index)
            {
                // Tests run only for hosts whose DeviceAddType is InputMethod; the host and the
                // test cell are passed to TestChannel.
                if (HotelHostTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.InputMethod)
                {
                    object obj = this[clObject.Index, e.RowIndex].Value;
                    if (obj is FanFunctionBasic)
                    {
                        FanFunctionBasic channel = (FanFunctionBasic)obj;
                        channel.TestChannel(HotelHostTmp, this[clTest.Index, e.RowIndex]);
                    }
                }
            }
        }
        #endregion

        #region 添加区域
        /// <summary>
        /// 弹出区域选择窗体
        /// </summary>
        /// <param name="columnindex"></param>
        /// <param name="rowindex"></param>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            // Nothing opens when no project was supplied.
            if (ProjectStructTmp != null)
            {
                Guid RoomGuid = ((FanFunctionBasic)this[clObject.Index, rowindex].Value).RoomGuid;
                // The chooser is preset with the row's current RoomGuid and given the row index;
                // FrmZone_SureEvent receives a row index together with the chosen room.
                FrmNewChooseZone frm = new FrmNewChooseZone(ProjectStructTmp, RoomGuid, rowindex, 0, false);
                frm.Owner = this.FindForm();
                // The chooser acts like a drop-down and closes once it loses focus.
                frm.Deactivate += new EventHandler(FrmZone_Deactivate);
                frm.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                Point pt = PointToScreen(GetCellDisplayRectangle(columnindex, rowindex, false).Location);   //获得单元格的屏幕坐标
                // Placed just below the clicked cell.
                frm.Location = new Point(pt.X, pt.Y + this[columnindex, rowindex].Size.Height);
                // If it would pass the bottom of the primary screen's working area, it flips above
                // the cell. For a cell at y 900 that is 26 high, with a 300-high form and a
                // 1040-high area, top 926 gives bottom 1226, so top becomes 926-300-26 = 600 and
                // the form ends at the cell's top.
                if (frm.Top + frm.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frm.Top = frm.Top - frm.Height - this[columnindex, rowindex].Size.Height;
                }
                // Shown modeless, so the grid stays usable while the chooser is open.
                frm.Show();
            }
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            // Activates the owner form before closing, so the main window keeps activation after
            // the chooser goes away.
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
        /// 区域选择确定后执行
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="roomGuid"></param>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            // Assigns the room to the clicked row and to every selected row whose hidden object is
            // a FunctionBasic.
            for (int i = 0; i < RowCount; i++)
            {
                if ((i == RowIndex || Rows[i].Selected == true)
                    && Rows[i].Cells[clObject.Index].Value != null && Rows[i].Cells[clObject.Index].Value is FunctionBasic)
                {
                    var obj = (FunctionBasic)Rows[i].Cells[clObject.Index].Value;
                    obj.RoomGuid = roomGuid;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the columns and grid styling. The AddRange order below fixes each column's Index,
        /// which the handlers and the row array in AddCurtainChannel rely on.
        /// </summary>
        private void Initialize()
        {
            this.components = new System.ComponentModel.Container();
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFanONDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFanOFFDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFanCycle = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFanUV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFanChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clHotelHostSceneFan = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Layout is suspended while the columns are configured and resumed at the end.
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
            this.clEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 3.9F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clChn.MinimumWidth = 49;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 10.6F;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 10.6F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            // 
            // clType
            // 
            this.clType.FillWeight = 10.6F;
            this.clType.HeaderText = "Function";
            this.clType.isDropDown = true;
            this.clType.Name = "clType";
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFanONDelay
            // 
            this.clFanONDelay.FillWeight = 12.2F;
            this.clFanONDelay.HeaderText = "Open delay";
            // Input allows seven characters; the 0 to 255 range is enforced when the value is
            // written back to the model.
            this.clFanONDelay.MaxInputLength = 7;
            this.clFanONDelay.Name = "clFanONDelay";
            this.clFanONDelay.Visible = true;
            this.clFanONDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanONDelay.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFanOFFDelay
            // 
            this.clFanOFFDelay.FillWeight = 12.2F;
            this.clFanOFFDelay.HeaderText = "Close delay";
            this.clFanOFFDelay.MaxInputLength = 7;
            this.clFanOFFDelay.Name = "clFanOFFDelay";
            this.clFanOFFDelay.Visible = true;
            this.clFanOFFDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanOFFDelay.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFanCycle
            // 
            this.clFanCycle.FillWeight = 12.2F;
            this.clFanCycle.HeaderText = "Cycle times";
            // Visible is set to true here and to false below, so the column ends up hidden; the
            // host constructor shows it for generation-two devices.
            this.clFanCycle.isDropDown = true;
            this.clFanCycle.Name = "clFanCycle";
            this.clFanCycle.Visible = true;
            this.clFanCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanCycle.Visible = false;
            this.clFanCycle.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFanUV
            // 
            this.clFanUV.FillWeight = 12.2F;
            this.clFanUV.HeaderText = "UV switch No.";
            this.clFanUV.Name = "clFanChannel";
            this.clFanUV.Visible = false;
            this.clFanUV.MaxInputLength = 3;
            this.clFanUV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clFanUV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanUV.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clFanUV.Visible = false;
            // 
            // clFanChannel
            // 
            this.clFanChannel.FillWeight = 12.2F;
            this.clFanChannel.HeaderText = "Choose CH";
            this.clFanChannel.Name = "clFanChannel";
            // The channel, scene status and test columns start hidden.
            this.clFanChannel.Visible = false;
            this.clFanChannel.isDropDown = true;
            this.clFanChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFanChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clHotelHostSceneFan
            // 
            this.clHotelHostSceneFan.FillWeight = 12.2F;
            this.clHotelHostSceneFan.HeaderText = "Status";
            this.clHotelHostSceneFan.Name = "clHotelHostSceneFan";
            this.clHotelHostSceneFan.Visible = false;
            this.clHotelHostSceneFan.isDropDown = true;
            this.clHotelHostSceneFan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHotelHostSceneFan.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clTest
            // 
            this.clTest.FillWeight = 5.7F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Visible = false;
            this.clTest.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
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
            // HotelHostFanDataGirdView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // Columns share the width by FillWeight, except those set to size by their displayed
            // cells.
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,
            this.clType,
            this.clFanONDelay,
            this.clFanOFFDelay,
            this.clFanCycle,
            this.clFanUV,
            this.clFanChannel,
            this.clHotelHostSceneFan,
            this.clTest,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Cells enter edit mode on focus, which raises EditingControlShowing and so rebuilds
            // the channel list whenever that cell is entered.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.Height = 26;
            // Whole-row selection lets one zone choice apply to several selected rows.
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            // CellPainting draws the headers and zone cells itself; CellValueChanged and
            // EditingControlShowing carry the edit flow described above.
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.IOUChannelDataGirdView_CellEndEdit);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HotelHostFanDataGirdView_EditingControlShowing);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.IOUDataGridView_CellMouseClick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Ignores header cells and null or blank values before checking for the delay columns.
        /// </summary>
        private void IOUChannelDataGirdView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (this[e.ColumnIndex, e.RowIndex].Value.ToString().Trim() == "") return;
            if (e.ColumnIndex == clFanONDelay.Index || e.ColumnIndex == clFanOFFDelay.Index)
            {
            }
        }

        /// <summary>
        /// Paints cells itself: unit suffixes in the delay headers and a rounded drop box in zone
        /// cells. It then draws the content and marks the event handled so the default painting is
        /// skipped.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 绘制默认背景
            e.PaintBackground(e.CellBounds, true);
            // 标题行
            if (e.RowIndex < 0)
            {
                // Every header cell gets a 2-pixel left padding on each paint.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                // Appends the unit range to both delay headers: minutes for generation-two
                // devices, seconds otherwise.
                if (e.ColumnIndex == clFanONDelay.Index || e.ColumnIndex == clFanOFFDelay.Index)
                {
                    string strAdd = "(0-255s)";
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                    {
                        strAdd = "(0-255min)";
                    }
                    // Painting repeats often, so the suffix is added only when the header does not
                    // already contain it.
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strAdd))
                        this.Columns[e.ColumnIndex].HeaderCell.Value += strAdd;
                }
            }
            else
            {
                if (e.ColumnIndex == clZone.Index)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    var rect = e.CellBounds;
                    // The box is inset 4 px at left and right and 3 px at top and bottom, with one
                    // more pixel off the width; a 120 x 26 cell gives a 111 x 20 box.
                    rect.Offset(4, 3);
                    rect.Width = rect.Width - 2 * 4 - 1;
                    rect.Height = rect.Height - 2 * 3;
                    GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect, 2);
                    using (Brush brush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                    // The path is disposed once both fill and outline are drawn.
                    path.Dispose();
                    // Antialiasing is turned off again before the icon is drawn.
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    // The drop icon fills the last 20 px of the box, 4 px below its top.
                    RectangleF rectTransverse = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20,20);
                    using (Image dropImage = Buspro_Studio.Properties.Resources.Drop1)
                        e.Graphics.DrawImage(dropImage, rectTransverse.X, rectTransverse.Y);
                }
            }
            // Text is drawn over the custom background.
            e.PaintContent(e.CellBounds);
            // Stops the default painting from covering the custom drawing.
            e.Handled = true;
        }
    }
}
