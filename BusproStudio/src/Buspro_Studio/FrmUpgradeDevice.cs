/*
 * Lists a project's devices in an embedded UserDeviceList grid and drives firmware work from
 * clicks on that grid. The list can be filtered by node name, by category and by a remark search.
 * Clicks on the upgrade column lead to a local or online upgrade, and clicks on the activate
 * column run a device read followed by a cloud activation call. Double clicks re-read the version,
 * hardware or activation status, each read running in a modal FrmLoading whose task clears a
 * shared failure flag on success. Upgrades run as UpgradThReadWorker tasks whose callbacks find
 * the row by its GUID text, and CloseTask aborts every recorded worker and the queue.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using SplashForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DeviceCommon.CommonEnum;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class FrmUpgradeDevice : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Company project passed to the two-argument constructor; Load reads its projectType and
        /// the hotel upgrade task walks its ProjectStructList, so both depend on it being set.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct _ProjectStructTmp;
        /// <summary>
        /// Assigning a project rebuilds both filter combo boxes while isLoad is true, so their
        /// SelectedIndexChanged handlers return early instead of each rebuilding the grid; isLoad
        /// is then cleared and the grid is rebuilt once by SetUpradeList.
        /// </summary>
        public ProjectStruct ProjectStructTmp
        {
            get { return _ProjectStructTmp; }
            set
            {
                _ProjectStructTmp = value;
                isLoad = true;
                SetDeviceBoxComBoBox();
                SetDeviceTypeComBoBox();
                isLoad = false;
                SetUpradeList();
            }
        }

        /// <summary>
        /// Raised by btnClose_Click just before the control hides and disposes itself.
        /// </summary>
        public EventHandler CloseEvent;
        UserMainControl UserMainControlTmp;
        /// <summary>
        /// True while controls are being filled by code; the cb1, cb2, cbDeviceBox and cbDeviceType
        /// handlers skip rebuilding the list while it is set.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Grid shared by every handler here: each row holds its DeviceBasic in clDeviceOject and
        /// the chosen firmware path in clFilePath, and worker callbacks find their row by comparing
        /// the clGuid cell text with the string the worker reports.
        /// </summary>
        UserDeviceList UserDeviceListTmp = new UserDeviceList(true);

        public FrmUpgradeDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the main control, used for the hotel host upgrade view and as owner of the log
        /// panel, and the company project whose type decides whether the hotel upgrade button
        /// shows.
        /// </summary>
        public FrmUpgradeDevice(CompanyProject temp, UserMainControl main)
        {
            InitializeComponent();
            UserMainControlTmp = main;
            CompanyProjectTmp = temp;
        }

        /// <summary>
        /// Configures the embedded grid once, hooks its row and cell handlers, docks it in P2 and
        /// fills it; isLoad stays true throughout so filter events raised during setup do not
        /// trigger extra rebuilds.
        /// </summary>
        private void FrmUpgradeDevice_Load(object sender, EventArgs e)
        {
            isLoad = true;
            // The hotel host upgrade button appears only when the project type string is exactly
            // "Hotel".
            btnHotelUpgrade.Visible = (CompanyProjectTmp.projectType == "Hotel");

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The date column header text comes from the language table, like every other
            // user-visible string in this panel.
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clDate.Index].Visible = true;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clDate.Index].HeaderText = ControlCommonCscont.myLanguageList[2852].CurrentDisplay;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clDeviceType.Index].Visible = true;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clDeviceBox.Index].Visible = true;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clCheck.Index].Visible = true;
            UserDeviceListTmp.MainGrid.MultiSelect = false;
            UserDeviceListTmp.isShowRowSelectionColor = true;
            // RowsAdded styles new rows and CellValueChanged keeps the date cell colour in step
            // with its value; the two click handlers carry all upgrade and activation actions.
            UserDeviceListTmp.MainGrid.RowsAdded += MainGrid_RowsAdded;
            UserDeviceListTmp.MainGrid.RowsRemoved += MainGrid_RowsRemoved;
            UserDeviceListTmp.MainGrid.CellMouseClick += MainGrid_CellMouseClick;
            UserDeviceListTmp.MainGrid.CellMouseDoubleClick += MainGrid_CellMouseDoubleClick;
            UserDeviceListTmp.MainGrid.CellValueChanged += MainGrid_CellValueChanged;
            UserDeviceListTmp.Dock = DockStyle.Fill;
            UserDeviceListTmp.MainGrid.Tag = "0:0:12:12:12:26:26";
            // The grid follows the list by its anchors; placed at the Tag's 12,12 it keeps 12 px to the right and bottom too.
            UserDeviceListTmp.MainGrid.Size = new Size(UserDeviceListTmp.Width - 24, UserDeviceListTmp.Height - 24);
            P2.Controls.Add(UserDeviceListTmp);
            UserDeviceListTmp.SendToBack();
            SetUpradeList();
            // Both focus gain and loss repaint the control, so Paint can switch the underline
            // under txtSearch between its two colours.
            txtSearch.GotFocus += TxtSearch_GotFocus;
            txtSearch.LostFocus += TxtSearch_GotFocus;

            txtSearchNew.ToolTipHint = ControlCommonCscont.myLanguageList[2246].CurrentDisplay;

            isLoad = false;
            // Batch upgrades queue their workers on this named queue, so it must be fetched here
            // before any batch can start; CloseTask aborts it.
            taskQueue = CommonUserControl.TaskQueueTable.Instance.GetTaskQueue("FrmUpgradeDevice");
        }

        /// <summary>
        /// Double clicks read fresh values from the device: the version column re-reads firmware,
        /// the hardware column re-reads hardware, and the date column reads the activation status.
        /// Each read runs inside a modal FrmLoading, and after the dialog closes the cell is
        /// rewritten from the device object whether or not the read succeeded.
        /// </summary>
        private void MainGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == UserDeviceListTmp.clVersion.Index)
                {
                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, e.RowIndex].Value;
                    FrmLoading frmload = new FrmLoading(temp);
                    frmload.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(Frmload_TaskEventWithObject);
                    frmload.ShowDialog(this.ParentForm);

                    UserDeviceListTmp.MainGrid.Rows[e.RowIndex].Cells[UserDeviceListTmp.clVersion.Index].Value = temp.FirmwareVersion;
                }
                else if (e.ColumnIndex == UserDeviceListTmp.clHardware.Index)
                {
                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, e.RowIndex].Value;
                    FrmLoading frmload = new FrmLoading(temp);
                    frmload.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmloadHardware_TaskEventWithObject);
                    frmload.ShowDialog(this.ParentForm);

                    UserDeviceListTmp.MainGrid.Rows[e.RowIndex].Cells[UserDeviceListTmp.clHardware.Index].Value = temp.HardwareVersion;
                }
                else if (e.ColumnIndex == UserDeviceListTmp.clDate.Index)
                {
                    // Assumed failed until FrmGetActive_TaskEventWithObject clears it on a
                    // successful status read; if it is still set after the dialog, a hint is shown
                    // before the date cell is refreshed.
                    isDoubleClickReadActiveStautusTimeOut = true;
                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, e.RowIndex].Value;
                    FrmLoading frmload = new FrmLoading(temp);
                    frmload.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmGetActive_TaskEventWithObject);
                    frmload.ShowDialog(this.ParentForm);
                    if (isDoubleClickReadActiveStautusTimeOut)
                    {
                        FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2863].CurrentDisplay, DialogResult.OK);
                        frmHint.ShowDialog(this.ParentForm);
                    }
                    UserDeviceListTmp.MainGrid.Rows[e.RowIndex].Cells[UserDeviceListTmp.clDate.Index].Value = temp.strActive;
                }
            }
        }
        /// <summary>
        /// Loading task for the hardware column: reads the hardware version into the device object,
        /// which the double-click handler then copies into the cell.
        /// </summary>
        private void FrmloadHardware_TaskEventWithObject(object obj, CommonUserControl.CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic easydl = (DeviceBasic)obj;
                easydl.ReadDeviceHardWare();
            }
        }
        /// <summary>
        /// Loading task for the version column: reads the firmware version into the device object
        /// for the double-click handler to copy into the cell.
        /// </summary>
        private void Frmload_TaskEventWithObject(object obj, CommonUserControl.CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic easydl = (DeviceBasic)obj;
                easydl.ReadDeviceFireWare();
            }
        }
        /// <summary>
        /// Stops all upgrade work started from this panel. It clears each device's isUpgrading flag
        /// so the device can be selected for upgrade again, aborts the device's worker, then aborts
        /// the batch queue. Workers without a device are left alone.
        /// </summary>
        public void CloseTask()
        {
            for (int i = 0; i < myUpgradThReadWorker.Count; i++)
            {
                if (myUpgradThReadWorker[i] != null && myUpgradThReadWorker[i].DeviceBasicTmp != null)
                {
                    myUpgradThReadWorker[i].DeviceBasicTmp.isUpgrading = false;
                    myUpgradThReadWorker[i].Abort();
                }

            }
            if (taskQueue != null)
            {
                taskQueue.Abort();
            }
        }

        /// <summary>
        /// Every new row gets its upgrade status text in the blue selection colour, whether
        /// selected or not; the date cell is drawn in TextReadColor when its text equals language
        /// entry 2862.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            UserDeviceListTmp.MainGrid[UserDeviceListTmp.clUpgradeStatus.Index, e.RowIndex].Style.ForeColor = ControlCommonCscont.SelectedColorBlue;
            UserDeviceListTmp.MainGrid[UserDeviceListTmp.clUpgradeStatus.Index, e.RowIndex].Style.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;
            if (UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value != null && UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2862].CurrentDisplay)
            {
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.ForeColor = ControlCommonCscont.TextReadColor;
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.SelectionForeColor = ControlCommonCscont.TextReadColor;
            }
        }

        /// <summary>
        /// Runs for a change in any cell of a row but only restyles that row's date cell. Text
        /// equal to language entry 2862 gets TextReadColor, and anything else falls back to the row
        /// template colours, so a refreshed activation status drops the special colour.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value != null && UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2862].CurrentDisplay)
            {
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.ForeColor = ControlCommonCscont.TextReadColor;
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.SelectionForeColor = ControlCommonCscont.TextReadColor;
            }
            else
            {
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.ForeColor = UserDeviceListTmp.MainGrid.RowTemplate.DefaultCellStyle.ForeColor;
                UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Style.SelectionForeColor = UserDeviceListTmp.MainGrid.RowTemplate.DefaultCellStyle.SelectionForeColor;
            }
        }

        private void MainGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
           
        }

        /// <summary>
        /// 设置设备名称下拉框
        /// </summary>
        public void SetDeviceBoxComBoBox()
        {
            // Fills whichever node-name combo box is visible, checking cbDeviceBox first, with
            // language entry 344 followed by every child node name of the project; SetUpradeList
            // treats entry 344 as no name filter. The previous text is reselected if still
            // present, otherwise index 0 is chosen, so a selected node that has left the project
            // falls back to entry 344.
            if (cbDeviceBox.Visible)
            {
                string Tmp = cbDeviceBox.Text;
                cbDeviceBox.Items.Clear();
                cbDeviceBox.Items.Add(ControlCommonCscont.myLanguageList[344].CurrentDisplay);
                // Names are added as they are, so two nodes with the same name appear twice;
                // IndexOf reselects the first, and SetUpradeList matches devices of both.
                if (ProjectStructTmp != null) ProjectStructTmp.DeviceChildNodeList.ToList().ForEach(t => cbDeviceBox.Items.Add(t.Name));
                cbDeviceBox.SelectedIndex = cbDeviceBox.Items.IndexOf(Tmp); if (cbDeviceBox.SelectedIndex < 0) cbDeviceBox.SelectedIndex = 0;
            }
            else if (cb2.Visible)
            {
                string Tmp = cb2.Text;
                cb2.Items.Clear();
                cb2.Items.Add(ControlCommonCscont.myLanguageList[344].CurrentDisplay);
                if (ProjectStructTmp != null) ProjectStructTmp.DeviceChildNodeList.ToList().ForEach(t => cb2.Items.Add(t.Name));
                cb2.SelectedIndex = cb2.Items.IndexOf(Tmp); if (cb2.SelectedIndex < 0) cb2.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Same pattern for the category box: language entry 343 first, which SetUpradeList treats
        /// as no category filter, then the distinct non-blank DeviceCategory values of entries
        /// whose DeviceAddType is Device, in first-seen order.
        /// </summary>
        public void SetDeviceTypeComBoBox()
        {
            if (cbDeviceType.Visible)
            {
                string Tmp = cbDeviceType.Text;
                cbDeviceType.Items.Clear();
                cbDeviceType.Items.Add(ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                if (ProjectStructTmp != null && ProjectStructTmp.myDeviceList.Count > 0)
                {
                    // Distinct compares exactly and runs before the blank filter, so "Dimmer",
                    // "dimmer" and "Dimmer " would each be listed; only empty or all-space
                    // categories are dropped.
                    List<String> DeviceBasiccategory = ProjectStructTmp.myDeviceList.Where(d => d.DeviceAddType == DeviceAddType.Device).Select(o => o.DeviceCategory).Distinct().Where(P => P.Trim() != "").ToList();
                    if (DeviceBasiccategory != null && DeviceBasiccategory.Count > 0) cbDeviceType.Items.AddRange(DeviceBasiccategory.ToArray());
                }

                // Setting SelectedIndex raises SelectedIndexChanged; the ProjectStructTmp setter
                // sets isLoad around this call so the grid is not rebuilt midway.
                cbDeviceType.SelectedIndex = cbDeviceType.Items.IndexOf(Tmp); if (cbDeviceType.SelectedIndex < 0) cbDeviceType.SelectedIndex = 0;
            }
            else if (cb1.Visible)
            {
                string Tmp = cb1.Text;
                cb1.Items.Clear();
                cb1.Items.Add(ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                if (ProjectStructTmp != null && ProjectStructTmp.myDeviceList.Count > 0)
                {
                    List<String> DeviceBasiccategory = ProjectStructTmp.myDeviceList.Where(d => d.DeviceAddType == DeviceAddType.Device).Select(o => o.DeviceCategory).Distinct().Where(P => P.Trim() != "").ToList();
                    if (DeviceBasiccategory != null && DeviceBasiccategory.Count > 0) cb1.Items.AddRange(DeviceBasiccategory.ToArray());
                }

                cb1.SelectedIndex = cb1.Items.IndexOf(Tmp); if (cb1.SelectedIndex < 0) cb1.SelectedIndex = 0;
            }
        }

        #region 升级
        /// <summary>
        /// Flags shared between the click handlers and the FrmLoading task handlers. Each is set
        /// true before a modal read and cleared by the task only when its step succeeds, so a flag
        /// still true afterwards marks the failed step. isSaveActiveTimeOut instead receives the
        /// return value of ActiveFireActive and is handed to FrmHintActiveFirrmware.
        /// </summary>
        bool isReadFWIDTimeOut = false;
        bool isSaveActiveTimeOut = false;
        bool isDoubleClickReadActiveStautusTimeOut = false;
        /// <summary>
        /// Single clicks act on two columns. The upgrade column opens FrmChooseUpgradeWay for the
        /// row unless the device is already marked as upgrading. The activate column runs the cloud
        /// activation sequence.
        /// </summary>
        private void MainGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == UserDeviceListTmp.clUpgrade.Index)
                {

                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, e.RowIndex].Value;
                    if (!temp.isUpgrading)
                    {
                        // Refreshes the date cell from the device before the dialog opens.
                        UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value = temp.strActive;
                        // The row index is passed through the dialog and handed back to
                        // FrmTmp_ChooseUgradeWay, which uses it to find the row again.
                        FrmChooseUpgradeWay frmTmp = new FrmChooseUpgradeWay(e.RowIndex);
                        frmTmp.ChooseUgradeWay += new FrmChooseUpgradeWay.UpgradeWayDelegate(FrmTmp_ChooseUgradeWay);
                        frmTmp.ShowDialog(this.ParentForm);
                    }

                }
                else if (e.ColumnIndex == UserDeviceListTmp.clActiveDevice.Index)
                {
                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, e.RowIndex].Value;
                    // Activation is offered only when the device supports firmware activation, its
                    // activation info has been read, and ActiveStatus is not 79.
                    if (temp.isHaveFirewareActive && temp.isReadedFirewareActive && temp.ActiveStatus != 79)
                    {
                        // A project with houseId 0 cannot be activated: a hint is shown and the
                        // device is not contacted.
                        if (ProjectStructTmp.houseId == 0)
                        {
                            FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2869].CurrentDisplay, DialogResult.OK);
                            frmHint.ShowDialog(this.ParentForm);
                            return;
                        }
                        // Both flags start true. The task clears the hardware flag first and the
                        // activation-info flag only after that, so the checks below, made in the
                        // same order, report the first failing step and stop. A successful
                        // hardware read still updates the hardware cell even if the
                        // activation-info read then fails.
                        isReadHardWareTimeout = true;
                        isReadFWIDTimeOut = true;
                        CloundReceiveDataNewTmp = null;
                        isSaveActiveTimeOut = false;
                        FrmLoading frmload = new FrmLoading(temp);
                        frmload.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmloadReadFirmWare_TaskEventWithObject);
                        frmload.ShowDialog(this.ParentForm);
                        if (isReadHardWareTimeout)
                        {
                            FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[89].CurrentDisplay, DialogResult.OK);
                            frmHint.ShowDialog(this.ParentForm);
                            return;
                        }
                        UserDeviceListTmp.MainGrid.Rows[e.RowIndex].Cells[UserDeviceListTmp.clHardware.Index].Value = temp.HardwareVersion;
                        if (isReadFWIDTimeOut)
                        {
                            FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2866].CurrentDisplay, DialogResult.OK);
                            frmHint.ShowDialog(this.ParentForm);
                            return;
                        }
                        // Shows the cloud reply and the activation result; the date cell and grid
                        // are refreshed afterwards from the device's strActive.
                        FrmHintActiveFirrmware frmNew = new FrmHintActiveFirrmware(CloundReceiveDataNewTmp, isSaveActiveTimeOut);
                        frmNew.ShowDialog(this.ParentForm);
                        UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDate.Index, e.RowIndex].Value = temp.strActive;
                        UserDeviceListTmp.MainGrid.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Last reply from UploadProjectInfoToClound.ActiveFireWare; it is written by the loading
        /// task and read by the activate-column click after the dialog closes.
        /// </summary>
        private CloundStruct.CloundReceiveDataNew CloundReceiveDataNewTmp;
        /// <summary>
        /// Activation task: reads hardware, pauses with TimeBetwnNext, then reads activation info.
        /// Only if some account is signed in does it ask the cloud to activate, using the first
        /// signed-in account and the project's houseId. A reply with code 0 has its data passed to
        /// the device through ActiveFireActive.
        /// </summary>
        private void FrmloadReadFirmWare_TaskEventWithObject(object obj, CommonUserControl.CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic easydl = (DeviceBasic)obj;                
                if (easydl.ReadDeviceHardWare())
                {
                    isReadHardWareTimeout = false;
                    DeviceCommon.CommonFunction.TimeBetwnNext(20, easydl);

                    if (easydl.ReadFireActiveInfo())
                    {
                        isReadFWIDTimeOut = false;

                        if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
                        {
                            AccountInfo accountInfo = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                            // The hardware key is MCUHint unless MCUHint is null or blank, in
                            // which case HardwareVersion is used. The model drops slashes and a
                            // fixed prefix in upper or lower case, so "A/B" becomes "AB", and the
                            // MAC drops commas and dots, so "1.2,3" is sent as "123".
                            CloundReceiveDataNewTmp = UploadProjectInfoToClound.ActiveFireWare(accountInfo, (string.IsNullOrEmpty(easydl.MCUHint)||easydl.MCUHint.Trim()=="") ? easydl.HardwareVersion : easydl.MCUHint, easydl.strModel.Replace("/", "").Replace("RENVETO-", "").Replace("renveto-", ""), easydl.FWID, easydl.strUIDHex, easydl.MAC.Replace(",", "").Replace(".", ""), ProjectStructTmp.houseId);
                            if (CloundReceiveDataNewTmp.code == 0)
                            {
                                isSaveActiveTimeOut = easydl.ActiveFireActive(CloundReceiveDataNewTmp.data.ToString());
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Named queue that batch upgrade workers are added to; it is obtained in Load and aborted
        /// in CloseTask.
        /// </summary>
        private CommonUserControl.TaskQueue taskQueue;
        /// <summary>
        /// Status task for the date-column double click; it clears the failure flag only when
        /// GetDeviceFireActiveStatus returns true.
        /// </summary>
        private void FrmGetActive_TaskEventWithObject(object obj, CommonUserControl.CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic easydl = (DeviceBasic)obj;
                if (easydl.GetDeviceFireActiveStatus())
                {
                    isDoubleClickReadActiveStautusTimeOut = false;
                }
            }
        }


        /// <summary>
        /// Wired to both GotFocus and LostFocus; the repaint redraws the search underline in the
        /// colour that matches the focus state.
        /// </summary>
        private void TxtSearch_GotFocus(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Set true before the online-upgrade read sequence and cleared step by step by
        /// Frmload_TaskEventWithObject1.
        /// </summary>
        bool isReadVersionTimeout = false;
        bool isReadHardWareTimeout = false;
        bool isReadMacTimeout = false;
        /// <summary>
        /// Underline drawn by Paint: a one-pixel line at y 30 running from x 12 to x 244 (12 +
        /// 232).
        /// </summary>
        RectangleF lineRect = new Rectangle(12, 30, 232, 1);

        /// <summary>
        /// Every worker started or queued from this panel, kept so CloseTask can abort them.
        /// </summary>
        List<UpgradThReadWorker> myUpgradThReadWorker = new List<UpgradThReadWorker>();

        /// <summary>
        /// 添加升级线程
        /// </summary>
        private void AddUpgradeThReadWorker(int RowIndex, string Upgradversion, bool isSetNeedUgradflag, bool isNeedDecrypt, string strMd5, bool isNeedDownload = false, string strDownloadURL = "", bool isOTALocalUpgrade=false)
        {
            // Starts one upgrade for a grid row. It stores the target version on the device and
            // takes the firmware path from the row's clFilePath cell, so callers must fill that
            // cell first. It then builds a worker wired to the three callbacks, starts it and
            // records it for CloseTask. A row without a device object is ignored.
            DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clDeviceOject.Index].Value;
            if (temp != null)
            {
                // For a local file the caller passes the file name, for example "fw_2.bin", which
                // later appears as UpgradedVersion in the upgrade log entry.
                temp.UpgradeVersion = Upgradversion;
                string strFilePath = UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clFilePath.Index].Value.ToString();
                UpgradThReadWorker myTestThreadTmp = new UpgradThReadWorker(temp, ProjectStructTmp, strFilePath, isSetNeedUgradflag, isNeedDecrypt, strMd5, isNeedDownload, strDownloadURL, false, isOTALocalUpgrade);
                myTestThreadTmp.Progress += new CustomTask.ProgressEventHandler(tmp_Progress);
                myTestThreadTmp.Finished += new CustomTask.ProgressEventHandler(tmp_Finished);
                myTestThreadTmp.Failed += new CustomTask.FailUpgradeEventHandler(tmp_Failed);

                // Started directly; only batch upgrades go through taskQueue.
                myTestThreadTmp.Start(false);
                myUpgradThReadWorker.Add(myTestThreadTmp);
            }
        }
        /// <summary>
        /// Failure callback from a worker. All grid work is marshalled onto the UI thread with
        /// Invoke. It appends a Fail entry to the device's upgrade log, then writes the worker's
        /// hint text into the status cell of the first row whose clGuid text equals strParam. The
        /// status cell is updated even when no project device matches.
        /// </summary>
        private void tmp_Failed(string strhint, string strParam)
        {
            // Invoke throws if the control's handle is gone, for instance after btnClose_Click
            // disposed it; such errors are only written to the debug output.
            try
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    DeviceBasic temp = ProjectStructTmp.myDeviceList.Where(P => P.DeviceGuid.ToString() == strParam).FirstOrDefault();
                    if(temp!=null)
                    {
                        UpgradeLog myUpgradeHistory = new UpgradeLog();
                        myUpgradeHistory.UpgradeDate = DateTime.Now;
                        myUpgradeHistory.UpgradedVersion = temp.UpgradeVersion;
                        myUpgradeHistory.UpgradStatus = UpgradStatus.Fail;
                        myUpgradeHistory.VersionBeforeUpgrade = temp.FirmwareVersion;
                        temp.DeviceUpgradeLog.Add(myUpgradeHistory);
                    }
                    for (int i = 0; i < UserDeviceListTmp.MainGrid.RowCount; i++)
                    {
                        if (UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clGuid.Index].Value.ToString() == strParam)
                        {
                            UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = strhint;
                            break;
                        }
                    }
                    UserDeviceListTmp.MainGrid.Invalidate();
                }));
            }
            catch (System.Exception ex)
            { System.Diagnostics.Debug.WriteLine(ex.ToString()); }
        }

        /// <summary>
        /// Success callback: appends a Success log entry holding the version before and the target
        /// version, and sets the row status to language entry 85. Unlike the failure path, the row
        /// is touched only when the device is found in the project.
        /// </summary>
        private void tmp_Finished(int percentFinished, string strParam)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate()
                 {
                     DeviceBasic temp = ProjectStructTmp.myDeviceList.Where(P => P.DeviceGuid.ToString() == strParam).FirstOrDefault();
                     if (temp != null)
                     {
                         UpgradeLog myUpgradeHistory = new UpgradeLog();
                         myUpgradeHistory.UpgradeDate = DateTime.Now;
                         myUpgradeHistory.UpgradedVersion = temp.UpgradeVersion;
                         myUpgradeHistory.UpgradStatus = UpgradStatus.Success;
                         myUpgradeHistory.VersionBeforeUpgrade = temp.FirmwareVersion;
                         temp.DeviceUpgradeLog.Add(myUpgradeHistory);
                         for (int i = 0; i < UserDeviceListTmp.MainGrid.RowCount; i++)
                         {
                             if (UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clGuid.Index].Value.ToString() == strParam)
                             {
                                 UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = ControlCommonCscont.myLanguageList[85].CurrentDisplay;
                                 break;
                             }
                         }
                         UserDeviceListTmp.MainGrid.Invalidate();
                     }
                 }));
            }
            catch (System.Exception ex)
            { System.Diagnostics.Debug.WriteLine(ex.ToString()); }

        }

        /// <summary>
        /// Progress callback: writes the percentage into the status cell of the matching row, so 42
        /// becomes "42%"; the device and its log are untouched.
        /// </summary>
        private void tmp_Progress(int percentFinished, string strParam)
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    for (int i = 0; i < UserDeviceListTmp.MainGrid.RowCount; i++)
                    {
                        if (UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clGuid.Index].Value.ToString() == strParam)
                        {
                            UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = percentFinished.ToString() + "%";
                            break;
                        }
                    }
                }));
            }
            catch (System.Exception ex)
            { System.Diagnostics.Debug.WriteLine(ex.ToString()); }

        }

        #endregion

        #region

        /// <summary>
        /// Row creation is delegated to PublicFunction.AddDeviceToGird, which also receives the
        /// project and the device's strActive.
        /// </summary>
        private void AddDeviceToGird(DeviceBasic temp)
        {
            PublicFunction.AddDeviceToGird(temp, UserDeviceListTmp.MainGrid, ProjectStructTmp, temp.strActive);
        }
        #endregion

        /// <summary>
        /// Opens the upgrade log over this panel. Without a project, the main form's
        /// CheckProjectOrTemplateSelected decides whether to continue. The log control is created
        /// once, docked to fill and registered with a CustomForm parent; later clicks only show it
        /// and bring it to the front.
        /// </summary>
        private void lbLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProjectStructTmp == null) { if (!BusproConst.FrmMainTmp.CheckProjectOrTemplateSelected(true)) return; }
            if (FrmUpgradeLogTmp == null)
            {
                FrmUpgradeLogTmp = new FrmUpgradeLog(ProjectStructTmp, UserMainControlTmp, this); FrmUpgradeLogTmp.Location = new Point(0, 0);
                FrmUpgradeLogTmp.Dock = DockStyle.Fill;
                FrmUpgradeLogTmp.Width = Width;
                this.Controls.Add(FrmUpgradeLogTmp); FrmUpgradeLogTmp.BringToFront(); if (this.ParentForm is CustomForm) { (this.ParentForm as CustomForm).SetControls(FrmUpgradeLogTmp); }
            }
            FrmUpgradeLogTmp.Visible = true;
            FrmUpgradeLogTmp.BringToFront();
        }

        /// <summary>
        /// Opens FrmUpgradeManual modally for the current project; the grid is not changed here.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            FrmUpgradeManual frmTmp = new FrmUpgradeManual(ProjectStructTmp);
            frmTmp.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Handles the way chosen in FrmChooseUpgradeWay for one row. Local picks a .bin or
        /// .bin_sec file, stores its path in the row, shows 0% and starts a worker with the file
        /// name as target version. Online reads the device, fetches the cloud firmware list, then
        /// lets the user choose in FrmChooseFireWare.
        /// </summary>
        private void FrmTmp_ChooseUgradeWay(int RowIndex, FrmChooseUpgradeWay.UpgradeWay way)
        {
            if (way == FrmChooseUpgradeWay.UpgradeWay.Local)
            {
                // Clearing FileName stops the dialog from pre-filling the previously chosen file.
                openFileDialog1.FileName = String.Empty;
                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {

                    UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clFilePath.Index].Value = openFileDialog1.FileName;
                    UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = "0%";
                    AddUpgradeThReadWorker(RowIndex, Path.GetFileName(openFileDialog1.FileName), false, false, "");
                }
            }
            else if (way == FrmChooseUpgradeWay.UpgradeWay.Online)
            {

                Cursor.Current = Cursors.WaitCursor;
                DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clDeviceOject.Index].Value;
                // A device without a model string cannot be looked up in the catalogue; its status
                // cell gets language entry 91 instead.
                if (temp.strModel != null && temp.strModel.Trim() != "")
                {
                    // All three flags start true, and Frmload_TaskEventWithObject1 clears them in
                    // MAC, firmware, hardware order, stopping at the first failure. Checking them
                    // in the same order reports exactly that step. For example, a MAC read that
                    // succeeds followed by a firmware read that fails leaves version and hardware
                    // set, and the version hint is shown.
                    isReadVersionTimeout = true; isReadHardWareTimeout = true; isReadMacTimeout = true;
                    FrmLoading frmload = new FrmLoading(temp);
                    frmload.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(Frmload_TaskEventWithObject1);
                    frmload.ShowDialog(this.ParentForm);
                    if (isReadMacTimeout)
                    {
                        FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[120].CurrentDisplay, DialogResult.OK);
                        frmHint.ShowDialog(this.ParentForm);
                        return;
                    }

                    if (isReadVersionTimeout)
                    {
                        FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[92].CurrentDisplay, DialogResult.OK);
                        frmHint.ShowDialog(this.ParentForm);
                        return;
                    }
                    // The firmware cell is written once the version read has succeeded and before
                    // the hardware check, so a later hardware failure still leaves the new version
                    // shown.
                    UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clVersion.Index].Value = temp.FirmwareVersion;
                    if (isReadHardWareTimeout)
                    {
                        FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[89].CurrentDisplay, DialogResult.OK);
                        frmHint.ShowDialog(this.ParentForm);
                        return;
                    }


                    UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clHardware.Index].Value = temp.HardwareVersion;

                    //获取版本号列表
                    List<DeviceCommon.UploadProjectInfoToClound.GetFireWareTypeListRespone> typeList = new List<DeviceCommon.UploadProjectInfoToClound.GetFireWareTypeListRespone>();
                    // Without a signed-in account typeList stays empty and FrmChooseFireWare opens
                    // with no catalogue entries.
                    if (DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
                    {
                        // The cloud request runs on a Task, but Wait returns only when it
                        // finishes, so typeList is filled before the dialog below reads it.
                        Task workingtask = new Task(() =>
                        {                           
                            DeviceCommon.AccountInfo accountInfo = DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();

                            // Uses the same model and hardware keys as the activation request.
                            typeList = DeviceCommon.UploadProjectInfoToClound.GetFireWareTypeListFunction(accountInfo, temp.strModel.Replace("/", "").Replace("RENVETO-", "").Replace("renveto-", ""), (string.IsNullOrEmpty(temp.MCUHint) || temp.MCUHint.Trim() == "") ? temp.HardwareVersion : temp.MCUHint, "BUSPRO");
                        });
                        workingtask.Start();
                        workingtask.Wait();
                    }

                    FrmChooseFireWare frmChoose = new FrmChooseFireWare(temp.strModel.Replace("/", "").Replace("RENVETO-", "").Replace("renveto-", ""), (string.IsNullOrEmpty(temp.MCUHint) || temp.MCUHint.Trim() == "") ? temp.HardwareVersion : temp.MCUHint, temp, ProjectStructTmp, RowIndex, typeList);
                    // The chosen firmware comes back through FrmChoose_ChooseFireWareEvent with
                    // the same row index.
                    frmChoose.ChooseFireWareEvent += FrmChoose_ChooseFireWareEvent;
                    frmChoose.ShowDialog(this.ParentForm);
                }
                else
                {
                    UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = ControlCommonCscont.myLanguageList[91].CurrentDisplay;
                }
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Read sequence for online upgrade: MAC, then firmware, then hardware, with a
        /// TimeBetwnNext pause after each success; any failure ends the chain.
        /// </summary>
        private void Frmload_TaskEventWithObject1(object obj, CommonUserControl.CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                DeviceBasic easydl = (DeviceBasic)obj;
                if (easydl.ReadDeviceMac(true))
                {
                    isReadMacTimeout = false;
                    DeviceCommon.CommonFunction.TimeBetwnNext(20, easydl);
                    if (easydl.ReadDeviceFireWare())
                    {
                        isReadVersionTimeout = false;
                        DeviceCommon.CommonFunction.TimeBetwnNext(20, easydl);
                        if (easydl.ReadDeviceHardWare())
                        {
                            isReadHardWareTimeout = false;
                            DeviceCommon.CommonFunction.TimeBetwnNext(20, easydl);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Prepares an online upgrade for the row. The local path is the Firmware folder under the
        /// start path plus DistributedMark, so "fw.bin" gives StartupPath\Firmware\fw.bin. A
        /// download is requested only when that file does not yet exist. FrmOnlineUpgradeHint is
        /// shown modally with version, md5, path and URL, and afterwards the version and date cells
        /// are reread from the device.
        /// </summary>
        private void FrmChoose_ChooseFireWareEvent(int RowIndex, string DistributedMark, string FirmwareVersion, string strMd5, string encryptionFileUrl)
        {
            string Path = Application.StartupPath + "\\Firmware\\" + DistributedMark;
            UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = "";
            UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clFilePath.Index].Value = Path;
            bool isneedDown = !File.Exists(Path);
            DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clDeviceOject.Index].Value;
            if (temp != null)
            {

                FrmOnlineUpgradeHint frmhint = new FrmOnlineUpgradeHint(FirmwareVersion, temp, ProjectStructTmp, Path, false, true, strMd5, isneedDown, encryptionFileUrl);
                frmhint.ShowDialog(this.ParentForm);
                UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clVersion.Index].Value = temp.FirmwareVersion;
                UserDeviceListTmp.MainGrid.Rows[RowIndex].Cells[UserDeviceListTmp.clDate.Index].Value = temp.strActive;
            }
        }
        #region Merge
        /// <summary>
        /// Clicking the search icon, or pressing Enter in txtSearch, rebuilds the list with the
        /// current search text.
        /// </summary>
        private void txtSearch_ImageClickEvent(object obj, EventArgs e)
        {
            SetUpradeList();
        }

        private void txtSearch_UserKeyPress(object obj, KeyPressEventArgs e)
        {
            // '\r' is the key char produced by Enter.
            if (e.KeyChar == '\r') txtSearch_ImageClickEvent(txtSearch, null);
        }

        /// <summary>
        /// Shared by cbDeviceBox and cbDeviceType; ignored while isLoad is set.
        /// </summary>
        private void cbDeviceBox_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SetUpradeList();
        }
        /// <summary>
        /// With bl true the panel hides the new search box, the lb1 label, both filter combo boxes
        /// and the upgrade and activation columns, so no upgrade or activation clicks are possible;
        /// false shows them again.
        /// </summary>
        public void SetNeedUpgrdaeDevice(bool bl)
        {
            txtSearchNew.Visible = !bl;
            lb1.Visible = !bl;
            cb1.Visible = !bl;
            cb2.Visible = !bl;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clUpgrade.Index].Visible = !bl;
            UserDeviceListTmp.MainGrid.Columns[UserDeviceListTmp.clActiveDevice.Index].Visible = !bl;
        }

        /// <summary>
        /// Rebuilds the grid from scratch and leaves it empty when there is no project. It keeps
        /// entries of type Device that are not in DMXDeviceTypeList.DMXWith512DeviceType,
        /// optionally limited to one node name (cb2) and one category (cb1), then to the remark
        /// search. Rows are added sorted by SubnetID, DeviceID and Remark, skipping types in
        /// CsConst.AlteVoVirtualDeviceType.
        /// </summary>
        private void SetUpradeList()
        {
            UserDeviceListTmp.MainGrid.Rows.Clear();
            if (ProjectStructTmp != null)
            {
                string strName = cb2.Text;
                string DeviceCategory = cb1.Text;
                List<DeviceBasic> temp = null;
                if (strName == ControlCommonCscont.myLanguageList[344].CurrentDisplay)
                {
                    temp = ProjectStructTmp.myDeviceList.Where(P => P.DeviceAddType == DeviceAddType.Device && !DMXDeviceTypeList.DMXWith512DeviceType.Contains(P.DeviceType)).OrderBy(ot1 => ot1.SubnetID).ThenBy(ot2 => ot2.DeviceID).ThenBy(ot3 => ot3.Remark).ToList();
                }
                else
                {
                    // A device matches a node name when any child node with that name has its
                    // DeviceChildNodeGuid, so devices under nodes sharing a name are pooled.
                    temp = ProjectStructTmp.myDeviceList.Where(P => ProjectStructTmp.DeviceChildNodeList.Where(ot1 => ot1.Name == strName).Where(ot2 => ot2.DeviceChildNodeGuid == P.DeviceChildNodeGuid).Count() > 0 && P.DeviceAddType == DeviceAddType.Device && !DMXDeviceTypeList.DMXWith512DeviceType.Contains(P.DeviceType)).OrderBy(ot1 => ot1.SubnetID).ThenBy(ot2 => ot2.DeviceID).ThenBy(ot3 => ot3.Remark).ToList();
                }
                if (DeviceCategory != ControlCommonCscont.myLanguageList[343].CurrentDisplay)
                {
                    temp = temp.Where(P => P.DeviceCategory == DeviceCategory).ToList();
                }

                if (txtSearch.Visible)
                {
                    if (txtSearch.Text.Trim() != "")
                    {
                        // Matching is case-sensitive and works both ways: search "Light" finds
                        // remark "Hall Light", and search "Hall Light 2" finds it too because the
                        // search contains the remark. The blank-remark test is needed because
                        // every string contains the empty string, which would otherwise let every
                        // device without a remark match.
                        temp = temp.Where(P => P.Remark != null && (P.Remark.Contains(txtSearch.Text) || (P.Remark.Trim() != "" && (txtSearch.Text.Contains(P.Remark))))).ToList();
                    }
                }
                else if (txtSearchNew.Visible)
                {
                    if (txtSearchNew.Text.Trim() != "")
                    {
                        temp = temp.Where(P => P.Remark != null && (P.Remark.Contains(txtSearchNew.Text) || (P.Remark.Trim() != "" && (txtSearchNew.Text.Contains(P.Remark))))).ToList();
                    }
                }

                temp = temp.OrderBy(ot1 => ot1.SubnetID).ThenBy(ot2 => ot2.DeviceID).ThenBy(ot3 => ot3.Remark).ToList();

                for (int i = 0; i < temp.Count; i++)
                {
                    if (!CsConst.AlteVoVirtualDeviceType.Contains(temp[i].DeviceType)) AddDeviceToGird(temp[i]);
                }
            }
        }
        #endregion

        /// <summary>
        /// Re-lays out the right-aligned buttons and P2, and keeps an open log panel at full width.
        /// </summary>
        private void FrmUpgradeDevice_SizeChanged(object sender, EventArgs e)
        {
            SetbtnBatchLeft();
            SetP2Size();
            if (FrmUpgradeLogTmp != null) FrmUpgradeLogTmp.Width = Width;
        }

        /// <summary>
        /// P2 keeps a 12-pixel margin on the right and bottom; at the designer size of 1080 by 368,
        /// with P2 at (12, 99), it becomes 1056 by 257.
        /// </summary>
        private void SetP2Size()
        {
            P2.Width = Width - P2.Left - 12;
            P2.Height = Height - P2.Top - 12;
        }

        /// <summary>
        /// The owner learns of the close through CloseEvent first; after Dispose the control cannot
        /// be shown again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
            Visible = false;
            Dispose();
        }

        /// <summary>
        /// Handles txtSearch text changes: the lb1 label shows only while the box is blank, and the
        /// list is rebuilt on every change.
        /// </summary>
        private void txtFloor_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text.Trim() == "") lb1.Visible = true; else lb1.Visible = false;
            SetUpradeList();
        }

        /// <summary>
        /// Places txtSearch 8 pixels right of the search icon, centred on it vertically: an icon at
        /// (22, 22) of size 20 with a 16-high box gives x 50 and y 24. This is done only once the
        /// control sits on a form.
        /// </summary>
        private void picSearch_LocationChanged(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                txtSearch.Left = picSearch.Left + picSearch.Width + 8;
                txtSearch.Top = picSearch.Top + (picSearch.Height - txtSearch.Height) / 2;
            }
        }

        /// <summary>
        /// Draws the search underline unless the log panel covers this control: blue when txtSearch
        /// has focus, otherwise RGB(153,153,153). The pen is disposed after drawing.
        /// </summary>
        private void FrmUpgradeDevice_Paint(object sender, PaintEventArgs e)
        {
            if (FrmUpgradeLogTmp != null && FrmUpgradeLogTmp.Visible) { }
            else
            {
                Pen linecolor = new Pen(Color.FromArgb(153, 153, 153));
                if (txtSearch.Focused) { linecolor.Dispose(); linecolor = new Pen(ControlCommonCscont.SelectedColorBlue); }
                e.Graphics.DrawLine(linecolor, lineRect.X, lineRect.Y, lineRect.X + lineRect.Width, lineRect.Y);
                linecolor.Dispose();
            }
        }

        /// <summary>
        /// Keeps lbLink 16 pixels left of btnUpgrade; this handler is also wired to btnUpgrade's
        /// VisibleChanged.
        /// </summary>
        private void lbLink_SizeChanged(object sender, EventArgs e)
        {
            int left = btnUpgrade.Left;
            lbLink.Left = left - lbLink.Width - 16;
            Invalidate();
        }

        /// <summary>
        /// Any control added to P2, including the device grid added in Load, is registered with a
        /// CustomForm parent through SetControls.
        /// </summary>
        private void P2_ControlAdded(object sender, ControlEventArgs e)
        {
            if (this.ParentForm is CustomForm)
            {
                (this.ParentForm as CustomForm).SetControls(e.Control);
            }
        }

        /// <summary>
        /// Clicking the label forwards focus to the search box it overlays.
        /// </summary>
        private void lb1_Click(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        /// <summary>
        /// Moving P2 changes the space left for it, so its size is recomputed.
        /// </summary>
        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Size();
        }

        /// <summary>
        /// Right-aligns btnClose with a 12-pixel margin.
        /// </summary>
        private void SetbtnCloseLetf()
        {
            btnClose.Left = Width - btnClose.Width - 12;
        }
        /// <summary>
        /// Anchors the right end of the button chain, placing btnBatch and the batch hint 12 pixels
        /// from the right edge. With width 1080 and btnBatch 100 wide, btnBatch.Left is 968.
        /// btnUpgrade then lands at 968 - 72 - 12 = 884, btnUpgradeLog at 884 - 100 - 12 = 772 and,
        /// when visible, btnHotelUpgrade at 660. Each step is triggered by the previous button's
        /// LocationChanged.
        /// </summary>
        private void SetbtnBatchLeft()
        {
            btnBatch.Left = Width - btnBatch.Width - 12;
            lbHintBatchUpgrade.Left = Width - lbHintBatchUpgrade.Width - 12;
        }

        /// <summary>
        /// btnUpgrade sits 12 pixels left of btnBatch.
        /// </summary>
        private void SetbtnUpgardeLeft()
        {
            btnUpgrade.Left = btnBatch.Left - btnUpgrade.Width - 12;
        }

        private void btnClose_LocationChanged(object sender, EventArgs e)
        {
            SetbtnUpgardeLeft();
        }

        private void btnUpgrade_SizeChanged(object sender, EventArgs e)
        {
            SetbtnUpgardeLeft();
        }

        private void btnClose_SizeChanged(object sender, EventArgs e)
        {
            SetbtnCloseLetf();
        }

        private void lbLink_LocationChanged(object sender, EventArgs e)
        {

        }

        private void btnHotelUpgrade_LocationChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Upgrades all checked rows with one file. If nothing is checked a hint is shown, and if
        /// the checked rows have two or more distinct models a hint lists them. Otherwise every
        /// checked row not already upgrading gets the chosen path, a 0% status, isUpgrading set and
        /// a worker queued on taskQueue.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (UserDeviceListTmp.MainGrid.RowCount > 0)
            {
                bool b = true;
                List<string> ModelTotal = new List<string>();
                for (int i = 0; i < UserDeviceListTmp.MainGrid.RowCount; i++)
                {
                    // The check cell is compared as lower-cased text, so "True" and "true" both
                    // count; the cell must hold a value.
                    if (UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clCheck.Index].Value.ToString().ToLower() == "true")
                    {
                        DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clDeviceOject.Index].Value;
                        ModelTotal.Add(temp.strModel);
                        b = false;
                    }
                }
                if (b)
                {
                    FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[223].CurrentDisplay, DialogResult.OK);
                    frmHint.ShowDialog(this.ParentForm);
                }
                else
                {
                    // Models are compared exactly, so model strings that differ only in case count
                    // as different.
                    ModelTotal = ModelTotal.Distinct().ToList();
                    if (ModelTotal.Count >= 2)
                    {
                        string strModelTotal = "";
                        for (int k = 0; k < ModelTotal.Count; k++)
                        {
                            // Each model is prepended, so models A then B give "B,A,", which is
                            // substituted into language entry 2478.
                            strModelTotal = ModelTotal[k] + "," + strModelTotal;
                        }
                        FrmHint frmHint = new FrmHint(string.Format( ControlCommonCscont.myLanguageList[2478].CurrentDisplay, strModelTotal), DialogResult.OK);
                        frmHint.ShowDialog(this.ParentForm);
                    }
                    else
                    {
                        openFileDialog1.FileName = String.Empty;
                        if (DialogResult.OK == openFileDialog1.ShowDialog())
                        {
                            for (int i = 0; i < UserDeviceListTmp.MainGrid.RowCount; i++)
                            {
                                if (UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clCheck.Index].Value.ToString().ToLower() == "true")
                                {
                                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clDeviceOject.Index].Value;
                                    if (!temp.isUpgrading)
                                    {
                                        UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clFilePath.Index].Value = openFileDialog1.FileName;
                                        UserDeviceListTmp.MainGrid.Rows[i].Cells[UserDeviceListTmp.clUpgradeStatus.Index].Value = "0%";
                                        // Set before queuing so a second batch click, or an
                                        // upgrade-column click on this row, skips the device while
                                        // the flag stays set.
                                        temp.isUpgrading = true;
                                        UpgradThReadWorker myTestThreadTmp = new UpgradThReadWorker(temp, ProjectStructTmp, openFileDialog1.FileName, false, false, "");
                                        myTestThreadTmp.Progress += new CustomTask.ProgressEventHandler(tmp_Progress);
                                        myTestThreadTmp.Finished += new CustomTask.ProgressEventHandler(tmp_Finished);
                                        myTestThreadTmp.Failed += new CustomTask.FailUpgradeEventHandler(tmp_Failed);
                                        myUpgradThReadWorker.Add(myTestThreadTmp);
                                        // Queued rather than started, so taskQueue decides when
                                        // each device is upgraded.
                                        taskQueue.AddTask(myTestThreadTmp);
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Upgrade log panel, created on the first request and reused afterwards.
        /// </summary>
        private FrmUpgradeLog FrmUpgradeLogTmp = null;

        /// <summary>
        /// Loads the device lists of every project in the company inside a modal FrmLoading, then
        /// switches the main control to the hotel host upgrade view.
        /// </summary>
        private void btnHotelUpgrade_Click(object sender, EventArgs e)
        {
            FrmLoading frmload = new FrmLoading();
            frmload.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(Frm_TaskEventWithoutParam);
            frmload.ShowDialog(this.ParentForm);

            UserMainControlTmp.ShowHotelHostUpgrade();
        }
        private void Frm_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            foreach (ProjectStruct myProjectStruct in CompanyProjectTmp.ProjectStructList)
            {
                // Projects already loaded from a local file are skipped.
                if (!myProjectStruct.isLoadedFileFromLocal)
                {
                    CommonFunction.OpenProjectDeviceList(CompanyProjectTmp, myProjectStruct);
                }
            }
        }

        /// <summary>
        /// The menu item starts hidden and is shown only when the current row's device type is in
        /// IRACCDeviceTypeList.HDLVRVHasUISetup.
        /// </summary>
        private void cmsFloor_Opening(object sender, CancelEventArgs e)
        {
            tsmUpgrade.Visible = false;
            if (UserDeviceListTmp.MainGrid.CurrentRow != null)
            {
                DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, UserDeviceListTmp.MainGrid.CurrentRow.Index].Value;
                if (IRACCDeviceTypeList.HDLVRVHasUISetup.Contains(temp.DeviceType))
                {
                    tsmUpgrade.Visible = true;
                }
            }
        }

        /// <summary>
        /// Upgrades the current row from a chosen file: the path is stored in the row, read back,
        /// and a worker built with its final constructor flag true is started immediately and
        /// recorded for CloseTask.
        /// </summary>
        private void tsmUpgrade_Click(object sender, EventArgs e)
        {

            if (UserDeviceListTmp.MainGrid.CurrentRow != null)
            {
                openFileDialog1.FileName = String.Empty;
                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {

                    UserDeviceListTmp.MainGrid.Rows[UserDeviceListTmp.MainGrid.CurrentRow.Index].Cells[UserDeviceListTmp.clFilePath.Index].Value = openFileDialog1.FileName;

                    DeviceBasic temp = (DeviceBasic)UserDeviceListTmp.MainGrid[UserDeviceListTmp.clDeviceOject.Index, UserDeviceListTmp.MainGrid.CurrentRow.Index].Value;
                    string strFilePath = UserDeviceListTmp.MainGrid.Rows[UserDeviceListTmp.MainGrid.CurrentRow.Index].Cells[UserDeviceListTmp.clFilePath.Index].Value.ToString();
                    UpgradThReadWorker myTestThreadTmp = new UpgradThReadWorker(temp, ProjectStructTmp, strFilePath, false, false, "",false,"",false,false,true);
                    myTestThreadTmp.Progress += new CustomTask.ProgressEventHandler(tmp_Progress);
                    myTestThreadTmp.Finished += new CustomTask.ProgressEventHandler(tmp_Finished);
                    myTestThreadTmp.Failed += new CustomTask.FailUpgradeEventHandler(tmp_Failed);
                    myTestThreadTmp.Start(false);
                    myUpgradThReadWorker.Add(myTestThreadTmp);

                }
            }
        }

        /// <summary>
        /// Any text change or list toggle on txtSearchNew rebuilds the list; unlike the combo
        /// handlers, these do not check isLoad.
        /// </summary>
        private void txtSearchNew_AccountChanged(object sender, EventArgs e)
        {
            SetUpradeList();
        }

        private void txtSearchNew_ShowListEvent(object obj, bool ShowList)
        {
            SetUpradeList();
        }

        /// <summary>
        /// Filter changes rebuild the list unless the ProjectStructTmp setter or Load is filling
        /// the combo boxes.
        /// </summary>
        private void cb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SetUpradeList();
        }

        private void cb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            SetUpradeList();
        }

        /// <summary>
        /// Same behaviour as lbLink_LinkClicked; both share the single FrmUpgradeLogTmp instance.
        /// </summary>
        private void btnUpgradeLog_Click(object sender, EventArgs e)
        {
            if (ProjectStructTmp == null) { if (!BusproConst.FrmMainTmp.CheckProjectOrTemplateSelected(true)) return; }
            if (FrmUpgradeLogTmp == null)
            {
                FrmUpgradeLogTmp = new FrmUpgradeLog(ProjectStructTmp, UserMainControlTmp, this); FrmUpgradeLogTmp.Location = new Point(0, 0);
                FrmUpgradeLogTmp.Dock = DockStyle.Fill;
                FrmUpgradeLogTmp.Width = Width;
                this.Controls.Add(FrmUpgradeLogTmp); FrmUpgradeLogTmp.BringToFront(); if (this.ParentForm is CustomForm) { (this.ParentForm as CustomForm).SetControls(FrmUpgradeLogTmp); }
            }
            FrmUpgradeLogTmp.Visible = true;
            FrmUpgradeLogTmp.BringToFront();
        }

        /// <summary>
        /// btnHotelUpgrade sits 12 pixels left of btnUpgradeLog, but it is only moved while it is
        /// visible.
        /// </summary>
        private void btnUpgradeLog_LocationChanged(object sender, EventArgs e)
        {
            if (btnHotelUpgrade.Visible)
            {
                btnHotelUpgrade.Left = btnUpgradeLog.Left - btnHotelUpgrade.Width - 12;
            }
        }

        private void btnBatch_SizeChanged(object sender, EventArgs e)
        {
            SetbtnBatchLeft();
        }

        private void btnBatch_LocationChanged(object sender, EventArgs e)
        {
            SetbtnUpgardeLeft();
        }

        private void btnUpgrade_LocationChanged(object sender, EventArgs e)
        {
            SetbtnUpgradeLogLeft();
        }
        /// <summary>
        /// btnUpgradeLog sits 12 pixels left of btnUpgrade, continuing the chain that starts at
        /// btnBatch.
        /// </summary>
        private void SetbtnUpgradeLogLeft()
        {
            btnUpgradeLog.Left = btnUpgrade.Left - btnUpgradeLog.Width - 12;
        }
    }
}
