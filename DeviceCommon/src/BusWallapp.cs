/*
 * A wall app on the bus: a device that offers scenes on a touch screen. It holds its room scenes
 * (each bound to a room of its own building list) and its global scenes, each scene with its
 * targets, and the rooms it was given from the project.
 */
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public class BusWallapp : DeviceBasic
    {
        /// <summary>
        /// 房间场景
        /// </summary>
        public ObservableCollection<RoomScene> myRoomScene = new ObservableCollection<RoomScene>();

        /// <summary>
        /// 全局场景
        /// </summary>
        public ObservableCollection<RoomScene> myGloadbleScene = new ObservableCollection<RoomScene>();

        /// <summary>
        /// 场景所在的区域
        /// </summary>
        public ObservableCollection<BuildingStruct> myBuildingList = new ObservableCollection<BuildingStruct>();
    }
}
