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
    /// Pages of the HVAC, BACnet, sensor and logic families as the main window opens them
    /// (UserConfigControl): Read fills the page from the bus stand-in, a value changed on the page
    /// is written with Write (the stand-in keeps the frame), and the logic page's test sends its
    /// frame to the stand-in.
    /// </summary>
    [Collection("Bus")]
    public class HvacBacNetSensorLogicPagesTests : StandInPageTest
    {
        /// <summary>
        /// The device page the config control reads and writes for the page's selected tab
        /// </summary>
        private static DeviceBasic.DeviceReadPageDefine PageOf(UserConfigControl config)
        {
            return (DeviceBasic.DeviceReadPageDefine)typeof(UserConfigControl).GetMethod("GetPageIndex", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, null);
        }

        [Fact]
        public void HVACModuleOpensOnItsChannelGridAndWritesTheNameEditedThere()
        {
            HVAC hvac = AtStandIn<HVAC>(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType730[0]);
            UserConfigControl config = OpenAndRead(hvac);
            HVACDataGridView grid = config.Controls.OfType<HVACDataGridView>().Single();
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Stair relay", grid[grid.clName.Index, 0].Value);

            // Editing the name cell sets isSaveRemark through the grid's own handler, before any
            // upload.
            grid[grid.clName.Index, 0].Value = "Office AC";
            Assert.True(hvac.isSaveRemark);
            config.btnUpload.PerformClick();

            Assert.False(hvac.UploaFail);
            Assert.False(hvac.isSaveRemark);
            // It also checks that the catalog maps this type code to the HVAC class used above.
            Assert.IsType<HVAC>(DeviceBasic.SetDeviceCatalog(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType730[0]));
        }

        [Fact]
        public void HVACModule728ReadsItsCompressorDelaysThatItsWriteSends()
        {
            HVAC hvac = AtStandIn<HVAC>(HVACDeviceTypeList.HDLHVACModuleSpecialDeviceType728[0]);
            UserConfigControl config = OpenAndRead(hvac);
            // on and off delays of the three compressors (0x3547)
            Assert.Equal(6, hvac.myHVACFunction[0].SpecialCompressONOFFDelay.Count);

            // Upload runs with nothing edited, so it sends back the delays just read and must
            // finish without failure.
            config.btnUpload.PerformClick();
            Assert.False(hvac.UploaFail);
        }

        /// <summary>
        /// What the stand-in keeps of the last frame written with <paramref name="writeCommand"/>:
        /// it answers the paired read (write - 2) whose payload starts as given with that frame.
        /// </summary>
        private static byte[] Written(DeviceBasic device, int writeCommand, byte[] start, int count)
        {
            // buf starts as the read payload's first bytes and, being passed by ref, comes back
            // holding the answer frame; the count bytes after PayloadOffset are returned, such as
            // the marker 2 and then the indicator 1 for the sensor test.
            byte[] buf = start;
            Assert.True(HDLUDP.AddBufToSndList(ref buf, writeCommand - 2, device.SubnetID, device.DeviceID, false, true, false, device.DeviceIP, device));
            return buf.Skip(HDLUDP.PayloadOffset).Take(count).ToArray();
        }

        [Fact]
        public void BacNetPortAndIdChangedOnThePageReadBackOnAFreshPage()
        {
            BacNet bacnet = AtStandIn<BacNet>(BacNetDeviceTypeList.RENVETOBacNetDeviceTypeList[0]);
            UserConfigControl config = OpenAndRead(bacnet);
            // Each of these edits goes through the page's event handlers, which must set
            // isSaveBacNetPort, as checked next.
            Find<CheckBox>(config, "chbBacNetPortEnable").Checked = true;
            Find<TextBox>(config, "txtBacNetPort").Text = "47808";
            Find<TextBox>(config, "txtBacNetDeviceID").Text = "30001";
            Assert.True(bacnet.isSaveBacNetPort);
            config.btnUpload.PerformClick();

            Assert.False(bacnet.UploaFail);
            Assert.False(bacnet.isSaveBacNetPort);

            // the stand-in answers 0x180D with a byte ahead of the written fields (--lead)
            BacNet read = AtStandIn<BacNet>(BacNetDeviceTypeList.RENVETOBacNetDeviceTypeList[0]);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal(1, read.netSwitchEnable);
            Assert.Equal(47808, read.bacNetPort);
            Assert.True(Find<CheckBox>(fresh, "chbBacNetPortEnable").Checked);
            Assert.Equal("47808", Find<TextBox>(fresh, "txtBacNetPort").Text);
            Assert.Equal("30001", Find<TextBox>(fresh, "txtBacNetDeviceID").Text);
        }

        [Fact]
        public void BacNetTargetSwitchedToTheRandomSceneKeepsTheRandomValue()
        {
            // This fills CsConst.TargetControlTypeList, which the type column and the First lookup
            // below read from.
            TargetControlType.LoadTargetControlType();
            BacNet bacnet = AtStandIn<BacNet>(BacNetDeviceTypeList.RENVETOBacNetDeviceTypeList[0]);
            // One target is added with code 57368 and Param1 5, and bacNetValidCount is set to
            // match that one target.
            bacnet.myControlTarget.Add(new BacNet.BacNetControlTargets { ID = 1, BacNetControlType = 57368, Param1 = 5 });
            bacnet.bacNetValidCount = 1;
            UserBacNetControl page = FindAll<UserBacNetControl>(OpenPage(bacnet)).Single();
            // The target grid sits on the tab held in the private tabFilter field; that tab is
            // selected before ShowInfo fills the page.
            page.tabConfig.SelectedTab = (NeoTabControlLibrary.NeoTabPage)typeof(UserBacNetControl).GetField("tabFilter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            page.ShowInfo();
            DataGridView grid = (DataGridView)typeof(UserBacNetControl).GetField("dgvTarget", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            DataGridViewColumn type = (DataGridViewColumn)typeof(UserBacNetControl).GetField("clType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);

            // the random scene entry (KeyFunType 100) stores code 12 with Param1 255
            grid[type.Index, 0].Value = CsConst.TargetControlTypeList.First(p => p.KeyFunType == 100).strCurrent;

            // Changing the type cell must rewrite both the stored code and Param1, replacing the 5
            // set above.
            Assert.Equal(12, bacnet.myControlTarget[0].BacNetControlType);
            Assert.Equal((byte)255, bacnet.myControlTarget[0].Param1);
        }

        [Fact]
        public void SensorWorkingIndicatorSwitchedOnThePageIsWrittenToTheDevice()
        {
            MiniSensor sensor = AtStandIn<MiniSensor>(Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList[0]);
            UserConfigControl config = OpenAndRead(sensor);
            // Ticking the box must set isSensorIndicator before Upload is pressed.
            Find<CheckBox>(config, "chbWorking").Checked = true;
            Assert.True(sensor.isSensorIndicator);
            config.btnUpload.PerformClick();

            Assert.False(sensor.UploaFail);
            Assert.False(sensor.isSensorIndicator);
            // indicator frame 0xDB3C: 2, then the working indicator
            Assert.Equal(new byte[] { 2, 1 }, Written(sensor, 0xDB3C, new byte[] { 2 }, 2));
        }

        [Fact]
        public void LogicPageTestSendsTheSelectedBlockNumber()
        {
            Logic logic = AtStandIn<Logic>();
            logic.DeviceAddType = CommonEnum.DeviceAddType.Dev_Physical;
            UserConfigControl config = OpenAndRead(logic);
            UserLogicSettingControl page = config.Controls.OfType<UserLogicSettingControl>().Single();
            // The grid is picked by its type name, since that class is not referenced in this
            // file.
            DataGridView blocks = FindAll<DataGridView>(page).Single(g => g.GetType().Name == "LogicChooseDataGridView");
            Assert.True(blocks.RowCount > 2);
            // Row index 2 is the third block, so the frame is expected to carry block number 3.
            blocks.CurrentCell = blocks[blocks.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 2];

            // Start Test runs the page's timer; each tick sends the block number (0xDA3C)
            MethodInfo click = typeof(UserLogicSettingControl).GetMethod("tsmTest_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            // The tick is called directly, so one frame goes out without waiting for the timer;
            // the click handler is then invoked a second time, as a press of Start followed by
            // Stop.
            click.Invoke(page, new object[] { null, EventArgs.Empty });
            typeof(UserLogicSettingControl).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            click.Invoke(page, new object[] { null, EventArgs.Empty });

            // Starting with {0} and taking two bytes gives the leading 0 and then block number 3
            // from row index 2.
            Assert.Equal(new byte[] { 0, 3 }, Written(logic, 0xDA3C, new byte[] { 0 }, 2));
        }

        [Fact]
        public void FloorHeatingTestSendsTheTemperatureSetOnThePageToTheChannel()
        {
            FHModule module = AtStandIn<FHModule>(FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType[0]);
            // A single channel with LoopID 1 gives the grid exactly one row.
            module.myFHChannel.Add(new FHModuleChannel(module.DeviceGuid, Guid.Empty) { LoopID = 1 });
            UserConfigControl config = OpenAndRead(module);
            UserFH page = config.Controls.OfType<UserFH>().Single();
            DataGridView grid = FindAll<DataGridView>(page).Single(g => g.GetType().Name == "FHDataGridView");
            Assert.Equal(1, grid.RowCount);
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0];

            // The temperature 24 set on the page is sent to the channel of the current row by the
            // private Test handler.
            Find<IPAddressControlLib.NumberUpDown>(page, "numNormal").Value = 24;
            typeof(UserFH).GetMethod("lbTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });

            FHModuleChannel read = new FHModuleChannel(module.DeviceGuid, Guid.Empty) { LoopID = 1 };
            AtStandIn<FHModule>(module.DeviceType).ReadFHChannelTestInfo(1, read);
            Assert.Equal(24, read.NormalTemperature);
        }

        [Fact]
        public void ADevicePickedForAFloorHeatingChannelKeepsItsLink()
        {
            FHModule module = AtStandIn<FHModule>(FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType[0]);
            module.myFHChannel.Add(new FHModuleChannel(module.DeviceGuid, Guid.Empty) { LoopID = 1 });
            UserConfigControl config = OpenAndRead(module);
            DataGridView grid = FindAll<DataGridView>(config.Controls.OfType<UserFH>().Single()).Single(g => g.GetType().Name == "FHDataGridView");
            // The clObject cell holds the channel object itself, so the entry added next is the
            // one the handler fills.
            FHModuleChannel channel = (FHModuleChannel)grid["clObject", 0].Value;
            // One empty sensor entry is added as slot 0 for the picked device to fill.
            channel.ThirdPartBindDevice.Add(new PanelAC.SensorInfo());

            DeviceBasic picked = new DeviceBasic { SubnetID = 1, DeviceID = 30 };
            // The private choose-dialog handler is called with the picked device and index 0, as
            // the dialog's confirm would do.
            grid.GetType().GetMethod("FrmChoose_SureEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { picked, 0 });
            Assert.Equal(picked.DeviceGuid, channel.ThirdPartBindDevice[0].DeviceGuid);
        }
    }
}
