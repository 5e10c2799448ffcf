using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Device pages as the main window opens them (UserConfigControl, the device's family → page):
    /// Read fills the page from the bus stand-in, an edit on the page is written with Write and
    /// reads back into a new model, and a page's live test reaches the stand-in. A device of a
    /// family read from a project file is created as its own class.
    /// </summary>
    [Collection("Bus")]
    public class DevicePagesTests : LocalDatabaseTest
    {
        /// <summary>
        /// Disposes the shared host form, which also disposes every UserConfigControl a test placed
        /// in it, before the base class tidies up its own resources.
        /// </summary>
        public override void Dispose()
        {
            host.Dispose();
            base.Dispose();
        }

        private static T AtStandIn<T>(byte deviceID, int channels) where T : DeviceBasic, new()
        {
            T device = new T();
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = deviceID;
            device.DeviceIP = "127.0.0.1";
            // For a LightDeviceBasic the channel count decides how many rows Read fills; for
            // example, the relay test asks for 2 and expects 2 rows.
            if (device is LightDeviceBasic) (device as LightDeviceBasic).MaxChannelCount = channels;
            return device;
        }

        /// <summary>
        /// The page the main window shows for the device (UserMainControl.ShowDeviceConfig).
        /// </summary>
        private readonly Form host = new Form { Width = 1000, Height = 900 };

        /// <summary>
        /// Mirrors the main window's path: the device is put in a project's device list before the
        /// page is built, the page fills the host form, and the form is shown, so that Load
        /// handlers that create child grids have run before the test touches the page.
        /// </summary>
        private UserConfigControl OpenPage(DeviceBasic device)
        {
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(device);
            UserConfigControl config = new UserConfigControl(device, new CompanyProject(), project, null, null, false);
            config.Dock = DockStyle.Fill;
            host.Controls.Add(config);
            host.Show();
            return config;
        }

        /// <summary>
        /// Single() throws if the page holds no child of type T or more than one, so a test fails
        /// here when the family opens a different page.
        /// </summary>
        private static T Page<T>(UserConfigControl config) where T : Control
        {
            return config.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Matches the grid by its runtime type name, for a page grid the test names as a string
        /// rather than as a type (the fan channel grid).
        /// </summary>
        private static DataGridView Page(UserConfigControl config, string name)
        {
            return config.Controls.OfType<DataGridView>().Single(c => c.GetType().Name == name);
        }

        /// <summary>
        /// Looks a column up by its design name, so the tests do not depend on the column order.
        /// </summary>
        private static int Column(DataGridView grid, string name)
        {
            return grid.Columns[name].Index;
        }

        [Fact]
        public void RelayPageReadsItsChannelsAndWritesAnEditedName()
        {
            UserConfigControl config = OpenPage(AtStandIn<Relay>(BusDeviceFixture.RelayID, 2));
            RelayDataGridView grid = Page<RelayDataGridView>(config);

            config.btnRead.PerformClick();
            Assert.Equal(2, grid.RowCount);
            // Row index 1 is the second channel, which the read-back finds as LoopID 2.
            grid[grid.clName.Index, 1].Value = "Porch";
            config.btnUpload.PerformClick();

            // A fresh model with the same address and channel count, so the name can only come
            // from the device and not from the page's model.
            Relay read = AtStandIn<Relay>(BusDeviceFixture.RelayID, 2);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.Equal("Porch", read.myLightDimmerList.Single(p => p.LoopID == 2).Name);
        }

        [Fact]
        public void DMXPageReadsItsChannelsAndWritesAnEditedName()
        {
            UserConfigControl config = OpenPage(AtStandIn<DMX>(BusDeviceFixture.DimmerID, 3));
            DMXDataGirdView grid = Page<DMXDataGirdView>(config);

            config.btnRead.PerformClick();
            Assert.Equal(3, grid.RowCount);
            // Row index 2 holds the third of the three channels, so the read-back looks for LoopID
            // 3.
            grid[Column(grid, "clName"), 2].Value = "Stage wash";
            config.btnUpload.PerformClick();

            DMX read = AtStandIn<DMX>(BusDeviceFixture.DimmerID, 3);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopDMX));
            Assert.Equal("Stage wash", read.myLightDimmerList.Single(p => p.LoopID == 3).Name);
        }

        [Fact]
        public void FanPageWritesAnEditedNameAndItsTestReachesTheModule()
        {
            FanControlModule fan = AtStandIn<FanControlModule>(BusDeviceFixture.RelayID, 2);
            // The address type is set before the page opens.
            fan.DeviceAddType = CommonEnum.DeviceAddType.SingleAddress;
            UserConfigControl config = OpenPage(fan);
            DataGridView grid = Page(config, "FanChannelDataGridView");

            config.btnRead.PerformClick();
            // The fan page shows one row per fan channel up to the module's intMaxValue, not the 2
            // passed to AtStandIn.
            Assert.Equal(fan.intMaxValue, grid.RowCount);
            // Row 0 is channel 1, matched below as LoopID 1.
            grid[Column(grid, "clName"), 0].Value = "Ceiling fan";
            config.btnUpload.PerformClick();

            FanControlModule read = AtStandIn<FanControlModule>(BusDeviceFixture.RelayID, 2);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
            Assert.Equal("Ceiling fan", read.myFanChannelList.Single(p => p.LoopID == 1).Name);

            // The test cell switches channel 2 on: the stand-in keeps the control frame (0x0031),
            // and answers its paired read with it.
            grid.GetType().GetMethod("MainGrid_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { grid, new DataGridViewCellEventArgs(Column(grid, "clTest"), 1) });
            byte[] buf = new byte[] { 2 };
            Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x0031 - 2, fan.SubnetID, fan.DeviceID, false, true, false, fan.DeviceIP, fan));
            // The payload is the channel (2) followed by the value the test cell sent (1).
            Assert.Equal(new byte[] { 2, 1 }, buf.Skip(HDLUDP.PayloadOffset).Take(2));
        }

        [Fact]
        public void CurtainModulePageReadsTheModuleAndItsFineUpTestReachesIt()
        {
            // The module is first written straight from a model, so the page's Read has known
            // values to bring back.
            CurtainModule written = AtStandIn<CurtainModule>(BusDeviceFixture.DimmerID, 0);
            written.FireLockStatus = 1;
            written.DrycontactSingleOrGroupControl = 1;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));

            CurtainModule module = AtStandIn<CurtainModule>(BusDeviceFixture.DimmerID, 0);
            UserConfigControl config = OpenPage(module);
            UserCurtainControl page = Page<UserCurtainControl>(config);
            config.btnRead.PerformClick();
            // Read fills the model the page was opened with, so the values are checked on module
            // itself rather than on a grid.
            Assert.Equal(1, module.FireLockStatus);
            Assert.Equal(1, module.DrycontactSingleOrGroupControl);

            // Fine up sends 0x7004 { 0, 4, 0 }; the stand-in answers its paired read with it.
            page.GetType().GetMethod("btnUpFineNewUI_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(page, new object[] { null, EventArgs.Empty });
            byte[] buf = new byte[] { 0 };
            Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x7004 - 2, module.SubnetID, module.DeviceID, false, true, false, module.DeviceIP, module));
            Assert.Equal(new byte[] { 0, 4, 0 }, buf.Skip(HDLUDP.PayloadOffset).Take(3));
        }

        /// <summary>
        /// Depth-first search through the control tree that returns the first T found in Controls
        /// order, or null when there is none. This is needed where the grid sits inside a nested
        /// page rather than directly in the UserConfigControl.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) return (T)c;
                T inner = Find<T>(c);
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void DimmerPageReadsItsChannelsAndWritesAnEditedName()
        {
            UserConfigControl config = OpenPage(AtStandIn<Dimmer>(BusDeviceFixture.DimmerID, 2));
            // The dimmer grid is not a direct child of the config control, so it is found inside
            // the UserDimmerControl page.
            DimmerDataGirdView grid = Find<DimmerDataGirdView>(Page<UserDimmerControl>(config));

            config.btnRead.PerformClick();
            Assert.Equal(2, grid.RowCount);
            grid[Column(grid, "clName"), 0].Value = "Lounge";
            config.btnUpload.PerformClick();

            Dimmer read = AtStandIn<Dimmer>(BusDeviceFixture.DimmerID, 2);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.DimmerBasic));
            Assert.Equal("Lounge", read.myLightDimmerList.Single(p => p.LoopID == 1).Name);
        }

        [Fact]
        public void DryContactPageReadsItsInputsAndWritesAnEditedName()
        {
            DryContact module = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            // A concrete dry-contact device type is set before the page opens; with it, Read
            // yields the two inputs asserted below.
            module.DeviceType = DryContactDeviceType.MS04DryContactSpecial360[0];
            UserConfigControl config = OpenPage(module);
            DryContactDataGridView grid = Find<DryContactDataGridView>(Page<UserDryContactControl>(config));

            config.btnRead.PerformClick();
            Assert.Equal(2, grid.RowCount);
            grid[Column(grid, "clName"), 1].Value = "Window";
            config.btnUpload.PerformClick();

            DryContact read = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_DryContact));
            Assert.Equal("Window", read.myDryContactKey.Single(p => p.LoopID == 2).Name);
        }

        [Fact]
        public void ADryContactKeysModePickedOnItsPageIsWrittenAndReadBack()
        {
            DryContact module = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            module.DeviceType = DryContactDeviceType.MS04DryContactSpecial360[0];
            UserConfigControl config = OpenPage(module);
            DryContactDataGridView grid = Find<DryContactDataGridView>(Page<UserDryContactControl>(config));

            config.btnRead.PerformClick();
            // Takes the fourth entry offered by the mode column, so the test does not hard-code a
            // mode name.
            string mode = grid.clMode.Items[3].ToString();
            grid[grid.clMode.Index, 0].Value = mode;
            config.btnUpload.PerformClick();

            DryContact read = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_DryContact));
            // The grid stores the mode's display name while the device stores its ID, so the
            // expected ID is looked up in CsConst.myDryContactMode by that name.
            Assert.Equal(CsConst.myDryContactMode.Single(p => p.ModeName == mode).ID, read.myDryContactKey.Single(p => p.LoopID == 1).Mode);
        }

        [Fact]
        public void ADryContactKeysTargetAddedOnItsPageIsWrittenAndReadBack()
        {
            DryContact module = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            module.DeviceType = DryContactDeviceType.MS04DryContactSpecial360[0];
            UserConfigControl config = OpenPage(module);
            config.btnRead.PerformClick();
            // as the function picker's ON adds it (CommonFunction.AddFunctionToKey marks it for saving)
            module.myDryContactKey.Single(p => p.LoopID == 2).KeyTargets.Add(new ControlTargets(module.ProjectGuid, Guid.Empty)
                { ID = 1, Type = 0x59, SubnetID = 1, DeviceID = 30, Param1 = 3, Param2 = 100, isSaveTargets = true });
            config.btnUpload.PerformClick();

            DryContact read = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            // The read model is given key 2 and an empty target slot with ID 1 before reading, and
            // the assertion reads the values from that same slot object.
            DryContactKey key = new DryContactKey(read.DeviceGuid, read.ProjectGuid) { LoopID = 2 };
            key.KeyTargets.Add(new ControlTargets(read.ProjectGuid, Guid.Empty) { ID = 1 });
            read.myDryContactKey.Add(key);
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_DryContact));
            ControlTargets target = key.KeyTargets.Single();
            // The five target bytes come back in the order they were set: Type, SubnetID,
            // DeviceID, Param1, Param2.
            Assert.Equal(new byte[] { 0x59, 1, 30, 3, 100 }, new[] { target.Type, target.SubnetID, target.DeviceID, target.Param1, target.Param2 });
        }

        [Fact]
        public void AKeysRoomShowsInItsOwnRowWhenThePageShowsARangeOfKeys()
        {
            DryContact module = AtStandIn<DryContact>(BusDeviceFixture.RelayID, 2);
            module.DeviceType = DryContactDeviceType.MS04DryContactSpecial360[0];
            UserConfigControl config = OpenPage(module);
            DryContactDataGridView grid = Find<DryContactDataGridView>(Page<UserDryContactControl>(config));
            config.btnRead.PerformClick();
            DryContactKey key = module.myDryContactKey.Single(p => p.LoopID == 2);
            // A project with the key's ProjectGuid and a building named Hall is registered in the
            // global project list, so the grid can find the room by its BuildingGuid.
            ProjectStruct project = new ProjectStruct { ProjectGuid = key.ProjectGuid };
            BuildingStruct hall = new BuildingStruct { Room = "Hall", roomType = RoomType.Floor };
            project.myBuildingList.Add(hall);
            CsConst.myProjectList.Add(project);
            try
            {
                // Shows only the range from key 2 to key 2, so key 2 is in row 0.
                grid.ShowDryContactlInfo(true, 2, 2);
                // The room is set after the grid is filled, and the assertion still finds "Hall"
                // in row 0, so the zone cell reflects the key's current room.
                key.RoomGuid = hall.BuildingGuid;
                Assert.Equal("Hall", grid[grid.clZone.Index, 0].Value);
            }
            finally
            {
                // The project is taken out of the global list even if the assertion fails, so
                // later tests do not see it.
                CsConst.myProjectList.Remove(project);
            }
        }

        [Fact]
        public void AMetalPanelSavedInAProjectFileOpensAsAMetalPanel()
        {
            // Some classes mark themselves "<Class>JsonMark" rather than "<Class>".
            Directory.CreateDirectory(strFolder);
            // A one-device company project is saved to a file and reopened, and the reopened
            // device must come back as MatalMultiFunction rather than a base device class.
            CompanyProject company = new CompanyProject { CompanyProjectGuid = Guid.NewGuid() };
            ProjectStruct house = new ProjectStruct { ProjectGuid = Guid.NewGuid() };
            house.myDeviceList.Add(new MatalMultiFunction { DeviceID = 19 });
            company.ProjectStructList.Add(house);
            string path = Path.Combine(strFolder, "metal.studioproj");
            Assert.True(CommonFunction.SaveAsCompanyProject(company, path));

            // A new CompanyProject that only carries the save path is passed in to select the file
            // to open.
            CompanyProject opened = CommonFunction.GetCompanyProject(new CompanyProject() { ProjectSavePath = path }, 0, 0, false);

            Assert.IsType<MatalMultiFunction>(opened.ProjectStructList.Single().myDeviceList.Single());
        }
    }
}
