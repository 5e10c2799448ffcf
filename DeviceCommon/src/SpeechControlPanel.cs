/*
 * A wall panel with speech control. It carries a gateway of its own (myGateway), whose functions
 * and scenes its panel page edits; a change to the gateway is a change to the panel, and the MAC
 * found for the panel when searching is the gateway's too.
 */
namespace DeviceCommon
{
    public partial class SpeechControlPanel : PanelBasic
    {
        /// <summary>
        /// 面板内置的网关
        /// </summary>
        public GateWayCommon myGateway = new GateWayCommon();

        /// <summary>
        /// 网关的属性变化作为面板的属性变化通知
        /// </summary>
        public void SetGatewayPropertyChangedEvent()
        {
            myGateway.PropertyChanged -= MyGateway_PropertyChanged;
            myGateway.PropertyChanged += MyGateway_PropertyChanged;
        }

        private void MyGateway_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            NotifyPropertyChanged(obj, function, property, propertyname);
        }

        /// <summary>
        /// 同步面板的MAC到内置网关
        /// </summary>
        public void SysGatewayMac()
        {
            myGateway.MAC = MAC;
        }
    }
}
