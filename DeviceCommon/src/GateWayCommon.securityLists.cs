/*
 * Holds the serializable list of gateway security zones as an observable collection, and inherits
 * its other members from TopicObj.
 */
using System;
using System.Collections.ObjectModel;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的安防防区列表
        /// </summary>
        [Serializable]
        public class securityLists : TopicObj
        {
            public ObservableCollection<SecurityObject> objects = new ObservableCollection<SecurityObject>();
        }
    }
}
