/*
 * Models a gateway device that exchanges up to 255 control targets and its port, count and address
 * settings through HDLUDP.AddBufToSndList. ReadDeviceConfig and SaveDeviceConfig run the
 * base-class step first, then send fixed-layout byte frames one command at a time. They wait
 * between requests and report progress through OnProcess. The isSave flags and each target's
 * isSaveTargets mark what a partial save writes, and a successful read or write clears them.
 * Property changes of any target in myControlTarget are re-raised on the device as a
 * myControlTarget change.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace DeviceCommon
{
    [Serializable]
    public class BacNet : NetworkDeviceBasic
    {
        /// <summary>
        /// One control-target row: its address, control type and remark, plus the subnet, device
        /// and four parameters kept by the base class.
        /// </summary>
        public class BacNetControlTargets : ControlTargets
        {
            [JsonProperty]
            private readonly string _BacNetControlTargetsJsonMark = "BacNetControlTargets";
            private string _Remark;

            private int _BacNetControlType;
            /// <summary>
            /// A save sends the low 4 bytes of this value; a read fills at most 31 bits of it.
            /// </summary>
            private long _BackNetTargetAddress;

            public BacNetControlTargets()
            {
            }

            public BacNetControlTargets(Guid project, Guid functionGuid)
                : base(project, functionGuid) // call base constructor too
            {
            }

            public string BacNetControlTargetsJsonMark
            {
                get
                {
                    return _BacNetControlTargetsJsonMark;
                }
            }

            public string Remark
            {
                get
                {
                    return _Remark;
                }
                set
                {
                    _Remark = value;
                    // Each setter raises a change under its property name, which BacNet relays as
                    // a change of myControlTarget.
                    NotifyPropertyChanged("Remark");
                }
            }

            public int BacNetControlType
            {
                get
                {
                    return _BacNetControlType;
                }
                set
                {
                    _BacNetControlType = value;
                    NotifyPropertyChanged("BacNetControlType");
                }
            }

            public long BackNetTargetAddress
            {
                get
                {
                    return _BackNetTargetAddress;
                }
                set
                {
                    _BackNetTargetAddress = value;
                    NotifyPropertyChanged("BackNetTargetAddress");
                }
            }
        }

        [JsonProperty]
        private readonly string _BacNetJsonMark = "BacNet";

        /// <summary>
        /// Single byte read from offset 26 of the port reply and written at offset 0 of the port
        /// frame.
        /// </summary>
        private byte _netSwitchEnable;
        /// <summary>
        /// Two-byte port, high byte first on the wire.
        /// </summary>
        private int _bacNetPort;
        /// <summary>
        /// Number of targets read from the device, capped at 255 on read.
        /// </summary>
        private int _bacNetValidCount;
        /// <summary>
        /// Four-byte address, most significant byte first on the wire.
        /// </summary>
        private int _bacNetAddress;

        public ObservableCollection<BacNetControlTargets> myControlTarget = new ObservableCollection<BacNetControlTargets>();

        public BacNet()
        {
            // Subscribing here lets every target added later, including the 255 created by a read,
            // forward its own property changes.
            this.myControlTarget.CollectionChanged += MyControlTarget_CollectionChanged;
        }

        private void MyControlTarget_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

            // Only Add actions attach handlers; other collection actions pass through without
            // changes.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is BacNet.BacNetControlTargets)
                    {
                        (item as BacNet.BacNetControlTargets).PropertyChanged += BacNet_PropertyChanged;
                        // The device announces a myControlTarget change, passing the new item as
                        // the value.
                        NotifyPropertyChanged(item, "myControlTarget");
                    }
                }
            }
        }

        private void BacNet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "myControlTarget");
        }

        public string BacNetJsonMark
        {
            get
            {
                return _BacNetJsonMark;
            }
        }

        public byte netSwitchEnable
        {
            get
            {
                return _netSwitchEnable;
            }
            set
            {
                _netSwitchEnable = value;
                NotifyPropertyChanged(_netSwitchEnable, "BackNetPort");
            }
        }

        public int bacNetPort
        {
            get
            {
                return _bacNetPort;
            }
            set
            {
                _bacNetPort = value;
                NotifyPropertyChanged(_netSwitchEnable, "BackNetPort");
            }
        }

        public int bacNetValidCount
        {
            get
            {
                return _bacNetValidCount;
            }
            set
            {
                _bacNetValidCount = value;
                NotifyPropertyChanged(_bacNetValidCount, "BacNetValidCount");
            }
        }

        public int bacNetAddress
        {
            get
            {
                return _bacNetAddress;
            }
            set
            {
                _bacNetAddress = value;
                NotifyPropertyChanged(_bacNetAddress, "BacNetAddress");
            }
        }

        /// <summary>
        /// Dirty flags for partial saves: a read clears them, and SaveDeviceConfig writes the
        /// matching frame when one is true or when saving everything.
        /// </summary>
        public bool isSaveBacNetPort { get; set; }

        public bool isSaveBacNetValidCount { get; set; }

        public bool isSaveBacNetAddress { get; set; }



        /// <summary>
        /// Runs a full read with isReadDefaultConfig raised and lowers it afterwards; the read's
        /// success result is not passed on.
        /// </summary>
        public void ReadBacNetDefaulConfig()
        {
            isReadDefaultConfig = true;
            this.ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
            isReadDefaultConfig = false;
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // The base read runs first, and its failure returns before any gateway command is
            // sent.
            if (base.ReadDeviceConfig(PageIndex) == false)
                return false;

            byte[] backdata = null;

            // Basic info takes three request/reply exchanges in fixed order. The first failure
            // returns false and leaves the later values unchanged.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.BacNetBasicInfo)
            {
                if (ReadNetworkInfo() == false)
                    return false;
                OnProcess(1);
                // AddBufToSndList replaces backdata by reference with the reply frame; the offsets
                // below index into that reply.
                if (HDLUDP.AddBufToSndList(ref backdata, 6157, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    netSwitchEnable = backdata[26];
                    // Port is high byte first: bytes 18 and 52 at offsets 31 and 32 give 18*256+52
                    // = 4660.
                    bacNetPort = backdata[31] * 256 + backdata[32];
                    isSaveBacNetPort = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(2);
                backdata = null;
                if (HDLUDP.AddBufToSndList(ref backdata, 47814, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    bacNetValidCount = backdata[25] * 256 + backdata[26];
                    // Capped because target IDs run only from 1 to 255; a reply of 1 and 44 gives
                    // 300, which is stored as 255.
                    if (bacNetValidCount > 255)
                        bacNetValidCount = 255;
                    isSaveBacNetValidCount = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(3);
                backdata = null;
                if (HDLUDP.AddBufToSndList(ref backdata, 47820, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    // Address is four bytes, most significant first: bytes 0, 1, 2, 3 give
                    // 65536+512+3 = 66051.
                    bacNetAddress = backdata[25] * 256 * 256 * 256 + backdata[26] * 256 * 256 + backdata[27] * 256 + backdata[28];
                    isSaveBacNetAddress = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(4);
            }
            OnProcess(10);
            // Rebuilds the list so it holds exactly 255 targets with IDs 1 to 255. Only the first
            // bacNetValidCount of them are filled from the device; the rest keep default values.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.BacNetConfigList)
            {
                myControlTarget.Clear();
                for (int IDIndex = 1; IDIndex <= 255; IDIndex++)
                {
                    BacNetControlTargets controlTarget = null;
                    if (myControlTarget.Where(p => p.ID == IDIndex).Count() > 0)
                    {
                        controlTarget = myControlTarget.Where(p => p.ID == IDIndex).FirstOrDefault();
                    }
                    else
                    {
                        controlTarget = new BacNetControlTargets(DeviceGuid, Guid.Empty);
                        controlTarget.ID = IDIndex;
                        myControlTarget.Add(controlTarget);
                    }
                    // bacNetValidCount comes from the basic-info read, so reading only this page
                    // uses whatever count the object already holds.
                    if (IDIndex <= bacNetValidCount)
                    {
                        // The request payload is the one-byte target ID, which is also passed as
                        // the final argument; the reply then overwrites backdata.
                        backdata = new byte[] { (byte)IDIndex };
                        if (HDLUDP.AddBufToSndList(ref backdata, 47812, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, backdata[0]))
                        {
                            // The top bit of the first address word is masked off: bytes 0x80,
                            // 0x01, 0x00, 0x05 at offsets 27 to 30 give (0x8001 & 0x7FFF)*65536 +
                            // 5 = 65541.
                            controlTarget.BackNetTargetAddress = ((backdata[27] * 256 + backdata[28]) & 0x7FFF) * 0x10000 + backdata[29] * 256 + backdata[30];
                            // Unlike the address, the control type arrives low byte first: 20 at
                            // offset 31 and 224 at offset 32 give 224*256+20 = 57364.
                            controlTarget.BacNetControlType = backdata[32] * 256 + backdata[31];
                            controlTarget.SetSubnetIDAndDeviceID(backdata[39], backdata[40]);
                            controlTarget.Param1 = backdata[41];
                            controlTarget.Param2 = backdata[42];
                            controlTarget.Param3 = backdata[43];
                            controlTarget.Param4 = backdata[44];
                            //backdata[48]中存儲了當前控制目標的參數數量回報 但後面跟的並非是參數值，而是備註，所以備註從backdata[49]開始
                            byte[] backRemarkBuf = new byte[40];
                            // Reads offsets 49 to 88, so the reply must be at least 89 bytes; a
                            // shorter one throws here, and this method does not catch it.
                            for (int i = 0; i < 40; i++)
                            {
                                backRemarkBuf[i] = backdata[49 + i];
                            }
                            controlTarget.Remark = CommonFunction.Byte2String(backRemarkBuf);

                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                            return false;
                    }
                    // Progress runs from 10 to 100 by ID using integer division; ID 128 gives 10 +
                    // 11520/255 = 55.
                    OnProcess(10 + 90 * IDIndex / 255);
                }
            }
            // The base layer's remark and read-page step runs last, after all targets.
            if (ReadDeviceRemarkAddSetReadPages(PageIndex, false) == false)
                return false;
            OnProcess(100);
            return true;
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Save mirrors the read: the base step first, then port, count, address and targets,
            // and finally the network info.
            if (base.SaveDeviceConfig(PageIndex) == false)
                return false;
            byte[] buffer = null;
            // The port frame is 7 bytes: enable flag at 0, bytes 1 to 4 left zero, and the port's
            // high and low bytes at 5 and 6. Port 4660 sends 18 and 52.
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveBacNetPort)
            {
                buffer = new byte[7];
                buffer[0] = netSwitchEnable;
                buffer[5] = Convert.ToByte(bacNetPort / 256);
                buffer[6] = Convert.ToByte(bacNetPort % 256);
                if (HDLUDP.AddBufToSndList(ref buffer, 6159, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    isSaveBacNetPort = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            OnProcess(2);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveBacNetValidCount)
            {
                buffer = new byte[2];
                // Convert.ToByte throws OverflowException for values outside 0 to 255, so a count
                // below zero or above 65535 ends the save with an exception.
                buffer[0] = Convert.ToByte(bacNetValidCount / 256);
                buffer[1] = Convert.ToByte(bacNetValidCount % 256);
                if (HDLUDP.AddBufToSndList(ref buffer, 47816, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    isSaveBacNetValidCount = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            OnProcess(3);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveBacNetAddress)
            {
                buffer = new byte[4];
                // High-byte-first split of the address; a negative address makes the first shifted
                // value negative, and Convert.ToByte throws.
                buffer[0] = Convert.ToByte(bacNetAddress >> 24);
                buffer[1] = Convert.ToByte(bacNetAddress >> 16 & 0xFF);
                buffer[2] = Convert.ToByte(bacNetAddress >> 8 & 0xFF);
                buffer[3] = Convert.ToByte(bacNetAddress % 256);
                if (HDLUDP.AddBufToSndList(ref buffer, 47822, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    isSaveBacNetAddress = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            OnProcess(4);
            // A full save writes every target in the list, including those beyond
            // bacNetValidCount; a partial save writes only those with isSaveTargets set.
            for (int j = 0; j < myControlTarget.Count; j++)
            {
                BacNetControlTargets controlTarget = myControlTarget[j];
                if (PageIndex == DeviceReadPageDefine.AllInfo || controlTarget.isSaveTargets)
                {
                    // Frame layout: ID at 0, address bytes 1 to 4 high first, four type words at 5
                    // to 12, subnet and device at 13 and 14, parameters at 15 to 18, fixed bytes
                    // at 20 to 22, and the remark from 23. Unset bytes stay zero.
                    buffer = new byte[65];
                    buffer[0] = (byte)(controlTarget.ID);
                    buffer[1] = Convert.ToByte(controlTarget.BackNetTargetAddress >> 24);
                    buffer[2] = Convert.ToByte(controlTarget.BackNetTargetAddress >> 16 & 0xFF);
                    buffer[3] = Convert.ToByte(controlTarget.BackNetTargetAddress >> 8 & 0xFF);
                    buffer[4] = Convert.ToByte(controlTarget.BackNetTargetAddress % 256);

                    // Each listed control type writes four 16-bit words, low byte first, and the
                    // first word is always the type itself: 57364 = 224*256+20 writes 20 and 224
                    // at offsets 5 and 6. A type not listed leaves bytes 5 to 12 zero.
                    switch (controlTarget.BacNetControlType)
                    {
                        case 12:
                            buffer[5] = 12; buffer[6] = 0;
                            buffer[7] = 13; buffer[8] = 0;
                            buffer[9] = 2; buffer[10] = 0;
                            buffer[11] = 3; buffer[12] = 0;
                            break;
                        case 57364:
                            buffer[5] = 20; buffer[6] = 224;
                            buffer[7] = 21; buffer[8] = 224;
                            buffer[9] = 26; buffer[10] = 0;
                            buffer[11] = 27; buffer[12] = 0;
                            break;
                        case 51:
                            buffer[5] = 51; buffer[6] = 0;
                            buffer[7] = 52; buffer[8] = 0;
                            buffer[9] = 49; buffer[10] = 0;
                            buffer[11] = 50; buffer[12] = 0;
                            break;
                        case 57368:
                            buffer[5] = 24; buffer[6] = 224;
                            buffer[7] = 25; buffer[8] = 224;
                            buffer[9] = 28; buffer[10] = 224;
                            buffer[11] = 29; buffer[12] = 224;
                            break;
                        case 61714:
                            buffer[5] = 18; buffer[6] = 241;
                            buffer[7] = 19; buffer[8] = 241;
                            buffer[9] = 22; buffer[10] = 241;
                            buffer[11] = 23; buffer[12] = 241;
                            break;
                        case 58338:
                            buffer[5] = 226; buffer[6] = 227;
                            buffer[7] = 227; buffer[8] = 227;
                            buffer[9] = 224; buffer[10] = 227;
                            buffer[11] = 225; buffer[12] = 227;
                            break;
                        case 58326:
                            buffer[5] = 214; buffer[6] = 227;
                            buffer[7] = 215; buffer[8] = 227;
                            buffer[9] = 212; buffer[10] = 227;
                            buffer[11] = 213; buffer[12] = 227;
                            break;
                        case 58330:
                            buffer[5] = 218; buffer[6] = 227;
                            buffer[7] = 219; buffer[8] = 227;
                            buffer[9] = 216; buffer[10] = 227;
                            buffer[11] = 217; buffer[12] = 227;
                            break;
                        case 286:
                            buffer[5] = 30; buffer[6] = 1;
                            buffer[7] = 31; buffer[8] = 1;
                            buffer[9] = 4; buffer[10] = 1;
                            buffer[11] = 5; buffer[12] = 1;
                            break;
                        case 5796:
                            buffer[5] = 164; buffer[6] = 22;
                            buffer[7] = 165; buffer[8] = 22;
                            buffer[9] = 166; buffer[10] = 22;
                            buffer[11] = 167; buffer[12] = 22;
                            break;
                        case 5582:
                            buffer[5] = 206; buffer[6] = 21;
                            buffer[7] = 207; buffer[8] = 21;
                            buffer[9] = 206; buffer[10] = 21;
                            buffer[11] = 207; buffer[12] = 21;
                            break;
                        case 58432:
                            buffer[5] = 64; buffer[6] = 228;
                            buffer[7] = 65; buffer[8] = 228;
                            buffer[9] = 66; buffer[10] = 228;
                            buffer[11] = 67; buffer[12] = 228;
                            break;
                        case 58436:
                            buffer[5] = 68; buffer[6] = 228;
                            buffer[7] = 69; buffer[8] = 228;
                            buffer[9] = 70; buffer[10] = 228;
                            buffer[11] = 71; buffer[12] = 228;
                            break;
                        case 58343:
                            buffer[5] = 231; buffer[6] = 227;
                            buffer[7] = 232; buffer[8] = 227;
                            buffer[9] = 229; buffer[10] = 227;
                            buffer[11] = 229; buffer[12] = 227;
                            break;
                        case 6472:
                            buffer[5] = 72; buffer[6] = 25;
                            buffer[7] = 73; buffer[8] = 25;
                            buffer[9] = 229; buffer[10] = 227;
                            buffer[11] = 229; buffer[12] = 227;
                            break;
                        case 40968:
                            buffer[5] = 8; buffer[6] = 160;
                            buffer[7] = 9; buffer[8] = 160;
                            buffer[9] = 8; buffer[10] = 160;
                            buffer[11] = 9; buffer[12] = 160;
                            break;
                        case 5636:
                            buffer[5] = 4; buffer[6] = 22;
                            buffer[7] = 5; buffer[8] = 22;
                            buffer[9] = 4; buffer[10] = 22;
                            buffer[11] = 5; buffer[12] = 22;
                            break;
                    } //第13個字節為地址為主子網
                    buffer[13] = controlTarget.SubnetID; //第14個字節為設備號
                    buffer[14] = controlTarget.DeviceID;
                    buffer[15] = controlTarget.Param1;
                    buffer[16] = controlTarget.Param2;
                    buffer[17] = controlTarget.Param3;
                    buffer[18] = controlTarget.Param4;
                    buffer[20] = 1;
                    buffer[21] = 20;
                    buffer[22] = 0;

                    // The helper's array replaces this 40-byte one. Longer encodings are cut to 40
                    // bytes; shorter ones leave the rest of bytes 23 to 62 zero.
                    byte[] remarkBuf = new byte[40];
                    remarkBuf = CommonFunction.StringToByte(controlTarget.Remark);
                    if (remarkBuf.Length > 40)
                    {
                        Array.Copy(remarkBuf, 0, buffer, 23, 40);
                    }
                    else
                    {
                        Array.Copy(remarkBuf, 0, buffer, 23, remarkBuf.Length);
                    }
                    // As in the read, the target ID is passed as the final argument. Success
                    // clears the target's dirty flag; failure aborts the save after the earlier
                    // frames were already sent.
                    if (HDLUDP.AddBufToSndList(ref buffer, 47810, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, buffer[0]))
                    {
                        controlTarget.isSaveTargets = false;
                        CommonFunction.TimeBetwnNext(50, this);
                    }
                    else
                        return false;
                    // Progress is ID over list size: with 255 targets, ID 51 gives 10 + 4590/255 =
                    // 28. It is reported only for targets actually written.
                    OnProcess(10 + controlTarget.ID * 90 / myControlTarget.Count);
                }
            }
            if (SaveNetworkInfo(PageIndex) == false)
                return false;

            // Cleared only after every frame and the network info have been written.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
