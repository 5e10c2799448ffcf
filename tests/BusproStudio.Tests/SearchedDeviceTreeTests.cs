using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;
using static BusproStudio.Tests.ProjectFilesTests;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Searched devices on a project page: the search result page's Add, and a click on an added
    /// device in the device tree after a search.
    /// </summary>
    [Collection("LocalDatabase")]
    public class SearchedDeviceTreeTests : LocalDatabaseTest
    {
        /// <summary>
        /// A device as the search worker makes it from a reply at 1/10.
        /// </summary>
        private static DeviceBasic Searched()
        {
            DeviceBasic device = DeviceBasic.SetDeviceCatalog(Sensor_TemperatueDeviceTypeList.RENVETOTsensorDeviceType[0]);
            device.SubnetID = device.OldSubnetID = 1;
            device.DeviceID = device.OldDeviceID = 10;
            device.DeviceIP = "127.0.0.1";
            device.DeviceAddType = CommonEnum.DeviceAddType.IP;
            return device;
        }

        /// <summary>
        /// Lists the searched device on the page's search result page and adds the checked rows.
        /// </summary>
        private static void SearchAndAdd(UserMainControl page, CompanyProject company)
        {
            company.SearchDeviceList.Add(Searched());
            page.setSearchStatus();
            page.ShowSearchDevice();
            Call(page.UserSearchSucceeTmp, "btnAdd_Click", null, EventArgs.Empty);
            Call(page.UserSearchSucceeTmp, "btnClose_Click", null, EventArgs.Empty);
            Application.DoEvents();   // the tree's device catalogue is made again after the add
        }

        [Fact]
        public void AnAddedSearchedDeviceOpensItsPageFromTheTree()
        {
            CompanyProject company = NewProject();
            company.projectType = "Home";
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                SearchAndAdd(page, company);
                DeviceBasic device = page.CurrentSelectedProject.myDeviceList.Single();

                Call(page, "lbFloor1_LinkClicked", Field(page, "lbFloor1"), null);
                page.SetOneDeviceCatalogSelected(page.CurrentSelectedProject, device, device.DeviceCategory);
                page.GetFunctionDeviceCatalogSize();
                Call(page, "pnlFloor_MouseDown", Field(page, "pnlFloor"), new MouseEventArgs(MouseButtons.Left, 1, device.StringRectangle.X + 2, device.StringRectangle.Y + 2, 0));

                Assert.True(device.isSelected);
                object shown = page.GetType().GetProperty("CurrentSelectedConfig", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                Assert.NotNull(shown);
                Assert.Same(device, shown.GetType().GetProperty("DeviceBasicTmp").GetValue(shown));
            });
        }

        [Fact]
        public void ASecondSearchAddsNoSecondCopyOfADeviceOfTheProject()
        {
            CompanyProject company = NewProject();
            company.projectType = "Home";
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                SearchAndAdd(page, company);
                SearchAndAdd(page, company);

                Assert.Single(page.CurrentSelectedProject.myDeviceList);
            });
        }
    }
}
