/*
 * Runs the cloud client calls end to end against the server that CloudServerFixture starts:
 * sign-in, creating a project and a house, uploading and downloading a house file, listing and
 * deleting homes, reading the software catalogue, and the replies to a bad token or an unreachable
 * host. xUnit builds one fixture for the whole class, so all tests share one server and one
 * account and see whatever earlier tests left there. Most tests start with SignIn and then pass
 * the account object it returns to every later call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CloundStruct;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    public partial class CloudTests : IClassFixture<CloudServerFixture>
    {
        readonly CloudServerFixture server;

        public CloudTests(CloudServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Puts a single account into the static CommonHelper.myAccountInfo, then signs in. The
        /// reply is dropped because the tests read the token and region URL off the returned
        /// object.
        /// </summary>
        static AccountInfo SignIn(string password)
        {
            AccountInfo account = new AccountInfo();
            account.Account = CloudServerFixture.Account;
            account.Password = password;
            // Replacing the list, rather than adding to it, keeps accounts from earlier tests out
            // of it.
            CommonHelper.myAccountInfo = new List<AccountInfo> { account };
            AccountInfo.GetSignObject(account.Account, password);
            return account;
        }

        [Fact]
        public void SignInSucceedsForTheStartedAccountAndAWrongPasswordIsRefused()
        {
            AccountInfo account = SignIn(CloudServerFixture.Password);
            Assert.StartsWith("Bearer ", account.accessToken);
            // The region URL is expected to be the fixture's address, which is where the account's
            // later calls go.
            Assert.Equal(server.Url, account.regionUrl);

            // A wrong password still gets a reply object, marked by a nonzero code.
            CloundReceiveDataNew refused = AccountInfo.GetSignObject(CloudServerFixture.Account, "wrong");
            Assert.NotEqual(0, refused.code);
        }

        [Fact]
        public void ANewProjectIsListedAndItsUploadedHouseFileDownloadsBack()
        {
            AccountInfo account = SignIn(CloudServerFixture.Password);
            CompanyProject project = new CompanyProject();
            project.communityName = "Villa";
            project.projectType = "Home";
            project.protocolType = "Buspro";
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(project, account).code);
            // The server's new id is expected to appear on the same project object.
            Assert.NotEqual(0, project.communityId);

            ProjectStruct house = new ProjectStruct();
            house.ProjectName = "House 1";
            UploadProjectInfoToClound.AddNewHouseFunction(project, house, account);
            Assert.NotEqual(0, house.houseId);

            string file = Path.GetTempFileName();
            File.WriteAllText(file, "house file");
            UploadProjectInfoToClound.FormItemModel item = new UploadProjectInfoToClound.FormItemModel();
            item.Key = "file";
            item.FileName = Path.GetFileName(file);
            item.FileContent = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            UploadProjectInfoToClound.UploadFileRespone uploaded = CommonHttpHlper.PostForm(UploadProjectInfoToClound.strUploadFile, new List<UploadProjectInfoToClound.FormItemModel> { item }, account);
            // The URL in the upload reply becomes the house's config URL, which the next call
            // stores on the server.
            house.configUrl = uploaded.data.url;
            Assert.Equal(0, UploadProjectInfoToClound.UpdateProjectConfigUrlFucntion(house, account));

            List<CompanyProject> listed = UploadProjectInfoToClound.GetCompanyProjectListRsp(account);
            // The project is found by its id, since the shared account may also list projects made
            // by other tests.
            CompanyProject again = listed.Single(p => p.communityId == project.communityId);
            UploadProjectInfoToClound.GetAccountClounProject(account, again);
            string configUrl = again.ProjectStructList.Single().configUrl;
            // Matching the written text checks the whole round trip: the upload, the stored config
            // URL, the listing and the house fetch.
            Assert.Equal("house file", new WebClient().DownloadString(configUrl));
        }

        [Fact]
        public void AHomeDeletedFromTheCloudLeavesTheAccountsProjectList()
        {
            AccountInfo account = SignIn(CloudServerFixture.Password);
            CompanyProject project = new CompanyProject();
            project.communityName = "Cabin";
            project.projectType = "Home";
            project.protocolType = "Buspro";
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(project, account).code);
            AccountInfo.DownloadProjectListFromClound(account, false);
            Assert.Contains(account.MyCloundProjectList, p => p.homeName == "Cabin");

            // the account's last homes are deleted, so the cloud lists none
            foreach (UploadProjectInfoToClound.AddProjectRespone home in account.MyCloundProjectList.ToList())
                Assert.True(UploadProjectInfoToClound.DeleteHouse(home.homeId, account));
            // Downloads the list again so that the emptiness asserted below comes from the server,
            // not from the list that was just looped over.
            AccountInfo.DownloadProjectListFromClound(account, false);

            Assert.Empty(account.MyCloundProjectList);
        }

        [Fact]
        public void TheUpdateCheckReadsTheNewestVersionOfTheCatalogue()
        {
            AccountInfo account = SignIn(CloudServerFixture.Password);
            UploadProjectInfoToClound.GetSoftWareListRespone apps = UploadProjectInfoToClound.GetSoftWareList(account);
            // Single expects exactly one app and exactly one version of it; any other count fails
            // the test.
            UploadProjectInfoToClound.GetSoftWareVersionListRespone versions = UploadProjectInfoToClound.GetSoftWareVersionListNew(apps.list.Single(), account);
            Assert.Equal("9.10.0", versions.list.Single().version);
            Assert.True(versions.list.Single().isEnforce);
        }

        [Fact]
        public void ARequestWithAnUnknownTokenIsRefusedAndLeavesTheProjectLocal()
        {
            // This account never signs in; its only credential is a token the server never issued.
            AccountInfo account = new AccountInfo();
            account.accessToken = "Bearer not-issued";
            CompanyProject project = new CompanyProject();
            project.communityName = "Refused";
            project.projectType = "Home";
            project.protocolType = "Buspro";
            CloundReceiveDataNew reply = UploadProjectInfoToClound.AddNewCompanyProject(project, account);
            // 401 is the HTTP status for an unauthorised request, here returned as the reply's
            // code.
            Assert.Equal(401, reply.code);
            // The community id keeps its default of 0, so no server id was assigned.
            Assert.Equal(0, project.communityId);
        }

        [Fact]
        public void AnUnreachableServerGivesNoSignInReply()
        {
            // PointAt changes a setting the whole class shares. The finally block points back at
            // the fixture so that later tests still reach it.
            CloudServerFixture.PointAt("http://127.0.0.1:9");
            try
            {
                CommonHelper.myAccountInfo = new List<AccountInfo>();
                // With nothing answering, the reply is expected to be null rather than an object.
                Assert.Null(AccountInfo.GetSignObject(CloudServerFixture.Account, CloudServerFixture.Password));
            }
            finally
            {
                CloudServerFixture.PointAt(server.Url);
            }
        }
    }
}
