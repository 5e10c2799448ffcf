/*
 * Checks two panel behaviours. First, a DLP panel's basic-page settings, saved with their save
 * flags set, come back unchanged when a fresh model reads that page, and a successful save clears
 * those flags. Second, a change to a doorbell's nested indicator target list is reported through
 * the doorbell's own PropertyChanged event.
 */
using System.Collections.Generic;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    [Collection("Bus")]
    public class DLPPanelAndDoorbellTests
    {
        /// <summary>
        /// Builds any PanelBasic subclass addressed to the fixture's subnet and relay ID at the
        /// loopback address, so the writing and reading models in a test reach the same device.
        /// </summary>
        private static T AtStandIn<T>() where T : PanelBasic, new()
        {
            T panel = new T();
            panel.SubnetID = BusDeviceFixture.Subnet;
            panel.DeviceID = BusDeviceFixture.RelayID;
            panel.DeviceIP = "127.0.0.1";
            return panel;
        }

        [Fact]
        public void DLPPanelSettingsChangedOnItsPagesAreWrittenAndReadBackIntoANewModel()
        {
            DLPPanel written = AtStandIn<DLPPanel>();
            written.BackBrightness = 70;
            written.isSavePanelBrightness = true;
            written.StandbyDelayTime = 20;
            written.StandbyBackLightBrightness = 35;
            written.isSaveStandbySetting = true;
            written.TemperatureUnit = 1;
            written.isSaveTemperatureUnit = true;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelBasic));
            // A save that succeeds is expected to reset each of the three flags it acted on.
            Assert.False(written.isSavePanelBrightness || written.isSaveStandbySetting || written.isSaveTemperatureUnit);

            DLPPanel read = AtStandIn<DLPPanel>();
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.PanelBasic));
            // The reading model was never given these four values, so matching 70, 20, 35 and 1
            // shows they came back through the read.
            Assert.Equal(new byte[] { 70, 20, 35, 1 }, new[] { read.BackBrightness, read.StandbyDelayTime, read.StandbyBackLightBrightness, read.TemperatureUnit });
        }

        [Fact]
        public void ADoorbellsIndicatorTargetChangeIsAChangeOfTheDoorbell()
        {
            Doorbell doorbell = new Doorbell();
            List<string> names = new List<string>();
            doorbell.PropertyChanged += (obj, function, property, name) => names.Add(name);
            doorbell.myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Add(new ButtonBasic());
            // The reported name joins the nested path with an underscore, parent member first and
            // then the list that changed.
            Assert.Contains("myHotelLEDIndicatorStatus_myLEDIndicatorTargets", names);
        }
    }
}
