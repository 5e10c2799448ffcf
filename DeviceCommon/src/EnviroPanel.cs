/*
 * Defines the panel's page model and forwards change notices upward. Each PageInfo holds byte
 * lists for icons and button settings and raises PropertyChanged under a list's name when that
 * list changes. The panel hooks each page added to myPageInfo and re-raises its events as
 * "myPageInfo_" plus the property name, and raises "myPageInfo" for any change to the page list
 * itself. The remaining properties are plain stored values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DeviceCommon
{
    /// <summary>
    /// 彩屏面板：页面（每页的图标与按键）、灯光/空调/地暖/音乐的编号范围、密码与面板样式
    /// </summary>
    [Serializable]
    public partial class EnviroPanel : PanelBasic
    {
        /// <summary>
        /// 面板的一页：图标列表与按键的触摸灵敏度、提示、操作与显示设置；变化以属性名报告给面板
        /// </summary>
        [Serializable]
        public class PageInfo : INotifyPropertyChanged
        {
            /// <summary>
            /// Constant mark written into the JSON of each page.
            /// </summary>
            [Newtonsoft.Json.JsonProperty]
            private string _PageInfoJsonMark = "PageInfo";

            private byte _PageID;

            /// <summary>
            /// Marked NonSerialized so binary serialization does not try to store the page's
            /// subscribers.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Icon list changes are reported under the name "PageInfo", the same name that PageID
            /// changes use.
            /// </summary>
            public ObservableCollection<byte> IConList = new ObservableCollection<byte>();
            public ObservableCollection<byte> ButtonTouchSensitivity = new ObservableCollection<byte>();
            public ObservableCollection<byte> ButtonTouchHint = new ObservableCollection<byte>();
            public ObservableCollection<byte> ButtonOprateAndDisplayEnable = new ObservableCollection<byte>();
            public ObservableCollection<byte> ButtonDisPlayStyle = new ObservableCollection<byte>();
            public ObservableCollection<byte> ButtonCombinationList = new ObservableCollection<byte>();

            /// <summary>
            /// Every change to a hooked list, including a Clear, raises one notice with that list's
            /// name; ButtonCombinationList is not hooked.
            /// </summary>
            public PageInfo()
            {
                IConList.CollectionChanged += (s, e) => NotifyPropertyChanged("PageInfo");
                ButtonTouchSensitivity.CollectionChanged += (s, e) => NotifyPropertyChanged("ButtonTouchSensitivity");
                ButtonTouchHint.CollectionChanged += (s, e) => NotifyPropertyChanged("ButtonTouchHint");
                ButtonOprateAndDisplayEnable.CollectionChanged += (s, e) => NotifyPropertyChanged("ButtonOprateAndDisplayEnable");
                ButtonDisPlayStyle.CollectionChanged += (s, e) => NotifyPropertyChanged("ButtonDisPlayStyle");
            }

            public string PageInfoJsonMark
            {
                get { return _PageInfoJsonMark; }
            }

            public byte PageID
            {
                get { return _PageID; }
                // Setting the same PageID again raises no notice.
                set { if (_PageID != value) { _PageID = value; NotifyPropertyChanged("PageInfo"); } }
            }

            public bool isSavePageInfo { get; set; }

            public bool isSaveButtonTouchSensitivity { get; set; }

            public bool isSaveButtonTouchHint { get; set; }

            public bool isSaveButtonOprateAndDisplayEnable { get; set; }

            public bool isSaveButtonDisPlayStyle { get; set; }

            public bool isSaveButtonCombinationList { get; set; }

            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // Raising is skipped when nothing is subscribed.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        [Newtonsoft.Json.JsonProperty]
        private string _EnviroPanelJsonMark = "EnviroPanel";

        /// <summary>
        /// Filled page by page by ReadPageInfo, which reuses entries with a matching PageID.
        /// </summary>
        public ObservableCollection<PageInfo> myPageInfo = new ObservableCollection<PageInfo>();

        public EnviroPanel()
        {
            myPageInfo.CollectionChanged += MyPageInfo_CollectionChanged;
        }

        /// <summary>
        /// 页面的变化以 "myPageInfo_属性名" 报告，function 为该页
        /// </summary>
        private void MyPageInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Pages arriving through Add, Insert or Replace get the panel's handler; Remove and
            // Reset carry no new items and only raise the list notice below.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is PageInfo)
                        (item as PageInfo).PropertyChanged += PageInfo_PropertyChanged;
                }
            }
            // Raised for every change to the page list, after any new pages are hooked.
            NotifyPropertyChanged(myPageInfo, "myPageInfo");
        }

        private void PageInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A page's PageID change thus reaches listeners as "myPageInfo_PageInfo", with that
            // page as the sender.
            NotifyPropertyChanged(sender, null, "myPageInfo_" + e.PropertyName);
        }

        public string EnviroPanelJsonMark
        {
            get { return _EnviroPanelJsonMark; }
        }

        /// <summary>
        /// Passed as the value of the style write in SaveHKVersionPanelStyle.
        /// </summary>
        public byte HKVersionPanelStyle { get; set; }

        public byte LightIDStart { get; set; }

        public int MaxLight { get; set; }

        public int FontStartAddress { get; set; }

        public byte MusicIDStart { get; set; }

        public byte FHIDStart { get; set; }

        public byte ACIDStart { get; set; }

        public byte FrmLink { get; set; }

        public bool isNewStyleSetWay { get; set; }

        public byte LightIDEnd { get; set; }

        public int bytPanelStyleStart { get; set; }

        public byte PasswordEnable1 { get; set; }

        public byte TotalPages { get; set; }

        public byte ToLink { get; set; }

        public bool isUploadPasswordFile { get; set; }

        public bool isUploadRawFile { get; set; }

        public byte PasswordEnable2 { get; set; }

        public int ButtonCountInOnePage { get; set; }

        public string UploadRawFilePath { get; set; }

        public int ScrollIndex { get; set; }

        public int HKVersionPanelStyleCount { get; set; }

        public int bytPanelStyleEnd { get; set; }

        public int PasswordNumber4 { get; set; }

        public int PasswordNumber3 { get; set; }

        public int PasswordNumber2 { get; set; }

        public int PasswordNumber1 { get; set; }

        public int DimmingChangeValue { get; set; }

        public byte MusicIDEnd { get; set; }

        public byte FHIDEnd { get; set; }

        public byte ACIDEnd { get; set; }

        public bool isStartUploadRawFile { get; set; }

        public bool isHaveBroadcastChannel { get; set; }

        public bool isHasDimmingChangeValue { get; set; }

        public bool ButtonCombinationEnable { get; set; }

        /// <summary>
        /// Cleared by SaveHKVersionPanelStyle once the style write succeeds.
        /// </summary>
        public bool isSaveHKVersionPanelStyle { get; set; }

        public bool isSaveMainPage { get; set; }

        public bool isSaveTimerLight { get; set; }
    }
}
