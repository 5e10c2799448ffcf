/*
 * Drives the Tool menu's forms through their private fields and handlers, against device fixtures
 * on loopback. The bus tests fill the command window's boxes and call its send handler, then read
 * the first log line. The image test has the editor turn a bitmap into icon data, runs an upload
 * task and then a read task over zeroed bytes, and compares what comes back. The gateway test
 * binds a topic listener to a free port, hands the gateway a connected socket, saves a scene from
 * the page and reads it back. The scenario test builds a relay and a panel key aimed at it, then
 * reads the target and channel grids.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
    /// The tools of the Tool menu through their own forms: the command window sends a raw frame to a
    /// bus device and shows its reply; the panel image editor turns an image into the panel's icon
    /// data, which goes to the panel and reads back.
    /// </summary>
    [Collection("Bus")]
    public class ToolsProgramBusTests
    {
        /// <summary>
        /// Climbs the base types until one declares the non-public field, since a form's controls
        /// may sit on a base class; if no type in the chain has it, t becomes null and the next
        /// lookup throws NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            Type t = owner.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) t = t.BaseType;
            return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Looks only on the runtime type and returns Invoke's result, null for void handlers; an
        /// exception inside the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void CommandWindowSendsTheRawFrameAndShowsTheReply()
        {
            using (FrmDiagnosis frm = new FrmDiagnosis())
            {
                ((TextBox)Field(frm, "txtSubnetID")).Text = BusDeviceFixture.Subnet.ToString();
                ((TextBox)Field(frm, "txtDeviceID")).Text = BusDeviceFixture.RelayID.ToString();
                ((TextBox)Field(frm, "txtCommand")).Text = "0x1234";
                ((TextBox)Field(frm, "txtData")).Text = "0A-0B,0C";
                // The handler is called directly with a null sender, so the send and its reply
                // finish on the test thread before the log is read.
                Call(frm, "btnSend_Click", null, EventArgs.Empty);

                string line = ((ListBox)Field(frm, "lstLog")).Items[0].ToString();
                // the stand-in answers a request it holds no write for with the request's own payload,
                // padded to 200 bytes; the frame's CRC is not part of the reply shown
                string expected = "1-20 1234: 0A 0B 0C -> 0A 0B 0C" + string.Concat(Enumerable.Repeat(" 00", 197));
                // The log line shows "0x1234" as 1234 and reads the data "0A-0B,0C" as three
                // bytes, so '-' and ',' both act as separators; 3 payload bytes plus 197 zero
                // bytes make the 200.
                Assert.Equal(expected, line);
            }
        }

        [Fact]
        public void CommandWindowOnAScreen1220WideKeepsSendOnTheCommandRow()
        {
            // sized as Tool › CMD sizes it, to the screen's working area less 20
            using (FrmDiagnosis frm = new FrmDiagnosis { UserWidth = 1200, UserHeight = 980 })
            {
                // Showing the form runs its layout, so the button's Bounds reflect the 1200 by 980
                // size before they are checked.
                frm.Show();
                Control send = (Control)Field(frm, "btnSend");
                // The message prints the bounds and parent size when the button spills outside.
                Assert.True(send.Parent.ClientRectangle.Contains(send.Bounds), send.Bounds + " in " + send.Parent.ClientSize);
            }
        }

        /// <summary>
        /// Only Finished sets the flag, so a failed task releases the wait but returns false; no
        /// event within 20 seconds fails the assertion. The event carries the signal from the
        /// worker's thread.
        /// </summary>
        private static bool RunTask(DeviceUploadOrDownloadThRead task)
        {
            bool isOK = false;
            ManualResetEvent done = new ManualResetEvent(false);
            task.Finished += (p, s) => { isOK = true; done.Set(); };
            task.Failed += (a, b) => done.Set();
            task.Start(false);
            Assert.True(done.WaitOne(20000));
            return isOK;
        }

        [Fact]
        public void PanelImageIsConvertedSentToThePanelAndReadBack()
        {
            ProjectStruct project = new ProjectStruct();
            EnviroPanel panel = new EnviroPanel { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.DimmerID, DeviceIP = "127.0.0.1" };
            project.myDeviceList.Add(panel);
            Bitmap img = new Bitmap(8, 8);
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    img.SetPixel(x, y, x < 4 ? Color.Red : Color.Blue);

            using (FrmEditPanlePicture frm = new FrmEditPanlePicture())
            {
                frm.ProjectStructTmp = project;
                // PanelBasicTmp is non-public, so it is set by reflection to give the save a panel
                // to store the icon on.
                typeof(FrmEditPanlePicture).GetProperty("PanelBasicTmp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, panel);
                Call(frm, "SaveColorDLPIcons", 0x100L, (byte)1, img, (byte)0, false, false, "");
            }

            IconInfo icon = panel.myIconInfo.Single();
            byte[] sent = icon.ImageData.ToArray();
            Assert.True(icon.isSaveIcon);
            // DXT1 stores each 4*4 pixel block in 8 bytes; an 8*8 picture has 4 blocks, so 4 * 8 =
            // 32 = 64 / 2.
            Assert.Equal(8 * 8 / 2, sent.Length);   // DXT1: half a byte a pixel
            Assert.Contains(sent, b => b != 0);
            // the picture itself is kept for the editor to show
            Image kept = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
            Assert.NotNull(kept);
            Assert.Equal(img.Size, kept.Size);

            Assert.True(RunTask(new DeviceUploadOrDownloadThRead(null, project, panel, null, DeviceBasic.DeviceReadPageDefine.ReadNone,
                UserConfigControl.DownLoadOrUploadEnum.PanelImageUpload, "", false)));
            // A successful upload clears the icon's save flag.
            Assert.False(icon.isSaveIcon);

            icon.ImageData.Clear();
            // The count stays at the sent length and every byte is zero, so equal data after the
            // read can only come from the panel.
            foreach (byte b in sent) icon.ImageData.Add(0);
            Assert.True(RunTask(new DeviceUploadOrDownloadThRead(null, project, panel, null, DeviceBasic.DeviceReadPageDefine.ReadNone,
                UserConfigControl.DownLoadOrUploadEnum.PanelImageRead, "", false)));
            Assert.Equal(sent, icon.ImageData.ToArray());
        }
    }

    /// <summary>
    /// The master gateway's scene page against the gateway stand-in's topics: a scene saved from the
    /// page is read back into the page's list.
    /// </summary>
    public class ToolsProgramGatewayTests
    {
        [Fact]
        public void SceneSavedFromTheScenePageIsReadBack()
        {
            // Binding port 0 lets the system choose a free port; the probe is stopped so the topic
            // listener can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The MAC passed here matches the gateway's device_mac set below.
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, port, "A1B2C3D4E5F7");

            GateWayCommon gateway = new GateWayCommon { DeviceIP = "127.0.0.1" };
            gateway.objects.device_mac = "A1B2C3D4E5F7";
            gateway.objects.remote = "true";
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(gateway);
            Assert.Same(gateway, CommonFunction.GetProjectMasterGateway(project));
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(IPAddress.Loopback, port);
            gateway.tcpClient = socket;
            // Run is non-public and is started only after tcpClient holds the connected socket.
            typeof(GateWayCommon).GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gateway, null);

            using (frmLinkGatewayScene page = new frmLinkGatewayScene(null, project, gateway, null))
            {
                page.CheckRead();
                // Before any save the listener returns no scenes.
                Assert.Empty(gateway.SceneLists.objects);
                gateway.SceneLists.objects.Add(new GateWayCommon.sceneObj { sid = "S1", name = "Evening", isSaveInfo = true, isAndNewScene = true });
                page.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                // The local list is emptied so the grid row after the read can only come from the
                // gateway.
                gateway.SceneLists.objects.Clear();
                page.GetType().GetMethod("btnRead_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

                DataGridView grid = (DataGridView)page.GetType().GetField("dgvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.Equal(1, grid.RowCount);
                // Column 2 of the list holds the scene name.
                Assert.Equal("Evening", grid[2, 0].Value);
            }
            socket.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// The global scenario edit: a panel key's single-channel target shows in the target grid as the
    /// tool fills it on selecting the key (Mono raises RowsAdded as the row is added, and the grid's
    /// handler reads the row's values then), and the channel it drives is listed below.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ToolsProgramScenarioEditTests : LocalDatabaseTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the target control types are loaded before
        /// each one.
        /// </summary>
        public ToolsProgramScenarioEditTests()
        {
            TargetControlType.LoadTargetControlType();
        }

        [Fact]
        public void SelectedKeysSingleChannelTargetAndItsChannelAreShown()
        {
            ProjectStruct house = new ProjectStruct();
            // The project goes into the shared project list so the tool can look up the relay by
            // subnet and device; it is taken out at the end.
            CsConst.myProjectList.Add(house);
            Relay relay = new Relay { SubnetID = 1, DeviceID = 20, Remark = "Stair relay" };
            relay.myLightDimmerList.Add(new LightRelay(relay.DeviceGuid, house.ProjectGuid) { LoopID = 1, Name = "Lamp" });
            EnviroPanel panel = new EnviroPanel { SubnetID = 1, DeviceID = 10 };
            ButtonBasic key = new ButtonBasic(panel.DeviceGuid, house.ProjectGuid) { LoopID = 1, Name = "Key 1" };
            // The target points at subnet 1, device 20, channel 1, which is the relay and its Lamp
            // channel with LoopID 1; Param2 of 100 is expected to show as strON.
            key.KeyTargets.Add(new ControlTargets(house.ProjectGuid, key.FunctionGuid) { ID = 1, Type = 0x59, SubnetID = 1, DeviceID = 20, Param1 = 1, Param2 = 100 });
            panel.myButtonList.Add(key);
            house.myDeviceList.Add(relay);
            house.myDeviceList.Add(panel);

            using (Form window = new Form { ShowInTaskbar = false, Size = new Size(1200, 800) })
            {
                TargetEditTool tool = new TargetEditTool(null, null, house) { Dock = DockStyle.Fill };
                window.Controls.Add(tool);
                window.Show();
                // ShowInfo fills the target grid with the selected key's targets and the channel
                // grid beneath it.
                tool.ShowInfo(true);

                TargetDataGridView targets = (TargetDataGridView)typeof(TargetEditTool).GetField("TargetDataGridViewTmp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tool);
                Assert.Equal(1, targets.RowCount);
                Assert.Equal(new object[] { "Lamp", "SingleChannelControl", TargetDataGridView.strON },
                    new[] { targets[targets.clName.Index, 0].Value, targets[targets.clType.Index, 0].Value, targets[targets.clParam2.Index, 0].Value });
                DataGridView channels = (DataGridView)typeof(TargetEditTool).GetField("dgvChannel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tool);
                // The channel grid's last column holds the binding object, whose BindChannel is
                // the relay's channel.
                Assert.Equal("Lamp", Assert.IsType<ChannelAndTargetBind>(channels[channels.ColumnCount - 1, 0].Value).BindChannel.Name);
            }
            CsConst.myProjectList.Remove(house);
        }
    }
}
