/*
 * The panel button modes CsConst holds once loaded from the local database (ButtonMode.LoadListFromDatabase).
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        public static List<ButtonMode> myPanelButtonMode = new List<ButtonMode>();
    }
}
