/*
 * Describes one function step of a scene: the function's sid, its delay, type, identifier and the
 * status values to set. GetFunctionSpk looks up that sid in the gateway's function list to get the
 * function's spk.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 场景里的一个功能：功能sid、延时及要设置的属性状态
        /// </summary>
        [Serializable]
        public class SceneFuncObj
        {
            public string sid { get; set; }

            public string delay { get; set; }

            public string type { get; set; }

            public string identifier { get; set; }

            public ObservableCollection<statusObj> status = new ObservableCollection<statusObj>();

            /// <summary>
            /// 此功能在网关功能列表里的功能类型(spk)，没有此功能时为空
            /// </summary>
            public string GetFunctionSpk(GateWayCommon gateway)
            {
                sidObject sidObjectTmp = null;
                if (gateway != null && gateway.SidLists != null)
                    sidObjectTmp = gateway.SidLists.objects.Where(p => p != null && p.sid == sid).FirstOrDefault();
                return sidObjectTmp == null ? "" : sidObjectTmp.spk;
            }
        }
    }
}
