/*
 * Keeps one commissioning project's company, cloud and location metadata together with its
 * ProjectStruct and GVP lists, and funnels every change into a single six-argument PropertyChanged
 * event. The constructor subscribes to both collections and to location; projects and GVPs added
 * later have their own change events forwarded upward. Notifying setters raise the event only when
 * the value really changes and pass the new value in the function argument. Members marked
 * JsonIgnore are runtime state that Json.NET leaves out when the project is saved.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using CommonUserControl;
using System.ComponentModel;

namespace DeviceCommon
{
    [Serializable]
    public class CompanyProject
    {

        /// <summary>
        /// Runtime only: Json.NET skips it, unlike houseIds below, which is saved with the project.
        /// </summary>
        [JsonIgnore]
        public List<UploadProjectInfoToClound.CloundProjectStruct> houseIdsFormAlteVo = new List<UploadProjectInfoToClound.CloundProjectStruct>();
        public List<long> houseIds = new List<long>();

        ///专门用来查询当前用过的MAC地址的，包含地址MAC地址，负载诊断地址MAC地址以及设备Guid无关信息，搜索Bag边缘网关时使用。
        [JsonIgnore]
        public ObservableCollection<DeviceBasic> SearchMacList = new ObservableCollection<DeviceBasic>();
        /// <summary>
        /// 搜索装备列表，当刷新装置设备时，
        /// 1、处理刷新装置设备。
        /// 2、处理获取当前从设备信息扫描界面时，哪些装置设备在线可查询。
        /// </summary>
        [JsonIgnore]
        public ObservableCollection<DeviceBasic> SearchDeviceList = new ObservableCollection<DeviceBasic>();
        /// <summary>
        /// 搜索从设备列表，除了能装置设备的搜索到的，还包括通过他们搜索到的从设备。
        /// </summary>
        [JsonIgnore]
        public ObservableCollection<DeviceBasic> SearchNetworkDeviceList = new ObservableCollection<DeviceBasic>();

        /// <summary>
        /// 搜索时查询过的网关绑定状态，按 MAC 地址
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, CsConst.CheckGatewayBind> CheckGatewayBindList = new Dictionary<string, CsConst.CheckGatewayBind>();

        /// <summary>
        /// Add events on this collection hook each new project; the constructor wires only this
        /// initial instance, so assigning a different collection to the field would leave it
        /// unwatched.
        /// </summary>
        public ObservableCollection<ProjectStruct> ProjectStructList = new ObservableCollection<ProjectStruct>();
        public ObservableCollection<GVP> GVPList = new ObservableCollection<GVP>();
        [JsonIgnore]
        public List<BuildingStruct> myBuildingStruct = new List<BuildingStruct>();

        /// <summary>
        /// Field initializers run first, so location and both collections exist before these
        /// subscriptions. If a deserializer fills these same instances instead of replacing them,
        /// loaded projects and GVPs are hooked through the Add branch as they arrive.
        /// </summary>
        public CompanyProject()
        {
            ProjectStructList.CollectionChanged += MyProjectStructList_CollectionChanged;
            location.PropertyChanged += Location_PropertyChanged;
            GVPList.CollectionChanged += GVPList_CollectionChanged;
        }

        /// <summary>
        /// Only Add is acted on: each added GVP gets its change event forwarded. Remove, Replace,
        /// Move and Reset raise nothing here.
        /// </summary>
        private void GVPList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var eitem in e.NewItems)
                {
                    if (eitem != null && eitem is GVP)
                    {
                        (eitem as GVP).PropertyChanged += this.GVPList_PropertyChanged;

                    }
                }
            }
        }

        /// <summary>
        /// Shifts the arguments: objDev lands in the function slot and objFunction in the property
        /// slot, while objProperty and the GVP's own property name are dropped in favour of the
        /// fixed name GVPList_, tagged as a GVP change.
        /// </summary>
        private void GVPList_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            this.NotifyPropertyChanged(null, this, objDev, objFunction, "GVPList_", ProjectPropertieEnum.GVP);
        }

        /// <summary>
        /// Any of the six location fields collapses into one company-level change named location,
        /// so listeners cannot tell which field moved.
        /// </summary>
        private void Location_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(null, this, null, null, "location", ProjectPropertieEnum.Company);
        }

        /// <summary>
        /// On Add each new project is hooked and announced as ProjectStructList_Add, with the
        /// project in the project slot. Every other action, Remove and Reset included, falls to the
        /// else branch and is reported once as a company-level ProjectStructList change. Unhooking
        /// a project is left to DeleteProject.
        /// </summary>
        private void MyProjectStructList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var eitem in e.NewItems)
                {
                    if (eitem != null && eitem is ProjectStruct)
                    {
                        (eitem as ProjectStruct).PropertyChanged += this.CompanyProject_PropertyChanged;
                        NotifyPropertyChanged(eitem as ProjectStruct, null, null, null, "ProjectStructList_Add", ProjectPropertieEnum.project);
                    }
                }
            }
            else
            {
                NotifyPropertyChanged(null, this, null, null, "ProjectStructList", ProjectPropertieEnum.Company);
            }

        }

        /// <summary>
        /// Does not take temp out of ProjectStructList; it only detaches the forwarding handler and
        /// announces ProjectStructList_Remove with temp as the project. A null argument does
        /// nothing.
        /// </summary>
        void DeleteProject(ProjectStruct temp)
        {

            if (temp != null)
            {
                temp.PropertyChanged -= CompanyProject_PropertyChanged;

                NotifyPropertyChanged(temp, null, null, null, "ProjectStructList_Remove", ProjectPropertieEnum.project);
            }
        }


        /// <summary>
        /// Passes nested project events through unchanged, so a single subscription on the company
        /// sees changes from every project.
        /// </summary>
        private void CompanyProject_PropertyChanged(ProjectCommon project, object sender, object function, object property, string propertyname, ProjectPropertieEnum PropertieEnum)
        {
            NotifyPropertyChanged(project, sender, function, property, propertyname, PropertieEnum);
        }

        private CompanyProjectTypeEnum _myCompanyProjectTypeEnum;
        /// <summary>
        /// 当前工程文件打开的程序。
        /// </summary>
        public CompanyProjectTypeEnum myCompanyProjectTypeEnum
        {
            get
            {  
                return _myCompanyProjectTypeEnum; 
            }

            set 
            {
                // The inequality check keeps repeated assignment of the same value from raising an
                // event; the new value travels in the function argument. Every notifying setter in
                // this class follows this pattern.
                if (_myCompanyProjectTypeEnum != value)
                {
                    _myCompanyProjectTypeEnum = value;
                    NotifyPropertyChanged(null, this, _myCompanyProjectTypeEnum, null, "myCompanyProjectTypeEnum", ProjectPropertieEnum.Company);
                }

            }
        }

        /// <summary>
        /// A plain auto-property: changing it raises no event. strBackUPPath builds the backup file
        /// name from it.
        /// </summary>
        public Guid CompanyProjectGuid { get; set; }

        public string ProjectSavePath { get; set; }

        private long _userId;
        public long userId
        {
            get
            {  
                return _userId; 
            }
            set 
            {
                if (_userId != value)
                {
                    _userId = value;
                    NotifyPropertyChanged(null, this, _userId, null, "userId", ProjectPropertieEnum.Company);
                }
            }
        }
        /// <summary>
        /// Auto-properties like this one are saved with the project but never notify listeners.
        /// </summary>
        public string appSource { get; set; }

        private long _companyId;
        public long companyId
        {
            get
            {  
                return _companyId;
            }
            
            set 
            {
                if (_companyId != value)
                {
                    _companyId = value;
                    NotifyPropertyChanged(null, this, _companyId, null, "companyId", ProjectPropertieEnum.Company);
                }
            }
        }

        private string _communityCode;
        public string communityCode
        {
            get
            {  
                return _communityCode; 
            }
            set {
                // String inequality compares by value, and _communityCode starts as null, so a
                // first assignment of an empty string still counts as a change.
                if (_communityCode != value)
                {
                    _communityCode = value; 
                    NotifyPropertyChanged(null, this, _communityCode, null, "communityCode", ProjectPropertieEnum.Company);
                }
            }
        }

        private long _communityId;
        public long communityId
        {
            get 
            { 
                return _communityId;
            }
            set {

                if (_communityId != value)
                {
                    _communityId = value;
                    NotifyPropertyChanged(null, this, _communityId, null, "communityId", ProjectPropertieEnum.Company);
                }
            }
        }

        /// <summary>
        /// Starts as an empty string, so assigning an empty string raises nothing, whereas
        /// assigning null does.
        /// </summary>
        private string _communityName = "";
        /// <summary>
        /// 不知道会不会拿来获取，云端对应的小区显示
        /// </summary>
        public string communityName
        {
            get { return _communityName; }
            set
            {
                if (_communityName != value)
                {
                    _communityName = value;
                    NotifyPropertyChanged(null, this, _communityName, null, "communityName", ProjectPropertieEnum.Company);
                }
            }
        }
        /// <summary>
        /// 决定是正式版本还是测试版本
        /// </summary>

        private string _debugStatus;
        public string debugStatus
        {
            get { return _debugStatus; }
            set
            {
                if (_debugStatus != value)
                {
                    _debugStatus = value;
                    NotifyPropertyChanged(null, this, _debugStatus, null, "debugStatus", ProjectPropertieEnum.Company);
                }
            }
        }

        //是否为从其他工程文件夹转移过来

        public long templateId { get; set; }
        public long sourceUserId { get; set; }

        #region 工程发布云端的使用
        //0 all 1 company 2 user company
        public String templateVisiable { get; set; }
        /// <summary>
        /// Members in this region are saved with the project but raise no change events.
        /// </summary>
        public long tenantId { get; set; }
        public String sourceUserName { get; set; }
        public long createTime { get; set; }
        public long templateConfigId { get; set; }
        public String projectType { get; set; }

        //选定的户型图
        public string configUrl { get; set; }

        #endregion

        /// <summary>
        /// 查看当前是否是主程式。
        /// </summary>
        [JsonIgnore]
        public bool isMainFormSelected { get; set; }
        /// <summary>
        /// Flags from here down are JsonIgnore and start false in every new instance, so they
        /// describe the current session only and raise no events.
        /// </summary>
        [JsonIgnore]
        public bool isSelected { get; set; }
        [JsonIgnore]
        public bool isLoadedFileFromLocal { get; set; }
        [JsonIgnore]
        public bool isProjectExitInAccess { get; set; }

        /// <summary>
        /// Exist和download只能存在一个
        /// </summary>

        [JsonIgnore]
        public bool isDownloadFail { get; set; }

        [JsonIgnore]
        public bool isDownloadSuccee { get; set; }

        [JsonIgnore]
        public bool isDownloading { get; set; }

        [JsonIgnore]
        public bool isUploading { get; set; }

        [JsonIgnore]
        public bool isUploadSuccee { get; set; }

        [JsonIgnore]
        public bool isUploadFail { get; set; }

        [JsonIgnore]
        public int Process { get; set; }

        [JsonIgnore]
        public bool isSavingFile { get; set; }

        [JsonIgnore]
        public bool isExtend { get; set; }

        [JsonIgnore]
        public bool isGetedHouseList { get; set; }

        [JsonIgnore]
        public bool isSecondaryCommissioning { get; set; }

        [JsonIgnore]
        public bool isNeedUpdateToAccess { get; set; } = false;

        #region 选择全部节点。

        /// <summary>
        /// Clears building selection both in myBuildingStruct and inside each project, plus each
        /// project's unallocated-zone and device flags; device child nodes are left as they are,
        /// unlike SetAllDeviceChildNodeUnSelected.
        /// </summary>
        public void SetAllZoneFloorRoomNodeUnSelected()
        {
            myBuildingStruct.ForEach(t => t.isSelected = false);

            foreach (var item in ProjectStructList)
            {
                item.isZoneUnallocateSelected = false;
                item.isProjectDevcieSelected = false;
                foreach (var buildingitem in item.myBuildingList)
                {
                    buildingitem.isSelected = false;
                }
            }
        }

        /// <summary>
        /// Goes through the LastModifyTime setter, so a LastModifyTime change is raised whenever
        /// the local clock reading differs from the stored one.
        /// </summary>
        public void SetLastModifyTime()
        {
            LastModifyTime = DateTime.Now;
        }


        /// <summary>
        /// Clears building selection and each project's device flag, then lets each project clear
        /// its own device and device child nodes; isZoneUnallocateSelected is left untouched here.
        /// </summary>
        public void SetAllDeviceChildNodeUnSelected()
        {
            myBuildingStruct.ForEach(t => t.isSelected = false);
            foreach (var item in ProjectStructList)
            {
                item.isProjectDevcieSelected = false;
                item.SetDeviceAndDeviceChildNodeUnselected();
            }
        }

        #endregion

        private string _protocolType;
        /// <summary>
        /// 工程的协议类型，RENVETO,DIA
        /// </summary>
        public string protocolType
        {
            set
            {
                if (_protocolType != value)
                {
                    _protocolType = value;
                    NotifyPropertyChanged(null, this, _protocolType, null, "protocolType", ProjectPropertieEnum.Company);
                }
            }
            get { return _protocolType; }
        }


        #region 别墅样板房信息

        /// <summary>
        /// The constructor subscribes to this instance only; assigning a new CompanyProjectLocation
        /// to the field would leave the new one unwatched.
        /// </summary>
        public CompanyProjectLocation location = new CompanyProjectLocation();
        private string _address = "";

        /// <summary>
        /// Not INotifyPropertyChanged: company-level changes pass a null project and this as
        /// sender, while project-level ones carry the ProjectStruct in the project argument.
        /// </summary>
        public event PropertyChangeDelegate PropertyChanged;
        public delegate void PropertyChangeDelegate(ProjectCommon project, object sender, object function, object property, string propertyname, ProjectPropertieEnum PropertieEnum);

        /// <summary>
        /// Raises a company-level change with an empty property name and no function or property
        /// value.
        /// </summary>
        public void NotifyPropertyChanged(ProjectCommon project, object sender)
        {
            NotifyPropertyChanged(project, sender, null, null, "", ProjectPropertieEnum.Company);
        }

        protected virtual void NotifyPropertyChanged(ProjectCommon project, object sender, object function, object property, string propertyName, ProjectPropertieEnum PropertieEnum)
        {
            // With no subscribers the change is simply dropped.
            if (PropertyChanged != null)
            {
                PropertyChanged(project, sender, function, property, propertyName, PropertieEnum);
            }
        }

        //设计公司，项目名称，自己，项目地点，项目地址，项目手机，电话等等。
        public string address
        {
            set
            {
                if (_address != value)
                {
                    _address = value;
                    NotifyPropertyChanged(null, this, _address, null, "address", ProjectPropertieEnum.Company);
                }
            }
            get { return _address; }
        }

        #endregion

        /// <summary>
        /// 工程最后自动保存时间
        /// </summary>
        public DateTime LastAutoSaveTime { get; set; }

        private DateTime _LastSysCloudTime;

        /// <summary>
        /// 云端采集储存时间
        /// </summary>
        public DateTime LastSysCloudTime
        {
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so a local and a UTC
                // value with the same ticks count as equal.
                if (_LastSysCloudTime != value)
                {
                    _LastSysCloudTime = value;
                    NotifyPropertyChanged(null, this, _LastSysCloudTime, null, "LastSysCloudTime", ProjectPropertieEnum.Company);
                }
            }
            get { return _LastSysCloudTime; }
        }

        private DateTime _LastModifyTime;
        /// <summary>
        /// 本地采集修改时间
        /// </summary>
        public DateTime LastModifyTime
        {
            set
            {
                if (_LastModifyTime != value)
                {
                    _LastModifyTime = value;
                    NotifyPropertyChanged(null, this, _LastModifyTime, null, "LastModifyTime", ProjectPropertieEnum.Company);
                }
            }
            get { return _LastModifyTime; }
        }

        private long _uploadDeviceTime;
        /// <summary>
        /// 最后一次上传到设备中的时间
        /// </summary>
        public long uploadDeviceTime
        {
            set
            {
                if (_uploadDeviceTime != value)
                {
                    _uploadDeviceTime = value;
                    NotifyPropertyChanged(null, this, _uploadDeviceTime, null, "uploadDeviceTime", ProjectPropertieEnum.Company);
                }
            }
            get { return _uploadDeviceTime; }
        }

        private bool _IsUploadCloud;
        /// <summary>
        /// 上传到服务器
        /// </summary>
        public bool IsUploadCloud
        {
            set
            {
                if (_IsUploadCloud != value)
                {
                    _IsUploadCloud = value;
                    NotifyPropertyChanged(null, this, _IsUploadCloud, null, "IsUploadCloud", ProjectPropertieEnum.Company);
                }
            }
            get { return _IsUploadCloud; }
        }


        private string _dataUploadSource;
        /// <summary>
        /// 上传时候所属于的程序
        /// </summary>
        public string dataUploadSource
        {
            set
            {
                if (_dataUploadSource != value)
                {
                    _dataUploadSource = value;
                    NotifyPropertyChanged(null, this, _dataUploadSource, null, "dataUploadSource", ProjectPropertieEnum.Company);
                }
            }
            get { return _dataUploadSource; }
        }
        /// <summary>
        /// 最后打开过的户型图名称
        /// </summary>
        public string LastOpenHouseSpace { get; set; }

        private string _SourceChangeName;
        /// <summary>
        /// 工程修改来源名称
        /// </summary>
        [JsonIgnore]
        public string SourceChangeName
        {
            // Recomputed only while communityId is above zero: a null or empty dataUploadSource
            // gives Web, TIAOSHIBAO gives Studio App, anything else is returned as is. For example
            // communityId 12 with an empty dataUploadSource yields Web. With communityId zero or
            // below, the value from the last computation is returned, which is null if none was
            // made.
            get
            {
                if (this.communityId > 0)
                {
                    _SourceChangeName = string.IsNullOrEmpty(dataUploadSource) ? "Web" : dataUploadSource;
                    if (dataUploadSource == "TIAOSHIBAO")
                    {
                        _SourceChangeName = "Studio App";
                    }
                }

                return _SourceChangeName;
            }
        }
        /// <summary>
        /// A public field without JsonIgnore, so Json.NET saves it even though the isLocationChange
        /// property that wraps it is ignored. Nothing in this class sets it when location changes.
        /// </summary>
        public bool _isLocationChange = false;
        [JsonIgnore]
        public bool isLocationChange
        {
            get => _isLocationChange;
            set => _isLocationChange = value;
        }
        [JsonIgnore]
        public string strBackUPPath
        {
            get
            {
                // Built on every read, so it follows later changes to the home path or the Guid;
                // Guid.ToString gives the hyphenated 36-character form, ending as the guid plus
                // .projbackup.
                return CommonHelper.strDefaultHomeSavePath + "\\" + CompanyProjectGuid.ToString() + ".projbackup";
            }
        }
    }
}
