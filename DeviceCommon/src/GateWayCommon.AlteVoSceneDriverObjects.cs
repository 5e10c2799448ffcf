/*
 * Single scene-driver entry. Because src is a SidS, setting src.sid raises that object's
 * PropertyChanged.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 场景驱动里的一项，src为它对应的网关场景
        /// </summary>
        [Serializable]
        public class AlteVoSceneDriverObjects
        {
            public SidS src { get; set; }
        }
    }
}
