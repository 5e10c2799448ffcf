/*
 * Holds a serial module's saved data as public fields with no logic. These are port bytes for
 * RS232 and RS485, a mode byte and four conversion lists, two per port, plus raw filter byte
 * arrays. RS2BUS wraps one RS232Command with a list of bus targets. BUS2RS holds a type, two
 * parameter bytes and a list of RS232Command records.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// RS232 module data of the older setup tool.
    /// </summary>
    public class RS232
    {
        public byte byt232Paut;
        public byte byt232Paity;
        public byte byt485Paut;
        public byte byt485Paity;
        public byte bytMode;
        public byte SomfyID;
        public List<RS2BUS> myRS2BUS;
        public List<BUS2RS> myBUS2RS;
        /// <summary>
        /// my4852BUS and myBUS2485 reuse the RS2BUS and BUS2RS shapes for the RS485 port.
        /// </summary>
        public List<RS2BUS> my4852BUS;
        public List<BUS2RS> myBUS2485;
        public List<byte[]> myFilter;

        /// <summary>
        /// One serial command.
        /// </summary>
        public class RS232Command
        {
            public byte Index;
            public byte blnEnable;
            public byte bytType;
            public byte[] RSCMD;
        }

        /// <summary>
        /// One serial-to-bus conversion.
        /// </summary>
        public class RS2BUS
        {
            public byte ID;
            public string Remark;
            public RS232Command TmpRS232;
            public List<UVCMD.ControlTargets> BUSCMD;
        }

        /// <summary>
        /// One bus-to-serial conversion.
        /// </summary>
        public class BUS2RS
        {
            public byte ID;
            public string Remark;
            public byte bytType;
            public byte bytParam1;
            public byte bytParam2;
            public List<RS232Command> RS232CMD;
        }
    }
}
