using System;
using System.IO;
using CommonUserControl;
using DeviceCommon;

namespace BusproStudio.Tests
{
    /// <summary>
    /// A test class on its own local database (built from the schema in a new temporary folder,
    /// strFolder) with the texts of language 0 loaded; Dispose closes the database and removes the folder.
    /// </summary>
    public abstract class LocalDatabaseTest : IDisposable
    {
        protected readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());

        protected LocalDatabaseTest()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            ControlCommonCscont.LanguageID = 0;
            LoadControlsText.LoadLanguageListFormDatabase();
        }

        public virtual void Dispose()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }
    }
}
