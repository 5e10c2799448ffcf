/*
 * Builds a remote-control panel with two buttons on pages 1 and 2 and opens its page control,
 * which first shows page 1's button. Choosing the second page shows that button. The asserts, run
 * after the control is disposed, check that address, remark and function type edits land only on
 * the second button.
 */
using System;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The remote-control panel page edits the button of the page it shows.
    /// </summary>
    public class RemoteControlPanelTests
    {
        [Fact]
        public void EditsOnThePageGoToTheButtonOfTheChosenPage()
        {
            RemoteControlPanel panel = new RemoteControlPanel();
            ButtonBasic first = new ButtonBasic(Guid.NewGuid(), Guid.Empty) { LoopID = 1, PageID = 1, bytPanelAddr = 5 };
            ButtonBasic second = new ButtonBasic(Guid.NewGuid(), Guid.Empty) { LoopID = 2, PageID = 2, bytTargetType = 3 };
            panel.myButtonList.Add(first);
            panel.myButtonList.Add(second);
            using (UserRemoteControlPanelControl page = new UserRemoteControlPanelControl(panel, null))
            {
                TextBox address = (TextBox)page.Controls.Find("txtRemoteAddress", true)[0];
                Assert.Equal("5", address.Text);
                ComboBox pages = (ComboBox)page.Controls.Find("cbPage", true)[0];
                pages.SelectedIndex = 1;
                ComboBox function = (ComboBox)page.Controls.Find("cbFunctionType", true)[0];
                // The function box index is one below the stored target type: bytTargetType 3
                // shows as index 2.
                Assert.Equal(2, function.SelectedIndex);
                address.Text = "12";
                ((TextBox)page.Controls.Find("tbRemark", true)[0]).Text = "Bedroom";
                // By the same offset, index 3 is stored as bytTargetType 4, and the edit also sets
                // isSaveXiangTianPanelSetting.
                function.SelectedIndex = 3;
            }
            // The first button keeps its address 5, so the edit to 12 went only to the second.
            Assert.Equal(5, first.bytPanelAddr);
            Assert.Equal(12, second.bytPanelAddr);
            Assert.Equal("Bedroom", second.OtherRemark);
            Assert.Equal(4, second.bytTargetType);
            Assert.True(second.isSaveXiangTianPanelSetting);
        }
    }
}
