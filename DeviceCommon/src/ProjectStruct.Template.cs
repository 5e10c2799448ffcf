/*
 * Wires the house's template list and MQTT gateway into its change reporting.
 * InitTemplateAndGateway, called from the ProjectStruct constructor, subscribes to
 * myTargetTemplate. Adding a template hooks its PropertyChanged, stamps LastModifyTime and reports
 * myTargetTemplate_Add; removing a template unhooks it; clearing the list reports
 * myTargetTemplate_Clear. Each template change is forwarded with its property name prefixed. The
 * gateway is hooked only when AddGateWayCommonForMQTTGatewayPropertyChanged is called, and its
 * changes are forwarded without touching LastModifyTime.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// 房屋的样板（情景模板）列表与 MQTT 网关；它们的变化经 PropertyChanged 报告给公司项目
    /// </summary>
    public partial class ProjectStruct
    {
        public ObservableCollection<TargetTemplate> myTargetTemplate = new ObservableCollection<TargetTemplate>();

        /// <summary>
        /// 房屋的 MQTT 网关（云端的设备、功能与场景）
        /// </summary>
        public GateWayCommon GateWayCommonForMQTTGateway = new GateWayCommon();

        partial void InitTemplateAndGateway()
        {
            myTargetTemplate.CollectionChanged += MyTargetTemplate_CollectionChanged;
        }

        private void MyTargetTemplate_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Clear raises Reset with no item lists, so it is reported once for the whole list
            // with source Project, and no per-template unhooking happens on this path.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                LastModifyTime = System.DateTime.Now;
                NotifyPropertyChanged(this, null, null, myTargetTemplate, "myTargetTemplate_Clear", ProjectPropertieEnum.Project);
                return;
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is TargetTemplate)
                        (item as TargetTemplate).PropertyChanged -= TargetTemplate_PropertyChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    TargetTemplate template = item as TargetTemplate;
                    if (template == null) continue;
                    // Removing before adding leaves exactly one subscription, even if the same
                    // template is added twice.
                    template.PropertyChanged -= TargetTemplate_PropertyChanged;
                    template.PropertyChanged += TargetTemplate_PropertyChanged;
                    LastModifyTime = System.DateTime.Now;
                    // One Add report is sent per new template, with the template passed as both
                    // sender and property.
                    NotifyPropertyChanged(this, template, null, template, "myTargetTemplate_Add", ProjectPropertieEnum.Template);
                }
            }
        }

        private void TargetTemplate_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            LastModifyTime = System.DateTime.Now;
            // For example, a change to a property called Name arrives as "myTargetTemplate_Name",
            // with propervalue passed as both the function and the property.
            NotifyPropertyChanged(this, obj, propervalue, propervalue, "myTargetTemplate_" + propertyname, ProjectPropertieEnum.Template);
        }

        /// <summary>
        /// 载入房屋后，让 MQTT 网关的变化报告给公司项目（ProjectPropertieEnum.GatewayForMQTT）
        /// </summary>
        public void AddGateWayCommonForMQTTGatewayPropertyChanged()
        {
            // Until this is called, gateway changes are not forwarded. Removing before adding
            // makes repeated calls safe, but an instance assigned to the field later is not hooked
            // until this is called again.
            if (GateWayCommonForMQTTGateway == null) return;
            GateWayCommonForMQTTGateway.PropertyChanged -= GateWayCommonForMQTTGateway_PropertyChanged;
            GateWayCommonForMQTTGateway.PropertyChanged += GateWayCommonForMQTTGateway_PropertyChanged;
        }

        private void GateWayCommonForMQTTGateway_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Unlike template changes, gateway changes leave LastModifyTime as it is.
            NotifyPropertyChanged(this, obj, function, property, propertyname, ProjectPropertieEnum.GatewayForMQTT);
        }
    }
}
