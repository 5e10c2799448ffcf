/*
 * A grid control shows each floor heating channel of a hotel host as one row and writes edits
 * straight back to the channel objects or, in scene mode, to the scene's enable list.
 * ShowChannelInfo rebuilds the rows; GetRowObjectValue turns a channel into cell texts and
 * SetRowDisplay sets each row's editable state. MainGrid_CellValueChanged parses user edits into
 * the model. The shared isLoad flag stops cell writes made by code from being parsed back. The
 * host's device type decides whether delays are mm:ss text or plain numbers and whether the Type
 * and external binding columns appear.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Linq;
using CommonUserControl;
using DeviceCommon;
namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox; a usable instance needs a host and a project passed in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostFHDataGirdView : BaseDataGirdViewControl
    {


        #region 构造函数
        /// <summary>
        /// Builds only the columns and the grid styling and leaves IOUTmp null. Members that read
        /// the device type, such as isMSTime or the painting and editing handlers, therefore need
        /// the two-argument constructor.
        /// </summary>
        public HotelHostFHDataGirdView()
        {
            Initialize();
        }
        /// <summary>
        /// The host must not be null, because it is dereferenced below for the event subscription
        /// and for the device-type checks. Host and project are stored before Initialize, although
        /// Initialize itself reads neither of them.
        /// </summary>
        public HotelHostFHDataGirdView(HotelHost temp, ProjectStruct project)
        {
            IOUTmp = temp;
            ProjectStructTmp = project;
            // Double buffering, with all painting done in WM_PAINT, keeps the custom cell drawing
            // in MainGrid_CellPainting from flickering on repaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Initialize must run before anything below touches a column field, since it is what
            // creates the column objects.
            Initialize();
            Tag = "0:621:12:20:12:26:26";
            // Changes raised by the host only set save flags through
            // IOUChannelTmp_PropertyChanged; they do not rewrite any grid cells.
            IOUTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(IOUChannelTmp_PropertyChanged);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Replaces the header text set in Initialize with the entry from the language list.
            clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            // The order of these two items matters. CellValueChanged stores the selected item's
            // index plus one as bytChannelType, so the first item means 1 and the second means 2.
            // GetRowObjectValue maps 2 back to the second item and any other value to the first.
            clinternalAndExternal.Items.Add(ControlCommonCscont.myLanguageList[2963].CurrentDisplay);
            clinternalAndExternal.Items.Add(ControlCommonCscont.myLanguageList[2964].CurrentDisplay);
            // Only generation-two hosts and first-generation hosts with floor heating settings
            // show the Type column and the four external binding columns. For every other host
            // type they stay hidden, as Initialize left them.
            if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
            {
                this.clinternalAndExternal.Visible = true;
                this.clExternaleSubnetID.Visible = true;
                this.clExternaleDeviceID.Visible = true;
                this.clExternaleChannel.Visible = true;
                this.clExternaleInterval.Visible = true;
            }
        }

        /// <summary>
        /// Marks what must be saved, chosen by the changed property name. On generation-two and
        /// first-generation-with-floor-heating hosts, every matched change sets the function's
        /// isSaveName flag. On other hosts, delay changes on a CurtainChannel set
        /// isSaveForwardOnDelay, and a curtain channel config change sets the host-wide allocation
        /// flag. Property names that are not listed are ignored.
        /// </summary>
        private void IOUChannelTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // A name change on any FunctionBasic only needs its name flag set.
            if (propertyname == "myCurtainChannel_Name" && function != null && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if ((propertyname == "myCurtainChannel_ForwardOnDelay" || propertyname == "myCurtainChannel_ForwardProtectDelay" || propertyname == "myCurtainChannel_ForwardRunTime" || propertyname == "myCurtainChannel_BackwardONDelay" || propertyname == "myCurtainChannel_BackwardProtectDelay" || propertyname == "myCurtainChannel_BackwardRunTime") && function != null && function is CurtainChannel)
            {
                // On the two newer host families the six delay properties are saved through the
                // name flag rather than through the separate delay flag.
                if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                {
                    (function as FunctionBasic).isSaveName = true;
                }
                else
                {
                    (function as CurtainChannel).isSaveForwardOnDelay = true;
                }
            }
            else if ((propertyname == "myCurtainChannel_FunctionEnable" || propertyname == "myCurtainChannel_Type" || propertyname == "myCurtainChannel_BindFunctionPropertie") && function != null && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "myCurtainChannel_HotelHostCurtainChannelConfig")
            {
                // The host-wide flag is also the fallback on the newer families when function is
                // null or is not a FunctionBasic.
                if ((DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType)) && function != null && function is FunctionBasic)
                {
                    (function as FunctionBasic).isSaveName = true;
                }
                else
                {
                    IOUTmp.isSaveAcAndCurtainAndDoorbellAllocation = true;
                }
            }
        }


        #endregion
        #region 成员变量
        /// <summary>
        /// Hidden column holding the host's DeviceGuid as text in every row.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        /// <summary>
        /// Enable check box. In scene mode it mirrors the scene's enable byte for the channel;
        /// otherwise it mirrors the channel's FunctionEnable.
        /// </summary>
        public CustomCheckBoxColumn clEnable;
        /// <summary>
        /// Read-only channel number column, filled with LoopID.
        /// </summary>
        public DataGridViewTextBoxColumn clChn;
        /// <summary>
        /// Editable channel name, written to the channel's Name on change.
        /// </summary>
        public DataGridViewTextBoxColumn clName;
        /// <summary>
        /// Read-only zone text. It is changed only through the chooser popup opened from
        /// CellMouseClick.
        /// </summary>
        public DataGridViewTextBoxColumn clZone;
        /// <summary>
        /// Type drop-down whose two items map to bytChannelType 1 and 2.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clinternalAndExternal;
        /// <summary>
        /// Switch delay column, stored in StartTimeH and shown as mm:ss or as a plain number
        /// depending on isMSTime.
        /// </summary>
        public DataGridViewTextBoxColumn clFHONDelay;
        /// <summary>
        /// Mode delay column, stored in StartTimeM and using the same format rule as the switch
        /// delay.
        /// </summary>
        public DataGridViewTextBoxColumn clFHModeDelay;
        /// <summary>
        /// The four binding columns show real values only for bytChannelType 2 on the newer
        /// families. Otherwise they hold "N/A" and SetRowDisplay makes them read-only.
        /// </summary>
        public DataGridViewTextBoxColumn clExternaleSubnetID;
        public DataGridViewTextBoxColumn clExternaleDeviceID;
        public DataGridViewTextBoxColumn clExternaleChannel;
        public DataGridViewTextBoxColumn clExternaleInterval;
        /// <summary>
        /// Selector for ThirdPartConfig slot 0. Like the five selectors below, its cells hold a
        /// light channel as "LoopID-Name".
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHFloorColdOrFloorHeatingChooseChannel;
        /// <summary>
        /// Selector for ThirdPartConfig slot 1.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHSwitchChooseChannel;
        /// <summary>
        /// Selector for ThirdPartConfig slot 2.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHNormalModeChooseChannel;
        /// <summary>
        /// Selector for ThirdPartConfig slot 3.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHNightModeChooseChannel;
        /// <summary>
        /// Selector for ThirdPartConfig slot 4.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHLeaveModeChooseChannel;
        /// <summary>
        /// Selector for ThirdPartConfig slot 5, the last column that SetRowDisplay walks through.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clFHDayModeChooseChannel;
        /// <summary>
        /// Image cell that starts with the OFF picture. Clicking it tests the row's channel on a
        /// real device.
        /// </summary>
        private DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden column holding the FHModuleChannel object itself. Every handler gets the row's
        /// channel back from this cell.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        public bool isHotelCurtainChannelDisplay { get; set; } = false;
        /// <summary>
        /// Container created at the start of Initialize.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Host whose myFHChannel list fills the rows and whose myLightDimmerList supplies the
        /// selector choices.
        /// </summary>
        private HotelHost IOUTmp;
        /// <summary>
        /// True while code is writing cells. MainGrid_CellValueChanged ignores changes raised
        /// during that time, and ShowChannelInfo returns at once if it is called then.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Project handed to the zone chooser; while it is null, zone clicks open nothing.
        /// </summary>
        private ProjectStruct ProjectStructTmp = null;
        /// <summary>
        /// When set, the grid is in scene mode. The enable column then edits this scene's bytes
        /// instead of the channel, generation-two rows are filtered by the scene, and zone clicks
        /// are ignored. Calling ShowChannelInfo with null keeps the scene set before.
        /// </summary>
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp = null;
        /// <summary>
        /// Creates twenty columns, styles the grid and wires its handlers. The AddRange order fixes
        /// the column indices. AddCurtainChannel builds each row's value array in that same order,
        /// and SetRowDisplay loops by index from the Type column to the day mode column, so
        /// reordering columns means changing both places.
        /// </summary>
        private void Initialize()
        {
            components = new System.ComponentModel.Container();

            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clinternalAndExternal = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHONDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFHModeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExternaleInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFHFloorColdOrFloorHeatingChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHSwitchChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHNormalModeChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHNightModeChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHLeaveModeChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFHDayModeChooseChannel = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Layout is suspended while the columns and grid properties are set, and resumed after
            // EndInit at the end.
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Never shown; it only carries the device guid.
            this.clGuid.Visible = false;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.5F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Visible = true;
            this.clEnable.MinimumWidth = 40;
            // DisplayedCells sizing with a 40 pixel minimum keeps the check box column narrow,
            // while Fill mode shares out the remaining width.
            this.clEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // clChn
            // 
            this.clChn.FillWeight = 3.9f;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            // Read-only because the number comes from the channel's LoopID.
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
            // Input for names is limited to 20 characters.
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
            // Read-only as text; a click on the cell opens the room chooser instead.
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The extra right padding of 22 pixels keeps the text clear of the drop arrow drawn in
            // MainGrid_CellPainting.
            this.clZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            // 
            // clinternalAndExternal
            // 
            this.clinternalAndExternal.FillWeight = 10.6F;
            this.clinternalAndExternal.HeaderText = "Type";
            // Enables the drop-down for the column; SetRowDisplay then switches it per cell by
            // enable state.
            this.clinternalAndExternal.isDropDown = true;
            this.clinternalAndExternal.Name = "clinternalAndExternal";
            // Hidden by default; the constructor shows it only for the two newer host families.
            this.clinternalAndExternal.Visible = false;
            this.clinternalAndExternal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clinternalAndExternal.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHONDelay
            // 
            this.clFHONDelay.FillWeight = 12.2F;
            this.clFHONDelay.HeaderText = "Switch delay";
            // Seven characters are enough for a plain number such as 255 or for an mm:ss text such
            // as 12:30.
            this.clFHONDelay.MaxInputLength = 7;
            this.clFHONDelay.Name = "clFHONDelay";
            this.clFHONDelay.Visible = true;
            this.clFHONDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHONDelay.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHModeDelay
            // 
            this.clFHModeDelay.FillWeight = 12.2F;
            this.clFHModeDelay.HeaderText = "Mode delay";
            this.clFHModeDelay.MaxInputLength = 7;
            this.clFHModeDelay.Name = "clFHModeDelay";
            this.clFHModeDelay.Visible = true;
            this.clFHModeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHModeDelay.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clExternaleSubnetID
            // 
            this.clExternaleSubnetID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleSubnetID.FillWeight = 6.2F;
            this.clExternaleSubnetID.HeaderText = "Subnet ID";
            // Three characters fit the 0 to 255 range that CellValueChanged converts to a byte.
            this.clExternaleSubnetID.MaxInputLength = 3;
            this.clExternaleSubnetID.Name = "clExternaleSubnetID";
            // Hidden by default, like the Type column.
            this.clExternaleSubnetID.Visible = false;
            this.clExternaleSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleSubnetID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clExternaleDeviceID
            // 
            this.clExternaleDeviceID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleDeviceID.FillWeight = 6.2F;
            this.clExternaleDeviceID.HeaderText = "Device ID";
            this.clExternaleDeviceID.MaxInputLength = 3;
            this.clExternaleDeviceID.Name = "clExternaleDeviceID";
            this.clExternaleDeviceID.Visible = false;
            this.clExternaleDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleDeviceID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clExternaleChannel
            // 
            this.clExternaleChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleChannel.FillWeight = 6.2F;
            this.clExternaleChannel.HeaderText = "CH no.";
            this.clExternaleChannel.MaxInputLength = 3;
            this.clExternaleChannel.Name = "clExternaleChannel";
            this.clExternaleChannel.Visible = false;
            this.clExternaleChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clExternaleInterval
            // 
            this.clExternaleInterval.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clExternaleInterval.FillWeight = 6.2F;
            this.clExternaleInterval.HeaderText = "Query interval";
            this.clExternaleInterval.MaxInputLength = 3;
            this.clExternaleInterval.Name = "clExternaleSubnetID";
            this.clExternaleInterval.Visible = false;
            this.clExternaleInterval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clExternaleInterval.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHFloorColdOrFloorHeatingChooseChannel
            // 
            this.clFHFloorColdOrFloorHeatingChooseChannel.FillWeight = 12.2F;
            this.clFHFloorColdOrFloorHeatingChooseChannel.HeaderText = "Floor cooling/Floor heating";
            this.clFHFloorColdOrFloorHeatingChooseChannel.Name = "clFHFloorColdOrFloorHeatingChooseChannel";
            this.clFHFloorColdOrFloorHeatingChooseChannel.Visible = true;
            // Drop-down for choosing a light channel. Its items are rebuilt each time the editor
            // opens, in HotelHostFHDataGirdView_EditingControlShowing.
            this.clFHFloorColdOrFloorHeatingChooseChannel.isDropDown = true;
            this.clFHFloorColdOrFloorHeatingChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHFloorColdOrFloorHeatingChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHSwitchChooseChannel
            // 
            this.clFHSwitchChooseChannel.FillWeight = 12.2F;
            this.clFHSwitchChooseChannel.HeaderText = "On/Off";
            this.clFHSwitchChooseChannel.Name = "clFHSwitchChooseChannel";
            this.clFHSwitchChooseChannel.Visible = true;
            this.clFHSwitchChooseChannel.isDropDown = true;
            this.clFHSwitchChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHSwitchChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHNormalModeChooseChannel
            // 
            this.clFHNormalModeChooseChannel.FillWeight = 12.2F;
            this.clFHNormalModeChooseChannel.HeaderText = "Normal mode";
            this.clFHNormalModeChooseChannel.Name = "clFHNormalModeChooseChannel";
            this.clFHNormalModeChooseChannel.Visible = true;
            this.clFHNormalModeChooseChannel.isDropDown = true;
            this.clFHNormalModeChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHNormalModeChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHNightModeChooseChannel
            // 
            this.clFHNightModeChooseChannel.FillWeight = 12.2F;
            this.clFHNightModeChooseChannel.HeaderText = "Night mode";
            this.clFHNightModeChooseChannel.Name = "clFHNightModeChooseChannel";
            this.clFHNightModeChooseChannel.Visible = true;
            this.clFHNightModeChooseChannel.isDropDown = true;
            this.clFHNightModeChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHNightModeChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHLeaveModeChooseChannel
            // 
            this.clFHLeaveModeChooseChannel.FillWeight = 12.2F;
            this.clFHLeaveModeChooseChannel.HeaderText = "Exit mode";
            this.clFHLeaveModeChooseChannel.Name = "clFHLeaveModeChooseChannel";
            this.clFHLeaveModeChooseChannel.Visible = true;
            this.clFHLeaveModeChooseChannel.isDropDown = true;
            this.clFHLeaveModeChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHLeaveModeChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFHDayModeChooseChannel
            // 
            this.clFHDayModeChooseChannel.FillWeight = 12.2F;
            this.clFHDayModeChooseChannel.HeaderText = "Day mode";
            this.clFHDayModeChooseChannel.Name = "clFHNormalModeChooseChannel";
            this.clFHDayModeChooseChannel.Visible = true;
            this.clFHDayModeChooseChannel.isDropDown = true;
            this.clFHDayModeChooseChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFHDayModeChooseChannel.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clTest
            // 
            this.clTest.FillWeight = 5.7F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            // The test cell is never edited; it only reacts to clicks in
            // IOUDataGridView_CellMouseClick.
            this.clTest.ReadOnly = true;
            this.clTest.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 12.2F;
            this.clObject.HeaderText = "";
            this.clObject.MaxInputLength = 2;
            this.clObject.Name = "clObject";
            // Hidden; the cell holds the channel object itself, not text.
            this.clObject.Visible = false;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BaseDataGirdViewControl
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // Fill mode spreads the width by FillWeight across the columns that have no
            // AutoSizeMode of their own.
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            // Copying cell text to the clipboard is turned off.
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // A header height of 26 matches the row height of 26 set on the row template below.
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,
            this.clinternalAndExternal,
            this.clFHONDelay,
            this.clFHModeDelay,
            this.clExternaleSubnetID,
            this.clExternaleDeviceID,
            this.clExternaleChannel,
            this.clExternaleInterval,
            this.clFHFloorColdOrFloorHeatingChooseChannel,
            this.clFHSwitchChooseChannel,
            this.clFHNormalModeChooseChannel,
            this.clFHNightModeChooseChannel,
            this.clFHLeaveModeChooseChannel,
            this.clFHDayModeChooseChannel,
            this.clTest,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // EditOnEnter starts editing as soon as a cell gets focus. EditingControlShowing
            // therefore fires on entry and rebuilds the selector list every time.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            // Turned off so that the header colours set above are used instead of the system
            // visual style.
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;

            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            // CellEndEdit normalizes typed times, CellValueChanged parses edits, CellPainting
            // draws the headers and zone cells, RowsAdded stripes the rows, CellMouseClick handles
            // zone and test clicks, and EditingControlShowing fills the selector lists.
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.IOUChannelDataGirdView_CellEndEdit);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.IOUDataGridView_CellMouseClick);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(HotelHostFHDataGirdView_EditingControlShowing);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Before a selector editor opens, its item list is rebuilt from the host's light channels.
        /// The current value goes in first so the combo can still show it. Each eligible channel is
        /// then added as "LoopID-Name", for example "3-Hall". Generation-two hosts offer only
        /// enabled channels with DirectLoad or CCT load that are not combined or used as fan or
        /// doorbell. Other host types get just the current value.
        /// </summary>
        private void HotelHostFHDataGirdView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // isLoad stays set while the item list changes, so a value change raised during the
            // rebuild is not parsed as a user edit.
            isLoad = true;
            // Only the six selector columns are rebuilt; other editors keep their items.
            if (CurrentCell.ColumnIndex == clFHFloorColdOrFloorHeatingChooseChannel.Index || CurrentCell.ColumnIndex == clFHSwitchChooseChannel.Index || CurrentCell.ColumnIndex == clFHNormalModeChooseChannel.Index || CurrentCell.ColumnIndex == clFHNightModeChooseChannel.Index || CurrentCell.ColumnIndex == clFHLeaveModeChooseChannel.Index || CurrentCell.ColumnIndex == clFHDayModeChooseChannel.Index)
            {
                (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                // A null or empty current value adds no leading item.
                if (this[CurrentCell.ColumnIndex, CurrentRow.Index].Value != null && this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString() != "")
                    (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString());
                for (int i = 0; i < IOUTmp.myLightDimmerList.Count; i++)
                {
                    LightBasic tempChannel = IOUTmp.myLightDimmerList[i];


                    // Generation-two filter: the light channel must be enabled, free of any
                    // combination, and of DirectLoad or CCT load type.
                    if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType))
                    {
                        if (tempChannel.FunctionEnable == (int)DeviceCommon.CommonEnum.CheckEnable.Enable && !tempChannel.isCombineAsAC && !tempChannel.isCombineAsCurtain && !tempChannel.isFanChannel && !tempChannel.isCombineAsFH && !tempChannel.isDoorbellChannel && !tempChannel.isCombineAsFH && (tempChannel.LoadType == (int)CommonEnum.LoadType1.DirectLoad || tempChannel.LoadType == (int)CommonEnum.LoadType1.CCT))
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(tempChannel.LoopID + "-" + tempChannel.Name);
                    }
                    else if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                    {//第一代酒店主机具有地热的型号全部通道都可供选择
                        // First-generation hosts with floor heating skip the enable and load-type
                        // tests and keep only the combination, fan and doorbell exclusions.
                        if (!tempChannel.isCombineAsAC && !tempChannel.isCombineAsCurtain && !tempChannel.isFanChannel && !tempChannel.isCombineAsFH && !tempChannel.isDoorbellChannel && !tempChannel.isCombineAsFH)
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(tempChannel.LoopID + "-" + tempChannel.Name);
                    }
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// 第一代酒店主机（无地暖设置的型号）的开关、模式延时按 mm:ss 输入与显示
        /// </summary>
        private bool isMSTime
        {
            // True for every host type outside both newer families. This one test picks the delay
            // format in GetRowObjectValue, IOUChannelDataGirdView_CellEndEdit and
            // MainGrid_CellValueChanged.
            get { return !DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) && !DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType); }
        }

        /// <summary>
        /// Runs after a cell edit ends. For the two delay columns on mm:ss hosts it passes the
        /// typed text through PublicFunction.CheckMSTime and writes the result back. That write
        /// raises CellValueChanged again, so the stored delay is parsed from the normalized text.
        /// Null or blank values are left alone.
        /// </summary>
        private void IOUChannelDataGirdView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header cells and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (this[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            if (this[e.ColumnIndex, e.RowIndex].Value.ToString().Trim() == "")
                return;
            if (e.ColumnIndex == clFHONDelay.Index || e.ColumnIndex == clFHModeDelay.Index)
            {
                if (isMSTime)
                {
                    string timeText = PublicFunction.CheckMSTime(this[e.ColumnIndex, e.RowIndex].Value.ToString());
                    this[e.ColumnIndex, e.RowIndex].Value = timeText;
                }
            }
        }
        #region 事件方法


        #region Grid事件
        /// <summary>
        /// Parses one edited cell into the row's FHModuleChannel, or into the scene in scene mode,
        /// picking the branch by column index. Changes raised while isLoad is set are skipped. Any
        /// exception, including a failed byte conversion, is caught and written to debug output,
        /// and the rest of that edit's steps are skipped.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                // A cleared cell becomes an empty string. That write raises this event again with
                // a value that is no longer null.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    this[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
                string changeValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The cast expects the hidden object cell to hold an FHModuleChannel, which is
                // what AddCurtainChannel puts there.
                var temp = (FHModuleChannel)this[clObject.Index, e.RowIndex].Value;
                // Enable changes go through either the scene or the channel, and then the row is
                // redrawn.
                if (e.ColumnIndex == clEnable.Index)
                {
                    if (HotelSceneInfoTmp != null)
                    {
                        // In scene mode the channel is left untouched. The scene byte at 51 +
                        // LoopID becomes 0x00 when checked and 0x01 when unchecked; for example,
                        // LoopID 3 writes index 54. The list must be longer than that index, or
                        // nothing is written.
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + temp.LoopID)
                        {
                            if (changeValue.ToLower() == "true")
                                HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] = 0x00;
                            else
                                HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] = 0x01;
                        }
                    }
                    else
                    {
                        // The check box value arrives as text, so it is compared to "true" without
                        // regard to case.
                        if (changeValue.ToLower() == "true")
                        {
                            temp.FunctionEnable = (int)DeviceCommon.CommonEnum.CheckEnable.Enable;
                        }
                        else
                        {
                            temp.FunctionEnable = (int)DeviceCommon.CommonEnum.CheckEnable.Disable;

                            // On first-generation hosts with floor heating, disabling a channel
                            // also zeroes every selector slot.
                            if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                            {
                                for (int i = 0; i < temp.ThirdPartConfig.Count; i++)
                                    temp.ThirdPartConfig[i] = 0x00;
                            }
                        }
                        // The host re-checks its light channel combination data after any enable
                        // change made outside scene mode.
                        IOUTmp.CheckLightChannelCombinationInfo();
                    }
                    // Rewrites the row's values and normalizes its type, because the enable state
                    // decides both what the cells show and which of them can be edited.
                    SetRowDisplay(e.RowIndex, true, true);
                }
                // This chain is not attached to the enable branch. After an enable edit, none of
                // the column tests below match, so nothing more happens.
                if (e.ColumnIndex == clName.Index)
                {
                    temp.Name = changeValue;
                }
                else if (e.ColumnIndex == clinternalAndExternal.Index)
                {
                    // Only text equal to one of the two Type items is accepted. Index 0 is stored
                    // as 1 and index 1 as 2.
                    if (clinternalAndExternal.Items.Contains(changeValue))
                    {
                        temp.bytChannelType = Convert.ToByte(clinternalAndExternal.Items.IndexOf(changeValue) + 1);
                        // Switching to type 2 clears all selector slots. SetRowDisplay then shows
                        // the binding fields in their place.
                        if (temp.bytChannelType == 2)
                        {
                            for (int i = 0; i < temp.ThirdPartConfig.Count; i++)
                            {
                                temp.ThirdPartConfig[i] = 0x00;
                            }
                            IOUTmp.CheckLightChannelCombinationInfo();
                        }
                        SetRowDisplay(e.RowIndex, true, true);
                    }
                }
                else if (e.ColumnIndex == clFHFloorColdOrFloorHeatingChooseChannel.Index)
                {
                    // The item text is split at its first hyphen and the left part is converted to
                    // a byte. For example, "7-Corridor" stores 7 in slot 0. Text without a hyphen,
                    // such as an empty cell, is ignored.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 0, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHSwitchChooseChannel.Index)
                {
                    // Same parsing as above, stored in slot 1.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 1, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHNormalModeChooseChannel.Index)
                {

                    // Same parsing, stored in slot 2.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 2, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHNightModeChooseChannel.Index)
                {
                    // Same parsing, stored in slot 3.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 3, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHLeaveModeChooseChannel.Index)
                {

                    // Same parsing, stored in slot 4.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 4, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHDayModeChooseChannel.Index)
                {


                    // Same parsing, stored in slot 5.
                    if (changeValue.Contains("-"))
                    {
                        byte tempValue = Convert.ToByte(changeValue.Split('-')[0]);
                        SetHotelHostFHChannelConfig(temp, 5, IOUTmp, tempValue);
                    }
                }
                else if (e.ColumnIndex == clFHONDelay.Index)
                {
                    // On mm:ss hosts the text is converted by PublicFunction.GetMSTimeFromString.
                    // Otherwise it goes through ControlCommonFunction.IsNumStringMode with the
                    // bounds 0 and 255 and the cell, and the result is converted to a byte.
                    if (isMSTime)
                        temp.StartTimeH = PublicFunction.GetMSTimeFromString(changeValue);
                    else
                        temp.StartTimeH = Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false));

                }
                else if (e.ColumnIndex == clFHModeDelay.Index)
                {
                    // The mode delay uses the same two paths but is stored in StartTimeM.
                    if (isMSTime)
                        temp.StartTimeM = PublicFunction.GetMSTimeFromString(changeValue);
                    else
                        temp.StartTimeM = Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false));

                }
                else if (e.ColumnIndex == clExternaleSubnetID.Index)
                {
                    // The binding subnet is set through the channel's setter method, using the
                    // same 0 to 255 check as the other numeric columns.
                    temp.SetBindFunctionSubnetID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false)));
                }
                else if (e.ColumnIndex == clExternaleDeviceID.Index)
                {
                    // The binding device ID uses the same check and conversion.
                    temp.SetBindFunctionDeviceID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false)));
                }
                else if (e.ColumnIndex == clExternaleChannel.Index)
                {
                    // The binding channel is assigned directly to BindFunctionChannelID.
                    temp.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false));
                }
                else if (e.ColumnIndex == clExternaleInterval.Index)
                {
                    // The query interval is stored in Flush1Interval.
                    temp.Flush1Interval = Convert.ToByte(ControlCommonFunction.IsNumStringMode(changeValue, 0, 255, this[e.ColumnIndex, e.RowIndex], false));
                }
            }
            catch (Exception ex)
            {
                // Errors only reach debug output; the user sees the cell as typed.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Writes a light channel LoopID into one ThirdPartConfig slot: 0 for floor cooling or
        /// heating, 1 on/off, 2 normal, 3 night, 4 exit, 5 day. It then re-checks the host's
        /// combination data. If the list has no slot at Index, nothing changes; SetRowDisplay with
        /// isSetType creates six slots when the list is empty.
        /// </summary>
        public static void SetHotelHostFHChannelConfig(FHModuleChannel temp, int Index, HotelHost IOUTmp, byte LoopID)
        {
            if (temp.ThirdPartConfig.Count > Index)
            {
                temp.ThirdPartConfig[Index] = LoopID;
                IOUTmp.CheckLightChannelCombinationInfo();
            }

        }

        /// <summary>
        /// Rebuilds every row from the host. A non-null scene switches the grid to scene mode,
        /// while null keeps whatever scene was set earlier. The call returns at once while isLoad
        /// is set.
        /// </summary>
        public void ShowChannelInfo(HotelHost.HotelSceneInfo temp = null)
        {
            if (isLoad)
                return;
            if (temp != null)
                HotelSceneInfoTmp = temp;
            isLoad = true;
            // Rows are cleared first so that a rebuild never duplicates them.
            Rows.Clear();
            AddCurtainChannel();
            isLoad = false;
        }

        /// <summary>
        /// Adds one row per floor heating channel of the host, in list order. In scene mode on
        /// generation-two hosts, a channel is skipped unless GetBit returns 1 for bit (LoopID - 1)
        /// % 8 of scene byte 2. For example, LoopID 1 and LoopID 9 both read bit 0.
        /// </summary>
        private void AddCurtainChannel()
        {
            for (int j = 0; j < IOUTmp.myFHChannel.Count; j++)
            {
                // Every row starts with the OFF image in the test column.
                Image imFH = Properties.Resources.OFF;
                FHModuleChannel channel = IOUTmp.myFHChannel[j];
                if (HotelSceneInfoTmp != null)
                {
                    if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType))
                    {
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 2 && CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[2], (channel.LoopID - 1) % 8) != 1)
                        {
                            continue;
                        }
                    }
                }
                // Removing the handler before adding it keeps a single subscription per channel,
                // even when ShowChannelInfo runs again.
                channel.PropertyChanged -= Function_PropertyChanged;
                channel.PropertyChanged += Function_PropertyChanged;

                // Defaults for the cell texts; GetRowObjectValue overwrites the ones that apply to
                // this channel.
                string stringID = channel.LoopID.ToString();
                string stringZone = channel.strRegion;
                string stringInternalAndExternal = "N/A";
                string stringOnDelay = "N/A";
                string stringModeDelay = "N/A";
                string stringFCOrFH = "";
                string stringSwitch = "";
                string stringNormal = "";
                string stringNight = "";
                string stringLeave = "";
                string stringDay = "";
                string stringSubnetID = "N/A";
                string stringDeviceID = "N/A";
                string stringChannel = "N/A";
                string stringInterval = "N/A";
                GetRowObjectValue(channel, ref stringInternalAndExternal, ref stringOnDelay, ref stringModeDelay, ref stringFCOrFH, ref stringSwitch, ref stringNormal, ref stringNight, ref stringLeave, ref stringDay, ref stringSubnetID, ref stringDeviceID, ref stringChannel, ref stringInterval);
                // Outside scene mode the check box follows FunctionEnable. In scene mode it is
                // checked when the scene byte at 51 + LoopID is 0, which matches the values
                // CellValueChanged writes.
                bool mCheck = channel.FunctionEnable == (int)DeviceCommon.CommonEnum.CheckEnable.Enable;
                if (HotelSceneInfoTmp != null)
                {
                    if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + channel.LoopID)
                        mCheck = HotelSceneInfoTmp.SceneFunctionEnableList[51 + channel.LoopID] == 0;
                }
                // The values must follow the column order from Initialize: guid, enable, number,
                // name, zone, type, two delays, four binding fields, six selectors, test image and
                // the channel object.
                object[] tempArray = new object[] {IOUTmp.DeviceGuid.ToString(),
                        mCheck,
                        stringID,
                        channel.Name,
                        stringZone,
                        stringInternalAndExternal,
                        stringOnDelay,
                        stringModeDelay,
                        stringSubnetID ,
                        stringDeviceID ,
                        stringChannel ,
                        stringInterval ,
                        stringFCOrFH,
                        stringSwitch,
                        stringNormal,
                        stringNight,
                        stringLeave,
                        stringDay,
                        imFH,
                        channel
                   
                    };
                // Adding the row raises RowsAdded, which shades odd rows.
                Rows.Add(tempArray);
                // Only applies the editable state; the values and type just read from the channel
                // are left as they are.
                SetRowDisplay(RowCount - 1, false, false);

            }

        }

        /// <summary>
        /// Applies a row's enable state and channel type to its cells. The effective enable comes
        /// from FunctionEnable, or in scene mode from the scene byte at 51 + LoopID being 0. With
        /// isSetType the channel is normalized first; with isSetValue the cells are rewritten from
        /// the channel. isLoad is set for the whole run so these writes never reach
        /// CellValueChanged, and it is set to false at the end.
        /// </summary>
        private void SetRowDisplay(int RowIndex, bool isSetValue = false, bool isSetType=false)
        {
            isLoad = true;
            var temp = (FHModuleChannel)this[clObject.Index, RowIndex].Value;
            // This enable value also sets the drop-down flag on the Type cell and the six selector
            // cells just below.
            bool isEnable = temp.FunctionEnable == (int)DeviceCommon.CommonEnum.CheckEnable.Enable;
            if (HotelSceneInfoTmp != null)
            {
                if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 51 + temp.LoopID)
                    isEnable = HotelSceneInfoTmp.SceneFunctionEnableList[51 + temp.LoopID] == 0;
            }
            (this[clinternalAndExternal.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHFloorColdOrFloorHeatingChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHSwitchChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHNormalModeChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHDayModeChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHNightModeChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;
            (this[clFHLeaveModeChooseChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = isEnable;

            // On the newer families, any type other than 1 or 2 becomes 1, so for example a
            // channel with type 0 is treated as internal.
            if (isSetType)
            {
                if(DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                {
                    if (temp.bytChannelType != 1 && temp.bytChannelType != 2)
                        temp.bytChannelType = 0x01;
                }
                // An empty slot list gets six zero slots, one for each selector column. A list
                // that already has entries is left unchanged.
                if (temp.ThirdPartConfig.Count <=0)
                {
                    temp.ThirdPartConfig.Add(0x00);
                    temp.ThirdPartConfig.Add(0x00);
                    temp.ThirdPartConfig.Add(0x00);
                    temp.ThirdPartConfig.Add(0x00);
                    temp.ThirdPartConfig.Add(0x00);
                    temp.ThirdPartConfig.Add(0x00);
                }
                IOUTmp.CheckLightChannelCombinationInfo();

            }
            // Walks the thirteen columns from Type through day mode by index, which relies on the
            // AddRange order in Initialize.
            for (int i = clinternalAndExternal.Index; i <= clFHDayModeChooseChannel.Index; i++)
            {
                // For a disabled row being refreshed, selector cells are emptied and the other
                // cells show "N/A", which makes them read-only below.
                if (!isEnable)
                {
                    if (isSetValue)
                    {
                        if (i == clFHFloorColdOrFloorHeatingChooseChannel.Index || i == clFHSwitchChooseChannel.Index || i == clFHNormalModeChooseChannel.Index || i == clFHNightModeChooseChannel.Index || i == clFHLeaveModeChooseChannel.Index || i == clFHDayModeChooseChannel.Index)
                        {
                            Rows[RowIndex].Cells[i].Value = "";
                        }
                        else
                        {
                            Rows[RowIndex].Cells[i].Value = "N/A";
                        }
                    }
                }
                else
                {

                    // Enabled rows on the newer families: type 1 forces Type to ChildFloorHeating.
                    // Type 2 forces it too and turns off the drop-down of the six selectors and
                    // marks them read-only. These steps repeat on each pass of the loop.
                    if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                    {
                        if (temp.bytChannelType == 1)
                        {
                            if (temp.Type != DeviceCommon.CommonEnum.FunctionList.ChildFloorHeating)
                                temp.Type = DeviceCommon.CommonEnum.FunctionList.ChildFloorHeating;
                        }
                        else if (temp.bytChannelType == 2)
                        {
                            (this[clFHFloorColdOrFloorHeatingChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            (this[clFHSwitchChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            (this[clFHNormalModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            (this[clFHNightModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            (this[clFHLeaveModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            (this[clFHDayModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;

                            (this[clFHFloorColdOrFloorHeatingChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            (this[clFHSwitchChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            (this[clFHNormalModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            (this[clFHNightModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            (this[clFHLeaveModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            (this[clFHDayModeChooseChannel.Index , RowIndex] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                            if (temp.Type != DeviceCommon.CommonEnum.FunctionList.ChildFloorHeating)
                                temp.Type = DeviceCommon.CommonEnum.FunctionList.ChildFloorHeating;
                        }
                    }
                    // Rewrites all of the row's cells from the channel using the same defaults as
                    // AddCurtainChannel, so that the read-only check below sees current text.
                    if (isSetValue)
                    {
                        string stringInternalAndExternal = "N/A";
                        string stringOnDelay = "N/A";
                        string stringModeDelay = "N/A";
                        string stringFCOrFH = "";
                        string stringSwitch = "";
                        string stringNormal = "";
                        string stringNight = "";
                        string stringLeave = "";
                        string stringDay = "";
                        string stringSubnetID = "N/A";
                        string stringDeviceID = "N/A";
                        string stringChannel = "N/A";
                        string stringInterval = "N/A";
                        GetRowObjectValue(temp, ref stringInternalAndExternal, ref stringOnDelay, ref stringModeDelay, ref stringFCOrFH, ref stringSwitch, ref stringNormal, ref stringNight, ref stringLeave, ref stringDay, ref stringSubnetID, ref stringDeviceID, ref stringChannel, ref stringInterval);
                        Rows[RowIndex].Cells[clinternalAndExternal.Index].Value = stringInternalAndExternal;
                        Rows[RowIndex].Cells[clFHONDelay.Index].Value = stringOnDelay;
                        Rows[RowIndex].Cells[clFHModeDelay.Index].Value = stringModeDelay;
                        Rows[RowIndex].Cells[clExternaleSubnetID.Index].Value = stringSubnetID;
                        Rows[RowIndex].Cells[clExternaleDeviceID.Index].Value = stringDeviceID;
                        Rows[RowIndex].Cells[clExternaleChannel.Index].Value = stringChannel;
                        Rows[RowIndex].Cells[clExternaleInterval.Index].Value = stringInterval;
                        Rows[RowIndex].Cells[clFHFloorColdOrFloorHeatingChooseChannel.Index].Value = stringFCOrFH;
                        Rows[RowIndex].Cells[clFHSwitchChooseChannel.Index].Value = stringSwitch;
                        Rows[RowIndex].Cells[clFHNormalModeChooseChannel.Index].Value = stringNormal;
                        Rows[RowIndex].Cells[clFHDayModeChooseChannel.Index].Value = stringDay;
                        Rows[RowIndex].Cells[clFHNightModeChooseChannel.Index].Value = stringNight;
                        Rows[RowIndex].Cells[clFHLeaveModeChooseChannel.Index].Value = stringLeave;
                    }
                }
                // A cell showing "N/A" is read-only. Any other cell is editable only while the row
                // is enabled. The value must not be null here; rows are filled with strings.
                if (Rows[RowIndex].Cells[i].Value.ToString() == "N/A")
                    Rows[RowIndex].Cells[i].ReadOnly = true;
                else
                    Rows[RowIndex].Cells[i].ReadOnly = !isEnable;
            }
            isLoad = false;
            // Repaints at once so the new drop-down flags and values show.
            Refresh();
        }
        /// <summary>
        /// Produces a channel's display texts through ref parameters. The binding texts are
        /// assigned only for type 2 on the newer families, so the caller's "N/A" defaults remain in
        /// every other case.
        /// </summary>
        private void GetRowObjectValue(FHModuleChannel temp, ref string strInternalAndExternal, ref string strOnDelay, ref string strModeDelay, ref string strFCOrFH
            , ref string strSwitch, ref string strNormal, ref string strNight, ref string strLeave, ref string strDay, ref string strSubnetID, ref string strDeviceID, ref string strChannel, ref string strInterval
)
        { //第一代和第二代酒店主机
            // Starts with the first Type item; the real choice is made after the family checks.
            strInternalAndExternal = clinternalAndExternal.Items[0];
            // On mm:ss hosts the stored byte is formatted by CommonFunction.GetStringFromTime with
            // ':' as separator. Otherwise the raw number is shown.
            strOnDelay = isMSTime ? CommonFunction.GetStringFromTime(temp.StartTimeH, ':', false) : temp.StartTimeH.ToString();
            strModeDelay = isMSTime ? CommonFunction.GetStringFromTime(temp.StartTimeM, ':', false) : temp.StartTimeM.ToString();
            strFCOrFH = "";
            strSwitch = "";
            strNormal = "";
            strNight = "";
            strLeave = "";
            strDay = "";
            if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
            {
                // External channels show their binding values. Both delays become "N/A" and are
                // read-only.
                if(temp.bytChannelType==2)
                {
                    strSubnetID = temp.BindFunctionSubnetID.ToString();
                    strDeviceID = temp.BindFunctionDeviceID.ToString();
                    strChannel = temp.BindFunctionChannelID.ToString();
                    strInterval = temp.Flush1Interval.ToString();
                    strOnDelay = "N/A";
                    strModeDelay = "N/A";
                }
                else if(temp.bytChannelType == 1)
                {
                    // Internal channels show the delays as raw numbers, which the header marks as
                    // 0 to 255 seconds.
                    if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                    {
                        strOnDelay = temp.StartTimeH.ToString();
                        strModeDelay = temp.StartTimeM.ToString();
                    }
                }

            }
                // Type text is the second item for 2 and the first item for any other value.
                if (temp.bytChannelType == 2)
                strInternalAndExternal = clinternalAndExternal.Items[1];
            else
                strInternalAndExternal = clinternalAndExternal.Items[0];

            // External channels on the newer families show no selector choices.
            if ((DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType)) && temp.bytChannelType == 2)
            {
                strFCOrFH = "";
                strSwitch = "";
                strNormal = "";
                strNight = "";
                strLeave = "";
                strDay = "";
            }
            else
            {
                // Each slot is looked up by LoopID among the host's light channels. A slot with no
                // matching light channel leaves its text empty. For example, slot 5 holding 4,
                // with light channel 4 named "Bath", gives "4-Bath". When there are fewer slots,
                // the later texts stay empty.
                if (temp.ThirdPartConfig.Count > 5)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[5]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[5]).FirstOrDefault();
                        strDay = channel.LoopID + "-" + channel.Name;
                    }
                }
                if (temp.ThirdPartConfig.Count > 4)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[4]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[4]).FirstOrDefault();
                        strLeave = channel.LoopID + "-" + channel.Name;
                    }
                }
                if (temp.ThirdPartConfig.Count > 3)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[3]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[3]).FirstOrDefault();
                        strNight = channel.LoopID + "-" + channel.Name;
                    }
                }
                if (temp.ThirdPartConfig.Count > 2)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[2]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[2]).FirstOrDefault();
                        strNormal = channel.LoopID + "-" + channel.Name;
                    }
                }
                if (temp.ThirdPartConfig.Count > 1)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[1]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[1]).FirstOrDefault();
                        strSwitch = channel.LoopID + "-" + channel.Name;
                    }
                }
                if (temp.ThirdPartConfig.Count > 0)
                {
                    if (IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[0]).Count() > 0)
                    {
                        LightBasic channel = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.ThirdPartConfig[0]).FirstOrDefault();
                        strFCOrFH = channel.LoopID + "-" + channel.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the zone column in step with the channels. When a channel reports "RoomGuid", the
        /// row holding that exact object gets the channel's strRegion. Other property names are
        /// ignored.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid")
            {
                // Rows are matched by the object stored in the hidden column, not by the channel
                // number.
                for (int i = 0; i < RowCount; i++)
                {
                    if (Rows[i].Cells[clObject.Index].Value.Equals(obj))
                        this[clZone.Index, i].Value = (obj as FunctionBasic).strRegion;
                }
            }

        }

        /// <summary>
        /// Shades odd rows light grey. e.RowIndex is the first row of the added batch, and
        /// AddCurtainChannel adds one row at a time, so every odd row is reached.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// A zone click opens the room chooser, except in scene mode. A test click tests the row's
        /// channel, but only when the host's DeviceAddType is Real. Clicks on header cells are
        /// ignored.
        /// </summary>
        private void IOUDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clZone.Index)
            {
                if (HotelSceneInfoTmp != null)
                    return;
                // The clicked row is selected so that FrmZone_SureEvent applies the room to it and
                // to any other selected rows.
                if (!Rows[e.RowIndex].Selected)
                {
                    Rows[e.RowIndex].Selected = true;
                }
                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
            else if (e.ColumnIndex == clTest.Index)
            {
                if (IOUTmp.DeviceAddType == CommonEnum.DeviceAddType.Real)
                {
                    object temp = this[clObject.Index, e.RowIndex].Value;
                    if (temp is LightBasic)
                    {
                        // Light channels get an extra false argument; floor heating channels use
                        // the shorter overload.
                        var channel = (LightBasic)temp;
                        channel.TestChannel(IOUTmp, this[clTest.Index, e.RowIndex], false);
                    }
                    else if (temp is FHModuleChannel)
                    {
                        var channel = (FHModuleChannel)temp;
                        channel.TestChannel(IOUTmp, this[clTest.Index, e.RowIndex]);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the room chooser as a non-modal popup just below the cell, flipping it above the
        /// cell if it would pass the bottom of the primary screen's working area. For example, with
        /// the cell on screen at y 900 and 26 high, and a popup 300 high, Top is 926. If the
        /// working area is 1040 high, 1226 exceeds it, so Top becomes 926 - 300 - 26 = 600.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            if (ProjectStructTmp != null)
            {
                // The current room of the row's channel is passed to the chooser along with the
                // row index.
                Guid roomGuid = (this[clObject.Index, rowindex].Value as FunctionBasic).RoomGuid;
                var confrmNewChooseZone = new FrmNewChooseZone(ProjectStructTmp, roomGuid, rowindex);
                confrmNewChooseZone.Owner = FindForm();
                // Losing focus closes the popup, and confirming a room raises SureEvent.
                confrmNewChooseZone.Deactivate += FrmZone_Deactivate;
                confrmNewChooseZone.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                Point p = PointToScreen(GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                confrmNewChooseZone.Location = new Point(p.X, p.Y + this[columnindex, rowindex].Size.Height);
                if (confrmNewChooseZone.Top + confrmNewChooseZone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    confrmNewChooseZone.Top = confrmNewChooseZone.Top - confrmNewChooseZone.Height - this[columnindex, rowindex].Size.Height;
                }
                confrmNewChooseZone.Show();
            }

        }
        /// <summary>
        /// Closes the popup when it loses focus, handing activation back to its owner form first.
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
        /// Applies the chosen room to the clicked row and to every selected row that holds a
        /// FunctionBasic. Only RoomGuid is written here. The zone text changes through
        /// Function_PropertyChanged when the channel reports "RoomGuid".
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < RowCount; i++)
            {
                if ((i == RowIndex || Rows[i].Selected) && Rows[i].Cells[clObject.Index].Value != null && Rows[i].Cells[clObject.Index].Value is FunctionBasic)
                {
                    FunctionBasic f = (FunctionBasic)Rows[i].Cells[clObject.Index].Value;
                    f.RoomGuid = roomGuid;
                }
            }
        }
        #endregion
        #region Grid渲染
        /// <summary>
        /// Paints every cell itself. The background is painted first and the content last, and
        /// e.Handled stops the grid's default painting from drawing over it.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // The header padding is set again on every header paint.
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                // Appends the unit to the two delay headers only once; the Contains check stops it
                // from repeating on each repaint. The newer families use "(0-255s)" and the others
                // "(mm:ss)", so "Switch delay" becomes "Switch delay(mm:ss)".
                if (e.ColumnIndex == clFHONDelay.Index || e.ColumnIndex == clFHModeDelay.Index)
                {
                    string TextUnit = "(mm:ss)";
                    if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.IOUTmp.DeviceType) || DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHost1stWithFloorHeatingSetting.Contains(this.IOUTmp.DeviceType))
                        TextUnit = "(0-255s)";
                    if (!Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(TextUnit))
                        Columns[e.ColumnIndex].HeaderCell.Value = Columns[e.ColumnIndex].HeaderCell.Value.ToString() + TextUnit;
                }
            }
            else
            {
                // Draws the zone cell as a rounded white box with a grey border and a drop arrow.
                // For a cell at (0,0) that is 100 by 26, the box sits at (4,3) and is 87 by 20,
                // and the arrow image is drawn at (71,7).
                if (e.ColumnIndex == clZone.Index)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle r = e.CellBounds;
                    r.Offset(4 , 3);
                    r.Width = r.Width - 12 - 1;
                    r.Height = r.Height - 6;
                    GraphicsPath path = ControlCommonFunction.GetRoundRectPath(r, 2F);
                    using (var backgroundBrush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(backgroundBrush, path);
                    }
                    using (Pen p = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(p, path);
                    }
                    // The path is not in a using block, so it is disposed by hand once the fill
                    // and border are drawn.
                    path.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;

                    var r2 = new RectangleF(r.X + r.Width - 20 , r.Y + 4, 20 , 20 );
                    // The arrow image is disposed right after drawing.
                    using (Image dropImage = Properties.Resources.Drop1)
                    {
                        e.Graphics.DrawImage(dropImage, r2.X, r2.Y);
                    }
                }
            }
            // The cell text is drawn over the box, and the padding keeps it clear of the arrow.
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        #endregion

        #endregion

        #endregion
    }
}
