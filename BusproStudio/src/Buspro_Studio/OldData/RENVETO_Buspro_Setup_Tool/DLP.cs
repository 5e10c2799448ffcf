namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// DLP panel with its music player.
    /// </summary>
    public class DLP : Panel
    {
        public byte[] diyButton;
        public byte[] arayPageCombinationWays;
        public Music DLPMusic;

        /// <summary>
        /// Music player settings of the panel.
        /// </summary>
        public class Music
        {
            public byte bytEnable;
            public byte bytMusicType;
            public byte bytCurZone;
            public byte[] ArayDevs;
            public HDL_Buspro_Setup_Tool.UVCMD.ControlTargets[] KeyTargets;
        }
    }
}
