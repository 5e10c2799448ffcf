/*
 * Tests for the local database and the language texts. Each test runs with language 0 and a
 * database path inside its own temporary folder. The constructor closes any open static connection
 * before moving DataModule.strDataBasePath, so no test works on a connection left by an earlier
 * one. Dispose closes the connection again, restores the default ini captured when the test object
 * was built, and deletes the folder. The tests cover the language marker list, the panel control
 * types, control captions, a search after a queued insert, and the language stored in an ini file.
 */
using System;
using System.IO;
using System.Linq;
using CommonUserControl;
using DeviceCommon;
using Xunit;
using static CommonUserControl.DataModule;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The local database is one static connection, so every test that opens it runs in this
    /// collection, each on a database freshly built from the shipped schema script.
    /// </summary>
    [CollectionDefinition("LocalDatabase", DisableParallelization = true)]
    public class LocalDatabaseCollection
    {
    }

    /// <summary>
    /// Joining the "LocalDatabase" collection defined above keeps these tests from running in
    /// parallel with other tests while they share the static connection.
    /// </summary>
    [Collection("LocalDatabase")]
    public class LocalDatabaseTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test object for each test, so the Guid gives every test its own
        /// folder.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());
        /// <summary>
        /// This is captured at construction so that Dispose can put the default ini back after the
        /// ini test replaces it with one in the temporary folder.
        /// </summary>
        private readonly IniFile DefaultIni = ControlCommonCscont.DefaultIni;

        public LocalDatabaseTests()
        {
            // The connection is closed before the path changes, so that no open connection to a
            // previous test's database is left in DataModule.myLocalDataConn.
            CloseDataBase();
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            ControlCommonCscont.LanguageID = 0;
        }

        public void Dispose()
        {
            CloseDataBase();
            ControlCommonCscont.DefaultIni = DefaultIni;
            // A folder that was never created raises DirectoryNotFoundException, which is an
            // IOException, so it is ignored here like any other IOException.
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// The connection is nulled as well as closed, so the static field never keeps a closed
        /// connection.
        /// </summary>
        private static void CloseDataBase()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
        }

        [Fact]
        public void LanguageListHoldsTheMarkerOfEachNumberAtItsIndex()
        {
            LoadControlsText.LoadLanguageListFormDatabase();

            // In language 0 the entry at index n shows "#n". For example, index 1220 shows
            // "#1220".
            Assert.Equal("#1220", ControlCommonCscont.myLanguageList[1220].CurrentDisplay);
            Assert.Equal("#3112", ControlCommonCscont.myLanguageList[3112].CurrentDisplay);
            // LanguageID is switched only after the list was loaded, and entry 0 is still expected
            // to show its marker.
            ControlCommonCscont.LanguageID = 1;
            Assert.Equal("#0", ControlCommonCscont.myLanguageList[0].CurrentDisplay);
        }

        [Fact]
        public void PanelControlTypesLoadInTheirOrderWithTheNameOfTheLanguage()
        {
            PanelControlType.LoadTargetControlType();

            // The list sorted by IndexValue must match the list as loaded, so the load must
            // already have put the types in IndexValue order.
            Assert.Equal(CsConst.PanelControlTypeList.OrderBy(p => p.IndexValue).Select(p => p.ID), CsConst.PanelControlTypeList.Select(p => p.ID));
            Assert.Equal("FH_power", CsConst.PanelControlTypeList.First(p => p.ID == 20).strCurrent);
            Assert.Equal(112, CsConst.PanelControlTypeList.Last().ID);
        }

        [Fact]
        public void CaptionInsertedByTheLanguageToolIsLoadedAsControlText()
        {
            string strtxt = "Don't save";
            // Doubling the quote turns Don't save into the SQL literal 'Don''t save'. The length
            // passed is 10, the character count of "Don't save".
            DataModule.ExecuteSQLDatabase(string.Format("insert into dbControlLanguage(TextLength,English,Chinese) values ({0},'{1}','{2}')", strtxt.Length, strtxt.Replace("'", "''"), ""));
            DataModule.ExecuteSQLDatabase(string.Format("insert into dbControlLanguage(TextLength,English,Chinese) values ({0},'{1}','{2}')", 2, "OK", ""));

            LoadControlsText.LoadControlLanguageFromDatabase();

            Assert.Equal(new[] { strtxt, "OK" }, ControlCommonCscont.WholeTextsList.Select(p => p.English).ToArray());
            // 10 is the length stored by the first insert, not a value computed on loading.
            Assert.Equal(10, ControlCommonCscont.WholeTextsList[0].TextLength);
            // The text inserted first must have the smaller TextIndex.
            Assert.True(ControlCommonCscont.WholeTextsList[0].TextIndex < ControlCommonCscont.WholeTextsList[1].TextIndex);
        }

        [Fact]
        public void SearchThatWaitsForTheQueueSeesAQueuedChange()
        {
            var insert = new LocalDataOperate();
            insert.strCommand = "insert into houseTable (houseGuid, projectGuid, isLoadedFromLocal) values (@houseGuid, @projectGuid, @isLoadedFromLocal)";
            insert.parameters = new System.Collections.Generic.Dictionary<string, object> { { "@houseGuid", "h1" }, { "@projectGuid", "p1" }, { "@isLoadedFromLocal", true } };
            // The insert is only queued here. The search below has to see its row through the
            // queue.
            LocalDataModule.AddLocalDataOperate(insert);

            var search = new LocalDataOperate();
            search.strCommand = "select isLoadedFromLocal from houseTable where projectGuid='p1' and houseGuid='h1'";
            search.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            // With true, the search is expected to handle the queued insert: the assertions
            // require one row and an empty queue afterwards.
            LocalDataModule.SearchDataFunction(search, true);

            Assert.Single(search.list);
            // Convert.ToBoolean accepts the column value whether it comes back as a bool or as a
            // number.
            Assert.True(Convert.ToBoolean(search.list[0].GetValue(0)));
            Assert.Empty(DataModule.LocalDataOperateList);
        }

        [Fact]
        public void LanguageChosenInTheIniIsReadBackAtTheNextStart()
        {
            // The folder is created first, because the ini file is written inside it.
            Directory.CreateDirectory(strFolder);
            string strIni = Path.Combine(strFolder, "Default.ini");
            ControlCommonCscont.DefaultIni = new IniFile(strIni);
            ControlCommonCscont.LanguageID = 1;
            // The value is written under section "LanguageID", key "Value", as the text "1".
            ControlCommonCscont.DefaultIni.IniWriteValue("LanguageID", "Value", ControlCommonCscont.LanguageID.ToString());

            ControlCommonCscont.LanguageID = 0;
            // LanguageID is reset to 0 and a new IniFile is made on the same path, so a 1 after
            // loading can only have come from the file.
            ControlCommonCscont.DefaultIni = new IniFile(strIni);
            CommonFunction.LoadCommonIni();

            Assert.Equal(1, ControlCommonCscont.LanguageID);
        }
    }
}
