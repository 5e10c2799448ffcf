namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Lock state of one curtain channel.
    /// </summary>
    public class LockModeSetting
    {
        public byte CurtainNo;
        public byte CurtainStatus;
    }
}
