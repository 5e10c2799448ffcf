using System;
using System.IO;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The model pieces the program level uses: the house copy the device list exports from, the
    /// 13-digit stamps of the cloud upload and the node of the devices in no device box (whose
    /// default name is a text of the local database, so the class runs with the database tests).
    /// </summary>
    [Collection("LocalDatabase")]
    public class ProgramLevelModelTests : LocalDatabaseTest
    {
        [Fact]
        public void AHouseCopyLosesDevicesWithoutTouchingTheHouse()
        {
            ProjectStruct project = new ProjectStruct();
            DeviceBasic kept = new DeviceBasic { Remark = "Kitchen" };
            project.myDeviceList.Add(kept);
            project.myDeviceList.Add(new DeviceBasic { Remark = "Hall" });

            ProjectStruct copy = project.Clone();
            copy.myDeviceList.RemoveAt(1);

            Assert.Equal(2, project.myDeviceList.Count);
            Assert.Single(copy.myDeviceList);
            Assert.Equal(kept.DeviceGuid, copy.myDeviceList[0].DeviceGuid);
            Assert.NotSame(kept, copy.myDeviceList[0]);
        }

        [Fact]
        public void ThirteenDigitStampsRoundTrip()
        {
            DateTime time = new DateTime(2024, 5, 6, 7, 8, 9, 123, DateTimeKind.Local);
            long stamp = CommonFunction.GetTimestampLong(time);

            Assert.Equal(13, stamp.ToString().Length);
            Assert.Equal(time, CommonFunction.ConvertToDateTime(stamp));
            Assert.True(CommonFunction.GetTimestampLong(DateTime.Now) <= CommonFunction.ConvertDateTimeLong13());
        }

        [Fact]
        public void TheUnallocatedNodeStaysWithTheHouseAndIsNotSaved()
        {
            ProjectStruct project = new ProjectStruct();

            Assert.Same(project.UnallocatedDeviceChildNode, project.UnallocatedDeviceChildNode);
            Assert.Equal(Guid.Empty, project.UnallocatedDeviceChildNode.DeviceChildNodeGuid);
            Assert.DoesNotContain("UnallocatedDeviceChildNode", JsonConvert.SerializeObject(project));
        }
    }
}
