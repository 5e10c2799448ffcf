/*
 * Reads and writes a remote-control panel's per-button settings after the shared panel pages.
 * ReadDeviceConfig reads the common panel config first. On the button page, or on all pages, it
 * then sends ReadButtonSettingCommand once per button, keyed by LoopID. Each reply is unpacked
 * into address, target type, cycle count, icon, two big-endian delays and a 20-byte remark.
 * SaveDeviceConfig packs the same fields behind the loop number and writes them with the opcode
 * plus 2. Both stop at the first failed request, and both clear each handled button's three save
 * flags.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 遥控面板
    /// </summary>
    [Serializable]
    public class RemoteControlPanel : PanelBasic
    {
        // 按键设置：负载（按键号），回复（按键号，遥控地址，目标类型，循环，图标，开延时 2 字节，关延时 2 字节，其他备注 20 字节）；写入为读取 + 2
        public const int ReadButtonSettingCommand = 0x1B0C;

        /// <summary>
        /// Private but serialized because of JsonProperty; nameof makes its value the class name,
        /// and the property below only reads it.
        /// </summary>
        [JsonProperty()]
        string _RemoteControlPanelJsonMark = nameof(RemoteControlPanel);

        public RemoteControlPanel() : base()
        {
        }

        public string RemoteControlPanelJsonMark { get => _RemoteControlPanelJsonMark; }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // A failure in the shared panel pages returns before any button is read.
            if (!ReadPanelCommonConfig(PageIndex)) return false;
            // Other pages skip the button loop and go straight to the remark and page step at the
            // end.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.PanelButton)
            {
                // 每页一个按键；没有按键时先建第一页的按键
                if (myButtonList.Count == 0)
                    myButtonList.Add(new ButtonBasic(DeviceGuid, ProjectGuid) { LoopID = 1, PageID = 1 });
                foreach (ButtonBasic button in myButtonList)
                {
                    byte[] data = ReadPanelData(ReadButtonSettingCommand, (byte)button.LoopID);
                    // A null reply returns false, so buttons before this one keep their new values
                    // and the rest stay as they were.
                    if (data == null) return false;
                    button.bytPanelAddr = data[0];
                    button.bytTargetType = data[1];
                    button.bytCycleCount = data[2];
                    button.IconID = data[3];
                    // The delay is big-endian: bytes 0x01 and 0x2C give 1 * 256 + 44 = 300.
                    button.Delay = data[4] * 256 + data[5];
                    button.OFFDelay = data[6] * 256 + data[7];
                    byte[] remark = new byte[20];
                    // The remark is bytes 8-27, so the reply must hold at least 28 bytes for this
                    // copy.
                    Array.Copy(data, 8, remark, 0, 20);
                    button.OtherRemark = CommonFunction.Byte2String(remark);
                    // The values now match the device, so clearing the flags lets a single-page
                    // save skip this button.
                    button.isSaveXiangTianPanelSetting = button.isSaveIconType = button.isSaveONDelay = false;
                }
                OnProcess(80);
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SavePanelCommonConfig(PageIndex)) return false;
            foreach (ButtonBasic button in myButtonList)
            {
                // On a page save, a button is written only if one of its three flags is set;
                // AllInfo writes every button.
                if (PageIndex != DeviceReadPageDefine.AllInfo && !button.isSaveXiangTianPanelSetting && !button.isSaveIconType && !button.isSaveONDelay)
                    continue;
                // Field order matches the read layout, with the loop number in front; Delay 300
                // becomes 1 and 44.
                List<byte> data = new List<byte> { (byte)button.LoopID, button.bytPanelAddr, (byte)button.bytTargetType, (byte)button.bytCycleCount, button.IconID,
                    (byte)(button.Delay / 256), (byte)(button.Delay % 256), (byte)(button.OFFDelay / 256), (byte)(button.OFFDelay % 256) };
                byte[] remark = new byte[20];
                byte[] text = CommonFunction.StringToByte(button.OtherRemark);
                // A remark longer than 20 bytes is cut, and a shorter one leaves the remaining
                // bytes zero.
                Array.Copy(text, 0, remark, 0, Math.Min(20, text.Length));
                data.AddRange(remark);
                if (!SavePanelData(ReadButtonSettingCommand + 2, data.ToArray())) return false;
                button.isSaveXiangTianPanelSetting = button.isSaveIconType = button.isSaveONDelay = false;
            }
            OnProcess(100);
            return true;
        }
    }
}
