/*
 * Models one gateway scene: its sid, name, group, delay, zone uids, origin and the functions it
 * contains, plus flags that steer how a save is handled. Changing name, group or delay raises a
 * SceneInfo notification through the FunctionBasic base, and so does adding or removing a
 * function. This lets bound views refresh one summary. Clone copies the scene through a JSON round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的一个场景：sid、名称、分组、延时、所属空间及场景里的各功能
        /// </summary>
        [Serializable]
        public partial class sceneObj : FunctionBasic
        {
            private string _name = "";
            private string _group = "";
            private string _delay = "";
            public ObservableCollection<SceneFuncObj> functions = new ObservableCollection<SceneFuncObj>();

            public sceneObj()
            {
                // Subscribing here makes adding, removing or replacing scene functions raise
                // SceneInfo; edits inside an existing function do not raise it.
                this.functions.CollectionChanged += Functions_CollectionChanged;
            }

            public sceneObj(Guid guid, Guid project)
                : base(guid, project)
            {
                // This constructor needs the same subscription, or scenes created with a guid
                // would not report changes to their function list.
                this.functions.CollectionChanged += Functions_CollectionChanged;
            }

            private void Functions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                NotifyPropertyChanged(this, "SceneInfo");
            }

            public string sid { get; set; }

            /// <summary>
            /// 本地场景 (local 为 "true") 也上传到云端：从云端下载的场景
            /// </summary>
            public bool isAllowUploadWhenLocalScene { get; set; }

            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                    // SceneInfo is raised on every set, even when the value is unchanged, because
                    // no comparison is made.
                    NotifyPropertyChanged(this, "SceneInfo");
                }
            }

            public string group
            {
                get
                {
                    return _group;
                }
                set
                {
                    _group = value;
                    NotifyPropertyChanged(this, "SceneInfo");
                }
            }

            public string delay
            {
                get
                {
                    return _delay;
                }
                set
                {
                    _delay = value;
                    NotifyPropertyChanged(this, "SceneInfo");
                }
            }

            public List<string> uids { get; set; }

            public long gatewayId { get; set; }

            public string local { get; set; }

            public string localTarget { get; set; }

            public string can_delete { get; set; }

            /// <summary>
            /// 场景来源驱动
            /// </summary>
            public string src { get; set; }

            /// <summary>
            /// 来自哪个设备(oid)
            /// </summary>
            public string from { get; set; }

            /// <summary>
            /// 场景号：sid的第21至24位(十六进制)
            /// </summary>
            [JsonIgnore]
            public int SceneNo
            {
                get
                {
                    int result = 0;
                    // A null sid or one shorter than 24 characters yields 0, so 0 also means no
                    // scene number could be read.
                    if (sid != null && sid.Length >= 24)
                    {
                        // Reads four hex characters starting at zero-based index 20; for example
                        // "00A1" gives 161. Non-hex characters there make Convert throw a
                        // FormatException.
                        result = Convert.ToInt32(sid.Substring(20, 4), 16);
                    }
                    return result;
                }
            }

            /// <summary>
            /// 是否直接保存当前的名称等信息
            /// </summary>
            public bool isSaveInfo { get; set; } = false;

            /// <summary>
            /// 是否是删除场景
            /// </summary>
            public bool isDelete { get; set; } = false;

            /// <summary>
            /// 保存并加入新场景
            /// </summary>
            public bool isAndNewScene { get; set; } = false;

            public virtual sceneObj Clone()
            {
                // Deserializing uses the parameterless constructor, so the copy gets its own
                // function collection with the SceneInfo subscription. SceneNo is not written
                // because of JsonIgnore and is recomputed from sid.
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<sceneObj>(strPara);
            }
        }
    }
}
