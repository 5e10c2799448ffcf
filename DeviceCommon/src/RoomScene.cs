/*
 * Holds a room scene's name, image settings and an observable list of control targets, and raises
 * all of their changes through one PropertyChanged event. The constructor hooks the list. Each
 * added target has its own changes forwarded under the original property name, and every list
 * change ends with a general notification.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public class RoomScene: INotifyPropertyChanged
    {
        string _Name = "";

        public ObservableCollection<ControlTargets> myControlTargets = new ObservableCollection<ControlTargets>();
        private readonly List<ControlTargets> _hookedTargets = new List<ControlTargets>();
        public RoomScene()
        {
            myControlTargets.CollectionChanged += MyControlTargets_CollectionChanged;
        }

        private void MyControlTargets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach(object i in e.NewItems)
                {
                    // The is test alone already rejects null. Each hooked item raises its own
                    // Targets notification, so adding three targets at once raises Targets three
                    // times.
                    if(i != null && i is ControlTargets)
                    {
                        (i as ControlTargets).PropertyChanged += MyControlTargets_PropertyChanged;
                        _hookedTargets.Add(i as ControlTargets);
                        NotifyPropertyChanged("Targets");
                    }
                }
            }
            if(e.OldItems != null)
            {
                foreach(object i in e.OldItems)
                {
                    if(i is ControlTargets && _hookedTargets.Remove(i as ControlTargets))
                    {
                        (i as ControlTargets).PropertyChanged -= MyControlTargets_PropertyChanged;
                    }
                }
            }
            if(e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach(ControlTargets t in _hookedTargets)
                {
                    t.PropertyChanged -= MyControlTargets_PropertyChanged;
                }
                _hookedTargets.Clear();
            }


            // Raised for every collection action, including removals and resets, not only
            // additions.
            NotifyPropertyChanged("");
        }

        private void MyControlTargets_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Listeners get this scene as sender rather than the target that changed.
            NotifyPropertyChanged(e.PropertyName);
        }

        public Guid BuildingGuid { get; set; }

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string sBackgroupName { get; set; }

        public byte SceneImageIndex { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
