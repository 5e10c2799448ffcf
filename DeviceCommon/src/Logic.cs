/*
 * Keeps a logic controller's configuration in memory and moves it to and from the device through
 * HDLUDP.AddBufToSndList request and reply exchanges. ReadDeviceConfig and SaveDeviceConfig run
 * the helper readers and savers in a fixed order, report progress through OnProcess, and return
 * false at the first exchange that fails. Reads fill the Summers settings, the byte lists, the
 * logic blocks with their tables and targets, and the UV list, then clear the matching isSave
 * flags. A partial save sends only flagged parts, while AllInfo sends everything. Nested
 * LogicBlock and LogicTableInfo objects forward their changes up to the owning Logic.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using myCustonForm;
using CommonUserControl;
using Newtonsoft.Json;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// Json.NET writes the private marker field below because it carries JsonProperty. The public
    /// LogicJsonMark getter is JsonIgnore'd, so only the field ends up in the JSON.
    /// </summary>
    [Serializable]
    public class Logic : DeviceBasic
    {
        #region 属性
        [JsonProperty]
        private string _LogicJsonMark = "Logic";
        [JsonIgnore]
        public string LogicJsonMark { get { return _LogicJsonMark; } }
        #endregion
        #region 方法

        /// <summary>
        /// Hooks change forwarding onto the objects built by the field initializers, which run
        /// before this body. Each handler turns an inner change into a NotifyPropertyChanged call
        /// on this Logic, with a prefixed or fixed property name. A listener on Logic therefore
        /// sees edits to time, Summers, the byte lists, blocks and UV entries. Only the instances
        /// present now are hooked, so assigning a new object to one of these fields leaves that new
        /// object unhooked.
        /// </summary>
        public Logic()
        {
            mySystemTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mySystemTime_PropertyChanged);
            mySummers.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mySummers_PropertyChanged);

            LongitudeAndLatitude.CollectionChanged += LongitudeAndLatitude_CollectionChanged;

            myUvList.CollectionChanged += MyUvList_CollectionChanged;
            myLogicBlock.CollectionChanged += MyLogicBlock_CollectionChanged;

            PowerOnTriggleEnable.CollectionChanged += PowerOnTriggleEnable_CollectionChanged;
        }

        /// <summary>
        /// Runs once per collection change, including the Clear and each of the 36 Adds done by
        /// ReadPowerOnTrigger. Each call passes the whole collection as the value.
        /// </summary>
        private void PowerOnTriggleEnable_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(PowerOnTriggleEnable, "PowerOnTriggleEnable");
        }

        /// <summary>
        /// Only LogicBlock items added to the collection are subscribed, so a block's later edits
        /// arrive through Logic_PropertyChanged. Removals and resets subscribe nothing. Every
        /// change, whatever its action, then raises an empty-named notification for this Logic.
        /// </summary>
        private void MyLogicBlock_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is LogicBlock)
                    {
                        (item as LogicBlock).PropertyChanged += Logic_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// Re-raises a block's change with MyLogicBlock_ put before its name, keeping the original
        /// sender and value. For example, a change named Name becomes MyLogicBlock_Name.
        /// </summary>
        private void Logic_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, propervalue, "MyLogicBlock_"+propertyname);
        }
        /// <summary>
        /// Same pattern as the block list: only added UniversalFunction items are subscribed, then
        /// an empty-named notification follows every change.
        /// </summary>
        private void MyUvList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is UniversalFunction)
                    {
                        (item as UniversalFunction).PropertyChanged += myUvList_PropertyChanged;
                    }
                }
            }
            NotifyPropertyChanged(this, "");
        }
        /// <summary>
        /// Forwards a UV entry change as myUvList_ plus the original name. Only the sender is
        /// passed on; the changed value is dropped.
        /// </summary>
        private void myUvList_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            NotifyPropertyChanged(obj, "myUvList_" + propertyname);
        }
        /// <summary>
        /// Fires for every Clear and every Add. ReadDeviceConfig's refill of 33 bytes therefore
        /// produces 34 notifications: one reset and 33 adds.
        /// </summary>
        private void LongitudeAndLatitude_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(LongitudeAndLatitude, "LongitudeAndLatitude");
        }
        /// <summary>
        /// Puts mySummers_ before the Summers property name so listeners can tell it apart from the
        /// other sources forwarded by this class.
        /// </summary>
        private void mySummers_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "mySummers_" + e.PropertyName);
        }

        /// <summary>
        /// Same forwarding for SystemTime, with the prefix mySystemTime_.
        /// </summary>
        private void mySystemTime_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "mySystemTime_" + e.PropertyName);
        }

        #endregion
        #region
        /// <summary>
        /// 编辑启用 按位表示：从最低位开始bit0--bit7  bit0表示APP时间  bit1表示定时任务  bit2表示电施输回路(闹钟)  bit3表示InfinitusLCD动态场景 bit4 表示控制按键组5-1 bit5表示控制按键组6-2 bit6表示控制按键组7-3 bit7表示Keypad数字遥控器场景
        /// </summary>
        private byte _EquipmentEnable;
        /// <summary>
        /// Every set raises a notification, even when the value has not changed.
        /// ReadEquipmentEnable sets it from the reply and may then overwrite it with 0xFF, so a
        /// default-config read raises two notifications.
        /// </summary>
        public byte EquipmentEnable
        {

            get { return _EquipmentEnable; }
            set
            {
                _EquipmentEnable = value;
                NotifyPropertyChanged(_EquipmentEnable, "EquipmentEnable");
            }
        }
        /// <summary>
        /// Starts true so ReadUVRestore tries the exchange once. A failed read turns it off, and
        /// from then on ReadUVRestore and SaveUVRestore skip the step without failing. The setter
        /// raises no notification.
        /// </summary>
        private bool _isHaveUVSwitchRestore = true;
        /// <summary>
        /// 是否有故障保护功能
        /// </summary> 
        public bool isHaveUVSwitchRestore { get { return _isHaveUVSwitchRestore; } set { _isHaveUVSwitchRestore = value; } }
        /// <summary>
        /// 故障保护启用 按位表示：从最低位开始bit0--bit7  bit0表示内部温度  bit1表示外部温度  bit2表示故障保护回路1  bit3表示故障保护回路2 bit4表示故障保护回路3 bit5表示故障保护回路4 bit6表示故障保护回路5 bit7表示故障保护回路6
        /// </summary>
        private byte _UVSwitchRestoreEnable;
        /// <summary>
        /// Loaded from reply byte 26 in ReadUVRestore and sent back by SaveUVRestore as a one-byte
        /// payload.
        /// </summary>
        public byte UVSwitchRestoreEnable
        {
            get { return _UVSwitchRestoreEnable; }
            set
            {
                _UVSwitchRestoreEnable = value;
                NotifyPropertyChanged(_UVSwitchRestoreEnable, "UVSwitchRestoreEnable");
            }
        }
        /// <summary>
        /// 时间表总数
        /// </summary>
        public byte TableCount
        {
            // The result depends only on DeviceType. It is 32 for types in
            // BusRCUDeviceTypeList.HDLRCUDeviceTypeWithLogic or
            // IOUDeviceTypeList.IOUDeviceTypeWithLogic, 48 for
            // RENVETOHotelHostGenerationTwoDeviceTypeList, and 20 otherwise; the first branch wins
            // for a type in both. It bounds the table IDs accepted by ReadBlockInfo, sizes the
            // SaveBlockTableCount payload, and is the stride of the global table number. For
            // example, block 2, table 3 with 20 tables gives (2-1)*20+3 = 23.
            get
            {
                byte bytTmp = 0;
                bytTmp = 20;
                if (BusRCUDeviceTypeList.HDLRCUDeviceTypeWithLogic.Contains(DeviceType) || IOUDeviceTypeList.IOUDeviceTypeWithLogic.Contains(DeviceType))
                {
                    bytTmp = 32;
                }
                else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                {
                    bytTmp = 48;
                }
                return bytTmp;
            }
        }
        /// <summary>
        /// 单回路有效目标数
        /// </summary>
        public byte MaxTargetCount
        {
            // Fixed at 20. This matches the 20 target slots requested by ReadTableTarget, and
            // SetTargetParam only assigns target IDs from 1 to this value.
            get
            {
                return 20;
            }
        }

        #endregion
        #region 用到的属性
        /// <summary>
        /// Each isSave flag marks an edited part for a partial save. Its saver checks the flag or
        /// AllInfo and clears the flag only after the device accepts the write. The setters pass
        /// just the new value to NotifyPropertyChanged.
        /// </summary>
        private bool _isSaveEquipmentEnable = false;
        public bool isSaveEquipmentEnable { get { return _isSaveEquipmentEnable; } set { _isSaveEquipmentEnable = value; NotifyPropertyChanged(_isSaveEquipmentEnable); } }
        private bool _isSaveUVSwitchRestoreEnable = false;
        public bool isSaveUVSwitchRestoreEnable { get { return _isSaveUVSwitchRestoreEnable; } set { _isSaveUVSwitchRestoreEnable = value; NotifyPropertyChanged(_isSaveUVSwitchRestoreEnable); } }
        private bool _isSavePowerOnTriggleEnable = false;
        public bool isSavePowerOnTriggleEnable { get { return _isSavePowerOnTriggleEnable; } set { _isSavePowerOnTriggleEnable = value; NotifyPropertyChanged(_isSavePowerOnTriggleEnable); } }

        private bool _isSaveLongitudeAndLatitude = false;
        public bool isSaveLongitudeAndLatitude { get { return _isSaveLongitudeAndLatitude; } set { _isSaveLongitudeAndLatitude = value; NotifyPropertyChanged(_isSaveLongitudeAndLatitude); } }
        /// <summary>
        /// 日出日落设置信息
        /// </summary>
        public SystemTime mySystemTime = new SystemTime();
        /// <summary>
        /// 时间设置相关
        /// </summary>
        public Summers mySummers = new Summers();
        /// <summary>
        /// 经纬度
        /// </summary>
        public ObservableCollection<byte> LongitudeAndLatitude = new ObservableCollection<byte>();
        
        /// <summary>
        /// 上电恢复
        /// </summary>
        public ObservableCollection<byte> PowerOnTriggleEnable = new ObservableCollection<byte>();
        /// <summary>
        /// 定时任务
        /// </summary>
        [JsonIgnore]
        public List<string> SceneItems { get; set; }
        /// <summary>
        /// 逻辑回路集合
        /// </summary>
        public ObservableCollection<LogicBlock> myLogicBlock = new ObservableCollection<LogicBlock>();

        /// <summary>
        /// UV entries are keyed by LoopID 1 to 254. ReadUVList adds any missing ID, so after a read
        /// the list holds at least one entry per ID, in the order they were first added.
        /// </summary>
        public ObservableCollection<UniversalFunction> myUvList = new ObservableCollection<UniversalFunction>();
        /// <summary>
        /// 当前选择的逻辑回路
        /// </summary>
        private int _CurrentSelectBlock = 1;
        /// <summary>
        /// Not serialized and raises no notification. ReadBlockInfo compares it with block LoopIDs
        /// to choose the only block read under LogicReadOnBlock; the default of 1 selects the first
        /// block.
        /// </summary>
        [JsonIgnore]
        public int CurrentSelectBlock
        {
            get
            {
                return _CurrentSelectBlock;
            }
            set
            {
                _CurrentSelectBlock = value;
            }
        }
        #endregion
        #region 读取
        /// <summary>
        /// Full read, the same as calling ReadDeviceConfig with AllInfo.
        /// </summary>
        public void ReadLogicDefaulConfig()
        {
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }
        /// <summary>
        /// 读取--按指定的类型
        /// </summary>
        /// <param name="PageIndex">0 读取所有信息 1 读取信息只需要读取状态和属性以及自定义名称 .2 逻辑回路编辑 3 场景编辑 4 高级参数</param> 
        /// <returns></returns>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Common device data is read first; if that fails, nothing logic-specific is
            // requested.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
            {
                return false;
            }

            byte[] tmpReadbuff = null;
            // Time-related settings are read only for AllInfo and LogicBasic, with progress 1 to 4
            // inside this part.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LogicBasic)
            {
                //读设备功能配置--01
                OnProcess(1);
                if (!mySystemTime.ReaSystemTime(this)) return false;


                OnProcess(2);
                // Old-type logic devices skip this exchange and keep whatever mySummers already
                // held. For other devices, start values come from reply bytes 26, 29 and 31 to 33,
                // and end values from 34, 37 and 39 to 41. Relative to byte 26 these are offsets
                // 0, 3, 5 to 7 and 8, 11, 13 to 15, the same offsets SaveDeviceConfig fills in its
                // 16-byte payload. The wireless flag in the send depends on
                // CsConst.minAllWirelessDeviceType.
                if (!LogicDeviceTypeList.LogicDeviceTypeOldType.Contains(DeviceType))
                {
                    tmpReadbuff = null;
                    if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 58512, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        mySummers.StartEnable = tmpReadbuff[26];
                        mySummers.StartMonth = tmpReadbuff[29];
                        mySummers.StartTime = tmpReadbuff[31];
                        mySummers.StartWeek = tmpReadbuff[32];
                        mySummers.StartDay = tmpReadbuff[33];
                        mySummers.EndEnable = tmpReadbuff[34];
                        mySummers.EndMonth = tmpReadbuff[37];
                        mySummers.EndTime = tmpReadbuff[39];
                        mySummers.EndWeek = tmpReadbuff[40];
                        mySummers.EndDay = tmpReadbuff[41];

                        // A default-config read overrides only three fields: start month 4, end
                        // week 4 and end month 10. The other seven keep the values from the reply.
                        if (isReadDefaultConfig)
                        {
                            mySummers.StartMonth = 4;
                            mySummers.EndWeek = 4;
                            mySummers.EndMonth = 10;
                        }

                        // Cleared after loading so the values just read are not treated as edits
                        // by a later partial save.
                        mySummers.isSaveInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }

                //27 28 设备经度
                //29 30 设序纬度
                OnProcess(3);
                tmpReadbuff = null;
                // Replaces LongitudeAndLatitude with 33 reply bytes starting at index 26.
                // SaveDeviceConfig writes back only the first 21 of them.
                if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55812, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    LongitudeAndLatitude.Clear();

                    for (int intI = 0; intI < 33; intI++)
                    {
                        LongitudeAndLatitude.Add(tmpReadbuff[26 + intI]);
                    }
                    isSaveLongitudeAndLatitude = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }

                OnProcess(4);
                // The broadcast setting is read last in this part; a failure in any of the four
                // steps ends the whole read with false.
                if (!ReadSystemTimeBroadcast())
                {
                    return false;
                }
            }

            OnProcess(10);
            // Block data is read for AllInfo, LogicTable and LogicReadOnBlock. The order is enable
            // byte, PowerOnTriggleEnable list, UV restore byte, then blocks, with progress 10 to
            // 13. The block reader then continues from 20, and this part finishes at 35.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LogicTable || PageIndex == DeviceReadPageDefine.LogicReadOnBlock)
            {
                if (!ReadEquipmentEnable())
                {
                    return false;
                }

                OnProcess(11);
                if (!ReadPowerOnTrigger())
                {
                    return false;
                }

                OnProcess(12);
                if (!ReadUVRestore())
                {
                    return false;
                }

                OnProcess(13);
                if (!ReadBlockInfo(PageIndex))
                {
                    return false;
                }
                OnProcess(35);
                // Page 4354 is recorded only for the single-block read, and only once, because of
                // the Contains check.
                if (PageIndex == DeviceReadPageDefine.LogicReadOnBlock)
                {
                    if (!ReadedPages.Contains(4354))
                    {
                        ReadedPages.Add(4354);
                    }
                }
            }
            // UV names are fetched only for AllInfo and LogicUV, since ReadUVList makes one
            // exchange per ID, 254 in all.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.LogicUV )
            {
                if (!ReadUVList())
                {
                    return false;
                }
            }
            // The base-class read runs after the logic-specific reads. If it fails, the method
            // returns false even though those logic values are already loaded.
            if (!base.ReadDeviceConfig(PageIndex))
            {
                return false;
            }
            OnProcess(100);
            tmpReadbuff = null;
            return true;
        }
        /// <summary>
        /// 读取逻辑回路UV List
        /// </summary>
        public bool ReadUVList(byte bytProcess=35, bool isReadRemark = true)
        {
            byte[] tmpReadbuff = null;
            // Walks every LoopID from 1 to 254; the byte counter ends the loop when it reaches
            // 255. Missing entries are created first, so even with isReadRemark false the list
            // ends up with an entry for each ID. With names requested, each ID gets its own
            // exchange, and reply bytes 27 to 46 become the name. The first failure returns false
            // and leaves the entries created so far in place.
            for (byte bytI = 1; bytI <= 254; bytI++)
            {
                UniversalFunction MyTmp = null;
                if (myUvList.Where(p => p.LoopID == bytI).Count() <= 0)
                {
                    MyTmp = new UniversalFunction(this.DeviceGuid, this.ProjectGuid);
                    MyTmp.LoopID = bytI;
                    myUvList.Add(MyTmp);
                }
                else
                {
                    MyTmp = myUvList.Where(p => p.LoopID == bytI).FirstOrDefault();
                }

                if (isReadRemark)
                {
                    tmpReadbuff = new byte[] { bytI };
                    if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55848, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0]))
                    {
                        byte[] bufName = new byte[20];
                        Array.Copy(tmpReadbuff, 27, bufName, 0, 20);
                        MyTmp.Name = CommonFunction.Byte2String(bufName);
                        MyTmp.isSaveName = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }


                // Progress runs from bytProcess up to bytProcess+10. With the default of 35 and
                // bytI 127 it is 35 + 1270/254 = 40, and bytI 254 gives 45.
                OnProcess((byte)(bytProcess + bytI * 10 / 254));
            }
            return true;
        }
        /// <summary>
        /// 保存UV List
        /// </summary>
        /// <param name="PageIndex"></param>
        public bool SaveUVList(DeviceReadPageDefine PageIndex, byte bytProcess=35)
        {
            byte[] tmpSndBuf = null;
            // Visits entries by list position, not by LoopID. AllInfo sends every name; otherwise
            // only entries with isSaveName set are sent. The payload is the LoopID byte followed
            // by 20 name bytes: longer names are cut to their first 20 bytes, and shorter ones
            // leave the rest zero.
            for (byte bytI = 0; bytI < myUvList.Count; bytI++)
            {
                //自定义名称
                if (PageIndex == DeviceReadPageDefine.AllInfo || myUvList[bytI].isSaveName)
                {
                    tmpSndBuf = new byte[1 + 20];
                    tmpSndBuf[0] = (byte)myUvList[bytI].LoopID;
                    byte[] bufName = CommonFunction.StringToByte(myUvList[bytI].Name);
                    if (bufName.Length != 0 && bufName.Length > 20)
                    {
                        Array.Copy(bufName, 0, tmpSndBuf, 1, 20);
                    }
                    else
                    {
                        Array.Copy(bufName, 0, tmpSndBuf, 1, bufName.Length);
                    }
                    if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55850, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpSndBuf[0]))
                    {
                        myUvList[bytI].isSaveName = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
                // Progress stays between bytProcess and bytProcess+9. With 254 entries and index
                // 127 it is 35 + 1270/254 = 40. The division runs only inside the loop, so an
                // empty list never divides by zero.
                OnProcess((byte)(bytProcess + bytI * 10/ myUvList.Count));
            }
            return true;
        }
        /// <summary>
        /// 读取逻辑回路状态
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <returns></returns>
        public bool ReadBlockInfo(DeviceReadPageDefine PageIndex, byte bytProcess=20)
        {
            OnProcess(bytProcess);
            byte[] tmpReadbuff = null;
            // The block count follows the same device-type rule as TableCount: 12 by default, and
            // 1 for the with-logic RCU and IOU types and for RENVETO hotel host generation two.
            // AddDefaulBlockInfo repeats this rule.
            byte bytLogicBlockGroupCount = 12;//最大回路，同时作为控制组的个数
            if (BusRCUDeviceTypeList.HDLRCUDeviceTypeWithLogic.Contains(DeviceType) || IOUDeviceTypeList.IOUDeviceTypeWithLogic.Contains(DeviceType))
            {
                bytLogicBlockGroupCount = 1;//单逻辑回路控制器
            }
            else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
            {
                bytLogicBlockGroupCount = 1;
            }
            for (byte bytI = 1; bytI <= bytLogicBlockGroupCount; bytI++)
            {
                LogicBlock tmpTargetLogicBlockGroup = null;
                // A block missing from myLogicBlock is created and added before the skip check
                // below. A LogicReadOnBlock read therefore still leaves blocks 1 to N present,
                // even though only one of them is fetched.
                if (myLogicBlock.Where(p => p.LoopID == bytI).Count() > 0)
                {
                    tmpTargetLogicBlockGroup = myLogicBlock.Where(p => p.LoopID == bytI).FirstOrDefault();
                }
                else
                {
                    tmpTargetLogicBlockGroup = new LogicBlock(this.DeviceGuid, this.ProjectGuid);
                    tmpTargetLogicBlockGroup.LoopID = bytI;
                    myLogicBlock.Add(tmpTargetLogicBlockGroup);
                }

                if (tmpTargetLogicBlockGroup != null)
                {

                    // Under LogicReadOnBlock on a LogicDeviceType device, only the block equal to
                    // CurrentSelectBlock is read. Skipped blocks get no progress step and no
                    // ReadedPages entry, so SaveOneBlockInfo will not write their tables in a
                    // partial save.
                    if (PageIndex == DeviceReadPageDefine.LogicReadOnBlock && LogicDeviceTypeList.LogicDeviceType.Contains(DeviceType) && CurrentSelectBlock != bytI)
                    {
                        continue;
                    }
                    if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))//代际性质三及RCU设备可直接读回自定义名称
                    {
                        //自定义名称
                        tmpReadbuff = new byte[2] { 0, bytI };
                        // The request payload is [0, block]. The name is taken from reply bytes 28
                        // to 47 and trimmed.
                        if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55852, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1]))
                        {
                            byte[] remark = new byte[20];
                            for (int intK = 0; intK < 20; intK++)
                            {
                                remark[intK] = tmpReadbuff[28 + intK];
                            }
                            tmpTargetLogicBlockGroup.Name = CommonFunction.Byte2String(remark).Trim();
                            tmpTargetLogicBlockGroup.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    tmpReadbuff = new byte[2] { 0, bytI };
                    // In the table-list reply, byte 28 is the table count and the table numbers
                    // follow from byte 29.
                    if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55828, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1]))
                    {
                        tmpTargetLogicBlockGroup.TotalValidTableWhenRead = tmpReadbuff[28];
                        // A count of 255 is read as no tables, and anything above TableCount is
                        // cut down to TableCount. So a reply count of 60 on a 48-table device
                        // makes the loop below read 48 IDs.
                        if (tmpTargetLogicBlockGroup.TotalValidTableWhenRead == 255)
                        {
                            tmpTargetLogicBlockGroup.TotalValidTableWhenRead = 0;
                        }
                        if (tmpTargetLogicBlockGroup.TotalValidTableWhenRead > TableCount)
                        {
                            tmpTargetLogicBlockGroup.TotalValidTableWhenRead = TableCount;
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                        // The block's table list is rebuilt on every read; tables not named in the
                        // reply disappear from memory.
                        tmpTargetLogicBlockGroup.TableList.Clear();
                        //读取table列表
                        if (tmpTargetLogicBlockGroup.TotalValidTableWhenRead != 0)//读回的各个有效时间表编号
                        {
                            List<byte> EnableTable = new List<byte>();
                            for (int intK = 0; intK < tmpTargetLogicBlockGroup.TotalValidTableWhenRead; intK++)
                            {
                                EnableTable.Add(tmpReadbuff[29 + intK]);
                            }

                            for (int intI = 0; intI < EnableTable.Count; intI++)//循环读取每个时间表观相关细信息
                            {
                                // Table number 0, numbers above TableCount, and numbers already in
                                // TableList are skipped. For example, IDs [1, 5, 5] yield tables 1
                                // and 5 only.
                                if (EnableTable[intI] != 0 && EnableTable[intI] <= TableCount)
                                {
                                    if (tmpTargetLogicBlockGroup.TableList.Where(p => p.LoopID == EnableTable[intI]).Count() <= 0)
                                    {
                                        LogicTableInfo tmpLogicTableInfo = new LogicTableInfo(this.DeviceGuid, ProjectGuid);

                                        tmpLogicTableInfo.LoopID = EnableTable[intI];
                                        tmpLogicTableInfo.BlockID = bytI;


                                        tmpTargetLogicBlockGroup.TableList.Add(tmpLogicTableInfo);
                                        //组名称
                                        tmpReadbuff = new byte[3] { 0, (byte)tmpTargetLogicBlockGroup.LoopID, (byte)tmpLogicTableInfo.LoopID };
                                        // Each new table costs up to four exchanges: name,
                                        // control-group remark, table info and targets. The remark
                                        // and targets are skipped on generation-two hotel hosts.
                                        // The table is added to TableList before its name request,
                                        // so a failure part-way leaves a partly filled table in
                                        // the list.
                                        if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55864, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1], tmpReadbuff[2]))
                                        {
                                            byte[] bufName = new byte[20];
                                            Array.Copy(tmpReadbuff, 29, bufName, 0, 20);
                                            tmpLogicTableInfo.Name = CommonFunction.Byte2String(bufName);
                                            tmpLogicTableInfo.isSaveName = false;
                                            CommonFunction.TimeBetwnNext(10, this);
                                        }
                                        else
                                        {
                                            return false;
                                        }

                                        // Global table number. Block 1, table 48 on a 48-table
                                        // device gives 48, and block 12, table 20 on a 20-table
                                        // device gives 11*20+20 = 240. It is sent high byte first
                                        // in the remark and target requests.
                                        int intLoop = (tmpTargetLogicBlockGroup.LoopID - 1) * TableCount + tmpLogicTableInfo.LoopID;
                                        if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                                        {//第二代酒店主机不读，直接用自定义场景填充控制组名
                                            tmpReadbuff = new byte[2];
                                            tmpReadbuff[0] = Convert.ToByte(intLoop / 256);
                                            tmpReadbuff[1] = Convert.ToByte(intLoop % 256);
                                            if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55856, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1]))
                                            {
                                                byte[] bufRemark = new byte[20];
                                                Array.Copy(tmpReadbuff, 28, bufRemark, 0, 20);
                                                tmpLogicTableInfo.ControlGroupRemark = CommonFunction.Byte2String(bufRemark);
                                                tmpLogicTableInfo.isSaveControlGroupName = false;
                                                CommonFunction.TimeBetwnNext(10, this);
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        tmpReadbuff = new byte[3] { 0, (byte)tmpTargetLogicBlockGroup.LoopID, (byte)tmpLogicTableInfo.LoopID };
                                        if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55832, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1], tmpReadbuff[2]))
                                        {
                                            // Copies up to 50 bytes from reply index 29 and stops
                                            // early if the reply is shorter. TableInfo belongs to
                                            // the table just created, so nothing is appended to
                                            // older data.
                                            for (int intK = 0; intK < 50; intK++)
                                            {
                                                if (tmpReadbuff.Length > 29 + intK)
                                                    tmpLogicTableInfo.TableInfo.Add(tmpReadbuff[29 + intK]);
                                            }
                                            tmpLogicTableInfo.isSaveTableInfo = false;
                                            CommonFunction.TimeBetwnNext(10, this);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                        if (!ReadTableTarget(tmpLogicTableInfo, intLoop))
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        // Cleared even when no tables were listed, since the list just read now
                        // matches the device.
                        tmpTargetLogicBlockGroup.isSaveTableCount = false;
                    }
                    else
                    {
                        return false;
                    }

                    // Records page 4356+LoopID-1, so block 1 gives 4356 and block 12 gives 4367.
                    // In a partial save, SaveOneBlockInfo writes a block's table count and tables
                    // only when its page is present.
                    ReadedPages.Add(4356 + tmpTargetLogicBlockGroup.LoopID - 1);
                }
                OnProcess((byte)(bytProcess + bytI));
            }
            
            return true;
        }
        /// <summary>
        /// 读取本表中所有目标信息
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public bool ReadTableTarget(LogicTableInfo table,int intTmp, bool isCheckValid = true)
        {
            byte[] tmpReadbuff = null;
            // On RENVETO hotel host generation two nothing is requested and table.Targets is left
            // as it is; the method returns true.
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
            {
                // Otherwise the targets are cleared and re-read from slot 1 upward. Each request
                // carries the global table number, high byte first, and the slot number.
                table.Targets.Clear();
                byte validcounttmp = 0;
                for (byte bytK = 1; bytK <= 20; bytK++)
                {
                    tmpReadbuff = new byte[3] { (byte)(intTmp / 256), (byte)(intTmp % 256), bytK };
                    if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55836, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpReadbuff[0], tmpReadbuff[1], tmpReadbuff[2]))
                    {
                        ControlTargets tmp = new ControlTargets(this.ProjectGuid, table.FunctionGuid);
                        tmp.ID = bytK;
                        tmp.Type = tmpReadbuff[29];

                        #region 增加对Psenser设备适配
                        // Type is first taken raw from reply byte 29 and then replaced by
                        // ControlTargets.ChangeTypeAsPanelType of that byte. isNeedChangeType is
                        // set on every target read here.
                        tmp.isNeedChangeType = true;
                        tmp.Type = ControlTargets.ChangeTypeAsPanelType(tmpReadbuff[29]);

                        #endregion
                        // Reply bytes 30 and 31 give the target's subnet and device IDs, and bytes
                        // 32 to 35 its four parameters.
                        tmp.SetSubnetIDAndDeviceID(tmpReadbuff[30], tmpReadbuff[31]);

                        tmp.Param1 = tmpReadbuff[32];
                        tmp.Param2 = tmpReadbuff[33];
                        tmp.Param3 = tmpReadbuff[34];
                        tmp.Param4 = tmpReadbuff[35];

                        tmp.isSaveTargets = false;
                        table.Targets.Add(tmp);
                        // With isCheckValid, reading stops after three invalid targets in a row,
                        // and a valid one resets the count. For example, if slot 1 is valid and
                        // slots 2, 3 and 4 are not, slot 4 is the last one requested. Invalid
                        // targets are added before the check, so up to three trailing invalid
                        // entries stay in Targets.
                        if (isCheckValid)
                        {
                            if (tmp.isValidTarget)
                            {
                                validcounttmp = 0;
                            }
                            else
                            {
                                validcounttmp++;
                            }
                            if (validcounttmp >= 3)
                            {
                                break;
                            }
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 补齐默认的逻辑回路
        /// </summary>
        public void AddDefaulBlockInfo()
        {
            // Creates only the missing blocks with IDs 1 to N, where N follows the same
            // device-type rule as ReadBlockInfo. Existing blocks, including any with higher IDs,
            // are kept.
            byte bytLogicBlockGroupCount = 12;
            if (BusRCUDeviceTypeList.HDLRCUDeviceTypeWithLogic.Contains(DeviceType) || IOUDeviceTypeList.IOUDeviceTypeWithLogic.Contains(DeviceType))
            {
                bytLogicBlockGroupCount = 1;
            }
            else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
            {
                bytLogicBlockGroupCount = 1;
            }
            for (byte bytI = 1; bytI <= bytLogicBlockGroupCount; bytI++)
            {
                if (myLogicBlock.Where(p => p.LoopID == bytI).Count() <= 0)
                {
                    LogicBlock tmpBlock = new LogicBlock(this.DeviceGuid, this.ProjectGuid);
                    tmpBlock.LoopID = bytI;
                    myLogicBlock.Add(tmpBlock);
                }
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// 保存--设备,区分是否进行局部保存  注用于设备配置 批量配置 单设备配置 其他所有
        /// </summary> 
        /// <returns></returns>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            byte[] tmpSndBuf = null;
            // Unlike the read, the base save runs first. Each later step returns false at its
            // first failed write, leaving set the isSave flags of every step not yet reached.
            if (!base.SaveDeviceConfig(PageIndex))
            {
                return false;
            }
            if (!mySystemTime.SaveSystemTime(PageIndex, this, true))
            {
                return false;
            }

            OnProcess(1);
            if (!SaveSystemTimeBroadcast(PageIndex))
            {
                return false;
            }
            OnProcess(2);
            if (!LogicDeviceTypeList.LogicDeviceTypeOldType.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || mySummers.isSaveInfo)
                {
                    // The payload is 16 bytes: start values in bytes 0 to 7 and end values in 8 to
                    // 15, each half holding the current year high byte first at offsets 1-2 and
                    // 9-10. Bytes 4 and 12 are filled last because CommonFunction.GetData takes
                    // the year together with the month, day and week already placed at 3, 7 and 6,
                    // or at 11, 15 and 14.
                    tmpSndBuf = new byte[16];
                    tmpSndBuf[0] = mySummers.StartEnable;
                    tmpSndBuf[1] = Convert.ToByte(DateTime.Now.Year / 256);
                    tmpSndBuf[2] = Convert.ToByte(DateTime.Now.Year % 256);
                    tmpSndBuf[3] = mySummers.StartMonth;
                    tmpSndBuf[5] = mySummers.StartTime;
                    tmpSndBuf[6] = mySummers.StartWeek;
                    tmpSndBuf[7] = mySummers.StartDay;
                    tmpSndBuf[4] = CommonFunction.GetData(DateTime.Now.Year, tmpSndBuf[3], tmpSndBuf[7], tmpSndBuf[6]);
                    tmpSndBuf[8] = mySummers.EndEnable;
                    tmpSndBuf[9] = Convert.ToByte(DateTime.Now.Year / 256);
                    tmpSndBuf[10] = Convert.ToByte(DateTime.Now.Year % 256);
                    tmpSndBuf[11] = mySummers.EndMonth;
                    tmpSndBuf[13] = mySummers.EndTime;
                    tmpSndBuf[14] = mySummers.EndWeek;
                    tmpSndBuf[15] = mySummers.EndDay;
                    tmpSndBuf[12] = CommonFunction.GetData(DateTime.Now.Year, tmpSndBuf[11], tmpSndBuf[15], tmpSndBuf[14]);
                    if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 58514, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        mySummers.isSaveInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            OnProcess(3);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveLongitudeAndLatitude)
            {
                // Sends exactly 21 bytes from LongitudeAndLatitude and zero-fills any position the
                // collection lacks. After a read holds 33 bytes, bytes 21 to 32 are not sent.
                tmpSndBuf = new byte[21];
                for (int intK = 0; intK < tmpSndBuf.Length; intK++)
                {
                    if (LongitudeAndLatitude.Count > intK)
                        tmpSndBuf[intK] = LongitudeAndLatitude[intK];
                }

                if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55814, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    isSaveLongitudeAndLatitude = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            OnProcess(4);
            if (!SaveEquipmentEnable(PageIndex))
            {
                return false;
            }

            OnProcess(11);
            if (!SavePowerOnTrigger(PageIndex))
            {
                return false;
            }
            OnProcess(12);
            if (!SaveUVRestore(PageIndex))
            {
                return false;
            }
            OnProcess(13);
            if (!SaveBlockInfo(PageIndex))
            {
                return false;
            }
            OnProcess(35);
            if (!SaveUVList(PageIndex))
            {
                return false;
            }

            // Reached only after every step above has succeeded.
            isDeviceInfoChanged = false;
            tmpSndBuf = null;
            OnProcess(100);
            return true;
        }
        public static bool AddFunctionToKey(ProjectStruct ProjectStructTmp, Logic LogicTmp, LogicTableInfo temp, DeviceBasic DeviceTmp, FunctionBasic FunctionTmp, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp,int Param1)
        {
            #region 找出对应的目标数绑定据
            // CommonFunction.GetTargetBindInfo turns the device, function, value and parameter
            // into a list of bind entries, and each entry is written into table temp through
            // SetTargetParam. The loop stops at the first entry that SetTargetParam rejects, and
            // the method returns true in both cases.
            List<TargetBindInfo> TargetCItemList = CommonFunction.GetTargetBindInfo(ProjectStructTmp, DeviceTmp, FunctionTmp, TargetValueEnumTmp, Param1, PanelControEnumTmp, false);
            #endregion
            foreach (var CmdobjItem in TargetCItemList)
            {
                if (!SetTargetParam(LogicTmp, temp, CmdobjItem.DeviceBasicTmp, CmdobjItem.FunctionBasicTmp, CmdobjItem.PanelControEnumTmp,
                    TargetValueEnumTmp, CmdobjItem.isSetParam, CmdobjItem.bytParam, CmdobjItem.bytParam2, CmdobjItem.TargetControlTypeTmp, false, null))
                {
                    break;
                }
            }

            return true;
        }
        public static bool SetTargetParam(Logic LogicTmp, LogicTableInfo temp, DeviceBasic DeviceTmp, FunctionBasic FunctionItem, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, 
            bool isSetParam, int bytParam,int bytParam2,CommonEnum.TargetControlType TargetControlTypeTmp, bool isPasteTarget = false, ControlTargets PasteTmp = null)
        {
            #region 封装成目标数对象
            // With isPasteTarget, the given PasteTmp is used as the command unchanged. Otherwise a
            // new ControlTargets is built and filled by SetTargetInfo, using Guid.Empty when no
            // function is given.
            ControlTargets cmd = null;
            if (isPasteTarget)
            {
                cmd = PasteTmp;
            }
            else
            {
                cmd = new ControlTargets(LogicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                cmd.SetTargetInfo(DeviceTmp, LogicTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam,
                                                        bytParam, bytParam2, TargetControlTypeTmp, false);
            }
            #endregion
            // If a target with the same subnet, device, type and all four parameters is already in
            // the table, nothing changes and the call still returns true. Adding the same command
            // twice therefore never takes a second slot.
            if (temp.Targets.Where(p => p.SubnetID == cmd.SubnetID && p.DeviceID == cmd.DeviceID && p.Type == cmd.Type && p.Param1 == cmd.Param1 && p.Param2 == cmd.Param2 && p.Param3 == cmd.Param3 && p.Param4 == cmd.Param4).Count() > 0)
            {
            }
            else
            {
                ControlTargets tmp = null;
                // Otherwise the first invalid target is reused in place; it keeps its ID and is
                // not added to the list again.
                if (temp.Targets.Count > 0)
                {
                    tmp = temp.Targets.Where(p => !p.isValidTarget).FirstOrDefault();
                }
                if (tmp == null)
                {
                    if (isPasteTarget)
                    {
                        tmp = new ControlTargets(LogicTmp.ProjectGuid, PasteTmp.FunctionGuid);
                    }
                    else
                    {
                        tmp = new ControlTargets(LogicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
                    }

                    // With no invalid slot to reuse, the lowest ID from 1 to MaxTargetCount not
                    // yet in use is taken; for example, IDs 1, 2 and 4 in use give 3. If all 20
                    // are taken, the loop assigns nothing and the range check below decides,
                    // returning false when the ID is outside 1 to 20.
                    List<int> ExitID = temp.Targets.Select(p => p.ID).ToList();
                    for (byte bytI = 1; bytI <= LogicTmp.MaxTargetCount; bytI++)
                    {
                        if (!ExitID.Contains(bytI))
                        {
                            tmp.ID = bytI;
                            break;
                        }
                    }
                    if (tmp.ID > 0 && tmp.ID <= LogicTmp.MaxTargetCount)
                    {
                        //这里强制要去修改数据库的TYPE
                        tmp.isNeedChangeType = true;
                        temp.Targets.Add(tmp);
                    }
                    else
                    {
                        return false;
                    }
                }
                if (tmp != null)
                {
                    // Marks the slot for the next SaveOneTableInfo and copies the command's fields
                    // into it with CopyInfoFromOther, so a reused slot takes on the new target's
                    // values.
                    tmp.isSaveTargets = true;

                    tmp.CopyInfoFromOther(cmd);
                }
            }

            return true;
        }
        public static LogicTableInfo CreatTableStruct(Logic LogicTmp, byte TableType, LogicBlock BlockTmp)
        {
            // Returns null when the block already holds TableCount tables. Otherwise it picks the
            // lowest table number not in use; for example, tables 1, 2 and 4 present give 3.
            if (BlockTmp.TableList.Count >= LogicTmp.TableCount)
            {
                return null;
            }
            // intI starts at 1 only as a default. Because the count check above guarantees fewer
            // than TableCount tables, at least one number from 1 to TableCount is free, and the
            // search below finds it.
            int intI = 1;
            List<int> ExitID = BlockTmp.TableList.Select(p => p.LoopID).ToList();
            for (int intK = 1; intK <= LogicTmp.TableCount; intK++)
            {
                if (!ExitID.Contains(intK))
                {
                    intI = intK;
                    break;
                }
            }

            LogicTableInfo TmpTableInfo = new LogicTableInfo(LogicTmp.DeviceGuid, LogicTmp.ProjectGuid);
            // TableInfo starts as 50 zero bytes, the same length ReadBlockInfo reads back, with
            // the table type in byte 0.
            for (int intK = 0; intK < 50; intK++)
                TmpTableInfo.TableInfo.Add(0x00);
            TmpTableInfo.TableInfo[0] = TableType;
            // Bytes 2-3 and 4-5 hold x and y, high byte first, on a grid four wide. Table 6 gives
            // x = 1*280+10 = 290 (bytes 1, 34) and y = 1*130+10 = 140 (bytes 0, 140), while table
            // 1 gives 10 and 10.
            int x = (intI - 1) % 4 * 280 + 10;
            int y = (intI - 1) / 4 * 130 + 10;
            TmpTableInfo.TableInfo[2] = Convert.ToByte(x / 256);
            TmpTableInfo.TableInfo[3] = Convert.ToByte(x % 256);
            TmpTableInfo.TableInfo[4] = Convert.ToByte(y / 256);
            TmpTableInfo.TableInfo[5] = Convert.ToByte(y % 256);

            TmpTableInfo.LoopID = intI;
            TmpTableInfo.BlockID = (byte)BlockTmp.LoopID;
            // All three save flags are set so the next partial save writes the new table's name,
            // remark and info. The table is only returned, not added to BlockTmp.TableList; the
            // caller has to add it.
            TmpTableInfo.isSaveName = true;
            TmpTableInfo.isSaveTableInfo = true;
            TmpTableInfo.isSaveControlGroupName = true;
            return TmpTableInfo;
        }
        /// <summary>
        /// 保存逻辑回路信息
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <returns></returns>
        public bool SaveBlockInfo(DeviceReadPageDefine PageIndex, byte bytProcess=20)
        {
            // Visits blocks in list order and skips null entries. Progress is bytProcess plus the
            // list index, which gives 20 to 31 for twelve blocks.
            for (byte bytI = 0; bytI < myLogicBlock.Count; bytI++)
            {
                LogicBlock temp = myLogicBlock[bytI];
                if (temp != null)
                {
                    if (!SaveOneBlockInfo(PageIndex, temp))
                    {
                        return false;
                    }
                }
                OnProcess((byte)(bytProcess + bytI));
            }

            return true;
        }
        /// <summary>
        /// 单回路
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public   bool SaveOneBlockInfo(DeviceReadPageDefine PageIndex, LogicBlock temp, bool isProcess = false)
        {
            byte[] tmpSndBuf = null;
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))//第二代酒店主机不保存逻辑回路名称
            {
                //自定义名称
                if (PageIndex == DeviceReadPageDefine.AllInfo || temp.isSaveName)
                {
                    // The payload is [0, LoopID, 20 name bytes], with longer names cut to 20
                    // bytes.
                    tmpSndBuf = new byte[2 + 20];
                    tmpSndBuf[0] = 0;
                    tmpSndBuf[1] = (byte)temp.LoopID;
                    byte[] bufName = CommonFunction.StringToByte(temp.Name);
                    if (bufName.Length > 20)
                    {
                        Array.Copy(bufName, 0, tmpSndBuf, 2, 20);
                    }
                    else
                    {
                        Array.Copy(bufName, 0, tmpSndBuf, 2, bufName.Length);
                    }
                    if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55854, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpSndBuf[0], tmpSndBuf[1]))
                    {
                        temp.isSaveName = false;

                        if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                        { 
                            CommonFunction.TimeBetwnNext(50, this);
                        }
                        else
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                        }  
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // With isProcess, this single-block save reports 10, then 20, then 30 up to 89 across
            // its tables. The third of four tables gives 30 + 60*2/4 = 60.
            if (isProcess)
                OnProcess(10);

            // The table count and tables are written only for AllInfo, or when ReadBlockInfo has
            // recorded this block's page 4356+LoopID-1. A partial save therefore never writes
            // tables for a block that was not read.
            if (PageIndex == DeviceReadPageDefine.AllInfo || ReadedPages.Contains(4356 + temp.LoopID - 1))
            {
                //保存时间表个数
                if (PageIndex == DeviceReadPageDefine.AllInfo || temp.isSaveTableCount)
                {
                    if (!SaveBlockTableCount(temp))
                    {
                        return false;
                    }
                }

                if (isProcess)
                    OnProcess(20);
                //Tabel列表
                for (int intI = 0; intI < temp.TableList.Count; intI++)
                {

                    LogicTableInfo item = temp.TableList[intI];

                    if (!SaveOneTableInfo(PageIndex, temp, item))
                    {
                        return false;
                    }

                    if (isProcess)
                        OnProcess((byte)(30 + 60 * intI / temp.TableList.Count));
                }
            }
            return true;
        }
        /// <summary>
        /// 保存表的总数
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public bool SaveBlockTableCount(LogicBlock temp)
        {
            // The buffer is 3+TableCount bytes: [0, LoopID, table count, table numbers...], with
            // the unused tail left zero. With 20 tables allowed and tables 1, 3 and 7 present, it
            // holds 0, block, 3, 1, 3, 7 followed by 17 zeros.
            byte[] tmpSndBuf = new byte[2 + 1 + TableCount];
            tmpSndBuf[0] = 0;
            tmpSndBuf[1] = (byte)temp.LoopID;
            tmpSndBuf[2] = (byte)temp.TableList.Count;
            List<int> EnableTable = temp.TableList.Select(p => p.LoopID).ToList();
            for (int intI = 0; intI < EnableTable.Count; intI++)
                tmpSndBuf[3 + intI] = (byte)EnableTable[intI];
            if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55830, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                temp.isSaveTableCount = false;
                //第二代酒店主机写表一次50个数据，建议延时长点
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                {
                    CommonFunction.TimeBetwnNext(50, this);
                }
                else
                {
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存单个时间表
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="temp"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public bool SaveOneTableInfo(DeviceReadPageDefine PageIndex, LogicBlock temp, LogicTableInfo table)
        {
            byte[] tmpSndBuf = null;
            //自定义名称
            if (PageIndex == DeviceReadPageDefine.AllInfo || table.isSaveName)
            {
                // The name payload is [0, block, table, 20 name bytes], with names over 20 bytes
                // cut.
                tmpSndBuf = new byte[1 + 1 + 1 + 20];
                tmpSndBuf[0] = 0;

                tmpSndBuf[1] = (byte)temp.LoopID;
                tmpSndBuf[2] = (byte)table.LoopID;
                byte[] bufName = CommonFunction.StringToByte(table.Name);
                if (bufName.Length > 20)
                {
                    Array.Copy(bufName, 0, tmpSndBuf, 3, 20);
                }
                else
                {
                    Array.Copy(bufName, 0, tmpSndBuf, 3, bufName.Length);
                }
                if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55866, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpSndBuf[0], tmpSndBuf[1], tmpSndBuf[2]))
                {
                    table.isSaveName = false;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    {
                        CommonFunction.TimeBetwnNext(50, this);
                    }
                    else
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                }
                else
                {
                    return false;
                }
            }
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))//第二代酒店主机不保存控制组名称
            {
                //控制组备注  场景名称
                if (PageIndex == DeviceReadPageDefine.AllInfo || table.isSaveControlGroupName)
                {
                    tmpSndBuf = new byte[2 + 20];
                    // The remark is addressed by the global table number, high byte first; for
                    // example, block 1, table 5 gives bytes 0 and 5.
                    int intLoop = (temp.LoopID - 1) * TableCount + table.LoopID;
                    tmpSndBuf[0] = Convert.ToByte(intLoop / 256);
                    tmpSndBuf[1] = Convert.ToByte(intLoop % 256);
                    byte[] bufRemark = CommonFunction.StringToByte(table.ControlGroupRemark);
                    if (bufRemark.Length > 20)
                    {
                        Array.Copy(bufRemark, 0, tmpSndBuf, 2, 20);
                    }
                    else
                    {
                        Array.Copy(bufRemark, 0, tmpSndBuf, 2, bufRemark.Length);
                    }
                    if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55858, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpSndBuf[0], tmpSndBuf[1]))
                    {
                        table.isSaveControlGroupName = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            //时间表常规属性
            if (PageIndex == DeviceReadPageDefine.AllInfo || table.isSaveTableInfo)
            {
                // The payload is [0, block, table] followed by TableInfo. At 53 bytes it exactly
                // fits a 50-byte TableInfo, and a shorter TableInfo leaves zeros at the end.
                tmpSndBuf = new byte[3 + 50];
                tmpSndBuf[0] = 0;
                tmpSndBuf[1] = (byte)temp.LoopID;
                tmpSndBuf[2] = (byte)table.LoopID;
                for (int intK = 0; intK < table.TableInfo.Count; intK++)
                    tmpSndBuf[3 + intK] = table.TableInfo[intK];
                if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55834, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    table.isSaveTableInfo = false;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    {
                        CommonFunction.TimeBetwnNext(50, this);
                    }
                    else
                    {
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                }
                else
                {
                    return false;
                }
            }

            // Targets are written one message each, and never on generation-two hotel hosts.
            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
            {
                byte Index = 0;
                while (Index < table.Targets.Count)
                {
                    ControlTargets tt = table.Targets[Index];

                    if (PageIndex == DeviceReadPageDefine.AllInfo || tt.isSaveTargets)
                    {
                        // A full save skips targets of type 0 or 0xFF and only clears their flag.
                        // A partial save writes every flagged target, including targets of those
                        // two types.
                        if (PageIndex == DeviceReadPageDefine.AllInfo && (tt.Type == 0 || tt.Type == 0xFF))
                        {
                            tt.isSaveTargets = false;
                        }
                        else
                        {
                            // Ten-byte payload: global table number high byte first, slot ID, type
                            // passed through ControlTargets.GetValueAfterChangeType, subnet,
                            // device, then the four parameters. It uses the same field order as
                            // reply bytes 29 to 35 in ReadTableTarget.
                            tmpSndBuf = new byte[3 + 7];
                            int intLoop = (temp.LoopID - 1) * TableCount + table.LoopID;
                            tmpSndBuf[0] = Convert.ToByte(intLoop / 256);
                            tmpSndBuf[1] = Convert.ToByte(intLoop % 256);
                            tmpSndBuf[2] = (byte)tt.ID;
                            tmpSndBuf[3] = ControlTargets.GetValueAfterChangeType(tt.Type);
                            tmpSndBuf[4] = tt.SubnetID;
                            tmpSndBuf[5] = tt.DeviceID;
                            tmpSndBuf[6] = tt.Param1;
                            tmpSndBuf[7] = tt.Param2;
                            tmpSndBuf[8] = tt.Param3;
                            tmpSndBuf[9] = tt.Param4;
                            if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55838, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, tmpSndBuf[0], tmpSndBuf[1], tmpSndBuf[2]))
                            {
                                tt.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    Index++;
                }
            }

            return true;
        }
        /// <summary>
        /// 读取--总使能里面的编辑开启项
        /// </summary>
        /// <returns></returns>
        public bool ReadEquipmentEnable()
        {
            // The request carries the single byte 0x01, and the enable byte is taken from reply
            // index 26; SaveEquipmentEnable writes 0x01 followed by the value. A default-config
            // read replaces the value with 0xFF, setting all eight bits.
            byte[] tmpReadbuff = new byte[1];
            tmpReadbuff[0] = 0x01;
            if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 61714, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                EquipmentEnable = tmpReadbuff[26];
                if (isReadDefaultConfig)
                    EquipmentEnable = 0xFF;
                isSaveEquipmentEnable = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存--总使能里面的编辑开启项
        /// </summary>
        /// <param name="PageIndex">0 保存所有信息 1 保存信息只需要保存状态和属性以及自定义名称 .2  逻辑回路编辑 3 场景编辑 4 高级参数</param>
        /// <returns></returns>
        public bool SaveEquipmentEnable(DeviceReadPageDefine PageIndex)
        {
            #region 保存--总使能里面的编辑开启项
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveEquipmentEnable)
            {
                byte[] tmpSndBuf = new byte[2];
                tmpSndBuf[0] = 0x01;
                tmpSndBuf[1] = EquipmentEnable;
                if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 61718, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    isSaveEquipmentEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 读取时间设置 日出日落
        /// </summary>
        /// <returns></returns>
        public bool ReadSystemTimeBroadcast()
        {
            #region 读取时间设置 日出日落
            // Sends an empty request and stores reply byte 26; a default-config read forces the
            // value to 1.
            byte[] tmpReadbuff = null;
            if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 55872, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                mySystemTime.bytBroadCastTime = tmpReadbuff[26];
                if (isReadDefaultConfig)
                    mySystemTime.bytBroadCastTime = 1;
                mySystemTime.isSaveBroadcastTme = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            #endregion
            return true;
        }
        public bool SaveSystemTimeBroadcast(DeviceReadPageDefine PageIndex)
        {
            #region 保存时间设置 日出日落
            // Writes the one byte for AllInfo or when isSaveBroadcastTme is set. Generation-two
            // hotel hosts get the longer pause of 50 afterwards.
            if (PageIndex == DeviceReadPageDefine.AllInfo || mySystemTime.isSaveBroadcastTme)
            {
                byte[] tmpSndBuf = new byte[1];
                tmpSndBuf[0] = mySystemTime.bytBroadCastTime;
                if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 55874, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    mySystemTime.isSaveBroadcastTme = false;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    {
                        CommonFunction.TimeBetwnNext(50, this);
                    }
                    else
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                }
                else
                {
                    return false;
                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 读上电恢复
        /// </summary>
        /// <returns></returns>
        public bool ReadPowerOnTrigger()
        {
            #region 上电恢复
            // Old-type logic devices skip this step and keep the current list. For other devices
            // the list is cleared and refilled with 36 bytes: reply bytes 26 to 61, or, for a
            // default-config read, twelve repeats of FF, FF, 0F.
            if (!LogicDeviceTypeList.LogicDeviceTypeOldType.Contains(DeviceType))
            {
                byte[] tmpReadbuff = null;
                if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 58516, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    PowerOnTriggleEnable.Clear();
                    if (isReadDefaultConfig)
                    {
                        for (int intK = 0; intK < 36 / 3; intK++)
                        {
                            PowerOnTriggleEnable.Add(0xFF);
                            PowerOnTriggleEnable.Add(0xFF);
                            PowerOnTriggleEnable.Add(0x0F);
                        }
                    }
                    else
                    {
                        for (int intK = 0; intK < 36; intK++)
                            PowerOnTriggleEnable.Add(tmpReadbuff[26 + intK]);
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 保存上电恢复
        /// </summary>
        /// <param name="PageIndex">0 保存所有信息 1 保存信息只需要保存状态和属性以及自定义名称 .2  电施输配置 3 UV List编辑 4 电施输回路组编辑 5 高级参数
        /// 6 保存当前逻辑控制回路号 7 保存逻辑控制回路 8 保存UV回路 9 保存状态和属性</param>
        /// <returns></returns>
        public bool SavePowerOnTrigger(DeviceReadPageDefine PageIndex)
        {
            #region 上电恢复
            if (!LogicDeviceTypeList.LogicDeviceTypeOldType.Contains(DeviceType))
            {
                // Sends the whole list as it stands, whatever its length; after a read it holds 36
                // bytes.
                if (isSavePowerOnTriggleEnable || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    byte[] DataTmp = PowerOnTriggleEnable.ToArray();
                    if (HDLUDP.AddBufToSndList(ref DataTmp, 58518, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        isSavePowerOnTriggleEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 设备总使能--故障保护
        /// </summary>
        /// <returns></returns>
        public bool ReadUVRestore()
        {
            #region 故障保护
            // A failed exchange is not an error here. It turns isHaveUVSwitchRestore off and still
            // returns true, so ReadDeviceConfig carries on and later reads and saves skip this
            // step.
            if (isHaveUVSwitchRestore)
            {
                byte[] tmpReadbuff = null;
                if (HDLUDP.AddBufToSndList(ref tmpReadbuff, 58520, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    UVSwitchRestoreEnable = tmpReadbuff[26];
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    isHaveUVSwitchRestore = false;
                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 保存故障保护
        /// </summary>
        /// <param name="PageIndex">0 保存所有信息 1 保存信息只需要保存状态和属性以及自定义名称 .2  电施输配置 3 UV List编辑 4 电施输回路组编辑 5 高级参数
        /// 6 保存当前逻辑控制回路号 7 保存逻辑控制回路 8 保存UV回路 9 保存状态和属性</param>
        /// <returns></returns>
        public bool SaveUVRestore(DeviceReadPageDefine PageIndex)
        {
            // Skipped entirely once a read has turned isHaveUVSwitchRestore off. Otherwise it
            // sends the one byte for AllInfo or for a pending edit.
            if (isHaveUVSwitchRestore)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveUVSwitchRestoreEnable)
                {
                    byte[] tmpSndBuf = new byte[1] { UVSwitchRestoreEnable };
                    if (HDLUDP.AddBufToSndList(ref tmpSndBuf, 58522, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        isSaveUVSwitchRestoreEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        #region 内部结构
        /// <summary>
        /// One logic block: its tables, the table count read from the device, and a save flag for
        /// that count. It forwards its tables' changes to whoever listens on the block.
        /// </summary>
        [Serializable]
        public class LogicBlock : FunctionBasic
        {
            #region 属性
            /// <summary>
            /// Serialized marker field, in the same pattern as the one on Logic.
            /// </summary>
            [JsonProperty]
            private string _LogicBlockJsonMask = "LogicBlock";
            [JsonIgnore]
            public string LogicBlockJsonMask { get { return _LogicBlockJsonMask; } }
            #endregion
            #region 方法
            public LogicBlock()
            {
                SetEvent();
            }

            public LogicBlock(Guid guid, Guid project) : base(guid, project)
            {
                SetEvent();
            }

            /// <summary>
            /// Both constructors call this, so every block watches its own TableList, including one
            /// built through the parameterless constructor.
            /// </summary>
            private void SetEvent()
            {
                TableList.CollectionChanged += TableEnable_CollectionChanged;
            }
            /// <summary>
            /// Any change to TableList, addition or removal, raises TableCount. Only added
            /// LogicTableInfo items are subscribed.
            /// </summary>
            private void TableEnable_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        if (item is LogicTableInfo)
                        {
                            (item as LogicTableInfo).PropertyChanged += LogicTableInfo_PropertyChanged;
                        }
                    }
                }
                NotifyPropertyChanged(this, "TableCount");
            }

            /// <summary>
            /// Forwards a table's change with TableList_ put before the name, passing the value
            /// rather than the sender.
            /// </summary>
            private void LogicTableInfo_PropertyChanged(object obj, object propervalue,  string propertyname)
            {
                NotifyPropertyChanged(propervalue, "TableList_" + propertyname);
            }


            /// <summary>
            /// 本次建立方式读回的有效次数
            /// </summary>
            public byte TotalValidTableWhenRead { get; set; }
            /// <summary>
            /// Not serialized, so Clone does not carry it over.
            /// </summary>
            [JsonIgnore]
            public byte[] TableStatus { get; set; }
            #endregion
            #region 用到的参数
            public ObservableCollection<LogicTableInfo> TableList = new ObservableCollection<LogicTableInfo>();
            private bool _isSaveTableCount = false;
            public bool isSaveTableCount { get { return _isSaveTableCount; } set { _isSaveTableCount = value; NotifyPropertyChanged(_isSaveTableCount); } }
            #endregion
            #region 克隆
            /// <summary>
            /// Copies the block through a Json.NET serialize and deserialize round trip. Members
            /// marked JsonIgnore, such as TableStatus, come back at their defaults.
            /// </summary>
            public LogicBlock Clone()
            {
                var v = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<LogicBlock>(v);
            }
            #endregion
        }
        /// <summary>
        /// One table: its raw TableInfo bytes, control-group remark, block number, targets and save
        /// flags. Four subnet and device pairs are read straight out of TableInfo.
        /// </summary>
        [Serializable]
        public class LogicTableInfo : FunctionBasic
        {
            #region 属性
            [JsonProperty]
            private string _LogicTableInfoJsonMask = "LogicTableInfo";
            [JsonIgnore]
            public string LogicTableInfoJsonMask { get { return _LogicTableInfoJsonMask; } }
            #endregion
            #region 方法
            public LogicTableInfo()
            {
                SetEvent();
            }

            public LogicTableInfo(Guid guid, Guid project) : base(guid, project)
            {
                SetEvent();
            }

            /// <summary>
            /// Both constructors call this. It forwards TableInfo changes and target changes to
            /// listeners on the table.
            /// </summary>
            private void SetEvent()
            {
                TableInfo.CollectionChanged += TableInfo_CollectionChanged;
                Targets.CollectionChanged += Targets_CollectionChanged;
            }
            /// <summary>
            /// Each added ControlTargets is subscribed and announced under Targets, and every
            /// change, including removals and resets, then raises an empty-named notification.
            /// ReadTableTarget's Clear and re-adds therefore produce one Targets notice per target
            /// plus one empty-named notice per change.
            /// </summary>
            private void Targets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        if (item is ControlTargets)
                        {
                            (item as ControlTargets).PropertyChanged += ControlTargets_PropertyChanged;
                            NotifyPropertyChanged(item, "Targets");
                        }
                    }
                }
                NotifyPropertyChanged(this, "");
            }

            private void ControlTargets_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(sender, "Targets");
            }

            /// <summary>
            /// Fires once per byte added, so ReadBlockInfo's copy of 50 bytes raises 50
            /// notifications.
            /// </summary>
            private void TableInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                NotifyPropertyChanged(this, "TableInfo");
            }
            #endregion
            #region 用到的参数
            public ObservableCollection<byte> TableInfo = new ObservableCollection<byte>();
            /// <summary>
            /// 控制组备注
            /// </summary>
            private string _ControlGroupRemark;
            /// <summary>
            /// Read from reply bytes 28 to 47 in ReadBlockInfo and written by SaveOneTableInfo
            /// under the global table number. Neither happens on generation-two hotel hosts.
            /// </summary>
            public string ControlGroupRemark
            {
                get
                {
                    return _ControlGroupRemark;
                }
                set
                {
                    _ControlGroupRemark = value;
                    NotifyPropertyChanged(this, "ControlGroupRemark");
                }
            }
            public ObservableCollection<ControlTargets> Targets = new ObservableCollection<ControlTargets>();

            /// <summary>
            /// Set to the owning block's LoopID by ReadBlockInfo and CreatTableStruct. The save
            /// path addresses a table through the block passed in, not through this value.
            /// </summary>
            public byte BlockID
            {
                get;
                set;
            }

            private byte _SubnetID1 = 0;
            /// <summary>
            /// Returns TableInfo[19] once TableInfo holds at least 20 bytes, otherwise a field that
            /// starts at 0; DeviceID1 uses TableInfo[20] in the same way. Pairs 2 to 4 repeat this
            /// at 27/28, 35/36 and 43/44, so a 50-byte TableInfo supplies all four pairs.
            /// </summary>
            public byte SubnetID1
            {
                get
                {
                    int intIndex = 18;
                    if (TableInfo != null && TableInfo.Count > intIndex + 1)
                    {
                        return TableInfo[intIndex + 1];
                    }
                    else
                        return _SubnetID1;
                }
            }
            private byte _DeviceID1 = 0;
            public byte DeviceID1
            {
                get
                {
                    int intIndex = 18;
                    if (TableInfo != null && TableInfo.Count > intIndex + 2)
                    {
                        return TableInfo[intIndex + 2];
                    }
                    else
                        return _DeviceID1;
                }
            }
            private Guid _TargetDeviceGuid1 = Guid.Empty;
            /// <summary>
            /// The getter returns only the stored Guid, independent of SubnetID1 and DeviceID1. The
            /// setter raises one notification with a null value and an empty name, and slots 2 to 4
            /// behave the same.
            /// </summary>
            public Guid TargetDeviceGuid1
            {
                get
                {
                    return _TargetDeviceGuid1;
                }
                set
                {
                    _TargetDeviceGuid1 = value;
                    NotifyPropertyChanged(null, "");
                }
            }
            private byte _SubnetID2 = 0;
            public byte SubnetID2
            {
                get
                {
                    int intIndex = 26;
                    if (TableInfo != null && TableInfo.Count > intIndex + 1)
                    {
                        return TableInfo[intIndex + 1];
                    }
                    else
                        return _SubnetID2;
                }
            }
            private byte _DeviceID2 = 0;
            public byte DeviceID2
            {
                get
                {
                    int intIndex = 26;
                    if (TableInfo != null && TableInfo.Count > intIndex + 2)
                    {
                        return TableInfo[intIndex + 2];
                    }
                    else
                        return _DeviceID2;
                }
            }
            private Guid _TargetDeviceGuid2 = Guid.Empty;
            public Guid TargetDeviceGuid2
            {
                get
                {
                    return _TargetDeviceGuid2;
                }
                set
                {
                    _TargetDeviceGuid2 = value;
                    NotifyPropertyChanged(null, "");
                }
            }
            private byte _SubnetID3 = 0;
            public byte SubnetID3
            {
                get
                {
                    int intIndex = 34;
                    if (TableInfo != null && TableInfo.Count > intIndex + 1)
                    {
                        return TableInfo[intIndex + 1];
                    }
                    else
                        return _SubnetID3;
                }
            }
            private byte _DeviceID3 = 0;
            public byte DeviceID3
            {
                get
                {
                    int intIndex = 34;
                    if (TableInfo != null && TableInfo.Count > intIndex + 2)
                    {
                        return TableInfo[intIndex + 2];
                    }
                    else
                        return _DeviceID3;
                }
            }
            private Guid _TargetDeviceGuid3 = Guid.Empty;
            public Guid TargetDeviceGuid3
            {
                get
                {
                    return _TargetDeviceGuid3;
                }
                set
                {
                    _TargetDeviceGuid3 = value;
                    NotifyPropertyChanged(null, "");
                }
            }
            private byte _SubnetID4 = 0;
            public byte SubnetID4
            {
                get
                {
                    int intIndex = 42;
                    if (TableInfo != null && TableInfo.Count > intIndex + 1)
                    {
                        return TableInfo[intIndex + 1];
                    }
                    else
                        return _SubnetID4;
                }
            }
            private byte _DeviceID4 = 0;
            public byte DeviceID4
            {
                get
                {
                    int intIndex = 42;
                    if (TableInfo != null && TableInfo.Count > intIndex + 2)
                    {
                        return TableInfo[intIndex + 2];
                    }
                    else
                        return _DeviceID4;
                }
            }
            private Guid _TargetDeviceGuid4 = Guid.Empty;
            public Guid TargetDeviceGuid4
            {
                get
                {
                    return _TargetDeviceGuid4;
                }
                set
                {
                    _TargetDeviceGuid4 = value;
                    NotifyPropertyChanged(null, "");
                }
            }
            /// <summary>
            /// Returns the project device whose subnet and device IDs equal SubnetID1 and
            /// DeviceID1, but only when exactly one device matches; no match or several matches
            /// give null. BindDevice2 to 4 do the same for their pairs.
            /// </summary>
            public DeviceBasic BindDevice1(ProjectStruct project)
            {
                DeviceBasic tmp = null;
                if (project.myDeviceList.Where(P => P.SubnetID == SubnetID1 && P.DeviceID == DeviceID1).Count() == 1)
                {
                    tmp = (project.myDeviceList.Where(P => P.SubnetID == SubnetID1 && P.DeviceID == DeviceID1).FirstOrDefault());
                }
                return tmp;
            }
            public DeviceBasic BindDevice2(ProjectStruct project)
            {
                DeviceBasic tmp = null;
                if (project.myDeviceList.Where(P => P.SubnetID == SubnetID2 && P.DeviceID == DeviceID2).Count() == 1)
                {
                    tmp = (project.myDeviceList.Where(P => P.SubnetID == SubnetID2 && P.DeviceID == DeviceID2).FirstOrDefault());
                }
                return tmp;
            }
            public DeviceBasic BindDevice3(ProjectStruct project)
            {
                DeviceBasic tmp = null;
                if (project.myDeviceList.Where(P => P.SubnetID == SubnetID3 && P.DeviceID == DeviceID3).Count() == 1)
                {
                    tmp = (project.myDeviceList.Where(P => P.SubnetID == SubnetID3 && P.DeviceID == DeviceID3).FirstOrDefault());
                }
                return tmp;
            }
            public DeviceBasic BindDevice4(ProjectStruct project)
            {
                DeviceBasic tmp = null;
                if (project.myDeviceList.Where(P => P.SubnetID == SubnetID4 && P.DeviceID == DeviceID4).Count() == 1)
                {
                    tmp = (project.myDeviceList.Where(P => P.SubnetID == SubnetID4 && P.DeviceID == DeviceID4).FirstOrDefault());
                }
                return tmp;
            }

            #endregion
            #region 用到的参数
            /// <summary>
            /// Set by CreatTableStruct for new tables, and cleared when ReadBlockInfo reads the
            /// table info or SaveOneTableInfo writes it successfully.
            /// </summary>
            private bool _isSaveTableInfo;
            public bool isSaveTableInfo { get { return _isSaveTableInfo; } set { _isSaveTableInfo = value; NotifyPropertyChanged(_isSaveTableInfo); } }
            private bool _isSaveControlGroupName;
            /// <summary>
            /// Same lifecycle for the control-group remark, except that on generation-two hotel
            /// hosts no read or write clears it.
            /// </summary>
            public bool isSaveControlGroupName { get { return _isSaveControlGroupName; } set { _isSaveControlGroupName = value; NotifyPropertyChanged(_isSaveControlGroupName); } }



            #endregion
        }
        #endregion
    }
}
