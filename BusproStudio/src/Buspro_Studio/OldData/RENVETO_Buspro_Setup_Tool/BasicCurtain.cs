/*
 * Plain data record for one curtain channel; no field has an initializer or logic.
 */
namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// One curtain channel.
    /// </summary>
    public class BasicCurtain
    {
        public byte id;
        public string remark;
        public int runTime;
        public int runTimeOff;
        public int onDelay;
        public int offDelay;
    }
}
