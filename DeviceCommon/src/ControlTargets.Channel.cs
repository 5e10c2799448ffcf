/*
 * Looks up the controlled channel on BindDevice each time the property is read; both properties
 * are JsonIgnore, so they never go into the saved target.
 */
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class ControlTargets
    {
        /// <summary>
        /// 被控制的回路：BindDevice 上目标对应的回路（见 GetFunctionByTargetInfo），找不到时为空
        /// </summary>
        [JsonIgnore]
        public FunctionBasic BindChannel
        {
            get { return GetFunctionByTargetInfo(BindDevice); }
        }

        /// <summary>
        /// 被控制回路的名称；没有对应回路时为空
        /// </summary>
        [JsonIgnore]
        public string strName
        {
            get
            {
                FunctionBasic channel = BindChannel;
                // A missing channel gives an empty name, not null.
                return channel == null ? "" : channel.Name;
            }
        }
    }
}
