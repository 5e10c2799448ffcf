/*
 * Holds a DMX module's per-loop DMX addresses, curve attributes and logic lights on top of the
 * dimmer channels and scenes of LightDeviceBasic, and exchanges them with the device.
 * ReadDeviceConfig reads channels, their parameters and the DMX block for the AllInfo or LoopDMX
 * page, and it reads scenes for AllInfo or LightScene. ReadDMXParameters reads load type, curve
 * attribute and address in turn. SaveDMXParameters writes each block with the read command plus 2.
 * Every step returns false at the first failure, so later data stays as it was.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// DMX 模块：调光回路（带负载类型、DMX 地址、曲线属性）、逻辑灯与区域场景
    /// </summary>
    [Serializable]
    public class DMX : LightDeviceBasic
    {
        [JsonProperty]
        private string _DMXJsonMark = "DMX";

        // 每回路一个字节：读取无负载，回复按回路顺序；写入为读取 + 2
        public const int ReadLoadTypeCommand = 0xF056;
        /// <summary>
        /// Curve attribute, one byte per loop like the load type; SaveDMXParameters writes it with
        /// 0xF05C.
        /// </summary>
        public const int ReadChangeAttriduCommand = 0xF05A;
        // DMX 地址：读取无负载，回复为各回路的地址（每回路一或两个字节）；写入为读取 + 2
        public const int ReadDMXPathCommand = 0xF05E;

        /// <summary>
        /// 各回路的 DMX 地址（512 通道的设备每回路两个字节，高字节在前）
        /// </summary>
        public ObservableCollection<byte> DMXPath = new ObservableCollection<byte>();

        /// <summary>
        /// 各回路的曲线属性，按回路号减一存放
        /// </summary>
        public ObservableCollection<byte> ChangeAttridu = new ObservableCollection<byte>();

        public ObservableCollection<LogicLight> myLogicLight = new ObservableCollection<LogicLight>();

        public DMX()
        {
            // Each change to DMXPath or ChangeAttridu, including every Add during a read, raises a
            // notice under the collection's name. Logic lights also forward their own changes with
            // the prefix myLogicLight_.
            DMXPath.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "DMXPath");
            ChangeAttridu.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "ChangeAttridu");
            myLogicLight.CollectionChanged += MyLogicLight_CollectionChanged;
        }

        public string DMXJsonMark
        {
            get { return _DMXJsonMark; }
        }

        private void MyLogicLight_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is LogicLight)
                        (v as LogicLight).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myLogicLight_" + name);
                }
            }
            NotifyPropertyChanged(this, "myLogicLight");
        }

        public bool isSaveLoadType { get; set; }

        public bool isSaveDMXPath { get; set; }

        public bool isSaveChangeAttridu { get; set; }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LoopDMX)
            {
                // Dimmer channels come from this factory as LightDimmer objects for this device
                // and project. ReadDMXParameters sizes ChangeAttridu from myLightDimmerList as it
                // stands when it runs.
                if (!ReadChannels(() => new LightDimmer(DeviceGuid, ProjectGuid)))
                    return false;
                OnProcess(30);
                if (!ReadChannelParameters(true))
                    return false;
                OnProcess(40);
                if (!ReadDMXParameters())
                    return false;
                OnProcess(50);
            }
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LightScene)
            {
                if (!ReadSceneInfo())
                    return false;
                OnProcess(90);
            }
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (!SaveChannels(PageIndex, true))
                return false;
            OnProcess(40);
            if (!SaveDMXParameters(PageIndex))
                return false;
            OnProcess(60);
            if (!SaveSceneInfo(PageIndex, 90))
                return false;
            // isDeviceInfoChanged is reset only after every save step succeeds.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取各回路的负载类型、曲线属性与 DMX 地址
        /// </summary>
        public bool ReadDMXParameters()
        {
            if (!ReadChannelBytes(ReadLoadTypeCommand, (l, v) => l.LoadType = v))
                return false;
            // ChangeAttridu gets one zero per dimmer so that each loop has a slot. The reply
            // callback stores a value only for a LoopID from 1 to Count, at index LoopID-1, so
            // loop 3 goes to [2] and other loop numbers are dropped.
            ChangeAttridu.Clear();
            foreach (LightBasic light in myLightDimmerList)
                ChangeAttridu.Add(0);
            if (!ReadChannelBytes(ReadChangeAttriduCommand, (l, v) => { if (l.LoopID >= 1 && l.LoopID <= ChangeAttridu.Count) ChangeAttridu[l.LoopID - 1] = v; }))
                return false;
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadDMXPathCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            DMXPath.Clear();
            // The loop keeps the reply bytes from the payload offset up to, but not including, the
            // last two. For a reply of n bytes and offset p that is n-2-p bytes, which is two per
            // loop on devices with 512 channels.
            for (int i = HDLUDP.PayloadOffset; i < buf.Length - 2; i++)
                DMXPath.Add(buf[i]);
            // All three flags are cleared only after all three reads succeed.
            isSaveLoadType = false;
            isSaveChangeAttridu = false;
            isSaveDMXPath = false;
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        public bool SaveDMXParameters(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            if (all || isSaveLoadType)
            {
                if (!SaveChannelBytes(ReadLoadTypeCommand + 2, l => (byte)l.LoadType)) return false;
                isSaveLoadType = false;
            }
            if (all || isSaveChangeAttridu)
            {
                // A loop outside 1..ChangeAttridu.Count sends 0 as its curve attribute.
                if (!SaveChannelBytes(ReadChangeAttriduCommand + 2, l => l.LoopID >= 1 && l.LoopID <= ChangeAttridu.Count ? ChangeAttridu[l.LoopID - 1] : (byte)0)) return false;
                isSaveChangeAttridu = false;
            }
            // An empty DMXPath is never written, even when saving all pages; otherwise the whole
            // list goes out as one payload.
            if ((all || isSaveDMXPath) && DMXPath.Count > 0)
            {
                byte[] buf = new byte[DMXPath.Count];
                DMXPath.CopyTo(buf, 0);
                if (!HDLUDP.AddBufToSndList(ref buf, ReadDMXPathCommand + 2, SubnetID, DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    return false;
                isSaveDMXPath = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            return true;
        }
    }
}
