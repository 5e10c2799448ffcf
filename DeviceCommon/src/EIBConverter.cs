/*
 * Keeps a device's table of group-address mappings and moves it to and from the device over
 * HDLUDP. ReadDeviceConfig fetches the device's own three-part address with opcode 0xf255, then
 * requests each slot from iStartIndex to iEndIndex with 0xc080 and merges each reply into
 * EIBConverterObjLists by Num. SaveDeviceConfig sends the address back with 0xf257 and every
 * listed entry with 0xc082. The constructor hooks the list so that added or replaced entries
 * forward their PropertyChanged events, and any list change raises a notification for the whole
 * device. Both directions report progress through OnProcess and return false at the first failed
 * send.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Newtonsoft.Json;
using System.Collections.Specialized;

namespace DeviceCommon
{
    [Serializable()]
    public class EIBConverter : DeviceBasic
    {
        public ObservableCollection<EIBConverterObj> EIBConverterObjLists = new ObservableCollection<EIBConverterObj>();

        /// <summary>
        /// Holds three numbers separated by '/'. ReadDeviceConfig stores it with spaces, such as "1
        /// / 2 / 3", and SaveDeviceConfig still parses that because Convert.ToByte accepts
        /// surrounding white space.
        /// </summary>
        public String Address;
        /// <summary>
        /// Inclusive 1-based slot range that ReadDeviceConfig requests; the defaults give 254
        /// requests, numbered 0 to 253 on the wire.
        /// </summary>
        public int iStartIndex = 1;
        public int iEndIndex = 254;

        public EIBConverter()
        {
            EIBConverterObjLists.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(EIBConverterObjLists_CollectionChanged);
        }
        /// <summary>
        /// Only Add and Replace attach the forwarding handler to the new items; every action,
        /// Remove and Reset included, still ends with one device-wide notification.
        /// </summary>
        private void EIBConverterObjLists_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is EIBConverterObj)
                    {
                        (item as EIBConverterObj).PropertyChanged += new EIBConverterObj.PropertyChangeDelegate(myEIBConverterObjList_PropertyChanged);
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is EIBConverterObj)
                    {
                        (item as EIBConverterObj).PropertyChanged += new EIBConverterObj.PropertyChangeDelegate(myEIBConverterObjList_PropertyChanged);
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }
        /// <summary>
        /// Re-raises an entry's change on the device, with "myEIBConverterObjList_" prefixed to the
        /// property name.
        /// </summary>
        void myEIBConverterObjList_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, propervalue, "myEIBConverterObjList_" + propertyname);
        }

        /// <summary>
        /// Private but serialized through JsonProperty; the property below exposes this fixed value
        /// read-only.
        /// </summary>
        [JsonProperty]
        private string _EIBToBusproConverterJsonMark = "EIBConverter";
        
        public string EIBToBusproConverterJsonMark
        {
            get { return _EIBToBusproConverterJsonMark; }
        }

        /// <summary>
        /// The address frame goes first, then one frame per entry in list order. Entry progress is
        /// 3 + 90 * Num / (Count + 1); with 9 entries, entry 9 reports 3 + 810 / 10 = 84.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (!base.SaveDeviceConfig(PageIndex))
                return false;
            byte[] sndBuf = null;
            OnProcess(1);

            {
                sndBuf = new byte[2];
                var value = Address.Split('/').ToArray();
                // The first two parts share one byte as high and low nibble, so "1/2/3" gives (1
                // << 4) | 2 = 0x12, then 3. A second part above 15 spills into the high nibble,
                // and a packed value above 255 makes Convert.ToByte throw OverflowException.
                sndBuf[0] = Convert.ToByte(Convert.ToByte(value[0]) << 4 | Convert.ToByte(value[1]));
                sndBuf[1] = Convert.ToByte(value[2]);

                if (HDLUDP.AddBufToSndList(ref sndBuf, 0xf257, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this)) 
                    CommonFunction.TimeBetwnNext(10, this);
                else
                    return false;
            }
            OnProcess(2);

            //获取协议映射表
            if (EIBConverterObjLists != null && EIBConverterObjLists.Count > 0)
            {
                foreach (var item in EIBConverterObjLists)
                {
                    sndBuf = new byte[11];
                    // The wire slot index is zero-based, so Num 1 goes out as 0. The same byte is
                    // also passed to AddBufToSndList with the frame.
                    sndBuf[0] = (byte)(item.Num - 1);

                    string[] Address;
                    // A group address is either "a/b/c" or a digit string split 2, 2 and 3, so
                    // "0102003" becomes 01, 02 and 003. Without a '/', a string shorter than 7
                    // characters makes Substring throw.
                    if (item.GroupAddress.Contains("/"))
                    {
                        Address = item.GroupAddress.Split('/').ToArray();
                    }
                    else
                    {
                        Address = new string[3];
                        Address[0] = item.GroupAddress.Substring(0, 2);
                        Address[1] = item.GroupAddress.Substring(2, 2);
                        Address[2] = item.GroupAddress.Substring(4, 3);
                    }

                    // Packs the first two parts as first << 3 | second, the inverse of the bit
                    // split in ReadDeviceConfig: "11/2/90" gives 88 | 2 = 0x5A, then 90. A first
                    // part of 32 or more exceeds a byte, so Convert.ToByte throws.
                    sndBuf[1] = Convert.ToByte(Convert.ToByte(Address[0]) << 3 | Convert.ToByte(Address[1]));
                    sndBuf[2] = Convert.ToByte(Address[2]);
                    sndBuf[3] = item.Type;
                    // strDevName must have the form "subnet/device"; without a '/', index [1]
                    // throws.
                    sndBuf[4] = Convert.ToByte(item.strDevName.Split('/')[0].ToString());
                    sndBuf[5] = Convert.ToByte(item.strDevName.Split('/')[1].ToString());
                    sndBuf[6] = item.ControlType;
                    sndBuf[7] = item.Param1;
                    sndBuf[8] = item.Param2;
                    sndBuf[9] = item.Param3;
                    sndBuf[10] = item.Param4;

                    if (HDLUDP.AddBufToSndList(ref sndBuf, 0xc082, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP,
                        this, true, sndBuf[0]))
                        CommonFunction.TimeBetwnNext(20, this);
                    else
                        return false;
                    OnProcess(3 + 90 * item.Num / (EIBConverterObjLists.Count + 1));
                }
            }
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Reads all pages and discards the success flag.
        /// </summary>
        public void ReadEIBToBusproConverterDefaulConfig()
        {
            ReadDeviceConfig();
        }
        /// <summary>
        /// Progress is (i * 90) / slotCount + 2 per slot, so the default 254 slots report 2 up to
        /// 91, followed by 100.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;

            byte[] sndBuf = null;

            OnProcess(1);

            {
                if (HDLUDP.AddBufToSndList(ref sndBuf, 0xf255, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    // Byte 25 of the reply carries the first two parts as high and low nibble, and
                    // byte 26 the third, so 0x12 and 3 become "1 / 2 / 3".
                    Address = (sndBuf[25] >> 4) + " / " + (sndBuf[25] & 0xF) + " / " + sndBuf[26];
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                    return false;
            }
            OnProcess(2);

            //获取协议映射表
            for (int i = iStartIndex - 1; i < iEndIndex; i++)
            {
                sndBuf = new byte[1];
                EIBConverterObj newConverterObj = new EIBConverterObj();
                sndBuf[0] = (byte)i;

                if (HDLUDP.AddBufToSndList(ref sndBuf, 0xc080, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, sndBuf[0]))
                {

                    if (sndBuf != null)
                    {

                        // Byte 26 as an 8-bit binary string, most significant bit first.
                        // Characters 1 to 4 are bits 6 to 3 and characters 5 to 7 are bits 2 to 0,
                        // while bit 7 is dropped. For 0x5A the string "01011010" gives 11 and 2,
                        // so with byte 27 = 90 the address is "11/2/90".
                        string str = CommonFunction.AddLeftZero(Convert.ToString(sndBuf[26], 2), 8);
                        string b = str.Substring(1, 4);
                        string c = str.Substring(5, 3);

                        newConverterObj.Num = i + 1;
                        newConverterObj.GroupAddress = Convert.ToInt32(b, 2) + "/" + Convert.ToInt32(c, 2) + "/" + sndBuf[27];
                        // Bytes 28 to 35 follow the order SaveDeviceConfig writes at offsets 3 to
                        // 10.
                        newConverterObj.Type = sndBuf[28];
                        //定义
                        newConverterObj.strDevName = sndBuf[29].ToString() + "/" + sndBuf[30].ToString();

                        newConverterObj.ControlType = sndBuf[31];
                        newConverterObj.Param1 = sndBuf[32];
                        newConverterObj.Param2 = sndBuf[33];
                        newConverterObj.Param3 = sndBuf[34];
                        newConverterObj.Param4 = sndBuf[35];
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                    // An entry with the same Num is updated field by field, which keeps the object
                    // and its forwarding handler; these plain field writes raise no notification.
                    // Only a new Num is added, and that fires CollectionChanged and hooks the new
                    // entry.
                    if (EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).FirstOrDefault() != null)
                    {
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().GroupAddress = newConverterObj.GroupAddress;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().Type = newConverterObj.Type;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().strDevName = newConverterObj.strDevName;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().ControlType = newConverterObj.ControlType;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().Param1 = newConverterObj.Param1;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().Param2 = newConverterObj.Param2;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().Param3 = newConverterObj.Param3;
                        EIBConverterObjLists.Where(p => p.Num == newConverterObj.Num).First().Param4 = newConverterObj.Param4;
                    }
                    else
                    {
                        EIBConverterObjLists.Add(newConverterObj);
                    }
                }
                else
                {
                    return false;
                }

                OnProcess((i * 90) / (iEndIndex - iStartIndex + 1) + 2);
            }

            OnProcess(100);
            return true;
        }


        [Serializable()]
        public class EIBConverterObj
        {
            public int Num;
            public string GroupAddress;
            public byte Type;
            public string strDevName;
            public byte ControlType;
            public byte Param1;
            public byte Param2;
            public byte Param3;
            public byte Param4;

            /// <summary>
            /// 目标的子网号、设备号：strDevName的两部分("子网号/设备号")
            /// </summary>
            [JsonIgnore]
            public byte SubnetID
            {
                get { return DevNamePart(0); }
                // Rebuilds strDevName while keeping the other part, so setting 5 on "1/12" yields
                // "5/12".
                set { strDevName = value + "/" + DevNamePart(1); }
            }

            [JsonIgnore]
            public byte DeviceID
            {
                get { return DevNamePart(1); }
                set { strDevName = DevNamePart(0) + "/" + value; }
            }

            /// <summary>
            /// Returns the trimmed part as a byte. The result is 0 when strDevName is null, the
            /// part is missing, or the part is not a number from 0 to 255: "1/ 12" gives 12 for
            /// index 1, and "1/300" gives 0.
            /// </summary>
            private byte DevNamePart(int index)
            {
                string[] parts = (strDevName ?? "").Split('/');
                byte value;
                return parts.Length > index && byte.TryParse(parts[index].Trim(), out value) ? value : (byte)0;
            }

            public delegate void PropertyChangeDelegate(object obj, object propervalue, string propertyname);
            public event PropertyChangeDelegate PropertyChanged;

            public DateTime FunctionPropertieChangedTime { get; set; }

            /// <summary>
            /// Stamps FunctionPropertieChangedTime on every call, even with no subscriber, and then
            /// raises PropertyChanged with this entry as the sender.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object property, string propertyName)
            {
                FunctionPropertieChangedTime = DateTime.Now;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, property, propertyName);
                }
            }
        }

    }

    /// <summary>
    /// Static device-type code lists; each of the three narrower lists is a subset of
    /// HDLEIBDeviceTypeList.
    /// </summary>
    [Serializable()]
    public static class EIBDeviceTypeList
    {
        public static readonly int[] HDLEIBDeviceTypeList = new int[] { 1001, 1011, 1012, 1047, 1050, 1051, 1091, 1116 };
        public static readonly int[] HDLEIBDeviceTypeHasPanleAC = new int[] { 1047, 1116 };
        public static readonly int[] HDLEIBDeviceTypeHasRespon = new int[] { 1047, 1051, 1091, 1116 };
        public static readonly int[] HDLEIBDeviceTypeHasNullType = new int[] { 1091 };
    }

}
