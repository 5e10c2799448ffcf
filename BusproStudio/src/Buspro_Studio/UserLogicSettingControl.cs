/*
 * Edits the logic blocks of one Logic device. A grid lists the blocks, the canvas pnlTable2 shows
 * each condition table of the selected block as a draggable CustomLable card, and a target grid
 * lists the control targets of the selected card. Selecting a block rebuilds the cards from
 * LogicBlock.TableList and asks UserConfigControlTmp to read the block from the device the first
 * time it is needed. Card position, relation type and a time value live inside each table's
 * TableInfo byte list, so dragging, sorting and pasting write straight into that list. Copy and
 * paste move JSON through the clipboard, and packets arriving on UDPReceive.CMD_DA3DQueue update
 * per-table status bits that the cards paint in red.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using SplashForm;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserLogicSettingControl : CustomUserControl
    {
        /// <summary>
        /// Project data passed to GetDescriptionsFromBuffer to build card hint text, to the table
        /// dialogs, and searched by the template matching in CheckButtonAndScenariomode.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Only handed on to FrmLogicTableSetting when a card is edited.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        /// <summary>
        /// Used to open the shared function picker and handed to FrmLogicTableTarget.
        /// </summary>
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Performs device reads and writes of a block; callers set its FunctionTmp to the block
        /// before each ReadDeviceConfig call.
        /// </summary>
        private UserConfigControl UserConfigControlTmp;
        /// <summary>
        /// The device model being edited. Blocks, tables, the limits TableCount and MaxTargetCount,
        /// and the ReadedPages set all come from it.
        /// </summary>
        private DeviceCommon.Logic LogicTmp;
        private UserLogicUVPowerOnRestore UserLogicUVPowerOnRestoreTmp;
        private FrmLogicTableTarget FrmLogicTableTargetTmp;
        /// <summary>
        /// Screen cursor position from the previous drag step. (0,0) means no step has happened
        /// yet, so the first MouseMove of a drag moves the card by zero; MouseUp resets it.
        /// </summary>
        private Point pt;
        /// <summary>
        /// Held for the whole of pnlTable2_Paint.
        /// </summary>
        private SimpleThReadLock SimpleThReadLockTmp = new SimpleThReadLock();
        /// <summary>
        /// Set by the "start point" menu item; tsmEnd_Click refuses to open the link dialog until
        /// it is true.
        /// </summary>
        private bool isSureStart = false;
        /// <summary>
        /// True while DisplayOneTable places a new card, so Lb_LocationChanged does not write that
        /// placement back into TableInfo.
        /// </summary>
        private bool isLoadTableInfo = false;
        /// <summary>
        /// True during tsmSort_Click, making Lb_LocationChanged return early while the sort writes
        /// positions itself.
        /// </summary>
        private bool isLoadLocation = false;
        /// <summary>
        /// Result of SaveBlockTableCount from the delete callback. tsmDelete_Click resets it before
        /// showing FrmLoading and reads it afterwards.
        /// </summary>
        private bool isSaveTableCount = false;
        /// <summary>
        /// Result of SaveOneTableInfo from the delete callback; only meaningful when
        /// isSaveTableCount is true.
        /// </summary>
        private bool isClearSuccee = false;
        /// <summary>
        /// Block whose table is being deleted. It must be set before FrmLoading is shown, because
        /// the callback clones it.
        /// </summary>
        private Logic.LogicBlock ClearBlock;
        /// <summary>
        /// Grid of the selected card's targets. It is created in Load, so it is null before the
        /// control loads.
        /// </summary>
        public TargetDataGridView TargetDataGridViewTmp { get; set; }
        /// <summary>
        /// Block list grid. The clObject cell of each row holds its LogicBlock, and several
        /// handlers also index myLogicBlock by CurrentRow.Index, which relies on rows and
        /// myLogicBlock sharing the same order.
        /// </summary>
        private LogicChooseDataGridView LogicChooseDataGridViewTmp { get; set; }   
        /// <summary>
        /// Start table picked for a link. It is cleared whenever the block selection changes.
        /// </summary>
        private Logic.LogicTableInfo ConnectTableID { get; set; }
        /// <summary>
        /// Builds only the layout. LogicTmp and the other collaborators stay null, and Load
        /// dereferences LogicTmp.
        /// </summary>
        public UserLogicSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The collaborators are stored before InitializeComponent, and pnlTable1 is handed to
        /// UserConfigControlTmp.button only after InitializeComponent has created it.
        /// </summary>
        public UserLogicSettingControl(Logic temp,CompanyProject company, ProjectStruct project,UserConfigControl config, UserMainControl main)
        {
            LogicTmp = temp;
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            UserConfigControlTmp = config;
            InitializeComponent();
            UserConfigControlTmp.button = pnlTable1;
        }

        /// <summary>
        /// Removes the per-block read and save buttons from view; their click handlers stay wired.
        /// </summary>
        public void SetReadOneSaveVisibleFalse()
        {
            btnReadCurrent.Visible = false;
            btnSaveCurrent.Visible = false;

        }
        /// <summary>
        /// All wiring happens here rather than in the constructor because it depends on
        /// LogicTmp.DeviceType. The two grids are created in code and added to pnlTarget and P4,
        /// and the Tag layout strings are swapped per device family before the power-on panel is
        /// added to Controls.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Property changes on the device only set isSave flags (see
            // DryContactTmp_PropertyChanged).
            LogicTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);

            TargetDataGridViewTmp = new TargetDataGridView(LogicTmp.DeviceType);
            // Paste inside the target grid is routed to a handler that reads a target list from
            // the clipboard.
            TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
            // Adding or removing target rows resizes pnlTarget so every row stays visible.
            TargetDataGridViewTmp.RowsAdded += new DataGridViewRowsAddedEventHandler(TargetDataGridViewTmp_RowsAdded);
            TargetDataGridViewTmp.RowsRemoved += new DataGridViewRowsRemovedEventHandler(TargetDataGridViewTmp_RowsRemoved);
            TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            // Any move of the grid recomputes its size from pnlTarget.
            TargetDataGridViewTmp.LocationChanged += new EventHandler(TargetDataGridViewTmp_LocationChanged);
            pnlTarget.Controls.Add(TargetDataGridViewTmp);

            LogicChooseDataGridViewTmp = new LogicChooseDataGridView(LogicTmp);
            // Gives the block grid its block copy and paste menu.
            LogicChooseDataGridViewTmp.ContextMenuStrip = cmsCopyLogic;
            // Changing the selected block rebuilds the cards on the canvas.
            LogicChooseDataGridViewTmp.SelectionChanged += LogicChooseDataGridViewTmp_SelectionChanged;
            P4.Controls.Add(LogicChooseDataGridViewTmp);
            UserLogicUVPowerOnRestoreTmp = new UserLogicUVPowerOnRestore(LogicTmp);

            // Device types in the RCU list get their own set of Tag layout strings, and the
            // power-on panel is moved to Top 24.
            if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(LogicTmp.DeviceType))
            {
                UserLogicUVPowerOnRestoreTmp.Top = 24;
                UserLogicUVPowerOnRestoreTmp.Tag = "600:78:0:24:0";
                P4.Tag= "292:475:12:102:0";
                P5.Tag = "0:475:316:102:0";
                pnlTarget.Tag = "0:0:12:589:0";
            }
            else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(LogicTmp.DeviceType))
            {
                // For the hotel-host generation-two types, the target panel, block list and
                // power-on panel are hidden and P5 moves to the left edge, below the host's item strip.
                tsmTarget.Visible = false;
                P4.Visible = false;
                P5.Tag = "0:0:12:78:0";
                P5.Left = 12;
                P5.Top = 78;
                pnlTarget.Visible = false;
                UserLogicUVPowerOnRestoreTmp.Visible = false;
            }
            Controls.Add(UserLogicUVPowerOnRestoreTmp);
            // The queue is static and is filled from the receive side, so the handler checks
            // InvokeRequired before touching controls.
            DeviceCommon.UDPReceive.CMD_DA3DQueue.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CMD_DA3DQueue_CollectionChanged);
        }

        private void TargetDataGridViewTmp_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetpnlTargetHeight();
        }

        private void TargetDataGridViewTmp_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetpnlTargetHeight();
        }

        /// <summary>
        /// Sizes pnlTarget to fit the grid's header and all its rows plus a 12 px margin, never
        /// below 220. Example: Top 40, header 30 and 4 rows of 25 give 40 + 30 + 100 + 12 = 182,
        /// raised to 220; with 10 rows the result is 332.
        /// </summary>
        private void SetpnlTargetHeight()
        {
            int height = TargetDataGridViewTmp.Top + TargetDataGridViewTmp.ColumnHeadersHeight + TargetDataGridViewTmp.RowCount * TargetDataGridViewTmp.RowTemplate.Height + 12;
            if (height < 220) height = 220;
            pnlTarget.Height = height;
        }
        /// <summary>
        /// Grows the whole control to end 12 px below pnlTarget. When pnlTarget is hidden, the
        /// height is left alone.
        /// </summary>
        private void SetThisHeight()
        {
            if(pnlTarget.Visible)
            {
                Height = pnlTarget.Top + pnlTarget.Height + 12;
            }
        }

        /// <summary>
        /// Applies a target list copied elsewhere to the selected card's table. Any failure is only
        /// written to the debug output.
        /// </summary>
        private void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // Clipboard text travels in the audio slot (see tsmCopy_Click). An empty
                // clipboard, or data that is not a MemoryStream, gives null and nothing happens.
                MemoryStream gettest = Clipboard.GetAudioStream() as MemoryStream;
                if (gettest != null)
                {
                    System.IO.StreamReader rsr = new System.IO.StreamReader(gettest, Encoding.UTF8);  // assuming it's Unicode
                    string s1 = rsr.ReadToEnd();
                    rsr.Dispose();
                    gettest.Dispose();
                    // The "TargetDeviceGuid" substring is the only check that the text is a target
                    // list; table and block JSON are recognised by their own marker strings.
                    if (s1 != null && s1 != "" && s1.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> TargetList = JsonConvert.DeserializeObject<List<ControlTargets>>(s1);//解析
                        if (TargetList != null && TargetList.Count > 0)
                        {
                            //看看选中了那个Lable
                            for (int i = 0; i < pnlTable2.Controls.Count; i++)
                            {
                                // Only the first selected card is used, and the loop ends after
                                // it.
                                if (pnlTable2.Controls[i] is CustomLable && (pnlTable2.Controls[i] as CustomLable).isSelected)
                                {
                                    // The table is looked up by LoopID in the block at the grid's
                                    // current row index, not taken from the card's own reference.
                                    DeviceCommon.Logic.LogicTableInfo TableTmp = LogicTmp.myLogicBlock[LogicChooseDataGridViewTmp.CurrentRow.Index].TableList.Where(p => p.LoopID == (pnlTable2.Controls[i] as CustomLable).LogicTableInfo.LoopID).FirstOrDefault();
                                    if (TableTmp != null)
                                    {
                                        foreach (var target in TargetList)
                                        {
                                            if (target != null)
                                            {
                                                // Each pasted target goes through
                                                // Logic.SetTargetParam along with fixed enum
                                                // arguments. A false return stops the remaining
                                                // targets.
                                                if (!Logic.SetTargetParam(LogicTmp, TableTmp, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.NOrmalFunction, ControlTargets.TargetValueEnum.Press, false, 0, 0, CommonEnum.TargetControlType.Curtain, true, target))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                            // Re-clicking the selected card reloads the target grid, so the pasted
                            // targets appear.
                            SetSelectedTableClick();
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
        /// Copies live table status from device packets into the matching block and repaints the
        /// cards. Exceptions are swallowed to the debug output.
        /// </summary>
        private void CMD_DA3DQueue_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is AppSession)
                        {
                            AppSession tmp = (AppSession)item;
                            // A packet is used only when bytes 17 and 18 equal this device's
                            // SubnetID and DeviceID, byte 25 is 0xF8 and byte 26 is 0x00. Byte 27
                            // names the block.
                            if (LogicTmp.SubnetID == tmp.BytesData[17] && LogicTmp.DeviceID == tmp.BytesData[18]
                                && tmp.BytesData[25] == 0xF8 && tmp.BytesData[26] == 0x0)
                            {
                                int BlockID = tmp.BytesData[27];
                                Logic.LogicBlock TmpBlock = LogicTmp.myLogicBlock.Where(p => p.LoopID == BlockID).FirstOrDefault();
                                if (TmpBlock != null)
                                {
                                    // TableStatus holds 22 bytes copied from packet offset 26, so
                                    // TableStatus[n+1] is packet byte 27+n. CustomLable.OnPaint
                                    // reads that byte for table n. Example: table 3 reads
                                    // TableStatus[4], which is packet byte 30.
                                    if (TmpBlock.TableStatus == null) TmpBlock.TableStatus = new byte[22];
                                    for (int i = 0; i < 22; i++)
                                        TmpBlock.TableStatus[i] = tmp.BytesData[26 + i];
                                }
                                // Every visible card is repainted, not only the cards of the
                                // matching block. Invoke moves the repaint onto the control's
                                // thread when the packet arrives on another one.
                                for (int i = pnlTable2.Controls.Count - 1; i >= 0; i--)
                                {
                                    if (pnlTable2.Controls[i] != null && !pnlTable2.Controls[i].IsDisposed && pnlTable2.Controls[i] is CustomLable)
                                    {
                                        if (pnlTable2.Controls[i].Visible)
                                        {
                                            if (pnlTable2.Controls[i].InvokeRequired)
                                                pnlTable2.Controls[i].Invoke(new Action(() =>
                                                {
                                                    pnlTable2.Controls[i].Invalidate();
                                                }));
                                            else
                                                pnlTable2.Controls[i].Invalidate();
                                        }
                                    }
                                }
                                // Only the first matching packet in a batch is handled.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }
        }

        #region //按键设置
        /// <summary>
        /// Public because ShowLogicInfo and tsmDelete_Click call it directly with null arguments to
        /// rebuild the canvas.
        /// </summary>
        public void LogicChooseDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The link start, the target rows and the cards all belong to the previous block,
                // so they are discarded first.
                ConnectTableID = null;
                isSureStart = false;
                if (TargetDataGridViewTmp != null) TargetDataGridViewTmp.Rows.Clear();
                PublicFunction.DisposePanel(pnlTable2);
                if (LogicChooseDataGridViewTmp.CurrentRow != null)
                {
                    Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                    LogicTmp.CurrentSelectBlock = BlockTmp.LoopID;
                    // ReadedPages records device pages already read, keyed as 4356 + block number
                    // - 1, so block 3 gives 4358. A block that already has tables counts as read,
                    // so only an empty, unread block triggers a device read.
                    if (BlockTmp.TableList.Count > 0 && !LogicTmp.ReadedPages.Contains(4356 + LogicTmp.CurrentSelectBlock - 1))
                    {
                        LogicTmp.ReadedPages.Add(4356 + LogicTmp.CurrentSelectBlock - 1);
                    }
                    if (!LogicTmp.ReadedPages.Contains(4356 + LogicTmp.CurrentSelectBlock - 1))
                    {
                        UserConfigControlTmp.FunctionTmp = BlockTmp;
                        // The read fills BlockTmp through UserConfigControlTmp, so FunctionTmp
                        // must point at the same block first.
                        UserConfigControlTmp.ReadDeviceConfig(BlockTmp, UserConfigControl.DownLoadOrUploadEnum.FunctionRead);
                    }
                    // Each table gets a card. The first card is marked selected so that
                    // SetSelectedTableClick has a card to load targets from.
                    for (int i = 0; i < BlockTmp.TableList.Count; i++)
                    {
                        CustomLable tmpLable=DisplayOneTable(BlockTmp.TableList[i], BlockTmp);
                        if (i == 0) tmpLable.isSelected = true;
                    }
                    SetSelectedTableClick();
                    LogicChooseDataGridViewTmp.SendStatusCMD(BlockTmp);
                    pnlTable2.Invalidate();
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// Moves the selected card by the cursor's screen movement since the last event rather than
        /// by e.Location. This keeps the offset independent of the card's own movement. Example: pt
        /// (500,300) and cursor (510,295) move the card 10 px right and 5 px up.
        /// </summary>
        private void tmpLogicTable_MouseMove(object sender, MouseEventArgs e)
        {
            CustomLable lableTmp = (CustomLable)sender;
            if (lableTmp.isSelected && lableTmp.isMouseMove && e.Button == MouseButtons.Left)
            {
                int locationX = 0;
                int locationY = 0;
                int mouseX = 0;
                int mouseY = 0;
                if (pt != new Point(0, 0))
                {
                    mouseX = Cursor.Position.X - pt.X;
                    mouseY = Cursor.Position.Y - pt.Y;
                }
                locationX = lableTmp.Location.X + mouseX;
                locationY = lableTmp.Location.Y + mouseY;
                // Clamps so that the content position (location plus scroll value) is at least 1,
                // the same minimum Lb_LocationChanged stores.
                if (locationX + pnlTable2.HorizontalScroll.Value <1) locationX = -pnlTable2.HorizontalScroll.Value + 1;
                if (locationY + pnlTable2.VerticalScroll.Value < 1) locationY = -pnlTable2.VerticalScroll.Value + 1;
                lableTmp.Location = new Point(locationX, locationY);
                // The 60000 cap keeps the high byte of the stored coordinate within a byte: 60000
                // / 256 gives 234.
                if (lableTmp.Left > 60000) lableTmp.Left = 60000;
                if (lableTmp.Top > 60000) lableTmp.Top = 60000;
                pt = Cursor.Position;
                pnlTable2.Invalidate();
                // Called directly to store the new position in TableInfo; no LocationChanged
                // handler is attached to cards.
                Lb_LocationChanged(lableTmp, e);
            }
        }



        /// <summary>
        /// Creates a card only when TableInfo holds at least 50 bytes and returns null otherwise.
        /// Position comes from bytes 2-3 (X) and 4-5 (Y), high byte first, so bytes 1, 44, 0, 10
        /// place the card at content X 300, Y 10. X and Y are shifted by the current scroll
        /// values.
        /// </summary>
        private CustomLable DisplayOneTable(Logic.LogicTableInfo temp,Logic.LogicBlock BlockID)
        {
            if (temp.TableInfo.Count >= 50)
            {
                // Keeps Lb_LocationChanged from writing back while the card is being placed.
                isLoadTableInfo = true;
                CustomLable lb = new CustomLable(LogicTmp,BlockID, temp);
                lb.ContextMenuStrip = csm;
                // Selection is hooked to MouseDown, so a card is selected on press, before any
                // drag starts.
                lb.MouseDown += Lb_MouseClick;
                lb.MouseDoubleClick += tmpLogicTable_MouseDoubleClick;
                lb.MouseMove += tmpLogicTable_MouseMove;
                lb.MouseUp += tmpLogicTable_Mouseup;
                lb.MouseLeave += Lb_MouseLeave;
                pnlTable2.Controls.Add(lb);
                SetTableDisplayInfo(temp, lb);
                int locationX = temp.TableInfo[2] * 256 + temp.TableInfo[3];
                int locationY = temp.TableInfo[4] * 256 + temp.TableInfo[5];
                lb.Location = new Point(locationX - pnlTable2.HorizontalScroll.Value, locationY - pnlTable2.VerticalScroll.Value);
                isLoadTableInfo = false;
                return lb;
            }
        return null;
        }

        /// <summary>
        /// Stops dragging on every card once the cursor leaves the one under it, even if the button
        /// is still held.
        /// </summary>
        private void Lb_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable)
                {
                    (pnlTable2.Controls[i] as CustomLable).isMouseMove = false;
                }
            }
        }

        /// <summary>
        /// Maps TableInfo[0] to the card's relation: 1 AND, 2 OR, 3 NAND, 4 NOR. These codes differ
        /// from the RelationShip enum values, so the byte is never cast to the enum.
        /// </summary>
        private void SetTableDisplayInfo(Logic.LogicTableInfo temp, CustomLable lb)
        {
            if (temp.TableInfo.Count > 0)
            {
                if (temp.TableInfo[0] == 0x02)
                {
                    lb.myRelationShip = CustomLable.RelationShip.OR;
                }
                else if (temp.TableInfo[0] == 0x01)
                {
                    lb.myRelationShip = CustomLable.RelationShip.AND;
                }
                else if (temp.TableInfo[0] == 0x04)
                {
                    lb.myRelationShip = CustomLable.RelationShip.NOR;
                }
                else if (temp.TableInfo[0] == 0x03)
                {
                    lb.myRelationShip = CustomLable.RelationShip.NAND;
                }
                else
                {
                    // Any other code is shown as OR, and the model byte is rewritten to 2.
                    lb.myRelationShip = CustomLable.RelationShip.OR;
                    lb.BackColor = Color.FromArgb(129, 211, 248);
                    temp.TableInfo[0] =2;
                }

            }
            // GetDescriptionsFromBuffer must return at least four strings. They become the four
            // condition lines, and pnlTable2_Paint also parses them for links.
            string[] myStringTmp = PublicFunction.GetDescriptionsFromBuffer(ProjectStructTmp, temp, LogicTmp);
            lb.strHint1 = myStringTmp[0];
            lb.strHint2 = myStringTmp[1];
            lb.strHint3 = myStringTmp[2];
            lb.strHint4 = myStringTmp[3];
        }

        /// <summary>
        /// Converts the card's on-screen position to content coordinates by adding the scroll
        /// values, clamps to 1, and stores high and low bytes. Example: Left 200 with horizontal
        /// scroll 100 gives 300, stored as 1 and 44. This is skipped while cards are being created
        /// or sorted.
        /// </summary>
        private void Lb_LocationChanged(object sender, EventArgs e)
        {
            if (isLoadTableInfo)
                return;
            if (isLoadLocation)
                return;
            if (sender is CustomLable)
            {
                CustomLable lb = (CustomLable)sender;
                int locationX = lb.Left + pnlTable2.HorizontalScroll.Value;
                int locationY = lb.Top + pnlTable2.VerticalScroll.Value;
                if (locationX < 1) locationX = 1;
                if (locationY < 1) locationY = 1;
                // An empty TableInfo has nowhere to hold a position, so nothing is written.
                if (lb.LogicTableInfo.TableInfo.Count > 0)
                {
                    lb.LogicTableInfo.TableInfo[2] = Convert.ToByte(locationX / 256);
                    lb.LogicTableInfo.TableInfo[3] = Convert.ToByte(locationX % 256);
                    lb.LogicTableInfo.TableInfo[4] = Convert.ToByte(locationY / 256);
                    lb.LogicTableInfo.TableInfo[5] = Convert.ToByte(locationY % 256);
                }


            }
        }

        /// <summary>
        /// Runs on MouseDown, and also from SetSelectedTableClick and AddNewTable with made-up
        /// arguments. It keeps at most one card selected and arms dragging for it.
        /// </summary>
        private void Lb_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender is CustomLable)
            {
                for (int i = 0; i < pnlTable2.Controls.Count; i++)
                {
                    if (pnlTable2.Controls[i] is CustomLable)
                    {
                        (pnlTable2.Controls[i] as CustomLable).isMouseMove = false;
                        (pnlTable2.Controls[i] as CustomLable).isSelected= false;
                    }
                }
                (sender as CustomLable).isSelected = true;
                // The target grid always follows the selected card.
                ShowTargetInfo((sender as CustomLable).LogicTableInfo);
                (sender as CustomLable).StartMovePoint = e.Location;
                (sender as CustomLable).isMouseMove = true;
            }
        }

        /// <summary>
        /// Null targets are dropped and the rest are sorted by ID before display. An empty list
        /// leaves the grid empty.
        /// </summary>
        private void ShowTargetInfo(Logic.LogicTableInfo temp)
        {
            TargetDataGridViewTmp.Rows.Clear();
            if (temp.Targets.Count > 0)
            {
                List<ControlTargets> TargetListTmp = temp.Targets.Where(p => p != null).OrderBy(p => p.ID).ToList();
                TargetDataGridViewTmp.ShowTargetList(TargetListTmp, TargetDataGridView.TargetEnum.Button);
            }

        }

        /// <summary>
        /// Resetting pt to (0,0) makes the next drag start with a zero offset.
        /// </summary>
        private void tmpLogicTable_Mouseup(object sender, MouseEventArgs e)
        {
            pt = new Point(0, 0);
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable)
                {
                    (pnlTable2.Controls[i] as CustomLable).isMouseMove = false;
                }
            }
        }

        /// <summary>
        /// Opens the table settings dialog modally. Every card is then refreshed, because the
        /// dialog can change relation bytes and the texts that the hints and link lines come from.
        /// </summary>
        private void tmpLogicTable_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CustomLable lTmpLable = (CustomLable)sender;
            FrmLogicTableSetting FrmLogicTableSettingTmp = new FrmLogicTableSetting(LogicTmp,lTmpLable.LogicBlock, lTmpLable.LogicTableInfo, CompanyProjectTmp, ProjectStructTmp);
            // Scene items are passed only to hotel-host generation-two devices that have them.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(LogicTmp.DeviceType) && LogicTmp.SceneItems != null)
            {
                FrmLogicTableSettingTmp.LoadScnetItem(LogicTmp.SceneItems);
            }
            FrmLogicTableSettingTmp.ShowDialog(ParentForm);
            FrmLogicTableSettingTmp.Dispose();
            RefreshTable();
        }

        /// <summary>
        /// Recomputes relation and hints for every card, then repaints the canvas so link lines
        /// follow changed hint text.
        /// </summary>
        private void RefreshTable()
        {

            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable)
                {
                    SetTableDisplayInfo((pnlTable2.Controls[i] as CustomLable).LogicTableInfo, (CustomLable)pnlTable2.Controls[i]);
                    (pnlTable2.Controls[i] as CustomLable).Invalidate();
                }
            }
            pnlTable2.Invalidate();
        }
        #endregion

        private void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetDataGridViewWidth();
        }

        /// <summary>
        /// Saves nothing itself. It chooses, by property name, the object the change belongs to and
        /// sets that object's isSave flag. Block-level names require function to be a LogicBlock;
        /// table-level names also require propervalue to be the LogicTableInfo; any name containing
        /// MyLogicBlock_TableList_Targets marks that ControlTargets.
        /// </summary>
        private void DryContactTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            if (propertyname == "EquipmentEnable")
            {
                LogicTmp.isSaveEquipmentEnable = true;
            }
            else if (propertyname == "MyLogicBlock_TableCount" && function != null && function is Logic.LogicBlock)
            {
                (function as Logic.LogicBlock).isSaveTableCount = true;
            }
            else if (propertyname == "UVSwitchRestoreEnable")
            {
                LogicTmp.isSaveUVSwitchRestoreEnable = true;
            }
            else if (propertyname == "MyLogicBlock_Name" && function is Logic.LogicBlock)
            {
                (function as Logic.LogicBlock).isSaveName = true;
            }
            else if (propertyname == "PowerOnTriggleEnable")
            {
                LogicTmp.isSavePowerOnTriggleEnable = true;
            }
            else if (propertyname == "MyLogicBlock_TableList_Name" && function is Logic.LogicBlock && propervalue is Logic.LogicTableInfo)
            {
                (propervalue as Logic.LogicTableInfo).isSaveName = true;
            }
            else if (propertyname == "MyLogicBlock_TableList_TableInfo" && function is Logic.LogicBlock && propervalue is Logic.LogicTableInfo)
            {
                (propervalue as Logic.LogicTableInfo).isSaveTableInfo = true;
            }
            else if (propertyname == "MyLogicBlock_TableList_ControlGroupRemark" && function is Logic.LogicBlock && propervalue is Logic.LogicTableInfo)
            {
                (propervalue as Logic.LogicTableInfo).isSaveControlGroupName = true;
            }
            else if (propertyname.Contains("MyLogicBlock_TableList_Targets") && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
        }

        /// <summary>
        /// Public entry point that reloads the block grid, the current block's cards and the
        /// power-on panel.
        /// </summary>
        public void ShowInfo()
        {
            ShowLogicInfo();
        }


        /// <summary>
        /// Reloads the block grid. For a remembered block number above 1 that fits the row count,
        /// it moves the current cell to row number - 1 and runs the selection handler directly.
        /// Example: CurrentSelectBlock 3 selects row index 2.
        /// </summary>
        private void ShowLogicInfo()
        {
            int BlockID = LogicTmp.CurrentSelectBlock;
            if (TargetDataGridViewTmp != null) TargetDataGridViewTmp.Rows.Clear();
            LogicChooseDataGridViewTmp.ShowDryContactlInfo();
            if (BlockID > 1 && LogicChooseDataGridViewTmp.RowCount >= BlockID)
            {
                LogicChooseDataGridViewTmp.CurrentCell = LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clCondition.Index, BlockID - 1];
                LogicChooseDataGridViewTmp_SelectionChanged(LogicChooseDataGridViewTmp, null);
            }
            if (UserLogicUVPowerOnRestoreTmp != null)
                UserLogicUVPowerOnRestoreTmp.ShowInfo();
        }

        /// <summary>
        /// Writes one of two language strings into the current row's clCondition cell, depending on
        /// whether the block has any tables. Called after TableList changes.
        /// </summary>
        private void RefreshLogicBlockConditonCount()
        {

            #region //如果没有触发条件，则显示没有触发条件          
            if (LogicChooseDataGridViewTmp.CurrentRow != null)
            {
                Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                if (BlockTmp != null)
                {
                    string strHintNoCondition = ControlCommonCscont.myLanguageList[915].CurrentDisplay;
                    if (BlockTmp.TableList.Count > 0)
                        strHintNoCondition = ControlCommonCscont.myLanguageList[914].CurrentDisplay;
                    LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clCondition.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value = strHintNoCondition;
                }


            }
            #endregion
        }

        #region 界面变动
        /// <summary>
        /// Width changes ripple into pnlTarget and P5, each filling to 12 px from the right edge.
        /// </summary>
        private void UserDryContactControl_SizeChanged(object sender, EventArgs e)
        {
            SetpnlpnlTargetWidth();
            SetP5Width();
        }

        /// <summary>
        /// The target grid fills pnlTarget, leaving 12 px on the right and bottom; before Load has made the grid
        /// (the hotel host's logic page, hidden, is placed by the main window's scaler first) there is none to size.
        /// </summary>
        private void SetTargetDataGridViewWidth()
        {
            if (TargetDataGridViewTmp == null) return;
            TargetDataGridViewTmp.Width = pnlTarget.Width - TargetDataGridViewTmp.Left - 12;
            TargetDataGridViewTmp.Height = pnlTarget.Height - TargetDataGridViewTmp.Top - 12;
        }

        private void SetpnlpnlTargetWidth()
        {
            pnlTarget.Width = this.Width - pnlTarget.Left - 12;
        }

        private void pnlLogicSetting_LocationChanged(object sender, EventArgs e)
        {
            SetpnlpnlTargetWidth();
            SetThisHeight();
        }
        private void pnlRS2321_LocationChanged(object sender, EventArgs e)
        {
            SetP5Width();
        }

        /// <summary>
        /// A pnlTarget resize moves picDel, which in turn moves btnAdd through
        /// picDel_LocationChanged, then resizes the grid and the control.
        /// </summary>
        private void pnlRS2322_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
            SetTargetDataGridViewWidth();
            SetThisHeight();
        }
        /// <summary>
        /// Example: pnlTarget width 831 and picDel width 74 give Left 745.
        /// </summary>
        private void SetpicDelLocation()
        {
            picDel.Left = pnlTarget.Width - picDel.Width - 12;
        }

        private void picDel_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
        }

        private void picDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }
        /// <summary>
        /// Uses picDel's width, not btnAdd's. Example: picDel at 745 with width 74 puts btnAdd at
        /// 745 - 74 - 16 = 655.
        /// </summary>
        private void SetbtnAddLocation()
        {
            btnAdd.Left = picDel.Left - picDel.Width - 16;
        }
        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }

        /// <summary>
        /// The number of grid rows is the limit check. At MaxTargetCount or more, a hint formatted
        /// with the limit is shown instead of the picker.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (TargetDataGridViewTmp.RowCount >= LogicTmp.MaxTargetCount)
            {
                FrmHint FrmHintTmp = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, LogicTmp.MaxTargetCount.ToString()), DialogResult.OK);
                FrmHintTmp.ShowDialog(ParentForm);
                FrmHintTmp.Dispose();
            }
            else
                ShowUserFunctionControl();
        }

        /// <summary>
        /// Asks UserMainControlTmp to show the function picker in table mode for this device type.
        /// </summary>
        public void ShowUserFunctionControl()
        {
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.table, null, null, LogicTmp.DeviceType);
        }

        /// <summary>
        /// Public entry point for targets picked in a FunctionDataGridView; it only forwards.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView sender, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            AddTargetToButton(sender, TargetValueEnumTmp);
        }


        /// <summary>
        /// Chooses the table that receives the picked functions: the selected card's table, unless
        /// an open, visible FrmLogicTableTarget exists, which takes priority. Nothing happens when
        /// neither exists. Afterwards the view showing that table is refreshed.
        /// </summary>
        private void AddTargetToButton(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            DeviceCommon.Logic.LogicTableInfo ButtonInfoTmp = null;
            CustomLable lTmpLable = GetSelectedTable();
            if (lTmpLable != null)
            {
                ButtonInfoTmp = lTmpLable.LogicTableInfo;
            }
            if (FrmLogicTableTargetTmp != null && !FrmLogicTableTargetTmp.IsDisposed && FrmLogicTableTargetTmp.Visible)
                ButtonInfoTmp = FrmLogicTableTargetTmp.TableInfo;
            if (ButtonInfoTmp != null)
            {
                AddLogicTargetFunction(ProjectStructTmp, LogicTmp, ButtonInfoTmp, dgvTmp, TargetValueEnumTmp);
                if (FrmLogicTableTargetTmp != null && !FrmLogicTableTargetTmp.IsDisposed && FrmLogicTableTargetTmp.Visible)
                    FrmLogicTableTargetTmp.ShowInfo();
                else ShowTargetInfo(ButtonInfoTmp);
            }
        }

        /// <summary>
        /// Adds every picker row whose column 1 reads "true" (in any case) to the table through
        /// Logic.AddFunctionToKey. Device and function cells are used only when they hold the right
        /// types, and the loop number falls back to 0 when its cell is not numeric.
        /// </summary>
        public static void AddLogicTargetFunction(ProjectStruct project,Logic logic, DeviceCommon.Logic.LogicTableInfo LogicTableInfoTmp, FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                {
                    FunctionBasic FunctionTmp = null;
                    DeviceBasic DevTmp = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DevTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    }
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }
                    int FunctionLoop = 0;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        FunctionLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    // The direction column cell is unboxed straight to
                    // InvalidFunctionAndTargetAddDefine, so it must hold that enum value.
                    CommonEnum.InvalidFunctionAndTargetAddDefine FunState = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                    DeviceCommon.Logic.AddFunctionToKey(project, logic, LogicTableInfoTmp, DevTmp, FunctionTmp, FunState, TargetValueEnumTmp, FunctionLoop);
                }
            }
        }

        private void picDel_Click(object sender, EventArgs e)
        {
            TargetDataGridViewTmp.RemoveSelectedRow();
        }
        /// <summary>
        /// For hotel-host generation-two devices pnlTarget is hidden, so P5 also takes the
        /// remaining height.
        /// </summary>
        private void SetP5Width()
        {
            P5.Width = this.Width - P5.Left - 12;
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(LogicTmp.DeviceType))
            {
                P5.Height = this.Height - P5.Top - 12;
            }
        }
        #endregion

        #region 绘制
        /// <summary>
        /// Draws the canvas border and the link lines between cards. A hint line that contains ":"
        /// and the language text at entry 724 names a source table. The second ":"-separated piece
        /// is its LoopID, and a 2 px line runs from the source card's right-middle to the target
        /// card's left edge.
        /// </summary>
        private void pnlTable2_Paint(object sender, PaintEventArgs e)
        {
            SimpleThReadLockTmp.Enter();
            Rectangle rect = new Rectangle(0, -1, pnlTable2.Width, pnlTable2.Height);
            // The two top arcs are only 1 px tall, so the top edge is nearly square. The bottom
            // corners use P5.CornerRadius.
            GraphicsPath p = new GraphicsPath();
            //创建四个角
            p.AddArc(0, -1, 1, 1, 180, 90);
            p.AddArc(rect.Width - P5.CornerRadius * 2 - 1, -1, P5.CornerRadius * 2, 1, 270, 90);
            p.AddArc(rect.Width - P5.CornerRadius * 2 - 1, rect.Height - P5.CornerRadius * 2 - 1, P5.CornerRadius * 2, P5.CornerRadius * 2, 0, 90);
            p.AddArc(0, rect.Height - P5.CornerRadius * 2 - 1, P5.CornerRadius * 2, P5.CornerRadius * 2, 90, 90);
            p.CloseFigure();
            //绘制边框
            Pen pen = new Pen(ControlCommonCscont.BorderColor);
            e.Graphics.DrawPath(pen, p);
            //划线
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable)
                {
                    CustomLable tmpsssss = (CustomLable)pnlTable2.Controls[i];
                    #region 绘制引导线
                    if (tmpsssss.strHint1.Contains(":")
                        && tmpsssss.strHint1.Contains(ControlCommonCscont.myLanguageList[724].CurrentDisplay))
                    {
                        int iLoopID = Convert.ToByte(tmpsssss.strHint1.Split(':')[1]);
                        CustomLable tmpParentTable = null;
                        // The first card with that LoopID is taken as the source.
                        for (byte j = 0; j < pnlTable2.Controls.Count; j++)
                        {
                            if (pnlTable2.Controls[j] is CustomLable && (pnlTable2.Controls[j] as CustomLable).LogicTableInfo.LoopID == iLoopID)
                            {
                                tmpParentTable = (CustomLable)pnlTable2.Controls[j];
                                break;
                            }
                        }
                        if (tmpParentTable != null)
                        {
                            using (System.Drawing.Pen MyPen = new System.Drawing.Pen(Color.GreenYellow, 2f))
                            {
                                e.Graphics.DrawLine(MyPen, tmpParentTable.Location.X + tmpParentTable.Width, tmpParentTable.Location.Y + tmpParentTable.Height / 2, tmpsssss.Location.X, tmpsssss.Location.Y + 28 + 8);
                            }
                        }
                    }

                    if (tmpsssss.strHint2.Contains(":")
                        && tmpsssss.strHint2.Contains(ControlCommonCscont.myLanguageList[724].CurrentDisplay))
                    {
                        int iLoopID = Convert.ToByte(tmpsssss.strHint2.Split(':')[1]);
                        CustomLable tmpParentTable = null;
                        for (byte j = 0; j < pnlTable2.Controls.Count; j++)
                        {
                            if (pnlTable2.Controls[j] is CustomLable && (pnlTable2.Controls[j] as CustomLable).LogicTableInfo.LoopID == iLoopID)
                            {
                                tmpParentTable = (CustomLable)pnlTable2.Controls[j];
                                break;
                            }
                        }
                        if (tmpParentTable != null)
                        {
                            using (System.Drawing.Pen MyPen = new System.Drawing.Pen(Color.GreenYellow, 2f))
                            {
                                e.Graphics.DrawLine(MyPen, tmpParentTable.Location.X + tmpParentTable.Width, tmpParentTable.Location.Y + tmpParentTable.Height / 2, tmpsssss.Location.X, tmpsssss.Location.Y + 28 + 20 + 8);
                            }
                        }
                    }
                    if (tmpsssss.strHint3.Contains(":")
                        && tmpsssss.strHint3.Contains(ControlCommonCscont.myLanguageList[724].CurrentDisplay))
                    {
                        int iLoopID = Convert.ToByte(tmpsssss.strHint3.Split(':')[1]);
                        CustomLable tmpParentTable = null;
                        for (byte j = 0; j < pnlTable2.Controls.Count; j++)
                        {
                            if (pnlTable2.Controls[j] is CustomLable && (pnlTable2.Controls[j] as CustomLable).LogicTableInfo.LoopID == iLoopID)
                            {
                                tmpParentTable = (CustomLable)pnlTable2.Controls[j];
                                break;
                            }
                        }
                        if (tmpParentTable != null)
                        {
                            using (System.Drawing.Pen MyPen = new System.Drawing.Pen(Color.GreenYellow, 2f))
                            {
                                e.Graphics.DrawLine(MyPen, tmpParentTable.Location.X + tmpParentTable.Width, tmpParentTable.Location.Y + tmpParentTable.Height / 2, tmpsssss.Location.X, tmpsssss.Location.Y + 28 + 20 + 20 + 8);
                            }
                        }
                    }
                    if (tmpsssss.strHint4.Contains(":")
                        && tmpsssss.strHint4.Contains(ControlCommonCscont.myLanguageList[724].CurrentDisplay))
                    {
                        int iLoopID = Convert.ToByte(tmpsssss.strHint4.Split(':')[1]);
                        CustomLable tmpParentTable = null;
                        for (byte j = 0; j < pnlTable2.Controls.Count; j++)
                        {
                            if (pnlTable2.Controls[j] is CustomLable && (pnlTable2.Controls[j] as CustomLable).LogicTableInfo.LoopID == iLoopID)
                            {
                                tmpParentTable = (CustomLable)pnlTable2.Controls[j];
                                break;
                            }
                        }
                        if (tmpParentTable != null)
                        {
                            using (System.Drawing.Pen MyPen = new System.Drawing.Pen(Color.GreenYellow, 2f))
                            {
                                e.Graphics.DrawLine(MyPen, tmpParentTable.Location.X + tmpParentTable.Width, tmpParentTable.Location.Y + tmpParentTable.Height / 2, tmpsssss.Location.X, tmpsssss.Location.Y + 28 + 20 + 20 + 20 + 8);
                            }
                        }
                    }
                    #endregion
                }
            }

            pen.Dispose();
            p.Dispose();
            // Releases the lock taken at the start of painting.
            SimpleThReadLockTmp.Leave();
        }


        #endregion

        /// <summary>
        /// Opens the settings dialog for the card the menu was opened on by raising a made-up
        /// double-click. csm is attached only to cards, so SourceControl is a CustomLable.
        /// </summary>
        private void tsmPin_Click(object sender, EventArgs e)
        {
            try
            {
                CustomLable lTmpLable = (CustomLable)csm.SourceControl;
                tmpLogicTable_MouseDoubleClick(lTmpLable, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                pnlTable2.Invalidate();
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }


        }

        /// <summary>
        /// Serves both copy items: tsmCopy clears isNeedPasteTargets on the live table and
        /// tsmcopyContainAim sets it, and the flag travels inside the JSON to tell paste whether to
        /// take targets. BlockID is stamped with the current block's LoopID first. The text goes
        /// both to Serializable data and to the audio slot, which the paste handlers read.
        /// </summary>
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            CustomLable lTmpLable = GetSelectedTable();
            if (lTmpLable != null && LogicChooseDataGridViewTmp.CurrentRow != null)
            {
                if (sender.Equals(tsmCopy))
                    lTmpLable.LogicTableInfo.isNeedPasteTargets = false;
                else if (sender.Equals(tsmcopyContainAim))
                    lTmpLable.LogicTableInfo.isNeedPasteTargets = true;

                Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                if (BlockTmp != null)
                {
                    lTmpLable.LogicTableInfo.BlockID = (byte)BlockTmp.LoopID;
                    MemoryStream logTemporaryLocation = new MemoryStream();
                    string ss = JsonConvert.SerializeObject(lTmpLable.LogicTableInfo);//序列化
                    var byt = Encoding.UTF8.GetBytes(ss);
                    logTemporaryLocation.Write(byt, 0, byt.Length);
                    Clipboard.SetData(DataFormats.Serializable, logTemporaryLocation);
                    Clipboard.SetAudio(logTemporaryLocation);
                    logTemporaryLocation.Dispose();
                }
            }
        }

        /// <summary>
        /// Pastes a copied table into the selected card, or into a new OR table when no card is
        /// selected. Failures only reach the debug output.
        /// </summary>
        private void tsmPaste_Click(object sender, EventArgs e)
        {
            try
            {
                MemoryStream gettest = Clipboard.GetAudioStream() as MemoryStream;
                if (gettest != null)
                {
                    System.IO.StreamReader rsr = new System.IO.StreamReader(gettest, Encoding.UTF8);  // assuming it's Unicode
                    string s1 = rsr.ReadToEnd();
                    rsr.Dispose();
                    gettest.Dispose();
                    // Only text containing LogicTableInfoJsonMask is treated as a table.
                    if (s1 != null && s1 != "" && s1.Contains("LogicTableInfoJsonMask"))
                    {
                        Logic.LogicTableInfo tmp = JsonConvert.DeserializeObject<Logic.LogicTableInfo>(s1);//解析
                        CustomLable lTmpLable = GetSelectedTable();
                        if (tmp != null)
                        {
                            Logic.LogicTableInfo tableTmp = null;
                            // Pasting onto the same table, identified by a matching non-empty
                            // FunctionGuid, does nothing.
                            if (lTmpLable != null && tmp.FunctionGuid!=Guid.Empty && lTmpLable.LogicTableInfo.FunctionGuid==tmp.FunctionGuid)
                            {
                                return;
                            }
                            if (lTmpLable != null)
                            {
                                tableTmp = lTmpLable.LogicTableInfo;
                            }
                            else if (LogicChooseDataGridViewTmp.CurrentRow != null)
                            {
                                Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                                if (BlockTmp.TableList.Count < LogicTmp.TableCount)
                                {
                                    // A new table is made only while the block is under
                                    // TableCount; otherwise tableTmp stays null and nothing
                                    // changes.
                                    tableTmp = AddNewTable(2, BlockTmp);    
                                }
                            }
                            if (tableTmp!=null)
                            {
                                tableTmp.Name = tmp.Name;
                                tableTmp.ControlGroupRemark = tmp.ControlGroupRemark;
                                // Keeps the destination's own position. Bytes 2-5 are read before
                                // the copy and written back after it, so a destination at X 300
                                // keeps 1 and 44 even if the source sat at X 10. The pasted
                                // TableInfo must have at least 6 bytes.
                                int locationX = tableTmp.TableInfo[2] * 256 + tableTmp.TableInfo[3];
                                int locationY = tableTmp.TableInfo[4] * 256 + tableTmp.TableInfo[5];
                                tableTmp.TableInfo.Clear();
                                for (int i = 0; i < tmp.TableInfo.Count; i++)
                                {
                                    tableTmp.TableInfo.Add(tmp.TableInfo[i]);
                                }
                                tableTmp.TableInfo[2] = Convert.ToByte(locationX / 256);
                                tableTmp.TableInfo[3] = Convert.ToByte(locationX % 256);
                                tableTmp.TableInfo[4] = Convert.ToByte(locationY / 256);
                                tableTmp.TableInfo[5] = Convert.ToByte(locationY % 256);

                                tableTmp.TargetDeviceGuid1 = tmp.TargetDeviceGuid1;
                                tableTmp.TargetDeviceGuid2 = tmp.TargetDeviceGuid2;
                                tableTmp.TargetDeviceGuid3 = tmp.TargetDeviceGuid3;
                                tableTmp.TargetDeviceGuid4 = tmp.TargetDeviceGuid4;
                                // With the flag set, every existing target is first wiped to Type
                                // 0xFF with zero parameters and marked for saving. Each pasted
                                // target with ID up to MaxTargetCount then overwrites the target
                                // with the same ID, or is added. Example with limit 20: ID 7
                                // overwrites target 7 and ID 21 is skipped. Without the flag,
                                // existing targets are left untouched.
                                if (tmp.isNeedPasteTargets)
                                {
                                    for (int i = 0; i < tableTmp.Targets.Count; i++)
                                    {
                                        tableTmp.Targets[i].Type = 0xFF;
                                        tableTmp.Targets[i].Param1 = 0x00;
                                        tableTmp.Targets[i].Param2 = 0x00;
                                        tableTmp.Targets[i].Param3 = 0x00;
                                        tableTmp.Targets[i].Param4 = 0x00;
                                        tableTmp.Targets[i].isSaveTargets = true;
                                    }

                                    for (int i = 0; i < tmp.Targets.Count; i++)
                                    {
                                        if (tmp.Targets[i].ID <= LogicTmp.MaxTargetCount)
                                        {
                                            if (tableTmp.Targets.Where(p => p.ID == tmp.Targets[i].ID).Count() > 0)
                                            {
                                                ControlTargets tableTargetsIDTmp = tableTmp.Targets.Where(p => p.ID == tmp.Targets[i].ID).FirstOrDefault(); ;
                                                tableTargetsIDTmp.CopyInfoFromOther(tmp.Targets[i]);
                                                tableTargetsIDTmp.isSaveTargets = true;
                                            }
                                            else
                                            {
                                                ControlTargets tableTargets = new ControlTargets(LogicTmp.ProjectGuid, tableTmp.FunctionGuid);
                                                tableTargets.ID = tmp.Targets[i].ID;
                                                tableTargets.CopyInfoFromOther(tmp.Targets[i]);
                                                tableTargets.isSaveTargets = true;
                                                tableTmp.Targets.Add(tableTargets);
                                            }
                                        }                                      
                                    }
                                }
                                // Refreshes all cards, then reloads the target grid from the
                                // selected card.
                                RefreshTable();
                                SetSelectedTableClick();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }
        }

        /// <summary>
        /// Simulates a press on the selected card to reload the target grid, then clears
        /// isMouseMove so no drag starts.
        /// </summary>
        public void SetSelectedTableClick()
        {
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] != null && pnlTable2.Controls[i] is CustomLable && (pnlTable2.Controls[i] as CustomLable).isSelected)
                {
                    Lb_MouseClick(pnlTable2.Controls[i], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 1));
                    (pnlTable2.Controls[i] as CustomLable).isMouseMove = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first selected card, or null. Lb_MouseClick keeps at most one card selected.
        /// </summary>
        private CustomLable GetSelectedTable()
        {
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable && (pnlTable2.Controls[i] as CustomLable).isSelected)
                {
                    return (CustomLable)pnlTable2.Controls[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes the selected card's table from the current block. For a physical device the
        /// deletion is written to the device first, and the table stays in the model when saving
        /// the new count fails.
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            CustomLable lTmpLable = GetSelectedTable();
            if (LogicChooseDataGridViewTmp.CurrentRow != null && lTmpLable!=null)
            {
                Logic.LogicTableInfo TmpTable = LogicTmp.myLogicBlock[LogicChooseDataGridViewTmp.CurrentRow.Index].TableList.Where(p=>p.LoopID==lTmpLable.LogicTableInfo.LoopID).FirstOrDefault();
                if(LogicTmp.DeviceAddType==CommonEnum.DeviceAddType.Dev_Physical)
                {
                    // The callback reads ClearBlock, so it must be set before the loading dialog
                    // runs.
                    ClearBlock = LogicTmp.myLogicBlock[LogicChooseDataGridViewTmp.CurrentRow.Index];
                    FrmHint myFrmHint = new FrmHint(ControlCommonCscont.myLanguageList[2577].CurrentDisplay);
                    if (myFrmHint.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        isClearSuccee = false;
                        isSaveTableCount = false;
                        // The callback is subscribed and the dialog is shown modally; the two
                        // result flags are read after it closes.
                        FrmLoading frm = new FrmLoading(TmpTable);
                        frm.TaskEventWithObject += Frmload_TaskEventWithObject;
                        frm.ShowDialog(ParentForm);
                        frm.Dispose();
                        // The table is removed locally once the count was saved. A failed blanking
                        // of the table only shows a message, while a failed count save shows a
                        // different message and keeps the table.
                        if (isSaveTableCount)
                        {
                            LogicTmp.myLogicBlock[LogicChooseDataGridViewTmp.CurrentRow.Index].TableList.Remove(TmpTable);
                            TargetDataGridViewTmp.Rows.Clear();
                            if (!isClearSuccee)
                            {
                                BusproConst.frmProgramTmp.ShowTimeoutMessage(ControlCommonCscont.myLanguageList[2578].CurrentDisplay);
                            }
                        }
                        else
                        {
                            BusproConst.frmProgramTmp.ShowTimeoutMessage(ControlCommonCscont.myLanguageList[1113].CurrentDisplay);
                        }
                    }
                }
                else
                {
                    // Devices that are not physical only change the model.
                    LogicTmp.myLogicBlock[LogicChooseDataGridViewTmp.CurrentRow.Index].TableList.Remove(TmpTable);
                    TargetDataGridViewTmp.Rows.Clear();
                }
                // Rebuilds the cards and the condition text for the block.
                LogicChooseDataGridViewTmp_SelectionChanged(LogicChooseDataGridViewTmp, null);
                RefreshLogicBlockConditonCount();
            }
        }

        /// <summary>
        /// Saves a table count that excludes the deleted table by cloning ClearBlock and removing
        /// the clone's table with the same LoopID, so the live block is not changed here. Only
        /// after that save succeeds is the table blanked and written with SaveOneTableInfo.
        /// </summary>
        private void Frmload_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            if (ClearBlock != null && obj != null && obj is Logic.LogicTableInfo)
            {
                Logic.LogicTableInfo temp = (Logic.LogicTableInfo)obj;
                Logic.LogicBlock CloneTmp = ClearBlock.Clone();
                for (int i = 0; i < CloneTmp.TableList.Count; i++)
                {
                    if (CloneTmp.TableList[i].LoopID == temp.LoopID)
                    {
                        CloneTmp.TableList.RemoveAt(i);
                        break;
                    }
                }
                isSaveTableCount = LogicTmp.SaveBlockTableCount(CloneTmp);
                if(isSaveTableCount)
                {
                    temp.isSaveName = false;
                    temp.isSaveControlGroupName = false;
                    temp.isSaveTableInfo = true;
                    // Every byte, including the relation and position bytes, becomes 0.
                    for(int i=0;i<temp.TableInfo.Count;i++) temp.TableInfo[i] = 0x00;
                    // Fills missing target IDs up to MaxTargetCount with empty Type 0xFF entries.
                    // Example: IDs {1,2,5} with limit 6 gain entries 3, 4 and 6.
                    if(temp.Targets.Count< LogicTmp.MaxTargetCount)
                    {
                        for(byte i=1;i<= LogicTmp.MaxTargetCount;i++)
                        {
                            if (temp.Targets.Count >= LogicTmp.MaxTargetCount)
                            {
                                break;
                            }
                            List<int> IDList = temp.Targets.Select(p => p.ID).ToList();
                            if (!IDList.Contains(i))
                            {
                                ControlTargets tmpTar = new ControlTargets(LogicTmp.ProjectGuid, temp.FunctionGuid);
                                tmpTar.ID = i;
                                tmpTar.Type = 0xff;
                                tmpTar.isNeedChangeType = true;
                                tmpTar.isSaveTargets = true;
                                temp.Targets.Add(tmpTar);
                            }
                        }
                    }
                    // Valid targets are cleared to Type 0xFF with zero parameters and flagged for
                    // saving.
                    foreach (var ttagetTmp in temp.Targets)
                    {
                        if (ttagetTmp.isValidTarget)
                        {
                            ttagetTmp.Type = 0xff;
                            ttagetTmp.Param1 = 0;
                            ttagetTmp.Param2 = 0;
                            ttagetTmp.Param3 = 0;
                            ttagetTmp.Param4 = 0;
                            ttagetTmp.isSaveTargets = true;
                        }
                    }
                    isClearSuccee= LogicTmp.SaveOneTableInfo(DeviceBasic.DeviceReadPageDefine.Font, ClearBlock, temp);
                }
                CloneTmp = null;
            }
        }
        /// <summary>
        /// Remembers the right-clicked card's table as the link start.
        /// </summary>
        private void tsmStart_Click(object sender, EventArgs e)
        {
            isSureStart = true;
            CustomLable lTmpLable = (CustomLable)csm.SourceControl;
            ConnectTableID = lTmpLable.LogicTableInfo;
        }

        /// <summary>
        /// Opens the link dialog between the start table and the right-clicked card. A hint is
        /// shown instead when no start was chosen, or when start and end are the same table.
        /// </summary>
        private void tsmEnd_Click(object sender, EventArgs e)
        {
            if (isSureStart)
            {
                CustomLable lTmpLable1 = (CustomLable)csm.SourceControl;
                if (lTmpLable1.LogicTableInfo.Equals(ConnectTableID))
                {
                    FrmHint myFrmHint = new FrmHint(ControlCommonCscont.myLanguageList[802].CurrentDisplay, DialogResult.OK);
                    myFrmHint.ShowDialog(ParentForm);
                    myFrmHint.Dispose();
                }
                else
                {
                    // The dialog receives the end table and then the start table. RefreshTable
                    // afterwards updates hint text and link lines.
                    FrmLogicLinkTable frm = new FrmLogicLinkTable(LogicTmp,lTmpLable1.LogicBlock, lTmpLable1.LogicTableInfo, ConnectTableID);
                    frm.ShowDialog(ParentForm);
                    frm.Dispose();
                    RefreshTable();
                }
            }
            else
            {
                FrmHint myFrmHint = new FrmHint(ControlCommonCscont.myLanguageList[801].CurrentDisplay, DialogResult.OK);
                myFrmHint.ShowDialog(ParentForm);
                myFrmHint.Dispose();
            }

        }

        /// <summary>
        /// Lays cards out on a grid four per row, spaced 280 by 130 px, by LoopID. Example: LoopID
        /// 6 gives index 5, so column 1 and row 1, at (290, 140). AutoScroll is off while cards
        /// move, and each position is written into TableInfo bytes 2-5 here, because
        /// Lb_LocationChanged returns early.
        /// </summary>
        private void tsmSort_Click(object sender, EventArgs e)
        {
            pnlTable2.AutoScroll = false;
            isLoadLocation = true;
            for (int i = 0; i < pnlTable2.Controls.Count; i++)
            {
                if (pnlTable2.Controls[i] is CustomLable)
                {
                    pnlTable2.Controls[i].Location = new Point((((CustomLable)pnlTable2.Controls[i]).LogicTableInfo.LoopID-1) % 4 * 280 + 10, (((CustomLable)pnlTable2.Controls[i]).LogicTableInfo.LoopID-1) / 4 * 130 + 10);
                    int locationX = pnlTable2.Controls[i].Left;
                    int locationY = pnlTable2.Controls[i].Top;
                    if (locationX < 1) locationX = 1;
                    if (locationY < 1) locationY = 1;
                    (pnlTable2.Controls[i] as CustomLable).LogicTableInfo.TableInfo[2] = Convert.ToByte(locationX / 256);
                    (pnlTable2.Controls[i] as CustomLable).LogicTableInfo.TableInfo[3] = Convert.ToByte(locationX % 256);
                    (pnlTable2.Controls[i] as CustomLable).LogicTableInfo.TableInfo[4] = Convert.ToByte(locationY / 256);
                    (pnlTable2.Controls[i] as CustomLable).LogicTableInfo.TableInfo[5] = Convert.ToByte(locationY % 256);
                }
            }
            pnlTable2.AutoScroll = true;
            isLoadLocation = false;
        }

        /// <summary>
        /// Swaps the menu text to the opposite state, then toggles the 10-second timer.
        /// </summary>
        private void tsmTest_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled==false)
            {
                tsmTest.Text = ControlCommonCscont.myLanguageList[800].CurrentDisplay; //"Stop Test";
            }
            else
            {
                tsmTest.Text = ControlCommonCscont.myLanguageList[799].CurrentDisplay; //"Start Test";
            }
            timer1.Enabled = !timer1.Enabled;
        }

        /// <summary>
        /// For a physical device, sends the current block number as two bytes, high byte first,
        /// with command 0xDA3C on every tick. Example: row index 0 sends {0, 1}.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(LogicTmp.DeviceAddType==CommonEnum.DeviceAddType.Dev_Physical)
            {
                if (LogicChooseDataGridViewTmp.CurrentRow != null)
                {
                    byte[] SrcData = new byte[2];
                    SrcData[0] = Convert.ToByte((LogicChooseDataGridViewTmp.CurrentRow.Index + 1) / 256);
                    SrcData[1] = Convert.ToByte((LogicChooseDataGridViewTmp.CurrentRow.Index + 1) % 256);
                    HDLUDP.AddBufToSndList(ref SrcData, 0xDA3C, LogicTmp.SubnetID, LogicTmp.DeviceID, false, false, false, LogicTmp.DeviceIP, LogicTmp);
                }
            }
        }

        /// <summary>
        /// Shared handler for the AND, OR, NOR and NAND buttons. It adds a table of the matching
        /// type code (1, 2, 4, 3) unless the block already holds TableCount tables.
        /// </summary>
        private void btnAnd_Click(object sender, EventArgs e)
        {
            if (LogicChooseDataGridViewTmp.CurrentRow == null) return;
            DeviceCommon.Logic.LogicBlock LogicBlockTmp = (DeviceCommon.Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
            if (LogicBlockTmp.TableList.Count >= LogicTmp.TableCount)
            {
                FrmHint FrmHintTmp = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1136].CurrentDisplay, LogicTmp.TableCount.ToString()), DialogResult.OK);
                FrmHintTmp.ShowDialog(ParentForm);
                FrmHintTmp.Dispose();
            }
            else
            {
                // The type stays 2 (OR) if the sender is none of the four buttons.
                byte TableType = 0x02;
                if (sender.Equals(btnAnd))
                {
                    TableType = 0x01;
                }
                else if (sender.Equals(btnOR))
                {
                    TableType = 0x02;
                }
                else if (sender.Equals(btnNor))
                {
                    TableType = 0x04;
                }
                else if (sender.Equals(btnNand))
                {
                    TableType = 0x03;
                }
                Logic.LogicTableInfo LogicTableInfoTmp = AddNewTable(TableType, LogicBlockTmp);
            }
        }

        /// <summary>
        /// Creates the table through Logic.CreatTableStruct, adds it to the block and shows its
        /// card. The card is selected only if no other card is. The block's condition text is
        /// refreshed.
        /// </summary>
        private DeviceCommon.Logic.LogicTableInfo AddNewTable(byte TableType, Logic.LogicBlock BlockTmp)
        {
            DeviceCommon.Logic.LogicTableInfo LogicTableInfoTmp= DeviceCommon.Logic.CreatTableStruct(LogicTmp, TableType, BlockTmp);
            BlockTmp.TableList.Add(LogicTableInfoTmp);
            CustomLable lTmpLable = DisplayOneTable(LogicTableInfoTmp, BlockTmp);
            if (lTmpLable != null)
            {
                CustomLable lTmpLable1 = GetSelectedTable();
                if (lTmpLable1 == null)
                {
                    Lb_MouseClick(lTmpLable, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 1));
                    lTmpLable.isMouseMove = false;
                }             
            }
            RefreshLogicBlockConditonCount();
            return LogicTableInfoTmp;
        }



        /// <summary>
        /// Matches table names to target templates, optionally after a confirmation hint. The
        /// hint's checkbox can switch that hint off through CsConst.isHintAutoMatchScenarioMode.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            if (CsConst.isHintAutoMatchScenarioMode)
            {
                FrmHint myFrmHint = new FrmHint(ControlCommonCscont.myLanguageList[1498].CurrentDisplay,true);
                myFrmHint.CheckChangeEvent += Frm_CheckChangeEvent;
                if (myFrmHint.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    CheckButtonAndScenariomode();
                }
            }
            else
            {
                CheckButtonAndScenariomode();
            }
        }

        private void Frm_CheckChangeEvent(bool Check)
        {
            CsConst.isHintAutoMatchScenarioMode = Check;
        }

        /// <summary>
        /// For every table in every block whose trimmed, non-blank name equals a template's trimmed
        /// name, binds the table to that template and syncs its targets with
        /// TargetTemplate.SysLogicModuleTargetWithScenario.
        /// </summary>
        private void CheckButtonAndScenariomode()
        {
            for (int i = 0; i < LogicTmp.myLogicBlock.Count; i++)
            {
                Logic.LogicBlock LogicBlockTmp = LogicTmp.myLogicBlock[i];
                for (int j = 0; j < LogicBlockTmp.TableList.Count; j++)
                {
                    Logic.LogicTableInfo TableTmp = LogicBlockTmp.TableList[j];
                    for (int k = 0; k < ProjectStructTmp.myTargetTemplate.Count; k++)
                    {
                        TargetTemplate TargetTemplateTmp = ProjectStructTmp.myTargetTemplate[k];
                        if (TableTmp.Name.Trim() != "" && TableTmp.Name.Trim() == TargetTemplateTmp.Name.Trim())
                        {
                            TemplateBindKey temp = new TemplateBindKey();
                            temp.DeviceGuid = LogicTmp.DeviceGuid;
                            temp.FunctionGuid = TableTmp.FunctionGuid;
                            temp.TargetModeType =(byte)TableTmp.LoopID;
                            temp.LogicBlockID = (byte)LogicBlockTmp.LoopID;
                            // A binding with the same DeviceGuid, FunctionGuid and TargetModeType
                            // is added only once.
                            if (TargetTemplateTmp.TemplateBindKeyList.Where(p => p.DeviceGuid == temp.DeviceGuid && p.FunctionGuid == temp.FunctionGuid &&
                            p.TargetModeType == temp.TargetModeType).Count() <= 0)
                                TargetTemplateTmp.TemplateBindKeyList.Add(temp);
                            TargetTemplate.SysLogicModuleTargetWithScenario(ProjectStructTmp, LogicTmp, TargetTemplateTmp, LogicBlockTmp, TableTmp);
                            // Only the first matching template is used for a table.
                            break;
                        }
                    }
                }
            }
            // Reloads the target grid so synced targets show.
            SetSelectedTableClick();
        }
        #region //保存宏
        /// <summary>
        /// Writes the current block to the device through UserConfigControlTmp.
        /// </summary>
        private void tsmSaveSelected_Click(object sender, EventArgs e)
        {
            if (LogicChooseDataGridViewTmp != null && LogicChooseDataGridViewTmp.CurrentRow != null)
            {
                Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                UserConfigControlTmp.FunctionTmp = BlockTmp;
                UserConfigControlTmp.ReadDeviceConfig(BlockTmp, UserConfigControl.DownLoadOrUploadEnum.FunctionWrite);
            }
        }
        #endregion

        private void tsmTarget_Click(object sender, EventArgs e)
        {
            if (LogicChooseDataGridViewTmp != null && LogicChooseDataGridViewTmp.CurrentRow != null)
            {
                Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                CustomLable lTmpLable = GetSelectedTable();
                if (lTmpLable != null)
                {
                    Logic.LogicTableInfo table = BlockTmp.TableList.Where(p => p.LoopID == lTmpLable.LogicTableInfo.LoopID).FirstOrDefault();
                    if (table != null)
                    {
                        // Kept in a field so that AddTargetToButton sends picked functions to this
                        // dialog while it is open.
                        FrmLogicTableTargetTmp = new FrmLogicTableTarget(LogicTmp, BlockTmp, table, UserMainControlTmp, this);
                        FrmLogicTableTargetTmp.ShowDialog(ParentForm);
                        FrmLogicTableTargetTmp.Dispose();
                    }
                }
            }
        }

        #region 增加
        /// <summary>
        /// Requests status for the current block, then reads it from the device again even if its
        /// page is already in ReadedPages.
        /// </summary>
        private void customButton1_Click(object sender, EventArgs e)
        {
            try
            {

                if (LogicChooseDataGridViewTmp.CurrentRow != null)
                {
                    Logic.LogicBlock BlockTmp = (Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value;
                    LogicChooseDataGridViewTmp.SendStatusCMD(BlockTmp);
                    LogicTmp.CurrentSelectBlock = BlockTmp.LoopID;
                    if (BlockTmp.TableList.Count > 0 && !LogicTmp.ReadedPages.Contains(4356 + LogicTmp.CurrentSelectBlock - 1))
                    {
                        LogicTmp.ReadedPages.Add(4356 + LogicTmp.CurrentSelectBlock - 1);
                    }
                    UserConfigControlTmp.FunctionTmp = BlockTmp;//LogicChooseDataGridViewTmp用的是FunctionTmp，把逻辑块当function做；
                    UserConfigControlTmp.ReadDeviceConfig(BlockTmp, UserConfigControl.DownLoadOrUploadEnum.FunctionRead);
                }
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }
        }

        /// <summary>
        /// Serializes every selected block row, in grid order, to the clipboard, using the same two
        /// slots as table copy.
        /// </summary>
        private void customMenuStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                List<Logic.LogicBlock> LogicBlockListTmp = new List<Logic.LogicBlock>();
                for (int i = 0; i < LogicChooseDataGridViewTmp.RowCount; i++)
                {
                    if (LogicChooseDataGridViewTmp.Rows[i].Selected)
                    {
                        DeviceCommon.Logic.LogicBlock BlockTmp = (DeviceCommon.Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, i].Value;
                        LogicBlockListTmp.Add(BlockTmp);
                    }
                }
                MemoryStream logTemporaryLocation = new MemoryStream();
                string ss = JsonConvert.SerializeObject(LogicBlockListTmp);
                var byt = Encoding.UTF8.GetBytes(ss);
                logTemporaryLocation.Write(byt, 0, byt.Length);
                Clipboard.SetData(DataFormats.Serializable, logTemporaryLocation);
                Clipboard.SetAudio(logTemporaryLocation);
                logTemporaryLocation.Dispose();
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }
        }

        /// <summary>
        /// Pastes copied blocks over consecutive blocks starting at the selected one, after a
        /// confirmation hint. Example: two copied blocks pasted at block 3 overwrite blocks 3 and
        /// 4. Copied blocks beyond the last block are dropped.
        /// </summary>
        private void tsmPaseLogic_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogicChooseDataGridViewTmp.CurrentRow != null)
                {
                    MemoryStream gettest = Clipboard.GetAudioStream() as MemoryStream;
                    if (gettest != null)
                    {
                        System.IO.StreamReader rsr = new System.IO.StreamReader(gettest, Encoding.UTF8);  // assuming it's Unicode
                        string s1 = rsr.ReadToEnd();
                        rsr.Dispose();
                        gettest.Dispose();
                        if (s1 != null && s1 != "" && s1.Contains("LogicBlockJsonMask"))
                        {
                            DeviceCommon.Logic.LogicBlock BlockTmp = (DeviceCommon.Logic.LogicBlock)LogicChooseDataGridViewTmp[LogicChooseDataGridViewTmp.clObject.Index, LogicChooseDataGridViewTmp.CurrentRow.Index].Value; ;
                            int LoopID = BlockTmp.LoopID;
                            List<Logic.LogicBlock> LogicBlockListTmp = JsonConvert.DeserializeObject<List<Logic.LogicBlock>>(s1);//解析
                            if (LogicBlockListTmp != null && LogicBlockListTmp.Count > 0)
                            {
                                FrmHint FrmHintTmp = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[2559].CurrentDisplay, LogicBlockListTmp.Count.ToString(), BlockTmp.LoopID.ToString()));
                                if (FrmHintTmp.ShowDialog(ParentForm) == DialogResult.OK)
                                {
                                    foreach (var logicblock in LogicBlockListTmp)
                                    {
                                        for (int i = 0; i < LogicTmp.myLogicBlock.Count; i++)
                                        {
                                            DeviceCommon.Logic.LogicBlock BlockTmp1 = LogicTmp.myLogicBlock[i];
                                            // Any block met in the scan that has not been read yet
                                            // is read from the device before the paste continues.
                                            if (!LogicTmp.ReadedPages.Contains(4356 + BlockTmp1.LoopID - 1))
                                            {
                                                LogicTmp.CurrentSelectBlock = BlockTmp1.LoopID;
                                                UserConfigControlTmp.FunctionTmp = BlockTmp1;//LogicChooseDataGridViewTmp用的是FunctionTmp，把逻辑块当function做；
                                                UserConfigControlTmp.ReadDeviceConfig(BlockTmp1, UserConfigControl.DownLoadOrUploadEnum.FunctionRead);
                                            }
                                            #region 黏贴
                                            // The first block at or after the current LoopID
                                            // receives this copied block's name and tables.
                                            if (BlockTmp1.LoopID >= LoopID)
                                            {
                                                BlockTmp1.Name = logicblock.Name;
                                                BlockTmp1.isSaveName = true;
                                                BlockTmp1.TableList.Clear();
                                                foreach (var table in logicblock.TableList)
                                                {
                                                    if (BlockTmp1.TableList.Where(p => p.LoopID == table.LoopID).Count() > 0)
                                                    {
                                                        DeviceCommon.Logic.LogicTableInfo TmpTable = BlockTmp1.TableList.Where(p => p.LoopID == table.LoopID).FirstOrDefault();
                                                        TmpTable.Name = table.Name;
                                                        TmpTable.ControlGroupRemark = table.ControlGroupRemark;
                                                        TmpTable.TableInfo.Clear();
                                                        foreach (var temp in table.TableInfo)
                                                            TmpTable.TableInfo.Add(temp);
                                                        foreach (var ttable in TmpTable.Targets)
                                                        {
                                                            ttable.Type = 0xff;
                                                        }
                                                        foreach (var ttable in table.Targets)
                                                        {
                                                            if (ttable.isValidTarget)
                                                            {
                                                                if (TmpTable.Targets.Where(p => p.isValidTarget == false).Count() > 0)
                                                                {
                                                                    ControlTargets NewTagetTmp = TmpTable.Targets.Where(p => p.isValidTarget == false).FirstOrDefault();
                                                                    NewTagetTmp.CopyInfoFromOther(ttable);
                                                                }
                                                                else
                                                                {
                                                                    if (TmpTable.Targets.Count < 20)
                                                                    {
                                                                        ControlTargets NewTagetTmp = new ControlTargets(LogicTmp.ProjectGuid, BlockTmp1.FunctionGuid);
                                                                        List<int> IDList = TmpTable.Targets.Select(p => p.ID).ToList();
                                                                        for (byte i1 = 1; i1 <= 20; i1++)
                                                                        {
                                                                            if (!IDList.Contains(i1))
                                                                                NewTagetTmp.ID = i1;
                                                                        }
                                                                        NewTagetTmp.isNeedChangeType = true;
                                                                        NewTagetTmp.CopyInfoFromOther(ttable);
                                                                        TmpTable.Targets.Add(NewTagetTmp);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Copied tables are added as they are, with every
                                                        // isSave flag set on the table and its targets.
                                                        table.isSaveName = true;
                                                        table.isSaveTableInfo = true;
                                                        table.isSaveControlGroupName = true;
                                                        foreach (var ttable in table.Targets)
                                                        {
                                                            ttable.isSaveTargets = true;
                                                        }
                                                        BlockTmp1.TableList.Add(table);
                                                    }
                                                }
                                                // The next copied block goes to the following block.
                                                LoopID++;
                                                break;
                                            }
                                            #endregion
                                        }
                                    }

                                    // Reloads the grid and the cards to show the pasted blocks.
                                    ShowInfo();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Debug.WriteLine(ex.ToString()); }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private CustomRoundPathPanel P5;
        private CustomButton btnAdd;
        private CustomButton picDel;
        private Label lbTarget;
        private CustomRoundPathPanel P4;
        /// <summary>
        /// The canvas holding the table cards. Its scroll values are added to card positions to get
        /// stored content coordinates.
        /// </summary>
        private ManualScrollPanel pnlTable2;
        /// <summary>
        /// Toolbar with the add, read, save and match buttons; also handed to
        /// UserConfigControlTmp.button.
        /// </summary>
        private CustomRoundPathPanel pnlTable1;
        private CustomButton btnNand;
        private CustomButton btnNor;
        private CustomButton btnOR;
        private CustomButton btnAnd;
        private Label lbCondition;
        /// <summary>
        /// Menu attached to every card; its items act on csm.SourceControl or on the selected card.
        /// </summary>
        private ContextMenuStrip csm;
        private CustomMenuStripMenuItem tsmPin;
        private CustomMenuStripMenuItem tsmCopy;
        private CustomMenuStripMenuItem tsmPaste;
        private CustomMenuStripMenuItem tsmDelete;
        private CustomMenuStripMenuItem tsmStart;
        private CustomMenuStripMenuItem tsmEnd;
        private CustomMenuStripMenuItem tsmSort;
        private CustomMenuStripMenuItem tsmTest;
        /// <summary>
        /// Drives the repeated test command; the interval is 10000 ms.
        /// </summary>
        private Timer timer1;
        private CustomMenuStripMenuItem tsmcopyContainAim;
        private CustomToolStripSeparaTor customToolStripSeparaTor1;
        private CustomToolStripSeparaTor customToolStripSeparaTor2;
        private Label label1;
        private CustomButton btnAuto;
        private CustomToolStripSeparaTor customToolStripSeparaTor3;
        public CustomRoundPathPanel pnlTarget;
        private CustomMenuStripMenuItem tsmTarget;
        private CustomButton btnSaveCurrent;
        private CustomButton btnReadCurrent;
        /// <summary>
        /// Menu of the block grid, holding block copy and paste.
        /// </summary>
        private ContextMenuStrip cmsCopyLogic;
        private CustomMenuStripMenuItem tsmCopyLogic;
        private CustomMenuStripMenuItem tsmPaseLogic;

        /// <summary>
        /// Disposes the components container, which owns the two context menus and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                DeviceCommon.UDPReceive.CMD_DA3DQueue.CollectionChanged -= CMD_DA3DQueue_CollectionChanged;
            if (disposing && LogicTmp != null)
                LogicTmp.PropertyChanged -= new DeviceBasic.PropertyChangeDelegate(DryContactTmp_PropertyChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. btnAnd, btnOR, btnNor and btnNand share
        /// btnAnd_Click; tsmCopy and tsmcopyContainAim share tsmCopy_Click; btnSaveCurrent calls
        /// tsmSaveSelected_Click and btnReadCurrent calls customButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLogicSettingControl));
            this.P4 = new CustomRoundPathPanel();
            this.label1 = new Label();
            this.pnlTarget = new CustomRoundPathPanel();
            this.lbTarget = new Label();
            this.btnAdd = new CustomButton();
            this.picDel = new CustomButton();
            this.P5 = new CustomRoundPathPanel();
            this.pnlTable2 = new ManualScrollPanel();
            this.pnlTable1 = new CustomRoundPathPanel();
            this.btnSaveCurrent = new CustomButton();
            this.btnReadCurrent = new CustomButton();
            this.btnAuto = new CustomButton();
            this.btnNand = new CustomButton();
            this.btnNor = new CustomButton();
            this.btnOR = new CustomButton();
            this.btnAnd = new CustomButton();
            this.lbCondition = new Label();
            this.csm = new ContextMenuStrip(this.components);
            this.tsmTarget = new CustomMenuStripMenuItem();
            this.tsmPin = new CustomMenuStripMenuItem();
            this.tsmStart = new CustomMenuStripMenuItem();
            this.tsmEnd = new CustomMenuStripMenuItem();
            this.customToolStripSeparaTor1 = new CustomToolStripSeparaTor();
            this.tsmCopy = new CustomMenuStripMenuItem();
            this.tsmcopyContainAim = new CustomMenuStripMenuItem();
            this.tsmPaste = new CustomMenuStripMenuItem();
            this.customToolStripSeparaTor2 = new CustomToolStripSeparaTor();
            this.tsmSort = new CustomMenuStripMenuItem();
            this.tsmTest = new CustomMenuStripMenuItem();
            this.customToolStripSeparaTor3 = new CustomToolStripSeparaTor();
            this.tsmDelete = new CustomMenuStripMenuItem();
            this.timer1 = new Timer(this.components);
            this.cmsCopyLogic = new ContextMenuStrip(this.components);
            this.tsmCopyLogic = new CustomMenuStripMenuItem();
            this.tsmPaseLogic = new CustomMenuStripMenuItem();
            this.P4.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.P5.SuspendLayout();
            this.pnlTable1.SuspendLayout();
            this.csm.SuspendLayout();
            this.cmsCopyLogic.SuspendLayout();
            this.SuspendLayout();
            // 
            // P4
            // 
            this.P4.BackColor = Color.Transparent;
            this.P4.BorderColor = Color.FromArgb(187, 187, 187);
            this.P4.BorderVisiable = false;
            this.P4.Controls.Add(this.label1);
            this.P4.CornerRadius = 4;
            this.P4.Image = null;
            this.P4.Location = new Point(0, 20);
            this.P4.Name = "P4";
            this.P4.PathColor = Color.White;
            this.P4.Size = new Size(151, 168);
            this.P4.TabIndex = 8;
            this.P4.Tag = "292:580:12:78:0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.FromArgb(51, 51, 51);
            this.label1.Location = new Point(28, 76);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 19);
            this.label1.TabIndex = 10;
            this.label1.Tag = "0:0:12:12:0";
            this.label1.Text = "Logic list";
            // 
            // pnlTarget
            // 
            this.pnlTarget.BackColor = Color.Transparent;
            this.pnlTarget.BorderColor = Color.FromArgb(187, 187, 187);
            this.pnlTarget.BorderVisiable = false;
            this.pnlTarget.Controls.Add(this.lbTarget);
            this.pnlTarget.Controls.Add(this.btnAdd);
            this.pnlTarget.Controls.Add(this.picDel);
            this.pnlTarget.CornerRadius = 4;
            this.pnlTarget.Image = null;
            this.pnlTarget.Location = new Point(3, 204);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.PathColor = Color.White;
            this.pnlTarget.Size = new Size(831, 217);
            this.pnlTarget.TabIndex = 7;
            this.pnlTarget.Tag = "0:0:12:670:0";
            this.pnlTarget.LocationChanged += new EventHandler(this.pnlLogicSetting_LocationChanged);
            this.pnlTarget.SizeChanged += new EventHandler(this.pnlRS2322_SizeChanged);
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbTarget.Location = new Point(25, 34);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new Size(110, 19);
            this.lbTarget.TabIndex = 9;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Control targets";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAdd.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new Point(346, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = Color.FromArgb(58, 133, 255);
            this.btnAdd.Size = new Size(72, 24);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Tag = "72:24:0:10:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.SizeChanged += new EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // picDel
            // 
            this.picDel.BackgroundImageLayout = ImageLayout.Zoom;
            this.picDel.BorderColor = Color.FromArgb(187, 187, 187);
            this.picDel.Cursor = Cursors.Hand;
            this.picDel.FlatStyle = FlatStyle.Flat;
            this.picDel.ForeColor = Color.FromArgb(102, 102, 102);
            this.picDel.ImageAndTextDistance = 0;
            this.picDel.IRDeviceKeyID = 0;
            this.picDel.isDrawImageWhenMouseDown = true;
            this.picDel.isShowMouseEnterColor = true;
            this.picDel.Location = new Point(266, 34);
            this.picDel.Name = "picDel";
            this.picDel.PathColor = Color.White;
            this.picDel.Size = new Size(74, 24);
            this.picDel.TabIndex = 7;
            this.picDel.Tag = "72:24:0:10:0";
            this.picDel.Text = "Delete";
            this.picDel.LocationChanged += new EventHandler(this.picDel_LocationChanged);
            this.picDel.SizeChanged += new EventHandler(this.picDel_SizeChanged);
            this.picDel.Click += new EventHandler(this.picDel_Click);
            // 
            // P5
            // 
            this.P5.BackColor = Color.Transparent;
            this.P5.BorderColor = Color.FromArgb(187, 187, 187);
            this.P5.Controls.Add(this.pnlTable2);
            this.P5.Controls.Add(this.pnlTable1);
            this.P5.CornerRadius = 4;
            this.P5.Image = null;
            this.P5.Location = new Point(173, 30);
            this.P5.Name = "P5";
            this.P5.PathColor = Color.White;
            this.P5.Size = new Size(980, 168);
            this.P5.TabIndex = 5;
            this.P5.Tag = "0:580:316:78:0";
            this.P5.LocationChanged += new EventHandler(this.pnlRS2321_LocationChanged);
            // 
            // pnlTable2
            // 
            this.pnlTable2.AutoScroll = true;
            this.pnlTable2.AutoScrollHorizontalMaximum = 100;
            this.pnlTable2.AutoScrollHorizontalMinimum = 0;
            this.pnlTable2.AutoScrollHPos = 0;
            this.pnlTable2.AutoScrollVerticalMaximum = 100;
            this.pnlTable2.AutoScrollVerticalMinimum = 0;
            this.pnlTable2.AutoScrollVPos = 0;
            this.pnlTable2.BackColor = Color.FromArgb(241, 241, 241);
            this.pnlTable2.Dock = DockStyle.Fill;
            this.pnlTable2.EnableAutoScrollHorizontal = true;
            this.pnlTable2.EnableAutoScrollVertical = true;
            this.pnlTable2.Location = new Point(0, 39);
            this.pnlTable2.Name = "pnlTable2";
            this.pnlTable2.Size = new Size(980, 129);
            this.pnlTable2.TabIndex = 7;
            this.pnlTable2.Tag = "0:0:0:0:0";
            this.pnlTable2.VisibleAutoScrollHorizontal = false;
            this.pnlTable2.VisibleAutoScrollVertical = false;
            this.pnlTable2.Paint += new PaintEventHandler(this.pnlTable2_Paint);
            // 
            // pnlTable1
            // 
            this.pnlTable1.BackColor = Color.Transparent;
            this.pnlTable1.BorderColor = Color.FromArgb(187, 187, 187);
            this.pnlTable1.BorderVisiable = false;
            this.pnlTable1.Controls.Add(this.btnSaveCurrent);
            this.pnlTable1.Controls.Add(this.btnReadCurrent);
            this.pnlTable1.Controls.Add(this.btnAuto);
            this.pnlTable1.Controls.Add(this.btnNand);
            this.pnlTable1.Controls.Add(this.btnNor);
            this.pnlTable1.Controls.Add(this.btnOR);
            this.pnlTable1.Controls.Add(this.btnAnd);
            this.pnlTable1.Controls.Add(this.lbCondition);
            this.pnlTable1.CornerRadius = 4;
            this.pnlTable1.Dock = DockStyle.Top;
            this.pnlTable1.Image = null;
            this.pnlTable1.Location = new Point(0, 0);
            this.pnlTable1.Name = "pnlTable1";
            this.pnlTable1.PathColor = Color.White;
            this.pnlTable1.Size = new Size(980, 39);
            this.pnlTable1.TabIndex = 6;
            this.pnlTable1.Tag = "0:40:0:0:0";
            // 
            // btnSaveCurrent
            // 
            this.btnSaveCurrent.BackColor = Color.Transparent;
            this.btnSaveCurrent.BackgroundImageLayout = ImageLayout.None;
            this.btnSaveCurrent.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnSaveCurrent.Cursor = Cursors.Hand;
            this.btnSaveCurrent.FlatStyle = FlatStyle.Flat;
            this.btnSaveCurrent.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnSaveCurrent.ImageAndTextDistance = 5;
            this.btnSaveCurrent.IRDeviceKeyID = 0;
            this.btnSaveCurrent.isDrawImageWhenMouseDown = true;
            this.btnSaveCurrent.isShowMouseEnterColor = true;
            this.btnSaveCurrent.Location = new Point(309, 7);
            this.btnSaveCurrent.Name = "btnSaveCurrent";
            this.btnSaveCurrent.PathColor = Color.White;
            this.btnSaveCurrent.Size = new Size(140, 24);
            this.btnSaveCurrent.TabIndex = 65;
            this.btnSaveCurrent.Tag = "140:24:310:8:0";
            this.btnSaveCurrent.Text = "Save current block";
            this.btnSaveCurrent.UseVisualStyleBackColor = false;
            this.btnSaveCurrent.Click += new EventHandler(this.tsmSaveSelected_Click);
            // 
            // btnReadCurrent
            // 
            this.btnReadCurrent.BackColor = Color.Transparent;
            this.btnReadCurrent.BackgroundImageLayout = ImageLayout.None;
            this.btnReadCurrent.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnReadCurrent.Cursor = Cursors.Hand;
            this.btnReadCurrent.FlatStyle = FlatStyle.Flat;
            this.btnReadCurrent.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnReadCurrent.ImageAndTextDistance = 5;
            this.btnReadCurrent.IRDeviceKeyID = 0;
            this.btnReadCurrent.isDrawImageWhenMouseDown = true;
            this.btnReadCurrent.isShowMouseEnterColor = true;
            this.btnReadCurrent.Location = new Point(154, 7);
            this.btnReadCurrent.Name = "btnReadCurrent";
            this.btnReadCurrent.PathColor = Color.White;
            this.btnReadCurrent.Size = new Size(140, 24);
            this.btnReadCurrent.TabIndex = 64;
            this.btnReadCurrent.Tag = "140:24:150:8:0";
            this.btnReadCurrent.Text = "Read current block";
            this.btnReadCurrent.UseVisualStyleBackColor = false;
            this.btnReadCurrent.Click += new EventHandler(this.customButton1_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = Color.Transparent;
            this.btnAuto.BackgroundImageLayout = ImageLayout.None;
            this.btnAuto.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnAuto.Cursor = Cursors.Hand;
            this.btnAuto.FlatStyle = FlatStyle.Flat;
            this.btnAuto.ForeColor = Color.FromArgb(102, 102, 102);
            this.btnAuto.ImageAndTextDistance = 5;
            this.btnAuto.IRDeviceKeyID = 0;
            this.btnAuto.isDrawImageWhenMouseDown = true;
            this.btnAuto.isShowMouseEnterColor = true;
            this.btnAuto.Location = new Point(820, 8);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.PathColor = Color.White;
            this.btnAuto.Size = new Size(140, 24);
            this.btnAuto.TabIndex = 63;
            this.btnAuto.Tag = "140:24:832:8:0";
            this.btnAuto.Text = "Match scenario mode";
            this.btnAuto.UseVisualStyleBackColor = false;
            this.btnAuto.Click += new EventHandler(this.btnAuto_Click);
            // 
            // btnNand
            // 
            this.btnNand.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnNand.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnNand.BorderVisiable = false;
            this.btnNand.Cursor = Cursors.Hand;
            this.btnNand.FlatStyle = FlatStyle.Flat;
            this.btnNand.ImageAndTextDistance = 5;
            this.btnNand.IRDeviceKeyID = 0;
            this.btnNand.isDrawImageWhenMouseDown = true;
            this.btnNand.isShowMouseEnterColor = true;
            this.btnNand.Location = new Point(731, 9);
            this.btnNand.Name = "btnNand";
            this.btnNand.PathColor = Color.FromArgb(255, 236, 245);
            this.btnNand.Size = new Size(72, 24);
            this.btnNand.TabIndex = 14;
            this.btnNand.Tag = "72:24:744:8:0";
            this.btnNand.Text = "NAND";
            this.btnNand.Click += new EventHandler(this.btnAnd_Click);
            // 
            // btnNor
            // 
            this.btnNor.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnNor.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnNor.BorderVisiable = false;
            this.btnNor.Cursor = Cursors.Hand;
            this.btnNor.FlatStyle = FlatStyle.Flat;
            this.btnNor.ImageAndTextDistance = 5;
            this.btnNor.IRDeviceKeyID = 0;
            this.btnNor.isDrawImageWhenMouseDown = true;
            this.btnNor.isShowMouseEnterColor = true;
            this.btnNor.Location = new Point(653, 8);
            this.btnNor.Name = "btnNor";
            this.btnNor.PathColor = Color.FromArgb(255, 231, 203);
            this.btnNor.Size = new Size(72, 24);
            this.btnNor.TabIndex = 13;
            this.btnNor.Tag = "72:24:656:8:0";
            this.btnNor.Text = "NOR";
            this.btnNor.Click += new EventHandler(this.btnAnd_Click);
            // 
            // btnOR
            // 
            this.btnOR.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnOR.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnOR.BorderVisiable = false;
            this.btnOR.Cursor = Cursors.Hand;
            this.btnOR.FlatStyle = FlatStyle.Flat;
            this.btnOR.ImageAndTextDistance = 5;
            this.btnOR.IRDeviceKeyID = 0;
            this.btnOR.isDrawImageWhenMouseDown = true;
            this.btnOR.isShowMouseEnterColor = true;
            this.btnOR.Location = new Point(560, 8);
            this.btnOR.Name = "btnOR";
            this.btnOR.PathColor = Color.FromArgb(208, 255, 206);
            this.btnOR.Size = new Size(72, 24);
            this.btnOR.TabIndex = 12;
            this.btnOR.Tag = "72:24:568:8:0";
            this.btnOR.Text = "OR";
            this.btnOR.Click += new EventHandler(this.btnAnd_Click);
            // 
            // btnAnd
            // 
            this.btnAnd.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAnd.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnAnd.BorderVisiable = false;
            this.btnAnd.Cursor = Cursors.Hand;
            this.btnAnd.FlatStyle = FlatStyle.Flat;
            this.btnAnd.ImageAndTextDistance = 5;
            this.btnAnd.IRDeviceKeyID = 0;
            this.btnAnd.isDrawImageWhenMouseDown = true;
            this.btnAnd.isShowMouseEnterColor = true;
            this.btnAnd.Location = new Point(471, 7);
            this.btnAnd.Name = "btnAnd";
            this.btnAnd.PathColor = Color.FromArgb(200, 237, 255);
            this.btnAnd.Size = new Size(72, 24);
            this.btnAnd.TabIndex = 11;
            this.btnAnd.Tag = "72:24:480:8:0";
            this.btnAnd.Text = "AND";
            this.btnAnd.Click += new EventHandler(this.btnAnd_Click);
            // 
            // lbCondition
            // 
            this.lbCondition.AutoSize = true;
            this.lbCondition.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbCondition.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbCondition.Location = new Point(24, 9);
            this.lbCondition.Name = "lbCondition";
            this.lbCondition.Size = new Size(110, 19);
            this.lbCondition.TabIndex = 10;
            this.lbCondition.Tag = "0:0:12:12:0";
            this.lbCondition.Text = "Input condition";
            // 
            // csm
            // 
            this.csm.BackColor = Color.White;
            this.csm.ImageScalingSize = new Size(24, 24);
            this.csm.Items.AddRange(new ToolStripItem[] {
            this.tsmTarget,
            this.tsmPin,
            this.tsmStart,
            this.tsmEnd,
            this.customToolStripSeparaTor1,
            this.tsmCopy,
            this.tsmcopyContainAim,
            this.tsmPaste,
            this.customToolStripSeparaTor2,
            this.tsmSort,
            this.tsmTest,
            this.customToolStripSeparaTor3,
            this.tsmDelete});
            this.csm.Name = "cmsFloor";
            this.csm.RenderMode = ToolStripRenderMode.System;
            this.csm.Size = new Size(216, 342);
            // 
            // tsmTarget
            // 
            this.tsmTarget.AutoSize = false;
            this.tsmTarget.BackColor = Color.White;
            this.tsmTarget.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmTarget.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmTarget.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmTarget.isAddFunctionToTemplate = false;
            this.tsmTarget.isClearMenuItem = false;
            this.tsmTarget.isEditTemplate = false;
            this.tsmTarget.isProjectNode = false;
            this.tsmTarget.isRemoveTemplate = false;
            this.tsmTarget.IsShowItemHint = false;
            this.tsmTarget.isShowMouseEnter = true;
            this.tsmTarget.isShowSelectMode = false;
            this.tsmTarget.isUnAssignedNode = false;
            this.tsmTarget.isUnVisibleShortCut = false;
            this.tsmTarget.LeftTextAlign = 12;
            this.tsmTarget.MargeeRegion = false;
            this.tsmTarget.Name = "tsmTarget";
            this.tsmTarget.ProjectName = "";
            this.tsmTarget.Size = new Size(205, 32);
            this.tsmTarget.Text = "Control targets";
            this.tsmTarget.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmTarget.Click += new EventHandler(this.tsmTarget_Click);
            // 
            // tsmPin
            // 
            this.tsmPin.AutoSize = false;
            this.tsmPin.BackColor = Color.White;
            this.tsmPin.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPin.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmPin.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmPin.isAddFunctionToTemplate = false;
            this.tsmPin.isClearMenuItem = false;
            this.tsmPin.isEditTemplate = false;
            this.tsmPin.isProjectNode = false;
            this.tsmPin.isRemoveTemplate = false;
            this.tsmPin.IsShowItemHint = false;
            this.tsmPin.isShowMouseEnter = true;
            this.tsmPin.isShowSelectMode = false;
            this.tsmPin.isUnAssignedNode = false;
            this.tsmPin.isUnVisibleShortCut = false;
            this.tsmPin.LeftTextAlign = 12;
            this.tsmPin.MargeeRegion = false;
            this.tsmPin.Name = "tsmPin";
            this.tsmPin.ProjectName = "";
            this.tsmPin.Size = new Size(205, 32);
            this.tsmPin.Text = "Input condition";
            this.tsmPin.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmPin.Click += new EventHandler(this.tsmPin_Click);
            // 
            // tsmStart
            // 
            this.tsmStart.AutoSize = false;
            this.tsmStart.BackColor = Color.White;
            this.tsmStart.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmStart.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmStart.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmStart.isAddFunctionToTemplate = false;
            this.tsmStart.isClearMenuItem = false;
            this.tsmStart.isEditTemplate = false;
            this.tsmStart.isProjectNode = false;
            this.tsmStart.isRemoveTemplate = false;
            this.tsmStart.IsShowItemHint = false;
            this.tsmStart.isShowMouseEnter = true;
            this.tsmStart.isShowSelectMode = false;
            this.tsmStart.isUnAssignedNode = false;
            this.tsmStart.isUnVisibleShortCut = false;
            this.tsmStart.LeftTextAlign = 12;
            this.tsmStart.MargeeRegion = false;
            this.tsmStart.Name = "tsmStart";
            this.tsmStart.ProjectName = "";
            this.tsmStart.Size = new Size(205, 32);
            this.tsmStart.Text = "Confirm start point";
            this.tsmStart.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmStart.Click += new EventHandler(this.tsmStart_Click);
            // 
            // tsmEnd
            // 
            this.tsmEnd.AutoSize = false;
            this.tsmEnd.BackColor = Color.White;
            this.tsmEnd.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmEnd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmEnd.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmEnd.isAddFunctionToTemplate = false;
            this.tsmEnd.isClearMenuItem = false;
            this.tsmEnd.isEditTemplate = false;
            this.tsmEnd.isProjectNode = false;
            this.tsmEnd.isRemoveTemplate = false;
            this.tsmEnd.IsShowItemHint = false;
            this.tsmEnd.isShowMouseEnter = true;
            this.tsmEnd.isShowSelectMode = false;
            this.tsmEnd.isUnAssignedNode = false;
            this.tsmEnd.isUnVisibleShortCut = false;
            this.tsmEnd.LeftTextAlign = 12;
            this.tsmEnd.MargeeRegion = false;
            this.tsmEnd.Name = "tsmEnd";
            this.tsmEnd.ProjectName = "";
            this.tsmEnd.Size = new Size(205, 32);
            this.tsmEnd.Text = "Confirm end point";
            this.tsmEnd.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmEnd.Click += new EventHandler(this.tsmEnd_Click);
            // 
            // customToolStripSeparaTor1
            // 
            this.customToolStripSeparaTor1.BackColor = Color.White;
            this.customToolStripSeparaTor1.ForeColor = Color.FromArgb(187, 187, 187);
            this.customToolStripSeparaTor1.Name = "customToolStripSeparaTor1";
            this.customToolStripSeparaTor1.Size = new Size(212, 6);
            // 
            // tsmCopy
            // 
            this.tsmCopy.AutoSize = false;
            this.tsmCopy.BackColor = Color.White;
            this.tsmCopy.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmCopy.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmCopy.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmCopy.isAddFunctionToTemplate = false;
            this.tsmCopy.isClearMenuItem = false;
            this.tsmCopy.isEditTemplate = false;
            this.tsmCopy.isProjectNode = false;
            this.tsmCopy.isRemoveTemplate = false;
            this.tsmCopy.IsShowItemHint = false;
            this.tsmCopy.isShowMouseEnter = true;
            this.tsmCopy.isShowSelectMode = false;
            this.tsmCopy.isUnAssignedNode = false;
            this.tsmCopy.isUnVisibleShortCut = true;
            this.tsmCopy.LeftTextAlign = 12;
            this.tsmCopy.MargeeRegion = false;
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.ProjectName = "";
            this.tsmCopy.ShortcutKeys = Keys.C | Keys.Control;
            this.tsmCopy.Size = new Size(205, 32);
            this.tsmCopy.Tag = "";
            this.tsmCopy.Text = "Copy(Ctrl+C)";
            this.tsmCopy.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmCopy.Click += new EventHandler(this.tsmCopy_Click);
            // 
            // tsmcopyContainAim
            // 
            this.tsmcopyContainAim.AutoSize = false;
            this.tsmcopyContainAim.BackColor = Color.White;
            this.tsmcopyContainAim.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmcopyContainAim.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmcopyContainAim.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmcopyContainAim.isAddFunctionToTemplate = false;
            this.tsmcopyContainAim.isClearMenuItem = false;
            this.tsmcopyContainAim.isEditTemplate = false;
            this.tsmcopyContainAim.isProjectNode = false;
            this.tsmcopyContainAim.isRemoveTemplate = false;
            this.tsmcopyContainAim.IsShowItemHint = false;
            this.tsmcopyContainAim.isShowMouseEnter = true;
            this.tsmcopyContainAim.isShowSelectMode = false;
            this.tsmcopyContainAim.isUnAssignedNode = false;
            this.tsmcopyContainAim.isUnVisibleShortCut = false;
            this.tsmcopyContainAim.LeftTextAlign = 12;
            this.tsmcopyContainAim.MargeeRegion = false;
            this.tsmcopyContainAim.Name = "tsmcopyContainAim";
            this.tsmcopyContainAim.ProjectName = "";
            this.tsmcopyContainAim.Size = new Size(205, 32);
            this.tsmcopyContainAim.Tag = "";
            this.tsmcopyContainAim.Text = "Copy(including target)";
            this.tsmcopyContainAim.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmcopyContainAim.Click += new EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            this.tsmPaste.AutoSize = false;
            this.tsmPaste.BackColor = Color.White;
            this.tsmPaste.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPaste.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmPaste.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmPaste.isAddFunctionToTemplate = false;
            this.tsmPaste.isClearMenuItem = false;
            this.tsmPaste.isEditTemplate = false;
            this.tsmPaste.isProjectNode = false;
            this.tsmPaste.isRemoveTemplate = false;
            this.tsmPaste.IsShowItemHint = false;
            this.tsmPaste.isShowMouseEnter = true;
            this.tsmPaste.isShowSelectMode = false;
            this.tsmPaste.isUnAssignedNode = false;
            this.tsmPaste.isUnVisibleShortCut = true;
            this.tsmPaste.LeftTextAlign = 12;
            this.tsmPaste.MargeeRegion = false;
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.ProjectName = "";
            this.tsmPaste.ShortcutKeys = Keys.V | Keys.Control;
            this.tsmPaste.Size = new Size(205, 32);
            this.tsmPaste.Text = "Paste(Ctrl+V)";
            this.tsmPaste.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmPaste.Click += new EventHandler(this.tsmPaste_Click);
            // 
            // customToolStripSeparaTor2
            // 
            this.customToolStripSeparaTor2.BackColor = Color.White;
            this.customToolStripSeparaTor2.ForeColor = Color.FromArgb(187, 187, 187);
            this.customToolStripSeparaTor2.Name = "customToolStripSeparaTor2";
            this.customToolStripSeparaTor2.Size = new Size(212, 6);
            // 
            // tsmSort
            // 
            this.tsmSort.AutoSize = false;
            this.tsmSort.BackColor = Color.White;
            this.tsmSort.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmSort.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmSort.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmSort.isAddFunctionToTemplate = false;
            this.tsmSort.isClearMenuItem = false;
            this.tsmSort.isEditTemplate = false;
            this.tsmSort.isProjectNode = false;
            this.tsmSort.isRemoveTemplate = false;
            this.tsmSort.IsShowItemHint = false;
            this.tsmSort.isShowMouseEnter = true;
            this.tsmSort.isShowSelectMode = false;
            this.tsmSort.isUnAssignedNode = false;
            this.tsmSort.isUnVisibleShortCut = false;
            this.tsmSort.LeftTextAlign = 12;
            this.tsmSort.MargeeRegion = false;
            this.tsmSort.Name = "tsmSort";
            this.tsmSort.ProjectName = "";
            this.tsmSort.Size = new Size(205, 32);
            this.tsmSort.Text = "Auto sort";
            this.tsmSort.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmSort.Click += new EventHandler(this.tsmSort_Click);
            // 
            // tsmTest
            // 
            this.tsmTest.AutoSize = false;
            this.tsmTest.BackColor = Color.White;
            this.tsmTest.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmTest.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmTest.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmTest.isAddFunctionToTemplate = false;
            this.tsmTest.isClearMenuItem = false;
            this.tsmTest.isEditTemplate = false;
            this.tsmTest.isProjectNode = false;
            this.tsmTest.isRemoveTemplate = false;
            this.tsmTest.IsShowItemHint = false;
            this.tsmTest.isShowMouseEnter = true;
            this.tsmTest.isShowSelectMode = false;
            this.tsmTest.isUnAssignedNode = false;
            this.tsmTest.isUnVisibleShortCut = false;
            this.tsmTest.LeftTextAlign = 12;
            this.tsmTest.MargeeRegion = false;
            this.tsmTest.Name = "tsmTest";
            this.tsmTest.ProjectName = "";
            this.tsmTest.Size = new Size(205, 32);
            this.tsmTest.Text = "Start testing";
            this.tsmTest.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmTest.Click += new EventHandler(this.tsmTest_Click);
            // 
            // customToolStripSeparaTor3
            // 
            this.customToolStripSeparaTor3.BackColor = Color.White;
            this.customToolStripSeparaTor3.ForeColor = Color.FromArgb(187, 187, 187);
            this.customToolStripSeparaTor3.Name = "customToolStripSeparaTor3";
            this.customToolStripSeparaTor3.Size = new Size(212, 6);
            // 
            // tsmDelete
            // 
            this.tsmDelete.AutoSize = false;
            this.tsmDelete.BackColor = Color.White;
            this.tsmDelete.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDelete.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDelete.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmDelete.isAddFunctionToTemplate = false;
            this.tsmDelete.isClearMenuItem = false;
            this.tsmDelete.isEditTemplate = false;
            this.tsmDelete.isProjectNode = false;
            this.tsmDelete.isRemoveTemplate = false;
            this.tsmDelete.IsShowItemHint = false;
            this.tsmDelete.isShowMouseEnter = true;
            this.tsmDelete.isShowSelectMode = false;
            this.tsmDelete.isUnAssignedNode = false;
            this.tsmDelete.isUnVisibleShortCut = true;
            this.tsmDelete.LeftTextAlign = 12;
            this.tsmDelete.MargeeRegion = false;
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.ProjectName = "";
            this.tsmDelete.ShortcutKeys = Keys.Delete;
            this.tsmDelete.Size = new Size(205, 32);
            this.tsmDelete.Text = "Delete(Delete)";
            this.tsmDelete.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmDelete.Click += new EventHandler(this.tsmDelete_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // cmsCopyLogic
            // 
            this.cmsCopyLogic.BackColor = Color.White;
            this.cmsCopyLogic.ImageScalingSize = new Size(24, 24);
            this.cmsCopyLogic.Items.AddRange(new ToolStripItem[] {
            this.tsmCopyLogic,
            this.tsmPaseLogic});
            this.cmsCopyLogic.Name = "cmsFloor";
            this.cmsCopyLogic.RenderMode = ToolStripRenderMode.System;
            this.cmsCopyLogic.Size = new Size(227, 76);
            // 
            // tsmCopyLogic
            // 
            this.tsmCopyLogic.BackColor = Color.White;
            this.tsmCopyLogic.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmCopyLogic.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmCopyLogic.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmCopyLogic.Image = ((Image)(resources.GetObject("tsmCopyLogic.Image")));
            this.tsmCopyLogic.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsmCopyLogic.ImageScaling = ToolStripItemImageScaling.None;
            this.tsmCopyLogic.isAddFunctionToTemplate = false;
            this.tsmCopyLogic.isClearMenuItem = false;
            this.tsmCopyLogic.isEditTemplate = false;
            this.tsmCopyLogic.isProjectNode = false;
            this.tsmCopyLogic.isRemoveTemplate = false;
            this.tsmCopyLogic.IsShowItemHint = false;
            this.tsmCopyLogic.isShowMouseEnter = true;
            this.tsmCopyLogic.isShowSelectMode = false;
            this.tsmCopyLogic.isUnAssignedNode = false;
            this.tsmCopyLogic.isUnVisibleShortCut = false;
            this.tsmCopyLogic.LeftTextAlign = 12;
            this.tsmCopyLogic.MargeeRegion = false;
            this.tsmCopyLogic.Name = "tsmCopyLogic";
            this.tsmCopyLogic.Padding = new Padding(14, 7, 0, 7);
            this.tsmCopyLogic.ProjectName = "";
            this.tsmCopyLogic.Size = new Size(240, 36);
            this.tsmCopyLogic.Text = "Copy selected block";
            this.tsmCopyLogic.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmCopyLogic.Click += new EventHandler(this.customMenuStripMenuItem1_Click);
            // 
            // tsmPaseLogic
            // 
            this.tsmPaseLogic.BackColor = Color.White;
            this.tsmPaseLogic.CompanyProjectGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.tsmPaseLogic.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmPaseLogic.ForeColor = Color.FromArgb(102, 102, 102);
            this.tsmPaseLogic.Image = ((Image)(resources.GetObject("tsmPaseLogic.Image")));
            this.tsmPaseLogic.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsmPaseLogic.ImageScaling = ToolStripItemImageScaling.None;
            this.tsmPaseLogic.isAddFunctionToTemplate = false;
            this.tsmPaseLogic.isClearMenuItem = false;
            this.tsmPaseLogic.isEditTemplate = false;
            this.tsmPaseLogic.isProjectNode = false;
            this.tsmPaseLogic.isRemoveTemplate = false;
            this.tsmPaseLogic.IsShowItemHint = false;
            this.tsmPaseLogic.isShowMouseEnter = true;
            this.tsmPaseLogic.isShowSelectMode = false;
            this.tsmPaseLogic.isUnAssignedNode = false;
            this.tsmPaseLogic.isUnVisibleShortCut = false;
            this.tsmPaseLogic.LeftTextAlign = 12;
            this.tsmPaseLogic.MargeeRegion = false;
            this.tsmPaseLogic.Name = "tsmPaseLogic";
            this.tsmPaseLogic.Padding = new Padding(14, 7, 0, 7);
            this.tsmPaseLogic.ProjectName = "";
            this.tsmPaseLogic.Size = new Size(240, 36);
            this.tsmPaseLogic.Text = "Paste block setting";
            this.tsmPaseLogic.TextAlign = ContentAlignment.MiddleLeft;
            this.tsmPaseLogic.Click += new EventHandler(this.tsmPaseLogic_Click);
            // 
            // UserLogicSettingControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pnlTarget);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.P5);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "UserLogicSettingControl";
            this.Size = new Size(1268, 435);
            this.Tag = "0:0:0:0:0";
            this.Load += new EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new EventHandler(this.UserDryContactControl_SizeChanged);
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.P5.ResumeLayout(false);
            this.pnlTable1.ResumeLayout(false);
            this.pnlTable1.PerformLayout();
            this.csm.ResumeLayout(false);
            this.cmsCopyLogic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Card for one condition table. It paints its relation color, a title with name and time
        /// value, four hint lines colored by live status bits, and a remark line.
        /// </summary>
        private class CustomLable : Label
        {
            /// <summary>
            /// Used to find the table again by block and loop number, and to check the device type.
            /// </summary>
            private Logic LogicTmp;
            private bool _isSelected = false;
            private float CornerRadius = 4f;

            /// <summary>
            /// Cards have a fixed 270 by 120 size, so the 280 by 130 spacing of the auto sort
            /// leaves 10 px gaps.
            /// </summary>
            public CustomLable(Logic temp, Logic.LogicBlock blockid, Logic.LogicTableInfo table)
            {
                LogicTmp = temp;
                LogicBlock = blockid;
                LogicTableInfo = table;
                BackColor = Color.FromArgb(241, 241, 241);
                // Double-buffered user painting avoids flicker while cards are dragged.
                SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                AutoSize = false;
                Size = new Size(270, 120);
            }

            /// <summary>
            /// Set on press; dragging itself uses the form's pt field instead.
            /// </summary>
            public Point StartMovePoint { get; set; }

            /// <summary>
            /// Armed by a press on the card and cleared on release, on leave, or after a simulated
            /// click.
            /// </summary>
            public bool isMouseMove { get; set; }

            /// <summary>
            /// The setter repaints, so the red outline follows selection at once.
            /// </summary>
            public bool isSelected
            {
                get { return _isSelected; }
                set
                {
                    _isSelected = value;
                    Invalidate();
                }
            }

            public Logic.LogicBlock LogicBlock { get; set; }

            public Logic.LogicTableInfo LogicTableInfo { get; set; }

            /// <summary>
            /// Condition line texts; pnlTable2_Paint also parses them for link lines.
            /// </summary>
            public string strHint1 { get; set; }

            public string strHint2 { get; set; }

            public string strHint3 { get; set; }

            public string strHint4 { get; set; }

            public RelationShip myRelationShip { get; set; }

            /// <summary>
            /// Fills a rounded path with the relation color, outlines it in red when selected, then
            /// draws the title, four hint lines and the remark.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                base.OnPaintBackground(e);
                Rectangle rect = new Rectangle(0, 0, Width, Height);
                GraphicsPath path = new GraphicsPath();
                path.AddArc(0f, 0f, CornerRadius * 2, CornerRadius * 2, 180f, 90f);
                path.AddArc(rect.Width - CornerRadius * 2 - 1, 0f, CornerRadius * 2, CornerRadius * 2, 270f, 90f);
                path.AddArc(rect.Width - CornerRadius * 2 - 1, rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0f, 90f);
                path.AddArc(0f, rect.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90f, 90f);
                path.CloseFigure();

                // OR is the default fill, and the four colors match the PathColor of the relation
                // buttons.
                Color fillColor = Color.FromArgb(208, 255, 206);
                if (myRelationShip == RelationShip.AND)
                {
                    fillColor = Color.FromArgb(200, 237, 255);
                }
                else if (myRelationShip == RelationShip.NOR)
                {
                    fillColor = Color.FromArgb(255, 231, 203);
                }
                else if (myRelationShip == RelationShip.NAND)
                {
                    fillColor = Color.FromArgb(255, 236, 245);
                }
                Brush fillBrush = new SolidBrush(fillColor);
                e.Graphics.FillPath(fillBrush, path);

                if (isSelected)
                {
                    using (Pen selectedPen = new Pen(Color.FromArgb(255, 107, 107), 2f))
                    {
                        e.Graphics.DrawPath(selectedPen, path);
                    }
                }

                // The title is language entry 773, then the LoopID and the relation name.
                string title = ControlCommonCscont.myLanguageList[773].CurrentDisplay + LogicTableInfo.LoopID.ToString() + ": " + myRelationShip.ToString();
                Logic.LogicTableInfo table = null;
                // The table is found at index LogicBlock.LoopID - 1, which relies on blocks being
                // stored in LoopID order. When no table is found, the title stays short and the
                // remark stays empty.
                if (LogicTmp.myLogicBlock.Count > 0 && LogicTmp.myLogicBlock.Count >= LogicBlock.LoopID)
                {
                    table = LogicTmp.myLogicBlock[LogicBlock.LoopID - 1].TableList.Where(p => p.LoopID == LogicTableInfo.LoopID).FirstOrDefault();
                    if (table != null)
                    {
                        string delayTime = "00:00:00";
                        if (table.TableInfo.Count > 7)
                        {
                            // TableInfo bytes 6-7 hold seconds, high byte first. Example: 0x01,
                            // 0x2C gives 300.
                            int seconds = table.TableInfo[6] * 256 + table.TableInfo[7];
                            delayTime = PublicFunction.TransTimeSecondIntToString(seconds);
                        }
                        title = title + "(" + table.Name + ")" + ControlCommonCscont.myLanguageList[473].CurrentDisplay + ":" + delayTime;
                    }
                }
                using (Brush titleBrush = new SolidBrush(Color.FromArgb(51, 51, 51)))
                {
                    Font boldFont = new Font(Font, FontStyle.Bold);
                    e.Graphics.DrawString(title, boldFont, titleBrush, 10f, 5f);
                    boldFont.Dispose();
                }

                Brush textBrush = new SolidBrush(ForeColor);
                if (LogicBlock != null)
                {
                    byte status = 0;
                    if (LogicBlock.TableStatus != null && LogicBlock.TableStatus.Length > LogicTableInfo.LoopID + 1)
                    {
                        status = LogicBlock.TableStatus[LogicTableInfo.LoopID + 1];
                    }
                    if (CommonFunction.GetBit(status, 0) == 1)
                    {
                        textBrush.Dispose();
                        textBrush = new SolidBrush(Color.Red);
                    }
                    e.Graphics.DrawString("1: " + strHint1, Font, textBrush, 10f, 25f);
                    textBrush.Dispose();
                    textBrush = new SolidBrush(ForeColor);
                    if (CommonFunction.GetBit(status, 1) == 1)
                    {
                        textBrush.Dispose();
                        textBrush = new SolidBrush(Color.Red);
                    }
                    e.Graphics.DrawString("2: " + strHint2, Font, textBrush, 10f, 45f);
                    textBrush.Dispose();
                    textBrush = new SolidBrush(ForeColor);
                    if (CommonFunction.GetBit(status, 2) == 1)
                    {
                        textBrush.Dispose();
                        textBrush = new SolidBrush(Color.Red);
                    }
                    e.Graphics.DrawString("3: " + strHint3, Font, textBrush, 10f, 65f);
                    textBrush.Dispose();
                    textBrush = new SolidBrush(ForeColor);
                    if (CommonFunction.GetBit(status, 3) == 1)
                    {
                        textBrush.Dispose();
                        textBrush = new SolidBrush(Color.Red);
                    }
                    e.Graphics.DrawString("4: " + strHint4, Font, textBrush, 10f, 85f);
                }
                else
                {
                    e.Graphics.DrawString("1: " + strHint1, Font, textBrush, 10f, 25f);
                    e.Graphics.DrawString("2: " + strHint2, Font, textBrush, 10f, 45f);
                    e.Graphics.DrawString("3: " + strHint3, Font, textBrush, 10f, 65f);
                    e.Graphics.DrawString("4: " + strHint4, Font, textBrush, 10f, 85f);
                }

                // The remark label comes from language entry 1714, or 1713 for hotel-host
                // generation-two devices.
                using (Brush remarkBrush = new SolidBrush(Color.FromArgb(51, 51, 51)))
                {
                    Font boldFont = new Font(Font, FontStyle.Bold);
                    string remark = ControlCommonCscont.myLanguageList[1714].CurrentDisplay + ":";
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(LogicTmp.DeviceType))
                        remark = ControlCommonCscont.myLanguageList[1713].CurrentDisplay + ":";
                    if (table != null)
                    {
                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(LogicTmp.DeviceType))
                        {
                            // For those devices, TableInfo[1] in 1..50 is shown with
                            // SceneItems[value - 1] when it exists. Example: 3 shows
                            // SceneItems[2]. Any other value shows language entry 161.
                            if (table.TableInfo.Count > 1 && table.TableInfo[1] >= 1 && table.TableInfo[1] <= 50)
                            {
                                remark += table.TableInfo[1];
                                if (LogicTmp.SceneItems != null && LogicTmp.SceneItems.Count > table.TableInfo[1] - 1)
                                    remark = remark + "(" + LogicTmp.SceneItems[table.TableInfo[1] - 1] + ")";
                            }
                            else
                            {
                                remark += ControlCommonCscont.myLanguageList[161].CurrentDisplay;
                            }
                        }
                        else
                            remark += table.ControlGroupRemark;
                    }
                    e.Graphics.DrawString(remark, boldFont, remarkBrush, 10f, 103f);
                    boldFont.Dispose();
                }
                textBrush.Dispose();
                e.Graphics.SmoothingMode = SmoothingMode.None;
                fillBrush.Dispose();
                path.Dispose();
            }

            /// <summary>
            /// Display-only relation values. They differ from the TableInfo[0] codes, which
            /// SetTableDisplayInfo maps.
            /// </summary>
            public enum RelationShip
            {
                OR = 0,
                AND = 1,
                NOR = 2,
                NAND = 3,
            }
        }
    }
}
