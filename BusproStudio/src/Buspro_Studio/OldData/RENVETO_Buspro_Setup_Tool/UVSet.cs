namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Universal switch a sensor logic sets, with its remark and auto-off.
    /// </summary>
    public class UVSet
    {
        public byte UvNum;
        public string UvRemark;
        public bool AutoOff;
        public byte OffTime;
        public byte UVCondition;
    }
}
