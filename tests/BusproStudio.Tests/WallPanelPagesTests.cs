using System;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The metal panel's pages and the panel button list edit the model they show.
    /// </summary>
    public class WallPanelPagesTests
    {
        [Fact]
        public void FloorHeatingRangeEditedOnTheMetalPanelPageMarksTheLimitForSaving()
        {
            MatalMultiFunction panel = new MatalMultiFunction();
            PanelFH fh = new PanelFH(panel.DeviceGuid, panel.ProjectGuid) { LoopID = 1, FhLowLimit = 5, FhHighLimit = 30 };
            panel.myPanleFHList.Add(fh);
            using (MetalPanelFHControl page = new MetalPanelFHControl(panel, new ProjectStruct(), null))
            {
                page.ShowInfo();
                Assert.False(fh.isSaveLimit);
                IPAddressControlLib.NumberUpDown high = (IPAddressControlLib.NumberUpDown)page.Controls.Find("numRange2", true)[0];
                high.Value = 28;
            }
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
                grid[grid.clDimming.Index, 0].Value = true;
            }
            Assert.True(button.DimmingEnable);
            Assert.True(panel.isSaveButtonDimmingEnableAndMemory);
        }
    }
}
