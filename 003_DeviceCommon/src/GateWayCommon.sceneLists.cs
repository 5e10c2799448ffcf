using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的场景列表
        /// </summary>
        [Serializable]
        public class sceneLists
        {
            public ObservableCollection<sceneObj> objects = new ObservableCollection<sceneObj>();
        }
    }
}
