/*
 * Main application window. On load it fills type tables and language text. On first show it
 * registers itself in BusproConst, maximises, starts background version and login checks, and
 * either opens the signed-in account's project area or shows sign-in. Projects appear as
 * UserZoneItem labels in pnlProjectList, and each opened project gets one UserMainControl in
 * pnlMainControl. Selecting a label shows or creates the matching control and makes it
 * CurrentShowUserMainControl and the toolbar's project, which CheckProjectOrTemplateSelected later
 * checks before any command runs. The sign-in handlers store the account ID and name, dispose the
 * project views when a different account signs in, and set the write-to-file permission.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.Mail;
using Microsoft.Win32;
using CommonUserControl;
using SplashForm;
using DeviceCommon;
using LinkGateWay;
using System.Linq;
using System.Threading;
using System.Collections;
using System.Threading.Tasks;
using myCustonForm;


namespace Buspro_Studio
{
    public partial class FrmMain : CustomForm
    {
        /// <summary>
        /// The current login dialog; it is replaced on each sign-in prompt and closed by the
        /// sign-in handlers once it reports success.
        /// </summary>
        internal UserLogin UserSignInTmp;
        internal UserGVPLogin UserGVPLoginTmp;

        private UserAccountPropertie UserAccountPropertieTmp;
        private UserSearchTypeChoose UserSearchTypeChooseTmp;
        private DateTime SearchDateTime1;
        private DateTime SearchDateTime2;
        public FrmEditPanlePicture FrmEditPanlePictureTmp;
        /// <summary>
        /// Defaults to true through _isMaxSizeShow; when true, FrmMain_Shown limits the size to the
        /// working area and maximises the window.
        /// </summary>
        public bool isMaxSizeShow { get { return _isMaxSizeShow; } set { _isMaxSizeShow = value; } }
        private int StartClickX = 0;
        private FrmDisableParant FrmDisableParantTmp;
        private frmWaitForLoading frmWaitForLoadingTmp;
        private frmShowDali2BallastInfo frmShowDali2BallastInfoTmp;
        private bool _isMaxSizeShow = true;
        /// <summary>
        /// Set by tsmMacCheck_Click for the modal MAC search dialog.
        /// </summary>
        private FrmSearch UserSearchTmp = null;
        private Queue<byte[]> OnlineDeviceType = new Queue<byte[]>();
        private CloundProjectAndTemplateUserControl CloundProjectAndTemplateUserControlTmp;
        /// <summary>
        /// Null until a project is first shown. LoadProjectControl sets it to the visible
        /// UserMainControl, and every toolbar command acts on it.
        /// </summary>
        public UserMainControl CurrentShowUserMainControl = null;
        private string _CurrentSignAccount = "";
        /// <summary>
        /// Read by the sender loop and backgroundWorker2; true ends both of them.
        /// </summary>
        public bool isStopSearch { get; set; }
        /// <summary>
        /// Counts sender rounds up to 5; the worker resets it to 0 whenever a new device is added.
        /// </summary>
        public byte SearchRecentCount { get; set; }
        /// <summary>
        /// Zero means no user ID is known yet; FrmStart_Load then picks one from the signed-in
        /// accounts.
        /// </summary>
        public long AccountUserId { get; set; }
        /// <summary>
        /// When true, the next successful sign-in compares the old and new user IDs and disposes
        /// project views if they differ; both the sign-in and close handlers reset it.
        /// </summary>
        private bool isSwitchAccount = false;
        /// <summary>
        /// Setting an empty name clears the toolbar's sign-in image. A non-empty name sets
        /// picSign's image only if that account exists in myAccountInfo; otherwise the image is
        /// left as it was.
        /// </summary>
        public string CurrentSignAccount
        {
            get { return _CurrentSignAccount; }
            set
            {
                _CurrentSignAccount = value;
                if (_CurrentSignAccount == "")
                {
                    myToolBar.SignInImage = null;
                }
                else
                {
                    if (CommonHelper.myAccountInfo.Where(p => p.Account == _CurrentSignAccount).Count() > 0)
                        myToolBar.SignInImage = picSign.Image;
                }
            }
        }
        public FrmOnboarding FrmOnboardingTmp;
        /// <summary>
        /// Written by the background login task in FrmMain_Shown: a non-zero reply code marks a new
        /// login as needed, and a zero code marks the stored login as valid.
        /// </summary>
        private bool isNeedLoginAgain = false;
        private bool isBreakCheckLoginTimmer = false;
        /// <summary>
        /// Written by the version check thread; exactly one of these two is set on each outcome
        /// path.
        /// </summary>
        private bool isHaveNewVersion = false;
        private bool isNoNewVersion = false;

        /// <summary>
        /// Designer-created menu items, dialogs, panels, timers and workers; their events are wired
        /// by InitializeComponent.
        /// </summary>
        private CustomMenuStripControl myMenu;
        private CustomMenuStripMenuItem tsmFile;
        private CustomMenuStripMenuItem tsmTool;
        private CustomMenuStripMenuItem tsmHelp;
        private CustomMenuStripMenuItem temOpen;
        private CustomMenuStripMenuItem tsmRecent;
        private CustomMenuStripMenuItem tsmInformation;
        private CustomMenuStripMenuItem tsmNew;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog SaveFileDialog1;
        public Panel pnlMainControl;
        private CustomMenuStripMenuItem tsnSearch;
        private CustomMenuStripMenuItem tsmUpgrade;
        private CustomMenuStripMenuItem tsmSys;
        private CustomMenuStripMenuItem tsmIR;
        private CustomMenuStripMenuItem tsmLoad;
        private CustomMenuStripMenuItem tsmMeshIP;
        private CustomMenuStripMenuItem tsmInitia;
        private CustomMenuStripMenuItem tsnLanguage;
        private CustomMenuStripMenuItem tsmLanguage0;
        private CustomMenuStripMenuItem tsmLanguage1;
        private CustomMenuStripMenuItem tsmUpdates;
        private CustomMenuStripMenuItem tsmWebsite;
        private CustomMenuStripMenuItem tsmExit;
        private CustomToolStripSeparaTor tsp9;
        private OpenFileDialog openFileDialog2;
        private SaveFileDialog SaveFileDialog2;
        private CustomMenuStripMenuItem tsmSave;
        private CustomMenuStripMenuItem tsmSaveAs;
        private CustomToolStripSeparaTor tsp2;
        private CustomToolStripSeparaTor tsp7;
        private CustomToolStripSeparaTor tsp8;
        private CustomToolStripSeparaTor tsp1;
        private CustomToolStripSeparaTor tsp6;
        private CustomMenuStripMenuItem tsmScene;
        private CustomMenuStripMenuItem tsmAutomation;
        private pnlToolBar myToolBar;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private OpenFileDialog openFileDialog3;
        private CustomMenuStripMenuItem tsmTemplate;
        private CustomMenuStripMenuItem tsmMAC;
        private CustomMenuStripMenuItem tsmGVP;
        private CustomMenuStripMenuItem tsmHotelSmartSpeaker;
        private CustomMenuStripMenuItem tsmCMD;
        private CustomMenuStripMenuItem tsmImage;
        private CustomMenuStripMenuItem tsmDiagnosis;
        private CustomMenuStripMenuItem tsbScenariMode;
        private CustomMenuStripMenuItem tsmVedio;
        private CustomToolStripSeparaTor customToolStripSeparaTor1;
        private CustomMenuStripMenuItem tmsFloorAndRoom;
        private CustomMenuStripMenuItem tmsUploadProject;
        private CustomMenuStripMenuItem tsmSecurity;
        public UserPaintPanel pnlProjectList;
        private UserPaintPanel pnlLable;
        private UserPaintPanel pnlRight;
        private UserPaintPanel pnlAdd;
        private UserPaintPanel pnlLeft;
        private PictureBox picHintOpen;
        private PictureBox picWhiteAdd;
        private CustomMenuStripMenuItem tsmProjectList;
        private CustomMenuStripMenuItem tsmACDriverTemplate;
        private PictureBox picSantan;
        private System.Windows.Forms.Timer timer3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private CustomMenuStripMenuItem tsmMacCheck;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private CustomMenuStripMenuItem tsmAI;
        private PictureBox picSign;
        private PictureBox picAdd;
        private PictureBox CloseImage;
        private CustomMenuStripMenuItem tsmTarget;
        private CustomMenuStripMenuItem tsmHKUpgrade;
        private CustomMenuStripMenuItem tsmRAW;
        /// <summary>
        /// Container for designer components; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmMain()
        {
            // Builds the designer controls; everything else waits for the Load and Shown events.
            InitializeComponent();
        }
        private void FrmStart_Load(object sender, EventArgs e)
        {
            // Target and panel control type tables are loaded before the language text is applied
            // to the form.
            TargetControlType.LoadTargetControlType();
            PanelControlType.LoadTargetControlType();

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);//加载语言文本
            tsmLanguage1.Text = ControlCommonCscont.myLanguageList[924].CurrentDisplay;

            // When no account name or user ID is known but some account is marked signed in, the
            // first such account is adopted; otherwise SetSign only clears the cloud project
            // panel.
            if ((CurrentSignAccount == "" || AccountUserId == 0) && CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
            {
                var temp = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                AccountUserId = temp.userId;
                CurrentSignAccount = temp.Account;
            }
            else SetSign(false);

            // The SANTAN build swaps in picSantan's image as the main picture.
            if (ControlCommonCscont.isSANTAN)
            {
                picMain.Image = picSantan.Image;
            }

        }
        /// <summary>
        /// Shows a modal login wired to both the sign-in and close handlers, which is how an
        /// account switch gets finished or cancelled.
        /// </summary>
        private void ShowUserSignInTmp()
        {
            UserSignInTmp = new UserLogin();
            UserSignInTmp.Owner = this;
            UserSignInTmp.SignInEvent += UserSignInTmp_SignInEvent;
            UserSignInTmp.CloseEvent += UserSignInTmp_CloseEvent;
            UserSignInTmp.ShowDialog(this);
        }

        /// <summary>
        /// Clears the project labels and removes every UserMainControl. The scan runs backwards so
        /// removals do not shift indices not yet visited. Invoke marshals each removal onto the UI
        /// thread, and nothing is removed when the panel's handle does not exist yet.
        /// </summary>
        private void DisposeWhenSwitchAccount()
        {
            PublicFunction.DisposePanel(pnlProjectList);
            if (pnlMainControl.IsHandleCreated)
            {
                for (int i = pnlMainControl.Controls.Count - 1; i >= 0; i--)
                {
                    if (pnlMainControl.Controls[i] is UserMainControl)
                    {
                        pnlMainControl.Invoke(new Action(() =>
                        {
                            var temp = pnlMainControl.Controls[i];
                            pnlMainControl.Controls.Remove(temp);
                            temp.Dispose();
                            temp = null;
                        }));
                    }
                }
            }
        }
        private void UserSignInTmp_CloseEvent(object sender, EventArgs e)
        {
            // Closing the login without signing in drops the cached cloud control and cancels any
            // pending account switch.
            CloundProjectAndTemplateUserControlTmp = null;
            isSwitchAccount = false;
        }
        private void UserSignInTmp_SignInEvent(string signAccount, long userid)
        {
            CloundProjectAndTemplateUserControlTmp = null;
            // The previous user ID is saved before it is overwritten, so the switch check below
            // can tell whether a different account signed in.
            var accountId = AccountUserId;
            AccountUserId = userid;
            CurrentSignAccount = signAccount;
            SetSign(true);
            if (UserSignInTmp != null && !UserSignInTmp.IsDisposed && !UserSignInTmp.Disposing)
                UserSignInTmp.Close();
            if (isSwitchAccount)
            {
                isSwitchAccount = false;
                // Signing in again with the same user ID keeps the opened project views; only a
                // different ID disposes them.
                if (accountId != AccountUserId)
                {
                    DisposeWhenSwitchAccount();
                }
            }
            ShowProjectList();
            CsConst.isAllowWriteDataInFile = false;
            // Write permission is reset to false, then turned on only for listed accounts whose
            // INI key AllowWriteData/Value reads true; a missing key defaults to "False".
            if (CsConst.AllowWirteDatatInFileAccount.Contains(CurrentSignAccount))
            {
                CsConst.isAllowWriteDataInFile = Convert.ToBoolean(ControlCommonCscont.DefaultIni.IniReadValue("AllowWriteData", "Value", "False"));
            }
        }
        /// <summary>
        /// Hides every child of pnlMainControl and shows the UserMainControl whose project equals
        /// temp, applying projectStruct to it only when one is given. If no match is found, a new
        /// control is created, selected on projectStruct or its default, docked to fill, added and
        /// made current.
        /// </summary>
        private void LoadProjectControl(CompanyProject temp, ProjectStruct projectStruct = null)
        {
            bool isNew = true;
            for (int i = 0; i < pnlMainControl.Controls.Count; i++)
            {
                pnlMainControl.Controls[i].Visible = false;
                if (pnlMainControl.Controls[i] is UserMainControl)
                {
                    if ((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.Equals(temp))
                    {
                        pnlMainControl.Controls[i].Visible = true;
                        CurrentShowUserMainControl = (UserMainControl)pnlMainControl.Controls[i];
                        isNew = false;
                        if (projectStruct != null)
                            CurrentShowUserMainControl.SetSelectedProject(projectStruct);
                    }
                }
            }

            if (isNew)
            {
                UserMainControl temp2 = null;
                temp2 = new UserMainControl(temp, this, true);
                if (projectStruct == null)
                    temp2.SetSelectedProject();
                else
                    temp2.SetSelectedProject(projectStruct);
                temp2.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlMainControl.Controls.Add(temp2);
                CurrentShowUserMainControl = temp2;
                temp2.SetSearchDisplay();
            }
        }
        /// <summary>
        /// Returns true only when a selected UserZoneItem has a project. With isCheckHomeSelect, it
        /// also needs the current view to have a selected sub-project. RealEstate projects then get
        /// the door hint and Hotel projects the room hint; other types return false with no hint.
        /// The home check is skipped when no view is current yet.
        /// </summary>
        public bool CheckProjectOrTemplateSelected(bool isCheckHomeSelect = false)
        {
            bool isFound = false;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem && (pnlProjectList.Controls[i] as UserZoneItem).isSelected && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null)
                {
                    isFound = true;
                    break;
                }
            }
            if (!isFound)
            {
                ShowChooseTemplateOrProjectHint();
            }
            else
            {
                if (isCheckHomeSelect)
                {
                    if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject == null)
                    {
                        isFound = false;
                        if (CurrentShowUserMainControl.CompanyProjectTmp.projectType == "RealEstate")
                            ShowChooseDoorHint();
                        else if (CurrentShowUserMainControl.CompanyProjectTmp.projectType == "Hotel")
                            ShowChooseRoomHint();
                    }
                }
            }
            return isFound;
        }

        /// <summary>
        /// Each hint is a modal OK dialog whose text comes from the language list by fixed index.
        /// </summary>
        public void ShowChooseTemplateOrProjectHint()
        {
            FrmHint frmHintTmp1 = new FrmHint(ControlCommonCscont.myLanguageList[1181].CurrentDisplay, DialogResult.OK);
            frmHintTmp1.ShowDialog(this);
        }
        private void ShowChooseDoorHint()
        {
            FrmHint frmHintTmp1 = new FrmHint(ControlCommonCscont.myLanguageList[1242].CurrentDisplay, DialogResult.OK);
            frmHintTmp1.ShowDialog(this);
        }
        public void ShowChooseRoomHint()
        {
            FrmHint frmHintTmp1 = new FrmHint(ControlCommonCscont.myLanguageList[190].CurrentDisplay, DialogResult.OK);
            frmHintTmp1.ShowDialog(this);
        }
        /// <summary>
        /// Reports whether any project label holds a project equal to the given one, compared with
        /// Equals.
        /// </summary>
        public bool CheckProjectOpened( CompanyProject guid)
        { 
            bool isFound = false;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(guid))
                {
                    isFound = true;
                    break;
                }
            }
            return isFound;
        }
        /// <summary>
        /// Selects the first label whose project equals the given one, exactly as a user click
        /// would; nothing happens when no label matches.
        /// </summary>
        private void SetSelectedLabel(CompanyProject guid)
        {
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.Equals(guid))
                {
                    temp_UserControlClick((pnlProjectList.Controls[i] as UserZoneItem), (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp);
                    break;
                }
            }
        }
        private void SetLabeLAllNormal()
        {
            // Every label returns to light grey (187) and its normal colours, so only the label
            // chosen afterwards looks selected.
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem)
                {
                    (pnlProjectList.Controls[i] as UserZoneItem).ForeColor = Color.FromArgb(187, 187, 187);
                    (pnlProjectList.Controls[i] as UserZoneItem).setNormalColor();
                }
            }
        }
        /// <summary>
        /// Highlights the clicked label, shows its project's view and points the toolbar at that
        /// view's project. The single &amp; evaluates both null checks; nothing is shown unless the
        /// label and the passed project are both non-null.
        /// </summary>
        private void temp_UserControlClick(UserZoneItem sender, CompanyProject temp)
        {
            SetLabeLAllNormal();//Set All label to normal color fist then set current
            sender.ForeColor = Color.FromArgb(102, 102, 102);
            sender.setSelectedColor();
            if (sender.ProjecthelperTmp != null & temp != null)//Show Project Content
            {
                LoadProjectControl(temp);

                for (int i = 0; i < pnlMainControl.Controls.Count; i++)
                {
                    if (pnlMainControl.Controls[i] is UserMainControl)
                    {
                        if ((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.Equals(temp))
                        {
                            // The toolbar gets the view's own project object, which the MAC search
                            // then locks and fills.
                            myToolBar.CurrentSelectedProject = (pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// With no projectStruct this falls back to the plain click. Otherwise it does the same
        /// steps but passes projectStruct into LoadProjectControl, so the view opens on that
        /// sub-project.
        /// </summary>
        private void temp_UserControlClick(UserZoneItem sender, CompanyProject temp, ProjectStruct projectStruct)
        {
            if (projectStruct == null)
            {
                temp_UserControlClick(sender, temp);
            }
            else
            {
                SetLabeLAllNormal();//Set All label to normal color fist then set current
                sender.ForeColor = Color.FromArgb(102, 102, 102);
                sender.setSelectedColor();
                if (sender.ProjecthelperTmp != null & temp != null)//Show Project Content
                {
                    LoadProjectControl(temp, projectStruct);
                    for (int i = 0; i < pnlMainControl.Controls.Count; i++)
                    {
                        if (pnlMainControl.Controls[i] is UserMainControl)
                        {
                            if ((pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp.Equals(temp))
                            {
                                myToolBar.CurrentSelectedProject = (pnlMainControl.Controls[i] as UserMainControl).CompanyProjectTmp;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hides the cached cloud project control and, scanning backwards, removes and disposes the
        /// first other CloundProjectAndTemplateUserControl it finds; at most one is removed per
        /// call.
        /// </summary>
        public void SetSign(bool isSign)
        {
            if (CloundProjectAndTemplateUserControlTmp != null) CloundProjectAndTemplateUserControlTmp.Visible = false;
            for (int i = pnlMainControl.Controls.Count - 1; i >= 0; i--)
            {
                if (pnlMainControl.Controls[i] is CloundProjectAndTemplateUserControl)
                {
                    if (!pnlMainControl.Controls[i].Equals(CloundProjectAndTemplateUserControlTmp))
                    {
                        var removed = pnlMainControl.Controls[i];
                        pnlMainControl.Controls.RemoveAt(i);
                        removed.Dispose();
                        break;
                    }
                }
            }
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // Registers this form globally; the advanced search reaches SearchEvent through
                // this reference.
                BusproConst.FrmMainTmp = this;
                AutoCheckVersionThread();
                if (isMaxSizeShow)
                {
                    // The size limit is the primary screen's working area plus 24 pixels in width
                    // and 8 in height; for example, 1920 by 1040 gives 1944 by 1048, which allows
                    // for the 8 by 6 padding around a maximised window.
                    this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width + 24, Screen.PrimaryScreen.WorkingArea.Height + 8);
                    this.Padding = new Padding(8, 6, 8, 6);
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
                // Records when the software was opened as a 13-digit time value.
                CsConst.BuriedPointStructTmp.softwareOpenTime = CommonFunction.ConvertDateTimeLong13();
                if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
                {
                    isNeedLoginAgain = false;
                    isBreakCheckLoginTimmer = false;
                    // Checks the stored credentials in the background while the project area
                    // loads, so the window appears without waiting for the server.
                    Task task = new Task(new Action(() =>
                    {
                        var temp = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                        if (temp != null)
                        {
                            CloundStruct.CloundReceiveDataNew cs = AccountInfo.GetSignObject(temp.Account, temp.Password);
                            if (cs != null)
                            {
                                if (cs.code != 0)
                                {
                                    isNeedLoginAgain = true;
                                }
                                else
                                {
                                    isBreakCheckLoginTimmer = true;//用于判断当前登录也是有效的
                                }
                            }
                        }
                    }));
                    task.Start();
                    FirstloadCloundProject();
                }
                else
                    ShowSignIn();
                // timer1 starts only after the sign-in path has been chosen; if anything earlier
                // throws, the catch below skips it.
                timer1.Enabled = true;
                LoadCommonlyUserStringList();
            }
            catch (System.Exception ex)
            {
                // Startup errors are only logged, and the window stays open.
                Debug.WriteLine(ex.ToString());
            }
        }
        private void ShowSignIn()
        {
            // Unlike ShowUserSignInTmp, this login subscribes only to SignInEvent, so closing it
            // does not run the close handler.
            UserSignInTmp = new UserLogin();
            UserSignInTmp.SignInEvent += new LinkGateWay.UserLogin.SignInEventHandle(Frm_SignInEvent);
            UserSignInTmp.ShowDialog(this);
        }
        /// <summary>
        /// Stores the new ID and name, clears the cloud control, closes the login, opens the
        /// project area and recomputes write permission. It has no account-switch handling, so
        /// opened views are not disposed here.
        /// </summary>
        private void Frm_SignInEvent(string stracount, long userId)
        {
            CloundProjectAndTemplateUserControlTmp = null;
            var accountId = AccountUserId;
            AccountUserId = userId;
            CurrentSignAccount = stracount;
            SetSign(true);
            if (UserSignInTmp != null && !UserSignInTmp.IsDisposed && !UserSignInTmp.Disposing) UserSignInTmp.Close();
            FirstloadCloundProject();
            CsConst.isAllowWriteDataInFile = false;
            if (CsConst.AllowWirteDatatInFileAccount.Contains(CurrentSignAccount))
            {
                CsConst.isAllowWriteDataInFile = Convert.ToBoolean(ControlCommonCscont.DefaultIni.IniReadValue("AllowWriteData", "Value", "False"));
            }
        }
        /// <summary>
        /// If any account is signed in, this opens the personal centre; otherwise it shows the
        /// login dialog and stops there.
        /// </summary>
        private void ShowProjectList()
        {
            if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
            {
            }
            else
            {
                ShowUserSignInTmp();
                return;
            }
            OpenPersenCentre(false);
            return;

        }
        /// <summary>
        /// Follows the same rule as ShowProjectList and is the path used at startup and after the
        /// first sign-in.
        /// </summary>
        private void FirstloadCloundProject()
        {
            if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
            {
            }
            else
            {
                ShowUserSignInTmp();
                return;
            }
            OpenPersenCentre(false);
            return;
        }
        private void LoadCommonlyUserStringList()
        {
            // Each shared list is cleared first, so repeated calls do not duplicate entries. Fan
            // speeds use language entries 265 to 268, modes 269 to 273 and floor heating modes 284
            // to 288, kept in index order.
            CsConst.FanSpeedChoose.Clear();//Qualify to display FanSpeedTextBox's strings list
            CsConst.FanSpeedChoose.Add(ControlCommonCscont.myLanguageList[265].CurrentDisplay);
            CsConst.FanSpeedChoose.Add(ControlCommonCscont.myLanguageList[266].CurrentDisplay);
            CsConst.FanSpeedChoose.Add(ControlCommonCscont.myLanguageList[267].CurrentDisplay);
            CsConst.FanSpeedChoose.Add(ControlCommonCscont.myLanguageList[268].CurrentDisplay);

            CsConst.ModeChoose.Clear();
            CsConst.ModeChoose.Add(ControlCommonCscont.myLanguageList[269].CurrentDisplay);
            CsConst.ModeChoose.Add(ControlCommonCscont.myLanguageList[270].CurrentDisplay);
            CsConst.ModeChoose.Add(ControlCommonCscont.myLanguageList[271].CurrentDisplay);
            CsConst.ModeChoose.Add(ControlCommonCscont.myLanguageList[272].CurrentDisplay);
            CsConst.ModeChoose.Add(ControlCommonCscont.myLanguageList[273].CurrentDisplay);

            CsConst.FloorHeatingModeChoose.Clear();
            CsConst.FloorHeatingModeChoose.Add(ControlCommonCscont.myLanguageList[284].CurrentDisplay);
            CsConst.FloorHeatingModeChoose.Add(ControlCommonCscont.myLanguageList[285].CurrentDisplay);
            CsConst.FloorHeatingModeChoose.Add(ControlCommonCscont.myLanguageList[286].CurrentDisplay);
            CsConst.FloorHeatingModeChoose.Add(ControlCommonCscont.myLanguageList[287].CurrentDisplay);
            CsConst.FloorHeatingModeChoose.Add(ControlCommonCscont.myLanguageList[288].CurrentDisplay);
        }
        /// <summary>
        /// Runs only when an account is signed in, on a background thread. Only the first software
        /// item is examined, because of the break at the end of the loop. Its version list is
        /// searched for the highest intNewVersion, and when that beats the running version the
        /// package, version text, remark and force flag are stored in CsConst.
        /// </summary>
        private void AutoCheckVersionThread()
        {
            try
            {
                if (CommonHelper.myAccountInfo.Where(p=>p.isSignIned).Count()>0)
                {
                    Thread th = new Thread(new ThreadStart(() =>
                    {
                        AccountInfo tps = CommonHelper.myAccountInfo.Where(p=>p.isSignIned).FirstOrDefault();
                        UploadProjectInfoToClound.GetSoftWareListRespone temp = UploadProjectInfoToClound.GetSoftWareList(tps);
                        if(temp!=null)
                        {
                            if (temp.list != null)
                            {
                                if (temp.list.Count > 0)
                                {
                                    foreach (UploadProjectInfoToClound.GetSoftWareListResponeItem item in temp.list)
                                    {
                                        UploadProjectInfoToClound.GetSoftWareVersionListRespone temp2 = UploadProjectInfoToClound.GetSoftWareVersionListNew(item,tps);
                                        if (temp2 != null)
                                        {
                                            if (temp2.list != null)
                                            {
                                                if (temp2.list.Count > 0)
                                                {
                                                    UploadProjectInfoToClound.GetSoftWareVersionListResponeItem max = temp2.list.OrderByDescending(p => p.intNewVersion).FirstOrDefault();
                                                    // Packs the running version as major times 1,000,000
                                                    // plus minor times 1,000 plus build; for example,
                                                    // 2.5.13 gives 2,005,013.
                                                    int dqvision = CsConst.softwareversonNum1 * 1000000 + CsConst.softwareversonNum2 * 1000 + CsConst.softwareversonNum3;
                                                    if (max.intNewVersion > dqvision)
                                                    {
                                                        isHaveNewVersion = true;
                                                        CsConst.strNewestVersionCloundFileId = max.packageUrl;
                                                        CsConst.strNewestVersionInClound = max.version;
                                                        CsConst.strNewestVersionUpdataContentInClound = max.remark;
                                                        CsConst.isForceUpdateSoftware = max.isEnforce;
                                                    }
                                                    else isNoNewVersion = true;
                                                }
                                                else isNoNewVersion = true; 
                                            }
                                            else isNoNewVersion = true;
                                        }
                                        else isNoNewVersion = true; 
                                        break;
                                    }
                                }
                                else isNoNewVersion = true;
                            }
                            else isNoNewVersion = true;
                        }
                        else isNoNewVersion = true; 
                    }));
                    // A background thread does not keep the process alive if the window closes
                    // while the check is still running.
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
                
        
        /// <summary>
        /// Index of the selected project, starting at 0.
        /// </summary>
        private int CurrentSelectedProjectIndex = 0;
        private bool isHintExit = false;
    }
}
