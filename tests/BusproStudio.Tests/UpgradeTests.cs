/*
 * Runs firmware upgrades end to end by calling the upgrade pages' private handlers while a form on
 * the test thread hosts them. Each test builds devices the way a search adds them, starts an
 * upgrade from a local file, a cloud version or the hotel-host batch page, and pumps the message
 * loop until the grid shows completion, because the workers report back through Invoke on that
 * thread. Afterwards AssertStandInHolds asks the fixture device for the start frame's length and
 * for each block by number, and compares the joined bytes with the file. The cloud test points the
 * client at the CloudServerFixture in the constructor and resets the global account list when it
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// Firmware upgrades as the program runs them against the bus stand-in: a local file from the
    /// upgrade page (with its log), the cloud catalogue's version downloaded and sent, and the
    /// hotel-host batch page over two hosts. Each checks that the stand-in device ends with the
    /// whole file (the length of the start frame and every block, read back by its number).
    /// </summary>
    [Collection("Bus")]
    public class UpgradeTests : LocalDatabaseTest, IClassFixture<CloudServerFixture>
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own host form,
        /// disposed in Dispose.
        /// </summary>
        private readonly Form host = new Form { Width = 1100, Height = 500 };

        public UpgradeTests(CloudServerFixture cloud)
        {
            // Points the cloud client at this fixture's address before any test runs.
            CloudServerFixture.PointAt(cloud.Url);
        }

        public override void Dispose()
        {
            host.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Fills the fields a search sets, including a fixed type code and the IP add type, so the
        /// pages treat the device as found on the bus.
        /// </summary>
        private static T Searched<T>(byte deviceID) where T : DeviceBasic, new()
        {
            // as the search adds a device found on the bus
            T device = new T();
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = deviceID;
            device.DeviceType = 3500;
            device.DeviceIP = "127.0.0.1";
            device.DeviceAddType = CommonEnum.DeviceAddType.IP;
            return device;
        }

        /// <summary>
        /// Sends the command two below the write command with key as payload and returns the reply,
        /// which AddBufToSndList puts into buf through ref.
        /// </summary>
        private static byte[] ReadBack(DeviceBasic device, int writeCommand, byte[] key)
        {
            byte[] buf = key;
            Assert.True(HDLUDP.AddBufToSndList(ref buf, writeCommand - 2, device.SubnetID, device.DeviceID, false, true, false, "127.0.0.1", null));
            return buf;
        }

        private static void AssertStandInHolds(DeviceBasic device, byte[] file)
        {
            byte[] start = ReadBack(device, DeviceBasic.UpgradeStartCommand, null);
            // Bytes 25 to 28 carry the length high byte first: a 200-byte file reads back as 00 00
            // 00 C8.
            Assert.Equal(file.Length, (start[25] << 24) | (start[26] << 16) | (start[27] << 8) | start[28]);
            List<byte> sent = new List<byte>();
            // Ceiling division: with a block size of 64, 200 bytes would give (200 + 63) / 64 = 4
            // blocks, the last holding only 200 − 192 = 8 bytes, which is why each block is cut
            // with Math.Min.
            int blocks = (file.Length + DeviceBasic.UpgradeBlockSize - 1) / DeviceBasic.UpgradeBlockSize;
            for (int i = 0; i < blocks; i++)
                sent.AddRange(ReadBack(device, DeviceBasic.UpgradeDataCommand, new byte[] { (byte)(i >> 8), (byte)i }).Skip(27).Take(Math.Min(DeviceBasic.UpgradeBlockSize, file.Length - i * DeviceBasic.UpgradeBlockSize)));
            Assert.Equal(file, sent.ToArray());
        }

        // The workers report through Invoke on this thread, which owns the page.
        private static void PumpUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checked once more after the loop so a timeout fails the test rather than passing
            // silently.
            Assert.True(done());
        }

        private FrmUpgradeDevice OpenUpgradePage(CompanyProject company, ProjectStruct house, out UserDeviceList list)
        {
            // as UserMainControl.ShowProjectUpgrade opens it from Tool › Upgrading
            FrmUpgradeDevice page = new FrmUpgradeDevice(company, null) { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            page.ProjectStructTmp = house;
            // ProjectStructTmp is assigned before this call, and the tests then expect the house's
            // device in row 0 of the list.
            page.SetNeedUpgrdaeDevice(false);
            list = (UserDeviceList)typeof(FrmUpgradeDevice).GetField("UserDeviceListTmp", Any).GetValue(page);
            return page;
        }

        [Fact]
        public void LocalFileChosenOnThePageReachesTheDeviceAndEntersTheLog()
        {
            CompanyProject company = new CompanyProject();
            ProjectStruct house = new ProjectStruct { ProjectName = "House" };
            company.ProjectStructList.Add(house);
            HotelHost device = Searched<HotelHost>(BusDeviceFixture.RelayID);
            house.myDeviceList.Add(device);
            UserDeviceList list;
            FrmUpgradeDevice page = OpenUpgradePage(company, house, out list);
            // 200 bytes running down from 255 to 56, so a block sent in the wrong order or place
            // shows up in the comparison.
            byte[] file = Enumerable.Range(0, 200).Select(i => (byte)(255 - i)).ToArray();
            string path = Path.Combine(strFolder, "host-1.9.bin");
            File.WriteAllBytes(path, file);

            // what the Local way does with the file the dialog gave (FrmTmp_ChooseUgradeWay)
            list.MainGrid[list.clFilePath.Index, 0].Value = path;
            list.MainGrid[list.clUpgradeStatus.Index, 0].Value = "0%";
            // Row 0 is the searched device; the status already reads "0%", as the Local way leaves
            // it before the worker starts.
            typeof(FrmUpgradeDevice).GetMethod("AddUpgradeThReadWorker", Any).Invoke(page, new object[] { 0, "host-1.9.bin", false, false, "", false, "", false });

            // Entry 85 of the language list is the status text a finished row shows, compared as
            // displayed so the check follows the current language.
            string finished = ControlCommonCscont.myLanguageList[85].CurrentDisplay;
            PumpUntil(() => (string)list.MainGrid[list.clUpgradeStatus.Index, 0].Value == finished);
            AssertStandInHolds(device, file);
            UpgradeLog log = Assert.Single(device.DeviceUpgradeLog);
            Assert.Equal(new object[] { "host-1.9.bin", CommonEnum.UpgradStatus.Success }, new object[] { log.UpgradedVersion, log.UpgradStatus });

            typeof(FrmUpgradeDevice).GetMethod("btnUpgradeLog_Click", Any).Invoke(page, new object[] { page, EventArgs.Empty });
            FrmUpgradeLog shown = (FrmUpgradeLog)typeof(FrmUpgradeDevice).GetField("FrmUpgradeLogTmp", Any).GetValue(page);
            DataGridView logGrid = (DataGridView)typeof(FrmUpgradeLog).GetField("dgvLog", Any).GetValue(shown);
            // Columns 0, 3 and 4 of the log grid hold the device hint, the version and the status.
            Assert.Equal(new object[] { device.DeviceHint, "host-1.9.bin", "Success" },
                new[] { 0, 3, 4 }.Select(c => logGrid[c, 0].Value).ToArray());
        }

        [Fact]
        public void CloudCatalogueVersionIsDownloadedAndSentFromTheUpgradePage()
        {
            AccountInfo account = new AccountInfo { Account = CloudServerFixture.Account, Password = CloudServerFixture.Password };
            CommonHelper.myAccountInfo = new List<AccountInfo> { account };
            // Signs in with the fixture's account so the firmware catalogue request is authorised.
            AccountInfo.GetSignObject(account.Account, account.Password);
            CompanyProject company = new CompanyProject();
            ProjectStruct house = new ProjectStruct { ProjectName = "House" };
            company.ProjectStructList.Add(house);
            HotelHost device = Searched<HotelHost>(BusDeviceFixture.DimmerID);
            house.myDeviceList.Add(device);
            UserDeviceList list;
            FrmUpgradeDevice page = OpenUpgradePage(company, house, out list);
            string downloaded = Path.Combine(Application.StartupPath, "Firmware", CloudServerFixture.FirmwareFile);
            // Deleted first so the later byte comparison proves a fresh download.
            File.Delete(downloaded);
            try
            {
                // the catalogue as the Online way asks for it, and the version chosen from it
                List<UploadProjectInfoToClound.GetFireWareTypeListRespone> types = UploadProjectInfoToClound.GetFireWareTypeListFunction(account, device.strModel, device.HardwareVersion, "BUSPRO");
                object[] chosen = null;
                using (FrmChooseFireWare choose = new FrmChooseFireWare(device.strModel, device.HardwareVersion, device, house, 0, types))
                {
                    // The event's arguments are kept in their order so they can be passed straight
                    // to the page's handler.
                    choose.ChooseFireWareEvent += (row, mark, version, md5, url) => chosen = new object[] { row, mark, version, md5, url };
                    choose.Show();
                    DataGridView versions = (DataGridView)typeof(FrmChooseFireWare).GetField("dgvFireWare", Any).GetValue(choose);
                    Assert.Equal(new object[] { "Room host", "2.0" }, new[] { versions[0, 0].Value, versions[1, 0].Value });
                    ((Button)typeof(FrmChooseFireWare).GetField("btnSure", Any).GetValue(choose)).PerformClick();
                }
                // The second argument carries the firmware file name.
                Assert.Equal(CloudServerFixture.FirmwareFile, chosen[1]);

                // the upgrade window the page opens for it: Start, and it closes itself when done
                Timer start = new Timer { Interval = 100 };
                start.Tick += (s, e) =>
                {
                    FrmOnlineUpgradeHint hint = Application.OpenForms.OfType<FrmOnlineUpgradeHint>().FirstOrDefault(f => f.Visible);
                    if (hint == null) return;
                    start.Stop();
                    ((Button)typeof(FrmOnlineUpgradeHint).GetField("btnStart", Any).GetValue(hint)).PerformClick();
                };
                start.Start();
                typeof(FrmUpgradeDevice).GetMethod("FrmChoose_ChooseFireWareEvent", Any).Invoke(page, chosen);
                start.Dispose();

                Assert.Equal(CloudServerFixture.Firmware, File.ReadAllBytes(downloaded));
                AssertStandInHolds(device, CloudServerFixture.Firmware);
                // The grid's version column takes the version from the catalogue once the upgrade
                // ends.
                Assert.Equal("2.0", list.MainGrid[list.clVersion.Index, 0].Value);
                UpgradeLog log = Assert.Single(device.DeviceUpgradeLog);
                Assert.Equal(new object[] { "2.0", CommonEnum.UpgradStatus.Success }, new object[] { log.UpgradedVersion, log.UpgradStatus });
            }
            finally
            {
                File.Delete(downloaded);
                CommonHelper.myAccountInfo = new List<AccountInfo>();
            }
        }

        [Fact]
        public void HotelHostBatchPageUpgradesEveryCheckedHostOfTheProject()
        {
            // A Hotel company with each host in its own room project, so the batch page gathers
            // hosts from every project.
            CompanyProject company = new CompanyProject { projectType = "Hotel" };
            HotelHost[] hosts = { Searched<HotelHost>(BusDeviceFixture.DimmerID), Searched<HotelHost>(BusDeviceFixture.RelayID) };
            foreach (HotelHost h in hosts)
            {
                ProjectStruct room = new ProjectStruct { ProjectName = "Room " + h.DeviceID };
                room.myDeviceList.Add(h);
                company.ProjectStructList.Add(room);
            }
            // 170 bytes, each XORed with 0x5A, differing from the first test's file.
            byte[] file = Enumerable.Range(0, 170).Select(i => (byte)(i ^ 0x5A)).ToArray();
            string path = Path.Combine(strFolder, "host-batch.bin");
            File.WriteAllBytes(path, file);

            // as UserMainControl.ShowHotelHostUpgrade opens it from the upgrade page's host button
            HotelHostUpgrade page = new HotelHostUpgrade(company, null) { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            DataGridView grid = (DataGridView)typeof(HotelHostUpgrade).GetField("dgvHost", Any).GetValue(page);
            Assert.Equal(2, grid.RowCount);
            // Only rows with clChoose checked are upgraded, so both hosts are checked.
            foreach (DataGridViewRow row in grid.Rows) row.Cells["clChoose"].Value = true;
            ((TextBox)typeof(HotelHostUpgrade).GetField("txtFile", Any).GetValue(page)).Text = path;
            typeof(HotelHostUpgrade).GetMethod("btnUpgrade_Click", Any).Invoke(page, new object[] { page, EventArgs.Empty });

            // Both rows must reach "100%" within the 20-second limit before the fixture devices
            // are read.
            PumpUntil(() => grid.Rows.Cast<DataGridViewRow>().All(r => (string)r.Cells["clStatus"].Value == "100%"));
            foreach (HotelHost h in hosts) AssertStandInHolds(h, file);
        }
    }
}
