using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 通用开关（UV 开关）回路
    /// </summary>
    [Serializable]
    public class UniversalFunction : FunctionBasic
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
            FourChannelIRUVConfig.CollectionChanged += FourChannelIRUVConfig_CollectionChanged;
        }

        public UniversalFunction(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.UV;
            FourChannelIRUVConfig.CollectionChanged += FourChannelIRUVConfig_CollectionChanged;
        }

        private void FourChannelIRUVConfig_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(FourChannelIRUVConfig, "FourChannelIRUVConfig");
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
                if (_FourChannelIRUVStatus != value)
                {
                    _FourChannelIRUVStatus = value;
                    NotifyPropertyChanged(value, "FourChannelIRUVStatus");
                }
            }
        }
    }
}
