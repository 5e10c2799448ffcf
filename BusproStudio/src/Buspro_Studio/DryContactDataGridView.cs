/*
 * Shows one grid row per channel key of a DryContact device and writes the user's cell edits back
 * onto those key objects. The constructor builds the columns through Initialize, chooses which
 * columns are visible and fills the drop-down lists from the device type, then subscribes to the
 * device's property changes to raise save flags. ShowDryContactlInfo and
 * ShowHotelHostSceneDryContactInfo rebuild the rows, and each row keeps its DryContactKey in the
 * hidden clObject column, where the click, edit and zone handlers look it up. isLoad is set while
 * rows are built so that CellValueChanged does not write display values back into the keys. The
 * zone cell opens a FrmNewChooseZone popup, and a confirmed choice sets RoomGuid on the affected
 * keys.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static DeviceCommon.CommonEnum;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class DryContactDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// The device whose keys fill the grid. Only the three-argument constructor sets it, and
        /// both Show methods, the cell handlers and RowsAdded read it, so the parameterless
        /// constructor leaves a grid that cannot load rows.
        /// </summary>
        private DryContact DryContactTmp;
        /// <summary>
        /// Project handed to the zone chooser. ShowZoneForm does nothing while this is null.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// First column. It holds key.DeviceGuid as text and is hidden from the user.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        /// <summary>
        /// Bound to KeyEnable in the normal view. In the scene view it shows a fixed true and edits
        /// are not written back.
        /// </summary>
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clChn;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;
        public CustomComboBoxDatagridvieColumn clType;
        public CustomComboBoxDatagridvieColumn clMode;
        private DataGridViewTextBoxColumn clONDelay;
        private DataGridViewTextBoxColumn clOFFDelay;
        private CustomCheckBoxColumn clDimmingMemory;
        private CustomComboBoxDatagridvieColumn clDimmingWays;
        private CustomCheckBoxColumn clLockControl;
        public DataGridViewImageColumn clTest;
        private CustomComboBoxDatagridvieColumn clInputOutputType;
        private CustomComboBoxDatagridvieColumn clMinOutputInputLevel;
        private CustomComboBoxDatagridvieColumn clMaxOutputInputLevel;
        /// <summary>
        /// Hidden last column holding the DryContactKey instance itself. Every handler that needs
        /// the row's key reads it from here.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;
        private PictureBox pic3;
        private PictureBox pic4;

        /// <summary>
        /// Raised by CellValueChanged when a key on a device in the security list gets a function
        /// other than NoSemantics or DryContactOnlyScene. The cell event args are passed through.
        /// </summary>
        public event EventHandler ShowTipEvent;
        /// <summary>
        /// Is loading the data.
        /// </summary>
        public bool isLoad { get; set; } = false;

        /// <summary>
        /// 是否是情景中的控制干接点.
        /// </summary>
        public bool isHotelHostSceneDryContact { get; set; } = false;

        /// <summary>
        /// Builds the columns only. DryContactTmp stays null, so neither Show method can be used on
        /// this instance.
        /// </summary>
        public DryContactDataGridView()
        {
            Initialize();
        }

        /// <summary>
        /// bl marks the scene view. In that mode the device's property changes are not subscribed,
        /// so no save flags are raised, and enable-column edits do not reach the keys.
        /// </summary>
        public DryContactDataGridView(
            DryContact temp,
            ProjectStruct project,
            bool bl = false)
        {
            DryContactTmp = temp;
            ProjectStructTmp = project;
            this.isHotelHostSceneDryContact = bl;
            // The columns are created in Initialize, so every column setting below has to come
            // after this call.
            Initialize();
            this.Tag = "1256:667:12:20:12:26:26";
            // Devices in the 116 IO-module list get a different ON-delay header and lose the
            // OFF-delay column.
            if (DryContactDeviceType.MS04IOModuleDeviceTypeList116.Contains(
                DryContactTmp.DeviceType))
            {
                this.clONDelay.HeaderText = ControlCommonCscont.myLanguageList[473].CurrentDisplay;
                this.clOFFDelay.Visible = false;
            }

            var combine = DryContactDeviceType.MS04IOModuleDeviceTypeList.Union(
                DryContactDeviceType.MS04WithoutKeyDoorbellEnable);

            // Chained assignment, so both columns get the same visibility. They are hidden for any
            // device type in the union of the IO-module list and the doorbell list.
            clEnable.Visible =
            clLockControl.Visible = !combine.Contains(DryContactTmp.DeviceType);

            var edid = DryContactDeviceType.MS04IOModuleDeviceTypeList116.Union(
                DryContactDeviceType.MS04IOModuleDeviceTypeList);

            // Dimming ways are hidden for device types in either IO-module list.
            this.clDimmingWays.Visible =
                !edid.Contains(DryContactTmp.DeviceType);

            // && binds tighter than ||, so the generation-two exclusion limits only the last
            // hotel-host term. A device type in any of the first four lists shows the column
            // whatever the last two terms say.
            this.clDimmingMemory.Visible =
                 DryContactDeviceType.MS04HasSaveDimmerFlags.Contains(DryContactTmp.DeviceType) ||
                 DryContactDeviceType.RelayLowLimitReadE0A3SaveE0A1.Contains(DryContactTmp.DeviceType) ||
                 IOUDeviceTypeList.MS04HasSaveDimmerFlags.Contains(DryContactTmp.DeviceType) ||
                 BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(DryContactTmp.DeviceType) ||
                 HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DryContactTmp.DeviceType) &&
                 !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DryContactTmp.DeviceType);
            // Fills clMode for this device type. Both Show methods fall back to Items[0], so an
            // empty list would make them throw.
            DryContactMode.AddDryContactMode(
                DryContactTmp.DeviceType,
                this.clMode);

            // DimmingWays
            this.clDimmingWays.Items.Clear();
            // The position of each of these four items is the key's DryContactDimmingWays value.
            // ShowDryContactlInfo indexes the list by that value and CellValueChanged stores
            // IndexOf of the chosen text, so the order must stay fixed.
            this.clDimmingWays.Items.Add(ControlCommonCscont.myLanguageList[466].CurrentDisplay);
            this.clDimmingWays.Items.Add(ControlCommonCscont.myLanguageList[467].CurrentDisplay);
            this.clDimmingWays.Items.Add(ControlCommonCscont.myLanguageList[468].CurrentDisplay);
            this.clDimmingWays.Items.Add(ControlCommonCscont.myLanguageList[469].CurrentDisplay);

            this.clInputOutputType.Items.Clear();
            // Two items at positions 0 and 1. Generation-two hotel hosts store the position plus
            // one (1 or 2) and other devices store the position itself.
            this.clInputOutputType.Items.Add(ControlCommonCscont.myLanguageList[695].CurrentDisplay);
            this.clInputOutputType.Items.Add(ControlCommonCscont.myLanguageList[696].CurrentDisplay);

            // CellValueChanged maps these texts back to FunctionList values by comparing strings,
            // not positions, so the order here only affects display. The temperature entry is
            // added only for modules with temperature.
            clType.Items.Add(ControlCommonCscont.myLanguageList[183].CurrentDisplay);

            if (DryContactDeviceType.MS04IModuleWithTemperature.Contains(DryContactTmp.DeviceType))
            {
                clType.Items.Add(ControlCommonCscont.myLanguageList[1401].CurrentDisplay);
            }

            clType.Items.Add(ControlCommonCscont.myLanguageList[1146].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1500].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1404].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1147].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1186].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1148].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1398].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1396].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[1395].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[2119].CurrentDisplay);

            // The output/input columns start hidden in Initialize. They are shown for output-input
            // dry-contact devices and hotel-host modules, and the checks below then hide one of
            // the level columns for certain types.
            if (DryContactDeviceType.MS04DryContactWithOutputInput.Contains(DryContactTmp.DeviceType) ||
                HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DryContactTmp.DeviceType))
            {
                this.clInputOutputType.Visible = true;
                this.clMaxOutputInputLevel.Visible = true;
                this.clMinOutputInputLevel.Visible = true;
                // Special360 devices keep the maximum level but not the minimum.
                if (DryContactDeviceType.MS04DryContactSpecial360.Contains(DryContactTmp.DeviceType))
                {
                    this.clMinOutputInputLevel.Visible = false;
                }

                // Hotel-host modules outside the brightness-with-range list show no minimum level.
                if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DryContactTmp.DeviceType) &&
                    !HotelHostDeviceTypeList.HotelHostDryOutBrightnessWithRange.Contains(DryContactTmp.DeviceType))
                {
                    this.clMinOutputInputLevel.Visible = false;
                }

                // Generation-two hotel hosts show no maximum level. Combined with the previous
                // check, such a device keeps the minimum level only if it is also in the
                // brightness-with-range list.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DryContactTmp.DeviceType))
                {
                    this.clMaxOutputInputLevel.Visible = false;
                }
            }

            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DryContactTmp.DeviceType))
            {
                // Widens the channel column for generation-two hosts, whose channel labels can be
                // of the "group-position" form built in the Show methods.
                this.clChn.FillWeight = 7.7f;
            }

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Outside the scene view, the device's property changes are routed to
            // RelayTmp_PropertyChanged, which turns them into save flags.
            if (!this.isHotelHostSceneDryContact)
                DryContactTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
        }

        /// <summary>
        /// Reduces the grid to the enable, channel, name and mode columns and forces mode visible.
        /// Nothing here restores the columns it hides.
        /// </summary>
        public void SetButtonModeShow()
        {
            this.clMode.Visible = true;

            // A column's Index equals its position in Columns, so the check compares each column
            // against the four kept ones.
            for (int i = 0; i < ColumnCount; i++)
            {
                if (Columns[i].Index != clEnable.Index &&
                    Columns[i].Index != clChn.Index &&
                    Columns[i].Index != clName.Index &&
                    Columns[i].Index != this.clMode.Index)
                {
                    Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Turns a change notification from the device into a save flag. Flags for enable, mode,
        /// control enable, dimming memory, dimming ways, input/output type and the two levels are
        /// set on the device. Flags for name, ON delay, OFF delay and type are set on the key
        /// passed in function.
        /// </summary>
        private void RelayTmp_PropertyChanged(
            object obj,
            object function,
            object property,
            string propertyname)
        {
            if (propertyname == "myDryContactKey_KeyEnable")
            {
                this.DryContactTmp.isSaveDryContactEnable = true;
                // For generation-two hotel hosts, an enable change also marks control enable for
                // saving.
                if (obj is HotelHost hH)
                {
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(hH.DeviceType))
                    {
                        this.DryContactTmp.isSaveDryContactControlEnable = true;
                    }
                }
            }
            else if (propertyname == "myDryContactKey_Mode")
            {
                this.DryContactTmp.isSaveDryContactMode = true;
            }
            else if (propertyname == "myDryContactKey_Name")
            {
                if (function is DryContactKey key)
                {
                    key.isSaveName = true;
                }
            }
            else if (propertyname == "myDryContactKey_ControlEnable")
            {
                this.DryContactTmp.isSaveDryContactControlEnable = true;
            }
            else if (propertyname == "myDryContactKey_DryContactDimmingMemoryEnable")
            {
                this.DryContactTmp.isSaveDryContactDimmingMemoryEnable = true;
            }
            else if (propertyname == "myDryContactKey_DryContactDimmingWays")
            {
                this.DryContactTmp.isSaveDryContactDimmingWays = true;
            }
            else if (propertyname == "myDryContactKey_InputOutputType")
            {
                this.DryContactTmp.isSaveOutputInputType = true;

                // For generation-two hotel hosts, an input/output type change also marks the key's
                // name for saving.
                if (obj is HotelHost hotel)
                {
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(hotel.DeviceType))
                    {
                        if (function is DryContactKey key)
                        {
                            key.isSaveName = true;
                        }
                    }
                }
            }
            else if (propertyname == "myDryContactKey_MinOutputInputLevel")
            {
                this.DryContactTmp.isSaveOutputInputMinLevel = true;
            }
            else if (propertyname == "myDryContactKey_MaxOutputInputLevel")
            {
                this.DryContactTmp.isSaveOutputInputMaxLevel = true;
            }
            else if (propertyname == "myDryContactKey_Delay")
            {
                if (function is DryContactKey key)
                {
                    key.isSaveONDelay = true;
                }
            }
            else if (propertyname == "myDryContactKey_OFFDelay")
            {
                if (function is DryContactKey key)
                {
                    key.isSaveOFFDelay = true;
                }
            }
            else if (propertyname == "myDryContactKey_Type")
            {
                if (function is DryContactKey key)
                {
                    key.isSaveType = true;
                }
            }
        }

        /// <summary>
        /// Keeps the zone text in step with a key's RoomGuid. It finds every row whose clObject
        /// cell holds that same key instance, compared by reference, and copies the key's strRegion
        /// into the zone cell.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid")
            {
                if (obj is FunctionBasic function)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        if (ReferenceEquals(this[clObject.Index, i].Value, function))
                            this[clZone.Index, i].Value = function.strRegion;
                    }
                }
            }
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="HotelSceneInfoTmp">对象</param>
        public void ShowHotelHostSceneDryContactInfo(HotelHost.HotelSceneInfo HotelSceneInfoTmp)
        {
            // Re-entrant calls return at once. While the flag is set, CellValueChanged ignores the
            // values that Rows.Add and RowsAdded put into cells.
            if (isLoad) return;
            isLoad = true;
            this.Rows.Clear();

            // An empty scene mask becomes 26 zero bytes, which gives 208 bit slots. LoopID n uses
            // bit (n-1)%8 of byte (n-1)/8, so LoopID 10 uses bit 1 of byte 1.
            if (HotelSceneInfoTmp.SceneDryContact.Count == 0)
            {
                for (byte i = 0; i < 26; i++)
                {
                    HotelSceneInfoTmp.SceneDryContact.Add(0x00);
                }
            }

            foreach (DryContactKey key in DryContactTmp.myDryContactKey)
            {
                // A key is skipped when its bit is not 1. Keys whose byte lies beyond the mask are
                // kept. With a freshly zero-filled mask, every key with LoopID up to 208 is
                // skipped.
                if (HotelSceneInfoTmp.SceneDryContact.Count > (key.LoopID - 1) / 8 &&
                    CommonFunction.GetBit(HotelSceneInfoTmp.SceneDryContact[(key.LoopID - 1) / 8], (key.LoopID - 1) % 8) != 1)
                {
                    continue;
                }

                // Scene rows show fixed values: the OFF image, a checked enable box, "00:00"
                // delays and the first mode and dimming items. Only the name, zone, input/output
                // type and levels come from the key.
                Image im = Properties.Resources.OFF;
                // 锁定控制

                bool LockControl = true;

                string strDelay = "00:00";
                string strOFFDelay = "00:00";

                string strDimmingWays = this.clDimmingWays.Items[0].ToString();
                string strMode = this.clMode.Items[0].ToString();
                // The second text is chosen when InputOutputType equals 2 on generation-two hotel
                // hosts or 1 on other devices, and the first text otherwise. This matches the rule
                // in ShowDryContactlInfo.
                string strInputOutputType = ControlCommonCscont.myLanguageList[
                    key.InputOutputType == (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.DryContactTmp.DeviceType) ? 2 : 1) ? 696 : 695].CurrentDisplay;
                string strMinOutputInputLevel = key.MinOutputInputLevel.ToString();
                string strMaxOutputInputLevel = key.MaxOutputInputLevel.ToString();
                string chn = key.LoopID.ToString();
                // Offset of the first grouped channel. The default is 49, it is 52 for
                // generation-two hosts with 51 dry contacts and 17 for mini RCU hosts, and it is
                // used only in the generation-two branch.
                int chnOffset = 49;
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(
                      this.DryContactTmp.DeviceType))
                {
                    chnOffset = 52;
                }
                else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(
                      this.DryContactTmp.DeviceType))
                {
                    chnOffset = 17;
                }

                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(
                        this.DryContactTmp.DeviceType) && key.LoopID >= chnOffset)
                {
                    // Groups of eight counted from the offset. With offset 49, LoopID 58 gives
                    // 9/8+1 = 2 and 9%8+1 = 2, so the label is "2-2".
                    chn = ((key.LoopID - chnOffset) / 8 + 1).ToString() + "-" + ((key.LoopID - chnOffset) % 8 + 1).ToString();
                }
                else if (HotelHostDeviceTypeList.HotelHostHas120DryChnsDeviceTypeList.Contains(DryContactTmp.DeviceType) &&
                    key.LoopID <= 108)
                {
                    // 120-channel hosts label the first 108 channels in groups of six. LoopID 14
                    // gives 13/6+1 = 3 and 13%6+1 = 2, so the label is "3-2". Channels above 108
                    // keep the plain number.
                    chn = ((key.LoopID - 1) / 6 + 1).ToString() + "-" + ((key.LoopID - 1) % 6 + 1).ToString();
                }

                // The 17 values follow the column order passed to Columns.AddRange in Initialize,
                // ending with the key for clObject. Adding or moving a column means changing both
                // arrays.
                Object[] value = {
                    key.DeviceGuid.ToString(),
                    LockControl,
                    chn,
                    key.Name,
                    key.strRegion,
                    key.strFunction,
                        strMode,
                        strDelay,
                        strOFFDelay,
                        key.DryContactDimmingMemoryEnable == 1,
                        strDimmingWays,
                        key.ControlEnable == 1,
                        im,
                        strInputOutputType,
                        strMinOutputInputLevel,
                        strMaxOutputInputLevel,
                        key
                    };
                // Rows.Add raises RowsAdded, which reads the ON and OFF delay cells of the new
                // row.
                this.Rows.Add(value);
            }

            isLoad = false;
        }

        /// <summary>
        /// With isRange set, only keys whose LoopID lies in StartCh..EndCh inclusive are listed.
        /// Otherwise every key of the device is listed, apart from generation-two keys that fail
        /// the device's third-party panel check.
        /// </summary>
        public void ShowDryContactlInfo(bool isRange = false, int StartCh = 0, int EndCh = 0)
        {
            if (isLoad) return;
            isLoad = true;

            this.Rows.Clear();

            foreach (DryContactKey key in this.DryContactTmp.myDryContactKey)
            {
                if (isRange)
                {
                    if (key.LoopID > EndCh || key.LoopID < StartCh)
                    {
                        continue;
                    }
                }

                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.DryContactTmp.DeviceType))
                {
                    if (!this.DryContactTmp.CheckHotelHostThridPartPanelDryContactEnable(key))
                    {
                        continue;
                    }
                }

                // Removing the handler before adding it keeps one subscription per key across
                // repeated loads of this grid.
                key.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                key.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                Image im = Properties.Resources.OFF;
                // Devices added in Test mode show the test image in the Test column.
                if (DryContactTmp.DeviceAddType == CommonEnum.DeviceAddType.Test)
                    im = Properties.Resources.LightTest;
                string strDelay = "00:00";
                string strOFFDelay = "00:00";
                {
                    strDelay = CommonFunction.GetStringFromTime(key.Delay, ':');
                    strOFFDelay = CommonFunction.GetStringFromTime(key.OFFDelay, ':');
                    // Any non-zero mode shows "N/A" for both delays. RowsAdded then makes those
                    // cells read-only, and it locks the dimming cells only on rows whose OFF delay
                    // is not "N/A", which are the mode-0 rows.
                    if (key.Mode != 0)
                    {
                        strDelay = "N/A";
                        strOFFDelay = "N/A";
                    }
                }

                string strDimmingWays = this.clDimmingWays.Items[0].ToString();

                // A stored value past the four items, for example 5, is shown as the first item
                // and reset to 0 on the key itself.
                if (key.DryContactDimmingWays < this.clDimmingWays.Items.Count)
                    strDimmingWays = this.clDimmingWays.Items[key.DryContactDimmingWays].ToString();
                else
                    key.DryContactDimmingWays = 0x00;

                // The key's mode is converted to its display name. A name that is missing from
                // this device's mode list is shown as the first item.
                string strMode = DryContactMode.ConvertorKeyModeToPublicModeGroup(key.Mode);
                if (!clMode.Items.Contains(strMode))
                {
                    strMode = clMode.Items[0].ToString();
                }

                // On generation-two hotel hosts InputOutputType 2 selects the second text,
                // elsewhere 1 does, and every other value shows the first.
                string strInputOutputType = ControlCommonCscont.myLanguageList[695].CurrentDisplay;

                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.DryContactTmp.DeviceType))
                {
                    if (key.InputOutputType == 2)
                        strInputOutputType = ControlCommonCscont.myLanguageList[696].CurrentDisplay;
                }
                else
                {
                    if (key.InputOutputType == 1)
                        strInputOutputType = ControlCommonCscont.myLanguageList[696].CurrentDisplay;
                }

                string strMinOutputInputLevel = key.MinOutputInputLevel.ToString();
                string strMaxOutputInputLevel = key.MaxOutputInputLevel.ToString();

                // Same channel-label rule as the scene view: groups of eight past the offset on
                // generation-two hosts, and groups of six for LoopID up to 108 on 120-channel
                // hosts.
                string chn = key.LoopID.ToString();
                int chnOffset = 49;
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(
                      this.DryContactTmp.DeviceType))
                {
                    chnOffset = 52;
                }
                else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(
                        this.DryContactTmp.DeviceType))
                {
                    chnOffset = 17;
                }

                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(
                        this.DryContactTmp.DeviceType) && key.LoopID >= chnOffset)
                {
                    chn = ((key.LoopID - chnOffset) / 8 + 1).ToString() + "-" + ((key.LoopID - chnOffset) % 8 + 1).ToString();
                }
                else if (HotelHostDeviceTypeList.HotelHostHas120DryChnsDeviceTypeList.Contains(DryContactTmp.DeviceType) &&
                    key.LoopID <= 108)
                {
                    chn = ((key.LoopID - 1) / 6 + 1).ToString() + "-" + ((key.LoopID - 1) % 6 + 1).ToString();
                }

                // Same order as the column list in Initialize, with the key last for clObject.
                // Here the enable box reflects KeyEnable.
                Object[] value = {
                    key.DeviceGuid.ToString(),
                    key.KeyEnable == 1,
                    chn,
                    key.Name,
                    key.strRegion,
                    key.strFunction,
                    strMode,
                    strDelay,
                    strOFFDelay,
                    key.DryContactDimmingMemoryEnable == 1,
                    strDimmingWays,
                    key.ControlEnable == 1,
                    im,
                    strInputOutputType,
                    strMinOutputInputLevel,
                    strMaxOutputInputLevel,
                    key
                    };
                this.Rows.Add(value);
            }

            isLoad = false;
        }

        /// <summary>
        /// A click in the Test column tests that row's key, but only for devices added Online.
        /// Other add types ignore the click.
        /// </summary>
        private void MainGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clTest.Index)
                {
                    if (DryContactTmp.DeviceAddType == CommonEnum.DeviceAddType.Online)
                    {
                        DryContactKey key = (DryContactKey)this[this.clObject.Index, e.RowIndex].Value;
                        if (key != null)
                        {
                            key.TestButton(DryContactTmp, this[e.ColumnIndex, e.RowIndex]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints every cell itself and sets Handled, so the default painting is skipped.
        /// Background is painted first and content last, so the zone box sits under the zone text.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                {
                    // The ON/OFF delay headers get an "(mm:ss)" suffix and the level headers get
                    // "(0-100%)". Contains stops the suffix from being appended again on every
                    // repaint.
                    if (e.ColumnIndex == clONDelay.Index || e.ColumnIndex == clOFFDelay.Index
                        || e.ColumnIndex == clMaxOutputInputLevel.Index ||
                        e.ColumnIndex == clMinOutputInputLevel.Index)
                    {
                        string strValue = "(mm:ss)";
                        if (e.ColumnIndex == clMinOutputInputLevel.Index)
                        {
                            strValue = "(0-100%)";
                        }
                        else if (e.ColumnIndex == clMaxOutputInputLevel.Index)
                        {
                            strValue = "(0-100%)";
                        }

                        if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strValue))
                            this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + strValue;
                    }
                }
            }
            else
            {
                if (e.ColumnIndex == this.clZone.Index)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Zone cells get a rounded white box. For a 120x26 cell at (0,0), the box is
                    // (4,3) with width 120-13 = 107 and height 20, and the drop icon is drawn at x
                    // = 4+107-20 = 91, y = 7. The 22-pixel right padding of clZone keeps the text
                    // clear of the icon.
                    Rectangle newRect = e.CellBounds;
                    newRect.Offset(4, 3);
                    newRect.Width = newRect.Width - 12 - 1;
                    newRect.Height = newRect.Height - 6;
                    GraphicsPath gp = ControlCommonFunction.GetRoundRectPath(newRect, 2);
                    using (Brush b = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(b, gp);
                    }

                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen, gp);
                    }
                    gp.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;

                    RectangleF dropdownSymbol = new RectangleF(
                               newRect.X + newRect.Width - 20,
                               newRect.Y + 4,
                               20,
                               20);
                    using (Image dropImage = Properties.Resources.Drop1)
                    {
                        e.Graphics.DrawImage(dropImage, dropdownSymbol.X, dropdownSymbol.Y);
                    }
                }
            }

            // Content is drawn over the background and the zone box, and smoothing is reset so
            // that later cells are not drawn anti-aliased.
            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = SmoothingMode.None;

            e.Handled = true;
        }

        /// <summary>
        /// After editing a delay cell, the text is normalised by CheckMSTime and written back. That
        /// write raises CellValueChanged, which parses the text into the key's delay. Null or blank
        /// cells are left as they are.
        /// </summary>
        private void DryContactDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                if (this[e.ColumnIndex, e.RowIndex].Value.ToString().Trim() == "") return;
                if (e.ColumnIndex == this.clONDelay.Index
                    || e.ColumnIndex == this.clOFFDelay.Index)
                {
                    string ret = PublicFunction.CheckMSTime(this[e.ColumnIndex, e.RowIndex].Value.ToString());
                    this[e.ColumnIndex, e.RowIndex].Value = ret;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Clicking inside the base control's CountLeftRect or CountRightRect on a level cell steps
        /// the value down or up by one, within 0 to 100. An empty cell first becomes "0".
        /// </summary>
        private void DMXLogicChannel_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && (e.ColumnIndex == this.clMaxOutputInputLevel.Index ||
                    e.ColumnIndex == this.clMinOutputInputLevel.Index))
                {
                    {
                        if (this[e.ColumnIndex, e.RowIndex].Value == null ||
                            this[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                        {
                            this[e.ColumnIndex, e.RowIndex].Value = "0";
                        }

                        string tmpValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        // 判断鼠标点击位置
                        if (this.CountLeftRect.Contains(e.X, e.Y))
                        {
                            // A cell showing "N/A" makes this conversion throw, which is caught
                            // below and logged, so such a cell does not step.
                            Int32 intvalue = Convert.ToInt32(tmpValue);
                            if (intvalue > 0)
                            {
                                // Setting the value raises CellValueChanged, which writes the new
                                // level to the key. RefreshEdit updates the cell's editing
                                // control.
                                this[e.ColumnIndex, e.RowIndex].Value = intvalue - 1;
                                this.RefreshEdit();
                            }
                        }
                        else if (this.CountRightRect.Contains(e.X, e.Y))
                        {
                            Int32 intvalue = Convert.ToInt32(tmpValue);
                            if (intvalue < 100)
                            {
                                this[e.ColumnIndex, e.RowIndex].Value = intvalue + 1;
                                this.RefreshEdit();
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
        /// Writes one edited cell back to the row's key, chosen by column. Nothing is written while
        /// isLoad is set or when the cell holds null. Any exception is logged and the key is left
        /// as it was at that point.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                string strValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                DryContactKey key = (DryContactKey)this[this.clObject.Index, e.RowIndex].Value;

                if (e.ColumnIndex == this.clEnable.Index)
                {
                    if (!this.isHotelHostSceneDryContact)
                    {
                        // A checkbox value of true gives "True" from ToString, so the comparison
                        // is done in lower case.
                        if (this[e.ColumnIndex, e.RowIndex].Value.ToString().ToLower() == "true")
                        {
                            key.KeyEnable = 1;
                        }
                        else
                        {
                            key.KeyEnable = 0;
                        }
                    }
                }
                else if (e.ColumnIndex == this.clType.Index)
                {
                    // The chosen text is compared with the same language entries used to fill
                    // clType. Text matching none of them leaves key.Type unchanged.
                    if (strValue == ControlCommonCscont.myLanguageList[183].CurrentDisplay)
                        key.Type = FunctionList.NoSemantics;
                    else if (strValue == ControlCommonCscont.myLanguageList[1401].CurrentDisplay)
                        key.Type = FunctionList.DryContactTemperatureBroadcast;
                    else if (strValue == ControlCommonCscont.myLanguageList[1146].CurrentDisplay)
                        key.Type = FunctionList.DryContactCareBell;
                    else if (strValue == ControlCommonCscont.myLanguageList[1500].CurrentDisplay)
                        key.Type = FunctionList.AssignBrightnessWithDelay;
                    else if (strValue == ControlCommonCscont.myLanguageList[1404].CurrentDisplay)
                        key.Type = FunctionList.ModeControl;
                    else if (strValue == ControlCommonCscont.myLanguageList[1147].CurrentDisplay)
                        key.Type = FunctionList.DryContactDND;
                    else if (strValue == ControlCommonCscont.myLanguageList[1186].CurrentDisplay)
                        key.Type = FunctionList.DryContactMURT;
                    else if (strValue == ControlCommonCscont.myLanguageList[1148].CurrentDisplay)
                        key.Type = FunctionList.DryContactCleanRoom;
                    else if (strValue == ControlCommonCscont.myLanguageList[1398].CurrentDisplay)
                        key.Type = FunctionList.DryContactSecurity;
                    else if (strValue == ControlCommonCscont.myLanguageList[1396].CurrentDisplay)
                        key.Type = FunctionList.DryContactPower;
                    else if (strValue == ControlCommonCscont.myLanguageList[1395].CurrentDisplay)
                        key.Type = FunctionList.DryContactSleeping;
                    else if (strValue == ControlCommonCscont.myLanguageList[2119].CurrentDisplay)
                        key.Type = FunctionList.DryContactOnlyScene;

                    if (key.Type != FunctionList.NoSemantics &&
                        key.Type != FunctionList.DryContactOnlyScene)
                    {
                        if (DryContactDeviceType.DryContactDeviceTypeWithSecurityList.Contains(this.DryContactTmp.DeviceType))
                        {
                            ShowTipEvent?.Invoke(this, e);
                        }
                    }
                }
                else if (e.ColumnIndex == this.clMode.Index)
                {
                    key.Mode = CsConst.myDryContactMode.Where(p =>
                        p.ModeName == strValue).FirstOrDefault().ID;
                    // a key's Mode reports no change, so the edit marks the modes to be written itself
                    this.DryContactTmp.isSaveDryContactMode = true;
                }
                else if (e.ColumnIndex == this.clName.Index)
                {
                    key.Name = strValue;
                }
                else if (e.ColumnIndex == this.clONDelay.Index)
                {
                    // The parsed time is cast to byte, which keeps only its low 8 bits.
                    key.Delay = (byte)PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == this.clOFFDelay.Index)
                {
                    key.OFFDelay = (byte)PublicFunction.GetMSTimeFromString(strValue);
                }
                else if (e.ColumnIndex == this.clDimmingMemory.Index)
                {
                    if (strValue.ToLower() == "true")
                    {
                        key.DryContactDimmingMemoryEnable = 1;
                    }
                    else
                    {
                        key.DryContactDimmingMemoryEnable = 0;
                    }
                }
                else if (e.ColumnIndex == this.clDimmingWays.Index)
                {
                    // The position in the four-item list becomes the stored value. Text that is
                    // not in the list gives IndexOf -1, which becomes 255 after the cast.
                    key.DryContactDimmingWays = (byte)this.clDimmingWays.Items.IndexOf(strValue);
                }
                else if (e.ColumnIndex == this.clLockControl.Index)
                {
                    if (strValue.ToLower() == "true")
                    {
                        key.ControlEnable = 1;
                    }
                    else
                    {
                        key.ControlEnable = 0;
                    }
                }
                else if (e.ColumnIndex == this.clInputOutputType.Index)
                {
                    // Generation-two hotel hosts store 1 or 2 and other devices store 0 or 1,
                    // matching how the Show methods choose the displayed text.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.DryContactTmp.DeviceType))
                        key.InputOutputType = Convert.ToByte(this.clInputOutputType.Items.IndexOf(strValue) + 1);
                    else
                        key.InputOutputType = (byte)this.clInputOutputType.Items.IndexOf(strValue);
                    if (DryContactDeviceType.MS04DryContactWithTemperatureBroadcast.Contains(this.DryContactTmp.DeviceType))
                    {
                        // On temperature-broadcast devices, the first type makes both level cells
                        // "N/A" and read-only. The other type unlocks them at 0 and 100, and
                        // through CellValueChanged those values are written to the key as its
                        // minimum and maximum.
                        if (this.clInputOutputType.Items.IndexOf(base.Rows[e.RowIndex].Cells[clInputOutputType.Index].Value.ToString()) == 0)
                        {
                            this[clMinOutputInputLevel.Index, e.RowIndex].Value = "N/A";
                            this[clMaxOutputInputLevel.Index, e.RowIndex].Value = "N/A";
                            this[clMinOutputInputLevel.Index, e.RowIndex].ReadOnly = true;
                            this[clMaxOutputInputLevel.Index, e.RowIndex].ReadOnly = true;
                        }
                        else
                        {
                            this[clMinOutputInputLevel.Index, e.RowIndex].ReadOnly = false;
                            this[clMaxOutputInputLevel.Index, e.RowIndex].ReadOnly = false;
                            this[clMinOutputInputLevel.Index, e.RowIndex].Value = (0).ToString();
                            this[clMaxOutputInputLevel.Index, e.RowIndex].Value = (100).ToString();
                        }

                        Invalidate();
                    }
                }
                else if (e.ColumnIndex == this.clMinOutputInputLevel.Index)
                {
                    // "N/A" is skipped so that a locked level cell never reaches the key.
                    // Otherwise the text is checked against the range 0 to 100 by IsNumStringMode,
                    // with the cell passed in, and the result is stored as a byte.
                    if (strValue != "N/A")
                    {
                        key.MinOutputInputLevel = Convert.ToByte(
                                ControlCommonFunction.IsNumStringMode(strValue, 0, 100,
                                this[e.ColumnIndex, e.RowIndex]));
                    }
                }
                else if (e.ColumnIndex == this.clMaxOutputInputLevel.Index)
                {
                    if (strValue != "N/A")
                    {
                        key.MaxOutputInputLevel = Convert.ToByte(
                                ControlCommonFunction.IsNumStringMode(strValue, 0, 100,
                                this[e.ColumnIndex, e.RowIndex]));
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Runs once per Rows.Add in the Show methods, so e.RowIndex is the new row. It sets
        /// read-only state and shading from the values that were just added. Those loads hold
        /// isLoad, so values set here are not written to the key.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (this.Rows[e.RowIndex].Cells[clONDelay.Index].Value.ToString() == "N/A")
                this.Rows[e.RowIndex].Cells[clONDelay.Index].ReadOnly = true;
            if (this.Rows[e.RowIndex].Cells[clOFFDelay.Index].Value.ToString() == "N/A")
                this.Rows[e.RowIndex].Cells[clOFFDelay.Index].ReadOnly = true;
            // Odd rows are shaded grey to give striped rows.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            if (this.Rows[e.RowIndex].Cells[clOFFDelay.Index].Value.ToString() == "N/A")
            {
                this.Rows[e.RowIndex].Cells[clOFFDelay.Index].ReadOnly = true;
            }
            if (this.Rows[e.RowIndex].Cells[clONDelay.Index].Value.ToString() == "N/A")
            {
                this.Rows[e.RowIndex].Cells[clONDelay.Index].ReadOnly = true;
            }
            // Rows whose OFF delay is a time, which happens when the key's mode is 0, get dimming
            // memory and dimming ways disabled and read-only.
            if (this.Rows[e.RowIndex].Cells[clOFFDelay.Index].Value.ToString() != "N/A")
            {
                if (this.Rows[e.RowIndex].Cells[clDimmingMemory.Index] is CustomCheckBoxCell cccCell)
                {
                    cccCell.ReadOnly = true;
                    cccCell.isShowDisable = true;
                }
                if (this.Rows[e.RowIndex].Cells[clDimmingWays.Index] is CustomComboBoxDatagridvieCell cbCell)
                {
                    cbCell.isDropDown = false;
                    cbCell.ReadOnly = true;
                }
            }
            // Same rule as a type edit in CellValueChanged: the first input/output type locks both
            // level cells at "N/A". Otherwise the cells are unlocked and switched to percent
            // input.
            if (DryContactDeviceType.MS04DryContactWithTemperatureBroadcast.Contains(this.DryContactTmp.DeviceType))
            {
                if (this.clInputOutputType.Items.IndexOf(base.Rows[e.RowIndex].Cells[clInputOutputType.Index].Value.ToString()) == 0)
                {
                    this[clMinOutputInputLevel.Index, e.RowIndex].Value = "N/A";
                    this[clMaxOutputInputLevel.Index, e.RowIndex].Value = "N/A";
                    this[clMinOutputInputLevel.Index, e.RowIndex].ReadOnly = true;
                    this[clMaxOutputInputLevel.Index, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    (this[clMinOutputInputLevel.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    (this[clMaxOutputInputLevel.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                    this[clMinOutputInputLevel.Index, e.RowIndex].ReadOnly = false;
                    this[clMaxOutputInputLevel.Index, e.RowIndex].ReadOnly = false;
                }
            }
        }

        #region Zone窗口

        /// <summary>
        /// 显示区域
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            // The popup needs the project, so without it clicking a zone cell does nothing.
            if (this.ProjectStructTmp != null)
            {
                // The room comes from the row's key. The fallback looks the key up by matching the
                // channel text to LoopID, which only finds keys whose label is the plain number.
                Guid RoomGuid = this[clObject.Index, rowindex].Value is FunctionBasic rowKey
                    ? rowKey.RoomGuid
                    : this.DryContactTmp.myDryContactKey.Where(p => p.LoopID.ToString() == this[clChn.Index, rowindex].Value.ToString()).FirstOrDefault().RoomGuid;
                var frmZone = new FrmNewChooseZone(this.ProjectStructTmp, RoomGuid, rowindex);
                frmZone.Owner = this.FindForm();
                // Losing focus closes the popup, and confirming a choice applies the room through
                // FrmZone_SureEvent.
                frmZone.Deactivate += new EventHandler(FrmZone_Deactivate);
                frmZone.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                Point pTmp = this.PointToScreen(GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmZone.Location = new Point(pTmp.X,
                                      pTmp.Y + this[columnindex, rowindex].Size.Height);
                // When the popup would run past the bottom of the primary screen's working area,
                // it opens above the cell instead. A cell at screen y 700, 26 high, with a
                // 300-high popup on a 900-high area: the top would be 726 and the bottom 1026, so
                // the top becomes 726-300-26 = 400.
                if (frmZone.Top + frmZone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmZone.Top = frmZone.Top
                                  - frmZone.Height
                                  - this[columnindex, rowindex].Size.Height;
                }

                frmZone.Show();
            }
        }

        /// <summary>
        /// Reactivates the owner before closing, so focus returns to the form holding the grid.
        /// </summary>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            if (sender is Form aForm)
            {
                if (aForm.Owner != null)
                {
                    aForm.Owner.Activate();
                }

                aForm.Close();
            }
        }

        /// <summary>
        /// Applies the room to the clicked row and to every selected row, so several channels can
        /// be moved to one room at a time. Rows whose clObject cell holds no FunctionBasic are
        /// skipped.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < RowCount; i++)
            {
                if (i == RowIndex || Rows[i].Selected)
                {
                    if (Rows[i].Cells[clObject.Index].Value != null)
                    {
                        if (Rows[i].Cells[clObject.Index].Value is FunctionBasic function)
                        {
                            function.RoomGuid = roomGuid;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Both constructors call this. It creates the 17 columns, the two hidden picture boxes and
        /// the grid styling, then hooks the grid events. The column order set here is the order the
        /// Show methods' value arrays rely on.
        /// </summary>
        private void Initialize()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DryContactDataGridView));
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clZone = new DataGridViewTextBoxColumn();
            this.clType = new CustomComboBoxDatagridvieColumn();
            this.clMode = new CustomComboBoxDatagridvieColumn();
            this.clONDelay = new DataGridViewTextBoxColumn();
            this.clOFFDelay = new DataGridViewTextBoxColumn();
            this.clDimmingMemory = new CustomCheckBoxColumn();
            this.clDimmingWays = new CustomComboBoxDatagridvieColumn();
            this.clLockControl = new CustomCheckBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clInputOutputType = new CustomComboBoxDatagridvieColumn();
            this.clMinOutputInputLevel = new CustomComboBoxDatagridvieColumn();
            this.clMaxOutputInputLevel = new CustomComboBoxDatagridvieColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            this.pic3 = new PictureBox();
            this.pic4 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Padding = new Padding(40, 0, 0, 0);
            this.clGuid.DefaultCellStyle = dataGridViewCellStyle5;
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Resizable = DataGridViewTriState.False;
            this.clGuid.Visible = false;
            this.clGuid.Width = 74;
            // 
            // clEnable
            // 
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Padding = new Padding(12, 0, 0, 0);
            this.clEnable.DefaultCellStyle = dataGridViewCellStyle1;
            this.clEnable.FillWeight = 4.667F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.MinimumWidth = 40;
            this.clEnable.Name = "clEnable";
            this.clEnable.Resizable = DataGridViewTriState.False;
            this.clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clEnable.Width = 53;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 1, 0);
            // 
            // clChn
            // 
            this.clChn.FillWeight = 6.7F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.MinimumWidth = 50;
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 15.3F;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);

            // 
            // clZone
            // 
            this.clZone.FillWeight = 15.3F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            // 
            // clType
            // 
            this.clType.FillWeight = 12.9F;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.isDropDown = true;
            this.clType.Visible = false;
            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clMode
            // 
            this.clMode.FillWeight = 15.3F;
            this.clMode.HeaderText = "Dry contact mode";
            this.clMode.isDropDown = true;
            this.clMode.Name = "clMode";
            this.clMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clMode.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clONDelay
            // 
            this.clONDelay.FillWeight = 8.22F;
            this.clONDelay.HeaderText = "On delay";
            this.clONDelay.MaxInputLength = 5;
            this.clONDelay.Name = "clONDelay";
            this.clONDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clONDelay.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clOFFDelay
            // 
            this.clOFFDelay.FillWeight = 8.22F;
            this.clOFFDelay.HeaderText = "Off delay";
            this.clOFFDelay.MaxInputLength = 5;
            this.clOFFDelay.Name = "clOFFDelay";
            this.clOFFDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clOFFDelay.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clDimmingMemory
            // 
            this.clDimmingMemory.FillWeight = 7.08F;
            this.clDimmingMemory.HeaderText = "Memory"; // 渐亮/渐灭停止恢复 
            this.clDimmingMemory.Name = "clDimmingMemory";
            this.clDimmingMemory.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clDimmingMemory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clDimmingMemory.DefaultCellStyle.Padding = new Padding(8, 0, 1, 0);
            // 
            // clDimmingWays
            // 
            this.clDimmingWays.FillWeight = 12.3F;
            this.clDimmingWays.HeaderText = "Dimming mode";  //渐亮/渐灭    
            this.clDimmingWays.isDropDown = true;
            this.clDimmingWays.Name = "clDimmingWays";
            this.clDimmingWays.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clDimmingWays.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clDimmingWays.MinimumWidth = 100;
            this.clDimmingWays.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clLockControl
            // 
            this.clLockControl.FillWeight = 7.08F;
            this.clLockControl.HeaderText = "Lock control"; //锁定控制
            this.clLockControl.Name = "clLockControl";
            this.clLockControl.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clLockControl.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clLockControl.DefaultCellStyle.Padding = new Padding(8, 0, 1, 0);
            // 
            // clTest
            // 
            this.clTest.DefaultCellStyle = dataGridViewCellStyle6;
            this.clTest.FillWeight = 6.5F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Resizable = DataGridViewTriState.True;
            this.clTest.Visible = false;
            this.clTest.DefaultCellStyle.Padding = new Padding(7, 0, 1, 0);
            // 
            // clInputOutputType
            // 
            this.clInputOutputType.FillWeight = 10.08F;
            this.clInputOutputType.HeaderText = "LED Type";
            this.clInputOutputType.isDropDown = true;
            this.clInputOutputType.Name = "clInputOutputType";
            this.clInputOutputType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clInputOutputType.Visible = false;
            this.clInputOutputType.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clMinOutputInputLevel
            // 
            this.clMinOutputInputLevel.FillWeight = 12.9F;
            this.clMinOutputInputLevel.HeaderText = "Off brightness";
            this.clMinOutputInputLevel.Name = "clMinOutputInputLevel";
            this.clMinOutputInputLevel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clMinOutputInputLevel.Visible = false;
            this.clMinOutputInputLevel.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            //
            // clMaxOutputInputLevel
            // 
            this.clMaxOutputInputLevel.FillWeight = 12.9F;
            this.clMaxOutputInputLevel.HeaderText = "On brightness"; //Max
            this.clMaxOutputInputLevel.Name = "clMaxOutputInputLevel";
            this.clMaxOutputInputLevel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clMaxOutputInputLevel.Visible = false;
            this.clMaxOutputInputLevel.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            //
            //clObject
            //
            this.clObject.FillWeight = 12.9F;
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Image = ((Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // DryContactDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // In Fill mode the column widths are shared out by FillWeight, so changing a weight
            // shifts the other columns.
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes each column's Index. The object arrays built in both Show methods
            // list their values in exactly this order.
            this.Columns.AddRange(new DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,
            this.clType,
            this.clMode,
            this.clONDelay,
            this.clOFFDelay,
            this.clDimmingMemory,
            this.clDimmingWays,
            this.clLockControl,
            this.clTest,
            this.clInputOutputType,
            this.clMinOutputInputLevel,
            this.clMaxOutputInputLevel,
            this.clObject});
            this.Cursor = Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 425);
            this.TabIndex = 51;
            // The handlers hooked here carry the grid's behaviour: testing, delay formatting,
            // opening the zone popup, custom painting, writing edits back, row setup and stepping
            // the levels.
            this.CellClick += new DataGridViewCellEventHandler(this.MainGrid_CellClick);
            this.CellEndEdit += new DataGridViewCellEventHandler(this.DryContactDataGridView_CellEndEdit);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(this.RelayDataGridView_CellMouseClick);
            this.CellPainting += new DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseDown += new DataGridViewCellMouseEventHandler(this.DMXLogicChannel_CellMouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A click on a zone cell selects that row without clearing other selected rows, then opens
        /// the zone popup under the cell. FrmZone_SureEvent later applies the choice to every
        /// selected row.
        /// </summary>
        private void RelayDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.RowIndex >= 0 && e.ColumnIndex == clZone.Index)
            {
                if (!this.Rows[e.RowIndex].Selected)
                {
                    this.Rows[e.RowIndex].Selected = true;
                }

                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
        }

    }
}
