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
