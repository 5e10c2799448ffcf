/*
 * The button list of a wall panel (and of a wireless gateway's remote buttons): one row per
 * button of the shown page, with the button itself in clObject, its number in clButtonID, its
 * caption and name, its mode and its dimming and memory flags. On the pages of a panel's air
 * conditioners, floor heating and music the rows are those entries instead, each with the type
 * text (LanguageIndex) the panel page branches on. Edits go straight into the button; the
 * panel's save flags are raised here for mode, dimming and memory (per remote address on a
 * gateway), and through the panel's PropertyChanged for names. The LED, mutex, link and
 * combination columns have no value in the model and stay hidden unless a host shows them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 按键列表
    /// </summary>
    [ToolboxItem(false)]
    public class ButtonDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Kept true while ShowButtonInfo fills the grid, so CellValueChanged ignores the values
        /// written during filling. Without it, loading a page would change button properties and
        /// raise save flags.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// The panel whose lists are shown. When it is null, ShowButtonInfo leaves the grid empty,
        /// so the save-flag helpers, which read it, are never reached.
        /// </summary>
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// 显示后要选中的行
        /// </summary>
        private int CurrentSelectIndex = 0;

        /// <summary>
        /// Hidden column that gets the same LoopID text as clButton.
        /// </summary>
        public DataGridViewTextBoxColumn clButtonID;
        public DataGridViewTextBoxColumn clButton;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clButtonType;
        /// <summary>
        /// Its items are loaded in the constructor from the panel's device type. ShowButtonInfo
        /// falls back to the first item when a button's mode is not in this list.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clMode;
        public CustomCheckBoxColumn clDimming;
        public CustomCheckBoxColumn clMemory;
        public CustomCheckBoxColumn clLED;
        public CustomCheckBoxColumn clExclusion;
        public DataGridViewTextBoxColumn clLinkButton;
        public CustomCheckBoxColumn clCombination;
        public CustomCheckBoxColumn clFyPanleCombination;
        public DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden column that holds each row's model object: a ButtonBasic, PanelAC, PanelFH or
        /// MusicPanel. CellValueChanged reads it to find what an edit applies to.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// Initialize has to run first, because loading the mode items needs clMode to exist.
        /// Display texts are applied last, once every column is present.
        /// </summary>
        public ButtonDataGridView(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            Initialize();
            if (PanelBasicTmp != null)
                PublicFunction.LoadButtonModeWithDifferentDeviceType(this.clMode, PanelBasicTmp.DeviceType);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示某一页面（遥控器为某一地址）的按键
        /// </summary>
        /// <param name="currentselectindex">要选中的行</param>
        /// <param name="PageIndex">页面，0为全部按键</param>
        /// <param name="RemoteAddress">遥控器地址（无线网关）</param>
        /// <param name="isButtonStatueShow">只显示有状态的按键</param>
        public void ShowButtonInfo(int currentselectindex, int PageIndex = 0, int RemoteAddress = 0, bool isButtonStatueShow = false)
        {
            // Stored before the rows are rebuilt, then clamped to the new row count when the
            // selection is set at the end.
            CurrentSelectIndex = currentselectindex;
            isLoad = true;
            // Cleared while isLoad is already true, so removing and adding rows triggers no model
            // edits.
            this.Rows.Clear();
            if (PanelBasicTmp != null)
            {
                // Each page kind is recognised by either of two page-define values. AC,
                // floor-heating and music pages list those entries instead of buttons.
                if (PageIndex == (int)ControlCommonCscont.PanelPageDefine.ACPage || PageIndex == (int)ControlCommonCscont.PanelPageDefine.AirCondition)
                {
                    foreach (PanelAC ac in PanelBasicTmp.myPanelACList)
                        AddRow(ac, ac.LoopID, ac.Name, LanguageIndex.LB_INDOOR_UNIT);
                }
                else if (PageIndex == (int)ControlCommonCscont.PanelPageDefine.FHPage || PageIndex == (int)ControlCommonCscont.PanelPageDefine.FloorHeating)
                {
                    foreach (PanelFH fh in PanelBasicTmp.myPanleFHList)
                        AddRow(fh, fh.LoopID, fh.Name, LanguageIndex.LB_FLOORING_HEATING);
                }
                else if (PageIndex == (int)ControlCommonCscont.PanelPageDefine.Music || PageIndex == (int)ControlCommonCscont.PanelPageDefine.MusicPage)
                {
                    foreach (MusicPanel music in PanelBasicTmp.myPanelMusic)
                        AddRow(music, music.LoopID, music.Name, LanguageIndex.LB_MUSIC);
                }
                else
                {
                    // On wireless gateways, buttons are grouped by remote address. On other
                    // devices RemoteAddress is not used as a filter.
                    bool isRemote = GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(PanelBasicTmp.DeviceType);
                    // Page filtering only applies when some button has the asked page. For
                    // example, PageIndex 3 with no page-3 buttons shows every button, and so does
                    // PageIndex 0.
                    bool hasPage = PageIndex > 0 && PanelBasicTmp.myButtonList.Any(p => p.PageID == PageIndex);
                    // Sorting by LoopID shows the rows in button-number order, whatever the order
                    // of the stored list.
                    foreach (ButtonBasic button in PanelBasicTmp.myButtonList.OrderBy(p => p.LoopID))
                    {
                        if (isRemote && button.RemoteAddress != RemoteAddress) continue;
                        if (hasPage && button.PageID != PageIndex) continue;
                        // With isButtonStatueShow set, only buttons whose FunctionEnable is
                        // exactly 1 are listed.
                        if (isButtonStatueShow && button.FunctionEnable != 1) continue;
                        int row = AddRow(button, button.LoopID, button.Name, LanguageIndex.LB_PRESET_FUNCTION);
                        // The stored mode is turned into the combo's display text. If that text is
                        // not among the loaded items, the first item is shown instead. Since
                        // isLoad is true, this fallback changes only the cell and not button.Mode.
                        string mode = ButtonMode.ConvertorKeyModeToPublicModeGroup(button.Mode);
                        if (clMode.Items.Count > 0 && !clMode.Items.Contains(mode))
                            mode = clMode.Items[0].ToString();
                        // These three cells are filled only for buttons. AddRow has already made
                        // them read-only on the other rows.
                        this[clMode.Index, row].Value = mode;
                        this[clDimming.Index, row].Value = button.DimmingEnable;
                        this[clMemory.Index, row].Value = button.DimmingMemoryEnable;
                    }
                }
            }
            if (this.RowCount > 0)
            {
                // An index outside the new rows falls back to the first row. For example,
                // CurrentSelectIndex 5 with 3 rows selects row 0.
                int index = CurrentSelectIndex >= 0 && CurrentSelectIndex < this.RowCount ? CurrentSelectIndex : 0;
                this.CurrentCell = this[clButton.Index, index];
            }
            // Cleared only after the rows are filled and the current cell is set, so user edits
            // from here on reach the model.
            isLoad = false;
        }

        /// <summary>
        /// Adds one row and returns its index. Each row gets the number, the name, the type text
        /// taken from the language list at LanguageIndex, and the object itself. Non-button rows
        /// lock mode, dimming and memory, because CellValueChanged only writes those for
        /// ButtonBasic.
        /// </summary>
        private int AddRow(object obj, int loopID, string name, LanguageIndex type)
        {
            int row = this.Rows.Add();
            this[clButtonID.Index, row].Value = loopID.ToString();
            this[clButton.Index, row].Value = loopID.ToString();
            this[clName.Index, row].Value = name;
            this[clButtonType.Index, row].Value = ControlCommonCscont.myLanguageList[(int)type].CurrentDisplay;
            this[clObject.Index, row].Value = obj;
            if (!(obj is ButtonBasic))
            {
                this[clMode.Index, row].ReadOnly = true;
                this[clDimming.Index, row].ReadOnly = true;
                this[clMemory.Index, row].ReadOnly = true;
            }
            return row;
        }

        private void ButtonDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made while loading, and changes that report a negative row or column
            // index, such as header cells.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            try
            {
                // The edited row's model object comes from the hidden clObject cell, not from the
                // row index.
                object obj = this[clObject.Index, e.RowIndex].Value;
                object value = this[e.ColumnIndex, e.RowIndex].Value;
                // A name edit applies to any FunctionBasic row, not only buttons. A null value is
                // stored as an empty string, and isSaveName marks the name for saving.
                if (e.ColumnIndex == clName.Index && obj is FunctionBasic)
                {
                    (obj as FunctionBasic).Name = value == null ? "" : value.ToString();
                    (obj as FunctionBasic).isSaveName = true;
                }
                else if (obj is ButtonBasic)
                {
                    ButtonBasic button = (ButtonBasic)obj;
                    // A null combo value is ignored. Otherwise the display text is turned back
                    // into a mode through the same-named string overload used when loading.
                    if (e.ColumnIndex == clMode.Index && value != null)
                    {
                        button.Mode = ButtonMode.ConvertorKeyModeToPublicModeGroup(value.ToString());
                        SetModeSaveFlag(button);
                    }
                    else if (e.ColumnIndex == clDimming.Index || e.ColumnIndex == clMemory.Index)
                    {
                        // The check value is compared as text with "true", so null or any other
                        // value counts as unchecked.
                        bool isChecked = value != null && value.ToString().ToLower() == "true";
                        if (e.ColumnIndex == clDimming.Index)
                            button.DimmingEnable = isChecked;
                        else
                            button.DimmingMemoryEnable = isChecked;
                        // Dimming and memory share one save flag per panel, or one per remote
                        // address on a gateway.
                        SetDimmingSaveFlag(button);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output. The grid keeps the edited value even
                // if the model was not updated.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Non-gateway panels use a single mode flag. On a wireless gateway, remote addresses 0 to
        /// 3 map to isSaveButtonMode1 to 4; for example, address 2 sets isSaveButtonMode3. Any
        /// other address raises no flag.
        /// </summary>
        private void SetModeSaveFlag(ButtonBasic button)
        {
            if (!GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(PanelBasicTmp.DeviceType))
                PanelBasicTmp.isSaveButtonMode = true;
            else if (button.RemoteAddress == 0)
                PanelBasicTmp.isSaveButtonMode1 = true;
            else if (button.RemoteAddress == 1)
                PanelBasicTmp.isSaveButtonMode2 = true;
            else if (button.RemoteAddress == 2)
                PanelBasicTmp.isSaveButtonMode3 = true;
            else if (button.RemoteAddress == 3)
                PanelBasicTmp.isSaveButtonMode4 = true;
        }

        /// <summary>
        /// Same mapping as SetModeSaveFlag: address 0 to 3 sets isSaveButtonDimmingEnableAndMemory1
        /// to 4, and other addresses set nothing.
        /// </summary>
        private void SetDimmingSaveFlag(ButtonBasic button)
        {
            if (!GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(PanelBasicTmp.DeviceType))
                PanelBasicTmp.isSaveButtonDimmingEnableAndMemory = true;
            else if (button.RemoteAddress == 0)
                PanelBasicTmp.isSaveButtonDimmingEnableAndMemory1 = true;
            else if (button.RemoteAddress == 1)
                PanelBasicTmp.isSaveButtonDimmingEnableAndMemory2 = true;
            else if (button.RemoteAddress == 2)
                PanelBasicTmp.isSaveButtonDimmingEnableAndMemory3 = true;
            else if (button.RemoteAddress == 3)
                PanelBasicTmp.isSaveButtonDimmingEnableAndMemory4 = true;
        }

        /// <summary>
        /// Only cells that are DataGridViewCheckBoxCell are committed here. Other cells commit when
        /// their edit ends.
        /// </summary>
        private void ButtonDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 勾选框立即提交，使CellValueChanged马上触发
            if (this.IsCurrentCellDirty && this.CurrentCell is DataGridViewCheckBoxCell)
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Builds all columns in code. The order given to AddRange fixes each column's Index, which
        /// every this[column.Index, row] access relies on.
        /// </summary>
        private void Initialize()
        {
            this.clButtonID = new DataGridViewTextBoxColumn();
            this.clButton = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clButtonType = new DataGridViewTextBoxColumn();
            this.clMode = new CustomComboBoxDatagridvieColumn();
            this.clDimming = new CustomCheckBoxColumn();
            this.clMemory = new CustomCheckBoxColumn();
            this.clLED = new CustomCheckBoxColumn();
            this.clExclusion = new CustomCheckBoxColumn();
            this.clLinkButton = new DataGridViewTextBoxColumn();
            this.clCombination = new CustomCheckBoxColumn();
            this.clFyPanleCombination = new CustomCheckBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clButtonID
            // 
            this.clButtonID.HeaderText = "Button ID";
            this.clButtonID.Name = "clButtonID";
            this.clButtonID.ReadOnly = true;
            this.clButtonID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Hidden because clButton already shows the same number.
            this.clButtonID.Visible = false;
            // 
            // clButton
            // 
            this.clButton.HeaderText = "Button";
            this.clButton.Name = "clButton";
            this.clButton.ReadOnly = true;
            this.clButton.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clButton.Width = 70;
            // 
            // clName
            // 
            this.clName.HeaderText = "Remark";
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.Width = 160;
            // 
            // clButtonType
            // 
            this.clButtonType.HeaderText = "Type";
            this.clButtonType.Name = "clButtonType";
            this.clButtonType.ReadOnly = true;
            this.clButtonType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clButtonType.Width = 120;
            // 
            // clMode
            // 
            this.clMode.HeaderText = "Mode";
            this.clMode.Name = "clMode";
            this.clMode.isDropDown = true;
            this.clMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clMode.Width = 160;
            // 
            // clDimming
            // 
            this.clDimming.HeaderText = "Dimming";
            this.clDimming.Name = "clDimming";
            this.clDimming.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clDimming.Width = 70;
            // 
            // clMemory
            // 
            this.clMemory.HeaderText = "Memory";
            this.clMemory.Name = "clMemory";
            this.clMemory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clMemory.Width = 70;
            // 
            // clLED
            // 
            this.clLED.HeaderText = "LED";
            this.clLED.Name = "clLED";
            this.clLED.SortMode = DataGridViewColumnSortMode.NotSortable;
            // LED, mutex, link, combination and test columns are created hidden, and nothing here
            // writes values into them.
            this.clLED.Visible = false;
            // 
            // clExclusion
            // 
            this.clExclusion.HeaderText = "Mutex";
            this.clExclusion.Name = "clExclusion";
            this.clExclusion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clExclusion.Visible = false;
            // 
            // clLinkButton
            // 
            this.clLinkButton.HeaderText = "Link";
            this.clLinkButton.Name = "clLinkButton";
            this.clLinkButton.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clLinkButton.Visible = false;
            // 
            // clCombination
            // 
            this.clCombination.HeaderText = "Combination";
            this.clCombination.Name = "clCombination";
            this.clCombination.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clCombination.Visible = false;
            // 
            // clFyPanleCombination
            // 
            this.clFyPanleCombination.HeaderText = "Combination";
            this.clFyPanleCombination.Name = "clFyPanleCombination";
            this.clFyPanleCombination.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clFyPanleCombination.Visible = false;
            // 
            // clTest
            // 
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clTest.Visible = false;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "Object";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            // Read-only and hidden, because it stores object references rather than text for the
            // user.
            this.clObject.Visible = false;
            // 
            // ButtonDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.RowHeadersVisible = false;
            // This sets the visible left-to-right order, with clObject last.
            this.Columns.AddRange(new DataGridViewColumn[] {
                this.clButtonID, this.clButton, this.clName, this.clButtonType, this.clMode, this.clDimming, this.clMemory,
                this.clLED, this.clExclusion, this.clLinkButton, this.clCombination, this.clFyPanleCombination, this.clTest, this.clObject});
            // Hooked after the columns are added, so the handlers always find every column they
            // index.
            this.CellValueChanged += new DataGridViewCellEventHandler(this.ButtonDataGridView_CellValueChanged);
            this.CurrentCellDirtyStateChanged += new EventHandler(this.ButtonDataGridView_CurrentCellDirtyStateChanged);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
