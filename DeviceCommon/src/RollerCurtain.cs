/*
 * Roller-curtain channel that adds a motor rotation byte and a motor info byte to the shared
 * curtain base. ChuangMingMotorWard and ChuangMingMotorDragEnable read and write bit indexes 1 and
 * 0 of ChuangMingMotorInfo. They are not serialized themselves, and setting either one rewrites
 * the whole byte through its setter, so the change is announced. TestChannel overrides the base
 * toggle to send 100 or 0 instead of 1 or 2.
 */
using System;

namespace DeviceCommon
{
    [Serializable()]
    public class RollerCurtain : CurtainChannelBasic
    {
        /// <summary>
        /// Marked for JSON so this private string is written out; RollerCurtainJsonMask exposes it
        /// read-only.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _RollerCurtainJsonMask = "RollerCurtain";

        /// <summary>
        /// Both bytes start at zero, and both dirty flags start false.
        /// </summary>
        private byte _MotorRotation = 0;
        private byte _ChuangMingMotorInfo = 0;
        private bool _isSaveBasicInfo = false;
        private bool _isSaveChuangMingInfo = false;

        public RollerCurtain() { }

        /// <summary>
        /// Only this constructor sets Type to CurtainRoller.
        /// </summary>
        public RollerCurtain(Guid guid, Guid project)
            : base(guid, project) { Type = CommonEnum.FunctionList.CurtainRoller; }

        public string RollerCurtainJsonMask
        {
            get
            {
                return _RollerCurtainJsonMask;
            }
        }

        /// <summary>
        /// 电机转向
        /// </summary>
        public byte MotorRotation
        {
            get { return _MotorRotation; }
            set
            {
                _MotorRotation = value;
                // Reported under the group name "BasicInfo", not under the property's own name.
                NotifyPropertyChanged(_MotorRotation, "BasicInfo");
            }
        }

        /// <summary>
        /// 创鸣电机信息
        /// </summary>
        public byte ChuangMingMotorInfo
        {
            get { return _ChuangMingMotorInfo; }
            set
            {
                _ChuangMingMotorInfo = value;
                NotifyPropertyChanged(_ChuangMingMotorInfo, "ChuangMingMotorInfo");
            }
        }

        /// <summary>
        /// Excluded from JSON because its value is already carried by ChuangMingMotorInfo.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool ChuangMingMotorWard
        {
            // True only when bit index 1 reads as 1. Setting the property routes through the
            // ChuangMingMotorInfo setter, which raises "ChuangMingMotorInfo".
            get { return CommonFunction.GetBit(ChuangMingMotorInfo, 1) == 1; }
            set
            {
                if (value) ChuangMingMotorInfo = CommonFunction.SetBit(ChuangMingMotorInfo, 1);
                else ChuangMingMotorInfo = CommonFunction.ClearBit(ChuangMingMotorInfo, 1);
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool ChuangMingMotorDragEnable
        {
            // Uses bit index 0 of the same byte, so the two flags share one stored value.
            get { return CommonFunction.GetBit(ChuangMingMotorInfo, 0) == 1; }
            set
            {
                if (value) ChuangMingMotorInfo = CommonFunction.SetBit(ChuangMingMotorInfo, 0);
                else ChuangMingMotorInfo = CommonFunction.ClearBit(ChuangMingMotorInfo, 0);
            }
        }

        /// <summary>
        /// Raises a notification with an empty name, which listeners treat as all properties
        /// changed.
        /// </summary>
        public bool isSaveBasicInfo
        {
            get { return _isSaveBasicInfo; }
            set
            {
                _isSaveBasicInfo = value;
                NotifyPropertyChanged(_isSaveBasicInfo, "");
            }
        }

        public bool isSaveChuangMingInfo
        {
            get { return _isSaveChuangMingInfo; }
            set
            {
                _isSaveChuangMingInfo = value;
                NotifyPropertyChanged(_isSaveChuangMingInfo, "");
            }
        }

        /// <summary>
        /// Toggles on cell.Tag as the base does, but the payload is 0x11 followed by 100 for ON or
        /// 0 for OFF, and LoopID is not sent. The buffer is queued twice, with the results ignored.
        /// </summary>
        public override void TestChannel(DeviceBasic temp, System.Windows.Forms.DataGridViewCell cell)
        {
            byte WriteByte = 0;
            if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
            {
                WriteByte = 100;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                WriteByte = 0;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            byte[] buf = new byte[2] { 0x11, WriteByte };
            for (int i = 1; i <= 2; i++)
                HDLUDP.AddBufToSndList(ref buf, 58336, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
        }

    }
}
