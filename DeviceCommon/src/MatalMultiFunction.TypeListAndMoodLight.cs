/*
 * Holds editable settings for a wall panel and the lists of panel type codes that decide which
 * settings a model offers. MoodLightObj keeps the mood-light settings and a step table. Changing
 * bytStepCount grows or trims that table so that it holds one MoodLightStepObj per index from 1 up
 * to the count. PassWordInfo keeps the password enable flags and a list of password digits, and
 * reports every change, including edits to the digits, under the single name "PasswordInfo".
 * MatalMultiFunctionDeviceTypeList is a set of independent static arrays of panel type codes, one
 * array per feature or panel family.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    public partial class MatalMultiFunction : DeviceCommon.PanelBasic
    {
        /// <summary>
        /// 氛围灯
        /// </summary>
        public partial class MoodLightObj : INotifyPropertyChanged
        {
            /// <summary>
            /// 是否开启氛围灯功能
            /// </summary>
            private byte _bytOnOff = 0x01;

            /// <summary>
            /// 工作时亮度
            /// </summary>
            private byte _bytWorkBrightness = 0x64;

            /// <summary>
            /// 睡眠模式时亮度
            /// </summary>
            private byte _bytSleepBrightness = 0x00;

            /// <summary>
            /// 执行模式
            /// </summary>
            private byte _bytMode = 0x01;

            /// <summary>
            /// 运动方向
            /// </summary>
            private byte _bytMovementDirection = 0x01;

            /// <summary>
            /// 有效步数
            /// </summary>
            private byte _bytStepCount = 0x01;

            /// <summary>
            /// 颜色变换顺序
            /// </summary>
            private byte _bytColorChangeOrder = 0x01;

            /// <summary>
            /// Execution mode of the mood light. Any byte is accepted without a range check, and
            /// every assignment raises a notification, even when the value is unchanged.
            /// </summary>
            public byte bytMode
            {
                get { return this._bytMode; }
                set
                {
                    this._bytMode = value;
                    // Every mood-light property reports its change under the shared name
                    // "MoodLight" rather than its own name, so a listener learns that the mood
                    // light changed but not which field changed.
                    this.NotifyPropertyChanged("MoodLight");
                }
            }

            /// <summary>
            /// Movement direction of the mood light. It is stored as given and raises the shared
            /// "MoodLight" notification, like bytMode.
            /// </summary>
            public byte bytMovementDirection
            {
                get { return this._bytMovementDirection; }
                set
                {
                    this._bytMovementDirection = value;
                    NotifyPropertyChanged("MoodLight");
                }
            }

            /// <summary>
            /// Number of active steps. Setting it also resizes MoodLightStepTable to match, and the
            /// resize runs on every assignment, even one that repeats the current value. The
            /// default count is 0x01, but the table starts empty, so no step exists until this
            /// setter is called.
            /// </summary>
            public byte bytStepCount
            {
                get { return this._bytStepCount; }
                set
                {
                    // The field is written before the table is synced, because both the pruning
                    // query and the fill loop below read _bytStepCount.
                    this._bytStepCount = value;
                    // Shrinks the table when it holds more entries than the new count. Steps are
                    // chosen by their bytIndex value, not by their position in the collection. For
                    // example, a table with steps 1 to 5 and a new count of 3 loses the steps with
                    // index 4 and 5. A count of 0 removes every step with an index above 0.
                    if (this.MoodLightStepTable.Count > this._bytStepCount)
                    {
                        // ToList copies the matches first. Removing items from the
                        // ObservableCollection while the lazy Where query is still enumerating it
                        // would make the enumeration fail.
                        List<MoodLightStepObj> tmpListDel = this.MoodLightStepTable.Where(P => P.bytIndex > this._bytStepCount).ToList();
                        if (tmpListDel != null && tmpListDel.Count > 0)
                        {
                            for (int i = 0; i < tmpListDel.Count; i++)
                            {
                                // Each Remove raises its own CollectionChanged event, so a
                                // listener on the table sees one event per deleted step.
                                this.MoodLightStepTable.Remove(tmpListDel[i]);
                            }
                        }
                    }
                    else if (this.MoodLightStepTable.Count < this._bytStepCount)
                    {
                        // Grows the table when it holds fewer entries than the count. It builds a
                        // candidate for every index from 1 to the count and adds only the indexes
                        // that are missing. For example, a table with steps 1 and 2 and a new
                        // count of 4 gains steps 3 and 4, appended after the existing entries.
                        // When the table size already equals the count, neither branch runs.
                        for (int i = 0; i < this._bytStepCount; i++)
                        {
                            // New steps start with each colour channel at 0xFF and a time of 0x14
                            // (20). Existing steps keep their stored values.
                            MoodLightStepObj tmpObj = new MoodLightStepObj
                            {
                                bytIndex = (byte)(i + 1),
                                bytR = 0xFF,
                                bytG = 0xFF,
                                bytB = 0xFF,
                                bytTime = 0x14
                            };

                            // This duplicate check on bytIndex keeps step indexes unique when
                            // steps already present are out of order or leave gaps.
                            if ((this.MoodLightStepTable.Where(p => p.bytIndex == tmpObj.bytIndex).FirstOrDefault()) == null)
                                this.MoodLightStepTable.Add(tmpObj);
                        }
                    }

                    // Raised after the table has been adjusted, so a listener that reads
                    // MoodLightStepTable in its handler sees the new size.
                    NotifyPropertyChanged("MoodLight");
                }
            }

            /// <summary>
            /// Colour change order of the mood light. It is stored unchecked and raises the shared
            /// "MoodLight" notification.
            /// </summary>
            public byte bytColorChangeOrder
            {
                get { return this._bytColorChangeOrder; }
                set
                {
                    this._bytColorChangeOrder = value;
                    NotifyPropertyChanged("MoodLight");
                }
            }

            /// <summary>
            /// Plain flag that raises no change notification, unlike the byte settings above.
            /// </summary>
            public bool isSaveInfo { get; set; }

            /// <summary>
            /// 设置执行步骤
            /// </summary>
            public ObservableCollection<MoodLightStepObj> MoodLightStepTable = new ObservableCollection<MoodLightStepObj>();

            /// <summary>
            /// 默认灯光颜色
            /// </summary>
            public MoodLightStepObj DefaultLightColor = new MoodLightStepObj();

            /// <summary>
            /// The constructor does nothing. All defaults come from the field initializers, and the
            /// step table stays empty until bytStepCount is assigned.
            /// </summary>
            public MoodLightObj()
            {
            }
        }

        /// <summary>
        /// Holds one mood-light step: its 1-based index, its red, green and blue values, and its
        /// time. The properties are auto-implemented and raise no PropertyChanged themselves, so
        /// editing a step's values raises no event from the step itself. MoodLightObj's step table
        /// also raises no event for such edits, because it only reports items being added or
        /// removed.
        /// </summary>
        [System.Serializable]
        public class MoodLightStepObj : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Setting the event to null explicitly is the same as the default, so the event has no
            /// handlers until one is attached.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = null;
            /// <summary>
            /// Virtual so that a derived class can change how notifications are raised. Passes the
            /// given name straight through.
            /// </summary>
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // Skips raising the event when no handler is attached, so calling this on a fresh
                // object does nothing.
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Plain flag stored alongside the step data. It raises no notification.
            /// </summary>
            public bool isSaveCurrentStep { get; set; }

            /// <summary>
            /// Position of the step, starting at 1. MoodLightObj.bytStepCount matches and prunes
            /// steps by this value, so two steps with the same index would be treated as one when
            /// the table grows.
            /// </summary>
            public byte bytIndex { get; set; }

            /// <summary>
            /// Red channel, covering the full byte range 0 to 255. Steps created by bytStepCount
            /// start at 0xFF.
            /// </summary>
            public byte bytR { get; set; }

            public byte bytG { get; set; }

            public byte bytB { get; set; }

            /// <summary>
            /// Step time. Steps created by bytStepCount start at 0x14.
            /// </summary>
            public byte bytTime { get; set; }

            /// <summary>
            /// Leaves every value at zero. MoodLightObj.DefaultLightColor is built with this
            /// constructor, so it starts with index 0 and black.
            /// </summary>
            public MoodLightStepObj()
            {
            }
        }

        /// <summary>
        /// 密码信息
        /// </summary>
        public class PassWordInfo : INotifyPropertyChanged
        {
            /// <summary>
            /// 是否启用密码
            /// </summary>
            private byte _PasswordEnable;

            /// <summary>
            /// 是否启用万能密码
            /// </summary>
            private byte _UniversalPasswordEnable;
            /// <summary>
            /// The DigitalPassword field initializer runs before this body, so the collection
            /// already exists when the handler is attached.
            /// </summary>
            public PassWordInfo()
            {
                // The subscription is made once here, on the collection created at construction. A
                // different collection assigned later to the public DigitalPassword field raises
                // no notifications, so digits should be changed by editing the existing
                // collection.
                this.DigitalPassword.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(DigitalPassword_CollectionChanged1);
            }

            // Create the OnPropertyChanged method to raise the event 
            protected virtual void NotifyPropertyChanged(object property, string propertyName)
            {
                // Raises PropertyChanged with only the given name. The object argument plays no
                // part in the event, and nothing is raised when no handler is attached.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Runs on any add, remove, replace, move or reset of the password digits.
            /// </summary>
            private void DigitalPassword_CollectionChanged1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Digit edits are reported under the same "PasswordInfo" name as the enable flags,
                // so a listener cannot tell a digit change from a flag change and should re-read
                // the whole password info.
                this.NotifyPropertyChanged(this._PasswordEnable, "PasswordInfo");
            }

            /// <summary>
            /// 密码类型（主密码 OR 子密码）
            /// </summary>
            public byte PassworType { get; set; }

            /// <summary>
            /// 是否启用密码
            /// </summary>
            public byte PasswordEnable
            {
                get { return this._PasswordEnable; }
                // The value is stored unchecked and the notification is raised on every
                // assignment, even when the value is unchanged.
                set
                {
                    this._PasswordEnable = value;
                    // Shares the "PasswordInfo" name with UniversalPasswordEnable and the digit
                    // list.
                    this.NotifyPropertyChanged(this._PasswordEnable, "PasswordInfo");
                }
            }

            /// <summary>
            /// 是否启用万能密码
            /// </summary>
            public byte UniversalPasswordEnable
            {
                get { return this._UniversalPasswordEnable; }
                // Same pattern as PasswordEnable: the value is stored unchecked, then the shared
                // "PasswordInfo" notification is raised.
                set
                {
                    this._UniversalPasswordEnable = value;
                    this.NotifyPropertyChanged(this._UniversalPasswordEnable, "PasswordInfo");
                }
            }

            /// <summary>
            /// 数字密码列表
            /// </summary>
            public ObservableCollection<byte> DigitalPassword = new ObservableCollection<byte> { };

            /// <summary>
            /// Plain flag that raises no change notification, unlike the two enable properties.
            /// </summary>
            public bool isSavePassWordInfo { get; set; }
        }

    }

    /// <summary>
    /// Static arrays of panel type codes. Each array names the codes for the feature or panel
    /// family in its summary. Some arrays list models that lack a feature, such as those without
    /// environment or temperature broadcast. The arrays are independent: nothing here keeps them
    /// consistent with one another or with AllMatalMultiFunctionDeviceTypeList, so one code can sit
    /// in many arrays. For example, 0x08CA appears in the full list and in the humidity, playback,
    /// temperature type and screen direction arrays. A new model's code must be added by hand to
    /// each array whose feature it has. readonly stops the fields from being reassigned, but the
    /// array elements can still be changed.
    /// </summary>
    public static class MatalMultiFunctionDeviceTypeList
    {
        /// <summary>
        /// 新代系面板设备全部列表
        /// </summary>
        public static readonly int[] AllMatalMultiFunctionDeviceTypeList = {0x0872,0x0879,0x087A, 0x087F, 0x0886, 0x088E, 0x0890, 0x089A, 0x089B, 0x089C, 0x08A2, 0x08A3, 0x08AE, 0x08AF, 0x08B0, 0x08FE, 0x08BA, 0x08BB, 0x08BD, 0x08C6, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08D9, 0x08E8, 0x08E9, 0x08EF, 0x08F0, 0x08F2, 0x08F3, 0x08F4, 0x08F5, 0x08F6, 0x08F7, 0x090B, 0x091E, 0x091F, 0x0920, 0x0924, 0x0925, 0x092E, 0x0935, 0x0936 }; 
        // 以下一组的设备类型号不在本程序中
        public static readonly int[] MatalMultiFunctionDeviceBelriRo = { };
        /// <summary>
        /// 防紫外线脱机面板
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceFangZhi = { 0x08BA, 0x08BB, 0x08C6 };
        /// <summary>
        /// 脱机面板（6按键）
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceFangZhiWith6utton = { 0x08BA };
        /// <summary>
        /// 脱机面板（8按键）
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceFangZhiWith8Button = { 0x08BB };
        /// <summary>
        /// FZ5脱机面板
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceSatinTemperaturePanle = { 0x089B, 0x08FE, 0x08AF, 0x08F3, 0x090B };
        /// <summary>
        /// MPL 40E 面板
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceMPL40E_TILE_Panle = { 0x088E, 0x08F4, 0x08F5, 0x0920, 0x0925,0x092E,0x0936   };

        /// <summary>
        /// 湿度类型面板列表
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeListWithHumidity = {0x0879, 0x087A, 0x087F, 0x0886, 0x088E, 0x0890, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08A2, 0x08A3, 0x08AE, 0x08AF, 0x08B0, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08D9, 0x08E8, 0x08EF, 0x08F0, 0x08E9, 0x08F2, 0x08F3, 0x08F4, 0x08F5, 0x08F6, 0x08F7, 0x090B, 0x091E, 0x091F, 0x0920, 0x0924, 0x0925, 0x092E, 0x0935, 0x0936 };
        /// <summary>
        /// 播放类型的面板列表
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeListWithPlayType = {0x0879, 0x087A, 0x087F, 0x0886, 0x0890, 0x089A, 0x08A2, 0x08A3, 0x08AE, 0x08CA, 0x08D7, 0x08D8, 0x08D9, 0x08E8, 0x08E9, 0x08EF, 0x08F0, 0x08F2, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0924, 0x0935};
        /// <summary>
        /// 面板温度短时校正值选择
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeListWithShortTempChoose = {0x087A};
        /// <summary>
        /// 温度类型面板列表
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeListWithTemperatureType = {0x087F, 0x08A2, 0x08A3, 0x08CA, 0x08D9, 0x08EF};
        /// <summary>
        /// 2192相关面板类型
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceType2192 = {0x0890, 0x08A2, 0x08A3, 0x08BD, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08E8, 0x08E9, 0x08F2, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0924, 0x0935};
        /// <summary>
        /// 支持待机亮度的面板
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeWithStandbyBrightness = {0x0890, 0x08BD, 0x08C9, 0x08D7, 0x08D8, 0x08E8, 0x08E9, 0x08F2, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0935};
        /// <summary>
        /// 支持屏幕方向选择的设备类型s
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeWithScreenDirect = { 0x08CA };
        /// <summary>
        /// C8面板支持 空调/暖风机 校码按钮
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeWithACIRCodes = { 0x08E9 };
        /// <summary>
        /// 支持更多语言类型的面板
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeWithMoreLanguage = { 0x0890, 0x08A2, 0x08A3, 0x08BD, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08E8, 0x08E9, 0x08F2, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0924, 0x0935};
        /// <summary>
        /// 不支持环境的面板列表
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeWithoutEnviroment = { 0x088E, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08AE, 0x08AF, 0x08B0, 0x08BA, 0x08BB, 0x08C6, 0x08F0, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x0920, 0x0925, 0x092E, 0x0936 };
        /// <summary>
        /// 面板是否支持场景图标
        /// </summary>
        public static readonly int[] intPanelSceneIconWith17 = { 0x087F, 0x088E, 0x08B9, 0x08BA, 0x08BA, 0x08BB, 0x08BC, 0x0890, 0x08A2, 0x08A3, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08D9, 0x08E8, 0x08E9, 0x08EF, 0x08F2, 0x08F4, 0x08F5, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0920, 0x0924, 0x0925, 0x092E, 0x0935, 0x0936 };
        /// <summary>
        /// C8A6F26设备
        /// </summary>
        public static readonly int[] intDraleLorDeviceType ={0x089A, 0x089B, 0x08FE, 0x089C, 0x08BF, 0x08C0, 0x08AE, 0x08AF, 0x08B0, 0x08F0, 0x08F3, 0x090B};
        /// <summary>
        /// 背光     2202， 2222，2288
        /// </summary>
        public static readonly int[] intDraleLorMusicDeviceType = { 0x089A, 0x08AE, 0x08F0 };
        /// <summary>
        /// 调光     2204,   2224
        /// </summary>
        public static readonly int[] intDraleLorDimmerDeviceType = { 0x089C, 0x08B0 };
        /// <summary>
        /// 带有温控器功能的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceHAVCWithThermostat = { 0x08C9 };
        /// <summary>
        /// 带有音频输入设置的机型
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceMusicWithAudioInSetting = { 0x08D7, 0x08D8 , 0x08E8, 0x08F2, 0x08F6 , 0x08F7, 0x0924, 0x0935 };
        /// <summary>
        /// 增加更多功能的面板列表
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceAddMoreFunction = { 0x08D8, 0x08E8, 0x08F2, 0x08F6, 0x08F7, 0x091F, 0x0924, 0x0935 };
        /// <summary>
        /// 具有D2及以上版本特有的面板图标
        /// </summary>
        public static readonly int[] intPanelWithLightIconCountIs12 = { 0x0890, 0x08A2, 0x08A3, 0x08BD, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08E8, 0x08E9, 0x08F1, 0x08F2, 0x08F6, 0x08F7, 0x091E, 0x091F, 0x0924, 0x0935};
        /// <summary>
        /// 增加窗帘梦想功能的面板列表
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceAddCurtainDreamFunction = { 0x08E8, 0x08EF, 0x08F2, 0x0924, 0x0935 };
        /// <summary>
        /// 定时关将F26机型的室内主面板例外
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithACSwing = { 0x08D8, 0x08E8, 0x08F2, 0x08F6, 0x08F7, 0x0924, 0x0935 };

        /// <summary>
        /// 带有开机密码功能的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithPassWord = { 0x08A2, 0x08A3, 0x08CA, 0x08D7, 0x08D8, 0x08E8, 0x08E9, 0x08F2, 0x08F6, 0x08F7, 0x0924, 0x0935 };

        /// <summary>
        /// 带有开机密码--功能选项设置的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithPassWordSetting = { 0x087F, 0x088E, 0x0890, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08A2, 0x08A3, 0x08BF, 0x08C0, 0x08AE, 0x08AF, 0x08B0, 0x08B9, 0x08BA, 0x08BB, 0x08BC, 0x08BD, 0x08C6, 0x08F0, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x091E, 0x091F, 0x0920, 0x0925, 0x092E, 0x0936 };

        /// <summary>
        /// 带有开机密码--系统锁设置的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithSystemPassWord = { 0x08D8, 0x08E8, 0x08F2, 0x08F6, 0x08F7, 0x0924, 0x0935 };

        /// <summary>
        /// 背光音乐应用C2/F2版本UI
        /// </summary>
        public static readonly int[] intDraleLorMusicWithUIVersion = { 0x08F0 };

        /// <summary>
        /// 带有情景模式的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithSceneMode = { 0x089B, 0x08FE, 0x089C, 0x08BF, 0x08C0, 0x087F, 0x088E, 0x08AF, 0x08B0, 0x08B9, 0x08BA, 0x08BB, 0x08BC, 0x08D9, 0x08EF, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x0920, 0x0925, 0x092E, 0x0936 };
        /// <summary>
        /// 场景64级对应的设备类型列表
        /// </summary>
        public static readonly int[] intHoneyWellScene64TargetDeviceTypeList = { 0x08BF, 0x08C0 };
        /// <summary>
        /// 带有五个场景快捷联动的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWith5SceneShortcutLink = { 0x087F, 0x08D9, 0x08EF };

        /// <summary>
        /// 不带有温度广播的面板列表 【2202是带背光的F4】
        /// </summary>
        public static readonly int[] MatalMultiFunctionDeviceTypeListWithOutTempBroadcast = { 0x087A, 0x087F, 0x088E, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08AE, 0x08AF, 0x08B0, 0x08D9, 0x08EF, 0x08F0, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x0920, 0x0925, 0x092E, 0x0936};
        /// <summary>
        /// 带有温度高精度显示的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceTemperatureHighPrecision = { 0x088E, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08AE, 0x08AF, 0x08B0, 0x08F0, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x0920, 0x0925, 0x092E, 0x0936 };

        /// <summary>
        /// 带有背光RGB的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceBackLightRgb = { 0x088E, 0x089A, 0x089B, 0x08FE, 0x089C, 0x08AE, 0x08AF, 0x08B0, 0x08F0, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x0920 };
        /// <summary>
        /// 定时查询状态的来源面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithTimedQueryStatus = { 0x088E, 0x089B, 0x08FE, 0x08AF, 0x08F3, 0x08F4, 0x08F5, 0x090B, 0x090B , 0x0920, 0x0925, 0x092E, 0x0936 };
        /// <summary>
        /// 带有休眠组的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithSleepGroup = { 0x0872,0x0879,0x087A, 0x087F, 0x0886, 0x088E, 0x0890, 0x089A, 0x089C, 0x08A2, 0x08A3, 0x08AE, 0x08B0, 0x08BD, 0x08C9, 0x08CA, 0x08D7, 0x08D8, 0x08D9, 0x08E8, 0x08E9, 0x08EF, 0x08F0, 0x08F2, 0x08F6, 0x08F7, 0x08FE, 0x090B, 0x091E, 0x091F, 0x0924,0x0925,0x092E,0x0935, 0x0936 };
        /// <summary>
        ///面板的vcom设置
        /// </summary>
        public static readonly int[] MatalMutiFunctionDeviceWithVcom = { 0x08D9, 0x08EF };

        /// <summary>
        /// 不带温度传感器的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithoutSensorPromxy = { 0x08BA, 0x08BB };

        /// <summary>
        /// 面板待机时间为1到300分钟
        /// </summary>
        public static readonly int[] MatalMutiFunctionStandbyTime1To300 = { 0x08BA, 0x08BB };

        /// <summary>
        /// 带UV水流开关的面板
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithUVEnable = { 0x08F4, 0x08F5, 0x08F6,0x08F7,0x0920 };

        /// <summary>
        /// 面板带白平衡设置
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithWhiteBalance = { 0x08FE, 0x090B };

        /// <summary>
        /// 面板acicon按键大小为3240
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithAcIcon3240Size = { 0x08FE, 0x090B };

        /// <summary>
        /// 面板带有Eco模式设置（非-7模式面板)
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithButtonPanelEcoSetting = { 0x08FE, 0x090B };

        /// <summary>
        /// C6S与C7地暖/开关面板具有固定温度选择[外部传感器]选项
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithFloorHeatingInversionDeviceTypeList = { 0x08BD, 0x08E9, 0x08DA };

        /// <summary>
        /// C7触摸面板正常模式和无温度模式，无自动模式
        /// </summary>
        public static readonly int[] MatalMutiFunctionFreshAirModeWithoutAutoModeDeviceTypeList = {0x088E,0x08B9,0x08BC};

        /// <summary>
        /// FZV11面板类型列表
        /// </summary>
        public static readonly int[] MatalMutiFunctionFZV11DeviceTypeList = { 0x0925, 0x092E,0x0936};

        /// <summary>
        /// 更新新范围的面板待机时间
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithNewRangeOfPanelStandbyTime = { 0x0925, 0x092E, 0x0936 };

        /// <summary>
        /// 更新新范围的背光待机亮度
        /// </summary>
        public static readonly int[] MatalMutiFunctionWithNewRangeOfStandbyBackLightBrightness = { 0x0925, 0x092E, 0x0936 };

        /// <summary>
        /// 带有温度类型选择功能的面板
        /// </summary>
        public static readonly int[] MatalMutiFuntionWithTemperatureDisplayTwoTypesSelect = { 0x092E, 0x0936 };

        /// <summary>
        /// 变色龙系列面板列表
        /// </summary>
        public static readonly int[] MatalMutiFunctionChameleonSeriesDeviceTypeList = { 0x092E };

        /// <summary>
        /// 冰川面板列表
        /// </summary>
        public static readonly int[] MatalMutiFunctionBingChuanDeviceTypeList = { 0x0936 };

        /// <summary>
        /// 2․采用C8UI面板音频输出如果选择房间SPK或BUZZER时背景音乐状态与房间AV状态一致，如果选择SPK与BUZZER都必须关状态下，点击AV显示背景音乐，其他情况下都要显示AV图标
        /// </summary>
        public static readonly int[] MatalMutiFunctionSpecial2357 = { 0x0935 };

        ///<summary>
        ///带有五款装饰灯图标
        ///</summary>
        public static readonly int[] MatalMutiFunctionWithDecorativeLight = { 0x0925 };

        public static readonly int[] MatalMultiFunctionDeviceTypeListWithOtherPage = { };
        public static readonly int[] MatalMultiFunctionDeviceTypeWithRussianLanguage = { };
        public static readonly int[] MatalMutiFunctionBingChuanFlagShipDeviceTypeList = { };
        public static readonly int[] MatalMutiFunctionDevcieTypeListFY21 = { };
        public static readonly int[] MatalMutiFunctionDeviceO2Version = { };
        public static readonly int[] MatalMutiFunctionDeviceTypeSerbia = { };
        public static readonly int[] MatalMutiFunctionDeviceTypeSerbiaHideIconNewVersion = { };
        public static readonly int[] MatalMutiFunctionXSDDeviceTypeList = { };
        public static readonly int[] MatalMutiFunctionYanDeviceTypeList = { };
        public static readonly int[] WelvetroPanelWithTemperatureAccuaryDevcieTypeList = { };
        public static readonly int[] XTKnobControlWallMountedDeviceTypeList = { };
    }

}
