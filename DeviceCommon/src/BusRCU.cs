/*
 * An IOU with an attached panel. It adds a JSON mark, a way to put a doorbell button on an empty
 * panel, and a single call that wires the attached parts' notifications in a fixed order.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 总线房间控制器（RCU）：IOU 之外，附带面板上还有门铃按键
    /// </summary>
    [Serializable]
    public partial class BusRCU : IOU
    {
        [JsonProperty]
        private string _BusRCUJsonMark = "BusRCU";

        public BusRCU()
        {
        }

        public string BusRCUJsonMark
        {
            get { return _BusRCUJsonMark; }
        }

        /// <summary>
        /// 附带的面板上没有按键时加上门铃按键（按键 1）
        /// </summary>
        public void AddDoorbellButton()
        {
            // The button is added only when the list is empty. Repeated calls therefore add at
            // most one doorbell and never replace buttons that are already there.
            SetmyAdditionalNormalPanle();
            if (myAdditionalNormalPanle.myButtonList.Count > 0)
                return;
            // The doorbell uses loop 1 with FunctionEnable 1, and it is tied to this RCU's device
            // and project Guids.
            ButtonBasic doorbell = new ButtonBasic(DeviceGuid, ProjectGuid);
            doorbell.LoopID = 1;
            doorbell.FunctionEnable = 1;
            myAdditionalNormalPanle.myButtonList.Add(doorbell);
        }

        /// <summary>
        /// 页面打开时连上附带面板、干接点与 IOU 部分的属性通知
        /// </summary>
        public void SetBusRCUAdditionalDevoceNotify()
        {
            SetmyAdditionalNormalPanle();
            SetDryContactAdditionalDevoceNotify();
            SetIOUAdditionalDevoceNotify();
        }
    }
}
