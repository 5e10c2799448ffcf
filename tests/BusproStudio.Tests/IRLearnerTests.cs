using System;
using System.Diagnostics;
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
    /// The IR learner (Tool › IR Learner on a project page) against a bus stand-in whose 8-in-1
    /// sensor has learned two codes on its own: Start lists the filled slots with their names, and
    /// a slot's Test sends 0x1698 with that slot to the device. A second 8-in-1 sensor there has
    /// learned slot 1, read on its page's IR setting tab.
    /// </summary>
    [Collection("LocalDatabase")]
    public class IRLearnerTests : IDisposable
    {
        /// <summary>
        /// A fixed port is used, and the "LocalDatabase" collection keeps these tests from running
        /// in parallel with the other tests in it.
        /// </summary>
        private const int Port = 16331;
        private readonly Process standIn;
        /// <summary>
        /// These are captured by field initializers before the constructor body overwrites them, so
        /// that Dispose can restore them.
        /// </summary>
        private readonly string destIP = CsConst.myDestIP;
        private readonly int destPort = CsConst.myDesPort;

        public IRLearnerTests()
        {
            // Each --ir-slot is given as subnet:device:slot:name and each --device as
            // subnet:device:type:name, matching the sensors the tests build: 1/40 of type 305
            // named "Hall sensor" holds slots 3 and 12.
            standIn = ButtonAddressingTests.StartBusDevice("--port " + Port + " --ir-slot \"1:40:3:TV power\" --ir-slot \"1:40:12:Fan\" --device \"1:40:305:Hall sensor\""
                + " --ir-slot \"1:41:1:Lamp\" --device \"1:41:305:Porch sensor\"");
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = Port;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
        }

        public void Dispose()
        {
            // Standard input is closed first; if the process has not exited within two seconds, it
            // is killed.
            standIn.StandardInput.Close();
            if (!standIn.WaitForExit(2000)) standIn.Kill();
            CsConst.myDestIP = destIP;
            CsConst.myDesPort = destPort;
        }

        /// <summary>
        /// The loop climbs base types because GetField with NonPublic does not return private
        /// fields declared on a base class.
        /// </summary>
        private static object Field(object owner, string name)
        {
            Type t = owner.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) t = t.BaseType;
            return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void LearnerListsTheSlotsTheDeviceHoldsAndTestsOne()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = new CompanyProject() { CompanyProjectGuid = Guid.NewGuid(), communityName = "IR", projectType = "Home" };
            ProjectStruct house = new ProjectStruct() { ProjectGuid = Guid.NewGuid(), ProjectName = "House", buildNo = "1", unitNo = "1", floorNo = "1", houseNo = "101" };
            company.ProjectStructList.Add(house);
            Sensor_8In1 sensor = new Sensor_8In1() { DeviceType = 305, SubnetID = 1, DeviceID = 40, DeviceIP = "127.0.0.1", Remark = "Hall sensor" };
            house.myDeviceList.Add(sensor);
            Exception error = null;
            Thread caller = Thread.CurrentThread;
            // WinForms needs an STA thread running its own message loop, so the whole UI run
            // happens on this thread.
            Thread thread = new Thread(() =>
            {
                // SendPostsTo is pointed at this thread for the window's run and back at the
                // calling thread once Application.Run returns.
                ProjectFilesTests.SendPostsTo(Thread.CurrentThread);
                Form window = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 800) };
                // The work runs in Shown, so the form exists and the message loop is already
                // running when the main window is built.
                window.Shown += (s, e) =>
                {
                    try
                    {
                        FrmMain main = new FrmMain();
                        company.isLoadedFileFromLocal = true;
                        main.LoadProjectLabel(company, true, true);
                        UserMainControl page = main.CurrentShowUserMainControl;
                        window.Controls.Add(page);
                        // This invokes the Tool › IR Learner handler; the learner control it adds
                        // is then found under the page.
                        main.GetType().GetMethod("tsmIR_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                        FrmIRTest learner = page.Controls.Find("FrmIRTest", true).OfType<FrmIRTest>().Single();
                        // The project holds one device, so the device list has exactly one entry.
                        Assert.Equal(1, ((ComboBox)Field(learner, "cbDevice")).Items.Count);
                        ((Button)Field(learner, "btnStart")).PerformClick();
                        object codes = Field(learner, "LearnerIRControlTmp");
                        DataGridView grid = (DataGridView)Field(codes, "dgvCode");
                        Func<DataGridViewRow[]> filled = () => grid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[0].Value).ToArray();
                        DateTime end = DateTime.Now.AddSeconds(40);
                        // Messages are pumped for up to 40 seconds until a row is ticked, and
                        // Start is then pressed again.
                        while (filled().Length == 0 && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(50); }
                        ((Button)Field(learner, "btnStart")).PerformClick();
                        Assert.Equal(new[] { "3 TV power", "12 Fan" }, filled().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));

                        // the row's Test button
                        codes.GetType().GetMethod("dgvCode_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(codes, new object[] { grid, new DataGridViewCellEventArgs(4, filled()[0].Index) });
                    }
                    catch (Exception ex) { error = ex; }
                    // The window is closed whether or not the test failed, so Application.Run
                    // returns and the thread can end.
                    window.Close();
                };
                Application.Run(window);
                ProjectFilesTests.SendPostsTo(caller);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(90000));
            // The captured exception is wrapped as the inner exception, so its original stack is
            // kept.
            if (error != null) throw new Exception(error.Message, error);

            // the stand-in answers a read with the last payload written with the read opcode + 2:
            // the test went out as 0x1698 with slot 3 - 1
            byte[] buf = null;
            // 0x1696 is the test opcode minus 2, and a null buffer sends the read with no payload;
            // the answer is placed in buf.
            Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x1696, 1, 40, false, true, false, "127.0.0.1", null));
            Assert.Equal(2, buf[25]);
        }

        [Fact]
        public void FirstClickInTheListAfterReadLeavesSlotOneTicked()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            Sensor_8In1 sensor = new Sensor_8In1() { DeviceType = 305, SubnetID = 1, DeviceID = 41, DeviceIP = "127.0.0.1" };
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(sensor);
            using (Form host = new Form() { ShowInTaskbar = false, Size = new System.Drawing.Size(1200, 900) })
            {
                // The config control is built directly with a new company and the one-device
                // project; the form is shown so its controls exist before any clicks.
                UserConfigControl config = new UserConfigControl(sensor, new CompanyProject(), project, null, null, false) { Dock = DockStyle.Fill };
                host.Controls.Add(config);
                host.Show();
                UserSensorControl page = config.Controls.OfType<UserSensorControl>().Single();
                // The IR tab is selected before the read, so the read fills the sensor's IR codes.
                page.tabConfig.SelectedTab = (TabPage)Field(page, "tabIR");
                config.btnRead.PerformClick();
                Assert.Equal(1, sensor.IRCodes.Single(p => p.LoopID == 1).FunctionEnable);

                // the first click in the list, on slot 1's Test
                DataGridView grid = (DataGridView)Field(Field(page, "LearnerIRControlTmp"), "dgvCode");
                // Moving the current cell onto slot 1's Test cell is the first click; the enable
                // flag must stay 1 afterwards.
                grid.CurrentCell = grid[4, 0];
                Assert.Equal(1, sensor.IRCodes.Single(p => p.LoopID == 1).FunctionEnable);
            }
        }
    }
}

