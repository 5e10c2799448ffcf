using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的安防防区列表
        /// </summary>
        [Serializable]
        public class securityLists
        {
            public ObservableCollection<SecurityObject> objects = new ObservableCollection<SecurityObject>();
        }
    }
}
