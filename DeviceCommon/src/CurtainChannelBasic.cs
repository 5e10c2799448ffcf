/*
 * Common base for curtain-type channels. It wires change notifications for a collection of panel
 * relay channel entries and for the inherited ThirdPartConfig collection, and it provides a
 * default TestChannel that subclasses can override. When entries are added, it also subscribes to
 * each entry's own PropertyChanged, so an edit inside an entry is reported as
 * "BindFunctionPropertie" with that entry as the sender.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace DeviceCommon
{
    [Serializable()]
    public class CurtainChannelBasic : FunctionBasic
    {
        /// <summary>
        /// Marked for JSON so this private string is written out; CurtainChannelBasicJsonMask
        /// exposes it read-only.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _CurtainChannelBasicJsonMask = "CurtainChannelBasic";

        public ObservableCollection<PanelAC.SensorInfo> myMataPanelCurtainRelayChannel = new ObservableCollection<PanelAC.SensorInfo>();

        public CurtainChannelBasic() { SetEvent(); }

        public CurtainChannelBasic(Guid guid, Guid project)
            : base(guid, project) { SetEvent(); }

        private void SetEvent()
        {
            // ThirdPartConfig is inherited and must already exist when the constructor runs,
            // because the handler is attached to it here.
            this.myMataPanelCurtainRelayChannel.CollectionChanged += new NotifyCollectionChangedEventHandler(MyMataPanelCurtainRelayChannel_CollectionChanged);
             this.ThirdPartConfig.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ThirdPartConfig_CollectionChanged);
        }

        private void ThirdPartConfig_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(ThirdPartConfig, "ThirdPartConfig");
        }

        private void MyMataPanelCurtainRelayChannel_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add actions subscribe to entries, so entries that arrive through another
            // action, such as Replace, are not hooked.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (object objSensorInfo in e.NewItems)
                {
                    if (objSensorInfo != null && objSensorInfo is PanelAC.SensorInfo)
                    {
                        (objSensorInfo as PanelAC.SensorInfo).PropertyChanged += MyMataPanelCurtainRelayChannel_PropertyChanged;
                    }
                }
            }
            // Raised for every collection action, with a null value and an empty name.
            NotifyPropertyChanged(null, "");
        }

        private void MyMataPanelCurtainRelayChannel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "BindFunctionPropertie");
        }

        public string CurtainChannelBasicJsonMask
        {
            get
            {
                return _CurtainChannelBasicJsonMask;
            }
        }

        /// <summary>
        /// Default test toggle: if cell.Tag is null or 0, it sends 1 and marks the cell ON; any
        /// other value sends 2 and marks it OFF. The two-byte payload starts with LoopID and is
        /// queued twice, with the results ignored.
        /// </summary>
        public virtual void TestChannel(DeviceBasic temp, DataGridViewCell cell)
        {
            byte WriteByte = 1;
            if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))
            {
                WriteByte = 1;
                cell.Tag = (byte)1;
                cell.Value = Properties.Resources.ON;
            }
            else
            {
                WriteByte = 2;
                cell.Tag = (byte)0;
                cell.Value = Properties.Resources.OFF;
            }
            byte[] buf = new byte[2] { (byte)this.LoopID, WriteByte };
            for (int i = 1; i <= 2; i++)
                HDLUDP.AddBufToSndList(ref buf, 58336, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);
        }
    }
}
