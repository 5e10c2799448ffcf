using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The wall-panel, remote-control-panel and IR-emitter pages as the main window opens them
    /// (UserConfigControl in a shown window), read from and written to the bus stand-in with the
    /// page's Read and Write buttons.
    /// </summary>
    [Collection("Bus")]
    public class MetalPanelAndIREmitterPagesTests : StandInPageTest
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static UserPanelControl ButtonTab(UserConfigControl config)
        {
            UserPanelControl page = config.Controls.OfType<UserPanelControl>().Single();
            TabControl tabs = (TabControl)Field(page, "tabConfig");
            tabs.SelectedTab = (TabPage)Field(page, "tabButton");
            return page;
        }

        private static ControlCommonCscont.PanelPageDefine[] PageStrip(UserPanelControl page)
        {
            return ((ToolStrip)Field(page, "myTs")).Items.OfType<CustomLabelToolStripMenuItem>().Select(p => p.PanelPageDefine).ToArray();
        }

        [Fact]
        public void MetalPanelPagesTickedOnItsOverviewAreWrittenAndAFreshPageReadsThemAndOpensTheACPage()
        {
            UserConfigControl config = OpenPage(AtStandIn<MatalMultiFunction>(0x0872));
            UserPanelControl page = ButtonTab(config);
            config.btnRead.PerformClick();
            MetalPanelOverview overview = Find<MetalPanelOverview>(page);
            Assert.NotNull(overview);
            ((CheckBox)Field(overview, "chbAC")).Checked = true;
            ((CheckBox)Field(overview, "chbFH")).Checked = false;
            config.btnUpload.PerformClick();

            MatalMultiFunction read = AtStandIn<MatalMultiFunction>(0x0872);
            UserPanelControl fresh = ButtonTab(OpenPage(read));
            ((UserConfigControl)fresh.Parent).btnRead.PerformClick();
            Assert.True(read.bitACPage);
            Assert.False(read.bitFHPage);
            Assert.Contains(ControlCommonCscont.PanelPageDefine.ACPage, PageStrip(fresh));
            Assert.DoesNotContain(ControlCommonCscont.PanelPageDefine.FHPage, PageStrip(fresh));

            // The AC title opens the metal panel's AC page.
            ((ToolStrip)Field(fresh, "myTs")).Items.OfType<CustomLabelToolStripMenuItem>()
                .Single(p => p.PanelPageDefine == ControlCommonCscont.PanelPageDefine.ACPage).PerformClick();
            Assert.True(Find<MetalPanelACControl>(fresh).Visible);
        }

        [Fact]
        public void IRLibraryKeyPressedOnTheEmitterPageSendsTheChosenCodeSetToTheEmitter()
        {
            // One TV brand with one code set and a power key in the library tables (the first
            // commit ships them empty).
            DataModule.OpenLocalDataConn();
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibrary (ID, DIndex, NoteInChn, NoteInEng) values (1, 7, 'Brand', 'Brand')");
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibraryKey (DeviceID, KeyID, \"Index\", NoteInChn, NoteInEng) values (1, 3, 1, 'Power', 'Power')");
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibraryCode (ID, DIndex, CodeIndex, Remark, Codes) values (1, 7, 1, 'Set 1', '{0A,0B,0C}')");
            typeof(IRDeviceLibrayTreeView).GetField("CodeTable", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            CsConst.myIRDeviceLibraryTable.Clear();
            CsConst.myIRDeviceLirbraryKeyDefine.Clear();

            FourChannelIRSender emitter = AtStandIn<FourChannelIRSender>(1303);
            UserConfigControl config = OpenPage(emitter);
            IRDeviceLibrary page = config.Controls.OfType<IRDeviceLibrary>().Single();
            config.btnRead.PerformClick();
            Assert.False(emitter.DownloadFail);

            TreeView tree = (TreeView)Field(page, "myView");
            TreeNode brand = tree.Nodes.Cast<TreeNode>().Single(n => ((IRDeviceLibrary.IRDeviceLibraryreeNode)n).ID == 1).Nodes[0];
            // selecting scrolls the tree, and Mono's scroll of an X window waits for an expose that
            // does not always come: no drawing while the nodes are selected
            tree.BeginUpdate();
            tree.SelectedNode = brand;
            tree.SelectedNode = brand.Nodes[0];
            tree.EndUpdate();
            CustomButton power = (CustomButton)Field(page, "btnKey1");
            Assert.Equal("Power", power.Text);
            bool sent = false;
            power.TaskFinishEvent += (s, e) => sent = true;
            power.PerformClick();
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            while (!sent && sw.ElapsedMilliseconds < 10000) Application.DoEvents();
            Assert.True(sent);

            // The codes go to the emitter with 0x137A { 0x1D, part 1, codes }: the stand-in keeps
            // the frame and answers its paired read with it.
            byte[] buf = new byte[] { 0x1D, 0x01 };
            Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x137A - 2, emitter.SubnetID, emitter.DeviceID, false, true, false, emitter.DeviceIP, emitter));
            Assert.Equal(new byte[] { 0x1D, 0x01, 0x0A, 0x0B, 0x0C }, buf.Skip(HDLUDP.PayloadOffset).Take(5));
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) return (T)c;
                T inner = Find<T>(c);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}
