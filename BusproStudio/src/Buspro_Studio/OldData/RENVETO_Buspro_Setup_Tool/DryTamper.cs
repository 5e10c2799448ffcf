using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Anti-tamper alarm setting of one dry contact.
    /// </summary>
    public class DryTamper
    {
        public byte bDryId;
        public byte bEnable;
        public int iOnVoltage;
        public int iOffVoltage;
        public List<UVCMD.ControlTargets> alarmTargets;
    }
}
