/*
 * Tests that editing a page of a metal multifunction panel, or a panel's button grid, writes the
 * new value into the model and raises that model's save flag. Each test builds a model and shows
 * it on a control. It then edits one child control and checks the model after the control has been
 * disposed. The shared static database connection, path, language ID and button-mode list are
 * reset in both the constructor and Dispose. The LocalDatabase collection makes xUnit run these
 * tests one at a time with the other tests in that collection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonUserControl;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The metal panel's pages and the panel button list edit the model they show (on the shipped
    /// language list and button modes, which the pages put in their rows).
    /// </summary>
    [Collection("LocalDatabase")]
    public class WallPanelPagesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database folder.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BusproStudioTests", Guid.NewGuid().ToString());

        public WallPanelPagesTests()
        {
            // The shared connection left by an earlier test is closed and cleared so it is not
            // carried over to this test's database path.
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            DataModule.strDataBasePath = Path.Combine(strFolder, "BusproStudio.db");
            ControlCommonCscont.LanguageID = 0;
            LoadControlsText.LoadLanguageListFormDatabase();
            CsConst.myPanelButtonMode.Clear();
        }

        public void Dispose()
        {
            if (DataModule.myLocalDataConn != null) DataModule.myLocalDataConn.Close();
            DataModule.myLocalDataConn = null;
            CsConst.myPanelButtonMode.Clear();
            // A folder that was never created throws DirectoryNotFoundException, which is an
            // IOException, so that case is ignored as well.
            try { Directory.Delete(strFolder, true); } catch (IOException) { }
        }

        [Fact]
        public void FloorHeatingRangeEditedOnTheMetalPanelPageMarksTheLimitForSaving()
        {
            MatalMultiFunction panel = new MatalMultiFunction();
            PanelFH fh = new PanelFH(panel.DeviceGuid, panel.ProjectGuid) { LoopID = 1, FhLowLimit = 5, FhHighLimit = 30 };
            panel.myPanleFHList.Add(fh);
            using (MetalPanelFHControl page = new MetalPanelFHControl(panel, new ProjectStruct(), null))
            {
                page.ShowInfo();
                // Showing the stored limits of 5 and 30 must not count as an edit.
                Assert.False(fh.isSaveLimit);
                // Passing true to Find searches nested child controls too, and indexing with [0]
                // throws if no control has that name.
                IPAddressControlLib.NumberUpDown high = (IPAddressControlLib.NumberUpDown)page.Controls.Find("numRange2", true)[0];
                high.Value = 28;
            }
            // This is checked after the page is disposed, so the value must already have been
            // written when it was edited.
            Assert.Equal(28, fh.FhHighLimit);
            Assert.True(fh.isSaveLimit);
        }

        [Fact]
        public void ButtonDimmingTickedInTheButtonListMarksThePanelsDimmingForSaving()
        {
            PanelBasic panel = new PanelBasic();
            ButtonBasic button = new ButtonBasic(Guid.NewGuid(), Guid.Empty) { LoopID = 1, Name = "Hall" };
            panel.myButtonList.Add(button);
            using (ButtonDataGridView grid = new ButtonDataGridView(panel))
            {
                grid.ShowButtonInfo(0);
                Assert.Equal("Hall", grid[grid.clName.Index, 0].Value);
                // Setting the cell value directly is the edit under test.
                grid[grid.clDimming.Index, 0].Value = true;
            }
            Assert.True(button.DimmingEnable);
            Assert.True(panel.isSaveButtonDimmingEnableAndMemory);
        }
    }
}
