/*
 * Adds a custom sensitivity byte to Sensor_7In1; its setter stores the value and raises a change
 * notification named CustomSensitivity.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 人体传感器的自定义灵敏度（灵敏度选“自定义”时，0-100%）
    /// </summary>
    public partial class Sensor_7In1
    {
        private byte _CustomSensitivity;

        public byte CustomSensitivity { get { return _CustomSensitivity; } set { _CustomSensitivity = value; NotifyPropertyChanged(value, "CustomSensitivity"); } }
    }
}
