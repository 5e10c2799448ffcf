/*
 * Checks device families through the bus fixture. Relay channels, dry-contact keys and air-sensor
 * enables are each saved by one model and read back into a fresh model at the same address. The
 * tests compare the values, including a scene's per-channel brightness for one zone. Two in-memory
 * checks cover how a channel edit is reported through its dimmer and how the light function sets
 * the channel type.
 */
using System;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    [Collection("Bus")]
    public class DeviceFamiliesTests
    {
        /// <summary>
        /// The writing and reading relays use the same subnet, relay ID and loopback address, so a
        /// read meets what the save wrote.
        /// </summary>
        private static Relay RelayAtStandIn()
        {
            Relay relay = new Relay();
            relay.SubnetID = BusDeviceFixture.Subnet;
            relay.DeviceID = BusDeviceFixture.RelayID;
            relay.DeviceIP = "127.0.0.1";
            return relay;
        }

        [Fact]
        public void RelayConfigSavedToTheDeviceReadsBackIntoANewModel()
        {
            Relay written = RelayAtStandIn();
            // Each channel gets values derived from its loop: channel 2 has OnDelay 12 and
            // ProtectDelay 22. This lets the read-back be traced per channel.
            for (byte i = 1; i <= 3; i++)
            {
                LightRelay channel = new LightRelay(written.DeviceGuid, Guid.Empty);
                channel.LoopID = i;
                channel.Name = "Relay " + i;
                channel.OnDelay = (byte)(10 + i);
                channel.ProtectDelay = (byte)(20 + i);
                written.myLightDimmerList.Add(channel);
            }
            // AllInfo makes the save write every channel, not only the ones flagged as changed.
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));

            Relay read = RelayAtStandIn();
            // The reading model is told how many channels to ask for; three matches the channels
            // written.
            read.MaxChannelCount = 3;
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));

            Assert.Equal(new[] { "Relay 1", "Relay 2", "Relay 3" }, read.myLightDimmerList.OrderBy(p => p.LoopID).Select(p => p.Name));
            Assert.Equal(new byte[] { 11, 12, 13 }, read.myLightDimmerList.OrderBy(p => p.LoopID).Select(p => p.OnDelay));
            Assert.Equal(new byte[] { 21, 22, 23 }, read.myLightDimmerList.OrderBy(p => p.LoopID).Select(p => p.ProtectDelay));
            Assert.All(read.myLightDimmerList, p => Assert.IsType<LightRelay>(p));
            // Names filled in from the device are not left flagged for saving. The read also
            // records page 0x0201 in ReadedPages.
            Assert.All(read.myLightDimmerList, p => Assert.False(p.isSaveName));
            // The target editor reads a relay's channels only while this page is not yet read.
            Assert.Contains(0x0201, read.ReadedPages);
        }

        [Fact]
        public void SceneBrightnessGoesToTheChannelsOfItsZone()
        {
            Relay written = RelayAtStandIn();
            // Two zones: i <= 2 gives channels 1 and 2 zone 1, and channels 3 and 4 zone 2.
            written.TotalArea = 2;
            for (byte i = 1; i <= 4; i++)
            {
                LightDimmer channel = new LightDimmer(written.DeviceGuid, Guid.Empty);
                channel.LoopID = i;
                channel.ZoneID = (byte)(i <= 2 ? 1 : 2);
                written.myLightDimmerList.Add(channel);
            }
            LightSceneClass scene = new LightSceneClass(written.DeviceGuid, Guid.Empty);
            scene.ZoneID = 2;
            scene.LoopID = 5;
            scene.SceneRunTime = 300;
            // The brightness list has one entry per channel, four in all. The zeros fall on
            // channels 1 and 2 of zone 1, and 40 and 70 on channels 3 and 4 of zone 2.
            foreach (byte b in new byte[] { 0, 0, 40, 70 })
                scene.SceneBrightnessList.Add(b);
            written.myLightSceneClass.Add(scene);
            Assert.True(written.SaveSceneInfo(DeviceBasic.DeviceReadPageDefine.AllInfo, 0));

            Relay read = RelayAtStandIn();
            read.TotalArea = 2;
            // The reader gets the same channels and zones as the writer, so the read can place
            // zone 2's values on channels 3 and 4.
            foreach (LightBasic light in written.myLightDimmerList)
            {
                LightDimmer copy = new LightDimmer(read.DeviceGuid, Guid.Empty);
                copy.LoopID = light.LoopID;
                copy.ZoneID = light.ZoneID;
                read.myLightDimmerList.Add(copy);
            }
            // The read is limited to scene 5 of zone 2, so exactly one scene is expected back.
            read.ReadZoneID = 2;
            read.ReadSceneIDStart = 5;
            read.ReadSceneIDEnd = 5;
            Assert.True(read.ReadSceneInfo());

            LightSceneClass back = read.myLightSceneClass.Single();
            Assert.Equal(new byte[] { 0, 0, 40, 70 }, back.SceneBrightnessList);
            Assert.Equal(300, back.SceneRunTime);
        }

        [Fact]
        public void DryContactKeysSavedToTheDeviceReadBackWithTheirSettings()
        {
            DryContact written = new DryContact { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.DimmerID, DeviceIP = "127.0.0.1" };
            for (byte i = 1; i <= 2; i++)
            {
                DryContactKey key = new DryContactKey(written.DeviceGuid, Guid.Empty);
                key.LoopID = i;
                key.Name = "Door " + i;
                // Mode is i + 3 and Delay is i * 5, giving 4, 5 and 5, 10 for the two keys checked
                // below.
                key.Mode = (byte)(i + 3);
                key.Delay = (byte)(i * 5);
                key.AlarmReverse = 1;
                written.myDryContactKey.Add(key);
            }
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));

            DryContact read = new DryContact { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.DimmerID, DeviceIP = "127.0.0.1" };
            // As with the relay, the reader is told to ask for two keys, the number written.
            read.MaxChannelCount = 2;
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_DryContact));

            var keys = read.myDryContactKey.OrderBy(k => k.LoopID).ToList();
            Assert.Equal(new[] { "Door 1", "Door 2" }, keys.Select(k => k.Name));
            Assert.Equal(new byte[] { 4, 5 }, keys.Select(k => k.Mode));
            Assert.Equal(new byte[] { 5, 10 }, keys.Select(k => k.Delay));
            Assert.All(keys, k => Assert.Equal(1, k.AlarmReverse));
        }

        [Fact]
        public void AirQualitySensorEnablesSavedToTheDeviceReadBackWithTVOC()
        {
            AirkitSensor written = new AirkitSensor { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1" };
            // The writer enables compensation on its TVOC entry. The reader at 393 lists a TVOC
            // entry with no settings, so the read has an entry to fill.
            written.myAirkitSensorList.Add(new AirkitSensor.AirkitSensorList { SensorEnum = CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC, CompensationEnable = 1 });
            written.CO2SensorEnable = 1;
            written.TVOCSensorEnable = 1;
            Assert.True(written.SaveSensorEnable(DeviceBasic.DeviceReadPageDefine.AllInfo));

            AirkitSensor read = new AirkitSensor { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1" };
            read.myAirkitSensorList.Add(new AirkitSensor.AirkitSensorList { SensorEnum = CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC });
            Assert.True(read.ReadSensorEnable());

            Assert.Equal(1, read.CO2SensorEnable);
            Assert.Equal(1, read.TVOCSensorEnable);
            Assert.Equal(1, read.myAirkitSensorList[0].CompensationEnable);
        }

        [Fact]
        public void ChannelEditIsReportedUnderTheNameTheDimmerPageSavesBy()
        {
            // The dimmer page marks the threshold for saving when it hears "myLightDimmerList_Minimum"
            // with the edited channel as the function.
            Dimmer dimmer = new Dimmer();
            LightDimmer channel = new LightDimmer(dimmer.DeviceGuid, Guid.Empty);
            channel.LoopID = 1;
            dimmer.myLightDimmerList.Add(channel);
            string heard = null;
            object function = null;
            // The handler keeps only the last report's name and function.
            dimmer.PropertyChanged += (obj, f, property, name) => { heard = name; function = f; };

            // The edit is made on the channel, yet the dimmer is expected to report it with that
            // channel as the function.
            channel.Minimum = 15;

            Assert.Equal("myLightDimmerList_Minimum", heard);
            Assert.Same(channel, function);
        }

        [Fact]
        public void ChannelTypeFollowsTheLightFunction()
        {
            LightDimmer light = new LightDimmer(Guid.NewGuid(), Guid.Empty);
            // RGBW gives channel type 4 and CCT gives 2, one per colour channel each function
            // drives.
            light.Type = CommonEnum.FunctionList.LightRGBW;
            Assert.Equal(4, light.CurrentChannelType);
            light.Type = CommonEnum.FunctionList.LightCCT;
            Assert.Equal(2, light.CurrentChannelType);
        }
    }
}
