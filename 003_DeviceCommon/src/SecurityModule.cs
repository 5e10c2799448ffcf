using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// 安防模块：安防区域（每区的延时、报警、布撤防、旁路与假期设置）、系统时间与夏令时
    /// </summary>
    [Serializable]
    public class SecurityModule : DeviceBasic
    {
        [JsonProperty]
        private string _SecurityModuleJsonMark = "SecurityModule";

        /// <summary>
        /// 安防区域，按 LoopID（从 1 开始）查找
        /// </summary>
        public ObservableCollection<SecurityArea> mySecurityArea = new ObservableCollection<SecurityArea>();

        public SystemTime mySystemTime = new SystemTime();

        public Summers mySummers = new Summers();

        public SecurityModule()
        {
            mySecurityArea.CollectionChanged += MySecurityArea_CollectionChanged;
            mySystemTime.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySystemTime_" + args.PropertyName);
            mySummers.PropertyChanged += (o, args) => NotifyPropertyChanged(this, o, null, "mySummers_" + args.PropertyName);
        }

        [JsonIgnore]
        public string SecurityModuleJsonMark
        {
            get { return _SecurityModuleJsonMark; }
        }

        /// <summary>
        /// 区域数：页面的区域下拉框列出 1 到此值
        /// </summary>
        [JsonIgnore]
        public override byte intMaxValue
        {
            get { return (byte)mySecurityArea.Count; }
        }

        private void MySecurityArea_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    SecurityArea area = v as SecurityArea;
                    if (area != null)
                        area.PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "mySecurityArea_" + name);
                }
            }
            NotifyPropertyChanged(this, "mySecurityArea");
        }

        #region 读写

        /// <summary>
        /// 读取：区域设置页（或全部）读取系统时间与夏令时
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.E_SecurityAreaSetupPage)
            {
                if (!mySystemTime.ReaSystemTime(this))
                    return false;
                if (!mySummers.ReadSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                    return false;
                mySummers.isSaveInfo = false;
                OnProcess(80);
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存：备注，区域设置页（或全部）写入有修改的系统时间与夏令时
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            if (all || PageIndex == DeviceReadPageDefine.E_SecurityAreaSetupPage)
            {
                if (!mySystemTime.SaveSystemTime(PageIndex, this, false))
                    return false;
                if ((all || mySummers.isSaveInfo) && !mySummers.SaveSummers(SubnetID, DeviceID, DeviceType, DeviceIP, this))
                    return false;
            }
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        #endregion
    }
}
