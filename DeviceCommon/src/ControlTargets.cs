/*
 * Holds one target command: the project and function it belongs to, its ID, control type, bus
 * address, four byte parameters with extended parameters, and the GUIDs of the controlled device
 * and function. Most setters raise PropertyChanged only on a real change. ID, FunctionID, KeyID,
 * ACIRID and ExtendParams raise it on every assignment, and the GUID properties never raise it.
 * SetTargetInfo fills the fields from a chosen device, function and value. CopyInfoFromOther and
 * SetPasteTargetToDevice copy them from another target. SetSubnetIDAndDeviceID, SetSubnetID and
 * SetDeviceID write the address without notification.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// 目标（命令）：目标地址、控制类型及四个参数，以及是否需要写入设备
    /// </summary>
    [Serializable]
    public partial class ControlTargets : INotifyPropertyChanged
    {
        /// <summary>
        /// 目标的取值
        /// </summary>
        public enum TargetValueEnum
        {
            /// <summary>
            /// Members without an explicit value are numbered from 0 in declaration order, so
            /// acstOutdoorTemperature is 27 and the explicit 28 follows it; inserting a member here
            /// renumbers every later member up to it.
            /// </summary>
            None = 0,
            Null,
            Invalid,
            ON,
            OFF,
            SwitchOn,
            SwitchOff,
            OnOff_TurnOn,
            OnOff_TurnOff,
            Target_On,
            Target_Scene,
            FunctionOpen,
            FunctionClose,
            Press,
            Prompt,
            Power,
            Mode,
            FanSpeed,
            KeyValue,
            Gateway,
            E_EnableAll,
            TargetTemperature,
            CurrentTemperature,
            CurrentTemperatureState,
            RoomTemperature,
            RoomTemperatureState,
            FloorTemperature,
            acstOutdoorTemperature,
            // not numbered in the code that names it: the next free number of this enum
            绑定模式开启_与GT模式兼容Default = 28,
        }

        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate, so subscribed
        /// handlers are not serialized with the [Serializable] target.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private int _ID;
        private byte _Type;
        private byte _SubnetID;
        private byte _DeviceID;
        private byte _Param1;
        private byte _Param2;
        private byte _Param3;
        private byte _Param4;
        private byte _FunctionID;
        private byte _KeyID;
        private byte _ACIRID;
        private Guid _ProjectGuid;
        private Guid _FunctionGuid;
        private Guid _TargetDeviceGuid;
        private Guid _TargetFunctionGuid;
        /// <summary>
        /// Starts as an empty collection, so CopyInfoFromOther can copy it even from a new target.
        /// </summary>
        private ObservableCollection<byte> _ExtendParams = new ObservableCollection<byte>();

        public ControlTargets()
        {
        }

        /// <summary>
        /// project 所属项目，functionGuid 目标所属的回路（按键、逻辑表等）
        /// </summary>
        public ControlTargets(Guid project, Guid functionGuid)
        {
            // All other fields keep their defaults, so Type is 0 and isValidTarget is false until
            // a type is set.
            _ProjectGuid = project;
            _FunctionGuid = functionGuid;
        }

        #region 属性

        /// <summary>
        /// 目标序号
        /// </summary>
        public int ID
        {
            get { return _ID; }
            // This setter raises the notification even when the value is unchanged, unlike Type
            // and the address and Param setters.
            set { _ID = value; NotifyPropertyChanged("ID"); }
        }

        /// <summary>
        /// 控制类型（见 CommonEnum.TargetControlType）
        /// </summary>
        public byte Type
        {
            get { return _Type; }
            set
            {
                // Assigning the same value raises no notification, so bound views are not
                // refreshed needlessly.
                if (_Type != value)
                {
                    _Type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }

        public byte SubnetID
        {
            get { return _SubnetID; }
            set
            {
                if (_SubnetID != value)
                {
                    _SubnetID = value;
                    NotifyPropertyChanged("SubnetID");
                }
            }
        }

        public byte DeviceID
        {
            get { return _DeviceID; }
            set
            {
                if (_DeviceID != value)
                {
                    _DeviceID = value;
                    NotifyPropertyChanged("DeviceID");
                }
            }
        }

        public byte Param1
        {
            get { return _Param1; }
            set
            {
                if (_Param1 != value)
                {
                    _Param1 = value;
                    NotifyPropertyChanged("Param1");
                }
            }
        }

        public byte Param2
        {
            get { return _Param2; }
            set
            {
                if (_Param2 != value)
                {
                    _Param2 = value;
                    NotifyPropertyChanged("Param2");
                }
            }
        }

        public byte Param3
        {
            get { return _Param3; }
            set
            {
                if (_Param3 != value)
                {
                    _Param3 = value;
                    NotifyPropertyChanged("Param3");
                }
            }
        }

        public byte Param4
        {
            get { return _Param4; }
            set
            {
                if (_Param4 != value)
                {
                    _Param4 = value;
                    NotifyPropertyChanged("Param4");
                }
            }
        }

        /// <summary>
        /// 目标所属的功能号（如干接点的开/关目标）
        /// </summary>
        public byte FunctionID
        {
            get { return _FunctionID; }
            // This setter notifies on every assignment, equal or not.
            set { _FunctionID = value; NotifyPropertyChanged("FunctionID"); }
        }

        public byte KeyID
        {
            get { return _KeyID; }
            set { _KeyID = value; NotifyPropertyChanged("KeyID"); }
        }

        public byte ACIRID
        {
            get { return _ACIRID; }
            set { _ACIRID = value; NotifyPropertyChanged("ACIRID"); }
        }

        public ObservableCollection<byte> ExtendParams
        {
            get { return _ExtendParams; }
            // The notification fires only when the whole collection is replaced; adding or
            // removing bytes inside it does not raise this class's event.
            set { _ExtendParams = value; NotifyPropertyChanged("ExtendParams"); }
        }

        public Guid ProjectGuid
        {
            get { return _ProjectGuid; }
            // There is no notification here, although BindDevice depends on this value for its
            // project lookup.
            set { _ProjectGuid = value; }
        }

        /// <summary>
        /// 目标所属的回路
        /// </summary>
        public Guid FunctionGuid
        {
            get { return _FunctionGuid; }
            set { _FunctionGuid = value; }
        }

        /// <summary>
        /// 被控制的设备
        /// </summary>
        public Guid TargetDeviceGuid
        {
            get { return _TargetDeviceGuid; }
            set { _TargetDeviceGuid = value; }
        }

        /// <summary>
        /// 被控制的回路
        /// </summary>
        public Guid TargetFunctionGuid
        {
            get { return _TargetFunctionGuid; }
            set { _TargetFunctionGuid = value; }
        }

        /// <summary>
        /// 从设备读到的类型需要按面板类型转换
        /// </summary>
        public bool isNeedChangeType { get; set; }

        public bool isSaveTargets { get; set; }

        public bool isSaveExtendParams { get; set; }

        /// <summary>
        /// 有效目标：类型既不是 0 也不是 0xFF
        /// </summary>
        [JsonIgnore]
        public bool isValidTarget
        {
            // Example: types 0 and 0xFF are treated as empty slots, while 0x59 (single-channel
            // control) is valid.
            get { return _Type != 0 && _Type != 0xFF; }
        }

        [JsonIgnore]
        public int intStatus { get; set; }

        #endregion

        #region 方法

        /// <summary>
        /// 修改地址，不触发变化通知（从设备读取时使用）
        /// </summary>
        public void SetSubnetIDAndDeviceID(byte subnetID, byte deviceID)
        {
            // The backing fields are written directly, so no PropertyChanged fires for SubnetID or
            // DeviceID.
            _SubnetID = subnetID;
            _DeviceID = deviceID;
        }

        public void SetSubnetID(byte subnetID)
        {
            _SubnetID = subnetID;
        }

        public void SetDeviceID(byte deviceID)
        {
            _DeviceID = deviceID;
        }

        /// <summary>
        /// 设备读到的控制类型转换为面板的控制类型；调用处未显示其他对应关系，类型保持不变
        /// </summary>
        public static byte ChangeTypeAsPanelType(byte type)
        {
            // Returns the type unchanged, so isNeedChangeType has no effect on the value.
            return type;
        }

        /// <summary>
        /// ChangeTypeAsPanelType 的逆转换，写入设备前使用
        /// </summary>
        public static byte GetValueAfterChangeType(byte type)
        {
            // Also returns the type unchanged, which keeps a read-then-write round trip the same.
            return type;
        }

        /// <summary>
        /// 复制另一个目标的类型、地址和参数（ID 与所属回路不变）
        /// </summary>
        public void CopyInfoFromOther(ControlTargets other)
        {
            // A null source is ignored and leaves this target as it was.
            if (other == null) return;
            // The copy goes through the setters, so a notification fires for each value that
            // differs.
            Type = other.Type;
            SubnetID = other.SubnetID;
            DeviceID = other.DeviceID;
            Param1 = other.Param1;
            Param2 = other.Param2;
            Param3 = other.Param3;
            Param4 = other.Param4;
            TargetDeviceGuid = other.TargetDeviceGuid;
            TargetFunctionGuid = other.TargetFunctionGuid;
            // A new collection is built, so later edits to either target's ExtendParams do not
            // affect the other; a null ExtendParams on other makes the constructor throw
            // ArgumentNullException.
            ExtendParams = new ObservableCollection<byte>(other.ExtendParams);
        }

        /// <summary>
        /// 粘贴：把 source 的内容复制到设备上已有的目标 target
        /// </summary>
        public static void SetPasteTargetToDevice(ControlTargets target, ControlTargets source)
        {
            // If either target is null, nothing is copied.
            if (target == null || source == null) return;
            target.CopyInfoFromOther(source);
        }

        /// <summary>
        /// 按选定的设备、回路和控制方式填写目标
        /// </summary>
        public void SetTargetInfo(DeviceBasic DeviceTmp, DeviceBasic SourceDevice, FunctionBasic FunctionTmp, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp,
            TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, CommonEnum.TargetControlType TargetControlTypeTmp, bool isSpecialChange = false)
        {
            //按功能自身的控制方式：灯为单路调节，窗帘为窗帘开关，通用开关，场景
            if (TargetControlTypeTmp == CommonEnum.TargetControlType.UseFunctionMode)
                TargetControlTypeTmp = FunctionTmp is LightBasic ? CommonEnum.TargetControlType.SingleChannelControl : FunctionTmp is CurtainChannelBasic ? CommonEnum.TargetControlType.CurtainSwitch
                    : FunctionTmp is UniversalFunction ? CommonEnum.TargetControlType.UniversalSwitch : FunctionTmp is LightSceneClass ? CommonEnum.TargetControlType.Scene : TargetControlTypeTmp;
            // Type is set after the UseFunctionMode mapping. A null function, or one that is none
            // of light, curtain, universal or scene, keeps UseFunctionMode as the stored type.
            Type = (byte)TargetControlTypeTmp;
            // With a null device the previous address and TargetDeviceGuid stay as they were.
            if (DeviceTmp != null)
            {
                SubnetID = DeviceTmp.SubnetID;
                DeviceID = DeviceTmp.DeviceID;
                TargetDeviceGuid = DeviceTmp.DeviceGuid;
            }
            // A null function clears TargetFunctionGuid, so GetFunctionByTargetInfo can only fall
            // back to Param1.
            TargetFunctionGuid = FunctionTmp == null ? Guid.Empty : FunctionTmp.FunctionGuid;
            if (TargetControlTypeTmp == CommonEnum.TargetControlType.PanelControl)
            {
                // For panel control, Param1 holds the panel control item instead of a loop number.
                Param1 = (byte)PanelControEnumTmp;
            }
            else if (FunctionTmp != null)
            {
                // If the function is null and the type is not panel control, Param1 keeps its
                // previous value.
                Param1 = (byte)FunctionTmp.LoopID;
            }
            // Param2 is chosen in this order: explicit parameters, then a scene's own numbers,
            // then the value mapping. ON, SwitchOn or FunctionOpen give 1 for a curtain, 255 for a
            // universal switch and 100 otherwise. OFF, SwitchOff or FunctionClose give 2 for a
            // curtain and 0 otherwise. Any other value leaves Param2 unchanged. The int casts keep
            // only the low 8 bits in the default unchecked context, so 300 becomes 44.
            if (isSetParam)
            {
                Param2 = (byte)bytParam;
                Param3 = (byte)bytParam2;
            }
            else if (TargetControlTypeTmp == CommonEnum.TargetControlType.Scene && FunctionTmp is LightSceneClass)
            {
                // For a scene, Param1 becomes the zone and Param2 the scene number, replacing the
                // loop ID written above; Param3 is left untouched.
                Param1 = (FunctionTmp as LightSceneClass).ZoneID;
                Param2 = (byte)FunctionTmp.LoopID;
            }
            else if (TargetValueEnumTmp == TargetValueEnum.ON || TargetValueEnumTmp == TargetValueEnum.SwitchOn || TargetValueEnumTmp == TargetValueEnum.FunctionOpen)
            {
                //窗帘 1 为开，通用开关 255 为开
                Param2 = (byte)(TargetControlTypeTmp == CommonEnum.TargetControlType.CurtainSwitch ? 1 : TargetControlTypeTmp == CommonEnum.TargetControlType.UniversalSwitch ? 0xFF : 100);
            }
            else if (TargetValueEnumTmp == TargetValueEnum.OFF || TargetValueEnumTmp == TargetValueEnum.SwitchOff || TargetValueEnumTmp == TargetValueEnum.FunctionClose)
            {
                //窗帘 2 为关
                Param2 = (byte)(TargetControlTypeTmp == CommonEnum.TargetControlType.CurtainSwitch ? 2 : 0);
            }
        }

        /// <summary>
        /// 同一目标：同一所属回路、同一序号和同一功能号
        /// </summary>
        public bool Equals(ControlTargets other)
        {
            if (other == null) return false;
            // Two targets are the same slot when their owning function, ID and FunctionID match;
            // type, address and parameters are not compared.
            return FunctionGuid == other.FunctionGuid && ID == other.ID && FunctionID == other.FunctionID;
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscriber, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
