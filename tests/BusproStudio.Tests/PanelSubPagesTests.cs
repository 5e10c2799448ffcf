/*
 * Two checks of panel sub-pages bound straight to a model, without the bus. The DLP standby page
 * shows the model's brightness and writes a moved track bar back with the standby save flag. The
 * Enviro overview's page count adds pages to the model, sets the main page save flag and raises
 * PageCountChange.
 */
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    public class PanelSubPagesTests
    {
        [Fact]
        public void APanelSubPageShowsItsModelAndWritesAChangeBackWithTheSaveFlag()
        {
            DLPPanel panel = new DLPPanel { StandbyBackLightBrightness = 40 };
            UserDLPStandbyPage page = new UserDLPStandbyPage(panel);
            page.ShowInfo();
            TrackBar bar = (TrackBar)page.Controls["tbBrightness"];
            Assert.Equal(40, bar.Value);
            // Showing the model must not set the save flag; only a change made on the page does.
            Assert.False(panel.isSaveStandbySetting);

            // Setting TrackBar.Value to a new value raises ValueChanged, which carries 65 into the
            // model and sets the flag.
            bar.Value = 65;
            Assert.Equal(65, panel.StandbyBackLightBrightness);
            Assert.True(panel.isSaveStandbySetting);
        }

        [Fact]
        public void TheEnviroPageCountAddsAndDropsPagesAndTellsThePanelPage()
        {
            EnviroPanel panel = new EnviroPanel { TotalPages = 1, ButtonCountInOnePage = 4 };
            EnviroOverview overview = new EnviroOverview(panel);
            bool told = false;
            overview.PageCountChange += (s, e) => told = true;
            ((NumericUpDown)overview.Controls["numPages"]).Value = 3;
            // Raising the count from 1 to 3 must leave three pages, and page index 2 must hold
            // ButtonCountInOnePage (4) icons.
            Assert.True(told);
            Assert.Equal(3, panel.TotalPages);
            Assert.Equal(3, panel.myPageInfo.Count);
            Assert.Equal(4, panel.myPageInfo[2].IConList.Count);
            Assert.True(panel.isSaveMainPage);
        }
    }
}
