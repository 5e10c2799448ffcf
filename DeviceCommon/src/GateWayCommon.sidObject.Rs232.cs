/*
 * Ensures a sensor attribute config has a range list, creating an empty one when null; it adds no
 * default ranges.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// 传感器属性的默认区间：代码中没有预设的区间，只保证区间列表存在（空），由属性窗口编辑
            /// </summary>
            public void getDefaultSensorRange(SidObjAdditionalConfigs config)
            {
                if (config.configs == null)
                    config.configs = new List<SidObjAdditionalLevelConfigs>();
            }
        }
    }
}
