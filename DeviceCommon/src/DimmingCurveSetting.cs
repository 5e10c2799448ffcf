/*
 * Holds one dimming curve as a bindable object made of an ID, the byte collection CurveData and a
 * dirty flag. Changes to the collection are reported as "CurveData", and changes to the flag are
 * reported with an empty property name.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
namespace DeviceCommon
{
    [Serializable()]
    public class DimmingCurveSetting : INotifyPropertyChanged
    {
        public ObservableCollection<byte> CurveData = new ObservableCollection<byte>();

        /// <summary>
        /// No notification is raised when ID changes.
        /// </summary>
        public byte ID { get; set; }

        private bool _isSaveCurve = false;
        public bool isSaveCurve
        {
            get
            {
                return _isSaveCurve;
            }

            set
            {
                _isSaveCurve = value;
                // By the PropertyChangedEventArgs convention, an empty name means all properties
                // changed, so bound views refresh every field.
                NotifyPropertyChanged("");
            }
        }

        public DimmingCurveSetting() { CurveData.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CurveData_CollectionChanged); }

        private void CurveData_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged("CurveData");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
