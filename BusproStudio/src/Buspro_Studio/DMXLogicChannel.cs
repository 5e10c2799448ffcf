/*
 * Shows a DMX device's logic lights in a fixed grid of 48 channel rows (one row for the special
 * 648 device types) and writes the user's edits back to the device's myLogicLight list.
 * ShowChannelInfo rebuilds every row from that list, placing the light whose LoopID equals the row
 * number on that row and deriving its address columns from StarPhysicalAddress and LogicType.
 * MainGrid_CellValueChanged turns checkbox, name and type edits into list changes, then calls
 * UpdateLogicChannel, which renumbers LoopIDs and reassigns consecutive start addresses before
 * rebuilding the grid. The isLoad flag is shared by these paths so that values written by the code
 * itself are not handled as user edits. Clicks on the zone and parameter cells open the zone
 * chooser and the light overview dialog.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FunctionList = DeviceCommon.CommonEnum.FunctionList;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class DMXLogicChannel : BaseDataGirdViewControl
    {
        /// <summary>
        /// Column fields created in InitializeComponent; Columns.AddRange fixes their order, and
        /// the row arrays built in ShowChannelInfo fill cells by that order, with clObject holding
        /// the LogicLight object itself.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        private CustomCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clZone;
        private CustomComboBoxDatagridvieColumn clType;
        private CustomComboBoxDatagridvieColumn clLogicType;
        private DataGridViewTextBoxColumn clSC;
        private DataGridViewTextBoxColumn clCCT;
        private DataGridViewTextBoxColumn clR;
        private DataGridViewTextBoxColumn clG;
        private DataGridViewTextBoxColumn clB;
        private DataGridViewTextBoxColumn clW;
        private DataGridViewTextBoxColumn clY;
        private DataGridViewTextBoxColumn clParam;
        private DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// Device whose myLogicLight list this grid edits; the edit handler locks that list while
        /// changing it.
        /// </summary>
        private DMX DMXTmp;
        /// <summary>
        /// Project whose guid new lights receive and whose rooms the zone chooser is opened with.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// 更改参数序列
        /// </summary>
        public int ParamIndex = 14;

        /// <summary>
        /// Row last clicked by the user; ShowChannelInfo moves the current cell back to it after
        /// rebuilding, and it stays 0 until a click.
        /// </summary>
        private int CurrentSelectIndex;

        /// <summary>
        /// Creates the grid without a device, so DMXTmp and ProjectStructTmp stay null; the
        /// VisibleChanged handler then just keeps the control enabled.
        /// </summary>
        public DMXLogicChannel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set while the grid is being filled or a rejected edit is reverted, so
        /// MainGrid_CellValueChanged ignores those writes and ShowChannelInfo does not re-enter
        /// itself.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// True from the first change made while several rows are selected until every channel
        /// recorded in ListTmp has reported its change.
        /// </summary>
        private bool isCheckMulti = false;
        /// <summary>
        /// Channel numbers of the rows selected when a multi-row change began; each handled change
        /// removes its own number.
        /// </summary>
        List<int> ListTmp = new List<int>();

        /// <summary>
        /// 控件构造方法
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="project"></param>
        public DMXLogicChannel(DMX temp, ProjectStruct project)
        {
            DMXTmp = temp;
            ProjectStructTmp = project;
            // Double buffering reduces flicker from the full custom drawing done in
            // MainGrid_CellPainting.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.InitializeComponent();
            Tag = "0:0:12:12:12:26:26";
            // The special device types get no enable checkbox and a fixed logic type;
            // ShowChannelInfo also gives them a single row.
            if (DeviceCommon.DMXDeviceTypeList.LEDDimmerSpecialDevice648.Contains(DMXTmp.DeviceType))
            {
                clEnable.Visible = false;
                clLogicType.ReadOnly = true;
            }
            DMXTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);
            // Four logic type entries; the edit handler stores an entry's list position plus one
            // as LogicType, so these map to types 1 to 4.
            clLogicType.Items.Add(ControlCommonCscont.myLanguageList[542].CurrentDisplay);
            clLogicType.Items.Add(ControlCommonCscont.myLanguageList[543].CurrentDisplay);
            clLogicType.Items.Add(ControlCommonCscont.myLanguageList[544].CurrentDisplay);
            clLogicType.Items.Add(ControlCommonCscont.myLanguageList[545].CurrentDisplay);
            // Entries for the hidden Function column; their positions 0, 1 and 2 map to
            // FunctionList.Logic, LogicC_D and LogicRGB in the edit handler.
            clType.Items.Add(ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[134].CurrentDisplay);
            clType.Items.Add(ControlCommonCscont.myLanguageList[544].CurrentDisplay);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            isUnMultiSys = true;
        }
        private void DimmerTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {

        }

        /// <summary>
        /// Shows message 548 modally; called when an edit would take the summed LogicType of all
        /// lights past 48.
        /// </summary>
        private void ShowHint()
        {
            using (FrmHint Tiphint = new FrmHint(ControlCommonCscont.myLanguageList[548].CurrentDisplay, DialogResult.OK))
                Tiphint.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Renumbers lights in list order and lays their addresses end to end: the first starts at
        /// 1 and each next one starts at the previous start plus the previous LogicType. For types
        /// 3, 1 and 2 the starts become 1, 4 and 5. The grid is then rebuilt, so list order decides
        /// which row each light appears on.
        /// </summary>
        private void UpdateLogicChannel()
        {
            byte loopaddress = 0;
            for (int i = 0; i < DMXTmp.myLogicLight.Count; i++)
            {
                DMXTmp.myLogicLight[i].LoopID = i + 1;
                // LoopID is 1 only for the first light, which seeds the running address.
                if (DMXTmp.myLogicLight[i].LoopID == 1)
                {
                    loopaddress = 1;
                    DMXTmp.myLogicLight[i].StarPhysicalAddress = 1;
                }
                loopaddress = Convert.ToByte(loopaddress + DMXTmp.myLogicLight[i].LogicType);
                // The last light has no successor, so the final running total is not stored
                // anywhere.
                if (i + 1 < DMXTmp.myLogicLight.Count)
                    DMXTmp.myLogicLight[i + 1].StarPhysicalAddress = loopaddress;
            }
            ShowChannelInfo();
        }


        /// <summary>
        /// Applies a user edit to the matching LogicLight. The row's channel number from clChn is
        /// used as the LoopID to find the light, which works because ShowChannelInfo puts the light
        /// with LoopID n on row n.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Programmatic writes during a rebuild or a revert are ignored here.
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                // A cleared cell is given an empty string instead of null, and this pass stops.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    this[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
                // When several rows are selected, the first change records their channel numbers
                // so the handler can tell when the last of them has been processed.
                if (SelectedRows.Count > 1)
                {
                    if (!isCheckMulti)
                    {
                        isCheckMulti = true;
                        ListTmp.Clear();
                        for (int i = 0; i < SelectedRows.Count; i++)
                        {
                            ListTmp.Add(Convert.ToInt32(SelectedRows[i].Cells[clChn.Index].Value.ToString()));
                        }
                    }
                }
                string strCellValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                int LoopID = Convert.ToInt32(this[clChn.Index, e.RowIndex].Value.ToString());
                lock (DMXTmp.myLogicLight)
                {
                    if (e.ColumnIndex == clEnable.Index)
                    {
                        if (strCellValue.ToLower() == "true")
                        {
                            // Enabling is refused once the summed LogicType of existing lights has
                            // reached 48; the checkbox is unticked with isLoad set so the revert
                            // is not handled as an edit.
                            if (DMXTmp.myLogicLight.Select(p => p.LogicType).Sum(p => p) >= 48)
                            {
                                isLoad = true;
                                this[e.ColumnIndex, e.RowIndex].Value = false;
                                // Pushes the reverted value into the cell's active editing
                                // control.
                                RefreshEdit();
                                ShowHint();
                            }
                            else
                            {
                                SetEnable(e.RowIndex, true);
                                // The new light is appended after the highest LoopID and
                                // UpdateLogicChannel then renumbers, so it lands on the first row
                                // after the existing lights rather than on the clicked row: with
                                // two lights, ticking row 5 shows the new light on row 3. With no
                                // lights the start value 1 gives LoopID 2, which renumbering turns
                                // into 1.
                                int ItemCount = 1;
                                if (DMXTmp.myLogicLight.Count > 0)
                                    ItemCount = DMXTmp.myLogicLight.Select(p => p.LoopID).Max();
                                LogicLight logictmp = new LogicLight(DMXTmp.DeviceGuid, ProjectStructTmp.ProjectGuid, 1);
                                logictmp.DeviceGuid = DMXTmp.DeviceGuid;
                                logictmp.LoopID = ItemCount + 1;
                                DMXTmp.myLogicLight.Add(logictmp);
                                UpdateLogicChannel();
                            }
                        }
                        else
                        {
                            // Unticking removes the light with this row's LoopID; renumbering then
                            // moves every later light up one row and recalculates its start
                            // address.
                            SetEnable(e.RowIndex, false);
                            LogicLight logictmp = DMXTmp.myLogicLight.Where(p => p.LoopID == LoopID).FirstOrDefault();
                            if (logictmp != null)
                            {
                                DMXTmp.myLogicLight.Remove(logictmp);
                                UpdateLogicChannel();
                            }
                        }
                    }
                    else if (e.ColumnIndex == clName.Index)
                    {
                        LogicLight logictmp = DMXTmp.myLogicLight.Where(p => p.LoopID == LoopID).FirstOrDefault();
                        if (logictmp != null)
                            logictmp.Name = strCellValue;
                    }
                    else if (e.ColumnIndex == clLogicType.Index)
                    {
                        LogicLight logictmp = DMXTmp.myLogicLight.Where(p => p.LoopID == LoopID).FirstOrDefault();
                        // The limit check swaps the old type for the new one: with a total of 46,
                        // changing a type 1 light to type 4 gives 49 and is refused, and the cell
                        // is set back to the light's current type text.
                        int newType = clLogicType.Items.IndexOf(strCellValue) + 1;
                        if (logictmp != null && DMXTmp.myLogicLight.Select(p => p.LogicType).Sum(p => p) - logictmp.LogicType + newType > 48)
                        {
                            isLoad = true;
                            this[e.ColumnIndex, e.RowIndex].Value = logictmp.strLogicType;
                            RefreshEdit();
                            ShowHint();
                        }
                        else
                        {
                            if (logictmp != null)
                                logictmp.LogicType = (byte)newType;
                            // Renumbers and redraws even when no light matched the row.
                            UpdateLogicChannel();
                        }
                    }
                    else if (e.ColumnIndex == clType.Index)
                    {
                        // Sets Type from the hidden Function column; ShowChannelInfo overwrites
                        // Type from LogicType on the next rebuild.
                        LogicLight logictmp = DMXTmp.myLogicLight.Where(p => p.LoopID == LoopID).FirstOrDefault();
                        if (logictmp != null)
                        {
                            if (clType.Items.IndexOf(strCellValue) == 0)
                            {
                                logictmp.Type = FunctionList.Logic;
                            }
                            else if (clType.Items.IndexOf(strCellValue) == 1)
                            {
                                logictmp.Type = FunctionList.LogicC_D;
                            }
                            else if (clType.Items.IndexOf(strCellValue) == 2)
                            {
                                logictmp.Type = FunctionList.LogicRGB;
                            }
                        }
                    }
                }
                // Each change clears its channel from the pending multi-row list; after the last
                // one the layout is renumbered and redrawn once more.
                if (ListTmp.Contains(LoopID))
                {
                    ListTmp.Remove(LoopID);
                }
                if (isCheckMulti && ListTmp.Count == 0)
                {
                    isCheckMulti = false;
                    UpdateLogicChannel();
                }
            }
            catch (Exception ex)
            {
                // Errors from any step are written to the debug output and shown to the user in a
                // modal hint.
                Debug.WriteLine(ex.ToString());
                using (FrmHint errhint = new FrmHint(ex.Message, DialogResult.OK))
                    errhint.ShowDialog(this.FindForm());
            }
            // Cleared after both the normal and the error path, which also ends the guard set
            // before a revert.
            isLoad = false;
        }

        /// <summary>
        /// Makes the name, logic type and function cells editable and drop-down only for enabled
        /// rows, except on the special device types. The repaint is needed because
        /// MainGrid_CellPainting draws content only for enabled rows and for the channel number
        /// column.
        /// </summary>
        private void SetEnable(int rowindex, bool bl)
        {
            if (!DeviceCommon.DMXDeviceTypeList.LEDDimmerSpecialDevice648.Contains(DMXTmp.DeviceType))
            {
                Rows[rowindex].Cells[clName.Index].ReadOnly = !bl;
                Rows[rowindex].Cells[clLogicType.Index].ReadOnly = !bl;
                ((CustomComboBoxDatagridvieCell)Rows[rowindex].Cells[clLogicType.Index]).isDropDown = bl;
                ((CustomComboBoxDatagridvieCell)Rows[rowindex].Cells[clType.Index]).isDropDown = bl;
            }
            Invalidate();
        }

        /// <summary>
        /// Rebuilds every row from myLogicLight. Row i shows the light with LoopID i and a nonzero
        /// LogicType; other rows show an empty, unticked slot with N/A addresses.
        /// </summary>
        public void ShowChannelInfo()
        {
            try
            {
                // Skips a rebuild requested while one is already running or while an edit is being
                // reverted.
                if (isLoad)
                    return;
                isLoad = true;
                Rows.Clear();
                int ItemLong = 48;
                if (DeviceCommon.DMXDeviceTypeList.LEDDimmerSpecialDevice648.Contains(DMXTmp.DeviceType))
                    ItemLong = 1;
                for (byte i = 1; i <= ItemLong; i++)
                {
                    LogicLight logiclight = null;
                    if (DMXTmp.myLogicLight.Where(p => p.LoopID == i && p.LogicType != 0).Count() > 0)
                        logiclight = DMXTmp.myLogicLight.Where(p => p.LoopID == i && p.LogicType != 0).FirstOrDefault();

                    bool checkbool = false;//判断是否被使用
                    var ChannelNameS = "";
                    var RegionsNameS = "";
                    var strLogicType = "";
                    var strType = "";

                    string RStr = "N/A";
                    string GStr = "N/A";
                    string CCTStr = "N/A";
                    string SCStr = "N/A";
                    string WStr = "N/A";
                    string YStr = "N/A";
                    string OverAllAddrStr = "N/A";
                    string OverAllStr = ControlCommonCscont.myLanguageList[547].CurrentDisplay;
                    if (logiclight != null)
                    {
                        // Removing before adding keeps one subscription per light across repeated
                        // rebuilds.
                        logiclight.PropertyChanged -= Function_PropertyChanged;
                        logiclight.PropertyChanged += Function_PropertyChanged;
                        checkbool = true;
                        ChannelNameS = logiclight.Name;
                        RegionsNameS = logiclight.strRegion;
                        strLogicType = logiclight.strLogicType;
                        if (logiclight.Type == FunctionList.Logic)
                        {
                            strType = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                        }
                        else if (logiclight.Type == FunctionList.LogicC_D)
                        {
                            strType = ControlCommonCscont.myLanguageList[134].CurrentDisplay;
                        }
                        else if (logiclight.Type == FunctionList.LogicRGB)
                        {
                            strType = ControlCommonCscont.myLanguageList[544].CurrentDisplay;
                        }
                        // Each LogicType uses that many consecutive addresses from
                        // StarPhysicalAddress and forces a matching Type; a type 3 light starting
                        // at 4 shows 4, 5 and 6.
                        if (logiclight.LogicType == 1)
                        {
                            if (logiclight.Type != FunctionList.LogicC_D) logiclight.Type = FunctionList.LogicC_D;
                            RStr = logiclight.StarPhysicalAddress.ToString();
                        }
                        else if (logiclight.LogicType == 2)
                        {
                            if (logiclight.Type != FunctionList.LogicCCT) logiclight.Type = FunctionList.LogicCCT;
                            RStr = logiclight.StarPhysicalAddress.ToString();
                            GStr = (logiclight.StarPhysicalAddress + 1).ToString();
                        }
                        else if (logiclight.LogicType == 3)
                        {
                            if (logiclight.Type != FunctionList.LogicRGB) logiclight.Type = FunctionList.LogicRGB;
                            CCTStr = logiclight.StarPhysicalAddress.ToString();
                            WStr = (logiclight.StarPhysicalAddress + 1).ToString();
                            YStr = (logiclight.StarPhysicalAddress + 2).ToString();
                        }
                        else if (logiclight.LogicType == 4)
                        {
                            if (logiclight.Type != FunctionList.DT6) logiclight.Type = FunctionList.DT6;
                            CCTStr = logiclight.StarPhysicalAddress.ToString();
                            WStr = (logiclight.StarPhysicalAddress + 1).ToString();
                            YStr = (logiclight.StarPhysicalAddress + 2).ToString();
                            SCStr = (logiclight.StarPhysicalAddress + 3).ToString();
                        }
                        else if (logiclight.LogicType == 5)
                        {
                            if (logiclight.Type != FunctionList.DT8) logiclight.Type = FunctionList.DT8;
                            CCTStr = logiclight.StarPhysicalAddress.ToString();
                            WStr = (logiclight.StarPhysicalAddress + 1).ToString();
                            YStr = (logiclight.StarPhysicalAddress + 2).ToString();
                            SCStr = (logiclight.StarPhysicalAddress + 3).ToString();
                            OverAllAddrStr = (logiclight.StarPhysicalAddress + 4).ToString();
                        }
                    }
                    // Cells are filled by position, so RStr and GStr land in the SC and Color
                    // temp. columns, and CCTStr, WStr, YStr, SCStr and OverAllAddrStr in the R, G,
                    // B, W and Y columns; the light itself goes into the hidden clObject column
                    // for later lookups.
                    object[] mycell = { DMXTmp.DeviceGuid.ToString(), checkbool, i.ToString(), ChannelNameS, RegionsNameS, strType, strLogicType, RStr, GStr, CCTStr, WStr, YStr, SCStr, OverAllAddrStr, OverAllStr, logiclight };
                    Rows.Add(mycell);
                    // Applies the editable or locked state to the row just added, matching whether
                    // it holds a light.
                    SetEnable(RowCount - 1, checkbool);
                }
                // Restores the current cell to the last clicked row when that row still exists.
                if (RowCount > CurrentSelectIndex && CurrentSelectIndex >= 0)
                {
                    CurrentCell = Rows[CurrentSelectIndex].Cells[clChn.Index];
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }

        /// <summary>
        /// Reacts to changes reported by a displayed light: a RoomGuid change updates the zone text
        /// on the row whose stored light has the same LoopID, and a Name change marks the name for
        /// saving unless the device is downloading.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid")
            {
                if (obj is FunctionBasic)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        FunctionBasic basic = (FunctionBasic)Rows[i].Cells[clObject.Index].Value;
                        if (basic != null)
                        {
                            if (basic.LoopID == (obj as FunctionBasic).LoopID)
                            {
                                this[clZone.Index, i].Value = (obj as FunctionBasic).strRegion;
                                break;
                            }
                        }
                    }
                }
            }
            else if (propertyname == "Name")
            {
                if (obj is FunctionBasic)
                {
                    if (!DMXTmp.Downloading)
                        (obj as FunctionBasic).isSaveName = true;
                }
            }
        }

        /// <summary>
        /// Param text uses the selection blue whether or not the row is selected; rows with an odd
        /// index get a light grey background, striping every second row.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Rows[e.RowIndex].Cells[clParam.Index].Style.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;
            Rows[e.RowIndex].Cells[clParam.Index].Style.ForeColor = ControlCommonCscont.SelectedColorBlue;
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Handles clicks on data rows only; header clicks have a negative row index.
        /// </summary>
        private void DimmerDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Remembered so ShowChannelInfo can restore this row after a rebuild.
            CurrentSelectIndex = e.RowIndex;
            if (e.RowIndex >= 0 && e.ColumnIndex == clZone.Index)
            {
                // Zone and Param clicks act only on enabled rows; the clicked row is selected
                // first so it is included when the zone choice is applied to selected rows.
                if (this[clEnable.Index, e.RowIndex].Value.ToString().ToLower() == "true")
                {
                    if (!Rows[e.RowIndex].Selected)
                    {
                        Rows[e.RowIndex].Selected = true;
                    }
                    ShowZoneForm(e.ColumnIndex, e.RowIndex);
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == clParam.Index)
            {
                if (this[clEnable.Index, e.RowIndex].Value.ToString().ToLower() == "true")
                {
                    if (!Rows[e.RowIndex].Selected)
                    {
                        Rows[e.RowIndex].Selected = true;
                    }
                    // Opens the overview dialog modally, and only when the row holds a LogicLight.
                    if (this[clObject.Index, e.RowIndex].Value is LogicLight)
                        new FRMLogicLightOverview((LogicLight)this[clObject.Index, e.RowIndex].Value).ShowDialog(FindForm());
                }
            }
        }

        /// <summary>
        /// Opens the zone chooser without blocking, placed just under the clicked cell. If it would
        /// pass the bottom of the primary screen's working area it is moved above the cell: a cell
        /// at y 900 with height 26 and a 300-pixel form gives top 926, which passes a 1040 working
        /// area, so top becomes 600 and the form ends at the cell's top.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            if (ProjectStructTmp != null)
            {
                Guid roomguid = ((FunctionBasic)this[clObject.Index, rowindex].Value).RoomGuid;
                FrmNewChooseZone zonefrm = new FrmNewChooseZone(ProjectStructTmp, roomguid, rowindex, 0, false);
                zonefrm.Owner = FindForm();
                zonefrm.Deactivate += FrmZone_Deactivate;
                zonefrm.SureEvent += FrmZone_SureEvent;
                Point p = this.PointToScreen(GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                zonefrm.Location = new Point(p.X, p.Y + this[columnindex, rowindex].Size.Height);
                if (zonefrm.Top + zonefrm.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    zonefrm.Top = zonefrm.Top - zonefrm.Height - this[columnindex, rowindex].Size.Height;
                }
                zonefrm.Show();
            }
        }

        /// <summary>
        /// Closes the chooser when it loses focus; the owner is activated first so focus goes back
        /// to the main window.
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
        /// FunctionBasic; the zone text is updated by Function_PropertyChanged when a light reports
        /// the RoomGuid change.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < RowCount; i++)
            {
                if (i == RowIndex || Rows[i].Selected)
                {
                    if (this[clObject.Index, i].Value != null)
                    {
                        if (this[clObject.Index, i].Value is FunctionBasic)
                        {
                            FunctionBasic basic = (FunctionBasic)this[clObject.Index, i].Value;
                            basic.RoomGuid = roomGuid;
                        }
                    }
                }
            }
        }
    }
}
