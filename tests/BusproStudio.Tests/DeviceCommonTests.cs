using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    [Collection("Bus")]
    public class DeviceCommonTests
    {
        /// <summary>
        /// Leaves on the stand-in the reply a sensor gives for a read: the stand-in answers a read
        /// with the last payload written under the paired write opcode (read + 2).
        /// </summary>
        private static void DeviceAnswers(int readOpcode, byte[] replyPayload)
        {
            Assert.True(HDLUDP.AddBufToSndList(ref replyPayload, readOpcode + 2, BusDeviceFixture.Subnet, BusDeviceFixture.DimmerID, false, true, false, "127.0.0.1", null));
        }

        [Fact]
        public void MiniSensorLogicPageTakesEnablesAndNamesFromTheReplies()
        {
            byte[] enables = new byte[1 + 24];
            enables[1 + 1] = 1;                       // logic 2 enabled
            DeviceAnswers(0x1618, enables);
            byte[] name = new byte[2 + 20];
            name[0] = 2;
            name[1] = 0xF8;
            Encoding.UTF8.GetBytes("Corridor").CopyTo(name, 2);
            DeviceAnswers(0x1606, name);

            MiniSensor sensor = new MiniSensor();
            sensor.SubnetID = BusDeviceFixture.Subnet;
            sensor.DeviceID = BusDeviceFixture.DimmerID;
            sensor.DeviceIP = "127.0.0.1";
            sensor.DeviceType = 334;                  // a mini sensor with 12 logic blocks
            Assert.True(sensor.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.SensorLogic));

            Assert.Equal(12, sensor.mySensorLogicList.Count);
            SensorBasic.SensorLogic logic2 = sensor.mySensorLogicList.Single(p => p.LoopID == 2);
            Assert.Equal(1, logic2.FunctionEnable);
            Assert.Equal("Corridor", logic2.Name);
            Assert.All(sensor.mySensorLogicList.Where(p => p.LoopID != 2), p => Assert.Equal(0, p.FunctionEnable));
        }

        [Fact]
        public void MiniSensorBasicPageTakesTheHumidityAnalogEnableFromTheByteTheSaveWrites()
        {
            // the save 0x1622 puts the humidity enable after the temperature and lux enables; the
            // reply carries one byte ahead of those fields
            byte[] analog = new byte[1 + 16];
            analog[1] = 1;                            // analog values on
            analog[1 + 3] = 1;                        // humidity analog enabled, lux not
            DeviceAnswers(0x1620, analog);

            MiniSensor sensor = new MiniSensor();
            sensor.SubnetID = BusDeviceFixture.Subnet;
            sensor.DeviceID = BusDeviceFixture.DimmerID;
            sensor.DeviceIP = "127.0.0.1";
            sensor.DeviceType = 310;                  // a mini sensor with humidity
            Assert.True(sensor.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.SensorBasic));

            Assert.Equal(1, sensor.HumiditySimulateEnable);
            Assert.Equal(0, sensor.LuxSimulateEnable);
        }

        [Fact]
        public void MSPUSensorBasicPageTakesTheIndicatorsFromTheirOwnRead()
        {
            // the LED read 0xDB3E is sent right after the analog read; its reply gives the IR and
            // ultrasonic indicators at bytes 2 and 3
            DeviceAnswers(0x1620, new byte[1 + 16]);
            DeviceAnswers(0xDB3E, new byte[] { 0, 0, 1, 1 });

            Sensor_MSPU sensor = new Sensor_MSPU();
            sensor.SubnetID = BusDeviceFixture.Subnet;
            sensor.DeviceID = BusDeviceFixture.DimmerID;
            sensor.DeviceIP = "127.0.0.1";
            Assert.True(sensor.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.SensorBasic));

            Assert.True(sensor.isHasLEDWorkState);
            Assert.Equal(1, sensor.IRSensorIndicatorEnable);
            Assert.Equal(1, sensor.ULSensorIndicatorEnable);
        }

        [Fact]
        public void RegionFileGivesCountry1ItsFixedWidthStateAndCityCodes()
        {
            string dir = Path.Combine(Application.StartupPath, "Region");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Eng.xml"),
                "<Location>" +
                "<CountryRegion Code=\"1\" Name=\"A\"><State Code=\"3\" Name=\"S\"><City Code=\"7\" Name=\"C\" /></State></CountryRegion>" +
                "<CountryRegion Code=\"44\" Name=\"B\"><State Code=\"3\" Name=\"T\"><City Code=\"7\" Name=\"D\" /></State></CountryRegion>" +
                "</Location>");
            ControlCommonCscont.LanguageID = 0;
            CsConst.myCountryRegionInfo.Clear();

            RegionXMLReader.ReadXMLFile();

            Assert.Equal(new[] { "1", "44" }, CsConst.myCountryRegionInfo.Select(p => p.Code));
            RegionXMLReader.StateInfo state = CsConst.myCountryRegionInfo[0].State.Single();
            Assert.Equal("030000000000", state.Code);
            Assert.Equal("030700000000", state.City.Single().Code);
            Assert.Equal("3", CsConst.myCountryRegionInfo[1].State.Single().Code);
            Assert.Equal("7", CsConst.myCountryRegionInfo[1].State.Single().City.Single().Code);
        }
    }
}
