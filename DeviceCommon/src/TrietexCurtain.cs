/*
 * Trietex curtain channel that adds motor and drag settings to the shared curtain base.
 * MotorRotation, AutoOffWhenPowerON, DragMode and the three drag lengths all notify under the
 * single name "BasicInfo", which matches the isSaveBasicInfo flag. ChuangMingMotorInfo notifies as
 * "ChuangMingInfo" and pairs with isSaveChuangMingInfo. Neither dirty flag raises a notification,
 * and TestChannel sends 0x11 with 100 or 0, as the roller class does.
 */
using System;

namespace DeviceCommon
{
    [Serializable()]
    public class TrietexCurtain : CurtainChannelBasic
    {
        /// <summary>
        /// Marked for JSON so this private string is written out; TrietexCurtainJsonMask exposes it
        /// read-only.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _TrietexCurtainJsonMask = "TrietexCurtain";

        /// <summary>
        /// The bytes start at zero, and the three drag lengths start at 5.
        /// </summary>
        private byte _MotorRotation = 0;
        private byte _AutoOffWhenPowerON;
        private byte _DragMode;
        private int _LongDragLength = 5;
        private int _ShortDragLength = 5;
        private int _SafeDragLength = 5;
        private byte _ChuangMingMotorInfo = 0;

        private bool _isSaveBasicInfo = false;
        private bool _isSaveChuangMingInfo = false;

        public TrietexCurtain() { }

        /// <summary>
        /// Only this constructor sets Type to CurtainTrietex.
        /// </summary>
        public TrietexCurtain(Guid guid, Guid project)
            : base(guid, project) { Type = CommonEnum.FunctionList.CurtainTrietex; }

        public string TrietexCurtainJsonMask
        {
            get
            {
                return _TrietexCurtainJsonMask;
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
                // One "BasicInfo" notification covers every basic field, so a listener cannot tell
                // from the name which field changed.
                NotifyPropertyChanged(_MotorRotation, "BasicInfo");
            }
        }

        /// <summary>
        /// 掉电自动关闭
        /// </summary>
        public byte AutoOffWhenPowerON
        {
            get { return _AutoOffWhenPowerON; }
            set
            {
                _AutoOffWhenPowerON = value;
                NotifyPropertyChanged(_AutoOffWhenPowerON, "BasicInfo");
            }
        }

        /// <summary>
        /// 关闭方式
        /// </summary>
        public byte DragMode
        {
            get { return _DragMode; }
            set
            {
                _DragMode = value;
                NotifyPropertyChanged(_DragMode, "BasicInfo");
            }
        }

        /// <summary>
        /// 长拖时间
        /// </summary>
        public int LongDragLength
        {
            // An int with no range check, so a value of any size is stored unchanged.
            get { return _LongDragLength; }
            set
            {
                _LongDragLength = value;
                NotifyPropertyChanged(_LongDragLength, "BasicInfo");
            }
        }

        /// <summary>
        /// 短拖时间
        /// </summary>
        public int ShortDragLength
        {
            get { return _ShortDragLength; }
            set
            {
                _ShortDragLength = value;
                NotifyPropertyChanged(_ShortDragLength, "BasicInfo");
            }
        }

        /// <summary>
        /// 安全拖时间
        /// </summary>
        public int SafeDragLength
        {
            get { return _SafeDragLength; }
            set
            {
                _SafeDragLength = value;
                NotifyPropertyChanged(_SafeDragLength, "BasicInfo");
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
                // Raises "ChuangMingInfo", not the "ChuangMingMotorInfo" name that RollerCurtain
                // raises, so a listener must match the name for each class.
                NotifyPropertyChanged(_ChuangMingMotorInfo, "ChuangMingInfo");
            }
        }

        /// <summary>
        /// A plain flag whose setter raises no notification, unlike isSaveBasicInfo in
        /// RollerCurtain.
        /// </summary>
        public bool isSaveBasicInfo
        {
            get { return _isSaveBasicInfo; }
            set
            {
                _isSaveBasicInfo = value;
            }
        }

        public bool isSaveChuangMingInfo
        {
            get { return _isSaveChuangMingInfo; }
            set
            {
                _isSaveChuangMingInfo = value;
            }
        }

        /// <summary>
        /// Same toggle as RollerCurtain: if cell.Tag is null or 0, it sends 0x11 with 100 and marks
        /// the cell ON; otherwise it sends 0x11 with 0 and marks it OFF. The buffer is queued twice
        /// and the results are ignored.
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
