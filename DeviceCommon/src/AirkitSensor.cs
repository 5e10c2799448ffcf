/*
 * Holds the configuration of a multi-sensor air-quality device and moves it to and from the device
 * with numbered request frames. Per-sensor settings live in AirkitSensorList items, each owning
 * SensorLevelInfo levels, which in turn own ControlTargets. Property and collection changes bubble
 * upward as prefixed PropertyChanged names to the outer object. ReadDeviceConfig calls the base
 * read, adds a sensor entry for each missing kind when the list does not hold five, then runs the
 * Read* helpers whose device-type list matches and whose page is requested, taking values from
 * reply bytes at fixed offsets. SaveDeviceConfig runs the matching Save* helpers, each sending an
 * item when its isSave flag is set or the page is AllInfo, and clearing that flag after a
 * successful send.
 */
using static DeviceCommon.CommonEnum;
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;


namespace DeviceCommon
{
    /// <summary>
    /// Device model for the air-quality sensor, built on SensorBasic, which supplies SubnetID,
    /// DeviceID, DeviceIP, DeviceType, the per-sensor enable bytes and the base read and save
    /// steps. Most read helpers return false as soon as one request fails, and the whole read stops
    /// at that point.
    /// </summary>
    [Serializable]
    public class AirkitSensor : SensorBasic
    {
        /// <summary>
        /// Newtonsoft.Json only serializes private fields that opt in, and [JsonProperty] does that
        /// here, so this fixed marker text is written into the serialized form of every instance.
        /// </summary>
        [JsonProperty]
        private string _AirkitSensorJsonMark = "AirkitSensorJsonMark";
        public string AirkitSensorJsonMark { get { return _AirkitSensorJsonMark; } }

        /// <summary>
        /// Device clock values; the constructor forwards each change as "mySystemTime_" plus the
        /// property name, and SaveDeviceConfig writes the clock through SaveSystemTime.
        /// </summary>
        public SystemTime mySystemTime = new SystemTime();

        /// <summary>
        /// Settings for one sensor kind: its compensation, its broadcast minutes, its level list
        /// and a raw target-enable byte array. Nested changes are re-raised with a "myLevelInfo_"
        /// prefix so that a single handler on this object sees them.
        /// </summary>
        [Serializable]
        public class AirkitSensorList : INotifyPropertyChanged
        {
            public CommonEnum.AdvanceGatewaySensorEnum SensorEnum { get; set; }
            private byte _CompensationEnable;
            /// <summary>
            /// The bit for this sensor in byte 26 of the ReadSensorEnable reply; SaveSensorEnable
            /// treats any nonzero value as set.
            /// </summary>
            public byte CompensationEnable { get { return _CompensationEnable; } set { _CompensationEnable = value; NotifyPropertyChanged(this, "CompensationEnable"); } }
            private int _Compensation;
            public int Compensation { get { return _Compensation; } set { _Compensation = value; NotifyPropertyChanged(this, "Compensation"); } }
            /// <summary>
            /// Dirty flag checked by SaveSensorCompensation. The Compensation setter does not set
            /// it, so whatever edits the value must set it, or a non-AllInfo save skips this
            /// sensor.
            /// </summary>
            public bool isSaveCompensation { get; set; }

            /// <summary>
            /// Dirty flag for the broadcast minutes. SaveSensorBroadcast and the bitmask save in
            /// SaveDeviceConfig both test it, and both clear it after sending.
            /// </summary>
            public bool isSaveBroadcast { get; set; }
            private byte _bytBroadcastMin;
            /// <summary>
            /// Broadcast interval in minutes, read from reply byte 28. bytSensorsEnable treats any
            /// value above zero as this sensor being switched on, and its setter writes the bit
            /// value straight back here.
            /// </summary>
            public byte bytBroadcastMin { get { return _bytBroadcastMin; } set { _bytBroadcastMin = value; NotifyPropertyChanged(this, "isSaveBroadcast"); } }

            /// <summary>
            /// Levels for this sensor, keyed by SensorLevelID. ReadSensorsRange fills eight of them
            /// (IDs 0 to 7), and ReadSensorLevelTarget reaches them by position, so list order must
            /// match the IDs.
            /// </summary>
            public ObservableCollection<SensorLevelInfo> myLevelInfo = new ObservableCollection<SensorLevelInfo>();

            /// <summary>
            /// Raw per-level target-enable bytes, 25 of them after ReadSensorLevelTarget. Byte 0 is
            /// left as read, and each level L uses bytes L*3+1 to L*3+3 for the low, middle and
            /// high parts of its 20-bit target mask.
            /// </summary>
            public ObservableCollection<byte> arayTargetEnable = new ObservableCollection<byte>();

            /// <summary>
            /// Subscriptions are made here so that items added later, including those added by
            /// deserialization through the collections, get hooked by the handlers below.
            /// </summary>
            public AirkitSensorList()
            {
                myLevelInfo.CollectionChanged += MyLevelInfo_CollectionChanged;
                arayTargetEnable.CollectionChanged += ArayTargetEnable_CollectionChanged;
            }

            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises PropertyChanged with the given sender, which may be this object, a child or
            /// null, so listeners cannot assume the sender is the AirkitSensorList.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object obj, String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(obj, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Subscribes to each added level so its changes are forwarded; removed levels keep
            /// their subscription. Every change, including Remove and Reset, then raises an empty
            /// property name, which by the INotifyPropertyChanged convention means any property may
            /// have changed.
            /// </summary>
            private void MyLevelInfo_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (object tmpO in e.NewItems)
                    {
                        if (tmpO != null && tmpO is SensorLevelInfo)
                        {
                            (tmpO as SensorLevelInfo).PropertyChanged += SensorInformation_PropertyChanged;
                        }
                    }
                }
                // when collection property change notify
                NotifyPropertyChanged(null, "");
            }

