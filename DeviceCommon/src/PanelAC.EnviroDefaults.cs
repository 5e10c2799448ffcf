/*
 * Defaults a new environment-panel air-conditioner page: enabled, addressed to the panel itself,
 * with its loop number as the AC number.
 */
namespace DeviceCommon
{
    public partial class PanelAC
    {
        /// <summary>
        /// 环境面板新增空调页的默认设置：启用，控制面板自身的空调（地址为面板地址，空调号为页号）
        /// </summary>
        public void SetDefaultEnviroPanelACInfo(PanelBasic panel)
        {
            Enable = 1;
            HVACSubnetID = panel.SubnetID;
            HVACDevID = panel.DeviceID;
            ACNum = (byte)LoopID;
        }
    }
}
