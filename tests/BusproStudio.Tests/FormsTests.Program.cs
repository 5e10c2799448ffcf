using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The program-level tool forms: the MAC check's duplicate-address rule and the firmware
    /// upgrade worker sending a file to the bus stand-in.
    /// </summary>
    [Collection("Bus")]
    public class FormsProgramTests
    {
        /// <summary>
        /// A device as a search reports it: the address it answered from (OldSubnetID, OldDeviceID)
        /// and its MAC.
        /// </summary>
        private static DeviceBasic Found(byte subnet, byte device, string mac)
        {
            return new DeviceBasic { OldSubnetID = subnet, OldDeviceID = device, MAC = mac };
        }

        [Fact]
        public void MacCheckMarksAnAddressAnsweredUnderTwoMacs()
        {
            DeviceBasic a = Found(1, 10, "00.11.22.33.44.55.66.01");
            DeviceBasic b = Found(1, 10, "00.11.22.33.44.55.66.02");
            DeviceBasic c = Found(1, 11, "00.11.22.33.44.55.66.03");
            DeviceBasic d = Found(2, 10, "00.11.22.33.44.55.66.04");

            // a and b share subnet 1 and device 10 under different MACs, so only they are
            // returned; c has a unique address, and d reuses device 10 on subnet 2, which is a
            // different address.
            List<DeviceBasic> duplicates = UserSearchMac.GetDuplicateAddressDevices(new[] { a, b, c, d });
            Assert.Equal(new[] { a, b }, duplicates.OrderBy(p => p.MAC));
            // one device answering twice with the same MAC is not a duplicate
            Assert.Empty(UserSearchMac.GetDuplicateAddressDevices(new[] { c, Found(1, 11, c.MAC) }));
        }

        private static DeviceBasic DeviceAtStandIn()
        {
            return new DeviceBasic { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1" };
        }

        [Fact]
        public void UpgradeWorkerSendsTheFileAndReportsByTheDevicesGuid()
        {
            string file = Path.GetTempFileName();
            // 130 bytes with values 0 to 129, so each byte equals its own offset in the file.
            File.WriteAllBytes(file, Enumerable.Range(0, 130).Select(i => (byte)i).ToArray());
            DeviceBasic device = DeviceAtStandIn();
            List<int> progress = new List<int>();
            string finished = null;
            ManualResetEvent done = new ManualResetEvent(false);
            UpgradThReadWorker worker = new UpgradThReadWorker(device, null, file, false, false, "");
            // Only progress reported under this device's Guid is kept.
            worker.Progress += (percent, param) => { if (param == device.DeviceGuid.ToString()) progress.Add(percent); };
            worker.Finished += (percent, param) => { finished = param; done.Set(); };
            // Failed also sets the event, so a failing upgrade ends the wait and then fails the
            // assertion on finished instead of hanging.
            worker.Failed += (hint, param) => done.Set();
            worker.Start();

            Assert.True(done.WaitOne(10000));
            Assert.Equal(device.DeviceGuid.ToString(), finished);
            // 130 bytes go out in three blocks of 64, 64 and 2 bytes; after each block the
            // percentage is the integer result 1/3 → 33, 2/3 → 66, 3/3 → 100.
            Assert.Equal(new[] { 33, 66, 100 }, progress);
            // the worker clears the flag once its report has been given
            Assert.True(SpinWait.SpinUntil(() => !device.isUpgrading, 2000));

            // Reads back block 2, the last one, by its number.
            byte[] lastBlock = new byte[] { 0, 2 };
            Assert.True(HDLUDP.AddBufToSndList(ref lastBlock, DeviceBasic.UpgradeDataCommand - 2, device.SubnetID, device.DeviceID, false, true, false, "127.0.0.1", null));
            // Offsets 25 and 26 hold the block number, so the data starts at 27; block 2 starts at
            // file offset 128, so it carries bytes 128 and 129.
            Assert.Equal(new byte[] { 128, 129 }, lastBlock.Skip(27).Take(2));
            File.Delete(file);
        }

        [Fact]
        public void UpgradeWorkerRefusesAFileWhoseMd5DiffersFromTheCatalogue()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            DeviceBasic device = DeviceAtStandIn();
            string failed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // A non-matching MD5 is passed with the MD5 check turned on, so the worker must report
            // Failed under the device's Guid.
            UpgradThReadWorker worker = new UpgradThReadWorker(device, null, file, false, true, "00000000000000000000000000000000");
            worker.Finished += (percent, param) => done.Set();
            worker.Failed += (hint, param) => { failed = param; done.Set(); };
            worker.Start();

            Assert.True(done.WaitOne(10000));
            Assert.Equal(device.DeviceGuid.ToString(), failed);
            File.Delete(file);
        }
    }
}
