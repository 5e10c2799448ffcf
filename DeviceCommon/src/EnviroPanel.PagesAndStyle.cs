/*
 * Reads the panel's air-conditioning, floor-heating and music pages and writes its style number.
 * While isReadDefaultConfig is set, each read returns true without contacting the device, so
 * values the caller set stay. Otherwise the floor-heating and music reads fetch one reply keyed by
 * the page's LoopID, copy its bytes into the page object and clear its save flags. The
 * air-conditioning read chains four reads on the PanelAC object.
 */
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 环境面板：新增的空调、地暖、音乐页的读取，与港版面板风格的写入
    /// </summary>
    public partial class EnviroPanel
    {
        // 地暖页：负载（地暖号），回复（地暖号，模式，普通、白天、夜间、离开温度）
        public const int ReadEnviroFHInfoCommand = 0x1A5C;
        // 音乐页：负载（音乐号），回复（音乐号，启用，播放器，播放/暂停/停止）
        public const int ReadEnviroMusicInfoCommand = 0x1A60;
        // 港版面板风格：写入为读取 + 2，负载（风格号）
        public const int ReadHKVersionPanelStyleCommand = 0x1A64;

        /// <summary>
        /// Missing bytes read as 0, so a short reply sets the remaining fields to 0 instead of
        /// throwing.
        /// </summary>
        private static byte Byte(byte[] data, int index)
        {
            return index < data.Length ? data[index] : (byte)0;
        }

        /// <summary>
        /// 读取一个空调页：地址、风速与模式、温度范围与当前状态（读取默认设置时保留调用者设好的默认值）
        /// </summary>
        public bool ReadACInfo(DeviceReadPageDefine PageIndex, PanelAC ac)
        {
            if (isReadDefaultConfig) return true;
            // The && chain stops at the first failing read and returns false, so later reads are
            // skipped.
            return ac.ReadHVACInfo(this) && ac.ReadACSpeedAndModeChoose(this) &&
                   ac.ReadPanelTemperatureRange(this) && ac.ReadCurrentStatus(this);
        }

        /// <summary>
        /// 读取一个地暖页的模式与各模式温度（读取默认设置时保留调用者设好的默认值）
        /// </summary>
        public bool ReadFHInfo(PanelFH fh)
        {
            if (isReadDefaultConfig) return true;
            byte[] data = ReadPanelData(ReadEnviroFHInfoCommand, (byte)fh.LoopID);
            // A null result means the read failed, and the page object is left unchanged.
            if (data == null) return false;
            fh.FHStatusMode = Byte(data, 0);
            fh.FHStatusNormalTemperature = Byte(data, 1);
            fh.FHStatusDayTemperature = Byte(data, 2);
            fh.FHStatusNightTemperature = Byte(data, 3);
            fh.FHStatusAwayTemperature = Byte(data, 4);
            fh.isSaveFHStatus = false;
            return true;
        }

        /// <summary>
        /// 读取一个音乐页的启用、播放器与播放状态（读取默认设置时保留调用者设好的默认值）
        /// </summary>
        public bool ReadMusicInfo(MusicPanel music)
        {
            if (isReadDefaultConfig) return true;
            byte[] data = ReadPanelData(ReadEnviroMusicInfoCommand, (byte)music.LoopID);
            if (data == null) return false;
            music.Enable = Byte(data, 0);
            music.ChoosePlayer = Byte(data, 1);
            music.PlayPauseStop = Byte(data, 2);
            music.isSaveMusicBasicInfo = false;
            music.isSaveChoosePlayer = false;
            music.isSavePauseStop = false;
            return true;
        }

        /// <summary>
        /// 写入港版面板风格（风格页的保存按钮，PageIndex 为该页的读写页号）
        /// </summary>
        public bool SaveHKVersionPanelStyle(DeviceReadPageDefine PageIndex)
        {
            // The flag is cleared only after the style write succeeds.
            if (!SavePanelData(ReadHKVersionPanelStyleCommand + 2, HKVersionPanelStyle)) return false;
            isSaveHKVersionPanelStyle = false;
            return true;
        }
    }
}
