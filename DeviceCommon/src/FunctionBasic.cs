/*
 * Holds the shared state of one device loop (function): number, name, type, room, enabled flag and
 * bound function address. Most value setters store the new value and raise PropertyChanged only
 * when it differs from the old one, passing this loop, the new value and the property name. The
 * Guid setters and the SetBind methods write their fields without notifying. Equality and hashing
 * use FunctionGuid alone. The numeric Type also yields the big and small class bytes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 回路（功能）基类：回路号、名称、类型、所在房间以及绑定的功能地址
    /// </summary>
    [Serializable]
    public class FunctionBasic
    {
        /// <summary>
        /// 回路的子类型：与回路的 Type（CommonEnum.FunctionList）比较
        /// </summary>
        public static class FunctionType
        {
            public const CommonEnum.FunctionList CurtainAngle = CommonEnum.FunctionList.CurtainAngle;
        }

        /// <summary>
        /// 属性变化：obj 发生变化的回路，propervalue 新的值，propertyname 属性名
        /// </summary>
        public delegate void PropertyChangeDelegate(object obj, object propervalue, string propertyname);

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization of a loop leaves out its subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangeDelegate PropertyChanged;

        private int _LoopID;
        private string _Name = "";
        private CommonEnum.FunctionList _Type;
        /// <summary>
        /// Each new instance gets its own Guid. Because Equals and GetHashCode use it, two loops
        /// built separately stay unequal unless one is given the other's FunctionGuid.
        /// </summary>
        private Guid _FunctionGuid = Guid.NewGuid();
        private Guid _DeviceGuid;
        private Guid _ProjectGuid;
        private Guid _RoomGuid;
        /// <summary>
        /// A new loop starts enabled (FunctionEnableList.Enable).
        /// </summary>
        private byte _FunctionEnable = 1;
        private byte _BindFunctionSubnetID;
        private byte _BindFunctionDeviceID;
        private int _BindFunctionChannelID;
        private Guid _BindFunctionDeviceGuid;
        private int _bytChannelType;
        private byte _IconType;
        private byte _StopButtonDisplay;

        /// <summary>
        /// 第三方配置（字节）
        /// </summary>
        public ObservableCollection<byte> ThirdPartConfig = new ObservableCollection<byte>();

        /// <summary>
        /// Leaves DeviceGuid and ProjectGuid as Guid.Empty and Type at its default value, so they
        /// must be set through the properties afterwards.
        /// </summary>
        public FunctionBasic()
        {
        }

        /// <summary>
        /// guid 所属设备，project 所属项目
        /// </summary>
        public FunctionBasic(Guid guid, Guid project)
        {
            _DeviceGuid = guid;
            _ProjectGuid = project;
        }

        #region 属性

        public int LoopID
        {
            get { return _LoopID; }
            set
            {
                // Notifies only on a real change, so assigning the current number again raises
                // nothing.
                if (_LoopID != value)
                {
                    _LoopID = value;
                    NotifyPropertyChanged(value, "LoopID");
                }
            }
        }

        /// <summary>
        /// 回路名称；要写入设备时由修改处置 isSaveName（读取时先清标志再赋值）
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                // String inequality compares by value, so assigning equal text raises nothing;
                // assigning null differs from the initial "" and does raise.
                if (_Name != value)
                {
                    _Name = value;
                    NotifyPropertyChanged(value, "Name");
                }
            }
        }

        public CommonEnum.FunctionList Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    NotifyPropertyChanged(value, "Type");
                }
            }
        }

        public Guid FunctionGuid
        {
            get { return _FunctionGuid; }
            // No change check and no notification. Changing it also changes Equals and GetHashCode
            // for this loop, so it must not change while the loop is held in a hash-based
            // collection.
            set { _FunctionGuid = value; }
        }

        public Guid DeviceGuid
        {
            get { return _DeviceGuid; }
            set { _DeviceGuid = value; }
        }

        public Guid ProjectGuid
        {
            get { return _ProjectGuid; }
            set { _ProjectGuid = value; }
        }

        /// <summary>
        /// 回路所在的房间
        /// </summary>
        public Guid RoomGuid
        {
            get { return _RoomGuid; }
            set
            {
                if (_RoomGuid != value)
                {
                    _RoomGuid = value;
                    NotifyPropertyChanged(value, "RoomGuid");
                }
            }
        }

        /// <summary>
        /// 回路所在房间的全名（在所属房屋的区域中查找）
        /// </summary>
        [JsonIgnore]
        public string strRegion
        {
            get
            {
                // Looks up the owning project in the global CsConst.myProjectList by ProjectGuid;
                // with no match the result is an empty string.
                ProjectStruct project = CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == _ProjectGuid).FirstOrDefault();
                if (project == null) return "";
                // zone is null when no area has this RoomGuid (for example Guid.Empty), and it is
                // passed on as is.
                BuildingStruct zone = project.myBuildingList.Where(p => p.BuildingGuid == _RoomGuid).FirstOrDefault();
                return BuildingStruct.GetZoneAllName(zone, project);
            }
        }

        /// <summary>
        /// 回路功能名称（回路类型）
        /// </summary>
        [JsonIgnore]
        public virtual string strFunction
        {
            // Enum ToString gives the member name, or the number as text when Type holds a value
            // with no named member.
            get { return _Type.ToString(); }
        }

        public byte FunctionEnable
        {
            get { return _FunctionEnable; }
            set
            {
                if (_FunctionEnable != value)
                {
                    _FunctionEnable = value;
                    NotifyPropertyChanged(value, "FunctionEnable");
                }
            }
        }

        public int bytChannelType
        {
            get { return _bytChannelType; }
            set
            {
                if (_bytChannelType != value)
                {
                    _bytChannelType = value;
                    NotifyPropertyChanged(value, "bytChannelType");
                }
            }
        }

        public byte IconType
        {
            get { return _IconType; }
            set
            {
                if (_IconType != value)
                {
                    _IconType = value;
                    NotifyPropertyChanged(value, "IconType");
                }
            }
        }

        public byte StopButtonDisplay
        {
            get { return _StopButtonDisplay; }
            set
            {
                if (_StopButtonDisplay != value)
                {
                    _StopButtonDisplay = value;
                    NotifyPropertyChanged(value, "StopButtonDisplay");
                }
            }
        }

        /// <summary>
        /// 目标选择位数
        /// </summary>
        [JsonIgnore]
        public virtual int TargetChooseBitEnable
        {
            // Base value 8; subclasses may override it.
            get { return 8; }
        }

        /// <summary>
        /// 回路大类与小类（由回路类型决定）
        /// </summary>
        [JsonIgnore]
        public byte BigClass
        {
            // The numeric Type carries the big class in its second byte: a value of 515 gives
            // BigClass 515 / 256 = 2 and MinClass 515 % 256 = 3. A value of 65536 or more wraps in
            // the byte cast.
            get { return (byte)((int)_Type / 256); }
        }

        [JsonIgnore]
        public byte MinClass
        {
            get { return (byte)((int)_Type % 256); }
        }

        /// <summary>
        /// Runtime status: it is left out of JSON and raises no notification.
        /// </summary>
        [JsonIgnore]
        public int bytStatus { get; set; }

        #endregion

        #region 绑定的功能地址

        public byte BindFunctionSubnetID
        {
            get { return _BindFunctionSubnetID; }
            set
            {
                if (_BindFunctionSubnetID != value)
                {
                    _BindFunctionSubnetID = value;
                    NotifyPropertyChanged(value, "BindFunctionSubnetID");
                }
            }
        }

        public byte BindFunctionDeviceID
        {
            get { return _BindFunctionDeviceID; }
            set
            {
                if (_BindFunctionDeviceID != value)
                {
                    _BindFunctionDeviceID = value;
                    NotifyPropertyChanged(value, "BindFunctionDeviceID");
                }
            }
        }

        public int BindFunctionChannelID
        {
            get { return _BindFunctionChannelID; }
            set
            {
                if (_BindFunctionChannelID != value)
                {
                    _BindFunctionChannelID = value;
                    NotifyPropertyChanged(value, "BindFunctionChannelID");
                }
            }
        }

        public Guid BindFunctionDeviceGuid
        {
            get { return _BindFunctionDeviceGuid; }
            set { _BindFunctionDeviceGuid = value; }
        }

        /// <summary>
        /// 设置绑定地址但不置保存标志（从设备读取时使用）
        /// </summary>
        public void SetBindFunctionSubnetID(byte value)
        {
            // Writes the field directly, so PropertyChanged listeners are not triggered.
            _BindFunctionSubnetID = value;
        }

        public void SetBindFunctionDeviceID(byte value)
        {
            _BindFunctionDeviceID = value;
        }

        /// <summary>
        /// Sets both parts of the bound address together, also without notification.
        /// </summary>
        public void SetBindFunctionSubnetIDAndDeviceID(byte subnetID, byte deviceID)
        {
            _BindFunctionSubnetID = subnetID;
            _BindFunctionDeviceID = deviceID;
        }

        #endregion

        #region 保存标志

        /// <summary>
        /// Plain auto-properties that this class never sets or clears. These four are written to
        /// JSON, while the two below are not.
        /// </summary>
        public bool isSaveName { get; set; }

        public bool isSaveChannelPropertie { get; set; }

        public bool isSaveThirdPartConfig { get; set; }

        public bool isSaveIconType { get; set; }

        /// <summary>
        /// Transient interface state, left out of JSON.
        /// </summary>
        [JsonIgnore]
        public bool isNeedPasteTargets { get; set; }

        [JsonIgnore]
        public bool isDragOver { get; set; }

        #endregion

        /// <summary>
        /// Two loops are equal when their FunctionGuid values match, whatever their other fields
        /// hold. A null argument or one that is not a FunctionBasic gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            FunctionBasic other = obj as FunctionBasic;
            if (other == null) return false;
            return FunctionGuid == other.FunctionGuid;
        }

        /// <summary>
        /// Matches Equals, so loops behave consistently as dictionary keys and in hash sets.
        /// </summary>
        public override int GetHashCode()
        {
            return FunctionGuid.GetHashCode();
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the caller's name only when the argument is
        /// omitted; the setters here pass the name explicitly. With no subscribers, the call does
        /// nothing.
        /// </summary>
        public void NotifyPropertyChanged(object property, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, property, propertyName);
            }
        }
    }
}
