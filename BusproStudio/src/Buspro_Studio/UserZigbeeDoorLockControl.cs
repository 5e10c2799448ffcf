/*
 * Shows and edits one Zigbee door lock's settings in three tabs: users of the chosen credential
 * type with their unlock targets, targets per alarm type, and the event history. The lock's lists
 * (myUserInfoList, myControlTargets, myHistoryInfo) are the shared state, and every Show method
 * rebuilds a grid from them by filtering on FunctionID 0x01 for user targets or 0x02 for alarm
 * targets, on ACIRID for the combo's type and on KeyID for the user. New targets come either from
 * the function picker through AddTargetToFunction or from clipboard JSON through the paste
 * handlers; both pass through SetAlarmTargetParam, which writes into myControlTargets and then
 * redraws the active tab. When nothing is cached for a selection, the control calls
 * UserConfigControl.Control_Shown, and the isLoad flag keeps combo and cell handlers quiet while
 * ShowInfo redraws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;

using SplashForm;       //多语言引用
using DeviceCommon;
using myCustonForm;
using CommonUserControl;
using System.IO;
using Newtonsoft.Json;

using System.ComponentModel;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserZigbeeDoorLockControl : CustomUserControl
    {
        /// <summary>
        /// Grid of the selected user's unlock targets; it is created in Load and placed in
        /// pnlUserTarget, so it is null until Load has run.
        /// </summary>
        private TargetDataGridView UserTargetDataGridViewTmp;
        /// <summary>
        /// Grid of the targets for the chosen alarm type; like the user grid, it is null until Load
        /// has run.
        /// </summary>
        private TargetDataGridView AlarmTargetDataGridViewTmp;

        /// <summary>
        /// Converter that holds this lock and carries the flags shared with this control:
        /// isReadTargetList, Downloading, Uploading and the currently clicked user.
        /// </summary>
        private ZigbeeToBusproConverter ZigbeeToBusproConverterTmp;
        /// <summary>
        /// Lock whose user, target and history lists every grid here is built from and written back
        /// to.
        /// </summary>
        private AlteVoZigbeeDoorLock ZigbeeDoorLockTmp;

        private UserMainControl UserMainControlTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Called through Control_Shown whenever the data for the current view is not cached yet.
        /// </summary>
        private UserConfigControl UserConfigControlTmp;

        public UserZigbeeDoorLockControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体内容为UserControl，显示位置为MainForm
        /// </summary>
        /// <param name="userConfig">用户信息输入的总控件，包含UserConfigControl和相关联的Buspro单元控制对象，故于此中传入该对象便于操作对象</param>
        /// <param name="control">UserMainControl</param>
        /// <param name="temp">Buspro控制对象</param>
        /// <param name="project">工程/小区对象</param>
        public UserZigbeeDoorLockControl(UserConfigControl userConfig, UserMainControl control, ZigbeeToBusproConverter temp, AlteVoZigbeeDoorLock doorlock, ProjectStruct project)
        {
            // Sets the converter's selected lock to the same object this control edits, so both
            // refer to one lock.
            this.UserConfigControlTmp = userConfig;

            this.UserMainControlTmp = control;
            this.ZigbeeToBusproConverterTmp = temp;
            this.ZigbeeToBusproConverterTmp.CurrenSelectedAlteVoZigbeeDoorLock = doorlock;
            this.ZigbeeDoorLockTmp = doorlock;
            this.ProjectStructTmp = project;

            InitializeComponent();
        }

        //初始数据加载
        private bool isLoad = false;
        /// <summary>
        /// Fills both type combos from fixed ranges of the language list, builds the two target
        /// grids and hooks the lock's PropertyChanged. Setting SelectedIndex = 0 here fires the
        /// combo handlers while isLoad is false and before the target grids exist, which is why
        /// ShowAlaramInfo and dgvUser_SelectionChanged check their grid for null.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // Combo positions 0 to 2 stand for user types 1 to 3; every filter below adds 1 to
            // SelectedIndex.
            for (int i = 1968; i <= 1970; i++)
                cbChooseUserType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            cbChooseUserType.SelectedIndex = 0;

            // Combo positions 0 to 5 stand for alarm types 1 to 6, stored as ACIRID.
            for (int i = 1971; i <= 1976; i++)
                cbChooseAlramType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            cbChooseAlramType.SelectedIndex = 0;

            UserTargetDataGridViewTmp = new TargetDataGridView(0);
            UserTargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";        //Left;Top;Width;Height
            UserTargetDataGridViewTmp.Paste_Event += UserTargetDataGridViewTmp_Paste_Event;
            UserTargetDataGridViewTmp.LocationChanged += new EventHandler(UserTargetDataGridViewTmp_LocationChanged);
            this.pnlUserTarget.Controls.Add(UserTargetDataGridViewTmp);

            AlarmTargetDataGridViewTmp = new TargetDataGridView(0);
            AlarmTargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";        //Left;Top;Width;Height
            AlarmTargetDataGridViewTmp.Paste_Event += AlarmTargetDataGridViewTmp_Paste_Event;
            AlarmTargetDataGridViewTmp.LocationChanged += new EventHandler(AlarmTargetDataGridViewTmp_LocationChanged);
            this.pnlAlaramTargets.Controls.Add(AlarmTargetDataGridViewTmp);

            // Removing before adding keeps one subscription if Load runs again for the same lock.
            ZigbeeDoorLockTmp.PropertyChanged -= ZigbeeDoorLockTmp_PropertyChanged;
            ZigbeeDoorLockTmp.PropertyChanged += ZigbeeDoorLockTmp_PropertyChanged;

            // This is the same call the tab and combo handlers make when their data is not cached.
            UserConfigControlTmp.Control_Shown();

            CommonFunction.SetDataGridViewColumnHeader(this.dgvUser, 11);
            CommonFunction.SetDataGridViewColumnHeader(this.dgvHistory, 11);
        }


        /// <summary>
        /// Marks the changed user record or target record for saving by setting its isSaveRemark or
        /// isSaveTargets flag; other property names and value types are ignored.
        /// </summary>
        private void ZigbeeDoorLockTmp_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "myUserInfoList" && propervalue != null && propervalue is AlteVoZigbeeDoorLock.UserInfo)
            {
                (propervalue as AlteVoZigbeeDoorLock.UserInfo).isSaveRemark = true;
            }
            else if (propertyname == "myControlTargets" && propervalue != null && propervalue is ControlTargets)
            {
                (propervalue as ControlTargets).isSaveTargets = true;
            }
        }

        //显示数据
        public void ShowInfo()
        {
            // While isLoad is true the combo and cell-value handlers return early, so rebuilding
            // rows or combo indices does not start reads or write remarks back.
            isLoad = true;
            if (this.tabConfig.SelectedTab == this.tabBasic)
            {
                // dgvUser_SelectionChanged sets isReadTargetList when it had to request a user's
                // targets. On the follow-up call only the target grid of the still-selected row is
                // refreshed, because ShowUserList would clear dgvUser and lose the selection.
                if (!ZigbeeToBusproConverterTmp.isReadTargetList)
                {
                    //显示用户列表
                    ShowUserList();

                    //显示用户触发目标列表,默认选择第一位
                    ShowUserInfo();
                }
                else
                {
                    // The flag is cleared first, so the next ShowInfo rebuilds the whole tab
                    // again.
                    ZigbeeToBusproConverterTmp.isReadTargetList = false;

                    if (this.dgvUser.CurrentRow != null && this.dgvUser.CurrentRow.Index >= 0)
                    {
                        AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, this.dgvUser.CurrentRow.Index].Value as AlteVoZigbeeDoorLock.UserInfo;

                	    // Unlock targets are the FunctionID 0x01 entries whose ACIRID is the
                	    // user's type and whose KeyID is the user's ID. For example, user type 2
                	    // with ID 5 selects the entries with ACIRID 2 and KeyID 5.
                	    List<ControlTargets> list = this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == 0x01 && p.ACIRID == temp.UserType && p.KeyID == temp.UserID).ToList();

                        // If the request brought nothing, no further request is made here, so an
                        // empty user is not requested again on every redraw.
                        if (list.Count > 0)
                        {
                            this.UserTargetDataGridViewTmp.ShowTargets(list);
                        }
                    }
                }
            }
            else if (this.tabConfig.SelectedTab == this.tabAlarm)
            {
                this.ShowAlaramInfo();
            }
            else if (this.tabConfig.SelectedTab == this.tabHistory)
            {
                this.ShowHistoryInfo();
            }
            isLoad = false;
        }

        /// <summary>
        /// 显示用户列表
        /// </summary>
        private void ShowUserList()
        {
            // Each row carries the UserInfo itself in the hidden clObject column; every handler
            // below reads the record back from there rather than matching by position.
            this.dgvUser.Rows.Clear();

            // SelectedIndex is -1 until items have been loaded into the combo.
            if (cbChooseUserType.SelectedIndex < 0)
                return;

            List<AlteVoZigbeeDoorLock.UserInfo> list = this.ZigbeeDoorLockTmp.myUserInfoList.Where(p => p.UserType == cbChooseUserType.SelectedIndex+1).ToList();

            foreach (AlteVoZigbeeDoorLock.UserInfo item in list)
            {
                // The status text is language entry 581 for a valid user and 582 otherwise.
                string s = ControlCommonCscont.myLanguageList[582].CurrentDisplay;
                if (item.isValidUser == true)
                    s = ControlCommonCscont.myLanguageList[581].CurrentDisplay;

                // RowCount + 1 is read before the row is added, so rows are numbered from 1.
                Object[] o = { dgvUser.RowCount + 1, item.Remark, s, item };
                dgvUser.Rows.Add(o);
            }
        }

        private void ShowUserInfo()
        {
            // Reuses the selection handler so the target grid follows whichever row dgvUser treats
            // as current after ShowUserList.
            dgvUser_SelectionChanged(dgvUser, null);
        }

        /// <summary>
        /// 显示报警设备列表
        /// </summary>
        private void ShowAlaramInfo()
        {
            // The grid is null when the combo's first selection fires during Load.
            if (this.AlarmTargetDataGridViewTmp != null)
            {
                this.AlarmTargetDataGridViewTmp.Rows.Clear();

                if (cbChooseAlramType.SelectedIndex < 0)
                    return;

                // Alarm targets have FunctionID 0x02 and ACIRID equal to the alarm type
                // (SelectedIndex + 1); KeyID is not part of the filter.
                List<ControlTargets> list = this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == 0x02 && p.ACIRID == cbChooseAlramType.SelectedIndex + 1).ToList();

                AlarmTargetDataGridViewTmp.ShowTargets(list);
            }
        }

        private void ShowHistoryInfo()
        {
            this.dgvHistory.Rows.Clear();

            foreach (AlteVoZigbeeDoorLock.HistoryInfo temp in this.ZigbeeDoorLockTmp.myHistoryInfo)
            {
                // The user column starts as the numeric ID, and for a matched user the remark is
                // appended with no separator. For example, ID 4 with remark Front gives 4Front.
                string sUserInfo = temp.UserID.ToString();
                // Only history types up to 0x03 are looked up, by matching a user's UserType to
                // the HistoryInfoType and UserID to the entry's UserID.
                if (temp.HistoryInfoType <= 0x03)
                {
                    if (this.ZigbeeDoorLockTmp.myUserInfoList.Where(p => p.UserType == temp.HistoryInfoType && p.UserID == temp.UserID).Count() > 0)
                    {
                        sUserInfo += this.ZigbeeDoorLockTmp.myUserInfoList.Where(p => p.UserType == temp.HistoryInfoType && p.UserID == temp.UserID).FirstOrDefault().Remark;
                    }
                }

                String sInfo = "";
                // Types 0x01 to 0x06 map directly to language entries 1977 to 1982; for example,
                // type 0x04 gives 1977 + 3 = 1980.
                if (temp.HistoryInfoType >= 0x01 && temp.HistoryInfoType <= 0x06)
                    sInfo = ControlCommonCscont.myLanguageList[1977 + temp.HistoryInfoType - 0x01].CurrentDisplay;
                else
                {
                    // Any other type is read by its high nibble, and values 1 to 7 map to entries
                    // 1983 to 1989. For example, 0x25 gives (0x25 & 0xF0) >> 4 = 2 and so entry
                    // 1984; any other nibble leaves the info column empty.
                    int unlock_method = ((int)temp.HistoryInfoType & 0xf0) >> 4;
                    if (unlock_method >= 0x01 && unlock_method <= 0x07)
                    {
                        sInfo = ControlCommonCscont.myLanguageList[1983 + unlock_method - 0x01].CurrentDisplay;
                    }
                }

                // The time is shown as the long date and the long time joined by a space, both in
                // the current culture's format.
                Object[] o = { dgvHistory.RowCount + 1, temp.HistoryTime.ToLongDateString() + " " + temp.HistoryTime.ToLongTimeString(), sUserInfo, sInfo };
                dgvHistory.Rows.Add(o);
            }
        }

        /// <summary>
        /// Reads the clipboard's audio stream as UTF-8 text and, if it parses as a target list,
        /// stores each entry as a pasted target. Any exception is only written to debug output, so
        /// a bad paste changes nothing and shows no message.
        /// </summary>
        private void AlarmTargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // The as cast yields null when the clipboard holds no stream of that kind, and the
                // paste is then skipped.
                MemoryStream ms = Clipboard.GetAudioStream() as MemoryStream;
                if (ms != null)
                {
                    StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
                    String info = sr.ReadToEnd();
                    sr.Dispose();
                    ms.Dispose();

                    // Checking for TargetDeviceGuid is a quick test that the text is serialized
                    // ControlTargets before it is deserialized.
                    if (info != null && info != "" && info.Contains("TargetDeviceGuid"))
                    {
                        var ListTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(info);

                        if (ListTmp != null && ListTmp.Count > 0)
                        {
                            foreach (ControlTargets Item in ListTmp)
                            {
                                // For a paste only the last argument is used; the device, function
                                // and parameter arguments are not read when isPasteTarget is true.
                                if (Item != null)
                                    SetAlarmTargetParam(null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.GeneralTarget,
                                                                     ControlTargets.TargetValueEnum.Invalid, false, 0, 0, CommonEnum.TargetControlType.LongPress, true, Item);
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
        /// Same paste path as the alarm grid; SetAlarmTargetParam chooses the slot from the active
        /// tab, not from the grid that raised the event.
        /// </summary>
        private void UserTargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                MemoryStream ms = Clipboard.GetAudioStream() as MemoryStream;
                if (ms != null)
                {
                    StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
                    String info = sr.ReadToEnd();
                    sr.Dispose();
                    ms.Dispose();

                    if (info != null && info != "" && info.Contains("TargetDeviceGuid"))
                    {
                        var ListTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(info);

                        if (ListTmp != null && ListTmp.Count > 0)
                        {
                            foreach (ControlTargets Item in ListTmp)
                            {
                                if (Item != null)
                                    SetAlarmTargetParam(null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.GeneralTarget,
                                                                     ControlTargets.TargetValueEnum.Invalid, false, 0, 0, CommonEnum.TargetControlType.LongPress, true, Item);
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

        private void lbTitle_Click(object sender, EventArgs e)
        {
            // Both the back arrow and the Back label call this handler; the control is only
            // hidden, not disposed.
            this.Visible = false;
        }

        private void UserZigbeeDoorLockControl_SizeChanged(object sender, EventArgs e)
        {
            // Fits the three tab panels; grids and buttons follow through the panels' own
            // SizeChanged handlers.
            SetpnlUserTargetSize();
            SetpnlUserHeight();
            SetpnlAlaramTargetsSize();
            SetpnlHistorySize();
        }

        private void UserTargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserTargetDataGridViewTmpSize();
        }

        private void SetUserTargetDataGridViewTmpSize()
        {
            // Keeps the grid 12 px from the panel's right and bottom edges, wherever its Tag
            // layout placed it.
            if (UserTargetDataGridViewTmp != null)
            {
                UserTargetDataGridViewTmp.Width = pnlUserTarget.Width - UserTargetDataGridViewTmp.Left - 12;
                UserTargetDataGridViewTmp.Height = pnlUserTarget.Height - UserTargetDataGridViewTmp.Top - 12;
            }
        }

        private void AlarmTargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetAlarmTargetDataGridViewTmpSize();
        }

        private void SetAlarmTargetDataGridViewTmpSize()
        {
            if (AlarmTargetDataGridViewTmp != null)
            {
                AlarmTargetDataGridViewTmp.Width = pnlAlaramTargets.Width - AlarmTargetDataGridViewTmp.Left - 12;
                AlarmTargetDataGridViewTmp.Height = pnlAlaramTargets.Height - AlarmTargetDataGridViewTmp.Top - 12;
            }
        }

        private void SetpnlUserTargetSize()
        {
            // Width follows the whole control and height follows the tab page, each less a 12 px
            // margin. For example, a control 766 wide with the panel at left 284 gives 766 - 284 -
            // 12 = 470.
            this.pnlUserTarget.Width = this.Width - this.pnlUserTarget.Left - 12;
            this.pnlUserTarget.Height = this.tabBasic.Height - this.pnlUserTarget.Top - 12;
        }
        private void pnlUserTarget_LocationChanged(object sender, EventArgs e)
        {
            SetpnlUserTargetSize();
        }

        private void SetpnlUserHeight()
        {
            // Only the height is fitted; the user list keeps the width it was given.
            this.pnlUser.Height = this.tabBasic.Height - this.pnlUser.Top - 12;
        }
        private void pnlUser_LocationChanged(object sender, EventArgs e)
        {
            SetpnlUserHeight();
        }

        private void SetdgvUserSize()
        {
            // Fills the user panel below the title label, leaving 12 px at the right and bottom.
            this.dgvUser.Width = this.pnlUser.Width - this.dgvUser.Left - 12;
            this.dgvUser.Height = this.pnlUser.Height - this.dgvUser.Top - 12;
        }
        private void pnlUser_SizeChanged(object sender, EventArgs e)
        {
            SetdgvUserSize();
        }
        private void dgvUser_LocationChanged(object sender, EventArgs e)
        {
            SetdgvUserSize();
        }

        private void SetpnlAlaramTargetsSize()
        {
            // Same rule as the user-target panel, measured against the alarm tab page.
            this.pnlAlaramTargets.Width = this.Width - this.pnlAlaramTargets.Left - 12;
            this.pnlAlaramTargets.Height = this.tabAlarm.Height - this.pnlAlaramTargets.Top - 12;
        }
        private void pnlAlaramTargets_LocationChanged(object sender, EventArgs e)
        {
            SetpnlAlaramTargetsSize();
        }

        private void SetpnlHistorySize()
        {
            // Same rule again, measured against the history tab page.
            this.pnlHistory.Width = this.Width - this.pnlHistory.Left - 12;
            this.pnlHistory.Height = this.tabHistory.Height - this.pnlHistory.Top - 12;
        }
        private void pnlHistory_LocationChanged(object sender, EventArgs e)
        {
            SetpnlHistorySize();
        }

        private void SetdgvHistorySize()
        {
            // Fills the history panel, leaving 12 px at the right and bottom.
            dgvHistory.Width = pnlHistory.Width - dgvHistory.Left - 12;
            dgvHistory.Height = pnlHistory.Height - dgvHistory.Top - 12;
        }
        private void pnlHistory_SizeChanged(object sender, EventArgs e)
        {
            SetdgvHistorySize();
        }

        private void dgvHistory_LocationChanged(object sender, EventArgs e)
        {
            SetdgvHistorySize();
        }

        private void SetbtnDelUserTargetLeft()
        {
            // Delete sits 12 px from the panel's right edge. With the designed panel width 360 and
            // button width 74, that is 360 - 74 - 12 = 274.
            this.btnDelUserTarget.Left = this.pnlUserTarget.Width - this.btnDelUserTarget.Width - 12;
        }
        private void pnlUserTarget_SizeChanged(object sender, EventArgs e)
        {
            // The panel's size drives both the Delete button's position and the grid's size.
            SetbtnDelUserTargetLeft();

            SetUserTargetDataGridViewTmpSize();
        }
        private void btnDelUserTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelUserTargetLeft();
        }

        private void SetbtnAddUserTargetLeft()
        {
            // Add sits 16 px left of Delete; for example, Delete at 274 and Add 72 wide gives 274
            // - 72 - 16 = 186. Delete's LocationChanged calls this, so moving Delete moves Add.
            this.btnAddUserTarget.Left = this.btnDelUserTarget.Left - this.btnAddUserTarget.Width - 16;
        }
        private void btnDelUserTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddUserTargetLeft();
        }
        private void btnAddUserTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddUserTargetLeft();
        }

        private void SetbtnDelteAlarmTargetLeft()
        {
            // Same 12 px right margin as the user-target Delete button, measured against the alarm
            // panel.
            this.btnDelteAlarmTarget.Left = this.pnlAlaramTargets.Width - this.btnDelteAlarmTarget.Width - 12;
        }
        private void pnlAlaramTargets_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelteAlarmTargetLeft();

            SetAlarmTargetDataGridViewTmpSize();
        }

        private void SetbtnAddAlarmTargetsLeft()
        {
            // Same 16 px gap to the left of the alarm Delete button.
            this.btnAddAlarmTargets.Left = this.btnDelteAlarmTarget.Left - this.btnAddAlarmTargets.Width - 16;
        }
        private void btnDelteAlarmTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelteAlarmTargetLeft();
        }
        private void btnDelteAlarmTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddAlarmTargetsLeft();
        }
        private void btnAddAlarmTargets_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddAlarmTargetsLeft();
        }

        //添加按钮事件--目标
        private void btnAddUserTarget_Click(object sender, EventArgs e)
        {
            // Opens UserMainControl's function picker in TriggerTarget mode with no preset device
            // or function.
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.TriggerTarget, null, null, 0);
        }

        /// <summary>
        /// 把控件中反选中功能控件添加到目标当中
        /// </summary>
        /// <param name="dgvTmp">包含功能控制对象的数据控件</param>
        /// <param name="TargetValueEnumTmp">目标控制类型</param>
        public void AddTargetToFunction(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // Column 1 holds each row's check state, and only rows whose value reads "true" are
            // added.
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true")
                {
                    // Each tab allows at most 20 targets, which matches slot IDs 0 to 19 in
                    // SetAlarmTargetParam. The limit is checked once per checked row, so a batch
                    // that crosses it stops partway and keeps the rows already added.
                    if ((tabConfig.SelectedTab == this.tabBasic && UserTargetDataGridViewTmp.Rows.Count >= 20)
                        || (tabConfig.SelectedTab == this.tabAlarm && AlarmTargetDataGridViewTmp.Rows.Count >= 20))
                    {
                        FrmHint HintTmp = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "20"), DialogResult.OK);
                        HintTmp.ShowDialog(this.ParentForm);
                        HintTmp.Dispose();

                        return;
                    }

                    DeviceBasic DeviceTmp = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        DeviceTmp = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value as DeviceBasic;
                    }

                    FunctionBasic FunctionItem = null;
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        FunctionItem = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value as FunctionBasic;
                    }

                    CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;

                    //添加窗帘的上中下为一层控制
                    int LoopTmp = 0;
                    // Loop stays 0 unless the cell holds numeric text.
                    if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                        LoopTmp = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);

                    // One checked function can expand into several bindings, and each one is
                    // stored as its own target.
                    List<TargetBindInfo> TargetBindInfoList = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, null, FunctionItem, null, TargetValueEnumTmp, LoopTmp, PanelControEnumTmp);

                    foreach (TargetBindInfo BindInfoItem in TargetBindInfoList)
                    {
                        // The loop stops at the first binding that returns false;
                        // SetAlarmTargetParam as shown returns true on every path.
                        if (!SetAlarmTargetParam(BindInfoItem.DeviceBasicTmp, BindInfoItem.FunctionBasicTmp, BindInfoItem.PanelControEnumTmp, TargetValueEnumTmp, BindInfoItem.isSetParam, BindInfoItem.bytParam, BindInfoItem.bytParam2, BindInfoItem.TargetControlTypeTmp))
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores one target for the active tab, keyed on the Basic tab by FunctionID 0x01, the
        /// user-type combo and the current user's ID, and on the Alarm tab by FunctionID 0x02 and
        /// the alarm-type combo. A target equal in subnet, device, type and Param1 to Param4 to one
        /// already stored is not added. Otherwise the first entry with isValidTarget false is
        /// reused, or else the lowest free ID from 0 to 19 gets a new entry; when all 20 are taken,
        /// nothing is stored.
        /// </summary>
        private bool SetAlarmTargetParam(DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp,
                                        bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {
            byte bytFunctionType = 0x01;
            // 0xff is kept when no user row is current, so Basic-tab targets then go under KeyID
            // 0xff.
            byte bytUserID = 0xff;
            if (this.dgvUser.CurrentRow != null)
            {
                AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, this.dgvUser.CurrentRow.Index].Value as AlteVoZigbeeDoorLock.UserInfo;
                bytUserID = temp.UserID;
            }

            if (this.tabConfig.SelectedTab == this.tabAlarm)
                bytFunctionType = 0x02;

            ControlTargets cmd = null;
            // A pasted target is used as it is; otherwise a new ControlTargets is built from the
            // device, function and parameters.
            if (isPasteTarget)
            {
                cmd = PasteTmp;
            }
            else
            {
                cmd = new ControlTargets(ZigbeeToBusproConverterTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, ZigbeeToBusproConverterTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp);
            }

            // TargetTmp starts detached and joins myControlTargets only in the new-slot branches
            // below. In the duplicate and no-free-ID cases, the field copy at the end therefore
            // changes nothing that is stored.
            ControlTargets TargetTmp = new ControlTargets(ZigbeeToBusproConverterTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
            if (this.tabConfig.SelectedTab == this.tabBasic)
            {
                // Duplicate test on the Basic tab: same user slot and same subnet, device, type
                // and four parameters.
                if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseUserType.SelectedIndex + 1 && p.KeyID == bytUserID &&
                                                                    p.SubnetID==cmd.SubnetID && p.DeviceID==cmd.DeviceID && p.Type==cmd.Type && p.Param1==cmd.Param1
                                                                    && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
                {
                    // Reusing an invalid entry keeps its ID, ACIRID and KeyID; only the target
                    // fields below are overwritten.
                    if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseUserType.SelectedIndex + 1 && p.KeyID == bytUserID && p.isValidTarget == false).Count() > 0)
                    {
                        TargetTmp = this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseUserType.SelectedIndex + 1 && p.KeyID == bytUserID && p.isValidTarget == false).FirstOrDefault();
                    }
                    else
                    {
                        // IDs are tried in order; for example, with 0, 1 and 3 in use, the new
                        // entry gets ID 2.
                        for (byte i = 0; i <= 19; i++)
                        {
                            if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseUserType.SelectedIndex + 1 && p.KeyID == bytUserID && p.ID == i).Count() == 0)
                            {
                                TargetTmp.FunctionID = bytFunctionType;
                                TargetTmp.ACIRID = Convert.ToByte(cbChooseUserType.SelectedIndex + 1);
                                TargetTmp.KeyID = bytUserID;
                                TargetTmp.ID = i;

                                this.ZigbeeDoorLockTmp.myControlTargets.Add(TargetTmp);
                                break;
                            }
                        }
                    }
                }
            }
            else if (this.tabConfig.SelectedTab == this.tabAlarm)
            {
                // Duplicate test on the Alarm tab: same alarm type and same subnet, device, type
                // and four parameters, with KeyID ignored.
                if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseAlramType.SelectedIndex + 1 &&
                                                                    p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1
                                                                    && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() == 0)
                {
                    if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseAlramType.SelectedIndex + 1 && p.isValidTarget == false).Count() > 0)
                    {
                        TargetTmp = this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseAlramType.SelectedIndex + 1 && p.isValidTarget == false).FirstOrDefault();
                    }
                    else
                    {
                        for (byte i = 0; i <= 19; i++)
                        {
                            if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == bytFunctionType && p.ACIRID == cbChooseAlramType.SelectedIndex + 1 && p.ID == i).Count() == 0)
                            {
                                // KeyID is not set for alarm targets and is not used by their
                                // filters.
                                TargetTmp.FunctionID = bytFunctionType;
                                TargetTmp.ACIRID = Convert.ToByte(cbChooseAlramType.SelectedIndex + 1);
                                TargetTmp.ID = i;

                                this.ZigbeeDoorLockTmp.myControlTargets.Add(TargetTmp);
                                break;
                            }
                        }
                    }
                }
            }

            // Copies only the addressing and parameter fields; FunctionID, ACIRID, KeyID and ID
            // stay as the slot assigned them.
            TargetTmp.Type = cmd.Type;
            TargetTmp.SubnetID = cmd.SubnetID;
            TargetTmp.DeviceID = cmd.DeviceID;
            TargetTmp.TargetDeviceGuid = cmd.TargetDeviceGuid;
            TargetTmp.Param1 = cmd.Param1;
            TargetTmp.Param2 = cmd.Param2;
            TargetTmp.Param3 = cmd.Param3;
            TargetTmp.Param4 = cmd.Param4;

            // Redraws through the same handlers the user triggers, and both re-read
            // myControlTargets.
            if (this.tabConfig.SelectedTab == this.tabBasic)
                dgvUser_SelectionChanged(dgvUser, null);
            if (this.tabConfig.SelectedTab == this.tabAlarm)
                cbAlramType_SelectedIndexChanged(cbChooseAlramType, null);

            return true;
        }

        //添加按钮事件--目标
        private void btnAddAlarmTargets_Click(object sender, EventArgs e)
        {
            UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.TriggerTarget, null, null, 0);
        }

        private void btnDelUserTarget_Click(object sender, EventArgs e)
        {
            this.UserTargetDataGridViewTmp.RemoveSelectedRow();
        }

        private void btnDelteAlarmTarget_Click(object sender, EventArgs e)
        {
            this.AlarmTargetDataGridViewTmp.RemoveSelectedRow();
        }

        private void cbChooseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records the 1-based type on the lock as bytUserReadTargetType and rebuilds the user
            // list; during ShowInfo it does nothing.
            if (isLoad) return;

            if (cbChooseUserType.SelectedIndex < 0)
                return;

            ZigbeeDoorLockTmp.bytUserReadTargetType = Convert.ToByte(cbChooseUserType.SelectedIndex + 1);

            //显示用户列表
            ShowUserList();
        }

        private void cbAlramType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbChooseAlramType.SelectedIndex < 0)
                return;

            ZigbeeDoorLockTmp.bytAlarmTargetType = Convert.ToByte(cbChooseAlramType.SelectedIndex + 1);
            // Shows alarm targets from cache when any exist for the type, or when the type is
            // already in ReadedAlaramTargetType; otherwise it calls Control_Shown. The
            // ReadedAlaramTargetType check stops a type with no targets from being requested again
            // each time it is chosen.
            if (this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == 0x02 && p.ACIRID == cbChooseAlramType.SelectedIndex + 1).Count() > 0 || ZigbeeDoorLockTmp.ReadedAlaramTargetType.Contains(ZigbeeDoorLockTmp.bytAlarmTargetType))
                ShowAlaramInfo();
            else
                UserConfigControlTmp.Control_Shown();
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            // Clears and refills the user-target grid for the current row. With no cached targets
            // and no download or upload running, it sets isReadTargetList and calls Control_Shown,
            // and ShowInfo then sees the flag and refreshes only this grid.
            if (this.UserTargetDataGridViewTmp != null)
            {
                this.UserTargetDataGridViewTmp.Rows.Clear();

                if (this.dgvUser.CurrentRow != null)
                {
                    AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, this.dgvUser.CurrentRow.Index].Value as AlteVoZigbeeDoorLock.UserInfo;

                	    List<ControlTargets> list = this.ZigbeeDoorLockTmp.myControlTargets.Where(p => p.FunctionID == 0x01 && p.ACIRID == temp.UserType && p.KeyID == temp.UserID).ToList();

                        if (list.Count > 0)
                        {
                            this.UserTargetDataGridViewTmp.ShowTargets(list);
                        }
                        else
                        {
                            if (!this.ZigbeeToBusproConverterTmp.Downloading && !this.ZigbeeToBusproConverterTmp.Uploading)
                            {
                        	    ZigbeeToBusproConverterTmp.isReadTargetList = true;
                                UserConfigControlTmp.Control_Shown();
                        	}
                        }
                }
            }
        }

        private void dgvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;

            // Header cells (index -1) and cells cleared to null are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (this.dgvUser[e.ColumnIndex, e.RowIndex].Value == null)
                return;   

            AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, e.RowIndex].Value as AlteVoZigbeeDoorLock.UserInfo;

            // Only edits in the remark column are written back, directly into the row's UserInfo;
            // MaxInputLength limits them to 20 characters.
            if (e.ColumnIndex == this.clDeviceRemark.Index)
            {
                temp.Remark = this.dgvUser[e.ColumnIndex, e.RowIndex].Value.ToString();
            }
        }

        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            // Every tab switch calls Control_Shown; ShowInfo decides what to draw from the
            // selected tab.
            UserConfigControlTmp.Control_Shown();
        }

        private void dgvUser_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shades odd row indices light grey to give alternating bands. e.RowIndex is the first
            // row of the added block, which is the only row when rows are added one at a time, as
            // they are here.
            if (e.RowIndex % 2 != 0)
            {
                this.dgvUser.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void dgvUser_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints the whole cell itself: the background, the header padding, a 10 px dot in the
            // No. column for users that are not valid, and then the content on top.
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                this.dgvUser.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            }
            else
            {
                if (e.ColumnIndex == this.clIndex.Index)
                {
                    AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, e.RowIndex].Value as AlteVoZigbeeDoorLock.UserInfo;

                    if (!temp.isValidUser)
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        // The vertical offset uses dgvHistory's row height; both grids use 26, so
                        // the dot sits (26 - 10) / 2 = 8 px below the cell top.
                        System.Drawing.Rectangle r = new System.Drawing.Rectangle(e.CellBounds.X, e.CellBounds.Y + (this.dgvHistory.RowTemplate.Height - 10) / 2, 10, 10);
                        using (Brush brush = new SolidBrush(ControlCommonCscont.TextReadColor))
                        {
                            e.Graphics.FillEllipse(brush, r);
                        }
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    }
                }
            }

            e.PaintContent(e.CellBounds);
            // Handled = true stops the grid's default painting, which would otherwise draw over
            // the dot.
            e.Handled = true;
        }

        private void dgvHistory_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                this.dgvHistory.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void dgvHistory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same custom painting as dgvUser, without the validity dot.
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                this.dgvHistory.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            }

            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// 获得选中行的指定单元格的值
        /// </summary>
        private void dgvUser_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row -1) are skipped; otherwise the clicked user is recorded on the
            // converter, and its ID on the lock as bytUserReadTargetUserID.
            if (e.RowIndex == -1)
                return;

            AlteVoZigbeeDoorLock.UserInfo temp = this.dgvUser[this.clObject.Index, e.RowIndex].Value as AlteVoZigbeeDoorLock.UserInfo;

            ZigbeeToBusproConverterTmp.CurrenSelectedUserInfo = temp;
            ZigbeeDoorLockTmp.bytUserReadTargetUserID = temp.UserID;
        }
    }
}
