using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The cloud-backed jobs of the Help and Tool menus through the pages and dialogs the main
    /// window opens for them, against the cloud stand-in: the update check, the language switch,
    /// the help videos, the hotel smart speakers, the AC driver templates and the GVP sign-in.
    /// </summary>
    [Collection("LocalDatabase")]
    public class CloudJobsTests : IClassFixture<CloudServerFixture>, IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance, since xUnit builds a new class instance for every
        /// test; it holds this test's database file.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());
        private readonly AccountInfo account;

        public CloudJobsTests(CloudServerFixture server)
        {
            CloudServerFixture.PointAt(server.Url);
            Directory.CreateDirectory(strFolder);
            // Closes and drops any connection left by an earlier test before the database path is
            // pointed at this test's folder.
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            account = new AccountInfo() { Account = CloudServerFixture.Account, Password = CloudServerFixture.Password };
            CommonHelper.myAccountInfo = new List<AccountInfo> { account };
            // The sign-in must answer code 0; otherwise the constructor fails here, and so does
            // every test of the class. isSignIned is then set by hand.
            Assert.Equal(0, AccountInfo.GetSignObject(account.Account, account.Password).code);
            account.isSignIned = true;
            LoadControlsText.LoadLanguageListFormDatabase();
        }

        public void Dispose()
        {
            // Resets the static lists that tests fill, so their entries do not carry over into the
            // next test of the shared collection.
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            CsConst.ModbusCommonDriverList.Clear();
            CsConst.HelperCreatVideoList.Clear();
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            // Deletion can fail while a file is still held; the IOException is swallowed so that
            // cleanup never fails a test.
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        private static object Field(object owner, string name)
        {
            // Reads an instance field by name, public or not; an unknown name makes GetField
            // return null and the GetValue call throw.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Runs the button's click handler, as a click on the shown page does.
        /// </summary>
        private static void Click(object owner, string button)
        {
            // The handler is found by the convention name + "_Click" and gets the control stored
            // in the field of that name as its sender.
            owner.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { Field(owner, button), EventArgs.Empty });
        }

        private static void PumpUntil(Func<bool> isDone)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumps the message loop every 20 ms so the page's timers and marshalled callbacks
            // run, for at most 20 seconds. It then asserts the condition, so a timeout fails the
            // test.
            while (!isDone() && sw.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(isDone());
        }

        /// <summary>
        /// Runs the action and answers the result hints it shows (FrmHint, modal) with OK; gives
        /// the texts they showed.
        /// </summary>
        private static List<string> AnsweringHints(Action action)
        {
            List<string> texts = new List<string>();
            // A WinForms timer ticks only from a pumping message loop. A modal hint runs its own
            // loop, so the tick fires while the action is blocked in ShowDialog, and closing the
            // hint lets the action go on.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().Where(f => f.Visible).ToList())
                    {
                        // Every label's text is kept, so callers can look for one given text among
                        // all the hints shown.
                        texts.AddRange(hint.Controls.OfType<Label>().Select(l => l.Text));
                        hint.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        private CompanyProject CloudProject(string type)
        {
            // A Guid in the name keeps the projects of different tests and runs apart on the
            // shared server.
            CompanyProject project = new CompanyProject() { communityName = type + " " + Guid.NewGuid().ToString("N"), projectType = type, protocolType = "BUSPRO" };
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(project, account).code);
            return project;
        }

        [Fact]
        public void TheUpdateDialogShowsTheNewerForcedVersionOfTheCatalogueAndDownloadsItsPackage()
        {
            // The package lands in a Download folder beside the test host; it is removed first so
            // that the assertion reads this run's download.
            string package = Path.Combine(Application.StartupPath, "Download", "Setup_9.10.0.exe");
            if (File.Exists(package)) File.Delete(package);
            try
            {
                // opened as Help › Check For Updates opens it: it asks the catalogue itself
                using (FrmCheckSoftwareVersion dialog = new FrmCheckSoftwareVersion())
                {
                    dialog.Show();
                    // 9.10.0 wins over 9.2.0 only when versions compare as numbers; compared as
                    // strings, "9.2.0" would sort after "9.10.0".
                    Assert.Equal("9.10.0", ((Label)Field(dialog, "lbNewestValue")).Text);
                    Assert.Equal("fixes", ((TextBox)Field(dialog, "txtContent")).Text);
                    // The flag follows the enforced flag of the newest catalogue version, which is
                    // true for 9.10.0.
                    Assert.True(CsConst.isForceUpdateSoftware);
                    Assert.False(((Control)Field(dialog, "btnCancel")).Visible);   // an enforced version cannot be put off
                    Control update = (Control)Field(dialog, "btnUpdate");
                    Assert.True(update.Parent.ClientRectangle.Contains(update.Bounds));   // the button lies on the dialog

                    // The click downloads the package and then shows a hint naming the saved path,
                    // which AnsweringHints collects before closing the hint.
                    List<string> hints = AnsweringHints(() => Click(dialog, "btnUpdate"));
                    Assert.Equal("package 9.10.0", File.ReadAllText(package));
                    Assert.Contains(package, hints);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            }
            finally
            {
                if (File.Exists(package)) File.Delete(package);
            }
        }

        [Fact]
        public void CatalogueVersionsCompareByTheirThreeNumbers()
        {
            // Builds a catalogue item only to read the number it derives from its version text.
            Func<string, int> number = v => new UploadProjectInfoToClound.GetSoftWareVersionListResponeItem() { version = v }.intNewVersion;
            // The leading V is dropped and the three parts weigh 1000000, 1000 and 1: 2*1000000 +
            // 3*1000 + 4 = 2003004.
            Assert.Equal(2003004, number("V2.3.4"));
            Assert.True(number("9.10.0") > number("9.2.0"));
            // A fourth part adds nothing, and a version with fewer than three parts gives 0.
            Assert.Equal(1000000, number("1.0.0.20240101"));
            Assert.Equal(0, number("9.1"));
        }

        [Fact]
        public void SwitchingTheLanguageFromTheMenuWritesTheIniAndReloadsTheTexts()
        {
            LoadControlsText.LoadControlLanguageFromDatabase();
            // The extra entry pairs the English and Chinese texts of the Tool menu, so a switch
            // shows up on tsmTool.
            ControlCommonCscont.WholeTextsList.Add(new LoadControlsText.FormDisplayTextList() { English = "Tool", Chinese = "工具" });
            // The manual-language flag is saved so that the finally block can restore it after the
            // switch writes the ini.
            string manual = ControlCommonCscont.DefaultIni.IniReadValue("LanguageManual", "Value", "False");
            try
            {
                using (FrmMain main = new FrmMain())
                {
                    // the language overlay looks for the main window among the open forms, so it is
                    // shown; without the start's sign-in and update check, and without its close
                    // path, which ends the process
                    main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FrmMain_Shown");
                    main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "FrmMain_FormClosing");
                    main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "FrmMain_FormClosed");
                    main.Show();
                    ToolStripItem tsmTool = (ToolStripItem)Field(main, "tsmTool");
                    // Handler 1 selects language ID 1. The language overlay closes when the switch
                    // is done, so the test waits until no FrmSettingLanguage is open.
                    main.GetType().GetMethod("tsmLanguage1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                    PumpUntil(() => !Application.OpenForms.OfType<FrmSettingLanguage>().Any());
                    Assert.Equal("1", ControlCommonCscont.DefaultIni.IniReadValue("LanguageID", "Value", ""));
                    Assert.Equal("工具", tsmTool.Text);

                    main.GetType().GetMethod("tsmLanguage0_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                    PumpUntil(() => !Application.OpenForms.OfType<FrmSettingLanguage>().Any());
                    Assert.Equal("0", ControlCommonCscont.DefaultIni.IniReadValue("LanguageID", "Value", ""));
                    Assert.Equal("Tool", tsmTool.Text);
                }
            }
            finally
            {
                // Restores language 0 and the saved flag in the ini and reloads the texts, so
                // later tests see English even when an assertion failed.
                ControlCommonCscont.LanguageID = 0;
                ControlCommonCscont.DefaultIni.IniWriteValue("LanguageID", "Value", "0");
                ControlCommonCscont.DefaultIni.IniWriteValue("LanguageManual", "Value", manual);
                LoadControlsText.LoadControlLanguageFromDatabase();
            }
        }

        [Fact]
        public void TheVideoPageListsTheHelpCentreEntriesOfTheCloud()
        {
            // Adds a help-centre entry first, so that the cloud list the page loads is not empty.
            Assert.True(UploadProjectInfoToClound.AddOneHelpCentreVideoToClound(account));
            using (UserHelperVideoContainer page = new UserHelperVideoContainer())
            {
                DataGridView grid = (DataGridView)Field(page, "dgvVideo");
                // The page fills its grid after it is built; the wait ends once a first row
                // exists.
                PumpUntil(() => grid.Rows.Count > 0);
                UploadProjectInfoToClound.HelperCreatVideo video = (UploadProjectInfoToClound.HelperCreatVideo)grid.Rows[0].Tag;
                Assert.Equal("测试3", grid.Rows[0].Cells[0].Value);
                // Each row's Tag carries the cloud item; a non-empty supportCenterId shows that it
                // came from the server.
                Assert.False(string.IsNullOrEmpty(video.supportCenterId));
            }
        }

        [Fact]
        public void TheSpeakerPageBindsASerialNumberToARoomOfTheHotelAndUnbindsIt()
        {
            // A hotel with one room, so the speaker page lists exactly one row; its column 1 is
            // empty until a serial number is bound.
            CompanyProject hotel = CloudProject("Hotel");
            ProjectStruct room = new ProjectStruct() { ProjectName = "Room 101", buildNo = "1", unitNo = "1", floorNo = "1", houseNo = "101" };
            Assert.Equal(0, UploadProjectInfoToClound.AddNewHouseFunction(hotel, room, account).code);

            using (UserHotelSmartSpeakerList page = new UserHotelSmartSpeakerList(hotel, null))
            {
                DataGridView grid = (DataGridView)Field(page, "dgvSpeaker");
                PumpUntil(() => grid.Rows.Count == 1);
                Assert.Equal("Room 101", grid.Rows[0].Cells[0].Value);
                Assert.Equal("", grid.Rows[0].Cells[1].Value);

                // The bind and unbind handlers act on the current row, so the current cell is set
                // before each click.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                ((TextBox)Field(page, "txtSn")).Text = "SN-0001";
                AnsweringHints(() => Click(page, "btnBind"));
                // The page reloads after a bind, so the new serial number is waited for rather
                // than read at once.
                PumpUntil(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == "SN-0001");

                grid.CurrentCell = grid.Rows[0].Cells[0];
                AnsweringHints(() => Click(page, "btnUnbind"));
                PumpUntil(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == "");
            }
        }

        [Fact]
        public void ADriverTemplateUploadedFromThePageIsListedByTheCloudAndDownloadsBack()
        {
            // Template files live in a ModbusCommon folder beside the test host; the finally block
            // empties that folder.
            string folder = Path.Combine(Application.StartupPath, "ModbusCommon");
            string name = "RTU " + Guid.NewGuid().ToString("N");
            GateWayCommon.ModbusCommonDriver local = new GateWayCommon.ModbusCommonDriver() { driver_name = name, applicableBrand = "Brand", applicableModel = "Model" };
            // The page shows the templates of this static list as the local ones.
            CsConst.ModbusCommonDriverList.Add(local);
            try
            {
                using (UserACDriverTemplateControl page = new UserACDriverTemplateControl())
                {
                    DataGridView grid = (DataGridView)Field(page, "dgvTemplate");
                    page.ShowInfo();
                    // The local row is found by its Tag, which is the same object as the added
                    // template.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == local).Cells[0];
                    AnsweringHints(() => Click(page, "btnUpload"));
                    // A successful upload marks the local template as present on the cloud.
                    Assert.True(local.isCloundExit);

                    // the cloud lists it; without the local copy the page offers it for download
                    GateWayCommon.ModbusCommonDriver listed = UploadProjectInfoToClound.GetModbusCommonDriverTemplateListFromClound(account).Single(d => d.acDriveTemplateName == name);
                    // Clearing the list and deleting the file leaves only the cloud entry, which
                    // the page must then show with column 5 unchecked.
                    CsConst.ModbusCommonDriverList.Clear();
                    File.Delete(Path.Combine(folder, local.TemplateGuid + ".ModbusTemplate"));
                    page.ShowInfo();
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name);
                    Assert.False((bool)row.Cells[5].Value);
                    grid.CurrentCell = row.Cells[0];
                    AnsweringHints(() => Click(page, "btnDownload"));

                    // The download adds exactly one template to the local list, carrying the cloud
                    // id and the name.
                    GateWayCommon.ModbusCommonDriver downloaded = CsConst.ModbusCommonDriverList.Single();
                    Assert.Equal(listed.acDriveTemplateId, downloaded.acDriveTemplateId);
                    Assert.Equal(name, downloaded.driver_name);
                    // The count read back from the cloud after the download is 1.
                    Assert.Equal(1, UploadProjectInfoToClound.GetModbusCommonDriverTemplateListFromClound(account).Single(d => d.acDriveTemplateName == name).downloadCount);
                }
            }
            finally
            {
                foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0]) File.Delete(file);
            }
        }

        [Fact]
        public void ADriverTemplateWithoutItsFileIsWrittenWhenItsPageCloses()
        {
            string folder = Path.Combine(Application.StartupPath, "ModbusCommon");
            GateWayCommon.ModbusCommonDriver local = new GateWayCommon.ModbusCommonDriver() { driver_name = "RTU " + Guid.NewGuid().ToString("N") };
            // Only added to the static list; the assertion expects the page's close to write this
            // template's file.
            CsConst.ModbusCommonDriverList.Add(local);
            try
            {
                // A company built in memory and marked as loaded from a local file, with one
                // house, so that LoadProjectLabel can build its main page.
                CompanyProject company = new CompanyProject() { CompanyProjectGuid = Guid.NewGuid(), communityName = "Drivers", projectType = "PublicBuilding", protocolType = "BUSPRO", isLoadedFileFromLocal = true };
                company.ProjectStructList.Add(new ProjectStruct() { ProjectGuid = Guid.NewGuid(), buildNo = "1", unitNo = "1", floorNo = "1", houseNo = "101" });
                using (FrmMain main = new FrmMain())
                using (Form window = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 800) })
                {
                    main.LoadProjectLabel(company, true, true);
                    UserMainControl page = main.CurrentShowUserMainControl;
                    // The page is hosted in a shown window so that its child controls are created
                    // and laid out as on the real screen.
                    window.Controls.Add(page);
                    window.Show();
                    // as Tool › AC Driver Template opens it; its Close saves the local list
                    page.ShowModbusCommonDriverTemplate();
                    // The close handler belongs to the template control that the page keeps in its
                    // ModbusCommonDriverTemplateTmp field.
                    Click(Field(page, "ModbusCommonDriverTemplateTmp"), "btnClose");
                    Assert.True(File.Exists(Path.Combine(folder, local.TemplateGuid + ".ModbusTemplate")));
                }
            }
            finally
            {
                foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0]) File.Delete(file);
            }
        }

        [Fact]
        public void TheGvpSignInRefusesAWrongPasswordAndOpensTheEditorOfTheProjectsGvp()
        {
            // A new cloud project of type PublicBuilding for the GVP sign-in to open.
            CompanyProject building = CloudProject("PublicBuilding");
            GVP gvp = new GVP() { DeviceGuid = Guid.NewGuid() };
            bool isSigned = false;
            using (UserGVPLogin login = new UserGVPLogin(gvp, building))
            {
                login.SignInEvent += () => isSigned = true;
                // The sign-in fills the account box from the signed-in account.
                Assert.Equal(CloudServerFixture.Account, ((TextBox)Field(login, "txtAccount")).Text);
                ((TextBox)Field(login, "txtPassword")).Text = "wrong";
                Click(login, "btnSignIn");
                Assert.False(isSigned);
                // A refused sign-in leaves a hint text and does not raise SignInEvent.
                Assert.NotEqual("", ((Label)Field(login, "lbHint")).Text);
                ((TextBox)Field(login, "txtPassword")).Text = CloudServerFixture.Password;
                Click(login, "btnSignIn");
                Assert.True(isSigned);
            }
            // The editor is opened with no page and no main window; adding a building still fills
            // both the GVP's building list and the list box.
            using (FrmGVP editor = new FrmGVP(gvp, building, null, null))
            {
                ((TextBox)Field(editor, "txtBuilding")).Text = "Block A";
                Click(editor, "btnAdd");
                Assert.Equal("Block A", gvp.myBuildingList.Single().Room);
                Assert.Single(((ListBox)Field(editor, "lstBuilding")).Items);
            }
        }

        [Fact]
        public void TheGvpEditorsKnxAndModbusButtonsAddAFunctionToTheSelectedBuildingAndRefreshTheFloorView()
        {
            CompanyProject company = new CompanyProject() { CompanyProjectGuid = Guid.NewGuid(), communityName = "GVP", projectType = "PublicBuilding", protocolType = "BUSPRO", isLoadedFileFromLocal = true };
            // The house is kept in a local so that the test can watch its selected flag, which the
            // floor view sets when it is clicked.
            ProjectStruct house = new ProjectStruct() { ProjectGuid = Guid.NewGuid(), buildNo = "1", unitNo = "1", floorNo = "1", houseNo = "101" };
            company.ProjectStructList.Add(house);
            GVP gvp = new GVP() { DeviceGuid = Guid.NewGuid() };
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            using (FrmMain main = new FrmMain())
            using (Form window = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 800) })
            {
                // the project's page as the main window shows it, and the editor as the GVP sign-in opens it
                main.LoadProjectLabel(company, true, true);
                UserMainControl page = main.CurrentShowUserMainControl;
                window.Controls.Add(page);
                window.Show();
                using (FrmGVP editor = new FrmGVP(gvp, company, page, main))
                {
                    editor.Show();
                    ((TextBox)Field(editor, "txtBuilding")).Text = "Block A";
                    // Adds the one building that both functions must be attached to, as the final
                    // assertion checks.
                    Click(editor, "btnAdd");
                    // The add-function handlers belong to the editor's device list control, which
                    // is kept in MainDeviceListTmp.
                    object list = Field(editor, "MainDeviceListTmp");
                    // The Modbus handler's name carries a _1 suffix; both handlers open the same
                    // dialog type, frmAddNewKNXFunction.
                    foreach (string handler in new[] { "btnAddKnxFunction_Click", "btnAddModbusFunction_Click_1" })
                    {
                        bool isRefreshed = false;
                        Exception error = null;
                        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 })
                        {
                            timer.Tick += (s, e) =>
                            {
                                frmAddNewKNXFunction dialog = Application.OpenForms.OfType<frmAddNewKNXFunction>().FirstOrDefault(f => f.Visible);
                                if (dialog == null) return;
                                // The timer stops at the first visible dialog, so the tick does
                                // not run again while btnAdd_Click is still working.
                                timer.Stop();
                                // Errors are caught and kept, because an exception thrown in a
                                // tick would not reach the test; they are asserted after the
                                // handler returns.
                                try
                                {
                                    object entry = typeof(frmAddNewKNXFunction).GetField("UserGateWayAddGroupAddressControlTmp", flags).GetValue(dialog);
                                    ((TextBox)Field(entry, "txtName")).Text = handler;
                                    ((DataGridView)Field(entry, "dgvAddress")).Rows[0].Cells[1].Value = "1/0/1";
                                    // Cleared just before the add, so a true value afterwards can
                                    // only come from the refresh that the add triggers.
                                    house.isProjectDevcieSelected = false;
                                    typeof(frmAddNewKNXFunction).GetMethod("btnAdd_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
                                    isRefreshed = house.isProjectDevcieSelected;   // the floor view was clicked again while the dialog is open
                                }
                                catch (Exception ex) { error = ex; }
                                // Closing the dialog ends its modal loop and lets the handler
                                // invoked below return.
                                dialog.Close();
                            };
                            timer.Start();
                            // The handler shows the dialog modally, so this call returns only
                            // after the tick has closed it.
                            list.GetType().GetMethod(handler, flags).Invoke(list, new object[] { null, EventArgs.Empty });
                        }
                        Assert.Null(error);
                        Assert.True(isRefreshed, handler);
                    }
                    string building = gvp.myBuildingList.Single().BuildingGuid.ToString();
                    // One function per handler, in call order, each tied by its guid to the single
                    // building.
                    Assert.Equal(new[] { "knx", "modbus" }, gvp.mySidObjects.Select(f => f.src));
                    Assert.All(gvp.mySidObjects, f => Assert.Equal(building, f.uids.Single()));
                }
            }
        }

        [Fact]
        public void TheAboutBoxLiesOverItsBackgroundOnTheScreen()
        {
            // opened as Help › About opens it: modeless, with no owner
            using (FrmAbout about = new FrmAbout())
            {
                about.Show();
                Stopwatch sw = Stopwatch.StartNew();
                // Pumps the message loop for one second so the form is drawn before its pixel is
                // read.
                while (sw.ElapsedMilliseconds < 1000) { Application.DoEvents(); Thread.Sleep(20); }
                using (System.Drawing.Bitmap screen = new System.Drawing.Bitmap(1, 1))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(screen))
                        g.CopyFromScreen(about.Left + 5, about.Top + 5, 0, 0, new System.Drawing.Size(1, 1));
                    Assert.Equal(about.BackColor.ToArgb(), screen.GetPixel(0, 0).ToArgb());
                }
                about.Close();
            }
        }

        [Fact]
        public void TheVideoAndDriverTemplatePagesOfTheMainPageShowOneAtATime()
        {
            using (Form window = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 800) })
            {
                // A bare main control docked in a window, with no project loaded.
                UserMainControl page = new UserMainControl() { Dock = DockStyle.Fill };
                window.Controls.Add(page);
                window.Show();
                // as Help › Videos and Tool › AC Driver Template call it
                page.ShowHelperVideoTmp();
                // Each page is read from its field after the Show call that brings it up.
                Control videos = (Control)Field(page, "UserHelperVideoContainerTmp");
                page.ShowModbusCommonDriverTemplate();
                Control templates = (Control)Field(page, "ModbusCommonDriverTemplateTmp");
                Assert.True(templates.Visible);
                Assert.False(videos.Visible);
                // Showing the video page again must hide the template page, so the rule holds in
                // either order.
                page.ShowHelperVideoTmp();
                Assert.True(videos.Visible);
                Assert.False(templates.Visible);
            }
        }

        [Fact]
        public void TheGvpEditorOpensWithinTheScreenOverTheSmallerMainWindow()
        {
            // A main window with a 1200x630 client area at the screen's top-left corner.
            using (Form main = new Form() { ShowInTaskbar = false, ClientSize = new System.Drawing.Size(1200, 630), StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) })
            using (FrmGVP editor = new FrmGVP(new GVP() { DeviceGuid = Guid.NewGuid() }, new CompanyProject(), null, null))
            {
                main.Show();
                System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
                // The bounds are taken once the dialog is shown, and the dialog is closed at once
                // so that ShowDialog returns.
                editor.Shown += (s, e) => { bounds = editor.Bounds; editor.Close(); };
                editor.ShowDialog(main);   // as the GVP sign-in's SignInEvent opens it
                // The whole editor must lie within the working area of the main window's screen;
                // the bounds text serves as the failure message.
                Assert.True(Screen.FromControl(main).WorkingArea.Contains(bounds), bounds.ToString());
            }
        }
    }
}
