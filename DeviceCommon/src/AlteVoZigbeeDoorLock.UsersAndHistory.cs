using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 门锁页面显示和编辑的数据：用户、报警与开锁目标、历史记录
    /// </summary>
    public partial class AlteVoZigbeeDoorLock : FunctionBasic
    {
        /// <summary>
        /// 读取一类用户：[类别]，回复 [类别, 个数, 每个用户 (ID, 1 有效)]；写入为读取 + 2（用户在锁上登记，程序不写）
        /// </summary>
        public const int ReadUserListCommand = 0x1C70;

        /// <summary>
        /// 读取用户备注：[类别, ID]，回复 [类别, ID, 20 字节备注]；写入为读取 + 2
        /// </summary>
        public const int ReadUserRemarkCommand = 0x1C74;

        /// <summary>
        /// 读取目标：[功能, 类别, 用户 ID, 目标号]，回复其后为 [类型, 子网, 设备, 参数 1..4]；写入为读取 + 2
        /// </summary>
        public const int ReadTargetCommand = 0x1C78;

        /// <summary>
        /// 读取历史记录：回复 [条数, 每条 (类别, 用户 ID, 年-2000, 月, 日, 时, 分, 秒)]；只读（写入读取 + 2 仅为记录来源）
        /// </summary>
        public const int ReadHistoryCommand = 0x1C7C;

        /// <summary>
        /// 用户类别 1-3，报警类别 1-6，每个用户或报警类别的目标数（与页面一致）
        /// </summary>
        public const byte UserTypeCount = 3;
        public const byte AlarmTypeCount = 6;
        public const byte MaxTargetCount = 20;

        /// <summary>
        /// 门锁用户（类别 1 起，ID 为锁内编号）
        /// </summary>
        [Serializable]
        public class UserInfo
        {
            public byte UserType { get; set; }
            public byte UserID { get; set; }
            public string Remark { get; set; } = "";
            public bool isValidUser { get; set; }
            public bool isSaveRemark { get; set; }
        }

        /// <summary>
        /// 门锁历史记录：类别 1-6 为事件，高 4 位为开锁方式
        /// </summary>
        [Serializable]
        public class HistoryInfo
        {
            public byte HistoryInfoType { get; set; }
            public byte UserID { get; set; }
            public DateTime HistoryTime { get; set; }
        }

        public ObservableCollection<UserInfo> myUserInfoList = new ObservableCollection<UserInfo>();

        /// <summary>
        /// 开锁目标（FunctionID 1，ACIRID 用户类别，KeyID 用户 ID）与报警目标（FunctionID 2，ACIRID 报警类别）
        /// </summary>
        public ObservableCollection<ControlTargets> myControlTargets = new ObservableCollection<ControlTargets>();

        public ObservableCollection<HistoryInfo> myHistoryInfo = new ObservableCollection<HistoryInfo>();

        /// <summary>
        /// 读取开锁目标时的用户类别和用户 ID
        /// </summary>
        public byte bytUserReadTargetType { get; set; }
        public byte bytUserReadTargetUserID { get; set; }

        /// <summary>
        /// 读取报警目标时的报警类别
        /// </summary>
        public byte bytAlarmTargetType { get; set; }

        /// <summary>
        /// 已读取过目标的报警类别
        /// </summary>
        public List<byte> ReadedAlaramTargetType = new List<byte>();
    }
}
