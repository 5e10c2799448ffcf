using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using NeoTabControlLibrary;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Windows under Mono: a device page whose selected tab is removed shows the tab that takes
    /// its place, and a group address typed on the KNX page is normalized once without the page
    /// raising its own write again and again.
    /// </summary>
    [Collection("Bus")]
    public class MonoWindowPagesTests : StandInPageTest
    {
        [Fact]
        public void ADryContactPageShowsTheTabLeftSelectedAfterItsFirstTabIsRemoved()
        {
            DryContact module = AtStandIn<DryContact>(DryContactDeviceType.MS04DryContactSpecial360[0]);
            UserConfigControl config = OpenPage(module);
            NeoTabWindow tabs = Find<NeoTabWindow>(config, "tabConfig");
            Assert.True(tabs.SelectedTab.Visible);
        }

        [Fact]
        public void AGroupAddressTypedOnTheKnxPageIsNormalizedOnce()
        {
            EIBConverter converter = AtStandIn<EIBConverter>(902);
            UserConfigControl config = OpenAndRead(converter);
            DataGridView grid = Find<DataGridView>(config, "MainGrid");
            int raised = 0;
            grid.CellValueChanged += (s, e) => raised++;
            grid[1, 0].Value = "3/5/300";
            Assert.Equal("3/5/255", grid[1, 0].Value);
            Assert.Equal("3/5/255", converter.EIBConverterObjLists.First(o => o.Num == 1).GroupAddress);
            Assert.Equal(2, raised);
        }
    }

    /// <summary>
    /// The program's start makes the time-out message form, so a device that does not answer
    /// shows the message and the program stays up. The program's windows are disposed at the end
    /// (closing the main window would end the process).
    /// </summary>
    [Collection("LocalDatabase")]
    public class MonoWindowStartTests
    {
        [Fact]
        public void ADeviceTimeOutAfterTheStartShowsTheTimeOutMessage()
        {
            CommonHelper.myAccountInfo.Clear();
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "User"));
            AccountInfo.SaveAccountInfoList();
            FrmMain[] before = Application.OpenForms.OfType<FrmMain>().ToArray();
            Thread program = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            Stopwatch sw = Stopwatch.StartNew();
            FrmMain main = null;
            while (main == null && sw.ElapsedMilliseconds < 30000)
            {
                Thread.Sleep(100);
                main = Application.OpenForms.OfType<FrmMain>().Except(before).FirstOrDefault(f => f.Visible);
            }
            Assert.NotNull(main);
            ProjectFilesTests.SendPostsTo(program);
            try
            {
                // the white balance reads its device as it opens; nothing answers at 1-222
                MatalMultiFunction panel = new MatalMultiFunction { SubnetID = 1, DeviceID = 222, DeviceIP = "127.0.0.1" };
                main.BeginInvoke(new Action(() => new FrmWhiteBalance(panel).Show(main)));
                FrmProgram message = null;
                while (!(message != null && message.Visible) && sw.ElapsedMilliseconds < 60000)
                {
                    Thread.Sleep(100);
                    message = BusproConst.frmProgramTmp;
                }
                Assert.True(message != null && message.Visible);
                Assert.True(program.IsAlive);
                Assert.NotEqual("", ((Label)typeof(FrmProgram).GetField("lbMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message)).Text);
            }
            finally
            {
                main.Invoke(new Action(() =>
                {
                    foreach (UserLogin login in Application.OpenForms.OfType<UserLogin>().ToList()) login.Close();
                }));
                ProgramStartTests.EndProgram(main);
            }
        }
    }

    /// <summary>
    /// A project page's device tree follows the window when it shrinks in both directions at once
    /// (Mono lays the tree's panel out before its scroll panel is sized).
    /// </summary>
    [Collection("LocalDatabase")]
    public class MonoWindowResizeTests : LocalDatabaseTest
    {
        /// <summary>
        /// Shows a new project's page on a window thread, with its device tree shown as the device
        /// overview shows it, and hands the page's named panel to the body.
        /// </summary>
        private static void OnTree(Action<Func<string, Control>> body)
        {
            CompanyProject company = ProjectFilesTests.NewProject();
            company.projectType = "Home";
            ProjectFilesTests.OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ProjectFilesTests.ShowProject(company, out main);
                Func<string, Control> panel = name => (Control)ProjectFilesTests.Field(page, name);
                panel("pnlFloorTmp").Visible = true;
                body(panel);
            });
        }

        [Fact]
        public void TheDeviceTreeFollowsAWindowThatShrinksWithoutSizingItselfOverAndOver()
        {
            OnTree(panel =>
            {
                Control floor = panel("pnlFloor");
                Control tree = panel("pnlFloorTmp");
                int raised = 0;
                floor.SizeChanged += (s, e) => { if (++raised > 100) throw new InvalidOperationException("pnlFloor keeps resizing"); };
                tree.Size = new System.Drawing.Size(tree.Width - 50, tree.Height - 300);
                Assert.InRange(raised, 1, 100);
            });
        }

        /// <summary>
        /// While the scroll panel is still taller than the room under the floor header (Mono had
        /// not yet sized it to the tree), the tree's height settles instead of swinging between the
        /// two until the stack overflowed.
        /// </summary>
        [Fact]
        public void TheDeviceTreeSettlesWhileItsScrollPanelIsStillTallerThanItsRoom()
        {
            OnTree(panel =>
            {
                Control back = panel("pnlBack");
                panel("pnlFloorScroll").Height = back.Height + 100;
                panel("pnlFloor").Height = back.Height + 50;
                Assert.Equal(back.Height - panel("pnlFloor2").Height - 1, panel("pnlFloor").Height);
            });
        }
    }
}
