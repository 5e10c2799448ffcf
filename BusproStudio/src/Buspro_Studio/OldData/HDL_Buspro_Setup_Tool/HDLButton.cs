/*
 * Plain data record for one panel button; it has no behaviour, and KeyTargets starts null.
 */
using System.Collections.Generic;

namespace HDL_Buspro_Setup_Tool
{
    /// <summary>
    /// One panel button.
    /// </summary>
    public class HDLButton
    {
        public byte ID;
        public string Remark;
        public byte Mode;
        public byte Delay;
        public List<UVCMD.ControlTargets> KeyTargets;
    }
}
