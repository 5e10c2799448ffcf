/*
 * Works out which device and function a target points at, and turns Param2 into display text for
 * page-control targets and back. BindDevice looks the device up in the target's project by GUID
 * and bus address on every read. DeviceName and any caller passing BindDevice to
 * GetFunctionByTargetInfo build on that lookup. Each hint property formats Param2, and the
 * matching Get method parses the text back into a byte, falling back to 0, so a round trip gives
 * the same value for any number from 0 to 255.
 */
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 目标指向的设备与回路，以及页面控制目标参数的显示文字
    /// </summary>
    public partial class ControlTargets
    {
        /// <summary>
        /// 被控制的设备：所属项目中 TargetDeviceGuid 对应的设备，没有时按目标地址查找，找不到时为空
        /// </summary>
        [JsonIgnore]
        public DeviceBasic BindDevice
        {
            // The lookup runs again on every read, so a changed SubnetID, DeviceID or
            // TargetDeviceGuid is picked up at once.
            get { return CommonFunction.FindProjectDevice(ProjectGuid, TargetDeviceGuid, SubnetID, DeviceID); }
        }

        /// <summary>
        /// 被控制设备的备注，没有设备时为空
        /// </summary>
        [JsonIgnore]
        public string DeviceName
        {
            get
            {
                // BindDevice is read once so that the lookup runs a single time for both the null
                // test and the Remark.
                DeviceBasic device = BindDevice;
                return device == null ? "" : device.Remark;
            }
        }

        /// <summary>
        /// 目标在设备 device 上对应的回路：先按 TargetFunctionGuid，单路调节（0x59）再按回路号 Param1
        /// </summary>
        public FunctionBasic GetFunctionByTargetInfo(DeviceBasic device)
        {
            if (device == null)
                return null;
            FunctionBasic function = null;
            // An empty TargetFunctionGuid skips the GUID lookup and leaves function null for the
            // fallback below.
            if (TargetFunctionGuid != Guid.Empty)
                function = device.GetFunctionBasicByGuid(TargetFunctionGuid.ToString(), 0);
            // The loop-number fallback applies to single-channel control only; any other type
            // whose GUID finds nothing returns null. Example: Type SingleChannelControl, an empty
            // GUID and Param1 3 give the device's loop 3.
            if (function == null && Type == (byte)CommonEnum.TargetControlType.SingleChannelControl)
                function = device.GetFunctionBasicByLoopID(Param1, 0);
            return function;
        }

        /// <summary>
        /// 页面控制：跳转的页号（Param2）
        /// </summary>
        [JsonIgnore]
        public string strPageControlPageHint
        {
            get { return Param2.ToString(); }
        }

        /// <summary>
        /// 页面控制：选中或触发的按键号（Param2）
        /// </summary>
        [JsonIgnore]
        public string strButtonControlButtonHint
        {
            get { return Param2.ToString(); }
        }

        /// <summary>
        /// 页面控制：按键状态（Param2 为 1 时开，否则关）
        /// </summary>
        [JsonIgnore]
        public string strButtonStatusControlHint
        {
            // Only the value 1 reads as on; 0, 2 or 255 all read as off.
            get { return Param2 == 1 ? ControlCommonCscont.strON : ControlCommonCscont.strOFF; }
        }

        /// <summary>
        /// strPageControlPageHint 的逆转换：文字中的页号，不是数字时为 0
        /// </summary>
        public byte GetPageControlPage(string strHint)
        {
            byte value;
            // Null becomes an empty string, and surrounding blanks are trimmed. Example: " 12 "
            // gives 12, while "256", "-1" or "abc" give 0 because they do not fit a byte.
            return byte.TryParse((strHint ?? "").Trim(), out value) ? value : (byte)0;
        }

        /// <summary>
        /// strButtonControlButtonHint 的逆转换：文字中的按键号，不是数字时为 0
        /// </summary>
        public byte GetstrButtonControlButtonID(string strHint)
        {
            byte value;
            return byte.TryParse((strHint ?? "").Trim(), out value) ? value : (byte)0;
        }

        /// <summary>
        /// strButtonStatusControlHint 的逆转换：开为 1，否则为 0
        /// </summary>
        public byte GetButtonStatusControlID(string strHint)
        {
            // The match is exact and case-sensitive, so any other text, null included, gives 0.
            return (byte)(strHint == ControlCommonCscont.strON ? 1 : 0);
        }
    }
}
