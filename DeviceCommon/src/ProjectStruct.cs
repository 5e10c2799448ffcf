/*
 * Models a house holding devices, buildings and device partitions, and turns each change to them
 * into a PropertyChanged report tagged with a ProjectPropertieEnum source, usually after stamping
 * LastModifyTime. The constructor subscribes to the three collections and calls
 * InitTemplateAndGateway for the template part. Added devices take the house's Guid and have their
 * changes forwarded; removed devices are unhooked. While isLoadingDeviceListFormFile is set,
 * device-list and device-property changes are neither stamped nor reported, and
 * BatchDeleteOrAddDeviceThenNotifiy then sends one report, as RemoveAllDevice does.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 房屋（项目）：设备列表、楼层房间以及云端信息；设备或区域的变化都经 PropertyChanged 报告给公司项目
    /// </summary>
    [Serializable]
    public partial class ProjectStruct : ProjectCommon
    {
        /// <summary>
        /// Each new instance gets its own Guid; data loaded through the ProjectGuid setter replaces
        /// it.
        /// </summary>
        private Guid _ProjectGuid = Guid.NewGuid();

        public ObservableCollection<DeviceBasic> myDeviceList = new ObservableCollection<DeviceBasic>();

        public ObservableCollection<BuildingStruct> myBuildingList = new ObservableCollection<BuildingStruct>();

        /// <summary>
        /// 设备子节点（设备下分出的回路组）
        /// </summary>
        public ObservableCollection<DeviceChildNode> DeviceChildNodeList = new ObservableCollection<DeviceChildNode>();

        public ObservableCollection<string> BindGatewayMac { get; set; } = new ObservableCollection<string>();

        public ProjectStruct()
        {
            // The subscriptions are made in the constructor, so every instance has them, including
            // those Json.NET creates through this constructor.
            myDeviceList.CollectionChanged += MyDeviceList_CollectionChanged;
            myBuildingList.CollectionChanged += MyBuildingList_CollectionChanged;
            DeviceChildNodeList.CollectionChanged += DeviceChildNodeList_CollectionChanged;
            InitTemplateAndGateway();
        }

        /// <summary>
        /// 样板与网关（ProjectStruct.Template.cs）随项目创建
        /// </summary>
        partial void InitTemplateAndGateway();

        #region 属性

        /// <summary>
        /// 房屋的 Guid；房屋中的设备随之改变
        /// </summary>
        public Guid ProjectGuid
        {
            get { return _ProjectGuid; }
            set
            {
                _ProjectGuid = value;
                // The setter pushes the Guid to every current device on each assignment, without
                // comparing. Devices added later get it in MyDeviceList_CollectionChanged.
                foreach (var device in myDeviceList)
                {
                    device.ProjectGuid = value;
                }
            }
        }

        public long userId { get; set; }

        public string uid { get; set; }

        public string projectId { get; set; }

        public string houseNoForAlteVo { get; set; }

        public string configUrl { get; set; }

        public string ProjectcommunityCode { get; set; }

        public int debugStatus { get; set; }

        public long debugTime { get; set; }

        public DateTime LastSysCloudTime { get; set; }

        public long uploadDeviceTime { get; set; }

        public ProjectTypeEnum myProjectTypeEnum { get; set; }

        public bool isSysAlteVoAndHDLStatus { get; set; }

        public bool IsUploadCloud { get; set; }

        /// <summary>
        /// This group of JsonIgnore flags is selection, drag, loading and transfer state that is
        /// not saved.
        /// </summary>
        [JsonIgnore]
        public bool isProjectDevcieSelected { get; set; }

        [JsonIgnore]
        public bool isZoneUnallocateSelected { get; set; }

        [JsonIgnore]
        public bool isProjectExtended { get; set; }

        [JsonIgnore]
        public bool isUnallocatedNodeDragOver { get; set; }

        [JsonIgnore]
        public bool isHouseAreaDragOver { get; set; }

        /// <summary>
        /// While true, the device-list and device-property handlers skip the timestamp and the
        /// report; building and partition changes are still reported.
        /// </summary>
        [JsonIgnore]
        public bool isLoadingDeviceListFormFile { get; set; }

        [JsonIgnore]
        public bool isProjectInfoChanged { get; set; }

        [JsonIgnore]
        public bool isUploadFail { get; set; }

        [JsonIgnore]
        public bool isUploadSuccee { get; set; }

        [JsonIgnore]
        public bool isDownloadFail { get; set; }

        [JsonIgnore]
        public bool isSerializabling { get; set; }

        #endregion

        #region 设备与区域变化

        private void MyDeviceList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    DeviceBasic device = item as DeviceBasic;
                    // Items that are not DeviceBasic are skipped, both here and in the removal
                    // loop.
                    if (device == null) continue;
                    device.ProjectGuid = ProjectGuid;
                    // Removing before adding keeps a single subscription if a device is added
                    // again.
                    device.PropertyChanged -= Device_PropertyChanged;
                    device.PropertyChanged += Device_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is DeviceBasic)
                        (item as DeviceBasic).PropertyChanged -= Device_PropertyChanged;
                }
            }
            // This check comes after the hook-up, so devices added during loading are still
            // tracked; only the timestamp and the report are skipped.
            if (isLoadingDeviceListFormFile) return;
            LastModifyTime = DateTime.Now;
            NotifyPropertyChanged(this, null, null, myDeviceList, "myDeviceList", ProjectPropertieEnum.Device);
        }

        private void Device_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Progress and online-status updates are filtered out, so they neither mark the house
            // as modified nor reach the company project.
            if (propertyname == "CurrenProcess" || propertyname == "DeviceOnlineStatus") return;
            if (isLoadingDeviceListFormFile) return;
            LastModifyTime = DateTime.Now;
            NotifyPropertyChanged(this, obj, function, property, propertyname, ProjectPropertieEnum.Device);
        }

        private void MyBuildingList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    // Added buildings get a back-reference to this house. Removed buildings keep
                    // theirs, and the report below is sent even while loading.
                    if (item is BuildingStruct)
                        (item as BuildingStruct).ProjectStructTmp = this;
                }
            }
            LastModifyTime = DateTime.Now;
            NotifyPropertyChanged(this, null, null, myBuildingList, "myBuildingList", ProjectPropertieEnum.DefloorAndRoom);
        }

        /// <summary>
        /// 设备分区增删报告给公司项目（写入本地数据库）；新增的分区随 "Device_Node_Add" 报告（设备列表的分区列加上它）
        /// </summary>
        private void DeviceChildNodeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            LastModifyTime = DateTime.Now;
            // The Action enum becomes the name suffix, for example "Device_Node_Add" or
            // "Device_Node_Remove". Only the first new item is passed, and the value is null when
            // NewItems is null, as it is for Remove and Reset.
            NotifyPropertyChanged(this, null, e.NewItems?[0], DeviceChildNodeList, "Device_Node_" + e.Action, ProjectPropertieEnum.Device_Node);
        }

        /// <summary>
        /// 批量增删设备（isLoadingDeviceListFormFile 期间不逐个通知）后统一通知一次
        /// </summary>
        public void BatchDeleteOrAddDeviceThenNotifiy()
        {
            // This is the one report that replaces the per-change reports suppressed while
            // isLoadingDeviceListFormFile was set.
            LastModifyTime = DateTime.Now;
            NotifyPropertyChanged(this, null, null, myDeviceList, "myDeviceList", ProjectPropertieEnum.Device);
        }

        /// <summary>
        /// 删除全部设备
        /// </summary>
        public void RemoveAllDevice()
        {
            // The handlers are removed here because Clear raises Reset with no OldItems, so the
            // removal branch in MyDeviceList_CollectionChanged would not unhook them.
            foreach (var device in myDeviceList)
            {
                device.PropertyChanged -= Device_PropertyChanged;
            }
            // The flag suppresses Clear's own report, leaving exactly one notification from the
            // call below.
            isLoadingDeviceListFormFile = true;
            myDeviceList.Clear();
            isLoadingDeviceListFormFile = false;
            BatchDeleteOrAddDeviceThenNotifiy();
        }

        /// <summary>
        /// 取消全部设备和设备目录的选中
        /// </summary>
        public void SetDeviceAndDeviceChildNodeUnselected()
        {
            foreach (var device in myDeviceList)
            {
                device.isSelected = false;
            }
            // Concat adds the unallocated node; reading UnallocatedDeviceChildNode creates it if
            // it does not exist yet.
            foreach (var node in DeviceChildNodeList.Concat(new[] { UnallocatedDeviceChildNode }))
            {
                node.isSelected = false;
                node.DeviceCatalogList.ForEach(c => c.isSelected = false);
            }
            isZoneUnallocateSelected = false;
        }

        #endregion

        /// <summary>
        /// This is an overload, not an override of object.Equals, so it applies only when called
        /// with a ProjectStruct-typed argument. It compares ProjectGuid alone, so a Clone counts as
        /// equal.
        /// </summary>
        public bool Equals(ProjectStruct other)
        {
            if (other == null) return false;
            return ProjectGuid == other.ProjectGuid;
        }
    }
}
