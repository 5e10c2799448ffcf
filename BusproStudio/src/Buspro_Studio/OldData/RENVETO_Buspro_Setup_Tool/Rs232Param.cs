namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// One serial command.
    /// </summary>
    public class Rs232Param
    {
        public byte Index;
        public byte enable;
        public byte type;
        public byte[] RSCMD;
    }
}
