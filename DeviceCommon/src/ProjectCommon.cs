/*
 * Holds a house's common data: name, cloud home and house numbers, address parts, gateway binding
 * and the last-modified time, plus runtime-only transfer flags. ProjectName, homeId, houseId and
 * isBindGateway raise PropertyChanged only when the value actually changes. The address parts,
 * LastModifyTime and localSecret are plain stores that raise nothing. Every report goes through
 * the protected virtual NotifyPropertyChanged, which derived classes call with their own sender,
 * function and source.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 房屋（项目）的公共信息：名称、云端编号、楼栋单元楼层房号以及上传下载状态
    /// </summary>
    [Serializable]
    public class ProjectCommon
    {
        /// <summary>
        /// 与 CompanyProject.PropertyChangeDelegate 同形，公司项目直接转发
        /// </summary>
        public delegate void PropertyChangeDelegate(ProjectCommon project, object sender, object function, object property, string propertyname, ProjectPropertieEnum PropertieEnum);

        /// <summary>
        /// The attribute targets the event's backing field, so serializers that honour
        /// NonSerialized skip the subscriber list; it does not stop events from being raised on the
        /// live object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangeDelegate PropertyChanged;

        /// <summary>
        /// String fields start as empty strings, so their getters return "" rather than null unless
        /// null is assigned.
        /// </summary>
        private string _ProjectName = "";
        private long _homeId;
        private long _houseId;
        private string _buildNo = "";
        private string _unitNo = "";
        private string _floorNo = "";
        private string _houseNo = "";
        private bool _isBindGateway;
        /// <summary>
        /// The default is the construction time; a value present in loaded data replaces it through
        /// the setter.
        /// </summary>
        private DateTime _LastModifyTime = DateTime.Now;

        public string ProjectName
        {
            get { return _ProjectName; }
            set
            {
                // Assigning the same value does nothing; only a real change stores it and raises
                // one report.
                if (_ProjectName != value)
                {
                    _ProjectName = value;
                    // The new value is reported as the property argument, together with the
                    // property's name.
                    NotifyPropertyChanged(value, "ProjectName");
                }
            }
        }

        /// <summary>
        /// 云端的家庭编号
        /// </summary>
        public long homeId
        {
            get { return _homeId; }
            set
            {
                if (_homeId != value)
                {
                    _homeId = value;
                    NotifyPropertyChanged(value, "homeId");
                }
            }
        }

        /// <summary>
        /// 云端的房屋编号
        /// </summary>
        public long houseId
        {
            get { return _houseId; }
            set
            {
                if (_houseId != value)
                {
                    _houseId = value;
                    NotifyPropertyChanged(value, "houseId");
                }
            }
        }

        public string buildNo
        {
            get { return _buildNo; }
            // Unlike ProjectName, these address setters raise no report, so changing building,
            // unit, floor or house number reaches no subscriber.
            set { _buildNo = value; }
        }

        public string unitNo
        {
            get { return _unitNo; }
            set { _unitNo = value; }
        }

        public string floorNo
        {
            get { return _floorNo; }
            set { _floorNo = value; }
        }

        public string houseNo
        {
            get { return _houseNo; }
            set { _houseNo = value; }
        }

        /// <summary>
        /// 楼栋、单元、楼层的显示名
        /// </summary>
        [JsonIgnore]
        public string BuildingName
        {
            get { return _buildNo; }
        }

        [JsonIgnore]
        public string UnitName
        {
            get { return _unitNo; }
        }

        [JsonIgnore]
        public string FloorName
        {
            get { return _floorNo; }
        }

        public bool isBindGateway
        {
            get { return _isBindGateway; }
            set
            {
                if (_isBindGateway != value)
                {
                    _isBindGateway = value;
                    NotifyPropertyChanged(value, "isBindGateway");
                }
            }
        }

        public string localSecret { get; set; }

        /// <summary>
        /// 最后修改时间；项目有变化时更新，用于判断是否需要保存和上传
        /// </summary>
        public DateTime LastModifyTime
        {
            get { return _LastModifyTime; }
            set { _LastModifyTime = value; }
        }

        /// <summary>
        /// These JsonIgnore flags describe runtime state only and are neither saved nor restored.
        /// </summary>
        [JsonIgnore]
        public bool isLoadedFileFromLocal { get; set; }

        [JsonIgnore]
        public bool isNeedUpdateToAccess { get; set; }

        [JsonIgnore]
        public bool isUploading { get; set; }

        [JsonIgnore]
        public bool isDownloading { get; set; }

        /// <summary>
        /// Public shortcut: reports this house as the project, with no sender or function, and
        /// marks the source as ProjectPropertieEnum.project.
        /// </summary>
        public void NotifyPropertyChanged(object property, string propertyName)
        {
            NotifyPropertyChanged(this, null, null, property, propertyName, ProjectPropertieEnum.project);
        }

        /// <summary>
        /// Derived classes call this overload to pass their own sender, function and source through
        /// the same event.
        /// </summary>
        protected virtual void NotifyPropertyChanged(ProjectCommon project, object sender, object function, object property, string propertyName, ProjectPropertieEnum PropertieEnum)
        {
            // With no subscriber the event is null and the report is dropped.
            if (PropertyChanged != null)
            {
                PropertyChanged(project, sender, function, property, propertyName, PropertieEnum);
            }
        }
    }
}
