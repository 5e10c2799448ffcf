/*
 * Round-trip tests for the security, floor-heating and dimmer pages. Each test builds a device
 * object at a bus address, opens its page on one tab and reads from the bus. It then edits cells
 * or boxes and writes with btnUpload. Finally it builds a second, untouched object at the same
 * address and reads it again, so anything found there came over the bus and not from shared
 * memory. The assertions check both the read model fields and the controls of the fresh page, so
 * the device class and the page binding are each tested on read and on write.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// What the security module's tabs, the floor-heating FH setting and Target tabs and the dimmer's
    /// sequence tab edit: changed on the page, written with Write, and shown again on a fresh page
    /// read from the bus stand-in on that tab.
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
            // The page's tab control and its pages are non-public fields, and the tab control's
            // type isn't referenced here, so both the lookup and the SelectedTab assignment go
            // through reflection.
            object tabs = typeof(TPage).GetField("tabConfig", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(page);
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, typeof(TPage).GetField(tab, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(page));
            // The tab is selected before btnRead is clicked, so the read targets that tab;
            // selecting it afterwards would leave the tab's data unread.
            config.btnRead.PerformClick();
            // A failed read would make every later assertion compare against defaults, so it is
            // caught here first.
            Assert.False(device.DownloadFail);
            return config;
        }

        private static SecurityModule SecurityWithTwoAreas()
        {
            SecurityModule module = AtStandIn<SecurityModule>(900);
            // Two areas with LoopID 1 and 2 give the grid its two rows, as the assertion on
            // RowCount checks.
            module.mySecurityArea.Add(new SecurityArea { LoopID = 1 });
            module.mySecurityArea.Add(new SecurityArea { LoopID = 2 });
            return module;
        }

        [Fact]
        public void SecurityAreaNameAndDelayReadBack()
        {
            SecurityModule written = SecurityWithTwoAreas();
            UserConfigControl config = OpenOnTab<UserSecurityControl>(written, "tabBasic");
            DataGridView areas = Find<DataGridView>(config, "dgvSecurity");
            Assert.Equal(2, areas.RowCount);
            areas["clSecurityRemark", 0].Value = "Ground floor";
            // Making row 1 current binds the alarm-delay box to the second area, so the 30 lands
            // in mySecurityArea[1].DelayParameters[1] and not in the first area.
            areas.CurrentCell = areas["clSecurityRemark", 1];
            Find<IPAddressControlLib.NumberUpDown>(config, "numAlarmDelay").Value = 30;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            // A fresh module at the same address; nothing is carried over from the written object.
            SecurityModule read = SecurityWithTwoAreas();
            UserConfigControl fresh = OpenOnTab<UserSecurityControl>(read, "tabBasic");
            Assert.Equal("Ground floor", read.mySecurityArea[0].Name);
            Assert.Equal(30, read.mySecurityArea[1].DelayParameters[1]);
            areas = Find<DataGridView>(fresh, "dgvSecurity");
            Assert.Equal("Ground floor", areas["clSecurityRemark", 0].Value);
            // The same row must be made current again before the delay box shows the second area's
            // value.
            areas.CurrentCell = areas["clSecurityRemark", 1];
            Assert.Equal(30, Find<IPAddressControlLib.NumberUpDown>(fresh, "numAlarmDelay").Value);
        }

        [Fact]
        public void SecurityAreaEnableAloneReadsBack()
        {
            SecurityModule written = SecurityWithTwoAreas();
            UserConfigControl config = OpenOnTab<UserSecurityControl>(written, "tabBasic");
            DataGridView areas = Find<DataGridView>(config, "dgvSecurity");
            // Inverting whatever was read makes the test independent of the bus's starting state,
            // and the write carries only this one change.
            bool enable = !(bool)areas["clEnable", 1].Value;
            areas["clEnable", 1].Value = enable;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            SecurityModule read = SecurityWithTwoAreas();
            areas = Find<DataGridView>(OpenOnTab<UserSecurityControl>(read, "tabBasic"), "dgvSecurity");
            // The grid's bool is stored as FunctionEnable 1 or 0.
            Assert.Equal(enable ? 1 : 0, read.mySecurityArea[1].FunctionEnable);
            Assert.Equal(enable, areas["clEnable", 1].Value);
        }

        private static FHModule HeatingWithOneChannel()
        {
            FHModule module = AtStandIn<FHModule>(FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType[0]);
            // One channel with LoopID 1; the Guid.Empty argument is passed as the test finds it.
            module.myFHChannel.Add(new FHModuleChannel(module.DeviceGuid, System.Guid.Empty) { LoopID = 1 });
            return module;
        }

        /// <summary>
        /// The pump panel of the floor-heating page's Target tab, expanded.
        /// </summary>
        private static TargetDataGridView PumpTargets(UserConfigControl config)
        {
            UserFH page = FindAll<UserFH>(config).First();
            // Setting the panel height to TargetPump expands the pump panel, whose template
            // control holds the target grid searched next.
            page.TargetPanelHeight = UserFH.ExtendPanelHeight.TargetPump;
            return FindAll<TargetDataGridView>(page.UserFHPumpTargetTmp).First();
        }

        [Fact]
        public void FloorHeatingPumpTargetsReadBack()
        {
            // Loads the target type table before any target grid is filled.
            TargetControlType.LoadTargetControlType();
            // the module at the stand-in holds two on targets of its pump (the page lists valid targets only)
            FHModule device = HeatingWithOneChannel();
            FHModule.Pumps pump = new FHModule.Pumps { ID = 1 };
            pump.TrueTargets.Add(new ControlTargets { ID = 1, Type = 85, SubnetID = 1, DeviceID = 20, Param1 = 1, Param2 = 100 });
            pump.TrueTargets.Add(new ControlTargets { ID = 2, Type = 85, SubnetID = 1, DeviceID = 21, Param1 = 2, Param2 = 50 });
            device.myPumps.Add(pump);
            // Writes the two pump targets straight through the device class, so the bus holds them
            // before the page ever reads.
            Assert.True(device.SaveTargetPage(true));

            FHModule written = HeatingWithOneChannel();
            TargetDataGridView grid = PumpTargets(OpenOnTab<UserFH>(written, "tabTarget"));
            // The page opened by OpenOnTab is the host's first control; its upload button writes
            // the edited grid.
            UserConfigControl config = (UserConfigControl)host.Controls[0];
            Assert.Equal(2, grid.RowCount);
            // Grid cells take text; "7" and "3" come back as numbers in Param2 of target 1 and
            // Param1 of target 2.
            grid["clParam2", 0].Value = "7";
            grid["clParam1", 1].Value = "3";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            FHModule read = HeatingWithOneChannel();
            grid = PumpTargets(OpenOnTab<UserFH>(read, "tabTarget"));
            // Targets are matched by ID rather than by position, so the order in which they are
            // read doesn't matter.
            Assert.Equal(7, read.myPumps[0].TrueTargets.Single(t => t.ID == 1).Param2);
            Assert.Equal(3, read.myPumps[0].TrueTargets.Single(t => t.ID == 2).Param1);
            Assert.Equal("7", grid["clParam2", 0].Value.ToString());
            Assert.Equal("3", grid["clParam1", 1].Value.ToString());
        }

        [Fact]
        public void FloorHeatingTargetEnablesReadBack()
        {
            FHModule written = HeatingWithOneChannel();
            UserConfigControl config = OpenOnTab<UserFH>(written, "tabTarget");
            UserFH page = FindAll<UserFH>(config).First();
            // Each panel height shows one channel target panel; switching to Target1 and then
            // Target2 lets both numEnable boxes be set before a single upload.
            page.TargetPanelHeight = UserFH.ExtendPanelHeight.Target1;
            Find<NumericUpDown>(page.UserFHChannelTargetTmp1, "numEnable").Value = 1;
            page.TargetPanelHeight = UserFH.ExtendPanelHeight.Target2;
            Find<NumericUpDown>(page.UserFHChannelTargetTmp2, "numEnable").Value = 1;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            FHModule read = HeatingWithOneChannel();
            page = FindAll<UserFH>(OpenOnTab<UserFH>(read, "tabTarget")).First();
            page.TargetPanelHeight = UserFH.ExtendPanelHeight.Target1;
            // The two panels' enables come back as FHTargetEnable and RelayTargetEnable, both 1.
            Assert.Equal(new byte[] { 1, 1 }, new[] { read.FHTargetEnable, read.RelayTargetEnable });
            Assert.Equal(1, Find<NumericUpDown>(page.UserFHChannelTargetTmp1, "numEnable").Value);
        }

        [Fact]
        public void FloorHeatingDaylightMonthsReadBackOnTheFHSettingTab()
        {
            // the daylight setting's boxes: start enable, month, day, week, hour, then the same for the end
            FHModule written = HeatingWithOneChannel();
            UserConfigControl config = OpenOnTab<UserFH>(written, "tabFH");
            // Box order as listed above: index 1 is the start month and index 6 the end month (0
            // start enable, 1 month, 2 day, 3 week, 4 hour, 5 end enable, 6 month).
            NumericUpDown[] boxes = FindAll<NumericUpDown>(FindAll<UserFHDaylightSetting>(config).First()).ToArray();
            boxes[1].Value = 3;
            boxes[6].Value = 10;
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            FHModule read = HeatingWithOneChannel();
            boxes = FindAll<NumericUpDown>(FindAll<UserFHDaylightSetting>(OpenOnTab<UserFH>(read, "tabFH")).First()).ToArray();
            Assert.Equal(new[] { 3m, 10m }, new[] { boxes[1].Value, boxes[6].Value });
        }

        private static Dimmer DimmerWithOneZone()
        {
            Dimmer dimmer = AtStandIn<Dimmer>();
            // Moves the dimmer to DimmerID, the address the bus process answers for the dimmer.
            dimmer.DeviceID = BusDeviceFixture.DimmerID;
            // One zone, so every sequence read back has ZoneID 1.
            dimmer.TotalArea = 1;
            return dimmer;
        }

        [Fact]
        public void DimmerSequencesAndTheirStepsReadBack()
        {
            Dimmer written = DimmerWithOneZone();
            UserConfigControl config = OpenOnTab<UserDimmerControl>(written, "tabDALISequence");
            GloanleSequenceDatagridview sequences = Find<GloanleSequenceDatagridview>(config, "SequenceGrid");
            // The sequence grid lists one row per possible sequence, MaxSequenceCount rows,
            // whether or not they are used.
            Assert.Equal(written.MaxSequenceCount, sequences.RowCount);
            sequences["clCheck", 0].Value = true;
            sequences["clName", 0].Value = "Morning";
            // A step count of "2" gives the step grid two rows; row 1 is step 2.
            sequences["clStep", 0].Value = "2";
            sequences["clCheck", 1].Value = true;
            sequences["clName", 1].Value = "Evening";
            GloableSequenceStepDatagridview steps = Find<GloableSequenceStepDatagridview>(config, "StepGrid");
            Assert.Equal(2, steps.RowCount);
            steps.ClearSelection();
            // Item index 3 of the scene column is stored as StepSenceID 3, as the read-back
            // asserts.
            steps["clSceneNo", 1].Value = ((CommonUserControl.CustomComboBoxDatagridvieColumn)steps.Columns["clSceneNo"]).Items[3];
            // The run time "00:12.5" is 12.5 seconds and is stored in tenths: 12.5 × 10 = 125 in
            // intRunTime.
            steps["clRunTime", 1].Value = "00:12.5";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            Dimmer read = DimmerWithOneZone();
            UserConfigControl fresh = OpenOnTab<UserDimmerControl>(read, "tabDALISequence");
            // LoopID is the sequence's row: row 0 gives LoopID 1 and row 1 gives LoopID 2.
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

        [Fact]
        public void AStepOfASceneBeyondTheDevicesScenesStillShowsTheSequencesSteps()
        {
            Dimmer dimmer = DimmerWithOneZone();
            LightSequenceClass sequence = new LightSequenceClass(dimmer.DeviceGuid, dimmer.ProjectGuid) { ZoneID = 1, LoopID = 1, TotalStepCount = 2 };
            // The sequence counts two steps but defines only step 1, and gives it a scene five
            // past the dimmer's last one.
            sequence.mySequenStepSetting.Add(new LightSequenceClass.SequenStepSetting { SequenStepID = 1, StepSenceID = dimmer.MaxSceneCount + 5 });
            GloableSequenceStepDatagridview steps = new GloableSequenceStepDatagridview(dimmer);
            // Fills the grid directly from the object, with no page or bus involved.
            steps.ShowChannelInfo(1, sequence);

            // The row count follows TotalStepCount, so the out-of-range scene and the undefined
            // step 2 still yield two rows.
            Assert.Equal(2, steps.RowCount);
        }
    }
}
