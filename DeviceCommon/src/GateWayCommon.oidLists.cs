/*
 * Wraps the serializable list of device entries on a gateway in an observable collection, so bound
 * views see each addition or removal.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的设备(oid)列表
        /// </summary>
        [Serializable]
        public class oidLists
        {
            public ObservableCollection<oidObject> objects = new ObservableCollection<oidObject>();
        }
    }
}
