/*
 * Holds one panel music entry as public fields without logic. Targets and aryNetDevID stay null
 * until assigned, and their sizes are not fixed here.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Music settings of a panel.
    /// </summary>
    public class EnviroMusic
    {
        public byte IconID;
        public byte ID;
        public byte Enable;
        public byte Type;
        public byte CurrentZoneID;
        public byte[] aryNetDevID;
        public List<UVCMD.ControlTargets> Targets;
    }
}
