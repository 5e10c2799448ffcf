/*
 * Plain data record for one dry-contact key; it has no behaviour, no field has an initializer, and
 * KeyTargets, KeyOffTargets and ONOFFDelay all start null.
 */
using System.Collections.Generic;

namespace HDL_Buspro_Setup_Tool
{
    /// <summary>
    /// One dry-contact input key of an older-format module.
    /// </summary>
    public class MS04Key
    {
        public byte ID;
        public string Remark;
        public byte Mode;
        public byte bytEnable;
        public byte bytReflag;
        public byte IsDimmer;
        public byte SaveDimmer;
        public byte MaxOutputLevel;
        public byte InputOrOutputLevel;
        public byte InputOrOutputType;
        public byte[] ONOFFDelay;
        public List<UVCMD.ControlTargets> KeyTargets;
        public List<UVCMD.ControlTargets> KeyOffTargets;
    }
}
