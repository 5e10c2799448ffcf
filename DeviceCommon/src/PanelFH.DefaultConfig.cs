/*
 * Resets a floor-heating page's temperature sources to one enabled entry that points at the panel
 * itself, using the page's loop number as its channel.
 */
namespace DeviceCommon
{
    public partial class PanelFH
    {
        /// <summary>
        /// 面板新增地暖页的默认设置：温度来源为面板自身（地址为面板地址，通道为页号）
        /// </summary>
        public void SetDefaultPanelFHConfig(PanelBasic panel)
        {
            // Clearing first means a repeated call still leaves exactly one source.
            mySensorInfo.Clear();
            PanelAC.SensorInfo source = new PanelAC.SensorInfo(panel.ProjectGuid);
            source.ID = 1;
            source.Enable = 1;
            source.ChannelID = (byte)LoopID;
            source.SetSubnetIDAndDeviceIDManual(panel.SubnetID, panel.DeviceID);
            mySensorInfo.Add(source);
        }
    }
}
