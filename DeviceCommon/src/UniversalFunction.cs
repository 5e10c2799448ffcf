/*
 * A universal (UV) switch circuit built on FunctionBasic. It keeps its four-channel IR sender
 * configuration byte by byte in an observable collection, and every change to that collection is
 * reported as a FourChannelIRUVConfig property change. It also holds a status that notifies only
 * when the value really changes. Its test action flips a grid cell between ON and OFF and sends
 * the matching 0xE01C command to the device.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 通用开关（UV 开关）回路
    /// </summary>
    [Serializable]
    public partial class UniversalFunction : FunctionBasic
    {
        [Newtonsoft.Json.JsonProperty]
        private string _UniversalFunctionJsonMark = "UniversalFunction";

        private int _FourChannelIRUVStatus;

        /// <summary>
        /// 四通道红外发射器上的通用开关配置（按字节）
        /// </summary>
        public ObservableCollection<byte> FourChannelIRUVConfig = new ObservableCollection<byte>();

        public UniversalFunction()
        {
            // Both constructors subscribe, so edits to the config raise notifications whichever
            // constructor built the object.
            FourChannelIRUVConfig.CollectionChanged += FourChannelIRUVConfig_CollectionChanged;
        }

        public UniversalFunction(Guid guid, Guid project)
            : base(guid, project)
        {
            // Only this constructor sets Type to UV; the parameterless one leaves the base
            // default.
            Type = CommonEnum.FunctionList.UV;
            FourChannelIRUVConfig.CollectionChanged += FourChannelIRUVConfig_CollectionChanged;
        }

        private void FourChannelIRUVConfig_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(FourChannelIRUVConfig, "FourChannelIRUVConfig");
        }

        /// <summary>
        /// 测试：在开（0xFF）和关（0x00）之间切换这个通用开关（0xE01C）
        /// </summary>
        public virtual void TestChannel(DeviceBasic temp, System.Windows.Forms.DataGridViewCell cell)
        {
            byte[] opdata = new byte[2] { (byte)LoopID, 0 };
            // A null or zero Tag counts as off, so the first click sends [LoopID, 0xFF] and stores
            // 1. The next click sends [LoopID, 0x00] and stores 0.
            if (cell.Tag == null || Convert.ToByte(cell.Tag) == 0)
            {
                opdata[1] = 0xFF;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            // The same frame is queued twice to the device's subnet and device ID and its IP.
            for (int i = 1; i <= 2; i++)
                HDLUDP.AddBufToSndList(ref opdata, 0xE01C, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
        }

        public string UniversalFunctionJsonMark
        {
            get { return _UniversalFunctionJsonMark; }
        }

        public int FourChannelIRUVStatus
        {
            get { return _FourChannelIRUVStatus; }
            set
            {
                // Setting an equal value raises no notification.
                if (_FourChannelIRUVStatus != value)
                {
                    _FourChannelIRUVStatus = value;
                    NotifyPropertyChanged(value, "FourChannelIRUVStatus");
                }
            }
        }
    }
}
