/*
 * Round-trips a hotel AC panel's basic settings and one AC page through the device at 127.0.0.1.
 * One model saves everything with AllInfo. A second, newly built model then reads the PanelBasic
 * and PanelButton pages and is compared field by field, so no value read back can come from the
 * writer's memory.
 */
using System;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so tests sharing the "Bus"
    /// collection never send requests to the bus device at the same time.
    /// </summary>
    [Collection("Bus")]
    public class HotelACPanelTests
    {
        /// <summary>
        /// Each call builds a new panel at BusDeviceFixture's subnet and RelayID on the loopback
        /// address, so the writing model and the reading model share no state.
        /// </summary>
        private static HotelACPanel HotelACPanelAtStandIn()
        {
            HotelACPanel panel = new HotelACPanel();
            panel.SubnetID = BusDeviceFixture.Subnet;
            panel.DeviceID = BusDeviceFixture.RelayID;
            panel.DeviceIP = "127.0.0.1";
            return panel;
        }

        [Fact]
        public void HotelACPanelSettingsAndACPageSavedToTheDeviceReadBackIntoANewModel()
        {
            HotelACPanel written = HotelACPanelAtStandIn();
            written.BackBrightness = 80;
            written.StandbyDelayTime = 30;
            written.StandbyBackLightBrightness = 40;
            written.SoundClick = 1;
            written.TemperatureUnit = 1;
            written.BroadcastEnable = 1;
            // The read check later expects this call's two numbers back as BroadcastSubnetID 1 and
            // BroadcastDeviceID 55.
            written.SetAllDeviceBroadcastTemperature(1, 55);
            written.BroadcastCompensation = 12;
            // The AC page is tied to the panel by the panel's DeviceGuid; three fan speeds, two
            // modes and one slave let the read-back check list lengths as well as values.
            PanelAC ac = new PanelAC(written.DeviceGuid, Guid.Empty);
            ac.Enable = 1;
            ac.HVACSubnetID = 1;
            ac.HVACDevID = 66;
            ac.FanSpeedChoose.AddRange(new byte[] { 1, 2, 3 });
            ac.ModeChoose.AddRange(new byte[] { 4, 5 });
            ac.ACSlaveInfoList.Add(new PanelAC.ACSlaveInfo { Enable = 1, SubnetID = 1, DeviceID = 70 });
            written.myPanelACList.Add(ac);
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));

            HotelACPanel read = HotelACPanelAtStandIn();
            // The basic settings and the AC page come back on separate read pages, so each page is
            // read and checked in turn.
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelBasic));
            // Expected bytes follow the order of the property array below; for example, the
            // seventh and eighth entries, 1 and 55, are the broadcast subnet and device.
            Assert.Equal(new byte[] { 80, 30, 40, 1, 1, 1, 1, 55, 12 },
                new[] { read.BackBrightness, read.StandbyDelayTime, read.StandbyBackLightBrightness, read.SoundClick, read.TemperatureUnit,
                        read.BroadcastEnable, read.BroadcastSubnetID, read.BroadcastDeviceID, read.BroadcastCompensation });
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelButton));
            PanelAC readAC = Assert.Single(read.myPanelACList);
            Assert.Equal(new byte[] { 1, 1, 66 }, new[] { readAC.Enable, readAC.HVACSubnetID, readAC.HVACDevID });
            Assert.Equal(new byte[] { 1, 2, 3 }, readAC.FanSpeedChoose);
            Assert.Equal(new byte[] { 4, 5 }, readAC.ModeChoose);
            Assert.Equal(new byte[] { 70 }, readAC.ACSlaveInfoList.Select(p => p.DeviceID));
        }
    }
}
