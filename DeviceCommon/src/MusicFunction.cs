/*
 * Names the music switch numbers the program refers to; because every member has an explicit
 * value, other numbers can still be cast to MusicFunction even though no member names them.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 音乐模块的通用开关号（功能列表把它们列为音乐模块的 UV 功能）。
    /// 区状态与电源至区 4 采集状态为 151-154（列表显示为 号 - 150）；本程序只用到下列名称，
    /// 其余按列表中的先后依次编号，广播至区 4 B 为连续的一段
    /// </summary>
    public enum MusicFunction
    {
        RawFunction_BroadCast_DA = 1,
        RawFunction_Zone_4_B_Note = 9,
        RawFunction_ZoneStatusAndPower = 151,
        RawFunction_Zone4CollectionStatus = 154,
        /// <summary>
        /// From here through 165 each member is the previous one plus 1, so Zone5CollectionStatus
        /// to Zone4AudioInput cover 155 to 165 with no gap.
        /// </summary>
        RawFunction_Zone5CollectionStatus = 155,
        RawFunction_Zone6CollectionStatus = 156,
        RawFunction_Zone7CollectionStatus = 157,
        RawFunction_Zone8CollectionStatus = 158,
        RawFunction_CollectionSource = 159,
        RawFunction_CollectionVolume = 160,
        RawFunction_CollectionBass = 161,
        RawFunction_Zone1AudioInput = 162,
        RawFunction_Zone2AudioInput = 163,
        RawFunction_Zone3AudioInput = 164,
        RawFunction_Zone4AudioInput = 165,
    }
}
