/*
 * The picker that the floor-heating, IR and doorbell pages open to choose the device whose
 * temperature they take: the device picker (FrmChooseDeviceNew) reporting only the device.
 * Clicking a device reports it through SureEvent and closes the picker; the callers copy its
 * Guid and address onto their temperature source.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseDeviceForTemperature : FrmChooseDeviceNew
    {
        public new delegate void SureDelegate(DeviceBasic roomGuid);
        public new event SureDelegate SureEvent;

        public FrmChooseDeviceForTemperature(ProjectStruct project)
            : base(project)
        {
            this.Name = "FrmChooseDeviceForTemperature";
            base.SureEvent += (device, rowIndex) =>
            {
                if (SureEvent != null) SureEvent(device);
            };
        }
    }
}
