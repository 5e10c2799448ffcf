/*
 * Holds the serializable list of gateway scenes as an observable collection, and inherits its
 * other members from TopicObj.
 */
using System;
using System.Collections.ObjectModel;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的场景列表
        /// </summary>
        [Serializable]
        public class sceneLists : TopicObj
        {
            public ObservableCollection<sceneObj> objects = new ObservableCollection<sceneObj>();
        }
    }
}
