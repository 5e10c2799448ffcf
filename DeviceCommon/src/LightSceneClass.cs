/*
 * Describes one lighting scene: a zone number, run times, and per-loop lists of brightness, colour
 * temperature and colour. SetEvent, called from both constructors, wires the three collections
 * created with the object. Any add, remove, replace or reset in them then calls the base class's
 * NotifyPropertyChanged with the whole collection. TestChannel passes a scene-control request for
 * this zone and scene to HDLUDP for the given device and then marks a grid cell.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光场景：区域号、场景号（LoopID）、运行时间及各回路的亮度、色温、颜色
    /// </summary>
    [Serializable]
    public class LightSceneClass : FunctionBasic
    {
        /// <summary>
        /// 一个回路在场景中的颜色（RGB、RGBW、RGBWAF 依次存放）
        /// </summary>
        [Serializable]
        public class ColorRGBListObj
        {
            public int chnid { get; set; }

            public int bytType { get; set; }

            /// <summary>
            /// Holds the colour values for one loop in order. It is a plain List, so editing its
            /// items raises no notification on the scene.
            /// </summary>
            public List<int> colorRGBList = new List<int>();
        }

        [JsonProperty]
        private string _LightSceneClassJsonMark = "LightSceneClass";

        private byte _ZoneID;
        private int _SceneRunTime;
        private byte _DALIRunTime;

        /// <summary>
        /// 各回路亮度，按回路号减一存放
        /// </summary>
        public ObservableCollection<byte> SceneBrightnessList = new ObservableCollection<byte>();

        /// <summary>
        /// 各回路色温，按回路号减一存放
        /// </summary>
        public ObservableCollection<int> SceneColorTemperatureList = new ObservableCollection<int>();

        /// <summary>
        /// Only changes to this collection itself are reported; changing chnid, bytType or
        /// colorRGBList on an item already in it is not.
        /// </summary>
        public ObservableCollection<ColorRGBListObj> SceneColorRGBList = new ObservableCollection<ColorRGBListObj>();

        public LightSceneClass()
        {
            SetEvent();
        }

        public LightSceneClass(Guid guid, Guid project)
            : base(guid, project)
        {
            SetEvent();
        }

        /// <summary>
        /// The handlers attach to the collection instances created by the field initialisers, so a
        /// collection later assigned to one of these fields is not watched.
        /// </summary>
        private void SetEvent()
        {
            SceneBrightnessList.CollectionChanged += (s, e) =>
            {
                NotifyPropertyChanged(SceneBrightnessList, "SceneBrightnessList");
            };
            SceneColorTemperatureList.CollectionChanged += (s, e) =>
            {
                NotifyPropertyChanged(SceneColorTemperatureList, "SceneColorTemperatureList");
            };
            SceneColorRGBList.CollectionChanged += (s, e) => NotifyPropertyChanged(SceneColorRGBList, "SceneColorRGBList");
        }

        public string LightSceneClassJsonMark
        {
            get { return _LightSceneClassJsonMark; }
        }

        public byte ZoneID
        {
            get { return _ZoneID; }
            set
            {
                if (_ZoneID != value)
                {
                    _ZoneID = value;
                    NotifyPropertyChanged(value, "ZoneID");
                }
            }
        }

        /// <summary>
        /// 场景运行时间（秒）
        /// </summary>
        public int SceneRunTime
        {
            get { return _SceneRunTime; }
            set
            {
                if (_SceneRunTime != value)
                {
                    _SceneRunTime = value;
                    NotifyPropertyChanged(value, "SceneRunTime");
                }
            }
        }

        /// <summary>
        /// DALI 场景的渐变时间
        /// </summary>
        public byte DALIRunTime
        {
            get { return _DALIRunTime; }
            set
            {
                if (_DALIRunTime != value)
                {
                    _DALIRunTime = value;
                    NotifyPropertyChanged(value, "DALIRunTime");
                }
            }
        }

        /// <summary>
        /// The save flags are plain auto-properties. Changing brightness or colour temperature does
        /// not set them, and setting them raises no notification.
        /// </summary>
        public bool isSaveSceneBrightness { get; set; }

        public bool isSaveSceneColorTemperature { get; set; }

        /// <summary>
        /// 测试场景：场景控制（0x0002，区域号、场景号）
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // The payload is two bytes: the zone number, then LoopID cut to its low eight bits by
            // the cast, so for example 257 becomes 1.
            byte[] buf = new byte[] { ZoneID, (byte)LoopID };
            // Passes opcode 0x0002 and the target device's subnet, device ID and IP to
            // HDLUDP.AddBufToSndList. The buffer goes by ref, so the call may replace it.
            HDLUDP.AddBufToSndList(ref buf, 0x0002, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
            // Sets the cell's Tag to byte 1 after the send-list call returns. Device and cell are
            // both dereferenced without a null check.
            cell.Tag = (byte)1;
        }
    }
}
