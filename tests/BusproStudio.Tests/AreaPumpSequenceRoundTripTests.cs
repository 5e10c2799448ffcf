using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// What the security module's tabs, the floor-heating Target tab and the dimmer's sequence tab
    /// edit: changed on the page, written with Write, and shown again on a fresh page read from the
    /// bus stand-in on that tab.
    /// </summary>
    [Collection("Bus")]
    public class AreaPumpSequenceRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// Opens the device's page on the named tab (a field of the page) and reads that tab.
        /// </summary>
        private UserConfigControl OpenOnTab<TPage>(DeviceBasic device, string tab) where TPage : Control
        {
            UserConfigControl config = OpenPage(device);
            Control page = FindAll<TPage>(config).First();
            object tabs = typeof(TPage).GetField("tabConfig", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(page);
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, typeof(TPage).GetField(tab, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
            config.btnRead.PerformClick();
            Assert.False(device.DownloadFail);
            return config;
        }

        private static Dimmer DimmerWithOneZone()
        {
            Dimmer dimmer = AtStandIn<Dimmer>();
            dimmer.DeviceID = BusDeviceFixture.DimmerID;
            dimmer.TotalArea = 1;
            return dimmer;
        }

        [Fact]
        public void DimmerSequencesAndTheirStepsReadBack()
        {
            Dimmer written = DimmerWithOneZone();
            UserConfigControl config = OpenOnTab<UserDimmerControl>(written, "tabDALISequence");
            GloanleSequenceDatagridview sequences = Find<GloanleSequenceDatagridview>(config, "SequenceGrid");
            Assert.Equal(written.MaxSequenceCount, sequences.RowCount);
            sequences["clCheck", 0].Value = true;
            sequences["clName", 0].Value = "Morning";
            sequences["clStep", 0].Value = "2";
            sequences["clCheck", 1].Value = true;
            sequences["clName", 1].Value = "Evening";
            GloableSequenceStepDatagridview steps = Find<GloableSequenceStepDatagridview>(config, "StepGrid");
            Assert.Equal(2, steps.RowCount);
            steps.ClearSelection();
            steps["clSceneNo", 1].Value = ((CommonUserControl.CustomComboBoxDatagridvieColumn)steps.Columns["clSceneNo"]).Items[3];
            steps["clRunTime", 1].Value = "00:12.5";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            Dimmer read = DimmerWithOneZone();
            UserConfigControl fresh = OpenOnTab<UserDimmerControl>(read, "tabDALISequence");
            LightSequenceClass first = read.myLightSequenceClass.Single(s => s.ZoneID == 1 && s.LoopID == 1);
            Assert.Equal("Morning", first.Name);
            Assert.Equal(2, first.TotalStepCount);
            Assert.Equal(3, first.mySequenStepSetting.Single(s => s.SequenStepID == 2).StepSenceID);
            Assert.Equal(125, first.mySequenStepSetting.Single(s => s.SequenStepID == 2).intRunTime);
            Assert.Equal("Evening", read.myLightSequenceClass.Single(s => s.ZoneID == 1 && s.LoopID == 2).Name);
            sequences = Find<GloanleSequenceDatagridview>(fresh, "SequenceGrid");
            Assert.Equal("Morning", sequences["clName", 0].Value);
            Assert.Equal("2", sequences["clStep", 0].Value);
            Assert.Equal("Evening", sequences["clName", 1].Value);
        }
    }
}
