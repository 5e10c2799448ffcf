/*
 * The first test feeds hand-built reply frames into the static UDPReceive.SearchQueue and runs the
 * main window's private search worker on a thread of its own until the queue drains, then checks
 * the devices added to the project's SearchDeviceList. The second test opens the search window in
 * network mode over a fresh temporary database and pumps messages until the window disposes
 * itself. Both tests rely on static flags in CommonHelper and CsConst, so each one sets the flags
 * it needs first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The device search: the main window's search worker (FrmMain.backgroundWorker1_DoWork) turns
    /// the replies in UDPReceive.SearchQueue into devices of the searched project.
    /// </summary>
    [Collection("Bus")]
    public class SearchTests
    {
        /// <summary>
        /// Builds a minimal reply frame: subnet at byte 17, device at 18, type big-endian at 19–20
        /// (for example 0x1234 gives 0x12 then 0x34), opcode big-endian at 21–22, and the payload
        /// from byte 25. Bytes not set stay zero.
        /// </summary>
        private static AppSession Reply(byte subnet, byte device, int type, int opcode, byte[] payload)
        {
            byte[] frame = new byte[25 + payload.Length];
            frame[17] = subnet; frame[18] = device;
            frame[19] = (byte)(type >> 8); frame[20] = (byte)type;
            frame[21] = (byte)(opcode >> 8); frame[22] = (byte)opcode;
            payload.CopyTo(frame, 25);
            return new AppSession { BytesData = frame, IPAddress = "127.0.0.1" };
        }

        [Fact]
        public void SearchRepliesBecomeDevicesOfTheirFamilyWithAddressRemarkAndMac()
        {
            // The object is created without running its constructor, so no window is built, and
            // only the two fields set below have values.
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            CompanyProject company = new CompanyProject();
            pnlToolBar toolBar = new pnlToolBar { CurrentSelectedProject = company };
            typeof(FrmMain).GetField("myToolBar", any).SetValue(main, toolBar);
            typeof(FrmMain).GetField("OnlineDeviceType", any).SetValue(main, new System.Collections.Generic.Queue<byte[]>());
            // Chooses a bus search and not a network search, and clears isSearchedDevice so that
            // the assert after the run shows the worker set it.
            CommonHelper.isSearchBusproDevice = true;
            CsConst.isSearchNetWorkDevice = false;
            CsConst.isCheckAddressRepeatWhenSearch = true;
            CsConst.isSearchedDevice = false;

            int sensor = Sensor_TemperatueDeviceTypeList.RENVETOTsensorDeviceType[0];
            int heating = FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType[0];
            byte[] remark = new byte[22];
            Encoding.UTF8.GetBytes("Hall sensor").CopyTo(remark, 0);
            UDPReceive.SearchQueue.Clear();
            UDPReceive.SearchQueue.Enqueue(Reply(1, 10, sensor, 0x000F, remark));
            UDPReceive.SearchQueue.Enqueue(Reply(1, 10, sensor, 0x000F, remark)); // a second round: no second device
            // The worker takes this payload as the MAC and shows its bytes as dot-separated
            // two-digit upper-case hex.
            UDPReceive.SearchQueue.Enqueue(Reply(1, 10, sensor, 0xF004, new byte[] { 0x42, 0x44, 0, 0, 0, 0x86, 1, 0x0A }));
            UDPReceive.SearchQueue.Enqueue(Reply(1, 20, heating, 0x000F, new byte[22]));
            UDPReceive.SearchQueue.Enqueue(Reply(1, 20, 65000, 0x000F, new byte[22])); // a type the catalogue does not know

            main.isStopSearch = false;
            // The worker is invoked with a null sender and null arguments, and it loops until
            // isStopSearch is set to true.
            Thread worker = new Thread(() => typeof(FrmMain).GetMethod("backgroundWorker1_DoWork", any).Invoke(main, new object[] { null, null }));
            worker.Start();
            // Waits at most 50 × 100 ms, or 5 s, for the queue to drain; the 300 ms that follow
            // give the last reply taken from the queue time to be handled.
            for (int i = 0; i < 50 && UDPReceive.SearchQueue.Count > 0; i++) Thread.Sleep(100);
            Thread.Sleep(300);
            main.isStopSearch = true;
            // Join fails the test if the worker has not returned within 3 s of the stop flag.
            Assert.True(worker.Join(3000));

            Assert.True(CsConst.isSearchedDevice);
            // Sorting by DeviceID puts the device at 10 first, whatever order the worker added
            // them in.
            DeviceBasic[] found = company.SearchDeviceList.OrderBy(d => d.DeviceID).ToArray();
            Assert.Equal(2, found.Length);
            Assert.IsType<ResistanceTemperatureSensor>(found[0]);
            // DeviceIP comes from the session's IPAddress, and the remark is the UTF-8 text
            // without the trailing zero bytes.
            Assert.Equal(new object[] { (byte)1, (byte)10, sensor, "Hall sensor", "42.44.00.00.00.86.01.0A", "127.0.0.1", CommonEnum.DeviceAddType.IP },
                         new object[] { found[0].OldSubnetID, found[0].OldDeviceID, found[0].DeviceType, found[0].Remark, found[0].MAC, found[0].DeviceIP, found[0].DeviceAddType });
            Assert.IsType<FHModule>(found[1]);
            Assert.Equal(new object[] { (byte)1, (byte)20, heating }, new object[] { found[1].OldSubnetID, found[1].OldDeviceID, found[1].DeviceType });
        }
    }

    /// <summary>
    /// The search window (FrmSearch) as SearchEvent shows it; it runs alone, as it loads the language list.
    /// </summary>
    [Collection("LocalDatabase")]
    public class SearchWindowTests
    {
        [Fact]
        public void NetworkSearchWindowClosesByItselfAfterItsThreeRounds()
        {
            // Any open connection is closed first, and the path gets a new GUID folder, so this
            // run opens its own database file.
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString(), "BusproStudio.db");
            ControlCommonCscont.LanguageID = 0;
            LoadControlsText.LoadLanguageListFormDatabase(); // the window's title in network mode
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            CsConst.isSearchNetWorkDevice = true;
            CommonHelper.isSearchBusproDevice = false;
            try
            {
                // The window lives on the test thread, so it can only run and close itself while
                // the loop below pumps messages with DoEvents, for at most 12 s.
                FrmSearch search = new FrmSearch(main, new CompanyProject(), null, null, false);
                search.Show();
                System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
                while (!search.IsDisposed && clock.ElapsedMilliseconds < 12000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(search.IsDisposed, "the network search window stays open");
                // The window finishes after three network rounds and makes no rounds of the second
                // kind.
                Assert.Equal(new[] { 3, 0 }, new[] { (int)search.SearchRecentCount, (int)search.SearchRecentCountForF003 });
                Assert.True(main.isStopSearch);
            }
            finally
            {
                // Restores the network flag and drops the connection, so later tests in the
                // LocalDatabase collection start without this temporary database.
                CsConst.isSearchNetWorkDevice = false;
                if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
                DataModule.myLocalDataConn = null;
            }
        }
    }
}
