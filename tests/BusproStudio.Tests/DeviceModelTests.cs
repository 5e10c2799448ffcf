/*
 * Checks the shared device model. It covers the family chosen from a device type, and how save
 * flags decide what a save writes. It checks reading remark and MAC from the device, change
 * reports raised through a project, and path and child lookups in the area tree. It also checks
 * finding functions by guid or loop, and a JSON round trip that must keep each device and function
 * subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DeviceCommon;
using DeviceCommon.DeviceConvert;
using Newtonsoft.Json;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The device model's rules: family from device type, save flags, the common read and write
    /// through the bus stand-in, the project's change reports and the area tree.
    /// </summary>
    [Collection("Bus")]
    public class DeviceModelTests
    {
        /// <summary>
        /// Builds a plain DeviceBasic at the fixture subnet and a chosen device ID; tests use ID 99
        /// where no device is expected to answer.
        /// </summary>
        private static DeviceBasic DeviceAt(byte deviceID)
        {
            DeviceBasic device = new DeviceBasic();
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = deviceID;
            device.DeviceIP = "127.0.0.1";
            return device;
        }

        [Fact]
        public void SetDeviceCatalogPicksTheFamilyOfTheDeviceTypeList()
        {
            DeviceBasic device = DeviceBasic.SetDeviceCatalog(Sensor_TemperatueDeviceTypeList.RENVETOTsensorDeviceType[0]);

            Assert.IsType<ResistanceTemperatureSensor>(device);
            Assert.Equal(Sensor_TemperatueDeviceTypeList.RENVETOTsensorDeviceType[0], device.DeviceType);
            // 65000 is expected to be in no type list, so no device is made.
            Assert.Null(DeviceBasic.SetDeviceCatalog(65000));
        }

        [Fact]
        public void PartialSaveWritesOnlyWhatIsFlaggedAndAFullSaveWritesAll()
        {
            // Nobody answers at device 99, so any frame sent there makes the save fail.
            DeviceBasic absent = DeviceAt(99);
            // Setting Remark alone leaves isSaveRemark false, so the LoopRelay save writes nothing
            // and succeeds although no device answers. AllInfo writes regardless of flags, so it
            // sends a frame and fails.
            absent.Remark = "Unchanged";
            Assert.False(absent.isSaveRemark);
            Assert.True(absent.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.False(absent.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
        }

        [Fact]
        public void ReadDeviceConfigFillsRemarkAndMacFromTheDevice()
        {
            DeviceBasic device = DeviceAt(BusDeviceFixture.DimmerID);
            device.Remark = "old name";
            device.isSaveRemark = true;

            // The read replaces the locally set remark with the device's and clears its save flag,
            // since local and device now agree.
            Assert.True(device.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
            Assert.True(device.ReadDeviceMac(false));

            Assert.Equal("Hall dimmer", device.Remark);
            Assert.False(device.isSaveRemark);
            // The read page is recorded as done in ReadedPages.
            Assert.Contains((int)DeviceBasic.DeviceReadPageDefine.AllInfo, device.ReadedPages);
            Assert.Equal("42.44.00.00.02.58.01.0A", device.MAC);
        }

        [Fact]
        public void SaveWritesAChangedRemarkAndKeepsTheFlagWhenNoDeviceAnswers()
        {
            DeviceBasic device = DeviceAt(BusDeviceFixture.RelayID);
            device.Remark = "Stairs";
            device.isSaveRemark = true;
            // A save that reaches a device clears the flag; at 507 the save to absent device 99
            // fails and the flag stays set for a later retry.
            Assert.True(device.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.False(device.isSaveRemark);

            DeviceBasic absent = DeviceAt(99);
            absent.Remark = "Nobody";
            absent.isSaveRemark = true;
            Assert.False(absent.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.True(absent.isSaveRemark);
        }

        [Fact]
        public void ProjectReportsDeviceChangesExceptWhileLoading()
        {
            ProjectStruct project = new ProjectStruct();
            List<string> reports = new List<string>();
            // Each report is recorded as kind and name, for example "Device:Remark" for a device's
            // remark edit.
            project.PropertyChanged += (p, sender, function, property, name, kind) => reports.Add(kind + ":" + name);

            DeviceBasic device = new DeviceBasic();
            // Adding a device to the project gives it the project's guid and routes its changes to
            // the project's event.
            project.myDeviceList.Add(device);
            Assert.Equal(project.ProjectGuid, device.ProjectGuid);
            device.Remark = "Kitchen";
            Assert.Contains("Device:Remark", reports);

            reports.Clear();
            // With the loading flag on, neither adding a device nor editing one raises a report.
            project.isLoadingDeviceListFormFile = true;
            project.myDeviceList.Add(new DeviceBasic());
            device.Remark = "Hall";
            Assert.Empty(reports);
        }

        [Fact]
        public void AreaTreeNamesAndChildrenFollowTheParents()
        {
            ProjectStruct project = new ProjectStruct();
            BuildingStruct floor = new BuildingStruct { Room = "Floor 1", roomType = RoomType.Floor };
            // Areas link upward through ParentGuid. Corner's parent is Kitchen and Kitchen's is
            // Floor 1, so the full name is built root first as "Floor 1/Kitchen/Corner".
            BuildingStruct room = new BuildingStruct { Room = "Kitchen", ParentGuid = floor.BuildingGuid, Level = 1 };
            BuildingStruct corner = new BuildingStruct { Room = "Corner", ParentGuid = room.BuildingGuid, Level = 2 };
            BuildingStruct other = new BuildingStruct { Room = "Floor 2", roomType = RoomType.Floor };
            project.myBuildingList.Add(floor);
            project.myBuildingList.Add(room);
            project.myBuildingList.Add(corner);
            project.myBuildingList.Add(other);

            Assert.Equal("Floor 1/Kitchen/Corner", BuildingStruct.GetZoneAllName(corner, project));
            // Children include grandchildren, in list order: room, then corner.
            Assert.Equal(new[] { room, corner }, BuildingStruct.GetChildList(floor, project));
            Assert.True(BuildingStruct.CheckChildZoneContainFunctionGuid(floor, corner.BuildingGuid, project));
            // Floor 2 is not below Kitchen, so the check is false.
            Assert.False(BuildingStruct.CheckChildZoneContainFunctionGuid(room, other.BuildingGuid, project));
        }

        [Fact]
        public void FunctionsAreFoundByGuidAndLoopAcrossTheDeviceLists()
        {
            LightDeviceBasic device = new LightDeviceBasic();
            LightRelay first = new LightRelay(device.DeviceGuid, Guid.Empty) { LoopID = 1 };
            LightRelay second = new LightRelay(device.DeviceGuid, Guid.Empty) { LoopID = 2 };
            device.myLightDimmerList.Add(first);
            device.myLightDimmerList.Add(second);

            // A lookup by guid must give the same object as stored, not a copy; loop 3 has no
            // channel, so that lookup gives null.
            Assert.Same(second, device.GetFunctionBasicByGuid(second.FunctionGuid.ToString(), second.Type));
            Assert.Same(first, device.GetFunctionBasicByLoopID(1, 0));
            Assert.Null(device.GetFunctionBasicByLoopID(3, 0));
        }
        [Fact]
        public void SavedProjectReadsBackIntoTheSameSubclasses()
        {
            ProjectStruct project = new ProjectStruct();
            LightDeviceBasic light = new LightDeviceBasic { SubnetID = 1, DeviceID = 10, Remark = "Hall" };
            light.myLightDimmerList.Add(new LightRelay(light.DeviceGuid, project.ProjectGuid) { LoopID = 1, Name = "Lamp" });
            light.myLightDimmerList.Add(new LightDimmer(light.DeviceGuid, project.ProjectGuid) { LoopID = 2 });
            project.myDeviceList.Add(light);
            project.myDeviceList.Add(new ResistanceTemperatureSensor { SubnetID = 1, DeviceID = 11 });
            project.myDeviceList.Add(new DeviceBasic { SubnetID = 1, DeviceID = 12 });
            string json = JsonConvert.SerializeObject(project);

            Guid into = Guid.NewGuid();
            // Each converter gets the guid of the project being read into, and is needed so
            // base-typed list entries come back as their saved subclass.
            ProjectStruct read = JsonConvert.DeserializeObject<ProjectStruct>(json, new DeviceBasicConverter(into), new FunctionBasicConverter(into),
                new ControlTargetsConverter(into), new SensorInfoConverter(into), new ACSlaveInfoConverter(into), new TemperatureSensorConverter(into),
                new LinkGatewayGroupAddressConverter());

            Assert.Equal(new[] { typeof(LightDeviceBasic), typeof(ResistanceTemperatureSensor), typeof(DeviceBasic) }, read.myDeviceList.Select(d => d.GetType()));
            LightDeviceBasic readLight = (LightDeviceBasic)read.myDeviceList[0];
            Assert.Equal("Hall", readLight.Remark);
            Assert.Equal(new[] { typeof(LightRelay), typeof(LightDimmer) }, readLight.myLightDimmerList.Select(f => f.GetType()));
            Assert.Equal("Lamp", readLight.myLightDimmerList[0].Name);
            // Functions take the new guid, while the devices at 586 keep the guid of the project
            // that was saved.
            Assert.Equal(into, readLight.myLightDimmerList[1].ProjectGuid);
            Assert.All(read.myDeviceList, d => Assert.Equal(project.ProjectGuid, d.ProjectGuid));
        }
        [Fact]
        public void PageEditsReachThePanelPageWithTheEditedPage()
        {
            // The panel page sets isSavePageInfo etc. from these reports, so name and page must match.
            EnviroPanel panel = new EnviroPanel();
            EnviroPanel.PageInfo page = new EnviroPanel.PageInfo();
            page.IConList.Add(0);
            panel.myPageInfo.Add(page);
            List<Tuple<object, string>> reports = new List<Tuple<object, string>>();
            panel.PropertyChanged += (obj, function, property, name) => reports.Add(Tuple.Create(function, name));

            // An in-place list set and an Add are both expected to be reported with the page as
            // the function, each under its own name.
            page.IConList[0] = 5;
            page.ButtonTouchHint.Add(1);

            Assert.Contains(Tuple.Create((object)page, "myPageInfo_PageInfo"), reports);
            Assert.Contains(Tuple.Create((object)page, "myPageInfo_ButtonTouchHint"), reports);
        }
    }
}
