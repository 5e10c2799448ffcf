/*
 * One button's saved settings as plain public fields; its KeyTargets list holds the bus commands,
 * and Panel.PanelKey keeps a list of these.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// One panel button.
    /// </summary>
    public class RENVETOButton
    {
        public byte ID;
        public string Remark;
        public byte Mode;
        public byte IsLEDON;
        public byte IsDimmer;
        public byte SaveDimmer;
        public byte Delay;
        public byte bytMutex;
        public byte byteLink;
        public byte IconID;
        public byte PageID;
        public List<UVCMD.ControlTargets> KeyTargets;
    }
}
