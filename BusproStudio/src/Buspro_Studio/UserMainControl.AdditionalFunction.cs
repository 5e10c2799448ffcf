/*
 * Nested private holder that carries either a configuration/function mode or a device, plus a
 * hover flag and a rectangle, so one object can hold whichever the caller supplies.
 */
using CommonUserControl;
using DeviceCommon;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        private class AdditionalFunction
        {
            public BusproConfigAndFunction.ConfigAndFunction ConfigAndFunctionTmp = BusproConfigAndFunction.ConfigAndFunction.Read;
            public DeviceBasic DeviceBasicTmp { get; set; }
            public AdditionalFunction(BusproConfigAndFunction.ConfigAndFunction eum)
            {
                ConfigAndFunctionTmp = eum;
            }
            /// <summary>
            /// Leaves ConfigAndFunctionTmp at its Read default, so instances built from a device
            /// still report a mode.
            /// </summary>
            public AdditionalFunction(DeviceBasic device)
            {
                DeviceBasicTmp = device;
            }

            public bool isCloseMouseEnter { get; set; }
            public Rectangle CurrentRectangle { get; set; }
        }
    }
}
