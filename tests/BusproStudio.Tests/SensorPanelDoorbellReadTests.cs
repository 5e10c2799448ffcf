using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The page numbers the sensor page's tabs and the metal panel's Button tab items ask, read by
    /// the models at the bus stand-in, the sensor's security grid marking what it changes for
    /// writing, the logics the page lists, and the doorbell's own Read and Write.
    /// </summary>
    [Collection("Bus")]
    public class SensorPanelDoorbellReadTests : StandInPageTest
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Select(Control page, string tab)
        {
            TabControl tabs = (TabControl)Field(page, "tabConfig");
            tabs.SelectedTab = (TabPage)Field(page, tab);
        }

        [Fact]
        public void SensorBasicTabReadsTheSensorsIndicators()
        {
            // the stand-in answers the indicator read 0xDB3E with what 0xDB40 wrote; the sensor's
            // reply holds the IR and working indicators at payload bytes 2 and 3
            Sensor_7In1 read = AtStandIn<Sensor_7In1>(Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType[0]);
            byte[] indicators = { 2, 0, 1, 1 };
            Assert.True(HDLUDP.AddBufToSndList(ref indicators, 0xDB40, read.SubnetID, read.DeviceID, false, true, false, read.DeviceIP, read));

            UserConfigControl config = OpenPage(read);
            Select(config.Controls.OfType<UserSensorControl>().Single(), "tabBasic");
            config.btnRead.PerformClick();
            Assert.False(read.DownloadFail);
            Assert.Equal(1, read.IRSensorIndicatorEnable);
            Assert.Equal(1, read.WorkingIndicatorEnable);
        }

        [Fact]
        public void SensorSecurityRemarkEditedInTheGridIsWritten()
        {
            Sensor_7In1 sensor = AtStandIn<Sensor_7In1>(Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType[0]);
            UserConfigControl config = OpenPage(sensor);
            Select(config.Controls.OfType<UserSensorControl>().Single(), "tabSecurity");
            config.btnRead.PerformClick();
            SensorSecurityDataGridView grid = FindAll<SensorSecurityDataGridView>(config).Single();
            grid[grid.Columns["clName"].Index, 0].Value = "Door";
            config.btnUpload.PerformClick();
            Assert.False(sensor.UploaFail);

            // the stand-in answers the terminal name read 0x1624 [1] with what 0x1626 wrote
            byte[] name = { 1 };
            Assert.True(HDLUDP.AddBufToSndList(ref name, 0x1624, sensor.SubnetID, sensor.DeviceID, false, true, false, sensor.DeviceIP, sensor));
            Assert.Equal("Door", System.Text.Encoding.ASCII.GetString(name, HDLUDP.PayloadOffset + 1, 4));
        }

        [Fact]
        public void MetalPanelOverviewItemReadsThePagesWrittenSinceThePageWasRead()
        {
            MatalMultiFunction read = AtStandIn<MatalMultiFunction>(0x0872);
            UserConfigControl config = OpenPage(read);
            UserPanelControl page = config.Controls.OfType<UserPanelControl>().Single();
            Select(page, "tabButton");
            config.btnRead.PerformClick();

            // the AC and floor-heating pages switched and written by another session
            MatalMultiFunction other = AtStandIn<MatalMultiFunction>(0x0872);
            Assert.True(other.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelPageOverview));
            other.bitACPage = !read.bitACPage;
            other.bitFHPage = !read.bitFHPage;
            other.isSavePageEnableList = true;
            Assert.True(other.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelPageOverview));

            ((ToolStrip)Field(page, "myTs")).Items.OfType<CustomLabelToolStripMenuItem>()
                .Single(p => p.PanelPageDefine == ControlCommonCscont.PanelPageDefine.Distance).PerformClick();
            config.btnRead.PerformClick();
            Assert.False(read.DownloadFail);
            Assert.Equal(other.bitACPage, read.bitACPage);
            Assert.Equal(other.bitFHPage, read.bitFHPage);
        }

        [Fact]
        public void DoorbellBrightnessAndTouchSensitivityWrittenOnItsPageReadBackOnAFreshPage()
        {
            const int type = 239;
            Doorbell written = AtStandIn<Doorbell>(type);
            UserConfigControl config = OpenAndRead(written);
            Find<NumericUpDown>(config, "numBrightness").Value = 60;
            ((NumberUpDown)Field(FindAll<DoorbellTouchGrade>(config).Single(), "numGrade")).Value = 5;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            Doorbell read = AtStandIn<Doorbell>(type);
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal(60, read.BackBrightness);
            Assert.Equal(5, read.DoorBellTouchSensitivity);
            Assert.Equal(60, Find<NumericUpDown>(fresh, "numBrightness").Value);
        }

        [Fact]
        public void LogicListOfASensorWithoutLogicPagesLoadsAndListsItsLogic()
        {
            // type 1502 lists its logics without the page choice of 1-12 and 13-24
            MiniSensor sensor = AtStandIn<MiniSensor>(Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502[0]);
            sensor.mySensorLogicList.Add(new SensorBasic.SensorLogic(sensor.DeviceGuid, sensor.ProjectGuid) { LoopID = 1, Name = "Hall" });
            using (UserSensoLogicChoose logics = new UserSensoLogicChoose(sensor))
            {
                // its Load, as the sensor page's Logic tab raises it when first shown
                typeof(UserSensoLogicChoose).GetMethod("UserDLPSensorSetting_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(logics, new object[] { null, System.EventArgs.Empty });
                logics.ShowInfo();

                DataGridView grid = (DataGridView)Field(logics, "dgvLogic");
                Assert.Equal("Hall", grid[((DataGridViewColumn)Field(logics, "clLogicRemark")).Index, 0].Value);
            }
        }
    }
}
