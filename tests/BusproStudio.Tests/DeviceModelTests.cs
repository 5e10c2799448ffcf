using System;
using System.Collections.Generic;
using System.Linq;
using DeviceCommon;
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
            Assert.Null(DeviceBasic.SetDeviceCatalog(65000));
        }

        [Fact]
        public void EditsSetTheSaveFlagOfWhatChanged()
        {
            DeviceBasic device = new DeviceBasic();
            device.Remark = "Hall";
            Assert.True(device.isSaveRemark);

            LightRelay channel = new LightRelay(device.DeviceGuid, Guid.Empty);
            channel.Name = "Lamp";
            Assert.True(channel.isSaveName);
            Assert.False(channel.isSaveChannelPropertie);

            ControlTargets target = new ControlTargets(Guid.Empty, channel.FunctionGuid);
            target.SetSubnetIDAndDeviceID(1, 2);
            Assert.False(target.isSaveTargets);
            target.Param1 = 5;
            Assert.True(target.isSaveTargets);
        }

        [Fact]
        public void ReadDeviceConfigFillsRemarkAndMacFromTheDevice()
        {
            DeviceBasic device = DeviceAt(BusDeviceFixture.DimmerID);
            device.Remark = "old name";

            Assert.True(device.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
            Assert.True(device.ReadDeviceMac(false));

            Assert.Equal("Hall dimmer", device.Remark);
            Assert.False(device.isSaveRemark);
            Assert.Contains((int)DeviceBasic.DeviceReadPageDefine.AllInfo, device.ReadedPages);
            Assert.Equal("42.44.00.00.02.58.01.0A", device.MAC);
        }

        [Fact]
        public void SaveWritesAChangedRemarkAndKeepsTheFlagWhenNoDeviceAnswers()
        {
            DeviceBasic device = DeviceAt(BusDeviceFixture.RelayID);
            device.Remark = "Stairs";
            Assert.True(device.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.False(device.isSaveRemark);

            DeviceBasic absent = DeviceAt(99);
            absent.Remark = "Nobody";
            Assert.False(absent.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.LoopRelay));
            Assert.True(absent.isSaveRemark);
        }

        [Fact]
        public void ProjectReportsDeviceChangesExceptWhileLoading()
        {
            ProjectStruct project = new ProjectStruct();
            List<string> reports = new List<string>();
            project.PropertyChanged += (p, sender, function, property, name, kind) => reports.Add(kind + ":" + name);

            DeviceBasic device = new DeviceBasic();
            project.myDeviceList.Add(device);
            Assert.Equal(project.ProjectGuid, device.ProjectGuid);
            device.Remark = "Kitchen";
            Assert.Contains("Device:Remark", reports);

            reports.Clear();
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
            BuildingStruct room = new BuildingStruct { Room = "Kitchen", ParentGuid = floor.BuildingGuid, Level = 1 };
            BuildingStruct corner = new BuildingStruct { Room = "Corner", ParentGuid = room.BuildingGuid, Level = 2 };
            BuildingStruct other = new BuildingStruct { Room = "Floor 2", roomType = RoomType.Floor };
            project.myBuildingList.Add(floor);
            project.myBuildingList.Add(room);
            project.myBuildingList.Add(corner);
            project.myBuildingList.Add(other);

            Assert.Equal("Floor 1/Kitchen/Corner", BuildingStruct.GetZoneAllName(corner, project));
            Assert.Equal(new[] { room, corner }, BuildingStruct.GetChildList(floor, project));
            Assert.True(BuildingStruct.CheckChildZoneContainFunctionGuid(floor, corner.BuildingGuid, project));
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

            Assert.Same(second, device.GetFunctionBasicByGuid(second.FunctionGuid.ToString(), second.Type));
            Assert.Same(first, device.GetFunctionBasicByLoopID(1, 0));
            Assert.Null(device.GetFunctionBasicByLoopID(3, 0));
        }
    }
}
