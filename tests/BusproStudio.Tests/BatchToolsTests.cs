/*
 * Tests the main window's batch tools against the bus fixture's devices. Backed-up relays are
 * written to a temporary .dat file with RestoreDevice and read back into a project. A .dat file
 * holding other serialized objects must yield no backup and must not instantiate them.
 * InitializeThReadWorker must raise Finished for an answering relay and Failed for a missing one,
 * and the load-test form's All on must mark every channel of the project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The batch tools of the main window: the backup file and the initialise task.
    /// </summary>
    [Collection("Bus")]
    public class BatchToolsTests
    {
        private static Relay RelayAt(byte deviceID)
        {
            Relay relay = new Relay();
            relay.SubnetID = BusDeviceFixture.Subnet;
            relay.DeviceID = deviceID;
            // The loopback address is where the bus process listens.
            relay.DeviceIP = "127.0.0.1";
            return relay;
        }

        [Fact]
        public void BackedUpDeviceImportsIntoAHouseWithItsChannels()
        {
            ProjectStruct project = new ProjectStruct();
            Relay relay = RelayAt(BusDeviceFixture.RelayID);
            relay.Remark = "Stair relay";
            LightRelay channel = new LightRelay(relay.DeviceGuid, project.ProjectGuid);
            channel.LoopID = 2;
            channel.Name = "Landing";
            relay.myLightDimmerList.Add(channel);
            // A unique temporary name keeps parallel or repeated runs apart; the finally block
            // removes the file even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            try
            {
                RestoreDevice.BackupDevices(new[] { relay }, file);
                List<DeviceBasic> imported = RestoreDevice.ImprotDATFile(project, RestoreDevice.ReadBackupFile(file));

                Relay back = Assert.IsType<Relay>(Assert.Single(imported));
                Assert.Equal(new object[] { relay.SubnetID, relay.DeviceID, "Stair relay" }, new object[] { back.SubnetID, back.DeviceID, back.Remark });
                Assert.Equal("Landing", back.myLightDimmerList.Single(p => p.LoopID == 2).Name);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Serializable]
        public class MadeWhenRead
        {
            /// <summary>
            /// Static, so the test can still see it after the formatter has built and discarded an
            /// instance.
            /// </summary>
            public static bool Made;

            /// <summary>
            /// Runs only if a formatter actually constructs this type, which makes construction
            /// observable.
            /// </summary>
            [OnDeserialized]
            private void Read(StreamingContext context) { Made = true; }
        }

        [Fact]
        public void ADatFileHoldingOtherObjectsThanABackupMakesNoneOfThem()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            try
            {
                // The file is valid BinaryFormatter data, but its root is a plain list and not a
                // backup.
                using (FileStream fs = new FileStream(file, FileMode.Create))
                    new BinaryFormatter().Serialize(fs, new List<object> { "Stair relay", new MadeWhenRead() });

                // only the backup's own types are made from the file; it reads as no backup
                Assert.Null(RestoreDevice.ReadBackupFile(file));
                // The flag stays false only if ReadBackupFile refused the unknown type instead of
                // constructing and then discarding it.
                Assert.False(MadeWhenRead.Made);
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static string RunInitialize(Relay relay)
        {
            string result = null;
            // Either event sets the handle; the worker raises them off the test thread, so the
            // test blocks on the handle.
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                InitializeThReadWorker worker = new InitializeThReadWorker(relay, relay.SubnetID, relay.DeviceID, relay.DeviceGuid.ToString(), relay.DeviceIP);
                worker.Finished += (percent, strGuid) => { result = "finished " + strGuid; done.Set(); };
                worker.Failed += (hint, strGuid) => { result = "failed " + strGuid; done.Set(); };
                worker.Start();
                // Thirty seconds bounds the wait; the assertion fails if neither Finished nor
                // Failed is raised.
                Assert.True(done.WaitOne(30000));
            }
            return result;
        }

        [Fact]
        public void InitialiseFinishesWhenTheDeviceAnswersAndFailsWhenNoneDoes()
        {
            Relay present = RelayAt(BusDeviceFixture.RelayID);
            Assert.Equal("finished " + present.DeviceGuid, RunInitialize(present));

            // No device with ID 99 is among the two the bus process serves, so the worker gets no
            // answer.
            Relay absent = RelayAt(99);
            Assert.Equal("failed " + absent.DeviceGuid, RunInitialize(absent));
        }

        [Fact]
        public void LoadTestAllOnSwitchesEveryChannelOfTheProjectAtTheDevice()
        {
            CompanyProject company = new CompanyProject();
            ProjectStruct house = new ProjectStruct { ProjectName = "House" };
            company.ProjectStructList.Add(house);
            Relay relay = RelayAt(BusDeviceFixture.RelayID);
            // Two channels, LoopID 1 and 2, give the grid its two rows.
            for (byte i = 1; i <= 2; i++)
                relay.myLightDimmerList.Add(new LightRelay(relay.DeviceGuid, house.ProjectGuid) { LoopID = i });
            house.myDeviceList.Add(relay);

            // as UserMainControl.ShowProjectLoadTest opens it from Tool › Load test
            using (FrmLoadTest page = new FrmLoadTest(company))
            {
                page.LoadChannelList();
                // The grid and the button are non-public fields of the form, reached by
                // reflection.
                DataGridView grid = (DataGridView)typeof(FrmLoadTest).GetField("dgvChannel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.Equal(2, grid.RowCount);
                ((Button)typeof(FrmLoadTest).GetField("btnAllOn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();
                // After All on, each row's cell 3 tag holds the byte 1.
                Assert.Equal(new object[] { (byte)1, (byte)1 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Tag).ToArray());
            }
        }
    }
}
