/*
 * Round-trip tests for the RS232 module, the meter and the energy module: each opens a device's
 * config page, edits controls, uploads with btnUpload, then reads the same index into a fresh
 * model and page and checks the edits come back. The helpers reach private child controls through
 * Field from ProjectFilesTests, so a renamed field breaks them at run time. Tabs after the first
 * need an explicit Read on the fresh page; the port settings are already filled when the page
 * opens. The Bus collection keeps these tests from running alongside other tests that use the bus.
 */
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;
using static BusproStudio.Tests.ProjectFilesTests;

namespace BusproStudio.Tests
{
    /// <summary>
    /// What the RS232 module's, the meter's and the energy module's tabs edit: changed on the page,
    /// written with Write, and shown again on a fresh page read from the bus stand-in by the page
    /// index each tab asks for.
    /// </summary>
    [Collection("Bus")]
    public class Rs232MeterEnergyRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// Sets the SelectedTab of the page's private tabConfig to the private tab page named by
        /// tab.
        /// </summary>
        private static void SelectTab(UserConfigControl config, string tab)
        {
            // The page is the one child that is either an RS232 or an energy control; Single
            // throws if there is none or more than one.
            Control page = config.Controls.OfType<Control>().Single(c => c is UserRS232Control || c is UserEnergyControl);
            object tabs = Field(page, "tabConfig");
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, Field(page, tab));
        }

        [Fact]
        public void RS232PortAndRS232ToBusCommandReadBack()
        {
            // The written and the read model both use index 1017, so the second model reads what
            // the first one uploaded.
            RS232 written = AtStandIn<RS232>(1017);
            UserConfigControl config = OpenAndRead(written);
            UserRS232Port port = FindAll<UserRS232Port>(config).Single();
            Find<TextBox>(port, "txtParam1").Text = "9";
            Find<TextBox>(port, "txtParam2").Text = "2";
            // The port settings are uploaded here, before the tab switch, so each upload carries
            // only the edits of its own tab.
            config.btnUpload.PerformClick();
            SelectTab(config, "tabRS232ToBus");
            UserRS232ToBusControl commands = FindAll<UserRS232ToBusControl>(config).Single();
            Find<Button>(commands, "btnAdd").PerformClick();
            RS233CommandDataGridView grid = commands.RS233CommandDataGridViewTmp;
            grid[grid.clName.Index, 0].Value = "Projector on";
            // Typed in lower case; the fresh grid shows this command as "2A 5A 01 0D", upper case
            // and space-separated.
            grid[grid.clCommand.Index, 0].Value = "2a 5a 01 0d";
            // The target goes straight onto the model's first command, so the next upload carries
            // it and the fresh page's targets column shows 1.
            written.myRS232ToBus[0].Targets.Add(new ControlTargets { Type = 0x59, SubnetID = 1, DeviceID = 20, Param1 = 3, Param2 = 100 });
            config.btnUpload.PerformClick();
            // UploaFail stays false only if the uploads reported no failure.
            Assert.False(written.UploaFail);
            // reset on the page: Delete the command its selected cell is in, then Read brings it back
            grid.CurrentCell = grid[grid.clName.Index, 0];
            Find<Button>(commands, "btnDelete").PerformClick();
            // The delete emptied the grid, so the Read that follows must refill this same grid
            // object from the bus.
            Assert.Equal(0, grid.RowCount);
            config.btnRead.PerformClick();
            Assert.Equal("Projector on", grid[grid.clName.Index, 0].Value);

            // A new RS232 object shares nothing with the written one except the bus index, so
            // every value checked below came from a read.
            RS232 read = AtStandIn<RS232>(1017);
            UserConfigControl fresh = OpenAndRead(read);
            port = FindAll<UserRS232Port>(fresh).Single();
            Assert.Equal("9", Find<TextBox>(port, "txtParam1").Text);
            Assert.Equal("2", Find<TextBox>(port, "txtParam2").Text);
            SelectTab(fresh, "tabRS232ToBus");
            // The commands tab is not filled when the page opens, so it needs its own Read.
            fresh.btnRead.PerformClick();
            grid = FindAll<UserRS232ToBusControl>(fresh).Single().RS233CommandDataGridViewTmp;
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Projector on", grid[grid.clName.Index, 0].Value);
            Assert.Equal("2A 5A 01 0D", grid[grid.clCommand.Index, 0].Value);
            Assert.Equal(1, grid[grid.clTargets.Index, 0].Value);
            ControlTargets target = read.myRS232ToBus[0].Targets.Single();
            // The bytes are compared in this order: Type, SubnetID, DeviceID, Param1, Param2.
            Assert.Equal(new byte[] { 0x59, 1, 20, 3, 100 }, new[] { target.Type, target.SubnetID, target.DeviceID, target.Param1, target.Param2 });
        }

        /// <summary>
        /// Several count controls can exist on the page, and only the visible one belongs to the
        /// shown port page; Single throws unless exactly one is visible.
        /// </summary>
        private static TextBox PortCount(UserConfigControl config)
        {
            return Find<TextBox>(FindAll<UserRS232ThirdPartConfigCount>(config).Single(c => c.Visible), "txtValue");
        }

        /// <summary>
        /// index counts only the CustomLabelToolStripMenuItem entries of the private myTs strip and
        /// starts at zero, so 1 clicks the second port page.
        /// </summary>
        private static void ClickPortPage(UserConfigControl config, int index)
        {
            ToolStrip pages = (ToolStrip)Field(config.Controls.OfType<UserRS232Control>().Single(), "myTs");
            pages.Items.OfType<CustomLabelToolStripMenuItem>().ElementAt(index).PerformClick();
        }

        [Fact]
        public void MeterPortsAndTheirDeviceCountsReadBack()
        {
            SH5106BG written = AtStandIn<SH5106BG>(4541);
            // The fresh model below is given the same add type, so both pages follow the same path
            // when a port page is clicked.
            written.DeviceAddType = CommonEnum.DeviceAddType.OnlineSearch;
            UserConfigControl config = OpenAndRead(written);
            UserRS232Port[] ports = FindAll<UserRS232Port>(config).ToArray();
            // This meter shows two port controls, and the edits go to a different field on each.
            Assert.Equal(2, ports.Length);
            Find<TextBox>(ports[0], "txtParam1").Text = "3";
            Find<TextBox>(ports[1], "txtParam2").Text = "7";
            config.btnUpload.PerformClick();
            SelectTab(config, "tabThirdPart");
            config.btnRead.PerformClick();
            // The count 5 is set on the first port page, which the third-party tab shows after its
            // Read.
            PortCount(config).Text = "5";
            config.btnUpload.PerformClick();
            // the second port's page: a searched device's page reads it at once
            ClickPortPage(config, 1);
            PortCount(config).Text = "2";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            SH5106BG read = AtStandIn<SH5106BG>(4541);
            // Without this the fresh page would not match the written one when the second port
            // page is clicked before its count is checked.
            read.DeviceAddType = CommonEnum.DeviceAddType.OnlineSearch;
            UserConfigControl fresh = OpenAndRead(read);
            ports = FindAll<UserRS232Port>(fresh).ToArray();
            Assert.Equal("3", Find<TextBox>(ports[0], "txtParam1").Text);
            Assert.Equal("7", Find<TextBox>(ports[1], "txtParam2").Text);
            SelectTab(fresh, "tabThirdPart");
            fresh.btnRead.PerformClick();
            Assert.Equal("5", PortCount(fresh).Text);
            ClickPortPage(fresh, 1);
            // The second page shows 2 and the first shows 5, so the counts are kept per port.
            Assert.Equal("2", PortCount(fresh).Text);
        }

        /// <summary>
        /// Returns the energy page's private grid with the given field name; the cast fails if that
        /// field is not a DataGridView.
        /// </summary>
        private static DataGridView Grid(UserConfigControl config, string name)
        {
            return (DataGridView)Field(config.Controls.OfType<UserEnergyControl>().Single(), name);
        }

        /// <summary>
        /// Each of the three channel lists gets one meter with LoopID 1, so grids that have row 0
        /// can be edited. Both the written and the read model are built here, so the read has the
        /// same channels to fill.
        /// </summary>
        private static EnergyModule EnergyWithMeters()
        {
            EnergyModule energy = AtStandIn<EnergyModule>();
            energy.DeviceID = BusDeviceFixture.DimmerID;
            energy.myEnergyMeterList.Add(new EnergyMeter { LoopID = 1 });
            energy.myModbusChannelList.Add(new EnergyMeter { LoopID = 1 });
            energy.myPulseChannelList.Add(new EnergyMeter { LoopID = 1 });
            return energy;
        }

        [Fact]
        public void EnergyTabsReadBackAndHistoryListsTheRecordsOnTheStandIn()
        {
            EnergyModule written = EnergyWithMeters();
            UserConfigControl config = OpenAndRead(written);
            Find<TextBox>(FindAll<UserRS232Port>(config).Single(), "txtParam1").Text = "6";
            Find<DateTimePicker>(config, "dtpDate").Value = new System.DateTime(2026, 3, 4);
            config.btnUpload.PerformClick();
            // Each entry holds the tab field, its grid field, the text for column 3, and the text
            // for column 5, or "" to leave column 5 alone (the local tab has no value there).
            foreach (string[] tab in new[] { new[] { "tabLocal", "dgvLocal", "Kitchen", "" }, new[] { "tabModbus", "dgvModbus", "Boiler", "17" }, new[] { "tabPulse", "dgvPulse", "Water", "250" } })
            {
                SelectTab(config, tab[0]);
                config.btnRead.PerformClick();
                DataGridView grid = Grid(config, tab[1]);
                grid[3, 0].Value = tab[2];
                if (tab[3] != "") grid[5, 0].Value = tab[3];
                if (tab[0] == "tabLocal")   // an alarm target, as the page's target add puts it on the channel
                    written.myEnergyMeterList[0].myAlaramTarget.Add(new ControlTargets { ID = 2, FunctionID = 1, KeyID = 1, Type = 0x59, SubnetID = 1, DeviceID = 20, Param1 = 3, Param2 = 100 });
                config.btnUpload.PerformClick();
            }
            Assert.False(written.UploaFail);

            EnergyModule read = EnergyWithMeters();
            UserConfigControl fresh = OpenAndRead(read);
            Assert.Equal("6", Find<TextBox>(FindAll<UserRS232Port>(fresh).Single(), "txtParam1").Text);
            // Only the Date part is compared, because the picker's value may also carry a time.
            Assert.Equal(new System.DateTime(2026, 3, 4), Find<DateTimePicker>(fresh, "dtpDate").Value.Date);
            foreach (string[] tab in new[] { new[] { "tabLocal", "dgvLocal", "Kitchen", "" }, new[] { "tabModbus", "dgvModbus", "Boiler", "17" }, new[] { "tabPulse", "dgvPulse", "Water", "250" } })
            {
                SelectTab(fresh, tab[0]);
                fresh.btnRead.PerformClick();
                DataGridView grid = Grid(fresh, tab[1]);
                Assert.Equal(tab[2], grid[3, 0].Value);
                // ToString is used because the cell may hold a number and not a string.
                if (tab[3] != "") Assert.Equal(tab[3], grid[5, 0].Value.ToString());
            }
            ControlTargets alarm = read.myEnergyMeterList[0].myAlaramTarget.Single();
            // Compared as boxed objects, so the types must match too: ID is an int, and the other
            // fields are bytes.
            Assert.Equal(new object[] { 2, (byte)1, (byte)0x59, (byte)20, (byte)3, (byte)100 }, new object[] { alarm.ID, alarm.FunctionID, alarm.Type, alarm.DeviceID, alarm.Param1, alarm.Param2 });

            // two hourly records of the query the page asks for, put on the stand-in
            read.ReadHistoryType = 1;
            read.HourDate = new System.DateTime(2026, 3, 4);
            read.StartHour = 8;
            read.EndHour = 9;
            // The page's own query bytes come first, followed by the two records in the byte
            // layout that the page reads back.
            byte[] records = read.HistoryQuery().Concat(new byte[] { 2, 26, 3, 4, 8, 0, 0, 0, 120, 26, 3, 4, 9, 0, 0, 1, 44 }).ToArray();
            // The frame is addressed with the module's subnet, device and IP; the test fails if
            // AddBufToSndList returns false.
            Assert.True(HDLUDP.AddBufToSndList(ref records, EnergyModule.ReadHistoryCommand + 2, read.SubnetID, read.DeviceID, false, true, false, read.DeviceIP, read));
            SelectTab(fresh, "tabHistory");
            fresh.btnRead.PerformClick();
            DataGridView history = Grid(fresh, "dgvHistory");
            Assert.Equal(2, history.RowCount);
            // Column 0 holds the hour and column 1 the value, for rows 0 and 1.
            Assert.Equal(new object[] { "08:00", "120", "09:00", "300" }, new[] { history[0, 0].Value, history[1, 0].Value, history[0, 1].Value, history[1, 1].Value });
        }
    }
}
