/*
 * Device model that holds a collection of temperature sensors and relays changes through the base
 * class's NotifyPropertyChanged. The constructor hooks the collection, and each added sensor is
 * hooked in turn. As a result, both collection edits and edits inside any added sensor reach
 * listeners of this device.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.ComponentModel;


namespace DeviceCommon
{
    [Serializable()]
    public class ResistanceTemperatureSensor : DeviceBasic
    {
        /// <summary>
        /// Private but serialized as a JSON marker naming this device kind; the read-only property
        /// exposes it.
        /// </summary>
        [JsonProperty]
        private string _ResistanceTemperatureSensorJsonMark = "ResistanceTemperatureSensor";

        public ResistanceTemperatureSensor()
        {
            myTemperatureSensor.CollectionChanged += myTemperatureSensor_CollectionChanged;
        }


        public string ResistanceTemperatureSensorJsonMark
        {
            get { return _ResistanceTemperatureSensorJsonMark; }
        }

        public ObservableCollection<TemperatureSensor> myTemperatureSensor = new ObservableCollection<TemperatureSensor>();

        void myTemperatureSensor_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only added sensors get a handler. Other actions skip the loop but still reach the
            // notification below.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {



                foreach (var item in e.NewItems)
                {
                    if (item != null && item is TemperatureSensor)
                    {
                        (item as TemperatureSensor).PropertyChanged += myTemperatureSensor_PropertyChanged;
                    }
                }
            }

            // An empty property name is sent for every collection change, whatever the action.
            NotifyPropertyChanged(this, "");//便于统一处理

        }

        void myTemperatureSensor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sensor itself is the sender, and its property name gets the myTemperatureSensor_
            // prefix, so listeners can tell sensor edits from the device's own.
            NotifyPropertyChanged(sender, "myTemperatureSensor_" + e.PropertyName);

        }
    }
}
