namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// One relay channel of the older setup tool.
    /// </summary>
    public class RelayChannel
    {
        public byte ID;
        public string Remark;
        public int OnDelay;
        public int OFFDelay;
        public int ProtectDelay;
        public int OFFProtectDelay;
        public byte bytOnStair;
        public int intONTime;
    }
}
