/*
 * Manages a fan module's named channels and, on some device types, a power-off memory byte,
 * reading and writing them over HDLUDP. ReadDeviceConfig reads the common configuration and then,
 * for the AllInfo or RelayChannel page, ensures channels 1 to intMaxValue exist in
 * myFanChannelList. It reads each channel's name with opcode 0xe44a and, for types in the
 * power-restore list, reads the memory byte with 0x3520. SaveDeviceConfig writes names with 0xe44c
 * and the memory byte with 0x3522, sending an item only for AllInfo or when its save flag is set.
 * A flag is cleared only after its send succeeds, and any failed send returns false at once.
 */
using System;
using System.Linq;

using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
namespace DeviceCommon
{
    public class FanControlModule : DeviceBasic
    {
        [JsonProperty]
        private string _FanControlModuleJsonMark = "FanControlModule";
        public string FanControlModuleJsonMark
        {
            get { return _FanControlModuleJsonMark; }
        }

        public ObservableCollection<FanFunctionBasic> myFanChannelList = new ObservableCollection<FanFunctionBasic>();

        private byte _PowerOFFMemory;

        public FanControlModule()
        {
            myFanChannelList.CollectionChanged += new NotifyCollectionChangedEventHandler(MyFanChannelList_CollectionChanged);
        }

        /// <summary>
        /// Only additions hook a channel's PropertyChanged, but every change raises one device
        /// notification with a null value and an empty name.
        /// </summary>
        void MyFanChannelList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is FanFunctionBasic)
                    {
                        (item as FanFunctionBasic).PropertyChanged += new FunctionBasic.PropertyChangeDelegate(FanControlModule_PropertyChanged);
                    }
                }
            }
            NotifyPropertyChanged(null, "");
        }

        /// <summary>
        /// Forwards a channel change with "myFanChannelList_" prefixed to the name and the channel
        /// itself as the value; the channel's own value argument is not passed on.
        /// </summary>
        void FanControlModule_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, "myFanChannelList_" + propertyname);
        }

        /// <summary>
        /// Notifies on every assignment, even an unchanged value, but does not set
        /// isSavePowerOFFMemory, so saving outside AllInfo needs that flag set separately.
        /// </summary>
        public byte PowerOFFMemory
        {
            set
            {
                _PowerOFFMemory = value;
                NotifyPropertyChanged(_PowerOFFMemory, "PowerOFFMemory");
            }
            get
            {
                return _PowerOFFMemory;
            }
        }
        public bool isSavePowerOFFMemory { get; set; }

        public void ReadFanControlModuleDefaulConfig()
        {
            ReadDeviceConfig();
        }
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;

            byte[] sndBuf = null;

            // 读取频道信息
            if (PageIndex == DeviceReadPageDefine.AllInfo ||
                PageIndex == DeviceReadPageDefine.RelayChannel)
            {
                if (!ReadChannelInfo())
                    return false;
                // 读取掉电记忆
                if (FanModuleDeviceTypeList.RENVETOFanModuleWithPowerRestoreDeviceTypeList.Contains(DeviceType))
                {
                    if (HDLUDP.AddBufToSndList(ref sndBuf, 0x3520, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        // Reply byte 25 holds the setting. The flag is cleared after the
                        // assignment because the value now matches the device.
                        PowerOFFMemory = sndBuf[25];
                        isSavePowerOFFMemory = false;
                    }
                    else
                        return false;
                }
            }

            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            return true;
        }
        //保存设备参数
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;

            byte[] sndBuf = null;

            // 保存输出通道名字
            foreach (var func in myFanChannelList)
            {
                // Names go out for every channel on AllInfo, and otherwise only for channels with
                // isSaveName. A failed send returns before later channels are handled.
                if (PageIndex == DeviceReadPageDefine.AllInfo || func.isSaveName)
                {
                    // The frame is 0x10, 0x00, the channel LoopID, then the name. Names longer
                    // than 20 bytes are cut to 20, and shorter ones leave the remaining bytes
                    // zero.
                    sndBuf = new byte[23];
                    sndBuf[0] = 0x10;
                    sndBuf[1] = 0x00;
                    sndBuf[2] = (byte)func.LoopID;

                    byte[] name = CommonFunction.StringToByte(func.Name);
                    if (name.Length > 20)
                        Array.Copy(name, 0, sndBuf, 3, 20);
                    else
                        Array.Copy(name, 0, sndBuf, 3, name.Length);

                    if (HDLUDP.AddBufToSndList(ref sndBuf, 0xe44c, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        func.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
                OnProcess(10 * func.LoopID);
            }

            //保存掉电记忆
            if (FanModuleDeviceTypeList.RENVETOFanModuleWithPowerRestoreDeviceTypeList.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSavePowerOFFMemory)
                {
                    sndBuf = new byte[1] { PowerOFFMemory };
                    if (HDLUDP.AddBufToSndList(ref sndBuf, 0x3522, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                        isSavePowerOFFMemory = false;
                    }
                    else
                        return false;
                }
            }
            // Reached only when every required send has succeeded.
            isDeviceInfoChanged = false;
            return true;
        }

        // 获取风机通道信息
        private bool ReadChannelInfo()
        {
            // Channels are matched by LoopID, so existing objects keep their handlers. Missing
            // channels are created and added, and the collection handler hooks them.
            for (byte i = 1; i <= intMaxValue; i++)
            {
                byte[] sndBuf = null;
                FanFunctionBasic channel = null;
                if (myFanChannelList.Count > 0 && myFanChannelList.Where(p => p.LoopID == i).Count() > 0)
                {
                    channel = myFanChannelList.Where(p => p.LoopID == i).FirstOrDefault();
                }
                else
                {
                    channel = new FanFunctionBasic(DeviceGuid, ProjectGuid);
                    channel.LoopID = i;
                    myFanChannelList.Add(channel);
                }

                //读取名称
                {
                    sndBuf = new byte[3];
                    sndBuf[0] = 0x10;
                    sndBuf[1] = 0x00;
                    sndBuf[2] = (byte)channel.LoopID;
                    // The three request bytes are also passed to AddBufToSndList; the reply
                    // carries the 20-byte name at offsets 28 to 47.
                    if (HDLUDP.AddBufToSndList(ref sndBuf, 0xe44a, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, sndBuf[0], sndBuf[1], sndBuf[2]))
                    {
                        byte[] name = new byte[20];
                        for (int j = 0; j < 20; j++)
                        {
                            name[j] = sndBuf[28 + j];
                        }
                        channel.Name = CommonFunction.Byte2String(name);
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }

                // Progress advances 10 per channel, so channel 3 reports 30.
                OnProcess(10 * i);
            }
            return true;
        }

    }
}
