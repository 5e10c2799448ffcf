namespace HDL_Buspro_Setup_Tool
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
    }
}