            /// <summary>
            /// Prefixes the level's property name. For example, a level's "PushInfo" becomes
            /// "myLevelInfo_PushInfo" here, and AirkitSensor turns it into
            /// "myAirkitSensorList_myLevelInfo_PushInfo".
            /// </summary>
            private void SensorInformation_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(sender, "myLevelInfo_" + e.PropertyName);
            }

            /// <summary>
            /// Only Add, Replace and Reset notify; Remove and Move raise nothing.
            /// ReadSensorLevelTarget's Clear (Reset) followed by 25 Adds therefore produces 26
            /// notifications.
            /// </summary>
            private void ArayTargetEnable_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged(arayTargetEnable, "ArayTargetEnable");
                }
            }
        }

        /// <summary>
        /// One threshold level of a sensor: its two range values, message-push address, time-logic
        /// fields and up to 20 control targets. Each group of setters raises a shared name
        /// (RangeChange, PushInfo, SensorLogicInfo, LevelTargets) instead of its own property name.
        /// </summary>
        [Serializable]
        public class SensorLevelInfo : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(object obj, String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(obj, new PropertyChangedEventArgs(propertyName));
                }
            }

            public CommonEnum.AdvanceGatewaySensorEnum SensorEnum { get; set; }
            private byte _SensorLevelID;
            /// <summary>
            /// The setter raises no notification; this ID is both the lookup key used by the level
            /// loops and the byte sent in range, push, logic and target frames.
            /// </summary>
            public byte SensorLevelID { get { return _SensorLevelID; } set { _SensorLevelID = value; } }

            /// <summary>
            /// Display text for this level, looked up in ControlCommonCscont.myLanguageList through
            /// a per-sensor table of indexes chosen by SensorEnum and picked by SensorLevelID. For
            /// example, Sensor_CO2 with level 2 reads index 1922. A level ID past the table length,
            /// or a sensor kind without a table such as PM10, yields an empty string.
            /// </summary>
            public string strRemark
            {
                get
                {
                    int[] tmpLanguageIndexes = null;
                    if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25) tmpLanguageIndexes = new int[] { 1916, 1917, 1918, 1919 };
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2) tmpLanguageIndexes = new int[] { 1920, 1921, 1922, 1923 };
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC) tmpLanguageIndexes = new int[] { 1924, 1925, 1926, 1927 };
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature) tmpLanguageIndexes = new int[] { 1935, 1934, 1930, 1938, 1929, 1933, 1936 };
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity) tmpLanguageIndexes = new int[] { 1937, 1938, 1939, 1940 };

                    // Temperature has seven entries and the other kinds have four, so level IDs 4
                    // to 7 give an empty remark for every kind except temperature, whose IDs 4 to
                    // 6 still resolve.
                    if (tmpLanguageIndexes != null && SensorLevelID < tmpLanguageIndexes.Length)
                        return ControlCommonCscont.myLanguageList[tmpLanguageIndexes[SensorLevelID]].CurrentDisplay;
                    return "";
                }
            }

            private int _Range1;
            /// <summary>
            /// Range1 and Range2 both raise "RangeChange" and do not set isSaveRange;
            /// SaveSensorRange splits each into a high and a low byte, so values must stay within 0
            /// to 65535.
            /// </summary>
            public int Range1 { get { return _Range1; } set { _Range1 = value; NotifyPropertyChanged(this, "RangeChange"); } }
            private int _Range2;
            public int Range2 { get { return _Range2; } set { _Range2 = value; NotifyPropertyChanged(this, "RangeChange"); } }
            public bool isSaveRange { get; set; }

            private byte _bytPushEnable;
            /// <summary>
            /// The push enable byte, subnet ID and device ID travel together in one frame, and each
            /// setter raises the same "PushInfo" name.
            /// </summary>
            public byte bytPushEnable { get { return _bytPushEnable; } set { _bytPushEnable = value; NotifyPropertyChanged(this, "PushInfo"); } }
            private byte _bytPushSubnetID;
            public byte bytPushSubnetID { get { return _bytPushSubnetID; } set { _bytPushSubnetID = value; NotifyPropertyChanged(this, "PushInfo"); } }
            private byte _bytPushDeviceID;
            public byte bytPushDeviceID { get { return _bytPushDeviceID; } set { _bytPushDeviceID = value; NotifyPropertyChanged(this, "PushInfo"); } }
            /// <summary>
            /// Dirty flag tested by SaveSensorRange for the push frame, separately from
            /// isSaveRange, so the range and push data of a level can be saved independently.
            /// </summary>
            public bool isSavePushInfo { get; set; }

            /// <summary>
            /// Dirty flag for the thirteen logic bytes below, which are read from reply offsets 28
            /// to 40 and written back in that same order at payload offsets 3 to 15.
            /// </summary>
            public bool isSaveSensorLogicSetting { get; set; }
            private byte _bytLogicType;
            public byte bytLogicType { get { return _bytLogicType; } set { _bytLogicType = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytSysType;
            public byte bytSysType { get { return _bytSysType; } set { _bytSysType = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytChooseDay;
            public byte bytChooseDay { get { return _bytChooseDay; } set { _bytChooseDay = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytY1;
            public byte bytY1 { get { return _bytY1; } set { _bytY1 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytM1;
            public byte bytM1 { get { return _bytM1; } set { _bytM1 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytD1;
            public byte bytD1 { get { return _bytD1; } set { _bytD1 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytH1;
            public byte bytH1 { get { return _bytH1; } set { _bytH1 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytF1;
            public byte bytF1 { get { return _bytF1; } set { _bytF1 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytY2;
            public byte bytY2 { get { return _bytY2; } set { _bytY2 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytM2;
            public byte bytM2 { get { return _bytM2; } set { _bytM2 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytD2;
            public byte bytD2 { get { return _bytD2; } set { _bytD2 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytH2;
            public byte bytH2 { get { return _bytH2; } set { _bytH2 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }
            private byte _bytF2;
            public byte bytF2 { get { return _bytF2; } set { _bytF2 = value; NotifyPropertyChanged(this, "SensorLogicInfo"); } }

            /// <summary>
            /// Up to 20 control targets for this level, with position equal to target ID.
            /// ReadSensorLevelTarget always fills all 20, either from the device or as blank
            /// entries.
            /// </summary>
            public ObservableCollection<ControlTargets> LevelTargets = new ObservableCollection<ControlTargets>();

            public SensorLevelInfo()
            {
                LevelTargets.CollectionChanged += LevelTargets_CollectionChanged;
            }

            /// <summary>
            /// Each added target is subscribed and announced as "LevelTargets", and the empty-name
            /// notice follows every change. Reset carries no NewItems, which is why NewItems is
            /// checked for null.
            /// </summary>
            private void LevelTargets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
                {
                    if (e.NewItems != null)
                    {
                        foreach (object tmpO in e.NewItems)
                        {
                            if (tmpO != null && tmpO is ControlTargets)
                            {
                                (tmpO as ControlTargets).PropertyChanged += SensorLogic_PropertyChanged;
                                NotifyPropertyChanged(tmpO, "LevelTargets");
                            }
                        }
                    }
                }
                NotifyPropertyChanged(null, "");
            }

            /// <summary>
            /// Any property change of a target is flattened to "LevelTargets", so listeners learn
            /// that some target changed but not which field changed.
            /// </summary>
            private void SensorLogic_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(sender, "LevelTargets");
            }
        }

        /// <summary>
        /// Sensor entries, looked up both by SensorEnum (compensation and broadcast helpers) and by
        /// position (level-target code); ReadDeviceConfig adds them in the order PM2.5, CO2, TVOC
        /// or PM10, temperature, humidity.
        /// </summary>
        public ObservableCollection<AirkitSensorList> myAirkitSensorList = new ObservableCollection<AirkitSensorList>();
        /// <summary>
        /// Forty raw flags, one per sensor-and-level pair, where index k stands for sensor k/8 and
        /// level k%8. A value of 1 means ReadSensorLevelTarget fetches that level's targets from
        /// the device.
        /// </summary>
        public ObservableCollection<byte> araySensorsLevelLogicEnable = new ObservableCollection<byte>();
        private byte _bytSensorsEnable;
        /// <summary>
        /// Derived bitmask over broadcast minutes, using bit 0 PM2.5, bit 1 CO2, bit 2 TVOC, bit 3
        /// temperature and bit 4 humidity, which differs from the order used by ReadSensorEnable.
        /// For example, PM2.5 at 5 minutes, CO2 at 10 and the others at 0 give 0x03. The setter
        /// stores each bit's value from GetBit into bytBroadcastMin, so reading back and writing
        /// keeps only on or off per sensor. A PM10 entry gets no bit.
        /// </summary>
        public byte bytSensorsEnable { get { _bytSensorsEnable = 0; for (int i = 0; i < myAirkitSensorList.Count; i++) { AirkitSensorList tmpAirkitSensorList = myAirkitSensorList[i]; if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25) { if ((tmpAirkitSensorList.bytBroadcastMin > 0)) _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2) { if ((tmpAirkitSensorList.bytBroadcastMin > 0)) _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 1); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC) { if ((tmpAirkitSensorList.bytBroadcastMin > 0)) _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 2); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature) { if ((tmpAirkitSensorList.bytBroadcastMin > 0)) _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 3); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity) { if ((tmpAirkitSensorList.bytBroadcastMin > 0)) _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 4); } } return _bytSensorsEnable; } set { _bytSensorsEnable = value; for (int i = 0; i < myAirkitSensorList.Count; i++) { AirkitSensorList tmpAirkitSensorList = myAirkitSensorList[i]; if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25) { tmpAirkitSensorList.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2) { tmpAirkitSensorList.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 1); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC) { tmpAirkitSensorList.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 2); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature) { tmpAirkitSensorList.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 3); } else if (tmpAirkitSensorList.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity) { tmpAirkitSensorList.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 4); } } NotifyPropertyChanged(this, "bytSensorsEnable"); } }

        private byte _LEDiStartHour;
        /// <summary>
        /// Hours above 24 are replaced with 0, so 25 is stored as 0 while 24 is kept. The four LED
        /// setters all raise "LEDisSaveTime" but leave the flag itself unset.
        /// </summary>
        public byte LEDiStartHour { get { return _LEDiStartHour; } set { _LEDiStartHour = value; if (_LEDiStartHour < 0 || _LEDiStartHour > 24) { _LEDiStartHour = 00; } NotifyPropertyChanged(this, "LEDisSaveTime"); } }
        private byte _LEDiStartMinute;
        /// <summary>
        /// Minutes above 59 are replaced with 0; for example, 60 is stored as 0.
        /// </summary>
        public byte LEDiStartMinute { get { return _LEDiStartMinute; } set { _LEDiStartMinute = value; if (_LEDiStartMinute < 0 || _LEDiStartMinute > 59) { _LEDiStartMinute = 00; } NotifyPropertyChanged(this, "LEDisSaveTime"); } }
        private byte _LEDiEndHour;
        public byte LEDiEndHour { get { return _LEDiEndHour; } set { _LEDiEndHour = value; if (_LEDiEndHour < 0 || _LEDiEndHour > 24) { _LEDiEndHour = 00; } NotifyPropertyChanged(this, "LEDisSaveTime"); } }
        private byte _LEDiEndMinute;
        public byte LEDiEndMinute { get { return _LEDiEndMinute; } set { _LEDiEndMinute = value; if (_LEDiEndMinute < 0 || _LEDiEndMinute > 59) { _LEDiEndMinute = 00; } NotifyPropertyChanged(this, "LEDisSaveTime"); } }
        /// <summary>
        /// Dirty flag tested by SaveLEDWorkingTime. ReadLEDWorkingTime clears it before assigning
        /// the four values, and the setters never set it.
        /// </summary>
        public bool LEDisSaveTime { get; set; }


        /// <summary>
        /// Two serial-port bytes, read from reply offsets 26 and 27 and sent back as a two-byte
        /// payload; its changes are forwarded with a "myRS232PortParam_" prefix.
        /// </summary>
        public RS232PortParam myRS232PortParam = new RS232PortParam();
        private byte _ateDeviceID;
        /// <summary>
        /// Single byte, read from reply offset 25 and saved as a one-byte payload when
        /// isSaveATEDeviceID is set or the page is AllInfo.
        /// </summary>
        public byte ateDeviceID { get { return _ateDeviceID; } set { _ateDeviceID = value; NotifyPropertyChanged(this, "ateDeviceID"); } }
        public bool isSaveATEDeviceID { get; set; }

        private byte _SensorGroupCount;
        /// <summary>
        /// Zero is turned into 1 (a byte is never below zero), so the count is at least 1 once set.
        /// The setter raises no notification.
        /// </summary>
        public byte SensorGroupCount { get { return _SensorGroupCount; } set { if (value <= 0) value = 1; _SensorGroupCount = value; } }

        /// <summary>
        /// Wires forwarding for the sensor list, the clock, the level-logic flags and the serial
        /// parameters, so one PropertyChanged subscription on this object sees changes made
        /// anywhere inside it.
        /// </summary>
        public AirkitSensor()
        {
            myAirkitSensorList.CollectionChanged += this.myAirkitSensorList_CollectionChanged;
            mySystemTime.PropertyChanged += mySystemTime_PropertyChanged;
            araySensorsLevelLogicEnable.CollectionChanged += AraySensorsLevelLogicEnable_CollectionChanged;
            myRS232PortParam.PropertyChanged += MyRS232PortParam_PropertyChanged;
        }

        private void MyRS232PortParam_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(myRS232PortParam, "myRS232PortParam_" + e.PropertyName);
        }

        private void AraySensorsLevelLogicEnable_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                // Like the per-sensor array handler, this one ignores Remove and Move. The Clear
                // at the start of ReadSensorLevelTarget raises one Reset notice, and each of the
                // 40 Adds raises one more.
                NotifyPropertyChanged(araySensorsLevelLogicEnable, "AraySensorsLevelLogicEnable");
            }
        }

        /// <summary>
        /// Hooks every added sensor entry, then raises an empty name with this object as sender
        /// after any list change, including removals.
        /// </summary>
        private void myAirkitSensorList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (object tmpObject in e.NewItems)
                {
                    if (tmpObject != null && tmpObject is AirkitSensorList)
                    {
                        (tmpObject as AirkitSensorList).PropertyChanged += this.AirkitSensor_PropertyChanged;
                    }
                }
            }

            // An empty name tells bound views to refresh every property, which also covers the
            // derived bytSensorsEnable.
            NotifyPropertyChanged(this, "");
        }

        private void mySystemTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "mySystemTime_" + e.PropertyName);
        }

        /// <summary>
        /// Adds a "myAirkitSensorList_" prefix on top of whatever the entry raised, giving chained
        /// names such as "myAirkitSensorList_myLevelInfo_RangeChange".
        /// </summary>
        private void AirkitSensor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "myAirkitSensorList_" + e.PropertyName);
        }


        /// <summary>
        /// Requests the sensor group count with a two-byte payload of random values from 1 to 254.
        /// Only the reply is parsed; the values sent are not checked against it.
        /// </summary>
        public bool ReadSensorGroupCount()
        {
            int sendBufRandomStart = 0, sendBufRandomEnd = 0;
            Random myR = new Random();
            sendBufRandomStart = myR.Next(1, 255);
            sendBufRandomEnd = myR.Next(1, 255);
            byte[] srcBytes = new byte[] { Convert.ToByte(sendBufRandomStart), Convert.ToByte(sendBufRandomEnd) };

            if (HDLUDP.AddBufToSndList(ref srcBytes, 58696, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // Byte 16 of the reply gives the frame length. Any length above 36 leaves a body
                // of length minus 36 starting at offset 50; for example, a length of 40 gives four
                // body bytes at offsets 50 to 53, and the count is body byte 2, which is offset
                // 52. When reading defaults this parsing is skipped, so SensorGroupCount stays
                // unchanged.
                if (!isReadDefaultConfig && srcBytes[16] > 36)
                {
                    byte[] tmpBody = new byte[srcBytes[16] - 36];
                    Array.Copy(srcBytes, 50, tmpBody, 0, tmpBody.Length);
                    if (tmpBody.Length >= 3)
                    {
                        SensorGroupCount = tmpBody[2];
                    }
                }
                // Reads pause with 10 via TimeBetwnNext and writes pause with 20, a pattern that
                // holds throughout the file.
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads the enable bits. Byte 25 holds sensor enables (bit 0 temperature, 1 humidity, 2
        /// PM2.5, 3 CO2, 4 TVOC), byte 26 holds compensation enables in the same order, and byte 27
        /// bit 0 holds the working indicator. SaveSensorEnable writes the same three-byte layout
        /// back.
        /// </summary>
        public bool ReadSensorEnable()
        {
            byte[] srcBytes = null;
            // A null payload is passed for a plain read. The call fills srcBytes with the reply,
            // which is why it is passed by ref. The wireless flag comes from whether DeviceType is
            // in CsConst.minAllWirelessDeviceType.
            if (HDLUDP.AddBufToSndList(ref srcBytes, 58890, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                TemperatureSensorEnable = CommonFunction.GetBit(srcBytes[25], 0);
                HumiditySensorEnable = CommonFunction.GetBit(srcBytes[25], 1);
                PM25SensorEnable = CommonFunction.GetBit(srcBytes[25], 2);
                CO2SensorEnable = CommonFunction.GetBit(srcBytes[25], 3);
                TVOCSensorEnable = CommonFunction.GetBit(srcBytes[25], 4);
                WorkingIndicatorEnable = CommonFunction.GetBit(srcBytes[27], 0);

                // Compensation bits are matched by SensorEnum rather than by list position, so the
                // order of entries does not matter here, and a PM10 entry is left unchanged.
                for (int i = 0; i < myAirkitSensorList.Count; i++)
                {
                    AirkitSensorList tmpSensor = myAirkitSensorList[i];
                    if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature) tmpSensor.CompensationEnable = CommonFunction.GetBit(srcBytes[26], 0);
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity) tmpSensor.CompensationEnable = CommonFunction.GetBit(srcBytes[26], 1);
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25) tmpSensor.CompensationEnable = CommonFunction.GetBit(srcBytes[26], 2);
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2) tmpSensor.CompensationEnable = CommonFunction.GetBit(srcBytes[26], 3);
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC) tmpSensor.CompensationEnable = CommonFunction.GetBit(srcBytes[26], 4);
                }

                CommonFunction.TimeBetwnNext(10, this);
                // isSaveSensorEnable is cleared here and in the two per-sensor reads below.
                // SaveSensorEnable, however, tests isSensorIndicator, so clearing this flag does
                // not affect which frames get saved.
                isSaveSensorEnable = false;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks for one sensor's compensation with payload 0x05 plus the sensor enum value, and
        /// stores reply byte 27 (0 to 255) in the first entry with that enum. When no entry
        /// matches, the reply is dropped and the method still returns true.
        /// </summary>
        public bool ReadSensorCompensation(CommonEnum.AdvanceGatewaySensorEnum sensorEnum)
        {
            byte[] srcBytes = new byte[2];
            srcBytes[0] = 0x05;
            srcBytes[1] = Convert.ToByte(sensorEnum);
            if (HDLUDP.AddBufToSndList(ref srcBytes, 58886, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                AirkitSensorList myAirkitSensorList2 = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
                if (myAirkitSensorList2 != null) { myAirkitSensorList2.Compensation = srcBytes[27]; myAirkitSensorList2.isSaveCompensation = false; }
                CommonFunction.TimeBetwnNext(10, this);
                isSaveSensorEnable = false;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same frame pattern as the compensation read with a third byte 0x01 added; the broadcast
        /// minutes come back at reply offset 28. isSaveBroadcast is cleared after the assignment,
        /// because the setter does not touch it.
        /// </summary>
        public bool ReadSensorBroaCastInfo(CommonEnum.AdvanceGatewaySensorEnum sensorEnum)
        {
            byte[] srcBytes = new byte[3];
            srcBytes[0] = 0x05;
            srcBytes[1] = Convert.ToByte(sensorEnum);
            srcBytes[2] = 0x01;
            if (HDLUDP.AddBufToSndList(ref srcBytes, 58894, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                AirkitSensorList myAirkitSensorList2 = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
                if (myAirkitSensorList2 != null) { myAirkitSensorList2.bytBroadcastMin = srcBytes[28]; myAirkitSensorList2.isSaveBroadcast = false; }
                CommonFunction.TimeBetwnNext(10, this);
                isSaveSensorEnable = false;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends one sensor's broadcast minutes as 0x05, the enum value, 0x01 and the minutes. A
        /// sensor kind missing from the list is skipped and counts as success.
        /// </summary>
        public bool SaveSensorBroadcast(DeviceReadPageDefine PageIndex,CommonEnum.AdvanceGatewaySensorEnum sensorEnum)
        {
            AirkitSensorList myAirkitSensorList2 = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
            if (myAirkitSensorList2 != null)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || myAirkitSensorList2.isSaveBroadcast)
                {
                    byte[] srcBytes = new byte[4];
                    srcBytes[0] = 0x05;
                    srcBytes[1] = Convert.ToByte(sensorEnum);
                    srcBytes[2] = 0x01;
                    srcBytes[3] = myAirkitSensorList2.bytBroadcastMin;
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 58896, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myAirkitSensorList2.isSaveBroadcast = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// LEDisSaveTime is cleared before the values are assigned. The setters then replace
        /// out-of-range reply bytes with 0, so a stored hour of 30 reads back as 0.
        /// </summary>
        public bool ReadLEDWorkingTime()
        {
            byte[] srcBytes = null;
            if (HDLUDP.AddBufToSndList(ref srcBytes, 58882, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                LEDisSaveTime = false;
                LEDiStartHour = srcBytes[25];
                LEDiStartMinute = srcBytes[26];
                LEDiEndHour = srcBytes[27];
                LEDiEndMinute = srcBytes[28];
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a position byte to a sensor kind: 0 PM2.5, 1 CO2, 2 TVOC, 3 temperature, 4
        /// humidity; anything else returns null. When the list holds PM10 instead of TVOC, position
        /// 2 finds nothing, so every loop below that calls this stops with false when it reaches 2.
        /// </summary>
        public AirkitSensorList getCurrentSensor(byte bytType)
        {
            if (bytType == 0) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25).FirstOrDefault(); }
            else if (bytType == 1) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2).FirstOrDefault(); }
            else if (bytType == 2) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC).FirstOrDefault(); }
            else if (bytType == 3) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature).FirstOrDefault(); }
            else if (bytType == 4) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity).FirstOrDefault(); }
            else { return null; }
        }

        #region Sensor Range
        /// <summary>
        /// Reads two range values for each of 5 sensors and 8 levels, 40 requests in all, with
        /// payload {sensor position, level}. This is the step that creates the eight
        /// SensorLevelInfo entries per sensor, which the level-target read and save code index by
        /// position.
        /// </summary>
        public bool ReadSensorsRange()
        {
            byte[] srcBytes = null;
            for (byte i = 0; i < 5; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                //相应的传感器同一个等级没有加过以下代码会报错
                for (byte j = 0; j < 8; j++)
                {
                    bool isAdd = true;
                    int tmpInt1 = 0;
                    int tmpInt2 = 0;

                    // Finds whether a level with this ID already exists, so repeated reads update
                    // it in place and never add a second entry with the same ID.
                    for (int k = 0; k < tmpSensor.myLevelInfo.Count; k++)
                    {
                        if (tmpSensor.myLevelInfo[k].SensorLevelID == j)
                        {
                            isAdd = false;
                            break;
                        }
                    }

                    srcBytes = new byte[2];

                    srcBytes[0] = i;
                    srcBytes[1] = j;

                    tmpInt1 = 0;
                    tmpInt2 = 0;

                    // The trailing values repeat the payload bytes; the call receives them
                    // alongside the request so that the reply can be tied to this sensor and
                    // level.
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 13624, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1]))
                    {
                        // Each range is a big-endian pair; for example, bytes 0x01 and 0x2C at
                        // offsets 27 and 28 give 1*256 + 44 = 300.
                        tmpInt1 = (int)srcBytes[27] * 256 + (int)srcBytes[28];
                        tmpInt2 = (int)srcBytes[29] * 256 + (int)srcBytes[30];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }

                    // New levels get their ID, kind and ranges before being added, so the
                    // collection handler subscribes to an already-filled object. Setting Range1
                    // and Range2 raises nothing yet, since no handler is attached.
                    if (isAdd)
                    {
                        SensorLevelInfo tmpLevel = new SensorLevelInfo();
                        tmpLevel.SensorEnum = tmpSensor.SensorEnum;
                        tmpLevel.SensorLevelID = j;
                        tmpLevel.LevelTargets.Clear();
                        tmpLevel.Range1 = tmpInt1;
                        tmpLevel.Range2 = tmpInt2;

                        tmpSensor.myLevelInfo.Add(tmpLevel);
                    }
                    else
                    {
                        for (int k = 0; k < tmpSensor.myLevelInfo.Count; k++)
                        {
                            if (tmpSensor.myLevelInfo[k].SensorLevelID == j)
                            {
                                SensorLevelInfo tmpLevel = tmpSensor.myLevelInfo[k];
                                tmpLevel.Range1 = tmpInt1;
                                tmpLevel.Range2 = tmpInt2;
                                break;
                            }
                        }
                    }
                }
                // Progress steps 20 to 24, one per sensor.
                OnProcess(20 + i);
            }

            return true;
        }

        /// <summary>
        /// For each sensor position and each of its levels, sends the ranges when isSaveRange is
        /// set or the page is AllInfo, then does the same for the push info. The outer loop runs
        /// myAirkitSensorList.Count times using getCurrentSensor, so more than five entries ends
        /// with false at position 5.
        /// </summary>
        public bool SaveSensorRange(DeviceReadPageDefine PageIndex)
        {
            byte[] srcBytes = null;
            for (byte i = 0; i < myAirkitSensorList.Count; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                for (byte j = 0; j < tmpSensor.myLevelInfo.Count; j++)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || tmpSensor.myLevelInfo[j].isSaveRange)
                    {
                        int tmpRang1 = tmpSensor.myLevelInfo[j].Range1;
                        int tmpRang2 = tmpSensor.myLevelInfo[j].Range2;

                        srcBytes = new byte[6];
                        srcBytes[0] = i;
                        srcBytes[1] = tmpSensor.myLevelInfo[j].SensorLevelID;
                        // Splits each range into a high and a low byte; 300 becomes 0x01 and 0x2C.
                        // Convert.ToByte throws OverflowException for a range above 65535 or below
                        // zero instead of wrapping.
                        srcBytes[2] = Convert.ToByte(tmpRang1 / 256);
                        srcBytes[3] = Convert.ToByte(tmpRang1 % 256);
                        srcBytes[4] = Convert.ToByte(tmpRang2 / 256);
                        srcBytes[5] = Convert.ToByte(tmpRang2 % 256);

                        if (HDLUDP.AddBufToSndList(ref srcBytes, 13622, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                            tmpSensor.myLevelInfo[j].isSaveRange = false;
                        }
                        else
                        {
                            return false;
                        }
                    }

                        // Push frame: sensor position, 0x01, level ID, enable, target subnet,
                        // target device. It matches the layout read by ReadSensorMessagePushInfo,
                        // which takes reply offsets 28 to 30.
                        if (PageIndex == DeviceReadPageDefine.AllInfo || tmpSensor.myLevelInfo[j].isSavePushInfo)
                        {
                            srcBytes = new byte[6];
                            srcBytes[0] = i;
                            srcBytes[1] = 0x01;
                            srcBytes[2] = tmpSensor.myLevelInfo[j].SensorLevelID;
                            srcBytes[3] = tmpSensor.myLevelInfo[j].bytPushEnable;
                            srcBytes[4] = tmpSensor.myLevelInfo[j].bytPushSubnetID;
                            srcBytes[5] = tmpSensor.myLevelInfo[j].bytPushDeviceID;
                            if (HDLUDP.AddBufToSndList(ref srcBytes, 13669, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                            {
                                CommonFunction.TimeBetwnNext(20, this);
                                tmpSensor.myLevelInfo[j].isSavePushInfo = false;
                            }
                            else
                            {
                                return false;
                            }
                        }
                }
                OnProcess(32 + i);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Reads push settings for each existing level with payload {sensor position, 0x01, level
        /// ID}. It relies on levels already created by ReadSensorsRange, and a sensor with no
        /// levels sends nothing.
        /// </summary>
        public bool ReadSensorMessagePushInfo()
        {
            byte[] srcBytes = null;

            for (byte i = 0; i < myAirkitSensorList.Count; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                for (int j = 0; j < tmpSensor.myLevelInfo.Count; j++)
                {
                    srcBytes = new byte[3];

                    srcBytes[0] = i;
                    srcBytes[1] = 0x01;
                    srcBytes[2] = tmpSensor.myLevelInfo[j].SensorLevelID;

                    // The three payload bytes are also passed as trailing values, as in the range
                    // read, so the reply can be matched to this exact level.
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 13671, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                    {
                        CommonFunction.TimeBetwnNext(10, this);
                        tmpSensor.myLevelInfo[j].bytPushEnable = srcBytes[28];
                        tmpSensor.myLevelInfo[j].bytPushSubnetID = srcBytes[29];
                        tmpSensor.myLevelInfo[j].bytPushDeviceID = srcBytes[30];
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(30 + i);
            }
            return true;
        }

        #region Sensor Level Target
        /// <summary>
        /// Reads targets in three passes: the 40 level-logic flags, then each sensor's 25
        /// target-enable bytes, then for each of the 40 flags either 20 targets from the device or
        /// 20 blank entries. Progress runs from 31 up to 79.
        /// </summary>
        public bool ReadSensorLevelTarget()
        {
            byte[] srcBytes = null;
            OnProcess(31);
            // Clearing before the request means a failed read leaves the flags empty, and a later
            // SaveSensorLevelTarget would then send an empty flag payload.
            araySensorsLevelLogicEnable.Clear();
            if (HDLUDP.AddBufToSndList(ref srcBytes, 13685, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // Flags are taken from reply offsets 25 to 64, one per sensor-and-level slot.
                for (int j = 0; j < 40; j++)
                {
                    araySensorsLevelLogicEnable.Add(srcBytes[25 + j]);
                }
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            OnProcess(32);

            for (byte i = 0; i < myAirkitSensorList.Count; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                srcBytes = new byte[1];

                srcBytes[0] = i;

                tmpSensor.arayTargetEnable.Clear();
                // The sensor position is the only key passed; the 25 bytes from offset 25 replace
                // the previous array, so later saves write into positions 1 to 24 of what was
                // read.
                if (HDLUDP.AddBufToSndList(ref srcBytes, 13693, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0]))
                {
                    for (int j = 0; j < 25; j++)
                    {
                        tmpSensor.arayTargetEnable.Add(srcBytes[25 + j]);
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(33 + i);
            }
            OnProcess(40);

            // Slot k addresses list position k/8 and level position k%8, not SensorEnum or
            // SensorLevelID. For example, k = 19 means sensor 2, level 3. This needs at least five
            // sensors with eight levels each in ID order, otherwise indexing throws
            // ArgumentOutOfRangeException.
            for (byte k = 0; k < araySensorsLevelLogicEnable.Count; k++)
            {
                if (araySensorsLevelLogicEnable[k] == 1)
                {
                    // A flag of exactly 1 triggers 20 reads with payload {sensor, level, target
                    // ID}. The reply holds type at 28, subnet and device at 29 and 30, and four
                    // params at 31 to 34.
                    myAirkitSensorList[k / 8].myLevelInfo[k % 8].LevelTargets.Clear();
                    for (byte j = 0; j < 20; j++)
                    {
                        srcBytes = new byte[3];

                        srcBytes[0] = Convert.ToByte(k / 8);
                        srcBytes[1] = Convert.ToByte(k % 8);
                        srcBytes[2] = j;

                        if (HDLUDP.AddBufToSndList(ref srcBytes, 13635, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                        {
                            // Each target is built with isSaveTargets false, so targets just read
                            // are not re-sent unless edited or the page is AllInfo.
                            ControlTargets tmpTargets = new ControlTargets(ProjectGuid, Guid.Empty);
                            tmpTargets.ID = j;
                            tmpTargets.Type = srcBytes[28];
                            tmpTargets.SetSubnetIDAndDeviceID(srcBytes[29], srcBytes[30]);
                            tmpTargets.Param1 = srcBytes[31];
                            tmpTargets.Param2 = srcBytes[32];
                            tmpTargets.Param3 = srcBytes[33];
                            tmpTargets.Param4 = srcBytes[34];
                            tmpTargets.isSaveTargets = false;

                            myAirkitSensorList[k / 8].myLevelInfo[k % 8].LevelTargets.Add(tmpTargets);

                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Any flag other than 1 fills the level with 20 blank targets of type 0. Each
                    // level therefore always ends with 20 entries, whose positions the save code
                    // uses as target bits.
                    myAirkitSensorList[k / 8].myLevelInfo[k % 8].LevelTargets.Clear();
                    for (byte j = 0; j < 20; j++)
                    {
                        ControlTargets tmpTargets = new ControlTargets(ProjectGuid, Guid.Empty);
                        tmpTargets.ID = j;
                        tmpTargets.Type = 0;
                        tmpTargets.SetSubnetIDAndDeviceID(0, 0);
                        tmpTargets.Param1 = 0;
                        tmpTargets.Param2 = 0;
                        tmpTargets.Param3 = 0;
                        tmpTargets.Param4 = 0;
                        tmpTargets.isSaveTargets = false;

                        myAirkitSensorList[k / 8].myLevelInfo[k % 8].LevelTargets.Add(tmpTargets);
                    }
                }
                OnProcess(40 + k);
            }

            return true;
        }

        /// <summary>
        /// Writes the 40 logic flags, then a fixed payload of the bytes 0 to 39, then each sensor's
        /// changed targets and its rebuilt target-enable bytes. Any failed send returns false at
        /// once, leaving the remaining data unsent.
        /// </summary>
        public bool SaveSensorLevelTarget(DeviceReadPageDefine PageIndex)
        {
            byte[] srcBytes = null;
            // The flag array is sent as it stands; its length comes from the last read, so the
            // payload is empty if ReadSensorLevelTarget has not filled it.
            srcBytes = araySensorsLevelLogicEnable.ToArray(); ;
            if (!HDLUDP.AddBufToSndList(ref srcBytes, 13683, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;

            OnProcess(53);
            CommonFunction.TimeBetwnNext(20, this);

            srcBytes = new byte[40];

            for (byte i = 0; i < 40; i++)
                srcBytes[i] = i;

            if (!HDLUDP.AddBufToSndList(ref srcBytes, 13687, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                return false;

            CommonFunction.TimeBetwnNext(20, this);
            OnProcess(56);

            // Unlike the range and logic saves, this loop uses list position as the group ID and
            // skips null entries, so the byte sent for each group is its index in
            // myAirkitSensorList.
            for (int GroupID = 0; GroupID < myAirkitSensorList.Count; GroupID++)
            {
                AirkitSensorList myairkitSensor = myAirkitSensorList[GroupID];
                if (myairkitSensor == null)
                    continue;

                for (int LevelID = 0; LevelID < myairkitSensor.myLevelInfo.Count; LevelID++)
                {
                    SensorLevelInfo mySensorLevelInfo = myairkitSensor.myLevelInfo[LevelID];
                    if (mySensorLevelInfo == null)
                        continue;

                    int TargetEnable = 0;
                    // Every target is checked for the mask, whether or not it gets sent, so the
                    // enable bytes always reflect the full list.
                    for (int TargetID = 0; TargetID < mySensorLevelInfo.LevelTargets.Count; TargetID++)
                    {
                        if (mySensorLevelInfo.LevelTargets[TargetID].Type != 0x00 && mySensorLevelInfo.LevelTargets[TargetID].Type != 0xff)
                        {
                            // A target counts as enabled when its type is neither 0x00 nor 0xFF;
                            // its position sets a bit. For example, active targets at positions 0
                            // and 2 give 1 | 4 = 5.
                            TargetEnable = TargetEnable | 1 << TargetID;
                        }


                        // Target frame: group, level ID, target ID, type, subnet, device and four
                        // params. The first three bytes are also passed as trailing values, as in
                        // the reads.
                        if (mySensorLevelInfo.LevelTargets[TargetID].isSaveTargets || PageIndex == DeviceReadPageDefine.AllInfo)
                        {
                            srcBytes = new byte[10];

                            srcBytes[0] = (byte)GroupID;
                            srcBytes[1] = mySensorLevelInfo.SensorLevelID;
                            srcBytes[2] = Convert.ToByte(mySensorLevelInfo.LevelTargets[TargetID].ID);
                            srcBytes[3] = mySensorLevelInfo.LevelTargets[TargetID].Type;
                            srcBytes[4] = mySensorLevelInfo.LevelTargets[TargetID].SubnetID;
                            srcBytes[5] = mySensorLevelInfo.LevelTargets[TargetID].DeviceID;
                            srcBytes[6] = mySensorLevelInfo.LevelTargets[TargetID].Param1;
                            srcBytes[7] = mySensorLevelInfo.LevelTargets[TargetID].Param2;
                            srcBytes[8] = mySensorLevelInfo.LevelTargets[TargetID].Param3;
                            srcBytes[9] = mySensorLevelInfo.LevelTargets[TargetID].Param4;

                            if (HDLUDP.AddBufToSndList(ref srcBytes, 13633, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                            {
                                mySensorLevelInfo.LevelTargets[TargetID].isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }

                    // Stores the mask in three bytes after position 0: level L uses L*3+1 (low),
                    // L*3+2 (middle), L*3+3 (high). For example, level 2 writes positions 7, 8 and
                    // 9. The array must already reach L*3+3, which the 25 bytes read by
                    // ReadSensorLevelTarget cover for levels 0 to 7.
                    myairkitSensor.arayTargetEnable[mySensorLevelInfo.SensorLevelID * 3 + 3] = Convert.ToByte((TargetEnable >> 16) & 0x000000ff);
                    myairkitSensor.arayTargetEnable[mySensorLevelInfo.SensorLevelID * 3 + 2] = Convert.ToByte((TargetEnable >> 8) & 0x000000ff);
                    myairkitSensor.arayTargetEnable[mySensorLevelInfo.SensorLevelID * 3 + 1] = Convert.ToByte(TargetEnable % 256);
                }

                // The whole array, including byte 0 as last read, is sent, and byte 0 is also
                // passed as the trailing key value. An empty array skips the send for this group.
                srcBytes = myairkitSensor.arayTargetEnable.ToArray();
                if (srcBytes.Length <= 0) continue;

                if (!HDLUDP.AddBufToSndList(ref srcBytes, 13691, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0]))
                {
                    return false;
                }

                CommonFunction.TimeBetwnNext(20, this);
                OnProcess(56 + GroupID);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Reads thirteen time-logic bytes per existing level from reply offsets 28 to 40, using
        /// the same {sensor, 0x01, level ID} payload as the push read.
        /// </summary>
        public bool ReadSensorsLogicInfo()
        {
            byte[] srcBytes = null;

            for (byte i = 0; i < myAirkitSensorList.Count; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                for (int j = 0; j < tmpSensor.myLevelInfo.Count; j++)
                {
                    srcBytes = new byte[3];

                    srcBytes[0] = i;
                    srcBytes[1] = 0x01;
                    srcBytes[2] = tmpSensor.myLevelInfo[j].SensorLevelID;

                    if (HDLUDP.AddBufToSndList(ref srcBytes, 13667, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                    {
                        tmpSensor.myLevelInfo[j].bytLogicType = srcBytes[28];
                        tmpSensor.myLevelInfo[j].bytSysType = srcBytes[29];
                        tmpSensor.myLevelInfo[j].bytChooseDay = srcBytes[30];
                        tmpSensor.myLevelInfo[j].bytY1 = srcBytes[31];
                        tmpSensor.myLevelInfo[j].bytM1 = srcBytes[32];
                        tmpSensor.myLevelInfo[j].bytD1 = srcBytes[33];
                        tmpSensor.myLevelInfo[j].bytH1 = srcBytes[34];
                        tmpSensor.myLevelInfo[j].bytF1 = srcBytes[35];
                        tmpSensor.myLevelInfo[j].bytY2 = srcBytes[36];
                        tmpSensor.myLevelInfo[j].bytM2 = srcBytes[37];
                        tmpSensor.myLevelInfo[j].bytD2 = srcBytes[38];
                        tmpSensor.myLevelInfo[j].bytH2 = srcBytes[39];
                        tmpSensor.myLevelInfo[j].bytF2 = srcBytes[40];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(60 + i);
            }
            return true;
        }

        /// <summary>
        /// Sends each changed level's logic as 16 bytes: sensor position, 0x01, level ID and then
        /// the thirteen fields in read order. As in the other save loops, failure on any level
        /// returns false, leaving later levels unsent.
        /// </summary>
        public bool SaveSensorsLogicInfo(DeviceReadPageDefine PageIndex)
        {
            byte[] srcBytes = null;

            for (byte i = 0; i < myAirkitSensorList.Count; i++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(i);
                if (tmpSensor == null) return false;

                for (int j = 0; j < tmpSensor.myLevelInfo.Count; j++)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || tmpSensor.myLevelInfo[j].isSaveSensorLogicSetting)
                    {
                        srcBytes = new byte[16];
                        srcBytes[0] = i;
                        srcBytes[1] = 0x01;
                        srcBytes[2] = tmpSensor.myLevelInfo[j].SensorLevelID;
                        srcBytes[3] = tmpSensor.myLevelInfo[j].bytLogicType;
                        srcBytes[4] = tmpSensor.myLevelInfo[j].bytSysType;
                        srcBytes[5] = tmpSensor.myLevelInfo[j].bytChooseDay;
                        srcBytes[6] = tmpSensor.myLevelInfo[j].bytY1;
                        srcBytes[7] = tmpSensor.myLevelInfo[j].bytM1;
                        srcBytes[8] = tmpSensor.myLevelInfo[j].bytD1;
                        srcBytes[9] = tmpSensor.myLevelInfo[j].bytH1;
                        srcBytes[10] = tmpSensor.myLevelInfo[j].bytF1;
                        srcBytes[11] = tmpSensor.myLevelInfo[j].bytY2;
                        srcBytes[12] = tmpSensor.myLevelInfo[j].bytM2;
                        srcBytes[13] = tmpSensor.myLevelInfo[j].bytD2;
                        srcBytes[14] = tmpSensor.myLevelInfo[j].bytH2;
                        srcBytes[15] = tmpSensor.myLevelInfo[j].bytF2;

                        if (HDLUDP.AddBufToSndList(ref srcBytes, 13665, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, srcBytes[0], srcBytes[1], srcBytes[2]))
                        {
                            tmpSensor.myLevelInfo[j].isSaveSensorLogicSetting = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                OnProcess(70 + i);
            }
            return true;
        }


        #region Sensor Save
        /// <summary>
        /// Packs the three enable bytes in the layout read by ReadSensorEnable. The method is
        /// guarded by isSensorIndicator, so an edit to sensor enables is saved on a non-AllInfo
        /// page only when that flag is set.
        /// </summary>
        public bool SaveSensorEnable(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSensorIndicator)
            {
                byte[] tmpB = new byte[3];

                // All three bytes start at 0 and xl sets or clears one bit each, so bits 5 to 7
                // are always sent as 0.
                xl(TemperatureSensorEnable, ref tmpB[0], 0);
                xl(HumiditySensorEnable, ref tmpB[0], 1);
                xl(PM25SensorEnable, ref tmpB[0], 2);
                xl(CO2SensorEnable, ref tmpB[0], 3);
                xl(TVOCSensorEnable, ref tmpB[0], 4);

                // Compensation bits are matched by kind; with no entry for a kind its bit stays 0,
                // and a PM10 entry contributes nothing.
                foreach (AirkitSensorList tmpSensor in myAirkitSensorList)
                {
                    if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                    {
                        xl(tmpSensor.CompensationEnable, ref tmpB[1], 0);
                    }
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                    {
                        xl(tmpSensor.CompensationEnable, ref tmpB[1], 1);
                    }
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                    {
                        xl(tmpSensor.CompensationEnable, ref tmpB[1], 2);
                    }
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                    {
                        xl(tmpSensor.CompensationEnable, ref tmpB[1], 3);
                    }
                    else if (tmpSensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                    {
                        xl(tmpSensor.CompensationEnable, ref tmpB[1], 4);
                    }
                }

                xl(WorkingIndicatorEnable, ref tmpB[2], 0);

                if (HDLUDP.AddBufToSndList(ref tmpB, 58892, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    isSensorIndicator = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends 0x05, the enum value and the compensation for one sensor. The int is cast to byte,
        /// which keeps the low 8 bits, so 300 would go out as 44; read values (0 to 255) round-trip
        /// unchanged.
        /// </summary>
        public bool SaveSensorCompensation(DeviceReadPageDefine PageIndex, CommonEnum.AdvanceGatewaySensorEnum sensorEnum)
        {
            AirkitSensorList myAirkitSensorList2 = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
            if (myAirkitSensorList2 != null)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || myAirkitSensorList2.isSaveCompensation)
                {
                    byte[] srcBytes = new byte[3];
                    srcBytes[0] = 0x05;
                    srcBytes[1] = Convert.ToByte(sensorEnum);
                    srcBytes[2] = (byte)myAirkitSensorList2.Compensation;
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 58888, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myAirkitSensorList2.isSaveCompensation = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets bit index when Enable is nonzero and clears it when zero; for example, Enable 2 at
        /// index 3 turns on 0x08.
        /// </summary>
        internal static void xl(byte Enable, ref byte tmpArrayByte, int index)
        {
            if (Enable == 0x00)
            {
                tmpArrayByte = CommonFunction.ClearBit(tmpArrayByte, index);
            }
            else
            {
                tmpArrayByte = CommonFunction.SetBit(tmpArrayByte, index);
            }
        }

        /// <summary>
        /// Sends the four LED time bytes in start hour, start minute, end hour, end minute order,
        /// the order ReadLEDWorkingTime reads them from offsets 25 to 28.
        /// </summary>
        public bool SaveLEDWorkingTime(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.AllInfo || LEDisSaveTime)
            {
                byte[] tmpButBuff = new byte[4];

                tmpButBuff[0] = LEDiStartHour;
                tmpButBuff[1] = LEDiStartMinute;
                tmpButBuff[2] = LEDiEndHour;
                tmpButBuff[3] = LEDiEndMinute;

                if (HDLUDP.AddBufToSndList(ref tmpButBuff, 58884, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    LEDisSaveTime = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Runs a full read with isReadDefaultConfig set, which changes three steps: the group
        /// count body is not parsed, serial Param2 is forced to 0x01, and the clock comes from the
        /// local time instead of the reply. The flag is reset afterwards.
        /// </summary>
        public void ReadAirkitSensorDefaulConfig()
        {
            isReadDefaultConfig = true;
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo); //Read from Gateway
            isReadDefaultConfig = false;
        }

        /// <summary>
        /// Reads in a fixed order: base config, group count, sensor entries, then the SensorBasic
        /// page (enables, compensation, serial port, ATE ID, broadcast, LED time, clock, broadcast
        /// bitmask), then the range-and-logic page, and finally remarks. Each section runs only for
        /// device types listed in the matching AirkitSensorDeviceTypeList set.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (!base.ReadDeviceConfig(PageIndex))
                return false;

            byte[] srcBytes = null;

            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithMoreGroupsSensorDeviceTypeList.Contains(DeviceType))
            {
                 //Sensor Group Count
                if (!ReadSensorGroupCount())
                    return false;
            }

            // When the count is not five, adds an entry for each of the five kinds still missing.
            // A list with five entries of any kinds is left as is, so the positional code relies
            // on it having been built in this order.
            if (myAirkitSensorList.Count != 5)
            {
                for (int i = 1; i <= 5; i++)
                {
                    AdvanceGatewaySensorEnum SensorEnum = AdvanceGatewaySensorEnum.Sensor_PM25;
                    if (i == 2) SensorEnum = AdvanceGatewaySensorEnum.Sensor_CO2;
                    else if (i == 3)
                    {
                        // Position 3 becomes PM10 instead of TVOC for the PM10 device types, so
                        // such lists have no TVOC entry for getCurrentSensor to find.
                        if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(DeviceType))
                        {
                            SensorEnum = AdvanceGatewaySensorEnum.Sensor_PM10;
                        }
                        else
                        {
                            SensorEnum = AdvanceGatewaySensorEnum.Sensor_TVOC;
                        }
                    }
                    else if (i == 4) SensorEnum = AdvanceGatewaySensorEnum.Sensor_Temperature;
                    else if (i == 5) SensorEnum = AdvanceGatewaySensorEnum.Sensor_Humidity;

                    if (myAirkitSensorList.Where(p => p.SensorEnum == SensorEnum).Count() <= 0)
                    {
                        AirkitSensorList tmpSensor = new AirkitSensorList();
                        tmpSensor.SensorEnum = SensorEnum;
                        // For compensation-capable types each new entry has compensation enabled,
                        // and all five sensor enables are set to 1. These act as defaults until
                        // ReadSensorEnable overwrites them for matching types.
                        if(AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
                        {
                            tmpSensor.CompensationEnable = 1;
                            TemperatureSensorEnable = 1;
                            HumiditySensorEnable = 1;
                            PM25SensorEnable = 1;
                            CO2SensorEnable = 1;
                            TVOCSensorEnable = 1;
                            isSaveSensorEnable = false;
                        }

                        myAirkitSensorList.Add(tmpSensor);
                    }
                }
            }
            OnProcess(1);

            // The SensorBasic section runs for AllInfo and SensorBasic pages. Compensation and
            // broadcast reads below are gated on the enable bytes, so ReadSensorEnable has to run
            // before them.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                //从网关读取传感器使能
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
                {
                    if (!ReadSensorEnable())
                        return false;
                }
                OnProcess(2);


                // Each compensation read runs only when that sensor's enable is 1; CO2 is also
                // skipped for the types without CO2.
                if (AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
                {
                    //从网关读取温湿度补偿值
                    if (TemperatureSensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_Temperature))
                            return false;
                    }
                    OnProcess(3);

                    if (HumiditySensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_Humidity))
                            return false;
                    }
                    OnProcess(4);

                    //从网关读取PM25补偿值
                    if (PM25SensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_PM25))
                            return false;
                    }
                    OnProcess(5);

                    //从网关读取CO2补偿值
                    if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                    {
                        if (CO2SensorEnable == 1)
                        {
                            if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_CO2))
                                return false;
                        }
                    }
                    OnProcess(6);

                    //从网关读取TVOC补偿值
                    if (TVOCSensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_TVOC))
                            return false;
                    }
                    OnProcess(7);
                }

                // Serial parameters come from reply offsets 26 and 27; during a default read
                // Param2 is replaced with 0x01 after the reply is taken.
                if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithSerialPortSetting.Contains(DeviceType))
                {
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 58396, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myRS232PortParam.Param1 = srcBytes[26];
                        myRS232PortParam.Param2 = srcBytes[27];

                        if (isReadDefaultConfig) myRS232PortParam.Param2 = 0x01;

                        myRS232PortParam.isSavePortInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(8);

                if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithATEDeviceID.Contains(DeviceType))
                {
                    srcBytes = null;
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 12548, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        ateDeviceID = srcBytes[25];
                        isSaveATEDeviceID = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(10);


               
                // Temperature, humidity, PM2.5 and CO2 broadcast times are read for either type
                // list, but TVOC only for the second list.
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType) || AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                {
                    if (TemperatureSensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_Temperature))
                            return false;
                    }
                    OnProcess(11);

                    if (HumiditySensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_Humidity))
                            return false;
                    }
                    OnProcess(12);

                    //从网关读PM25广播间隔时间
                    if (PM25SensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_PM25))
                            return false;
                    }
                    OnProcess(13);

                    //从网关读取CO2广播间隔时间
                    if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                    {
                        if (CO2SensorEnable == 1)
                        {
                            if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_CO2))
                                return false;
                        }
                    }
                    OnProcess(14);

                    //从网关读取TVOC广播间隔时间
                    if (AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                    {
                        if (TVOCSensorEnable == 1)
                        {
                            if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_TVOC))
                                return false;
                        }
                    }
                    OnProcess(15);
                }
                // LED time is read only when the working-indicator bit from ReadSensorEnable is 1.
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
                {
                    //从网关读取指示灯工作时间
                    if (WorkingIndicatorEnable == 1)
                    {
                        if (!ReadLEDWorkingTime())
                            return false;
                    }
                }
                OnProcess(16);

                //sensor clock/ sensor broadcast
                if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithSystemTimeDeviceTypeList.Contains(DeviceType))
                {
                    // The clock reply gives year, month, day, hour, minute and second at offsets
                    // 26 to 31. A default read instead uses local time with the year minus 2000;
                    // for example, 2025 becomes 25.
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 55808, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        if (isReadDefaultConfig)
                        {
                            mySystemTime.Year = Convert.ToByte(DateTime.Now.Year - 2000);
                            mySystemTime.Month = (byte)DateTime.Now.Month;
                            mySystemTime.Day = (byte)DateTime.Now.Day;
                            mySystemTime.Hour = (byte)DateTime.Now.Hour;
                            mySystemTime.Minute = (byte)DateTime.Now.Minute;
                            mySystemTime.Second = (byte)DateTime.Now.Second;
                        }
                        else
                        {
                            mySystemTime.Year = srcBytes[26];
                            mySystemTime.Month = srcBytes[27];
                            mySystemTime.Day = srcBytes[28];
                            mySystemTime.Hour = srcBytes[29];
                            mySystemTime.Minute = srcBytes[30];
                            mySystemTime.Second = srcBytes[31];
                        }

                        mySystemTime.isSaveSystemTme = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(17);


                // The reply's byte 25 goes through the bytSensorsEnable setter, so each sensor's
                // bytBroadcastMin becomes its bit value (bit 0 PM2.5 to bit 4 humidity), replacing
                // any minutes read earlier.
                if (AirkitSensorDeviceTypeList.DralaToSensorWithBroadCastDeviceTypeList.Contains(DeviceType))
                {
                    srcBytes = null;
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 13629, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        bytSensorsEnable = srcBytes[25];
                        CommonFunction.TimeBetwnNext(10, this);
                        myAirkitSensorList.ToList().ForEach(t => t.isSaveBroadcast = false);
                    }
                    else
                    {
                        return false;
                    }
                }

                OnProcess(18);
            }

            OnProcess(20);

            // Range, push info and targets are read in that order, because the later two depend on
            // the levels the range read creates; logic is read last, only for the logic types.
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithAutomationDeviceTypeList.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorRangeAndLogic)
                {
                    //从网关读取 传感器情景

                    if (!ReadSensorsRange())
                        return false;
                    OnProcess(30);

                    //Message Function
                    if (!ReadSensorMessagePushInfo())
                        return false;
                    OnProcess(40);

                    //从网关读传感器目标联动控制
                    if (!ReadSensorLevelTarget())
                        return false;
                    OnProcess(60);

                    if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithLogicDeviceTypeList.Contains(DeviceType))
                        if (!ReadSensorsLogicInfo())
                            return false;
                    OnProcess(70);
                }
            }

            OnProcess(80);
            // The remark step is called with PageIndex and false; a failure there still makes the
            // whole read return false.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false))
                return false;

            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Saves in roughly the read order after the base save; each step sends only flagged data
        /// unless the page is AllInfo. The first failure returns false, and the progress and change
        /// state stay as they were.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (!base.SaveDeviceConfig(PageIndex))
                return false;

            byte[] srcBytes = null;

            // The order matters less than in the read, since saves use stored values and never
            // read replies.
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
            {
                //向网关发送 传感器使能
                if (!SaveSensorEnable(PageIndex))
                    return false;
                OnProcess(1);
            }


            // The clock is written through SystemTime.SaveSystemTime with this device and true;
            // the page decides, inside that method, whether it is sent.
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithSystemTimeDeviceTypeList.Contains(DeviceType))
            {
                if (!mySystemTime.SaveSystemTime(PageIndex, this, true))
                    return false;
                OnProcess(2);
            }

            if (AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
            {
                //向网关发送温湿度补偿值
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_Temperature))
                    return false;
                OnProcess(3);
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_Humidity))
                    return false;
                OnProcess(4);

                //向网关发送PM25补偿值
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_PM25))
                    return false;
                OnProcess(5);

                //向网关发送CO2补偿值
                if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_CO2))
                        return false;
                    OnProcess(6);
                }

                //向网关发送TVOC补偿值
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_TVOC))
                    return false;
                OnProcess(7);
            }

            // Broadcast saves mirror the read: TVOC is included only for the second type list, and
            // CO2 is left out for types without CO2.
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType) || AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_Temperature))
                    return false;
                OnProcess(8);

                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_Humidity))
                    return false;
                OnProcess(9);
                //向网关发送 PM25广播时间
                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_PM25))
                    return false;
                OnProcess(10);

                //向网关发送 CO2广播时间
                if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_CO2))
                        return false;
                    OnProcess(11);
                }

                //向网关发送 TVOC广播时间
                if (AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_TVOC))
                        return false;
                    OnProcess(12);
                }
            }
            
            OnProcess(13);

            // Params are converted with Convert.ToByte, which throws on values outside 0 to 255
            // rather than truncating them.
            if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithSerialPortSetting.Contains(DeviceType))
            {
                //向网关发送网关RS485参数
                if (PageIndex == DeviceReadPageDefine.AllInfo || myRS232PortParam.isSavePortInfo)
                {
                    srcBytes = new byte[2];
                    srcBytes[0] = Convert.ToByte(myRS232PortParam.Param1);
                    srcBytes[1] = Convert.ToByte(myRS232PortParam.Param2);

                    if (HDLUDP.AddBufToSndList(ref srcBytes, 58398, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myRS232PortParam.isSavePortInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            OnProcess(14);

            if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithATEDeviceID.Contains(DeviceType))
            {
                //向网关ateDeviceID
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveATEDeviceID)
                {
                    srcBytes = new byte[] { ateDeviceID };

                    if (HDLUDP.AddBufToSndList(ref srcBytes, 12550, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSaveATEDeviceID = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            OnProcess(15);

            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
            {
                //向网关发送时间
                if (!SaveLEDWorkingTime(PageIndex))
                    return false;
            }
            OnProcess(16);

            // Sends the bitmask computed from each sensor's bytBroadcastMin, so any entry with
            // minutes above zero is reported as on. Sending clears every entry's isSaveBroadcast,
            // including flags already handled by SaveSensorBroadcast above.
            if (AirkitSensorDeviceTypeList.DralaToSensorWithBroadCastDeviceTypeList.Contains(DeviceType))
            {
                if (myAirkitSensorList.Where(p => p.isSaveBroadcast == true).Count() > 0 || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    srcBytes = new byte[] { bytSensorsEnable };
                    if (HDLUDP.AddBufToSndList(ref srcBytes, 13627, SubnetID, DeviceID, false, true, false, DeviceIP, this, true))
                    {
                        myAirkitSensorList.ToList().ForEach(t => t.isSaveBroadcast = false);
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            OnProcess(30);

            // Range and push info go first, then targets and their enable bytes, then logic for
            // logic-capable types; all of them depend on levels already present in memory.
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithAutomationDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorRange(PageIndex))
                    return false;
                OnProcess(40);

                if (!SaveSensorLevelTarget(PageIndex))
                    return false;

                OnProcess(70);

                if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithLogicDeviceTypeList.Contains(DeviceType))
                    if (!SaveSensorsLogicInfo(PageIndex))
                        return false;
            }

            // Cleared only after every applicable step has succeeded.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
