/*
 * Reads and writes the long-press and double-click times, the minimum dimming value and the
 * lock-button setting. Each is a request with no payload whose reply bytes map straight onto
 * properties, and the write opcode is the read opcode plus 2. A read clears the matching save
 * flag, and a write clears it only after it succeeds. ReadPanelButtonSetting and
 * SavePanelButtonSetting group the three. Reading is limited to the all-info and panel-basic
 * pages; saving runs on all-info or for whichever flags are set.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 按键长按与双击时间、最小调光值、长按锁定按键：面板设置页的三个子页（时间、最小调光、其他）编辑它们
    /// </summary>
    public partial class PanelBasic
    {
        // 以下读取无负载，回复见各方法；写入为读取 + 2，负载同回复
        public const int ReadPanelPressTimeCommand = 0x1A4C;
        public const int ReadMinDimmingCommand = 0x1A50;
        public const int ReadLockButtonCommand = 0x1A54;

        /// <summary>
        /// 长按的时间（单位 0.1 秒）
        /// </summary>
        public byte LongPressTime { get; set; }

        /// <summary>
        /// 双击的时间（单位 0.1 秒）
        /// </summary>
        public byte DoubleClickTime { get; set; }

        /// <summary>
        /// 面板最小调光值（%）
        /// </summary>
        public byte MinDimmingValue { get; set; }

        /// <summary>
        /// Set when the value is edited; SavePanelButtonSetting checks it, and ReadMinDimming and
        /// SaveMinDimming clear it.
        /// </summary>
        public bool isSaveMinDimming { get; set; }

        /// <summary>
        /// 长按锁定按键功能：0 关闭，1 启用
        /// </summary>
        public byte LockButton { get; set; }

        /// <summary>
        /// Set when the value is edited; SavePanelButtonSetting checks it, and ReadLockButton and
        /// SaveLockButton clear it.
        /// </summary>
        public bool isSaveLockButton { get; set; }

        /// <summary>
        /// 长按时间与双击时间
        /// </summary>
        public bool ReadPanelPressTime()
        {
            byte[] data = ReadPanelData(ReadPanelPressTimeCommand);
            if (data == null) return false;
            // At returns 0 past the end, so a one-byte reply gives DoubleClickTime 0 instead of
            // throwing.
            LongPressTime = At(data, 0);
            DoubleClickTime = At(data, 1);
            isSavePanelPressTime = false;
            return true;
        }

        public bool SavePanelPressTime()
        {
            // The bytes go out in reply order, long press then double click, so a read followed by
            // a save round-trips unchanged.
            if (!SavePanelData(ReadPanelPressTimeCommand + 2, LongPressTime, DoubleClickTime)) return false;
            isSavePanelPressTime = false;
            return true;
        }

        /// <summary>
        /// 最小调光值
        /// </summary>
        public bool ReadMinDimming()
        {
            byte[] data = ReadPanelData(ReadMinDimmingCommand);
            if (data == null) return false;
            // A reply with no data reads as 0 here.
            MinDimmingValue = At(data, 0);
            isSaveMinDimming = false;
            return true;
        }

        public bool SaveMinDimming()
        {
            if (!SavePanelData(ReadMinDimmingCommand + 2, MinDimmingValue)) return false;
            isSaveMinDimming = false;
            return true;
        }

        /// <summary>
        /// 长按锁定按键
        /// </summary>
        public bool ReadLockButton()
        {
            byte[] data = ReadPanelData(ReadLockButtonCommand);
            if (data == null) return false;
            LockButton = At(data, 0);
            isSaveLockButton = false;
            return true;
        }

        public bool SaveLockButton()
        {
            if (!SavePanelData(ReadLockButtonCommand + 2, LockButton)) return false;
            isSaveLockButton = false;
            return true;
        }

        /// <summary>
        /// 读取按键时间、最小调光与按键锁定（普通面板与 DLP 面板在公共设置之后调用）
        /// </summary>
        protected bool ReadPanelButtonSetting(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex != DeviceReadPageDefine.AllInfo && PageIndex != DeviceReadPageDefine.PanelBasic) return true;
            // && short-circuits, so a failed press-time read skips the other two reads and leaves
            // their flags unchanged.
            return ReadPanelPressTime() && ReadMinDimming() && ReadLockButton();
        }

        /// <summary>
        /// 保存按键时间、最小调光与按键锁定：全部保存或对应标记有修改时写入
        /// </summary>
        protected bool SavePanelButtonSetting(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            // Outside AllInfo there is no page check, so a set flag is written no matter which
            // page is saved.
            if ((all || isSavePanelPressTime) && !SavePanelPressTime()) return false;
            if ((all || isSaveMinDimming) && !SaveMinDimming()) return false;
            if ((all || isSaveLockButton) && !SaveLockButton()) return false;
            return true;
        }
    }
}
