/*
 * Models one curtain channel of a device as a bindable settings object. Each timing, lock and
 * hotel value is a property that stores the value and then raises a change notification, and most
 * of these values pair with an isSave flag that marks the value as still waiting to be written to
 * the device. ReadLeaveModeStatus and SaveLeaveModeStatus move LockCurtain between this object and
 * the device through HDLUDP.AddBufToSndList, and each clears isSaveLockMode once the device and
 * the object agree. SysHotelHostTypeAndChannelConfig resizes HotelHostCurtainChannelConfig to
 * exactly two bytes. TestChannel toggles a grid cell between ON and OFF and queues the matching
 * command twice.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Linq;
using DeviceCommon.Properties;

namespace DeviceCommon
{
    [Serializable()]
    public class CurtainChannel : CurtainChannelBasic
    {
        /// <summary>
        /// Marked for JSON so this private string is written out with the object;
        /// CurtainChannelJsonMask only reads it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _CurtainChannelJsonMask = "CurtainChannel";

        /// <summary>
        /// Backing fields for the timing and lock properties. No setter range-checks them, so any
        /// int or byte a setter receives is stored as given.
        /// </summary>
        private string _BackwardName;
        private int _ForwardRunTime;
        private int _BackwardRunTime;
        private int _ForwardONDelay;
        private int _BackwardONDelay;
        private int _ForwardProtectDelay;
        private int _BackwardProtectDelay;
        private int _ForwardOFFDelay;
        private int _BackwardOFFDelay;
        private int _ONMomentaryTime;
        private int _OFFMomentaryTime;
        private byte _LockCurtain;

        /// <summary>
        /// These start at zero, so a channel that has not been read from the device reports zero
        /// for stop mode, its time, the hotel type and the query interval.
        /// </summary>
        private byte _CutainStopMode = 0;
        private byte _CutainStopModeTime = 0;
        private byte _HotelCurtainType = 0;
        private byte _QueryInterval = 0;

        /// <summary>
        /// Dirty flags, where false means the value matches the device. Their setters raise no
        /// notification, and of these flags the shown code only ever clears isSaveLockMode.
        /// </summary>
        private bool _isSaveBackwardName = false;
        private bool _isSaveForwardRunTime = false;
        private bool _isSaveBackwardRunTime = false;
        private bool _isSaveForwardOnDelay = false;
        private bool _isSaveBackwardONDelay = false;
        private bool _isSaveForwardOFFDelay = false;
        private bool _isSaveBackwardOFFDelay = false;
        private bool _isSaveONMomentaryTime = false;
        private bool _isSaveOFFMomentaryTime = false;
        private bool _isSaveLockMode = false;

        /// <summary>
        /// SysHotelHostTypeAndChannelConfig keeps this at exactly two entries. Every add or remove
        /// is reported as a change of "HotelHostCurtainChannelConfig".
        /// </summary>
        public ObservableCollection<byte> HotelHostCurtainChannelConfig = new ObservableCollection<byte>();

        /// <summary>
        /// A plain public field that raises no notification, unlike the isSave properties.
        /// </summary>
        public bool isSaveGroupSet = false;
        /// <summary>
        /// Leaves Type unset, because only the guid constructor marks the function as a curtain
        /// module. The base constructor runs first and attaches its own collection handlers, and
        /// this class's private SetEvent then adds the handler for its own collection.
        /// </summary>
        public CurtainChannel()
        {
            SetEvent();
        }

        public CurtainChannel(Guid guid, Guid project)
            : base(guid, project)
        {
            SetEvent();
            Type = CommonEnum.FunctionList.CurtainModule;
        }

        public string CurtainChannelJsonMask
        {
            get
            {
                return _CurtainChannelJsonMask;
            }
        }

        private void SetEvent()
        {
            this.HotelHostCurtainChannelConfig.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(HotelHostCurtainChannelConfig_CollectionChanged);
        }

        /// <summary>
        /// Forwards every change to the collection, whatever its action, as a property change that
        /// carries the collection itself.
        /// </summary>
        private void HotelHostCurtainChannelConfig_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(HotelHostCurtainChannelConfig, "HotelHostCurtainChannelConfig");
        }

        public string BackwardName
        {
            get { return _BackwardName; }
            set
            {
                // The value is stored before the notification, so a listener that reads
                // BackwardName sees the new text; every setter below follows the same order.
                _BackwardName = value;
                NotifyPropertyChanged(_BackwardName, "BackwardName");
            }
        }

        public bool isSaveBackwardName
        {
            get
            {
                return _isSaveBackwardName;
            }

            set
            {
                _isSaveBackwardName = value;
            }
        }


        public int ForwardRunTime
        {
            get { return _ForwardRunTime; }
            set
            {
                _ForwardRunTime = value;
                NotifyPropertyChanged(_ForwardRunTime, "ForwardRunTime");
            }
        }

        public bool isSaveForwardRunTime
        {
            get
            {
                return _isSaveForwardRunTime;
            }

            set
            {
                _isSaveForwardRunTime = value;
            }
        }

        public int BackwardRunTime
        {
            get { return _BackwardRunTime; }
            set
            {
                _BackwardRunTime = value;
                NotifyPropertyChanged(_BackwardRunTime, "BackwardRunTime");
            }
        }

        public bool isSaveBackwardRunTime
        {
            get
            {
                return _isSaveBackwardRunTime;
            }

            set
            {
                _isSaveBackwardRunTime = value;
            }
        }

        public int ForwardOnDelay
        {
            get { return _ForwardONDelay; }
            set
            {
                _ForwardONDelay = value;
                NotifyPropertyChanged(_ForwardONDelay, "ForwardOnDelay");
            }
        }

        public bool isSaveForwardOnDelay
        {
            get
            {
                return _isSaveForwardOnDelay;
            }

            set
            {
                _isSaveForwardOnDelay = value;
            }
        }

        public int BackwardONDelay
        {
            get { return _BackwardONDelay; }
            set
            {
                _BackwardONDelay = value;
                NotifyPropertyChanged(_BackwardONDelay, "BackwardONDelay");
            }
        }

        public bool isSaveBackwardONDelay
        {
            get
            {
                return _isSaveBackwardONDelay;
            }

            set
            {
                _isSaveBackwardONDelay = value;
            }
        }

        /// <summary>
        /// The protect delays have no isSave flag, so nothing here marks them as waiting to be
        /// written to the device.
        /// </summary>
        public int ForwardProtectDelay
        {
            get { return _ForwardProtectDelay; }
            set
            {
                _ForwardProtectDelay = value;
                NotifyPropertyChanged(_ForwardProtectDelay, "ForwardProtectDelay");
            }
        }

        public int BackwardProtectDelay
        {
            get { return _BackwardProtectDelay; }
            set
            {
                _BackwardProtectDelay = value;
                NotifyPropertyChanged(_BackwardProtectDelay, "BackwardProtectDelay");
            }
        }

        public int ForwardOFFDelay
        {
            get { return _ForwardOFFDelay; }
            set
            {
                _ForwardOFFDelay = value;
                NotifyPropertyChanged(_ForwardOFFDelay, "ForwardOFFDelay");
            }
        }

        public bool isSaveForwardOFFDelay
        {
            get
            {
                return _isSaveForwardOFFDelay;
            }

            set
            {
                _isSaveForwardOFFDelay = value;
            }
        }

        public int BackwardOFFDelay
        {
            get { return _BackwardOFFDelay; }
            set
            {
                _BackwardOFFDelay = value;
                NotifyPropertyChanged(_BackwardOFFDelay, "BackwardOFFDelay");
            }
        }

        public bool isSaveBackwardOFFDelay
        {
            get
            {
                return _isSaveBackwardOFFDelay;
            }

            set
            {
                _isSaveBackwardOFFDelay = value;
            }
        }

        public int ONMomentaryTime
        {
            get { return _ONMomentaryTime; }
            set
            {
                _ONMomentaryTime = value;
                NotifyPropertyChanged(_ONMomentaryTime, "ONMomentaryTime");
            }
        }

        public bool isSaveONMomentaryTime
        {
            get
            {
                return _isSaveONMomentaryTime;
            }

            set
            {
                _isSaveONMomentaryTime = value;
            }
        }

        public int OFFMomentaryTime
        {
            get { return _OFFMomentaryTime; }
            set
            {
                _OFFMomentaryTime = value;
                NotifyPropertyChanged(_OFFMomentaryTime, "OFFMomentaryTime");
            }
        }

        public bool isSaveOFFMomentaryTime
        {
            get
            {
                return _isSaveOFFMomentaryTime;
            }

            set
            {
                _isSaveOFFMomentaryTime = value;
            }
        }



        /// <summary>
        /// ReadLeaveModeStatus reads this from the device and SaveLeaveModeStatus writes it back,
        /// and each clears isSaveLockMode when it succeeds.
        /// </summary>
        public byte LockCurtain
        {
            get { return _LockCurtain; }
            set
            {
                _LockCurtain = value;
                NotifyPropertyChanged(_LockCurtain, "LockCurtain");
            }
        }

        public bool isSaveLockMode
        {
            get
            {
                return _isSaveLockMode;
            }

            set
            {
                _isSaveLockMode = value;
            }
        }


        public byte CutainStopMode
        {
            get { return _CutainStopMode; }
            set
            {
                _CutainStopMode = value;
                NotifyPropertyChanged(_CutainStopMode, "CutainStopMode");
            }
        }

        public byte CutainStopModeTime
        {
            get { return _CutainStopModeTime; }
            set
            {
                _CutainStopModeTime = value;
                NotifyPropertyChanged(_CutainStopModeTime, "CutainStopMode");
            }
        }

        /// <summary>
        /// An auto-property with no notification; it starts false.
        /// </summary>
        public bool isSaveCutainStopMode { get; set; }

        public byte HotelCurtainType
        {
            get { return _HotelCurtainType; }
            set
            {
                _HotelCurtainType = value;
                NotifyPropertyChanged(_HotelCurtainType, "Name");
            }
        }

        public byte QueryInterval
        {
            get { return _QueryInterval; }
            set
            {
                _QueryInterval = value;
                NotifyPropertyChanged(_QueryInterval, "Name");
            }
        }

        /// <summary>
        /// Excluded from JSON, so its value is not kept when the object is saved and loaded again.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public byte ForwarkStatus { get; set; }

        /// <summary>
        /// When the send call fails, this returns false and leaves LockCurtain and isSaveLockMode
        /// unchanged. Otherwise it takes the lock byte from the reply and clears the dirty flag,
        /// because the object now matches the device.
        /// </summary>
        public bool ReadLeaveModeStatus(DeviceBasic device)
        {
            // The request payload is two fixed bytes followed by LoopID cast to a byte, so a
            // LoopID above 255 keeps only its low eight bits.
            byte[] buf = new byte[3] { 2, 2, (byte)LoopID };
            // buf is passed by ref, and reading index 28 after a successful call depends on the
            // call having replaced it with the longer reply, since the request has only three
            // bytes. The wireless argument is true when the device type is in
            // CsConst.minAllWirelessDeviceType.
            if (HDLUDP.AddBufToSndList(ref buf, 12044, device.SubnetID, device.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device))
            {
                this.LockCurtain = buf[28];
                this.isSaveLockMode = false;
            }
            else return false;
            return true;
        }

        /// <summary>
        /// Writes LockCurtain only when all pages are being saved or the lock mode is dirty. With
        /// neither, nothing is sent and the method returns true.
        /// </summary>
        public bool SaveLeaveModeStatus(DeviceBasic.DeviceReadPageDefine PageIndex, DeviceBasic device)
        {
            if (PageIndex == DeviceBasic.DeviceReadPageDefine.All || isSaveLockMode)
            {
                // Uses the same two leading bytes and LoopID as the read request, with the lock
                // value appended as the fourth byte.
                byte[] CurveBuf = new byte[4] { 2, 2, (byte)LoopID, this.LockCurtain };
                // The last three arguments repeat the first three bytes of the payload.
                if (HDLUDP.AddBufToSndList(ref CurveBuf, 12046, device.SubnetID, device.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device, true, CurveBuf[0], CurveBuf[1], CurveBuf[2]))
                {
                    // A failed send returns false before this point, which leaves isSaveLockMode
                    // set so the value stays pending for a later save.
                    CommonFunction.TimeBetwnNext(20, device);
                    this.isSaveLockMode = false;
                }
                else return false;
            }

            return true;
        }

        /// <summary>
        /// Pads the collection with zeros up to two entries, then trims anything beyond two. For
        /// example, an empty list becomes [0, 0], and a list of five keeps its first two entries
        /// after indices 4, 3 and 2 are removed in that order. The existing first two values are
        /// never changed.
        /// </summary>
        public void SysHotelHostTypeAndChannelConfig()
        {
            byte TypeCount = 2;
            for (int i = 0; i < TypeCount; i++)
            {
                if (!(HotelHostCurtainChannelConfig.Count > i))
                {
                    HotelHostCurtainChannelConfig.Add(0);
                }
            }
            if (HotelHostCurtainChannelConfig.Count > TypeCount)
            {
                // Removing from the end keeps the lower indices stable while the loop runs. Each
                // RemoveAt raises its own change notification.
                for (int i = HotelHostCurtainChannelConfig.Count - 1; i >= TypeCount; i--)
                    HotelHostCurtainChannelConfig.RemoveAt(i);
            }
        }

        /// <summary>
        /// cell.Tag holds the toggle state. If it is null or 0, this press sends ON and stores 1;
        /// any other value sends OFF and stores 0. A Tag that Convert.ToByte cannot turn into a
        /// byte throws before anything is sent.
        /// </summary>
        public override void TestChannel(DeviceBasic temp, DataGridViewCell cell)
        {
            byte WriteByte = 0;
            // Devices in this wireless list get a different command number and a payload of 255
            // for ON or 0 for OFF. All other devices use the values 1 and 2, as the base class
            // does.
            if (DryContactDeviceType.WirelessMS04WithOneCurtain.Contains(temp.DeviceType))
            {
                byte[] buf = new byte[2] { (byte)this.LoopID, 0 };
                if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
                {
                    buf[1] = 255;
                    cell.Tag = (byte)1;
                    cell.Value = Resources.ON;
                }
                else
                {
                    buf[1] = 0;
                    cell.Tag = (byte)0;
                    cell.Value = Resources.OFF;
                }
                // The same buffer is queued twice and the results are ignored, so a failed send
                // still leaves the cell showing the new state.
                for (int i = 1; i <= 2; i++)
                    HDLUDP.AddBufToSndList(ref buf, 57372, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
            }
            else
            {
                if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
                {
                    WriteByte = 1;
                    cell.Tag = (byte)1;
                    cell.Value = Resources.ON;
                }
                else
                {
                    WriteByte = 2;
                    cell.Tag = (byte)0;
                    cell.Value = Resources.OFF;
                }
                byte[] buf = new byte[2] { (byte)this.LoopID, WriteByte };
                // The write byte is 1 for ON and 2 for OFF, and it follows LoopID in the payload.
                for (int i = 1; i <= 2; i++)
                    HDLUDP.AddBufToSndList(ref buf, 58336, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
            }

        }
    }
}
