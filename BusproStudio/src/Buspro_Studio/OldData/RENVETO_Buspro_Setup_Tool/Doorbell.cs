using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Doorbell key of a room control unit.
    /// </summary>
    public class Doorbell
    {
        public byte ID;
        public string Remark;
        public byte Mode;
        public byte Delay;
        public List<UVCMD.ControlTargets> KeyTargets;
    }
}
