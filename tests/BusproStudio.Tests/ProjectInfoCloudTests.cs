/*
 * Signs in to the cloud server of CloudServerFixture, adds a project there, then fills and saves
 * the project information window. It then lists the account's projects from the cloud again and
 * checks that the saved name, address and location come back. The window reads its regions from a
 * Region folder under Application.StartupPath. The test first copies any missing files there from
 * the test build's own Region folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The project information page against the cloud stand-in: what its save writes is what the
    /// cloud list brings back at the next sign-in.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ProjectInfoCloudTests : IClassFixture<CloudServerFixture>
    {
        public ProjectInfoCloudTests(CloudServerFixture server)
        {
            // xUnit builds the fixture once for the class but runs this constructor for each test,
            // so every test points the program at the fixture's URL.
            CloudServerFixture.PointAt(server.Url);
        }

        [Fact]
        public void TheSavedNameAddressAndLocationComeBackFromTheCloudList()
        {
            AccountInfo account = new AccountInfo { Account = CloudServerFixture.Account };
            CommonHelper.myAccountInfo = new List<AccountInfo> { account };
            AccountInfo.GetSignObject(CloudServerFixture.Account, CloudServerFixture.Password);
            // The signed-in flag is set by the test itself after GetSignObject.
            account.isSignIned = true;
            CompanyProject project = new CompanyProject { communityName = "Villa", projectType = "Home", protocolType = "BUSPRO" };
            // The test takes a result code of 0 as success.
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(project, account).code);
            // The GUID makes the name unique, so a matching name in the list can only come from
            // this save.
            string name = "Villa " + Guid.NewGuid().ToString("N");
            // the page lists the regions of Region beside the program, under the test host the host's
            // folder, where the build does not put the shipped files
            string region = System.IO.Path.Combine(Application.StartupPath, "Region");
            System.IO.Directory.CreateDirectory(region);
            foreach (string file in System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region")))
                if (!System.IO.File.Exists(System.IO.Path.Combine(region, System.IO.Path.GetFileName(file))))
                    System.IO.File.Copy(file, System.IO.Path.Combine(region, System.IO.Path.GetFileName(file)));

            using (FrmProjectInfo info = new FrmProjectInfo(project))
            {
                ((TextBox)ProjectFilesTests.Field(info, "txtName")).Text = name;
                ((TextBox)ProjectFilesTests.Field(info, "txtAddress")).Text = "1 Harbour Road";
                ((ComboBox)ProjectFilesTests.Field(info, "cbNation")).SelectedIndex = 0;
                ((ComboBox)ProjectFilesTests.Field(info, "cbProvince")).SelectedIndex = 0;
                ((ComboBox)ProjectFilesTests.Field(info, "cbCity")).SelectedIndex = 0;
                ProjectFilesTests.Call(info, "btnSave_Click", null, EventArgs.Empty);
            }
            // A non-empty city name shows that the save filled the project's location from the
            // three boxes.
            Assert.NotEqual("", project.location.cityName);

            // the next sign-in: the account's projects come from the cloud list
            CsConst.myCompanyProject = new List<CompanyProject>();
            UploadProjectInfoToClound.GetCompanyProjectListRsp(account);
            // The entry is matched by the communityId the project holds after the add.
            CompanyProject listed = CsConst.myCompanyProject.Single(p => p.communityId == project.communityId);
            // The shared lists are emptied before the asserts, so a failing assert does not leave
            // this account or its projects for other tests.
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            CsConst.myCompanyProject = new List<CompanyProject>();
            Assert.Equal(name, listed.communityName);
            Assert.Equal("1 Harbour Road", listed.address);
            Assert.Equal(project.location.nationName, listed.location.nationName);
            Assert.Equal(project.location.provinceCode, listed.location.provinceCode);
            Assert.Equal(project.location.cityName, listed.location.cityName);
        }
    }
}
