/*
 * Holds one DMX logic light as a serializable function: its type, its first physical address and a
 * list of light-library entries. The two setters raise NotifyPropertyChanged only when the value
 * really changes. strLogicType turns types 1 to 4 into interface text and falls back to the plain
 * number.
 */
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// DMX 逻辑灯：占用 LogicType 个连续的 DMX 物理地址，从 StarPhysicalAddress 开始
    /// </summary>
    [Serializable]
    public class LogicLight : FunctionBasic
    {
        /// <summary>
        /// [JsonProperty] makes Json.NET write and read this private marker, which
        /// LogicLightJsonMark only exposes.
        /// </summary>
        [JsonProperty]
        private string _LogicLightJsonMark = "LogicLight";

        private int _LogicType = 1;
        private byte _StarPhysicalAddress = 1;

        public ObservableCollection<LogicLightLibrary> myLogicLightLibrary = new ObservableCollection<LogicLightLibrary>();

        public LogicLight()
        {
        }

        /// <summary>
        /// logicType 为逻辑灯类型（占用的地址数）
        /// </summary>
        public LogicLight(Guid guid, Guid project, byte logicType)
            : base(guid, project)
        {
            // The value is set through the field, so no change notification fires during
            // construction.
            _LogicType = logicType;
        }

        public string LogicLightJsonMark
        {
            get { return _LogicLightJsonMark; }
        }

        /// <summary>
        /// 逻辑灯类型，即占用的 DMX 地址数
        /// </summary>
        public int LogicType
        {
            get { return _LogicType; }
            set
            {
                // Assigning the current value does nothing, so listeners hear only real changes.
                if (_LogicType != value)
                {
                    _LogicType = value;
                    NotifyPropertyChanged(value, "LogicType");
                }
            }
        }

        /// <summary>
        /// 第一个物理地址
        /// </summary>
        public byte StarPhysicalAddress
        {
            get { return _StarPhysicalAddress; }
            set
            {
                if (_StarPhysicalAddress != value)
                {
                    _StarPhysicalAddress = value;
                    NotifyPropertyChanged(value, "StarPhysicalAddress");
                }
            }
        }

        /// <summary>
        /// 类型名称（界面文字 542 至 545 对应类型 1 至 4）
        /// </summary>
        [JsonIgnore]
        public string strLogicType
        {
            get
            {
                // LogicType 3 gives index 544.
                int index = 541 + LogicType;
                // A type outside 1 to 4, or a language list too short for the index, shows the
                // number itself; for example, type 6 shows "6".
                if (LogicType < 1 || LogicType > 4 || index >= ControlCommonCscont.myLanguageList.Count)
                    return LogicType.ToString();
                return ControlCommonCscont.myLanguageList[index].CurrentDisplay;
            }
        }
    }
}
