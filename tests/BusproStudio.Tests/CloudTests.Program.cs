using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The cloud jobs through the program's own forms against the cloud stand-in: the sign-in
    /// dialog, and the project list that lists the account's cloud projects and brings one down.
    /// </summary>
    [Collection("LocalDatabase")]
    public class CloudProgramTests : IClassFixture<CloudServerFixture>, IDisposable
    {
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());

        public CloudProgramTests(CloudServerFixture server)
        {
            CloudServerFixture.PointAt(server.Url);
            Directory.CreateDirectory(strFolder);
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            // The sign-in saves the account list into a User folder beside the test host, so that
            // folder must exist.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "User"));
            CommonHelper.myAccountInfo = new List<AccountInfo>();
        }

        public void Dispose()
        {
            // the sign-in saves the account list beside the host; leave no signed-in account there
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            // Saving the empty list replaces what a sign-in of the test saved.
            AccountInfo.SaveAccountInfoList();
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        private static object Field(object owner, string name)
        {
            // Only non-public instance fields are searched here.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static string SignInThroughTheDialog(UserLogin login, string password)
        {
            ((TextBox)Field(login, "txtAccount")).Text = CloudServerFixture.Account;
            ((TextBox)Field(login, "txtPassword")).Text = password;
            // Runs the sign-in handler directly and returns the hint label it leaves; the tests
            // expect the hint to be empty when the sign-in succeeded.
            login.GetType().GetMethod("btnSignIn_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { null, EventArgs.Empty });
            return ((Label)Field(login, "lbHint")).Text;
        }

        [Fact]
        public void TheSignInDialogRefusesAWrongPasswordAndSignsTheRightOneIn()
        {
            using (UserLogin login = new UserLogin())
            {
                string signed = null;
                long userId = 0;
                login.SignInEvent += (account, id) => { signed = account; userId = id; };

                // A wrong password leaves a hint, raises no SignInEvent and adds no account.
                Assert.NotEqual("", SignInThroughTheDialog(login, "wrong"));
                Assert.Null(signed);
                Assert.Empty(CommonHelper.myAccountInfo);

                Assert.Equal("", SignInThroughTheDialog(login, CloudServerFixture.Password));
                Assert.Equal(CloudServerFixture.Account, signed);
                AccountInfo saved = CommonHelper.myAccountInfo.Single();
                Assert.True(saved.isSignIned);
                // The stored access token carries the Bearer prefix.
                Assert.StartsWith("Bearer ", saved.accessToken);
                // the sign-in reply's user id reaches the account and the main window's handler
                Assert.NotEqual(0, userId);
                Assert.Equal(userId, saved.userId);
            }
            // Clearing the list and loading it back checks that the signed-in account was saved to
            // disk, not only kept in memory.
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            AccountInfo.LoadAccountInfoList();
            Assert.True(CommonHelper.myAccountInfo.Single().isSignIned);
        }

        [Fact]
        public void TheProjectListShowsACloudProjectOfTheAccountAndBringsItDown()
        {
            using (UserLogin login = new UserLogin())
                SignInThroughTheDialog(login, CloudServerFixture.Password);
            AccountInfo account = CommonHelper.myAccountInfo.Single();
            // A Guid in the name makes the row unique among the account's projects on the shared
            // server.
            CompanyProject made = new CompanyProject() { communityName = "Villa " + Guid.NewGuid().ToString("N"), projectType = "Home", protocolType = "BUSPRO" };
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(made, account).code);
            // Emptied before listing; the listed project must then show as not yet in the local
            // database.
            CsConst.myCompanyProject = new List<CompanyProject>();

            using (CloundProjectAndTemplateUserControl list = new CloundProjectAndTemplateUserControl(null, false))
            {
                list.ShowInfo();
                DataGridViewRow row = list.dgvProjectList.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[list.clProjectName.Index].Value == made.communityName);
                CompanyProject listed = (CompanyProject)row.Cells[list.clCompanyObject.Index].Value;
                Assert.False(listed.isProjectExitInAccess);

                using (FrmDownloadProjectProcess download = new FrmDownloadProjectProcess(listed, null, true))
                {
                    // Runs the download modally; isSucceed reports the outcome once the dialog has
                    // closed.
                    download.ShowDialog();
                    Assert.True(download.isSucceed);
                }
                Assert.True(listed.isProjectExitInAccess);
                // After the download, the project's single house has a non-zero house id.
                Assert.NotEqual(0, listed.ProjectStructList.Single().houseId);
            }
            CsConst.myCompanyProject = new List<CompanyProject>();
            // Reloading the list from the database shows that the project was stored there.
            CommonFunction.GetProjectListFromDataBasic();
            Assert.Contains(CsConst.myCompanyProject, p => p.communityName == made.communityName);
        }

        [Fact]
        public void ARoomWhoseCloudFileIsNoProjectFailsTheDownload()
        {
            // the house's file cannot be read as a project, so the download does not end as done
            Assert.Equal("failed", DownloadAHouseWithConfigUrl(url => url));
        }

        [Fact]
        public void ARoomWhoseSplitCloudFileLosesAPartFailsTheDownload()
        {
            // a part's chunked body breaks off after its first chunk, at a chunk size that is no number
            TcpListener part = new TcpListener(System.Net.IPAddress.Loopback, 0);
            part.Start();
            new Thread(() =>
            {
                using (TcpClient client = part.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    stream.ReadTimeout = 5000;
                    // Reads the request once, waiting at most 5 seconds, before answering; the
                    // listener accepts only this one connection.
                    stream.Read(new byte[4096], 0, 4096);
                    // The chunk size A is hex for 10, matching the 10 characters {"myDevice that
                    // follow. The next size line, ZZ, is not a hex number, and the connection then
                    // closes.
                    byte[] reply = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\nConnection: close\r\n\r\nA\r\n{\"myDevice\r\nZZ\r\n");
                    stream.Write(reply, 0, reply.Length);
                }
            }) { IsBackground = true }.Start();
            string partUrl = "http://127.0.0.1:" + ((System.Net.IPEndPoint)part.LocalEndpoint).Port + "/part2";
            try
            {
                // The marker (urlFileNewSplit) joins the uploaded file's URL and the listener's
                // URL into one config URL.
                Assert.Equal("failed", DownloadAHouseWithConfigUrl(url => url + "(urlFileNewSplit)" + partUrl));
            }
            finally
            {
                // Stopping the listener frees the port even when the assertion failed.
                part.Stop();
            }
        }

        /// <summary>
        /// Returns "finished" or "failed" from whichever event the download raised, or null if
        /// neither came within 60 seconds.
        /// </summary>
        private string DownloadAHouseWithConfigUrl(Func<string, string> configUrl)
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            using (UserLogin login = new UserLogin())
                SignInThroughTheDialog(login, CloudServerFixture.Password);
            AccountInfo account = CommonHelper.myAccountInfo.Single();
            CompanyProject made = new CompanyProject() { communityName = "Villa " + Guid.NewGuid().ToString("N"), projectType = "Home", protocolType = "BUSPRO" };
            Assert.Equal(0, UploadProjectInfoToClound.AddNewCompanyProject(made, account).code);
            // The project is fetched back from the cloud list by communityId, and its houses are
            // loaded; it must have exactly one.
            CompanyProject listed = UploadProjectInfoToClound.GetCompanyProjectListRsp(account).Single(p => p.communityId == made.communityId);
            UploadProjectInfoToClound.GetAccountClounProject(account, listed);
            ProjectStruct house = listed.ProjectStructList.Single();
            string file = Path.Combine(strFolder, "house.room");
            // Text that is not a project file, uploaded as the house's file.
            File.WriteAllText(file, "no project");
            UploadProjectInfoToClound.FormItemModel item = new UploadProjectInfoToClound.FormItemModel() { Key = "file", FileName = "house.room" };
            item.FileContent = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // The upload reply's data.url goes through configUrl, which returns it unchanged or
            // extends it, and is then stored as the house's config URL.
            house.configUrl = configUrl(CommonHttpHlper.PostForm(UploadProjectInfoToClound.strUploadFile, new List<UploadProjectInfoToClound.FormItemModel> { item }, account).data.url);
            // Saving the config URL on the server must answer 0.
            Assert.Equal(0, UploadProjectInfoToClound.UpdateProjectConfigUrlFucntion(house, account));

            string result = null;
            DownLoadTCloundProjectWithProcess download = new DownLoadTCloundProjectWithProcess(listed);
            download.Finished += (percent, strParam) => result = "finished";
            download.Failed += (hint, strParam) => result = "failed";
            download.Start();
            DateTime end = DateTime.Now.AddSeconds(60);
            // Pumps the message loop every 50 ms until an event sets the result or 60 seconds
            // pass.
            while (result == null && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(50); }
            return result;
        }
    }
}
