/*
 * One serial-to-bus entry; the RCU converter copies its command bytes and targets into an
 * RS232ToBus record.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// One serial-to-bus conversion.
    /// </summary>
    public class Rs232ToBus
    {
        public byte ID;
        public string remark;
        public Rs232Param rs232Param;
        public List<UVCMD.ControlTargets> busTargets;
    }
}
