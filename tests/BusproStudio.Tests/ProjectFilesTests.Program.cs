/*
 * Checks that projects survive their round trips. A project saved to a file opens again whether
 * the file is plain or DES encrypted. A project written to the local database is listed and opened
 * with its houses, devices and templates, and a queued change is written and taken off the queue.
 * Deleting devices and synchronizing devices each touch only the house they name. Each test points
 * DataModule.strDataBasePath at a database in its own temp folder, after closing any shared
 * connection an earlier test left open. The tests change static state in DataModule, CsConst and
 * CommonHelper, so the class sits in the "LocalDatabase" collection, whose tests xUnit does not
 * run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CommonUserControl;
using DeviceCommon;
using Xunit;
using static CommonUserControl.DataModule;

namespace BusproStudio.Tests
{
    [Collection("LocalDatabase")]
    public partial class ProjectFilesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh GUID folder and its
        /// own database file.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());

        public ProjectFilesTests()
        {
            Directory.CreateDirectory(strFolder);
            // The shared connection is closed and dropped before the path changes, so no
            // connection opened on an earlier test's database stays in use.
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
        }

        public void Dispose()
        {
            // Closing the connection first releases the database file inside the folder before the
            // folder is deleted.
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            // An IOException from the delete is swallowed, so a leftover file does not turn a
            // passing test into a failure.
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Builds a community "Project A" with one house "House 1" at build 1, unit 1, floor 2,
        /// house 201. Both get new GUIDs on each call, so projects from different tests never share
        /// keys. Those four numbers are the ones SearchOneHouse is given below.
        /// </summary>
        internal static CompanyProject NewProject()
        {
            CompanyProject company = new CompanyProject();
            company.CompanyProjectGuid = Guid.NewGuid();
            company.communityName = "Project A";
            ProjectStruct house = new ProjectStruct() { ProjectGuid = Guid.NewGuid() };
            house.ProjectName = "House 1";
            house.buildNo = "1";
            house.unitNo = "1";
            house.floorNo = "2";
            house.houseNo = "201";
            company.ProjectStructList.Add(house);
            return company;
        }

        [Fact]
        public void TheAccountListIsSavedEncryptedAndLoadsAgain()
        {
            // the list lives in User beside the program; under the test host that is the host's folder
            Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, "User"));
            AccountInfo account = new AccountInfo();
            account.Account = "user@example.invalid";
            CommonHelper.myAccountInfo = new List<AccountInfo> { account };

            // The list is saved, replaced by an empty one, then loaded, so the single account
            // asserted below can only have come back from the saved file.
            AccountInfo.SaveAccountInfoList();
            CommonHelper.myAccountInfo = new List<AccountInfo>();
            AccountInfo.LoadAccountInfoList();

            Assert.Equal("user@example.invalid", CommonHelper.myAccountInfo.Single().Account);
        }

        [Fact]
        public void AProjectSavedAsOpensAgainPlainAndEncrypted()
        {
            CompanyProject company = NewProject();
            string plainPath = Path.Combine(strFolder, "a.studioproj");
            // SaveAsCompanyProject reports success with true, and the file it writes is the plain
            // form.
            Assert.True(CommonFunction.SaveAsCompanyProject(company, plainPath));
            string encryptedPath = Path.Combine(strFolder, "b.studioproj");
            // The encrypted copy is the DES encryption of the plain file's text, so both files
            // hold the same project and the loop opens each through the same call.
            File.WriteAllBytes(encryptedPath, DesEncrypt.Encrypt(File.ReadAllText(plainPath)));

            foreach (string path in new[] { plainPath, encryptedPath })
            {
                // Only ProjectSavePath is set on the project handed in. The opened result must
                // still carry the saved GUID and house and be marked as loaded from a local file.
                CompanyProject opened = CommonFunction.GetCompanyProject(new CompanyProject() { ProjectSavePath = path }, 0, 0, false);

                Assert.Equal(company.CompanyProjectGuid, opened.CompanyProjectGuid);
                Assert.Equal("House 1", opened.ProjectStructList.Single().ProjectName);
                Assert.True(opened.isLoadedFileFromLocal);
            }
        }

        [Fact]
        public void AProjectKeptInTheDatabaseListsAndOpensWithItsHouses()
        {
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            // The project row, its house, the house's devices and its templates are each inserted
            // by a separate call. The house is renamed after its insert, so the name read back
            // shows that UpdateProjectStructProjectName changed the stored row.
            CommonFunction.InsertProjectInfo(false, company);
            CommonFunction.InsertHouse(company, house, true, true);
            house.myDeviceList.Add(new DeviceBasic() { Remark = "Hall" });
            house.myTargetTemplate.Add(new TargetTemplate() { Name = "Evening" });
            CommonFunction.InsertDeviceList(company, house, true);
            CommonFunction.InsertTemplate(company, house, true);
            house.ProjectName = "House 1 renamed";
            CommonFunction.UpdateProjectStructProjectName(company, house);

            // Emptying the in-memory list first means Single below sees only what
            // GetProjectListFromDataBasic read from the database.
            CsConst.myCompanyProject = new List<CompanyProject>();
            CommonFunction.GetProjectListFromDataBasic();
            CompanyProject listed = CsConst.myCompanyProject.Single();
            CompanyProject opened = CommonFunction.GetCompanyProject(listed, 0, 0, false);

            Assert.True(listed.isProjectExitInAccess);
            Assert.Equal("Project A", opened.communityName);
            Assert.Equal("House 1 renamed", opened.ProjectStructList.Single().ProjectName);
            Assert.Equal("Hall", opened.ProjectStructList.Single().myDeviceList.Single().Remark);
            Assert.Equal("Evening", opened.ProjectStructList.Single().myTargetTemplate.Single().Name);
            Assert.True(opened.ProjectStructList.Single().isLoadedFileFromLocal);  // a RealEstate house opened next reads none again
            // The lookup runs over the in-memory company with the build, unit, floor and house
            // numbers that NewProject set.
            Assert.Equal("House 1 renamed", CommonFunction.SearchOneHouse(company, "1", "1", "2", "201").ProjectName);
        }

        [Fact]
        public void AQueuedChangeIsSavedAndTakenOffTheQueue()
        {
            CompanyProject company = NewProject();
            CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = company });

            // Nothing on this thread takes the entry off the queue, so the test polls every 10 ms
            // for up to 10 seconds. If the queue never empties, the loop ends at the deadline and
            // Assert.Empty fails.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (CsConst.UpdateListForUpdateInAceess.Count > 0 && DateTime.Now < end) System.Threading.Thread.Sleep(10);
            CsConst.myCompanyProject = new List<CompanyProject>();
            CommonFunction.GetProjectListFromDataBasic();

            Assert.Empty(CsConst.UpdateListForUpdateInAceess);
            // Assert.Single with a predicate requires exactly one listed project with this GUID,
            // so a duplicate write would also fail.
            Assert.Single(CsConst.myCompanyProject, p => p.CompanyProjectGuid == company.CompanyProjectGuid);
        }

        [Fact]
        public void DeletingAHousesDevicesLeavesTheOtherHouses()
        {
            CompanyProject company = NewProject();
            ProjectStruct other = new ProjectStruct() { ProjectGuid = Guid.NewGuid() };
            company.ProjectStructList.Add(other);
            DeviceBasic device = new DeviceBasic();
            // Each of the two houses gets one stored device, so the table holds two rows before
            // the delete.
            CommonFunction.InsertDeviceList(company, company.ProjectStructList[0], device, true);
            CommonFunction.InsertDeviceList(company, other, new DeviceBasic(), true);

            CommonFunction.DeleteDeviceBasic(company, company.ProjectStructList[0]);

            // The device table is queried directly, so the check sees every remaining row whatever
            // its house. Exactly one row must be left, and its houseGuid must be the other
            // house's.
            LocalDataOperate tmp = new LocalDataOperate() { strCommand = "select houseGuid from deviceTable" };
            LocalDataModule.SearchDataFunction(tmp, true);
            Assert.Equal(other.ProjectGuid.ToString(), tmp.list.Single()[0].ToString());
        }

        [Fact]
        public void SynchronizingAHouseReplacesItsDeviceInTheOtherHouse()
        {
            CompanyProject company = NewProject();
            ProjectStruct source = company.ProjectStructList[0];
            ProjectStruct target = new ProjectStruct() { ProjectGuid = Guid.NewGuid() };
            company.ProjectStructList.Add(target);
            // devices of an older file have no guid: one such device stands first in the other house
            DeviceBasic hall = new DeviceBasic() { DeviceGuid = Guid.Empty, SubnetID = 1, DeviceID = 9 };
            Relay stair = new Relay() { SubnetID = 1, DeviceID = 30, Remark = "Stair relay" };
            target.myDeviceList.Add(hall);
            target.myDeviceList.Add(stair);
            source.myDeviceList.Add(new Relay() { DeviceGuid = Guid.Empty, SubnetID = 1, DeviceID = 30 });

            Buspro_Studio.Projecthelper.ImportTemplateAndSysProject(company, target, source);

            // The device at 1:9 has no counterpart in the source, so it must stay the very same
            // object at index 0.
            Assert.Same(hall, target.myDeviceList[0]);
            Relay synced = Assert.IsType<Relay>(target.myDeviceList[1]);
            Assert.NotSame(stair, synced);
            // At index 1 a new Relay has replaced the old one at 1:30 but keeps the old GUID and
            // remark. The list still has two devices, so the source relay replaced the old one
            // rather than being added.
            Assert.Equal(new object[] { stair.DeviceGuid, "Stair relay", 2 }, new object[] { synced.DeviceGuid, synced.Remark, target.myDeviceList.Count });
        }
    }
}
