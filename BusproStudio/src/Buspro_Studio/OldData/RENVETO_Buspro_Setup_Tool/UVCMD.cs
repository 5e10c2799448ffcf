namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Bus command records of the older setup tool's project data.
    /// </summary>
    public class UVCMD
    {
        /// <summary>
        /// One target command: address, command type and parameters.
        /// </summary>
        public class ControlTargets
        {
            public byte ID;
            public byte SubnetID;
            public byte DeviceID;
            public byte Type;
            public byte Param1;
            public byte Param2;
            public byte Param3;
            public byte Param4;
            public int intStatus;
        }

        /// <summary>
        /// One security sensor linked to a module.
        /// </summary>
        public class SecurityInfo
        {
            public byte bytSeuID;
            public string strRemark;
            public byte bytTerms;
            public byte bytSubID;
            public byte bytDevID;
            public byte bytArea;
        }

        /// <summary>
        /// One learned infrared key.
        /// </summary>
        public class IRCode
        {
            public byte KeyID;
            public byte Enable;
            public string Remark1;
            public int iAcListNum;
            public string Codes;
        }
    }
}
