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
        private static void SelectTab(UserConfigControl config, string tab)
        {
            Control page = config.Controls.OfType<Control>().Single(c => c is UserRS232Control || c is UserEnergyControl);
            object tabs = Field(page, "tabConfig");
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, Field(page, tab));
        }

        [Fact]
        public void RS232PortAndRS232ToBusCommandReadBack()
        {
            RS232 written = AtStandIn<RS232>(1017);
            UserConfigControl config = OpenAndRead(written);
            UserRS232Port port = FindAll<UserRS232Port>(config).Single();
            Find<TextBox>(port, "txtParam1").Text = "9";
            Find<TextBox>(port, "txtParam2").Text = "2";
            config.btnUpload.PerformClick();
            SelectTab(config, "tabRS232ToBus");
            UserRS232ToBusControl commands = FindAll<UserRS232ToBusControl>(config).Single();
            Find<Button>(commands, "btnAdd").PerformClick();
            RS233CommandDataGridView grid = commands.RS233CommandDataGridViewTmp;
            grid[grid.clName.Index, 0].Value = "Projector on";
            grid[grid.clCommand.Index, 0].Value = "2a 5a 01 0d";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            RS232 read = AtStandIn<RS232>(1017);
            UserConfigControl fresh = OpenAndRead(read);
            port = FindAll<UserRS232Port>(fresh).Single();
            Assert.Equal("9", Find<TextBox>(port, "txtParam1").Text);
            Assert.Equal("2", Find<TextBox>(port, "txtParam2").Text);
            SelectTab(fresh, "tabRS232ToBus");
            fresh.btnRead.PerformClick();
            grid = FindAll<UserRS232ToBusControl>(fresh).Single().RS233CommandDataGridViewTmp;
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Projector on", grid[grid.clName.Index, 0].Value);
            Assert.Equal("2A 5A 01 0D", grid[grid.clCommand.Index, 0].Value);
        }

        [Fact]
        public void MeterPortsAndTheirDeviceCountsReadBack()
        {
            SH5106BG written = AtStandIn<SH5106BG>(4541);
            UserConfigControl config = OpenAndRead(written);
            UserRS232Port[] ports = FindAll<UserRS232Port>(config).ToArray();
            Assert.Equal(2, ports.Length);
            Find<TextBox>(ports[0], "txtParam1").Text = "3";
            Find<TextBox>(ports[1], "txtParam2").Text = "7";
            config.btnUpload.PerformClick();
            SelectTab(config, "tabThirdPart");
            config.btnRead.PerformClick();
            UserRS232ThirdPartConfigCount count = FindAll<UserRS232ThirdPartConfigCount>(config).Single(c => c.Visible);
            Assert.Equal(2, count.RS232PortParamTmp.ID);
            Find<TextBox>(count, "txtValue").Text = "5";
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            SH5106BG read = AtStandIn<SH5106BG>(4541);
            UserConfigControl fresh = OpenAndRead(read);
            ports = FindAll<UserRS232Port>(fresh).ToArray();
            Assert.Equal("3", Find<TextBox>(ports[0], "txtParam1").Text);
            Assert.Equal("7", Find<TextBox>(ports[1], "txtParam2").Text);
            SelectTab(fresh, "tabThirdPart");
            fresh.btnRead.PerformClick();
            fresh.btnRead.PerformClick();
            count = FindAll<UserRS232ThirdPartConfigCount>(fresh).Single(c => c.Visible);
            Assert.Equal("5", Find<TextBox>(count, "txtValue").Text);
        }
    }
}
