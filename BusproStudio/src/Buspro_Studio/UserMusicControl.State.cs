/*
 * The music player page's constructor and the state its other parts share: the device, the
 * play-list request in progress and its parsed entries, and the sizes the play-list trees are
 * owner-drawn with.
 */
using System.Collections.Generic;
using System.Drawing;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserMusicControl : CustomUserControl
    {
        private Music MusicTmp;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 0 停止 1 播放
        /// </summary>
        private byte PlayOrStop;

        /// <summary>
        /// 当前读取的列表类别（2 播放列表，3 列表下的歌曲，4 歌曲所在的列表）
        /// </summary>
        private int ReadFileIndex;

        /// <summary>
        /// 回复包头的长度，读取列表时跳过
        /// </summary>
        private const int LengReadFileStrLength = 3;

        /// <summary>
        /// 读取到的列表
        /// </summary>
        private List<string> strFileList = new List<string>();

        private bool isSelectAllDgvObject;
        private bool isSelectAllDgvGroup;

        // 播放列表节点的绘制：上边距、图标大小、文字偏移、每级缩进
        private float f1 = 6;
        private float f4 = 20;
        private float f5 = 20;
        private float f6 = 22;
        private StringFormat sf = new StringFormat();

        public UserMusicControl(Music temp)
        {
            MusicTmp = temp;
            InitializeComponent();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
        }
    }
}
