/*
 * Round trips through a panel's config page. Each test builds a panel, opens its page with
 * OpenPage, and selects a tab by reflection with Tab and Field. It edits grid cells or controls
 * and clicks btnUpload to write. It then opens a second panel at the same address, clicks btnRead,
 * and checks both the model and the grid already on screen. WithKeys gives the writing and the
 * reading panel the same two keys, so row 1 exists on both. The DLP and hotel AC sleep-group tests
 * share SleepGroupReadsBack, and two further tests check the Button tab's layout and scrolling.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The Button, Basic and Sleep-group tabs of the normal, DLP and hotel AC panels and the card
    /// reader: values changed on the tab, written with Write, and shown again on a fresh page read
    /// with Read from the bus stand-in.
    /// </summary>
    [Collection("Bus")]
    public class PanelKeysSleepGroupRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the target control types are loaded before
        /// every test in the class.
        /// </summary>
        public PanelKeysSleepGroupRoundTripTests()
        {
            TargetControlType.LoadTargetControlType();
        }

        /// <summary>
        /// Looks up an instance field, public or private, by name. If the name is wrong, GetField
        /// returns null and the GetValue call throws a NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Single throws unless the config page holds exactly one UserPanelControl. The named tab
        /// is selected in that control's tabConfig before the control is returned.
        /// </summary>
        private static UserPanelControl Tab(UserConfigControl config, string tab)
        {
            UserPanelControl page = config.Controls.OfType<UserPanelControl>().Single();
            ((TabControl)Field(page, "tabConfig")).SelectedTab = (TabPage)Field(page, tab);
            return page;
        }

        /// <summary>
        /// A panel with two keys, each holding target 1, as a project file gives it.
        /// </summary>
        private static T WithKeys<T>(int type = 0) where T : PanelBasic, new()
        {
            // The keys and their targets take the panel's DeviceGuid and ProjectGuid, and keys get
            // LoopID 1 and 2, so grid row 1 is the key with LoopID 2.
            T panel = AtStandIn<T>(type);
            for (int i = 1; i <= 2; i++)
            {
                ButtonBasic key = new ButtonBasic(panel.DeviceGuid, panel.ProjectGuid) { LoopID = i };
                key.KeyTargets.Add(new ControlTargets(panel.ProjectGuid, key.FunctionGuid) { ID = 1, Type = 0x59 });
                panel.myButtonList.Add(key);
            }
            return panel;
        }

        /// <summary>
        /// On the Button tab: the second key's remark and mode and its target's address.
        /// </summary>
        private static void EditSecondKey(UserPanelControl page)
        {
            // ShowInfo fills the grids from the model, so the rows exist before cells are
            // addressed by row index.
            page.ShowInfo();
            ButtonDataGridView keys = (ButtonDataGridView)Field(page, "ButtonDataGridViewTmp");
            // Making row 1 current selects the second key. The read-back expects the target edits
            // below on that key's first target, so the target grid follows the current key row.
            keys.CurrentCell = keys[keys.clName.Index, 1];
            keys[keys.clName.Index, 1].Value = "Hall";
            // The third item of the mode list is chosen, and AssertSecondKeyReadBack expects Mode
            // 2 from it.
            keys[keys.clMode.Index, 1].Value = keys.clMode.Items[2];
            TargetDataGridView targets = (TargetDataGridView)Field(page, "TargetDataGridViewTmp");
            // The cells take text. The read-back expects the bytes 3 and 44, with the Type 0x59
            // given by WithKeys unchanged.
            targets[targets.clSubnetID.Index, 0].Value = "3";
            targets[targets.clDeviceID.Index, 0].Value = "44";
        }

        private static void AssertSecondKeyReadBack(PanelBasic read, UserPanelControl fresh)
        {
            ButtonBasic key = read.myButtonList[1];
            Assert.Equal("Hall", key.Name);
            Assert.Equal(2, key.Mode);
            Assert.Equal(new byte[] { 0x59, 3, 44 }, new[] { key.KeyTargets[0].Type, key.KeyTargets[0].SubnetID, key.KeyTargets[0].DeviceID });
            ButtonDataGridView keys = (ButtonDataGridView)Field(fresh, "ButtonDataGridViewTmp");
            // The grid checked here is the page taken before Read was clicked, so the check shows
            // that Read refreshes the grid on screen, not only the model.
            Assert.Equal("Hall", keys[keys.clName.Index, 1].Value);
        }

        [Fact]
        public void NormalPanelKeyRemarkModeAndTargetWrittenOnTheButtonTabReadBack()
        {
            NormalPanle written = WithKeys<NormalPanle>();
            UserConfigControl config = OpenPage(written);
            EditSecondKey(Tab(config, "tabButton"));
            // A write that succeeds leaves UploaFail false.
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            NormalPanle read = WithKeys<NormalPanle>();
            config = OpenPage(read);
            // The fresh page is taken and its Button tab selected before Read is clicked, so
            // AssertSecondKeyReadBack can check that same page's grid.
            UserPanelControl fresh = Tab(config, "tabButton");
            config.btnRead.PerformClick();
            Assert.False(read.DownloadFail);
            AssertSecondKeyReadBack(read, fresh);
        }

        /// <summary>
        /// A key holding no targets, as a project file gives it, while the device holds its targets
        /// 1 and 2 (key 4: no other test writes it to the stand-in): the target Read brings them back.
        /// </summary>
        [Fact]
        public void TheTargetReadOfAKeyWithNoTargetsReadsTheTargetsTheDeviceHolds()
        {
            NormalPanle panel = AtStandIn<NormalPanle>();
            ButtonBasic key = new ButtonBasic(panel.DeviceGuid, panel.ProjectGuid) { LoopID = 4 };
            for (int id = 1; id <= 2; id++)
                key.KeyTargets.Add(new ControlTargets(panel.ProjectGuid, key.FunctionGuid) { ID = id, Type = 0x59, SubnetID = 1, DeviceID = 30, Param1 = (byte)id, Param2 = 100 });
            // SaveTargets writes both targets straight to the device. Clearing them afterwards
            // leaves the model key empty, so only a read from the device can bring them back.
            Assert.True(key.SaveTargets(panel, DeviceBasic.DeviceReadPageDefine.AllInfo));
            key.KeyTargets.Clear();
            panel.myButtonList.Add(key);

            UserPanelControl page = Tab(OpenPage(panel), "tabButton");
            page.ShowInfo();
            ButtonDataGridView keys = (ButtonDataGridView)Field(page, "ButtonDataGridViewTmp");
            // Key 4 is the only row, so row 0 is made current. num2 is then set to 2, matching the
            // two targets expected back, before the target Read button is clicked.
            keys.CurrentCell = keys[keys.clName.Index, 0];
            ((IPAddressControlLib.NumberUpDown)Field(page, "num2")).Value = 2;
            ((Button)Field(page, "btnRead")).PerformClick();

            // Ordering by ID keeps the comparison independent of the order in which Read adds the
            // targets.
            Assert.Equal(new[] { "1:89:30:1:100", "2:89:30:2:100" }, key.KeyTargets.OrderBy(t => t.ID).Select(t => t.ID + ":" + t.Type + ":" + t.DeviceID + ":" + t.Param1 + ":" + t.Param2));
        }

        /// <summary>
        /// Editing key 1's Mode opens the mode list, and the mode picked there is the key's.
        /// </summary>
        [Fact]
        public void AKeysModeCellEditsWithTheModeListInTheCell()
        {
            NormalPanle panel = WithKeys<NormalPanle>();
            UserPanelControl page = Tab(OpenPage(panel), "tabButton");
            page.ShowInfo();
            ButtonDataGridView keys = (ButtonDataGridView)Field(page, "ButtonDataGridViewTmp");
            keys.CurrentCell = keys[keys.clMode.Index, 0];
            // BeginEdit(true) returns true only when the cell entered edit mode. The editing
            // control must then be the custom combo box.
            Assert.True(keys.BeginEdit(true));
            CustomComboBoxDatagridvieControl list = Assert.IsType<CustomComboBoxDatagridvieControl>(keys.EditingControl);
            // Setting SelectedIndex without ending the edit must already change the model key's
            // Mode to 2.
            list.SelectedIndex = 2;
            Assert.Equal(2, panel.myButtonList[0].Mode);
        }

        [Fact]
        public void TheKeyTargetPanelLiesBelowThePanelViewAndTheButtonInformationWithItsReadAboveItsTargetList()
        {
            // The layout is checked at both host widths, with a new page opened for each.
            foreach (int width in new[] { 1600, 1220 })
            {
                host.Width = width;
                UserPanelControl page = Tab(OpenPage(WithKeys<NormalPanle>()), "tabButton");
                Control view = (Control)Field(page, "pnlPanelView"), keys = (Control)Field(page, "pnlButton"), target = (Control)Field(page, "pnlTarget");
                // None of the panel view, the button panel and the target panel may overlap. The
                // message gives the width and all three bounds.
                Assert.False(target.Bounds.IntersectsWith(keys.Bounds) || target.Bounds.IntersectsWith(view.Bounds) || keys.Bounds.IntersectsWith(view.Bounds),
                    width + ": " + view.Bounds + " " + keys.Bounds + " " + target.Bounds);
                Control read = (Control)Field(page, "btnRead"), list = (Control)Field(page, "TargetDataGridViewTmp");
                // The target Read button must end at or above the top of the target grid.
                Assert.True(read.Bottom <= list.Top, width + ": " + read.Bounds + " " + list.Bounds);
            }
        }

        /// <summary>
        /// In a main window narrower than the page, the page keeps its width and the config area
        /// scrolls to the key target panel's Add instead of cutting it off.
        /// </summary>
        [Fact]
        public void ANarrowMainWindowScrollsToTheKeyTargetPanelsAdd()
        {
            CompanyProject company = ProjectFilesTests.NewProject();
            NormalPanle panel = WithKeys<NormalPanle>();
            company.ProjectStructList[0].myDeviceList.Add(panel);
            // The project is shown in a real main window on the window thread, and the config area
            // is taken from that window.
            ProjectFilesTests.OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl window = ProjectFilesTests.ShowProject(company, out main);
                window.CurrentSelectedProject = company.ProjectStructList[0];
                window.ShowDeviceConfig(panel);
                ScrollableControl area = (ScrollableControl)Field(window, "pnlConfig3");
                UserConfigControl config = area.Controls.OfType<UserConfigControl>().Single();
                Control add = (Control)Field(Tab(config, "tabButton"), "btnAdd");
                // The right edge of btnAdd is converted to the area's client coordinates, then
                // AutoScrollPosition.X (zero or negative when scrolled) is subtracted to place it
                // in the scrolled content. For example, client X 300 with AutoScrollPosition.X of
                // -200 gives 500.
                int right = area.PointToClient(add.PointToScreen(new System.Drawing.Point(add.Width, 0))).X - area.AutoScrollPosition.X;
                // With AutoScroll on, an edge inside DisplayRectangle's width can be scrolled to
                // rather than being cut off.
                Assert.True(area.AutoScroll && right <= area.DisplayRectangle.Width, right + " " + area.DisplayRectangle);
            });
        }

        [Fact]
        public void CardReaderRoomInformationAndKeysReadBack()
        {
            // Both card readers use the same first type of the special device list, so the write
            // and the read-back open the same kind of page.
            int type = HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3072[0];
            HotelCardReader written = WithKeys<HotelCardReader>(type);
            UserConfigControl config = OpenAndRead(written);
            HotelRoomBasicInfo room = FindAll<HotelRoomBasicInfo>(config).Single();
            // num1 and num2 are expected back as FloorID and RoomID.
            Find<NumericUpDown>(room, "num1").Value = 7;
            Find<NumericUpDown>(room, "num2").Value = 1208;
            UserPanelControl page = Tab(config, "tabButton");
            EditSecondKey(page);
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            HotelCardReader read = WithKeys<HotelCardReader>(type);
            config = OpenAndRead(read);
            Assert.Equal(7, read.myHotelConfigBasicInfo.FloorID);
            Assert.Equal(1208, read.myHotelConfigBasicInfo.RoomID);
            Assert.Equal(1208, Find<NumericUpDown>(FindAll<HotelRoomBasicInfo>(config).Single(), "num2").Value);
            UserPanelControl fresh = Tab(config, "tabButton");
            // The key read-back comes after the room check, on the Button tab selected before the
            // Read click.
            config.btnRead.PerformClick();
            AssertSecondKeyReadBack(read, fresh);
        }

        /// <summary>
        /// On the Sleep-group tab: Enable and group 3 ticked, written, and shown on a fresh page.
        /// </summary>
        private void SleepGroupReadsBack<T>(int type) where T : PanelBasic, new()
        {
            T written = AtStandIn<T>(type);
            UserConfigControl config = OpenPage(written);
            UserPanelControl page = Tab(config, "tabSleepGroup");
            // Read is clicked before the edits, so the ticks are made on a page already filled
            // from the device.
            config.btnRead.PerformClick();
            ((CheckBox)Field(page, "chbAll")).Checked = true;
            ((CheckedListBox)Field(page, "chbList")).SetItemChecked(2, true);
            // This writes the Enable tick and the tick on item index 2.
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            T read = AtStandIn<T>(type);
            config = OpenPage(read);
            UserPanelControl fresh = Tab(config, "tabSleepGroup");
            config.btnRead.PerformClick();
            // Only the first two bytes of SleepGroupList are compared: 1 with Enable ticked and 4
            // with item index 2 ticked.
            Assert.Equal(new byte[] { 1, 4 }, read.SleepGroupList.Take(2));
            Assert.True(((CheckBox)Field(fresh, "chbAll")).Checked);
            // Item index 2 must be the only ticked entry on the fresh page.
            Assert.Equal(new[] { 2 }, ((CheckedListBox)Field(fresh, "chbList")).CheckedIndices.Cast<int>());
        }

        [Fact]
        public void DLPPanelSleepGroupReadsBack()
        {
            // The DLP panel is built with device type 0.
            SleepGroupReadsBack<DLPPanel>(0);
        }

        [Fact]
        public void HotelACPanelSleepGroupReadsBack()
        {
            // The hotel AC panel takes the first type of its device type list.
            SleepGroupReadsBack<HotelACPanel>(HotelACPanelDeviceTypeList.mintHotelACDeviceType[0]);
        }
    }
}
