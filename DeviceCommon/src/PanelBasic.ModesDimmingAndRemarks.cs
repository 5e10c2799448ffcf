/*
 * Reads and writes three per-button settings through ReadPanelData and SavePanelData: the mode and
 * the dimming bits, one of four button groups at a time, and the 20-byte remark, one button number
 * at a time. ButtonsOfGroup splits myButtonList in order, and reply bytes map by position onto
 * that group's buttons. Writes send the group number followed by one byte per button. A successful
 * group read or write clears the matching per-group flag through SetButtonGroupSaved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 面板按键的模式、调光使能与记忆、备注的读写（无线遥控网关等按 4 组读写按键模式与调光设置）
    /// </summary>
    public partial class PanelBasic
    {
        // 按键模式：负载（组号 0-3），回复（组号，该组每个按键的模式）；写入为读取 + 2，负载同回复
        public const int ReadButtonModeCommand = 0x1B00;
        // 按键调光：负载（组号 0-3），回复（组号，该组每个按键一个字节：位 0 调光使能，位 1 调光记忆）；写入为读取 + 2
        public const int ReadButtonDimmingCommand = 0x1B04;
        // 按键备注：负载（按键号），回复（按键号，备注 20 字节）；写入为读取 + 2
        public const int ReadButtonRemarkCommand = 0x1B08;

        /// <summary>
        /// 按键分 4 组读写：组号 group 所含的按键（按 myButtonList 的顺序，每组 按键数/4 向上取整 个）
        /// </summary>
        private List<ButtonBasic> ButtonsOfGroup(byte group)
        {
            // Example: 10 buttons give size (10+3)/4 = 3, so the groups hold 3, 3, 3 and 1
            // buttons. With 2 buttons, groups 2 and 3 are empty. Math.Max keeps the size at 1 when
            // the list is empty.
            int size = Math.Max(1, (myButtonList.Count + 3) / 4);
            return myButtonList.Skip(group * size).Take(size).ToList();
        }

        private void SetButtonGroupSaved(byte group, bool mode)
        {
            // The mode argument picks the flag family: true clears the mode flag, false the
            // dimming flag. A group above 3 clears nothing.
            switch (group)
            {
                case 0: if (mode) isSaveButtonMode1 = false; else isSaveButtonDimmingEnableAndMemory1 = false; break;
                case 1: if (mode) isSaveButtonMode2 = false; else isSaveButtonDimmingEnableAndMemory2 = false; break;
                case 2: if (mode) isSaveButtonMode3 = false; else isSaveButtonDimmingEnableAndMemory3 = false; break;
                case 3: if (mode) isSaveButtonMode4 = false; else isSaveButtonDimmingEnableAndMemory4 = false; break;
            }
        }

        /// <summary>
        /// 读取一组按键的模式
        /// </summary>
        public bool ReadButtonMode(byte group)
        {
            byte[] data = ReadPanelData(ReadButtonModeCommand, group);
            if (data == null) return false;
            List<ButtonBasic> buttons = ButtonsOfGroup(group);
            // ReadPanelData has already removed the echoed group number, so data[0] belongs to the
            // group's first button; the loop stops at the shorter of the group and the reply.
            for (int i = 0; i < buttons.Count && i < data.Length; i++)
                buttons[i].Mode = data[i];
            SetButtonGroupSaved(group, true);
            return true;
        }

        public bool SaveButtonMode(byte group)
        {
            List<byte> data = new List<byte> { group };
            // Group number first and then one mode per button, the same layout as the read reply.
            data.AddRange(ButtonsOfGroup(group).Select(p => p.Mode));
            if (!SavePanelData(ReadButtonModeCommand + 2, data.ToArray())) return false;
            SetButtonGroupSaved(group, true);
            return true;
        }

        /// <summary>
        /// 读取一组按键的调光使能与调光记忆
        /// </summary>
        public bool ReadButtonDimmingEnableAndDimmingMemoryEnable(byte group)
        {
            byte[] data = ReadPanelData(ReadButtonDimmingCommand, group);
            if (data == null) return false;
            List<ButtonBasic> buttons = ButtonsOfGroup(group);
            for (int i = 0; i < buttons.Count && i < data.Length; i++)
            {
                // Example: a byte of 0x03 enables both, 0x02 sets memory only, and 0x00 clears
                // both.
                buttons[i].DimmingEnable = (data[i] & 0x01) != 0;
                buttons[i].DimmingMemoryEnable = (data[i] & 0x02) != 0;
            }
            SetButtonGroupSaved(group, false);
            return true;
        }

        public bool SaveButtonDimmingEnableAndDimmingMemoryEnable(byte group)
        {
            List<byte> data = new List<byte> { group };
            // The exact inverse of the read: enable goes to bit 0 and memory to bit 1.
            data.AddRange(ButtonsOfGroup(group).Select(p => (byte)((p.DimmingEnable ? 1 : 0) | (p.DimmingMemoryEnable ? 2 : 0))));
            if (!SavePanelData(ReadButtonDimmingCommand + 2, data.ToArray())) return false;
            SetButtonGroupSaved(group, false);
            return true;
        }

        /// <summary>
        /// 读取按键号 1 至 maxButton 中已有按键的备注
        /// </summary>
        public bool ReadButtonRemark(byte maxButton)
        {
            // One request per button whose LoopID is in 1..maxButton. A failure returns false with
            // the names read so far already updated.
            foreach (ButtonBasic button in myButtonList.Where(p => p.LoopID >= 1 && p.LoopID <= maxButton).ToList())
            {
                byte[] data = ReadPanelData(ReadButtonRemarkCommand, (byte)button.LoopID);
                if (data == null) return false;
                byte[] name = new byte[20];
                // The remark is fixed at 20 bytes: a shorter reply is padded with zeros and a
                // longer one is cut.
                Array.Copy(data, 0, name, 0, Math.Min(20, data.Length));
                button.Name = CommonFunction.Byte2String(name);
                button.isSaveName = false;
            }
            return true;
        }
    }
}
