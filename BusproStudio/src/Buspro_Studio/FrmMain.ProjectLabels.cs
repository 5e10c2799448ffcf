/*
 * Manages the project tabs and their pages. Each open project has a UserZoneItem tab in
 * pnlProjectList and a UserMainControl page in pnlMainControl, matched by CompanyProject equality.
 * LoadProjectLabel fetches a project and checks its owner, then either selects its existing tab or
 * adds one and selects it through SetLabelClick and temp_UserControlClick; temp_UserControlRemove
 * undoes this. CurrentSelectedProjectIndex, CsConst.myCompanyProject and AccountUserId are shared
 * with the rest of the form. The code also handles sign-in, account switching, sign-out, the
 * recent menu, and opening a project file, which is parsed on a loading task and then handed to
 * the UI thread.
 */
namespace Buspro_Studio
{
    using CommonUserControl;
    using DeviceCommon;
    using DeviceCommon.DeviceConvert;
    using LinkGateWay;
    using Newtonsoft.Json;
    using SplashForm;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class FrmMain : myCustonForm.CustomForm
    {
        /// <summary>
        /// 检查並比較雲工程，如果TAB上有本地檔案則更新那個BTN用來使用
        /// </summary>
        public void CheckCloundProjectAfterDownload(DeviceCommon.CompanyProject temp)
        {
            // Walks the pages from the end, so RemoveAt(j) does not shift pages still to be
            // visited. The first page whose project shares a nonzero communityId with the
            // downloaded one, or else a nonzero templateId, is handled: its tab is repointed to
            // the downloaded object and the page is removed, so the next selection builds a page
            // from the new object. Only one page is handled per call, and a zero id never matches.
            for (int j = pnlMainControl.Controls.Count - 1; j >= 0; j--)
            {
                //检查communityId
                if (pnlMainControl.Controls[j] is UserMainControl
                 && (pnlMainControl.Controls[j] as UserMainControl).CompanyProjectTmp.communityId != 0
                 && temp.communityId != 0
                 && (pnlMainControl.Controls[j] as UserMainControl).CompanyProjectTmp.communityId == temp.communityId)
                {
                    for (int i = 0; i < pnlProjectList.Controls.Count; i++)   //先更新BTN的list的指標
                    {
                        if (pnlProjectList.Controls[i] is UserZoneItem
                         && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null
                         && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.communityId == temp.communityId)
                        {
                            (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp = temp;  //變更指標，讓下次可以抓到最新的指標
                            break;
                        }
                    }
                    // The page is hidden before removal, and its tab stays in pnlProjectList.
                    pnlMainControl.Controls[j].Visible = false;
                    pnlMainControl.Controls.RemoveAt(j); //把本地檔案移除，這樣子就變成雲端的指標，記憶體也會釋放掉
                    return;
                }

                //檢查templateId
                if (pnlMainControl.Controls[j] is UserMainControl
                 && (pnlMainControl.Controls[j] as UserMainControl).CompanyProjectTmp.templateId != 0
                 && temp.templateId != 0
                 && (pnlMainControl.Controls[j] as UserMainControl).CompanyProjectTmp.templateId == temp.templateId)
                {
                    for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                    {
                        if (pnlProjectList.Controls[i] is UserZoneItem
                         && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null
                         && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.templateId == temp.templateId)
                        {
                            (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp = temp;
                            break;
                        }
                    }
                    pnlMainControl.Controls[j].Visible = false;
                    pnlMainControl.Controls.RemoveAt(j);
                    return;
                }
            }
        }

        #region 【使用快速啟動工程檔案】

        public void LoadProjectLabel(DeviceCommon.CompanyProject temp, bool isSetSelected = false, bool isCheckLocalFile = false, frmSart frmSartTmp = null)
        {
            // The overlay opens before the fetch and is closed at the end on every path.
            ShowWaitForLoadingForm(true);  //等待窗口开启
            this.Activate();    //讓主窗口是置頂

            // A project not read from a local file is fetched with GetCompanyProject. The fetch
            // runs on a Task, but Wait blocks the calling thread until it ends. The lambda
            // reassigns temp, which may become null.
            if (temp.isLoadedFileFromLocal == false)
            {
                Task task = new Task(() =>   //开启Task读取单个工程
                {
                    temp = CommonFunction.GetCompanyProject(temp, AccountUserId, 0, false);  //读取单个工程     
                });
                task.Start();    //启动asyns　任务
                task.Wait();    //等待asyns　完成
            }

            if (temp == null)  //如果讀不到
            {
                FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[80].CurrentDisplay, DialogResult.OK);
                frmHintTmp.ShowDialog(this);  //工程文件已丢失
            }
            else   //讀取成功
            {
                // With isCheckLocalFile set, a project owned by a different nonzero user is
                // refused; a project with userId 0 passes.
                if (isCheckLocalFile && temp.userId != 0 && temp.userId != AccountUserId)
                {
                    FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[44].CurrentDisplay, DialogResult.OK);
                    frmHintTmp.ShowDialog(this);  //請使用主工程打開
                }
                else
                {
                    // The start form closes only once the project is accepted.
                    if (frmSartTmp != null) frmSartTmp.Close();  //關閉開始介面

                    #region 【1.打开多个，并自动连接远程】

                    // An already opened project is simply reselected. Otherwise an owner of 0 is
                    // replaced by AccountUserId, a tab is added unless one already holds an equal
                    // project, and SetLabelClick selects it.
                    if (CheckProjectOpened(temp))
                    {
                        SetSelectedLabel(temp);
                    }
                    else   //如果工程没有打开过，增加选项卡
                    {
                        if (temp.userId == 0 && AccountUserId != 0) temp.userId = AccountUserId;  //修复App登录了以后新建工程，第一次发布时找不到工程

                        bool isCheckYorN = true;
                        for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                        {
                            if (pnlProjectList.Controls[i] is UserZoneItem &&
                               (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(temp))   //已经存在一样的
                            {
                                isCheckYorN = false;
                                break;
                            }
                        }

                        if (isCheckYorN) AddNewLabel(temp, temp.communityName);
                        SetLabelClick(temp, isSetSelected);   //設定這個prj為選中狀態
                    }

                    #endregion
                }
            }

            CloseWaitForLoadingForm();   //等待窗口关闭

            // Marks the matching recent-project entry as not uploaded; a null temp is ignored.
            setModifyTime(temp);
        }

        private void setModifyTime(DeviceCommon.CompanyProject temp)
        {
            if (temp == null) return;
            // Finds the first list entry with the same communityId and the current AccountUserId,
            // rather than temp itself, so the flag is set on the stored entry.
            var companyProject = DeviceCommon.CsConst.myCompanyProject.Find(p => p.communityId == temp.communityId && p.userId == this.AccountUserId);
            if (companyProject != null)
            {
                companyProject.IsUploadCloud = false;
            }
        }

        private void setModifyTime(DeviceCommon.CompanyProject temp, DeviceCommon.ProjectStruct projectStruct)
        {
            if (temp == null) return;
            var companyProject = DeviceCommon.CsConst.myCompanyProject.Find(p => p.communityId == temp.communityId && p.userId == this.AccountUserId);
            if (companyProject != null)
            {
                // 修复projectStructList没有时,iscloud不对的问题 

                if (companyProject.ProjectStructList == null || companyProject.ProjectStructList.Count == 0) return;
                // Unlike the single-argument overload, the flag is cleared only when the entry has
                // a house whose houseId equals projectStruct's. An empty or missing house list
                // leaves the flag unchanged.
                ProjectStruct pls = companyProject.ProjectStructList.FirstOrDefault(s => s.houseId == projectStruct.houseId);
                if (pls == null) return;
                companyProject.IsUploadCloud = false;
            }
        }

        /// <summary>
        /// Follows LoadProjectLabel but selects the given house. It skips the owner check and the
        /// start-form close, and it adds a tab without checking for a duplicate.
        /// </summary>
        public void LoadProjectLableAndSelectRoom(DeviceCommon.CompanyProject temp, DeviceCommon.ProjectStruct projectStruct)
        {
            ShowWaitForLoadingForm(true);  //等待窗口开启
            this.Activate();    //讓主窗口是置頂

            if (temp.isLoadedFileFromLocal == false)
            {
                Task task = new Task(() =>   //开启Task读取单个工程
                {
                    temp = CommonFunction.GetCompanyProject(temp, AccountUserId, 0, false);  //读取单个工程     
                });
                task.Start();    //启动asyns　任务
                task.Wait();    //等待asyns　完成
            }

            if (temp == null)  //如果讀不到
            {
                FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[80].CurrentDisplay, DialogResult.OK);
                frmHintTmp.ShowDialog(this);  //工程文件已丢失
            }
            else
            {
                if (CheckProjectOpened(temp))
                {
                    SetSelectedLabel(temp, projectStruct);
                }
                else
                {
                    if (temp.userId == 0 && AccountUserId != 0) temp.userId = AccountUserId;  //修复App登录了以后新建工程，第一次发布时找不到工程

                    AddNewLabel(temp, temp.communityName);
                    SetLabelClick(temp, true, projectStruct);   //設定這個prj為選中狀態
                }
            }

            CloseWaitForLoadingForm();   //等待窗口关闭

            setModifyTime(temp, projectStruct);


        }

        /// <summary>
        /// 设定LABEL的状态
        /// </summary>
        private void SetLabelClick(DeviceCommon.CompanyProject temp, bool isSetSelected, DeviceCommon.ProjectStruct projectStruct)
        {
            // A null house falls back to the two-argument overload. A single tab is always
            // clicked, whatever isSetSelected is. With several tabs, only when isSetSelected is
            // true, the first tab holding an equal project is clicked with the house.
            if (projectStruct == null)
            {
                SetLabelClick(temp, isSetSelected);
            }
            else if (pnlProjectList.Controls.Count == 1)
            {
                temp_UserControlClick((UserZoneItem)pnlProjectList.Controls[0], (pnlProjectList.Controls[0] as UserZoneItem).ProjecthelperTmp, projectStruct);
            }
            else if (isSetSelected)
            {
                for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                {
                    if (pnlProjectList.Controls[i] is UserZoneItem &&
                        (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null &&
                       (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(temp))
                    {
                        temp_UserControlClick((UserZoneItem)pnlProjectList.Controls[i], (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp, projectStruct);
                        break;
                    }
                }
            }
        }

        private void SetLabelClick(DeviceCommon.CompanyProject temp, bool isSetSelected)
        {
            // With exactly one tab, that tab is clicked, so the first project opened is selected
            // even when isSetSelected is false.
            if (pnlProjectList.Controls.Count == 1)
            {
                temp_UserControlClick((UserZoneItem)pnlProjectList.Controls[0], (pnlProjectList.Controls[0] as UserZoneItem).ProjecthelperTmp);
            }
            else if (isSetSelected)
            {
                for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                {
                    if (pnlProjectList.Controls[i] is UserZoneItem &&
                            (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null &&
                           (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(temp))
                    {
                        temp_UserControlClick((UserZoneItem)pnlProjectList.Controls[i], (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 设定已经选中的状态
        /// </summary>
        private void SetSelectedLabel(DeviceCommon.CompanyProject guid, DeviceCommon.ProjectStruct projectStruct)
        {
            // A null house delegates to the single-argument SetSelectedLabel. Otherwise the first
            // tab with an equal project is clicked with the house, so both the project and the
            // house become selected.
            if (projectStruct == null)
            {
                SetSelectedLabel(guid);
            }
            else
            {
                for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                {
                    if (pnlProjectList.Controls[i] is UserZoneItem &&
                        (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null &&
                       (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(guid))
                    {
                        temp_UserControlClick((pnlProjectList.Controls[i] as UserZoneItem), (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp, projectStruct);
                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 移除控件
        /// </summary>
        public void temp_UserControlRemove(UserZoneItem sender, EventArgs e)
        {
            try
            {
                // A tab without a project is only removed from the strip.
                if (sender.ProjecthelperTmp != null)
                {
                    // Walks backwards because pages are removed during the loop. Every page with
                    // an equal project has its PropertyChanged handler detached and is then
                    // removed.
                    for (int i = pnlMainControl.Controls.Count - 1; i >= 0; i--) //删除页面
                    {
                        if (pnlMainControl.Controls[i] is UserMainControl)
                        {
                            UserMainControl temppnlProject = (UserMainControl)pnlMainControl.Controls[i];
                            if (temppnlProject.CompanyProjectTmp.Equals(sender.ProjecthelperTmp))
                            {
                                temppnlProject.CompanyProjectTmp.PropertyChanged -= new CompanyProject.PropertyChangeDelegate(temppnlProject.ProjectStructTmp_PropertyChanged);  //解註冊
                                pnlMainControl.Controls.Remove(temppnlProject);
                                temppnlProject = null;
                            }
                        }
                    }
                    // Clearing the local-file flag makes a later LoadProjectLabel fetch the
                    // project again through GetCompanyProject. The houses lose their loaded
                    // devices at the same time.
                    sender.ProjecthelperTmp.isLoadedFileFromLocal = false;
                    for (int i = sender.ProjecthelperTmp.ProjectStructList.Count - 1; i >= 0; i--)
                    {
                        sender.ProjecthelperTmp.ProjectStructList[i].isLoadedFileFromLocal = false;
                        sender.ProjecthelperTmp.ProjectStructList[i].RemoveAllDevice();//因为缓存的device被清空了，需要重新加载
                    }
                }
                pnlProjectList.Controls.Remove(sender);
                // If no remaining tab is selected, which happens when the closed tab was the
                // selected one, the first tab is clicked through temp_UserControlClick like any
                // other selection.
                if (pnlProjectList.Controls.Count > 0)
                {
                    //关闭当前选中的页面时，自动选中第1个页面，不能直接设置为0，需要和组态选中其他工程页面统一
                    bool IScheck = true;
                    for (int i = pnlProjectList.Controls.Count - 1; i >= 0; i--)
                    {
                        if (pnlProjectList.Controls[i] is UserZoneItem && (pnlProjectList.Controls[i] as UserZoneItem).isSelected)
                        {
                            IScheck = false;
                            break;
                        }
                    }
                    if (IScheck)
                    {
                        temp_UserControlClick((UserZoneItem)pnlProjectList.Controls[0], (pnlProjectList.Controls[0] as UserZoneItem).ProjecthelperTmp);
                    }

                }
                // The scroll index is decremented on every removal, then the tab layout and the
                // strip width are recomputed.
                CurrentSelectedProjectIndex--;
                pnlLable_Resize(pnlProjectList, e);
                CheckPnlProjectListWidth();

                // Places the tabs from CurrentSelectedProjectIndex onward at multiples of
                // LabelWith; earlier tabs keep the positions pnlLable_Resize gave them.
                int temLeft = 0;
                for (int j = 0; j < pnlProjectList.Controls.Count; j++)
                {
                    if (j < CurrentSelectedProjectIndex)
                    {
                        continue;
                    }
                    pnlProjectList.Controls[j].Left = temLeft * (pnlProjectList.Controls[j] as UserZoneItem).LabelWith;
                    temLeft++;
                }

                // The tab is disposed last, after layout. Any exception in the method is only
                // written to debug output.
                sender.Dispose();
                sender = null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        #region FrmMain

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After closing the program form, Environment.Exit(0) ends the process, including any
            // foreground threads still running. Exceptions are swallowed.
            try   //因为关闭窗口时，可能会出错，需要使用强制关闭
            {
                if (BusproConst.frmProgramTmp != null && !BusproConst.frmProgramTmp.Disposing) BusproConst.frmProgramTmp.Close();
                Environment.Exit(0);
            }
            catch { }
        }

        private void tsmRecent_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clear entry empties both CsConst.myCompanyProject and the menu. Any other entry
            // is looked up by CompanyProjectGuid and opened with selection.
            if (e.ClickedItem is CustomMenuStripMenuItem)
            {
                CustomMenuStripMenuItem temp = (CustomMenuStripMenuItem)e.ClickedItem;
                if (temp.isClearMenuItem)
                {
                    CsConst.myCompanyProject.Clear();
                    tsmRecent.DropDownItems.Clear();
                }
                else
                {
                    var TmpPrj = CsConst.myCompanyProject.Where(p => p.CompanyProjectGuid == temp.CompanyProjectGuid).FirstOrDefault();
                    LoadProjectLabel(TmpPrj, true);  //【使用快速啟動工程檔案】
                }
            }
        }

        public void CheckSignIn()
        {
            // Sign-in is required when CurrentSignAccount is missing from the account list, or is
            // listed but not signed in.
            bool isOpeUser = false;
            if (CommonHelper.myAccountInfo.Where(P => P.Account == CurrentSignAccount).Count() > 0)
            {
                if (!CommonHelper.myAccountInfo.Where(P => P.Account == CurrentSignAccount).FirstOrDefault().isSignIned)
                    isOpeUser = true;
            }
            else
            {
                isOpeUser = true;
            }

            if (isOpeUser)
            {
                if (UserSignInTmp == null || UserSignInTmp.IsDisposed)
                {
                    ShowUserSignInTmp();
                }

                // Setting TopMost to true and then false raises the sign-in form above other
                // windows without leaving it always on top.
                this.UserSignInTmp.TopMost = true;
                this.UserSignInTmp.Activate();
                this.UserSignInTmp.TopMost = false;
            }
        }

        private void tsbSignIn_Click(object sender, EventArgs e)   //登录成功以后click打开个人信息对话框
        {
            // isSwitchAccount is reset here and set again only by the switch event.
            isSwitchAccount = false;
            if (CurrentSignAccount != "" &&
                CommonHelper.myAccountInfo.Where(P => P.Account == CurrentSignAccount).Count() > 0 &&
                CommonHelper.myAccountInfo.Where(P => P.Account == CurrentSignAccount).FirstOrDefault().isSignIned)
            {
                // The popup and its four handlers are created only when the popup is absent or
                // disposed, so the handlers are never added twice to one popup.
                if (UserAccountPropertieTmp == null || UserAccountPropertieTmp.IsDisposed)
                {
                    UserAccountPropertieTmp = new UserAccountPropertie(CurrentSignAccount);   //client tools
                    UserAccountPropertieTmp.Deactivate += new EventHandler(UserAccountPropertieTmp_Deactivate);
                    UserAccountPropertieTmp.ManageEvent += new UserAccountPropertie.UserAccountDelegate(UserAccountPropertieTmp_ManageEvent);
                    UserAccountPropertieTmp.SwitchEvent += new UserAccountPropertie.UserAccountDelegate(UserAccountPropertieTmp_SwitchEvent);
                    UserAccountPropertieTmp.ExitEvent += new UserAccountPropertie.UserAccountDelegate(UserAccountPropertieTmp_ExitEvent);
                }

                // Anchors the popup just under the toolbar, with its right edge one pixel inside
                // the right edge of pnlContent.
                Point P = myToolBar.PointToScreen(pnlTitle.Location);
                this.UserAccountPropertieTmp.Location = new Point(P.X + pnlContent.Width - this.UserAccountPropertieTmp.Width - 1, P.Y + myToolBar.Height);
                this.UserAccountPropertieTmp.BringToFront();
                this.UserAccountPropertieTmp.Show();
            }
            else
            {
                CheckSignIn();
            }
        }

        private void UserAccountPropertieTmp_Deactivate(object sender, EventArgs e)
        {
            // The popup closes as soon as it loses focus, and focus returns to the main form.
            UserAccountPropertieTmp.Close();
            CommonFunction.ActiveForm(this);
        }
        #region UserAccountPropertieTmp
        private void UserAccountPropertieTmp_SwitchEvent(string AccountName)  //切换账户
        {
            if (UserSignInTmp == null || UserSignInTmp.IsDisposed)
            {
                ShowUserSignInTmp();
            }

            isSwitchAccount = true;
            UserSignInTmp.isLogOutType = false; //不需强制登出，切换账户前是正常登录账户
            UserSignInTmp.SetSignIn();

            this.UserSignInTmp.TopMost = true;
            this.UserSignInTmp.Activate();
            this.UserSignInTmp.TopMost = false;
            // The popup closes only after the sign-in form has been raised, and focus then returns
            // to the main form.
            this.UserAccountPropertieTmp.Close();
            CommonFunction.ActiveForm(this);
        }

        /// <summary>
        /// 退出登录账户
        /// </summary>
        /// <param name="AccountName"></param>
        private void UserAccountPropertieTmp_ExitEvent(string AccountName)
        {
            try
            {
                FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2380].CurrentDisplay); //确定退出账户？
                if (frmHintTmp.ShowDialog(this) == DialogResult.OK)
                {
                    // After confirmation the form goes offline, then every recent project is
                    // marked as not loaded from file so later opens fetch it again. Any remote
                    // connection is then dropped.
                    SetUnLogicStatus();  //离线状态

                    foreach (var n in CsConst.myCompanyProject)
                    {
                        n.isLoadedFileFromLocal = false;
                    }

                    //自动切换到本地工程
                    if (CsConst.myRemoteConnecType != CsConst.RemoteConnecType.None)
                    {
                        // For PTVP2P, PTSCOPENET, PTSCOPENET_Media, PTGP2P and PTGP2POLD, the
                        // destination is reset to the broadcast address before disconnecting. The
                        // port comes from the Bus/DestPort ini key, defaulting to 6000. Every
                        // remote type ends as None.
                        if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTVP2P ||
                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET ||
                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTSCOPENET_Media ||
                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2P ||
                        CsConst.myRemoteConnecType == CsConst.RemoteConnecType.PTGP2POLD)
                        {
                            CsConst.myDestIP = PublicFunction.getABCBroadcastAddress();
                            CsConst.myDesPort = Convert.ToInt32(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestPort", "6000"));
                        }
                        Buspro_Studio.PublicFunction.DisConnectToServer();
                        CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
                    }
                }
            }
            catch (Exception e)
            {

                Debug.WriteLine(e.ToString());
            }


        }
        private void SetUnLogicStatus()
        {

            // Works in this order: offline UI, cleared account and user id, blocked file writes,
            // all accounts marked signed out and saved, popup closed, per-account state released,
            // sign-in shown. The personal-centre reference is dropped so OpenPersenCentre builds a
            // new one, and CurrentSelectedProjectIndex returns to 0.
            SetSign(false);   //设置离线状态

            CurrentSignAccount = "";
            CsConst.isAllowWriteDataInFile = false;  //不允许写文件操作
            AccountUserId = 0;
            CommonHelper.myAccountInfo.ForEach(t => t.isSignIned = false);
            AccountInfo.SaveAccountInfoList();  //更细LOGIN STATUS
            if (UserAccountPropertieTmp != null) this.UserAccountPropertieTmp.Close();
            DisposeWhenSwitchAccount();
            ShowSignIn();
            CloundProjectAndTemplateUserControlTmp = null;
            CurrentSelectedProjectIndex = 0;
        }
        private void UserAccountPropertieTmp_ManageEvent(string AccountName)  //用户资料管理
        {
            // Closes the popup first, then opens the personal centre in refresh mode (ShowInfo)
            // behind the wait overlay.
            if (UserAccountPropertieTmp != null && !UserAccountPropertieTmp.IsDisposed && !UserAccountPropertieTmp.Disposing) UserAccountPropertieTmp.Close();
            ShowWaitForLoadingForm(true);  //等待窗口开启
            OpenPersenCentre(true);
            CloseWaitForLoadingForm();   //等待窗口关闭
            CommonFunction.ActiveForm(this);
        }

        #endregion
        #endregion
        #region 菜单上面的Action  每个菜单对应的事件
        private void temOpen_Click(object sender, EventArgs e)   //tsm菜单中间项目【项目>>打开>>】对应的事件
        {
            // Needs a signed-in account. isHintExit is cleared here and set by the loading task
            // when the file's project already exists; the hint is shown after the loading dialog
            // closes.
            isHintExit = false;
            if (!(CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0))
            {
                FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1061].CurrentDisplay, DialogResult.OK);
                frmHintTmp.ShowDialog(this);  //没有登录账户的情况
            }
            else
            {
                // The dialog starts in CsConst.LastNewPath. The chosen path goes to the loading
                // form, which passes it to Frm_TaskEventWithObject1 as obj.
                openFileDialog1.InitialDirectory = CsConst.LastNewPath;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FrmLoading frmLoading = new FrmLoading(temOpen.Text,   //开启假LOAD窗口处理过程
                       openFileDialog1.FileName);
                    frmLoading.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(Frm_TaskEventWithObject1);
                    frmLoading.ShowDialog(this);
                }
                if (this.isHintExit)
                {
                    FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2445].CurrentDisplay, DialogResult.OK);
                    frmHintTmp.ShowDialog(this);
                }
            }
        }

        private void Frm_TaskEventWithObject1(object obj, CustomTask CustomTaskTmp)
        {
            // Reads the whole file as bytes. If the UTF-8 text lacks the marker
            // myCompanyProjectTypeEnum, it is treated as encrypted and decrypted with DesEncrypt.
            // If the marker is still missing after that, nothing is loaded.
            FileStream fs = new FileStream(obj.ToString(), FileMode.Open);
            byte[] bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();

            string Json = Encoding.UTF8.GetString(bytes);
            if (!Json.Contains("myCompanyProjectTypeEnum")) //ret中带有中文的unicode的加密数据，不能产生
                Json = DesEncrypt.Decrypt(bytes, Json);
            if (Json.Contains("myCompanyProjectTypeEnum"))
            {
                // The converters rebuild the device, function and group-address objects from the
                // JSON, each given Guid.Empty.
                CompanyProject temp = JsonConvert.DeserializeObject<CompanyProject>(
                                                            Json,
                                                            new DeviceBasicConverter(Guid.Empty),
                                                            new FunctionBasicConverter(Guid.Empty),
                                                            new LinkGatewayGroupAddressConverter());
                if (temp != null)   //编码处理
                {
                    temp.isLoadedFileFromLocal = true;

                    // A project matching a recent entry by guid, or by a shared nonzero
                    // communityId, is not loaded again; isHintExit makes temOpen_Click tell the
                    // user.
                    if (CsConst.myCompanyProject.Where(P => P.CompanyProjectGuid == temp.CompanyProjectGuid
                                                         || (P.communityId != 0 && P.communityId == temp.communityId)).Count() > 0)  //添加打开单个文件，
                    {                                   //如果工程已经存在，并且云工程不是-1，被人分享的公用工程
                        this.isHintExit = true;         //直接退出，不覆盖处理。
                        return;
                    }
                    foreach (ProjectStruct house in temp.ProjectStructList) house.isLoadedFileFromLocal = true;  //住宅的设备已从文件读入

                    // Invoke runs the rest on the form's thread and waits for it, so tabs and
                    // controls are touched only on that thread.
                    this.Invoke(new Action(() =>  //锁定线程运行，不能直接使用2个线程同时调用，导致出现BUG，需要锁定
                    {
                        LoadProjectLabel(temp, true, true);  //尝试打开工程文件
                        // LoadProjectLabel with isCheckLocalFile true refuses another user's
                        // project. In that case the project is not opened, so it is neither added
                        // to the recent list nor written to the local database.
                        if (!CheckProjectOpened(temp)) return;  //没有打开（别的账户的工程），不写入
                        CsConst.myCompanyProject.Add(temp);     //打开后工程已存在，再次打开时提示
                        // Each house's devices and templates are deleted and inserted again, then
                        // the house itself is written. The project record is written once, after
                        // all houses.
                        foreach (ProjectStruct house in temp.ProjectStructList)  //整个写入本地数据库
                        {
                            CommonFunction.DeleteDeviceBasic(temp, house);
                            CommonFunction.DeleteTemplate(temp, house);
                            CommonFunction.InsertDeviceList(temp, house, true);
                            CommonFunction.InsertTemplate(temp, house, true);
                            CommonFunction.InsertHouse(temp, house, true, true);
                        }
                        CommonFunction.InsertProjectInfo(false, temp);
                    }));
                }
            }
        }

        public void tsmNew_Click(object sender, EventArgs e)   //创建新工程
        {
            // Needs a signed-in account. The start form is flagged as opened from the main form,
            // and its New action runs before it is shown modally.
            if (!(CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0))
            {
                FrmHint frmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1061].CurrentDisplay, DialogResult.OK);
                frmHintTmp.ShowDialog(this);  //没有登录账户的情况
            }
            else
            {
                frmSart frmSartTmp = new frmSart();
                frmSartTmp.isMainStart = true;
                frmSartTmp.BtnNew_Click(frmSartTmp.btnNew, e);
                frmSartTmp.ShowDialog(this);
            }
        }

        private void tsmInformation_Click(object sender, EventArgs e)   //工程信息菜单
        {
            // Uses the check with false, then shows the project information of the current page.
            if (!CheckProjectOrTemplateSelected(false)) return;
            CurrentShowUserMainControl.ShowProjectInfo();
        }

        private void tsbExport_Click(object sender, EventArgs e)   //导出素材控件
        {
            // Uses the check with true, then shows the current page's library view.
            if (!CheckProjectOrTemplateSelected(true)) return;
            CurrentShowUserMainControl.ShowLibraryInfo();
        }
        #endregion
    }
}
