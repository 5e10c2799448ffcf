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
    /// Device pages opened as the main window opens them (a UserConfigControl in a shown window)
    /// and read from the bus stand-in with the Read button: the security page, whose sizing
    /// handlers need the target grids its Load makes, and the KNX converter page, whose grid
    /// handlers read each new row's values as it is added.
    /// </summary>
    [Collection("LocalDatabase")]
    public class FamilyPagesTests : LocalDatabaseTest, IClassFixture<BusDeviceFixture>
    {
        private static UserConfigControl Open(Form form, DeviceBasic device)
        {
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = BusDeviceFixture.RelayID;
            device.DeviceIP = "127.0.0.1";
            UserConfigControl config = new UserConfigControl(device, null, new ProjectStruct(), null, null, false) { Dock = DockStyle.Fill };
            form.Controls.Add(config);
            form.Show();
            return config;
        }

        [Fact]
        public void SecurityPageOpensAndReads()
        {
            using (Form form = new Form { Width = 1200, Height = 900 })
            {
                // The device type chosen here decides that the security page is the one opened,
                // which the next assertion checks.
                SecurityModule security = new SecurityModule { DeviceType = 900 };
                UserConfigControl config = Open(form, security);

                Assert.Single(config.Controls.OfType<UserSecurityControl>());
                config.btnRead.PerformClick();
                Assert.False(security.DownloadFail);
                // A successful Read leaves DownloadFail false and records at least one page in
                // ReadedPages.
                Assert.NotEmpty(security.ReadedPages);
            }
        }

        [Fact]
        public void KnxConverterPageShowsTheObjectsRead()
        {
            using (Form form = new Form { Width = 1200, Height = 900 })
            {
                EIBConverter converter = new EIBConverter { DeviceType = 902 };
                UserConfigControl config = Open(form, converter);
                UserEIBToBusproConverterControl page = config.Controls.OfType<UserEIBToBusproConverterControl>().Single();

                config.btnRead.PerformClick();

                Assert.False(converter.DownloadFail);
                Assert.NotEmpty(converter.EIBConverterObjLists);
                // MainGrid is private, so it is fetched through reflection.
                DataGridView grid = (DataGridView)typeof(UserEIBToBusproConverterControl).GetField("MainGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                // One grid row per converter object read.
                Assert.Equal(converter.EIBConverterObjLists.Count, grid.RowCount);
                // The first row's second column shows the first object's group address.
                Assert.Equal("0/0/0", grid[1, 0].Value);
            }
        }

        [Fact]
        public void KnxConverterAddressTypedOnAConverterWithoutOneIsStored()
        {
            using (Form form = new Form { Width = 1200, Height = 900 })
            {
                EIBConverter converter = new EIBConverter { DeviceType = 902 };
                UserConfigControl config = Open(form, converter);
                UserEIBToBusproConverterControl page = config.Controls.OfType<UserEIBToBusproConverterControl>().Single();
                // The converter starts with no address, so the test covers a converter without
                // one.
                Assert.Null(converter.Address);

                // ShowInfo fills the page from the model before the text box is used.
                page.ShowInfo();
                TextBox address = (TextBox)typeof(UserEIBToBusproConverterControl).GetField("txtAddress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                address.Text = "1/2/3";

                // Setting Text is enough for the page to store the address in the model.
                Assert.Equal("1/2/3", converter.Address);

                // typed key by key, slashes too, as the user types it
                address.Clear();
                foreach (char key in "15/7/200")
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(address, new object[] { Message.Create(address.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
                Assert.Equal("15/7/200", converter.Address);
            }
        }

        [Fact]
        public void AGatewaySavedInAProjectFileOpensOnTheLinkGatewayPage()
        {
            // Saves a one-gateway project, reopens it from disk, and checks both the reopened
            // device's class and the page that class opens.
            Directory.CreateDirectory(strFolder);
            CompanyProject company = new CompanyProject { CompanyProjectGuid = Guid.NewGuid() };
            ProjectStruct house = new ProjectStruct { ProjectGuid = Guid.NewGuid() };
            house.myDeviceList.Add(new GateWayCommon { DeviceID = 21 });
            company.ProjectStructList.Add(house);
            string path = Path.Combine(strFolder, "gateway.studioproj");
            Assert.True(CommonFunction.SaveAsCompanyProject(company, path));

            DeviceBasic gateway = CommonFunction.GetCompanyProject(new CompanyProject() { ProjectSavePath = path }, 0, 0, false)
                .ProjectStructList.Single().myDeviceList.Single();

            Assert.IsType<GateWayCommon>(gateway);
            using (Form form = new Form { Width = 1200, Height = 900 })
                Assert.Single(Open(form, gateway).Controls.OfType<UserLinkGatewayMainControl>());
        }
    }
}
