using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

[assembly: BusproStudio.Tests.PostsToTheTestThread]

namespace BusproStudio.Tests
{
    /// <summary>
    /// Sends the posted window work to the thread that runs the test (ProjectFilesTests.SendPostsTo)
    /// while it runs, and back to the message-loop thread after it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class PostsToTheTestThreadAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            ProjectFilesTests.SendPostsTo(System.Threading.Thread.CurrentThread);
        }

        public override void After(MethodInfo methodUnderTest)
        {
            ProjectFilesTests.SendPostsTo(ProjectFilesTests.messageLoop);
        }
    }

    /// <summary>
    /// The main window's own file paths (File › Save As writes the selected project, File › Open reads it back,
    /// plain or encrypted) and the floor tree's edits on a project page, as the menu and context-menu handlers run them.
    /// </summary>
    public partial class ProjectFilesTests
    {
        internal static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        internal static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Under Mono every WindowsFormsSynchronizationContext posts to one control, made on the thread
        /// that makes the first control. Made on a window thread, which ends, every later post (a
        /// background worker's end, an await of the test runner) was lost and the run hung; it is made
        /// on a thread started here, as the test assembly loads, which keeps its message loop. The
        /// initializer does not wait for it (it may run while the test runner reads the assembly's
        /// attributes, and a run hung there at the start); SendPostsTo, before each test, does.
        /// Mono's X driver opens an input method for the display unless MONO_WINFORMS_XIM_STYLE is
        /// "disabled", and makes a window's input context when the window takes the focus, outside the
        /// driver's X lock: a test's thread did so while this thread read events (XFilterEvent walks the
        /// same input-method filter list) and the test host crashed (SIGSEGV in XFilterEvent). The
        /// tests' windows take no typed text, so the test host runs without an input method.
        /// The test host is not interactive, and there Mono answers an exception thrown while a window
        /// handles a message (seen: Mono's DataGridView of the search results, hovered or painted as its
        /// rows were removed) with Application.Exit, which disposed every open window of the process
        /// from that thread and hung the run; in use it shows the exception dialog and goes on, so here
        /// the exception is written out and the test goes on.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void StartMessageLoop()
        {
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
            messageLoop = new System.Threading.Thread(() =>
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
                made.Set();
                // Mono handles every window's X events on whichever thread waits for messages: a thread
                // waiting in Application.Run took most of the tests' windows' events, racing their own
                // threads (it threw, Collection was modified in Hwnd.AddInvalidArea, and its loop ended,
                // as a stray quit also ended it). This thread only looks for its work now and then.
                while (true)
                {
                    System.Threading.Thread.Sleep(50);
                    try { Application.DoEvents(); }
                    catch (Exception) { }
                }
            }) { IsBackground = true };
            messageLoop.Start();
        }

        internal static System.Threading.Thread messageLoop;
        private static readonly System.Threading.ManualResetEvent made = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Sends the work posted to every WindowsFormsSynchronizationContext (a background worker's
        /// end, a page's work after the bus answered) to the queue of the given thread, which runs it
        /// when it handles its messages. In the program that is its one window thread; in the tests the
        /// message-loop thread above ran it while the test's thread used the same windows (a grid's
        /// rows cleared under its paint; Pango's text layout, not made for two threads, crashed the test
        /// host in free), so each test sends it to the thread that shows the test's windows
        /// (PostsToTheTestThreadAttribute, OnWindowThread, the program-start tests).
        /// </summary>
        internal static void SendPostsTo(System.Threading.Thread thread)
        {
            made.WaitOne();
            Assembly forms = typeof(Control).Assembly;
            Control invoke = (Control)typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            object hwnd = forms.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { invoke.Handle });
            object driver = forms.GetType("System.Windows.Forms.XplatUI").GetField("driver", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            object queue = driver.GetType().GetMethod("ThreadQueue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(driver, new object[] { thread });
            hwnd.GetType().GetProperty("Queue", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(hwnd, queue);
        }

        /// <summary>
        /// Runs the body on a thread of its own with a message loop, as the main window's handlers run
        /// </summary>
        internal static void OnWindowThread(Action body)
        {
            Exception error = null;
            System.Threading.Thread caller = System.Threading.Thread.CurrentThread;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                SendPostsTo(System.Threading.Thread.CurrentThread);
                Form host = new Form() { ShowInTaskbar = false };
                host.Shown += (s, e) =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    host.Close();
                };
                Application.Run(host);
                SendPostsTo(caller);
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Opens the project on a tab of a new main window, as a loaded file is opened, and shows
        /// its page in a window of its own.
        /// </summary>
        internal static UserMainControl ShowProject(CompanyProject company, out FrmMain main)
        {
            main = new FrmMain();
            company.isLoadedFileFromLocal = true;
            main.LoadProjectLabel(company, true, true);
            UserMainControl page = main.CurrentShowUserMainControl;
            Form window = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 800) };
            window.Controls.Add(page);
            window.Show();
            return page;
        }

        [Fact]
        public void SaveAsWritesTheProjectThatOpenReadsBackPlainAndEncrypted()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            using (FrmMain main = new FrmMain())
            {
                ((pnlToolBar)Field(main, "myToolBar")).CurrentSelectedProject = company;
                string plainPath = Path.Combine(strFolder, "saved.studioproj");
                Call(main, "Frm_TaskEventWithObject", plainPath, null);
                string encryptedPath = Path.Combine(strFolder, "encrypted.studioproj");
                File.WriteAllBytes(encryptedPath, DesEncrypt.Encrypt(File.ReadAllText(plainPath)));

                // Open reads the file and refuses a project that is already listed: it has read the project's identity
                CsConst.myCompanyProject = new List<CompanyProject> { new CompanyProject() { CompanyProjectGuid = company.CompanyProjectGuid } };
                foreach (string path in new[] { plainPath, encryptedPath })
                {
                    main.GetType().GetField("isHintExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                    Call(main, "Frm_TaskEventWithObject1", path, null);
                    Assert.True((bool)Field(main, "isHintExit"), path);
                }
            }
        }

        [Fact]
        public void ExitSavesTheAccountAndTheRecentProjectListThatTheNextStartLoads()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "User"));
            CompanyProject company = NewProject();
            company.ProjectSavePath = Path.Combine(strFolder, "recent.studioproj");
            CommonFunction.SaveAsCompanyProject(company, company.ProjectSavePath);
            CsConst.myCompanyProject = new List<CompanyProject> { company };
            CommonHelper.myAccountInfo = new List<AccountInfo> { new AccountInfo() { Account = "exit@example.invalid" } };

            OnWindowThread(() => Assert.True(new FrmMain().CheckProjectSavingBeforeCloseMainForm()));

            CsConst.myCompanyProject = new List<CompanyProject>();
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            Projecthelper.LoadocalCompanyProject();
            AccountInfo.LoadAccountInfoList();
            Assert.Equal(company.ProjectSavePath, CsConst.myCompanyProject.Single(p => p.CompanyProjectGuid == company.CompanyProjectGuid).ProjectSavePath);
            Assert.Equal("exit@example.invalid", CommonHelper.myAccountInfo.Single().Account);
        }

        [Fact]
        public void TheFloorTreeAddsFloorsAndRoomsUnderThemMovesAndRenamesThem()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            company.projectType = "RealEstate";
            ProjectStruct lower = new ProjectStruct() { ProjectGuid = Guid.NewGuid(), buildNo = "1", unitNo = "1", floorNo = "1", houseNo = "101" };
            company.ProjectStructList.Add(lower);
            OnWindowThread(() =>
            {
                // the project opens on its tab with the first house in building, unit, floor and house order
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                Assert.Same(lower, page.CurrentSelectedProject);

                page.SelectedType = PublicEnum.DeviceBoxAndZone.Zone;
                Call(page, "btnFloor_Click", Field(page, "btnFloor"), EventArgs.Empty);
                BuildingStruct floor = lower.myBuildingList.Single();
                Assert.Equal(0, floor.Level);
                Assert.Equal(RoomType.Floor, floor.roomType);

                Action<BuildingStruct> click = b => Call(page, "pnlFloor_MouseDown", Field(page, "pnlFloor"), new MouseEventArgs(MouseButtons.Left, 1, b.CurrentRectangle.X + 2, b.CurrentRectangle.Y + 2, 0));
                click(floor);
                Call(page, "tsmChild_Click", Field(page, "tsmChild"), EventArgs.Empty);
                Call(page, "tsmChild_Click", Field(page, "tsmChild"), EventArgs.Empty);
                BuildingStruct[] rooms = lower.myBuildingList.Skip(1).ToArray();
                Assert.All(rooms, r => { Assert.Equal(floor.BuildingGuid, r.ParentGuid); Assert.Equal(1, r.Level); Assert.Equal(RoomType.Zone, r.roomType); });

                // a room takes no room under it
                click(rooms[1]);
                Call(page, "tsmChild_Click", Field(page, "tsmChild"), EventArgs.Empty);
                Assert.Equal(3, lower.myBuildingList.Count);

                ((TextBox)Field(page, "TxtZone")).Text = "Kitchen";
                Call(page, "tsmUp_Click", Field(page, "tsmUp"), EventArgs.Empty);
                Assert.Equal(new[] { floor, rooms[1], rooms[0] }, lower.myBuildingList.ToArray());
                Assert.Equal("Kitchen", lower.myBuildingList[1].Room);
                Call(page, "tsmDown_Click", Field(page, "tsmDown"), EventArgs.Empty);
                Assert.Equal(new[] { floor, rooms[0], rooms[1] }, lower.myBuildingList.ToArray());

                // the floor and room page opens as the tab it is listed under, shows the tree, and its Close takes the tab off
                page.ShowFloorAndRoom();
                System.Collections.IList tabs = (System.Collections.IList)Field(page, "AdditionOrder");
                Assert.Same(tabs.Cast<object>().Single(), page.GetType().GetProperty("CurrentSelectedConfig", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
                UserBulidingStructList structure = (UserBulidingStructList)Field(page, "UserBulidingStructListTmp");
                Call(structure, "btnClose_Click", structure, EventArgs.Empty);
                Assert.Empty(tabs);
                Assert.Null(Field(page, "UserBulidingStructListTmp"));
            });
        }
        [Fact]
        public void TheHotelSmartSpeakerTabsCloseIconClosesThePage()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            company.projectType = "Hotel";
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                page.ShowHotelSmartSpeakerInfo();
                Call(page, "CheckPnlConfigFunctionSize");
                System.Collections.IList tabs = (System.Collections.IList)Field(page, "AdditionOrder");
                object tab = tabs.Cast<object>().Single();
                System.Drawing.Rectangle title = (System.Drawing.Rectangle)tab.GetType().GetProperty("CurrentRectangle").GetValue(tab);
                Assert.True(title.Width > 0);

                // the close icon sits 6 px right of the tab's title, 16 px square from y 10
                Call(page, "pnlConfig1_MouseDown", Field(page, "pnlConfig1"), new MouseEventArgs(MouseButtons.Left, 1, title.Right + 14, 18, 0));
                Assert.Empty(tabs);
                Assert.Null(Field(page, "UserHotelSmartSpeakerListTmp"));
            });
        }

        [Fact]
        public void ImportingADatFileOfAnotherKindAddsNoDeviceWithoutAFault()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            string path = Path.Combine(strFolder, "other.dat");
            using (FileStream fs = new FileStream(path, FileMode.Create))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new List<object> { "Hall", new BatchToolsTests.MadeWhenRead() });
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                page.CurrentSelectedProject = company.ProjectStructList[0];
                Call(page, "Frm_TaskEventWithObject", path, null);
                Assert.Empty(company.ProjectStructList[0].myDeviceList);
            });
            // the file's objects are not made
            Assert.False(BatchToolsTests.MadeWhenRead.Made);
        }

        private class LogListener : System.Diagnostics.TraceListener
        {
            public readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();
            public override void Write(string message) { lock (Text) Text.Append(message); }
            public override void WriteLine(string message) { lock (Text) Text.AppendLine(message); }
        }

        [Fact]
        public void SelectingTheHouseListsItsChannelsInTheFunctionGridWithoutAFault()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            Dimmer dimmer = new Dimmer() { SubnetID = 1, DeviceID = 20, Remark = "Dimmer" };
            dimmer.myLightDimmerList.Add(new LightDimmer(dimmer.DeviceGuid, house.ProjectGuid) { LoopID = 1, Name = "Hall" });
            house.myDeviceList.Add(dimmer);
            LogListener log = new LogListener();
            System.Diagnostics.Trace.Listeners.Add(log);
            try
            {
                OnWindowThread(() =>
                {
                    FrmMain main;
                    UserMainControl page = ShowProject(company, out main);
                    page.CurrentSelectedProject = house;
                    page.SelectedType = PublicEnum.DeviceBoxAndZone.Zone;

                    lock (log.Text) log.Text.Clear();
                    // the house's name clicked in the tree: the function grid fills in the background
                    Call(page, "ProjectSelected");
                    FunctionDataGridView grid = page.DeviceListGrid.FunctionMainGrid;
                    for (int i = 0; i < 100 && grid.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal("Hall", grid[grid.clFunctionChannelRemark.Index, 0].Value);
                    Assert.Same(dimmer, grid[grid.clFunctionDeviceObjec.Index, 0].Value);
                });
            }
            finally { System.Diagnostics.Trace.Listeners.Remove(log); }
            Assert.DoesNotContain("Exception", log.Text.ToString());
        }
        [Fact]
        public void AnOpenedFileIsKeptWholeForTheSignedInAccountAndNotOpenedTwiceWhileAnotherAccountsFileIsNotKept()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            company.projectType = "RealEstate";
            company.ProjectStructList[0].myDeviceList.Add(new Dimmer() { SubnetID = 1, DeviceID = 20, Remark = "Dimmer" });
            string path = Path.Combine(strFolder, "twice.studioproj");
            CommonFunction.SaveAsCompanyProject(company, path);
            company.CompanyProjectGuid = Guid.NewGuid();
            company.userId = 8;
            string other = Path.Combine(strFolder, "other.studioproj");
            CommonFunction.SaveAsCompanyProject(company, other);
            CsConst.myCompanyProject = new List<CompanyProject>();
            OnWindowThread(() =>
            {
                FrmMain main = new FrmMain();
                IntPtr handle = main.Handle;
                main.AccountUserId = 7;
                Panel tabs = (Panel)Field(main, "pnlProjectList");

                // File › Open of another account's file: its hint (answered OK), no tab, and nothing kept
                using (Timer ok = new Timer() { Interval = 100 })
                {
                    ok.Tick += (s, e) => { foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().Where(f => f.Visible).ToList()) hint.DialogResult = DialogResult.OK; };
                    ok.Start();
                    Call(main, "Frm_TaskEventWithObject1", other, null);
                }
                Assert.Empty(tabs.Controls.OfType<UserZoneItem>());
                Assert.Empty(DataModule.SearchResultsSQLDB("select projectGuid from projectTable union all select deviceGuid from deviceTable").Tables[0].Rows);

                // the file opened, a device added as Search's Add writes it, its tab closed: File › Open of the file is refused
                Call(main, "Frm_TaskEventWithObject1", path, null);
                ProjectStruct house = main.CurrentShowUserMainControl.CurrentSelectedProject;
                Relay relay = new Relay() { SubnetID = 1, DeviceID = 30, Remark = "Relay" };
                house.myDeviceList.Add(relay);
                CommonFunction.InsertDeviceList(main.CurrentShowUserMainControl.CompanyProjectTmp, house, relay, true);
                main.temp_UserControlRemove(tabs.Controls.OfType<UserZoneItem>().Single(), EventArgs.Empty);
                Call(main, "Frm_TaskEventWithObject1", path, null);
                Assert.True((bool)Field(main, "isHintExit"));

                // the next start: the account's Project List lists the project once, with both devices, and File › Open of the file is refused
                CsConst.myCompanyProject = new List<CompanyProject>();
                CommonFunction.GetProjectListFromDataBasic();
                CompanyProject listed = CsConst.myCompanyProject.Single(p => p.userId == main.AccountUserId);
                CompanyProject opened = CommonFunction.GetCompanyProject(listed, main.AccountUserId, 0, false);
                Assert.Equal(new[] { "Dimmer", "Relay" }, opened.ProjectStructList.Single().myDeviceList.Select(d => d.Remark).OrderBy(r => r));
                main.GetType().GetField("isHintExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                Call(main, "Frm_TaskEventWithObject1", path, null);
                Assert.True((bool)Field(main, "isHintExit"));
            });
        }
        [Fact]
        public void AddDeviceListsTheShippedCatalogueAndAddsTheChosenTypeToTheHouse()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CsConst.myOffLineDeviceList = new List<OffLineDeviceType>();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                page.CurrentSelectedProject = house;

                // toolbar Add Device: the library lists the catalogue the new database was built with, by function type
                Call(main, "tsbExport_Click", null, EventArgs.Empty);
                FrmAddOfflineDevice library = (FrmAddOfflineDevice)Field(page, "FrmAddOfflineDeviceTmp");
                DataGridView types = (DataGridView)Field(library, "dgvType");
                Assert.Equal(289, types.RowCount);
                Assert.Equal("34", types[0, 0].Value);
                int[] functionTypes = types.Rows.Cast<DataGridViewRow>().Select(r => int.Parse((string)r.Cells[3].Value)).ToArray();
                Assert.Equal(functionTypes.OrderBy(f => f), functionTypes);

                // the first type (choosing a row further down scrolls the grid, which Mono's X11 grid may wait on for good)
                types.CurrentCell = types[0, 0];
                Call(library, "btnAdd_Click", null, EventArgs.Empty);
                DeviceBasic added = house.myDeviceList.Single();
                Assert.IsType<HotelHost>(added);
                Assert.Equal(new[] { 34, 1, 1 }, new[] { added.DeviceType, added.SubnetID, added.DeviceID });
                Assert.Equal(CommonEnum.DeviceAddType.OffLineAdd, added.DeviceAddType);
                Assert.Single(DataModule.SearchResultsSQLDB("select deviceGuid from deviceTable").Tables[0].Rows);
            });
        }

        [Fact]
        public void APickInTheDeviceListsBoxCellPutsTheDeviceInThatBox()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            Dimmer dimmer = new Dimmer() { SubnetID = 1, DeviceID = 20, Remark = "Dimmer" };
            house.myDeviceList.Add(dimmer);
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                page.CurrentSelectedProject = house;
                page.SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;
                // a box made on the page: its name typed above the device tree, then its add button
                ((UserStringComboBox)Field(page, "txtFloor")).Text = "Box 1";
                Call(page, "btnFloor_Click", Field(page, "btnFloor"), EventArgs.Empty);
                Call(page, "ProjectSelected");
                DeviceMainGrid grid = page.DeviceListGrid.MainGrid;
                for (int i = 0; i < 100 && grid.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }

                // the Box cell, entered, opens its list in the cell (the grid edits on enter), and the box picked in it is the device's
                grid.CurrentCell = grid[grid.clDeviceBox.Index, 0];
                CustomComboBoxDatagridvieControl list = Assert.IsType<CustomComboBoxDatagridvieControl>(grid.EditingControl);
                Assert.True(grid.GetCellDisplayRectangle(grid.clDeviceBox.Index, 0, false).Contains(list.Location));
                list.SelectedIndex = list.Items.IndexOf("Box 1");
                Assert.Equal(house.DeviceChildNodeList.Single().DeviceChildNodeGuid, dimmer.DeviceChildNodeGuid);
            });
            // the box and the device are written to this test's database, as the program's exit waits for them
            for (int i = 0; i < 200 && (DataModule.LocalDataOperateList.Count > 0 || CsConst.UpdateListForUpdateInAceess.Count > 0); i++) System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Posts to the window thread through one of its controls, so that a background worker started
        /// there ends there (Mono's own context posts to the process's first window thread, gone when
        /// an earlier test had one)
        /// </summary>
        private class WindowThreadContext : System.Threading.SynchronizationContext
        {
            private readonly Control control = new Control();
            public WindowThreadContext() { control.CreateControl(); }
            public override void Post(System.Threading.SendOrPostCallback d, object state) { control.BeginInvoke(d, state); }
        }

        [Fact]
        public void TheDeviceListReadsTheVersionsIntoItsRowLocatesAndDeletesTheDevice()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            Relay relay = new Relay { SubnetID = 1, DeviceID = 20, DeviceType = 0x01AC, DeviceIP = "127.0.0.1", Remark = "Stair relay", DeviceAddType = CommonEnum.DeviceAddType.Search };
            house.myDeviceList.Add(relay);
            CommonFunction.InsertDeviceList(company, house, relay, false);
            System.Diagnostics.Process standIn = ButtonAddressingTests.StartBusDevice("--port 16345 --device \"1:20:0x01AC:Stair relay\"");
            string destIP = CsConst.myDestIP;
            int destPort = CsConst.myDesPort;
            try
            {
                CsConst.myDestIP = "127.0.0.1";
                CsConst.myDesPort = 16345;
                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
                // the stand-in answers a read with what was written with the read opcode + 2
                Func<int, string, bool> write = (read, text) => { byte[] buf = System.Text.Encoding.ASCII.GetBytes(text); return HDLUDP.AddBufToSndList(ref buf, read + 2, 1, 20, false, true, false, "127.0.0.1", null); };
                Assert.True(write(DeviceBasic.ReadFirmwareVersionCommand, "V04.20U_2026/11/05"));
                Assert.True(write(DeviceBasic.ReadHardwareVersionCommand, "HW 2.1"));
                Assert.True(write(DeviceBasic.ReadBaseVersionCommand, "Base 1.3"));
                OnWindowThread(() =>
                {
                    // the list's loading worker (started as the page opens) ends on this thread
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowThreadContext());
                    FrmMain main;
                    UserMainControl page = ShowProject(company, out main);
                    // the house's name clicked in the device view lists its devices
                    page.CurrentSelectedProject = house;
                    page.SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;
                    Call(page, "ProjectSelected");
                    MainDeviceList list = page.DeviceListGrid;
                    DeviceMainGrid grid = list.MainGrid;
                    Func<Func<bool>, bool> until = done => { for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } return done(); };
                    Assert.True(until(() => grid.RowCount == 1));

                    // the menu's automatic reads fill the row and the device from the device on the bus
                    Call(list, "tsmAutoReadVersion_Click", null, EventArgs.Empty);
                    Assert.True(until(() => "V04.20U_2026/11/05".Equals(grid[grid.clFirmware.Index, 0].Value)));
                    Call(list, "tsmAutoReadHardware_Click", null, EventArgs.Empty);
                    Assert.True(until(() => "HW 2.1".Equals(grid[grid.clVersion.Index, 0].Value)));
                    Assert.Equal(new[] { "V04.20U_2026/11/05", "HW 2.1" }, new[] { relay.FirmwareVersion, relay.HardwareVersion });

                    grid.CurrentCell = grid[grid.clFirmware.Index, 0];
                    Call(list, "tsmPointingDevice_Click", null, EventArgs.Empty);

                    // the base version (shown in a hint) and Delete, their hints answered OK
                    using (Timer ok = new Timer() { Interval = 100 })
                    {
                        ok.Tick += (s, e) => { foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().Where(f => f.Visible).ToList()) hint.DialogResult = DialogResult.OK; };
                        ok.Start();
                        Call(list, "tsmReadBaseVersion_Click", null, EventArgs.Empty);
                        Assert.Equal("Base 1.3", Field(list, "strBasverTmp"));
                        grid.Rows[0].Selected = true;
                        Call(list, "tsmDelete_Click", null, EventArgs.Empty);
                    }
                    Assert.Empty(house.myDeviceList);
                    Assert.True(until(() => grid.RowCount == 0));
                });
                // the stand-in keeps what was sent with 0xEF18: a read of 0xEF16 with no key answers with it
                byte[] sent = null;
                Assert.True(HDLUDP.AddBufToSndList(ref sent, DeviceBasic.QuickFindDeviceCommand - 2, 1, 20, false, true, false, "127.0.0.1", null));
                Assert.Equal(1, sent[HDLUDP.PayloadOffset]);
                Assert.Empty(DataModule.SearchResultsSQLDB("select deviceGuid from deviceTable").Tables[0].Rows);
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                standIn.StandardInput.Close();
                if (!standIn.WaitForExit(2000)) standIn.Kill();
                CsConst.myDestIP = destIP;
                CsConst.myDesPort = destPort;
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer mark, which net48 lacks.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
