/*
 * Adds the main window's overlay forms, toolbar and menu handlers, and its shutdown sequence. Most
 * command handlers first call CheckProjectOrTemplateSelected and then forward to
 * CurrentShowUserMainControl, the page of the selected project tab. The full-size overlay forms
 * (onboarding, disable and wait-for-loading) are sized to the main window and shown owned by it.
 * The wait overlay field is replaced on each show and disposed by CloseWaitForLoadingForm, so the
 * two calls are paired. Closing asks for confirmation, uploads usage counters on a background
 * thread, then flushes pending project writes behind a modal loading form before hiding the
 * window.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using SplashForm;

using Buspro_Studio.Properties;
using System.Runtime;

namespace Buspro_Studio
{
    public partial class FrmMain : CustomForm
    {
        #region 方法
            
        /// <summary>
        /// Shows the personal-centre control in the main panel. It is created only when absent or
        /// disposed, so its state survives later calls. With isLoadClound true it refreshes through
        /// ShowInfo; otherwise it runs LoadCloundInfoForStart.
        /// </summary>
        private void OpenPersenCentre(bool isLoadClound)
        {
            if (CloundProjectAndTemplateUserControlTmp == null || CloundProjectAndTemplateUserControlTmp.IsDisposed)
            {
                CloundProjectAndTemplateUserControlTmp = new CloundProjectAndTemplateUserControl(this,false);
                CloundProjectAndTemplateUserControlTmp.Dock = DockStyle.Fill;
                pnlMainControl.Controls.Add(CloundProjectAndTemplateUserControlTmp);
            }
            // BringToFront lifts it above any project page docked in the same panel.
            CloundProjectAndTemplateUserControlTmp.BringToFront();
            CloundProjectAndTemplateUserControlTmp.Visible = true;
            if (isLoadClound) CloundProjectAndTemplateUserControlTmp.ShowInfo();
            else CloundProjectAndTemplateUserControlTmp.LoadCloundInfoForStart();//进创建窗口之前先把云数据下载到本地
        }


        private void tsmInitia_Click(object sender, EventArgs e)
        {
            // Every handler here returns early when CheckProjectOrTemplateSelected reports false,
            // so CurrentShowUserMainControl is only used after that check passes.
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowProjectInitialize();
        }

        private void tsmOpint_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowProjectPreferences();
        }

        private void tsbSys_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowProjectUpload();
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            if (CurrentShowUserMainControl != null)
            {
                // Forwards the click to the page's own import handler, so the import runs with
                // that page's state.
                CurrentShowUserMainControl.tsmImportHouse_Click(sender, e);
            }
        }

        private void tsmSave_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = Cursors.Default;
        }

        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the close-button position and closes the account popup. The popup is
            // placed at an absolute screen point derived from the toolbar in tsbSignIn_Click, and
            // that point no longer matches after a resize.
            SetpicCLoseLeft();
            if (UserAccountPropertieTmp != null && !UserAccountPropertieTmp.IsDisposed)//最大，关闭账号属性界面
            {
                UserAccountPropertieTmp.Close();
            }
        }

        private void pnlLable_Resize(object sender, EventArgs e)
        {
            // lastWidth counts the visible tabs already placed, so each visible tab's Left is 220
            // times its position. Tabs before CurrentSelectedProjectIndex collapse to width 0,
            // which also gives them Left 0. Example with three tabs and index 1: tab 0 gets width
            // 0 and left 0, tab 1 gets width 220 and left 0, and tab 2 gets width 220 and left
            // 220. Note that i counts every child control, not only UserZoneItem ones.
            int lastWidth = 0;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem)
                {
                    if (i < CurrentSelectedProjectIndex)
                    { pnlProjectList.Controls[i].Width = 0; }
                    else
                    {
                        pnlProjectList.Controls[i].Width = 220;
                    }

                    pnlProjectList.Controls[i].Left = pnlProjectList.Controls[i].Width * lastWidth;
                    pnlProjectList.Controls[i].Height = pnlProjectList.Height - 2;
                    if (i >= CurrentSelectedProjectIndex)
                    {
                        lastWidth++;
                    }
                }
            }
        }

        public void ShowOnboardingForm()
        {
            // Because && binds tighter than ||, a new onboarding form is built only when the field
            // is null, or when the old form is both disposed and without a handle. Otherwise the
            // call does nothing, so repeated calls do not stack overlays.
            if (FrmOnboardingTmp == null || !FrmOnboardingTmp.IsHandleCreated && FrmOnboardingTmp.IsDisposed)
            {
                FrmOnboardingTmp = new FrmOnboarding();
                FrmOnboardingTmp.Width = this.Width;
                FrmOnboardingTmp.Height = this.Height;
                // Show(this) makes the main form the owner, so the overlay stays above it. The
                // location is then set to the main window's top-left corner.
                FrmOnboardingTmp.Show(this);
                FrmOnboardingTmp.Location = this.Location;
                FrmOnboardingTmp.BringToFront();
            }
        }

        public void ShowDiableForm()
        {
            // Uses the same creation rule as ShowOnboardingForm. The full-size form covers the
            // main window until CloseDisableForm closes it.
            if (FrmDisableParantTmp == null || !FrmDisableParantTmp.IsHandleCreated && FrmDisableParantTmp.IsDisposed)
            {
                FrmDisableParantTmp = new FrmDisableParant();
                FrmDisableParantTmp.Width = this.Width;
                FrmDisableParantTmp.Height = this.Height;
                FrmDisableParantTmp.Show(this);
                FrmDisableParantTmp.Location = this.Location;
                FrmDisableParantTmp.BringToFront();
            }
        }

        public void ShowWaitForLoadingForm(bool isShowlb1 = true)
        {
            // A new overlay is created on every call and overwrites frmWaitForLoadingTmp, so
            // CloseWaitForLoadingForm disposes only the most recent one. isShowlb1 toggles the
            // form's lb1 label.
            frmWaitForLoadingTmp = new frmWaitForLoading();
            frmWaitForLoadingTmp.Width = this.Width;
            frmWaitForLoadingTmp.Height = this.Height;
            frmWaitForLoadingTmp.Show(this);
            frmWaitForLoadingTmp.lb1.Visible = isShowlb1;
            frmWaitForLoadingTmp.Location = this.Location;
        }

        public void CloseWaitForLoadingForm()
        {
            // The IsDisposed check lets a second close call skip the Dispose.
            if (frmWaitForLoadingTmp != null && !frmWaitForLoadingTmp.IsDisposed)
                frmWaitForLoadingTmp.Dispose();
        }

        public void CloseDisableForm()
        {
            if (FrmDisableParantTmp != null && !FrmDisableParantTmp.IsDisposed) FrmDisableParantTmp.Close();
        }

        public void CloseOnboardingForm()
        {
            if (FrmOnboardingTmp != null && !FrmOnboardingTmp.IsDisposed) FrmOnboardingTmp.Close();
        }

        public void ShowDALI2BallastInfo(Dimmer.DALIChannelInfo tmpDALI, Dimmer tmpDimmer)
        {
            // Splits the window between two forms. The wait overlay is narrowed to Width - 560 and
            // covers the left part, while the ballast panel (560 wide, full height) sits flush
            // with the right edge. Example with a 1400-wide main window at X=100: the overlay is
            // 840 wide at X=100 and the panel sits at X=940. The panel is built once; later calls
            // only swap myDALIBallast, refresh it and show it again, and the dimmer passed on
            // those calls is not used.
            ShowWaitForLoadingForm(false);
            frmWaitForLoadingTmp.Width = this.Width - 560;
            // The handler is subscribed on each new overlay, so clicking the dimmed area dismisses
            // the ballast panel.
            frmWaitForLoadingTmp.MouseClick += FrmWaitForLoadingTmp_MouseClick;
            if (frmShowDali2BallastInfoTmp == null)
            {
                frmShowDali2BallastInfoTmp = new frmShowDali2BallastInfo(tmpDALI, tmpDimmer);
                frmShowDali2BallastInfoTmp.Width = 560;
                frmShowDali2BallastInfoTmp.Height = this.Height;
                frmShowDali2BallastInfoTmp.Show(this);
                frmShowDali2BallastInfoTmp.Location = new Point(this.Location.X + (this.Width - 560), this.Location.Y);
            }
            else
            {
                frmShowDali2BallastInfoTmp.myDALIBallast = tmpDALI;
                frmShowDali2BallastInfoTmp.ShowInfo();
                frmShowDali2BallastInfoTmp.Visible = true;
            }
        }

        private void FrmWaitForLoadingTmp_MouseClick(object sender, MouseEventArgs e)
        {
            // Hides the panel rather than closing it, so ShowDALI2BallastInfo can reuse it, then
            // disposes the overlay.
            if (frmShowDali2BallastInfoTmp != null && frmShowDali2BallastInfoTmp.Visible)
            {
                frmShowDali2BallastInfoTmp.Visible = false;
                CloseWaitForLoadingForm();
            }
        }
        #endregion

        #region 底下状态栏

        private void pnlMainControl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every control added to the main panel is passed through SetControls.
            SetControls(e.Control);
        }

        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {

        }

        private void pnlLable_Paint(object sender, PaintEventArgs e)
        {
            // Draws a light grey line along the top and bottom edges, using pnlProjectList's size
            // as the extent.
            using (Pen p = new Pen(Color.FromArgb(204, 204, 204)))
            {
                e.Graphics.DrawLine(p, 0, 0, pnlProjectList.Width, 0);
                e.Graphics.DrawLine(p, 0, pnlProjectList.Height - 1, pnlProjectList.Width, pnlProjectList.Height - 1);
            }
        }

        #endregion

        //关闭
        private void CustomClose_Click(object sender, EventArgs e)
        {
            // Only an OK result from the confirmation proceeds. The close time is stored before
            // the upload thread starts. The thread is a background thread, so it does not keep the
            // process alive, and it uploads only when some account is signed in, using the first
            // such account.
            FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2085].CurrentDisplay);
            if (FrmHintTmp.ShowDialog(this) == DialogResult.OK)
            {
                CsConst.isClickedCloseSoftware = true;
                CsConst.BuriedPointStructTmp.softwareCloseTime = CommonFunction.ConvertDateTimeLong13();
                Thread tmpTh = new Thread(() =>
                {
                    AccountInfo tmpAccount = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                    if (tmpAccount != null) UploadProjectInfoToClound.SaveBuriedPortFunction(tmpAccount);
                });
                tmpTh.IsBackground = true;
                tmpTh.Start();

                // CheckProjectSavingBeforeCloseMainForm returns true on every path, so Close
                // always follows once the user confirms.
                if (CheckProjectSavingBeforeCloseMainForm())
                    Close();
            }
        }

        public bool CheckProjectSavingBeforeCloseMainForm()
        {
            // Works in a fixed order. It marks the form as closing, then pushes the pending
            // changes of every open project page. Next it waits behind a modal loading form until
            // the write queues drain and hides the window. Last, it saves accounts and projects
            // and closes the local database connection.
            BusproConst.isCloseForm = true;
            for (int i = 0; i < pnlMainControl.Controls.Count; i++)
            {
                if (pnlMainControl.Controls[i] is UserMainControl)
                {
                    // A project-level change updates only the last-modified time. Each house with
                    // pending changes, or loaded from a local file, has its other-info JSON
                    // rewritten and its pending flag cleared.
                    if ((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.isNeedUpdateToAccess)
                    {
                        CommonFunction.UpdateCompanyProjectLastModifyTime((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp);
                        (pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.isNeedUpdateToAccess = false;
                    }
                    foreach (ProjectStruct tmpProject in (pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.ProjectStructList)
                    {
                        if (tmpProject.isNeedUpdateToAccess || tmpProject.isLoadedFileFromLocal)
                        {
                            CommonFunction.UpdateProjectStructdeOtherInfoJson((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp, tmpProject);
                            tmpProject.isNeedUpdateToAccess = false;
                        }
                    }
                    (pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.PropertyChanged -= (pnlMainControl.Controls[i] as UserMainControl).ProjectStructTmp_PropertyChanged;
                }
            }
            // ShowDialog blocks until the task FrmCheckSave_TaskEventWithoutParam returns, which
            // happens only once both write queues are empty.
            FrmLoading FrmCheckSaveTmp = new FrmLoading(ControlCommonCscont.myLanguageList[3031].CurrentDisplay);
            FrmCheckSaveTmp.TaskEventWithoutParam += FrmCheckSave_TaskEventWithoutParam;
            FrmCheckSaveTmp.ShowDialog(this);
            this.Visible = false;
            this.ShowInTaskbar = false;
            // Any failure while saving is only written to debug output, and the method still
            // returns true.
            try
            {
                AccountInfo.SaveAccountInfoList();
                Projecthelper.SaveCompanyProject();
                if (UserSignInTmp != null && UserSignInTmp.IsHandleCreated && !UserSignInTmp.IsDisposed)
                    UserSignInTmp.Close();
                if (DataModule.myLocalDataConn != null && DataModule.myLocalDataConn.State == ConnectionState.Open)
                    DataModule.myLocalDataConn.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Loops with no pause until both DataModule.LocalDataOperateList and
        /// CsConst.UpdateListForUpdateInAceess are empty; other threads have to empty them.
        /// </summary>
        private void FrmCheckSave_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            while ((DataModule.LocalDataOperateList.Count > 0) || (CsConst.UpdateListForUpdateInAceess.Count > 0)) ;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer polls isHaveNewVersion and isNoNewVersion, which are set elsewhere, and
            // stops itself once either is seen. The flag is cleared before ShowNewVersionUpdate,
            // so the prompt appears once.
            if (isHaveNewVersion)
            {
                isHaveNewVersion = false;
                timer1.Enabled = false;
                ShowNewVersionUpdate();
            }
            else if (isNoNewVersion)
            {
                timer1.Enabled = false;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The 0xF065 command is queued on each tick only for these four connection types; with
            // any other type the tick does nothing.
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.GateWay ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.Local ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.HDlink ||
                CsConst.myRemoteConnecType == CsConst.RemoteConnecType.MQTT)
            {
                HDLUDP.AddBufToSndList(0xF065, 0, 0, false, false, false, "", null);
            }
        }

        #region 工具栏上几个按钮的事件
        private void myToolBar_SceneEvent(object sender, EventArgs e)
        {
            // Each of these toolbar buttons uses the check with true and then opens the matching
            // view on the current page.
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowSceneControl();
        }

        private void myToolBar_AutoEvent(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowLogicControl();
        }

        private void myToolBar_RoomEvent(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowFloorAndRoom();
        }

        private void myToolBar_SecurityEvent(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowSecurityControl();
        }
        #endregion

        private void pnlMainControl_SizeChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disconnects from the server, then hides the window and its taskbar entry.
            // FrmMain_FormClosed then ends the process.
            PublicFunction.DisConnectToServer();
            this.ShowInTaskbar = false;
            this.Visible = false;
        }
        #region 模板管理，历史模板调用
        private void tsmTemplate_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilds the recent-templates submenu each time it opens, using AccountUserId.
            Projecthelper.LoadLatelyTemplate(tsmTemplate, AccountUserId);
        }
        #endregion

        private void tsmMAC_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            CurrentShowUserMainControl.ShowMacManageTmp();
        }

        private void tsmTool_DropDownOpening(object sender, EventArgs e)
        {
            // The MAC tool is visible only when at least one signed-in account is listed in
            // CsConst.MACEditorList. Visibility is recomputed on every opening, so signing in or
            // out takes effect the next time the menu opens.
            tsmMAC.Visible = (CommonHelper.myAccountInfo.Where(p => (p.isSignIned && CsConst.MACEditorList.Contains(p.Account))).Count() > 0);
        }

        private void tsmGVP_Click(object sender, EventArgs e)//GVP 2.0
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            // GVP is offered only for Hotel and PublicBuilding projects, and a hotel also needs a
            // selected house.
            if (CurrentShowUserMainControl.CompanyProjectTmp.projectType != "Hotel" && CurrentShowUserMainControl.CompanyProjectTmp.projectType != "PublicBuilding")
            {
                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2669].CurrentDisplay,
                    DialogResult.OK);
                FrmHintTmp.ShowDialog(this);
            }
            else
            {
                if (CurrentShowUserMainControl.CompanyProjectTmp.projectType == "Hotel" && CurrentShowUserMainControl.CurrentSelectedProject == null)
                {
                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1448].CurrentDisplay,
                    DialogResult.OK);
                    FrmHintTmp.ShowDialog(this);
                }
                else
                {
                    // If no FrmGVP is open, the login dialog runs first and FrmGVP opens from its
                    // SignInEvent. If one is already open, that form is retargeted instead.
                    if (!CommonFunction.CheckFormOpen("FrmGVP"))
                    {
                        // The wait overlay stays up under the modal login until
                        // UserGVPSignInTmp_SignInEvent or UserGVPLoginTmp_CloseEvent closes it.
                        ShowWaitForLoadingForm(false);
                        // Guarantees that GVPList[0] exists: a project with no gateway entry gets
                        // one with a new Guid, and only the first entry is used after this.
                        if (myToolBar.CurrentSelectedProject.GVPList.Count == 0)
                        {
                            GVP tmpGVP = new GVP { DeviceGuid = Guid.NewGuid() };
                            myToolBar.CurrentSelectedProject.GVPList.Add(tmpGVP);
                        }
                        GVP tmpFirstGVP = myToolBar.CurrentSelectedProject.GVPList[0];//有几个GVP都暂时只用第一个(2022.01.20)
                        tmpFirstGVP.DeviceAddType = CommonEnum.DeviceAddType.Manual;
                        UserGVPLoginTmp = new UserGVPLogin(tmpFirstGVP, myToolBar.CurrentSelectedProject);
                        UserGVPLoginTmp.Owner = this;
                        UserGVPLoginTmp.SignInEvent += UserGVPSignInTmp_SignInEvent;
                        UserGVPLoginTmp.StartPosition = FormStartPosition.Manual;
                        UserGVPLoginTmp.CloseEvent += UserGVPLoginTmp_CloseEvent;
                        // Centres the dialog over the main window after clamping the window's
                        // origin to the primary screen's top-left. Example: a 1200x800 window at
                        // (-30, 40) with a 400x300 dialog gives an origin of (0, 40) and places
                        // the dialog at (400, 290).
                        Point tmp = this.Location;
                        Rectangle rect = Screen.PrimaryScreen.Bounds;
                        tmp.X = Math.Max(rect.X, tmp.X);
                        tmp.Y = Math.Max(rect.Y, tmp.Y);
                        int x1 = tmp.X + (this.Width - UserGVPLoginTmp.Width) / 2;
                        int y1 = tmp.Y + (this.Height - UserGVPLoginTmp.Height) / 2;
                        UserGVPLoginTmp.Location = new Point(x1, y1);
                        UserGVPLoginTmp.ShowDialog(this);                        
                    }
                    else
                    {
                        // Only the first open FrmGVP is examined. setCurrentProject is called on
                        // it only when its project equals the toolbar's current project.
                        foreach (Form item in Application.OpenForms)
                        {
                            if (item is FrmGVP)
                            {
                                GVP tmpFirstGVP = myToolBar.CurrentSelectedProject.GVPList[0];
                                if (myToolBar.CurrentSelectedProject.Equals((item as FrmGVP).CompanyProjectTmp))
                                    (item as FrmGVP).setCurrentProject(tmpFirstGVP, myToolBar.CurrentSelectedProject, CurrentShowUserMainControl);
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void UserGVPSignInTmp_SignInEvent() //加载GVP管理窗口
        {
            // Closes the overlay and the login form before opening the modal FrmGVP, which uses
            // the same first GVP entry.
            CloseWaitForLoadingForm();
            if (UserGVPLoginTmp != null && !UserGVPLoginTmp.IsDisposed && !UserGVPLoginTmp.Disposing)
                UserGVPLoginTmp.Close();
            FrmGVP tmpGVP = new FrmGVP(myToolBar.CurrentSelectedProject.GVPList[0], myToolBar.CurrentSelectedProject, CurrentShowUserMainControl, this);
            tmpGVP.ShowDialog(this);
        }

        private void UserGVPLoginTmp_CloseEvent(object sender, EventArgs e)
        {
            CloseWaitForLoadingForm();
        }

        private void tsmHotelSmartSpeaker_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            // Smart speaker settings are offered only for Hotel projects.
            if (CurrentShowUserMainControl.CompanyProjectTmp.projectType != "Hotel")
            {
                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2284].CurrentDisplay,
                    DialogResult.OK);
                FrmHintTmp.ShowDialog(this);
            }
            else CurrentShowUserMainControl.ShowHotelSmartSpeakerInfo();
        }

        private void tsmCMD_Click(object sender, EventArgs e)
        {
            OpenUserDiagnosis();
        }
        public void OpenImageForm(PanelBasic temp = null)
        {
            // A new editor is made when the field is null, disposed or disposing; otherwise the
            // existing one is activated. A new editor is sized to the working area minus 20 and
            // centred, leaving 10 pixels on each side. For example, a 1920x1040 working area gives
            // a 1900x1020 form at (10, 10).
            if (!(FrmEditPanlePictureTmp != null && !FrmEditPanlePictureTmp.IsDisposed) || FrmEditPanlePictureTmp.Disposing)
            {//第一次打开
                FrmEditPanlePictureTmp = new FrmEditPanlePicture();
                FrmEditPanlePictureTmp.UserWidth = Screen.PrimaryScreen.WorkingArea.Width - 20;
                FrmEditPanlePictureTmp.UserHeight = Screen.PrimaryScreen.WorkingArea.Height - 20;
                FrmEditPanlePictureTmp.Show();
                FrmEditPanlePictureTmp.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - FrmEditPanlePictureTmp.UserWidth) / 2, (Screen.PrimaryScreen.WorkingArea.Height - FrmEditPanlePictureTmp.UserHeight) / 2);
            }
            else
            {
                CommonFunction.ActiveForm(FrmEditPanlePictureTmp);
            }
            // The project and house are reassigned only when they differ from the current page's.
            // LoadDeviceList then runs with temp, which is null when the menu entry calls this.
            if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null)
            {
                if (FrmEditPanlePictureTmp.CompanyProjectTmp == null || !FrmEditPanlePictureTmp.CompanyProjectTmp.Equals(CurrentShowUserMainControl.CompanyProjectTmp))
                {
                    FrmEditPanlePictureTmp.CompanyProjectTmp = CurrentShowUserMainControl.CompanyProjectTmp;
                }
                if (FrmEditPanlePictureTmp.ProjectStructTmp == null || !FrmEditPanlePictureTmp.ProjectStructTmp.Equals(CurrentShowUserMainControl.CurrentSelectedProject))
                {
                    FrmEditPanlePictureTmp.ProjectStructTmp = CurrentShowUserMainControl.CurrentSelectedProject;
                }
                FrmEditPanlePictureTmp.LoadDeviceList(temp);
            }
        }

        private void tsmImage_Click(object sender, EventArgs e)
        {
            OpenImageForm();
        }

        private void tsmDiagnosis_Click_1(object sender, EventArgs e)
        {
            OpenDeviceStatusCheck();
        }

        public void BuriedPointFormOperation(string strType, object control, bool isManalText = false, string strManualText = "")//用于专智功能的点击次数埋点
        {
            // Counts a click for the signed-in user's current project. Only the first user entry
            // matching AccountUserId is updated. Within it, only the first project entry that
            // equals the toolbar project, or shares its nonzero communityId, is updated. Nothing
            // happens when no project is selected or AccountUserId is 0.
            if (myToolBar.CurrentSelectedProject != null && AccountUserId != 0 && CsConst.BuriedPointStructTmp.userInfo != null)
            {
                foreach (BuriedPointUserInfo item in CsConst.BuriedPointStructTmp.userInfo)
                {
                    if (item.userId == AccountUserId)
                    {
                        foreach (UserEditProjectInfo tmp in item.projectInfo)
                        {
                            if (tmp.CompanyProjectTmp.Equals(myToolBar.CurrentSelectedProject) || (tmp.communityId != 0 && tmp.communityId == myToolBar.CurrentSelectedProject.communityId))
                            {
                                string strName = "";
                                // The label comes from the control's Text, or from strManualText
                                // when isManalText is set. With neither, it stays empty.
                                if (control != null)
                                { if (control is Control) strName = (control as Control).Text; else if (control is ToolStripItem) strName = (control as ToolStripItem).Text; }
                                if (isManalText) strName = strManualText;
                                // For any language other than ID 1, an English label found in
                                // WholeTextsList is replaced by its Chinese text, so counts share
                                // one key whatever the UI language.
                                if (ControlCommonCscont.LanguageID != 1) //获取中文
                                {
                                    if (ControlCommonCscont.WholeTextsList.Where(p => p.English == strName).Count() > 0)
                                        strName = ControlCommonCscont.WholeTextsList.Where(p => p.English == strName).FirstOrDefault().Chinese;
                                }
                                // Entries are keyed by strType, a hyphen and the label. A first
                                // click adds a new entry, and later clicks increment operateTimes
                                // on the existing one.
                                FunctionOperateInfo tmpInfo = new FunctionOperateInfo();
                                tmpInfo.operateName = strType + "-" + strName;
                                if (!(tmp.formOperation.Where(p => p.operateName == (strType + "-" + strName)).Count() > 0))
                                {
                                    tmp.formOperation.Add(tmpInfo);
                                }
                                else
                                {
                                    tmpInfo = tmp.formOperation.Where(p => p.operateName == (strType + "-" + strName)).FirstOrDefault();
                                    tmpInfo.operateTimes++;
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        #region 专智功能
        private void tsbScenariMode_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            // Records the click with the Chinese text of language entry 1494 as the type, then
            // opens the view.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1494].Chinese, tsbScenariMode);
            CurrentShowUserMainControl.ShowScenarioMode();
        }

        private void tsmHelp_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void tsmVedio_Click(object sender, EventArgs e)
        {
            if (!CheckProjectOrTemplateSelected(false)) return;
            // Records the click under the Chinese text of language entry 2049, then shows the
            // helper video.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[2049].Chinese, tsmVedio);
            CurrentShowUserMainControl.ShowHelperVideoTmp();
        }
        #endregion

        private void pnlAdd_Click(object sender, EventArgs e)
        {
            // The add button opens the project list.
            ShowProjectList();
        }
    }
}
