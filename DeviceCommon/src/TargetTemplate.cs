/*
 * Rebinds scenario templates onto one device's panel keys, dry-contact keys or logic tables, and
 * holds several small setting objects that raise change notifications. SysProjectDeviceScenario
 * walks the device, picks each key or table the template has a TemplateBindKey for, and hands it
 * to a static helper that blanks the old targets in range and writes the template's functions
 * back. The device's flags isStopSysDeviceTarget, isSysingDeviceTarget and
 * isStarNewSysDeviceTarget are shared with callers: every loop polls the stop flag, and a queued
 * restart reruns the whole pass once the current one unwinds. Item change events are re-raised by
 * the template under prefixed property names.
 */
using CommonUserControl;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// Holds two observable lists: keys or tables this template was applied to
    /// (TemplateBindKeyList) and the functions it writes (BindFunctionGuidList); changes in either,
    /// and in their items, are re-raised through the inherited NotifyPropertyChanged.
    /// </summary>
    [Serializable]
    public class TargetTemplate : FunctionBasic
    {
        /// <summary>
        /// Subscribes to both lists once here, so items added at any later point are hooked by the
        /// handlers below; items already in a list before subscription would not be.
        /// </summary>
        public TargetTemplate()
        {
            BindFunctionGuidList.CollectionChanged += BindFunctionGuidList_CollectionChanged;
            TemplateBindKeyList.CollectionChanged += TemplateBindKeyList_CollectionChanged;
        }
        /// <summary>
        /// On Add, each new TemplateBindKey is subscribed so its own TargetModeType changes are
        /// forwarded; every other action (remove, replace, move, reset) is reported once as a
        /// generic change with a null sender.
        /// </summary>
        private void TemplateBindKeyList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    // Non-TemplateBindKey entries are skipped silently, neither subscribed nor
                    // reported.
                    if (item != null && item is TemplateBindKey)
                    {
                        (item as TemplateBindKey).PropertyChanged += TargetTemplate_PropertyChanged; ;
                        // One notification per added item, with the item as sender, so a listener
                        // can react to exactly which binding was added.
                        NotifyPropertyChanged(item, "TemplateBindKeyList_" + "Add");
                    }
                }
            }
            else
            {
                // Items removed here keep their PropertyChanged subscription, so a removed key
                // that later changes still raises a forwarded notification.
                NotifyPropertyChanged(null, "TemplateBindKeyList_" + "Changed");
            }
        }
        /// <summary>
        /// Forwards a key's change under "TemplateBindKeyList_" plus the key's reported name; since
        /// TemplateBindKey always reports "TemplateBindKey", the forwarded name is
        /// "TemplateBindKeyList_TemplateBindKey".
        /// </summary>
        private void TargetTemplate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(sender, "TemplateBindKeyList_" + e.PropertyName);
        }
        /// <summary>
        /// Excluded from JSON, so it is false again after any serialize and deserialize round trip.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool isNeedUpdateToAccess { get; set; } = false;
        /// <summary>
        /// Each entry pairs a DeviceGuid with a FunctionGuid; SysProjectDeviceScenario matches both
        /// against a device and its key or table to decide what to rebind, and the entry's
        /// TargetModeType picks the target ID range.
        /// </summary>
        public ObservableCollection<TemplateBindKey> TemplateBindKeyList = new ObservableCollection<TemplateBindKey>();
        /// <summary>
        /// The functions this template writes onto every bound key; the helpers read them through
        /// CommonFunction and Logic calls that receive this template.
        /// </summary>
        public ObservableCollection<BindFunctionInTargetTemplate> BindFunctionGuidList = new ObservableCollection<BindFunctionInTargetTemplate>();
        /// <summary>
        /// Unlike the key list, every action, including Add, raises the same "BindFunctionGuidList"
        /// name with this template as sender, so listeners only learn that the list changed, not
        /// how.
        /// </summary>
        private void BindFunctionGuidList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is BindFunctionInTargetTemplate)
                    {
                        (item as BindFunctionInTargetTemplate).PropertyChanged += BindFunctionInTargetTemplate_PropertyChanged;
                    }
                }
            }
            // Runs for every action, so an Add of several items still raises just one notification
            // after all of them are subscribed.
            NotifyPropertyChanged(this, "BindFunctionGuidList");
        }
        private void BindFunctionInTargetTemplate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(this, "BindFunctionGuidList");
        }
        /// <summary>
        /// Reapplies this template to one device: for each key or logic table bound to this
        /// template, old targets are cleared and the template's functions are written again. Clears
        /// the stop flag and raises the syncing flag for the duration, and may run itself again
        /// when a restart was requested mid-pass.
        /// </summary>
        public void SysProjectDeviceScenario(ProjectStruct project, DeviceBasic temp)
        {
            // Reset before any loop so a stop request left over from an earlier pass does not
            // abort this one straight away.
            temp.isStopSysDeviceTarget = false;
            temp.isSysingDeviceTarget = true;
            // Only these device kinds are handled; any other device just has its flags set and
            // cleared.
            if (temp is PanelBasic || temp is DryContact || temp is Logic || temp is GateWayCommon)
            {
                if (temp is PanelBasic)
                {
                    foreach (ButtonBasic tmp in (temp as PanelBasic).myButtonList)
                    {
                        // Polled at every key so a stop raised elsewhere ends the walk at the next
                        // key; keys already rebound stay rebound.
                        if (temp.isStopSysDeviceTarget)
                        {
                            break;
                        }

                        //新增剧情 之前绑定该面板该按键无效 更新为有效
                        if (TemplateBindKeyList.Where(p => p.FunctionGuid == tmp.FunctionGuid && p.DeviceGuid == temp.DeviceGuid).Count() > 0)//曾经绑定过
                        {
                            // A rebound key takes the template's name and is flagged so the new
                            // name is saved with its targets.
                            tmp.Name = Name;
                            tmp.isSaveName = true;
                            // Picks the first matching binding when duplicates exist; its
                            // TargetModeType decides which target IDs the helper clears.
                            var TemplateBindKeyListTmp = TemplateBindKeyList.Where(p => p.FunctionGuid == tmp.FunctionGuid && p.DeviceGuid == temp.DeviceGuid).FirstOrDefault();
                            {
                                // Param1 is passed as 0 for every key rebound here.
                                SysPanelKeyWithScenario(project, tmp, (PanelBasic)temp, this, TemplateBindKeyListTmp, 0);
                            }
                        }
                    }
                }
                else if (temp is DryContact)
                {
                    // Same walk as for panel buttons, but over dry-contact keys and with the
                    // dry-contact helper, which filters cleared targets differently.
                    foreach (DryContactKey tmp in (temp as DryContact).myDryContactKey)
                    {
                        if (temp.isStopSysDeviceTarget)
                        {
                            break;
                        }

                        //新增剧情 之前绑定该面板该按键无效 更新为有效
                        if (TemplateBindKeyList.Where(p => p.FunctionGuid == tmp.FunctionGuid && p.DeviceGuid == temp.DeviceGuid).Count() > 0)//曾经绑定过
                        {
                            // Renamed and flagged for saving exactly as panel buttons are.
                            tmp.Name = Name;
                            tmp.isSaveName = true;
                            var TemplateBindKeyListTmp = TemplateBindKeyList.Where(p => p.FunctionGuid == tmp.FunctionGuid && p.DeviceGuid == temp.DeviceGuid).FirstOrDefault();
                            {
                                SysDrycontactKeyWithScenario(project,this, tmp, (DryContact)temp, TemplateBindKeyListTmp, 0);
                            }
                        }
                    }
                }
                else if (temp is Logic)
                {
                    // Logic devices are walked by block, then by table inside each block, with the
                    // stop flag polled at both levels and inside the slot check.
                    foreach (Logic.LogicBlock currentLogicBlock in (temp as Logic).myLogicBlock)
                    {
                        if (temp.isStopSysDeviceTarget)
                        {
                            break;
                        }
                        // A snapshot copy, because SysLogicModuleTargetWithScenario may append new
                        // tables to this same TableList; enumerating the live list while it grows
                        // would throw.
                        var HasModuleFunction = currentLogicBlock.TableList.ToList();
                        foreach (var tmp in HasModuleFunction)
                        {

                            if (temp.isStopSysDeviceTarget)
                            {
                                break;
                            }
                            bool hasDoNotNeedChangemodule = false;
                            // Checks four slots at offsets 18, 26, 34 and 42 (18 + i * 8). A table
                            // with any slot set to 1 is skipped; such tables are the ones the
                            // helper treats as extensions of another table, so only base tables
                            // are rebound.
                            for (byte i = 0; i < 4; i++)
                            {
                                if (temp.isStopSysDeviceTarget)
                                {
                                    break;
                                }
                                // Stays within byte range since i is at most 3, giving 42 at most;
                                // a table shorter than the offset simply has that slot treated as
                                // unset.
                                byte HasFunctionBit = (byte)(18 + i * 8);
                                if (tmp.TableInfo.Count > HasFunctionBit)
                                {
                                    if (tmp.TableInfo[HasFunctionBit] == 1)
                                    {
                                        hasDoNotNeedChangemodule = true;
                                        break;
                                    }
                                }
                            }
                            // Extension tables are left for their base table's rebind, which
                            // clears and refills them.
                            if (hasDoNotNeedChangemodule)
                            {
                                continue;
                            }
                            // Logic tables are matched only on FunctionGuid and DeviceGuid;
                            // LogicBlockID in the binding is not checked here, and nothing is
                            // renamed.
                            if (TemplateBindKeyList.Where(p => p.FunctionGuid == tmp.FunctionGuid && p.DeviceGuid == temp.DeviceGuid).Count() > 0)//曾经绑定过
                            {
                                SysLogicModuleTargetWithScenario(project, temp, this, currentLogicBlock, tmp);
                            }
                        }
                    }
                }
            }

            // Cleared before the restart check so the rerun starts with the device marked as not
            // syncing, then raises it again itself.
            temp.isSysingDeviceTarget = false;
            // A restart is honoured only when the pass was actually stopped; the start flag is
            // consumed first so the rerun does not loop forever.
            if (temp.isStopSysDeviceTarget && temp.isStarNewSysDeviceTarget)
            {
                temp.isStarNewSysDeviceTarget = false;
                SysProjectDeviceScenario(project, temp);
            }
        }
        /// <summary>
        /// Blanks every target of the button whose ID lies inside the range for this binding's
        /// TargetModeType, then adds the template's functions back through
        /// CommonFunction.AddFunctionToKey.
        /// </summary>
        public static void SysPanelKeyWithScenario(ProjectStruct project, ButtonBasic tmp, PanelBasic temp, TargetTemplate TargetTemplateTmp, TemplateBindKey TemplateBindKeyListTmp, int Param1)
        {
            //更新此面板此按键 £按照选择的参数 £此样板 原先有效参数
            byte TargetIDRange1 = tmp.GetTargetIDRange1(temp.DeviceType, TemplateBindKeyListTmp.TargetModeType);
            // Both bounds are inclusive: with bounds 1 and 5, targets with IDs 1 through 5 are
            // blanked and all others are kept.
            byte TargetIDRange2 = tmp.GetTargetIDRange2(temp.DeviceType, TemplateBindKeyListTmp.TargetModeType);
            // A stop request ends only this clearing loop; the add call after it still runs.
            for (int i = tmp.KeyTargets.Count - 1; i >= 0; i--)
            {
                if (temp.isStopSysDeviceTarget)
                {
                    break;
                }
                ControlTargets Targets = tmp.KeyTargets[i];
                // Blanked targets stay in the list: Type becomes 0xff, all four params 0, and each
                // is flagged for saving rather than removed.
                if (TargetIDRange1 <= Targets.ID && TargetIDRange2 >= Targets.ID)
                {
                    Targets.Type = 0xff;
                    Targets.Param1 = 0;
                    Targets.Param2 = 0;
                    Targets.Param3 = 0;
                    Targets.Param4 = 0;
                    Targets.isSaveTargets = true;
                }
            }


            // Adds the template's functions with value ON after the range has been emptied, using
            // the binding's TargetModeType and the caller's Param1.
            CommonFunction.AddFunctionToKey(project, temp, ControlTargets.TargetValueEnum.ON, tmp, null, TargetTemplateTmp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TemplateBindKeyListTmp.TargetModeType, Param1);
        }

        /// <summary>
        /// Same clear-then-add sequence as for panel buttons, but for a dry-contact key, with a
        /// stricter clearing rule for most device types.
        /// </summary>
        public static void SysDrycontactKeyWithScenario(ProjectStruct project, TargetTemplate TargetTemplateTmp, DryContactKey tmp, DryContact temp, TemplateBindKey TemplateBindKeyListTmp, int Param1)
        {
            //更新此面板此按键 按照选择的参数 此样板 原先有效参数
            byte TargetIDRange1 = tmp.GetTargetIDRange1(temp.DeviceType, TemplateBindKeyListTmp.TargetModeType);
            // Inclusive bounds again, taken from the key's own range methods for this device type
            // and binding mode.
            byte TargetIDRange2 = tmp.GetTargetIDRange2(temp.DeviceType, TemplateBindKeyListTmp.TargetModeType);
            for (int i = tmp.KeyTargets.Count - 1; i >= 0; i--)
            {
                if (temp.isStopSysDeviceTarget)
                {
                    break;
                }
                ControlTargets Targets = tmp.KeyTargets[i];
                // For device types in either of these two lists, ID range alone decides which
                // targets are blanked.
                if (DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(temp.DeviceType) || IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(temp.DeviceType))
                {
                    if (TargetIDRange1 <= Targets.ID && TargetIDRange2 >= Targets.ID)
                    {
                        Targets.Type = 0xff;
                        Targets.Param1 = 0;
                        Targets.Param2 = 0;
                        Targets.Param3 = 0;
                        Targets.Param4 = 0;
                        Targets.isSaveTargets = true;
                    }
                }
                else
                {
                    // For all other device types a target must also have a FunctionID equal to the
                    // binding's TargetModeType, so in-range targets of other modes are kept.
                    if (TargetIDRange1 <= Targets.ID && TargetIDRange2 >= Targets.ID && Targets.FunctionID == TemplateBindKeyListTmp.TargetModeType)
                    {
                        Targets.Type = 0xff;
                        Targets.Param1 = 0;
                        Targets.Param2 = 0;
                        Targets.Param3 = 0;
                        Targets.Param4 = 0;
                        Targets.isSaveTargets = true;
                    }
                }
            }
            // Runs even after a stop request ends the clearing loop early.
            CommonFunction.AddFunctionToKey(project, temp, ControlTargets.TargetValueEnum.ON, tmp, null, TargetTemplateTmp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, TemplateBindKeyListTmp.TargetModeType, Param1);

        }
        /// <summary>
        /// Rebinds one logic table: blanks its targets and those of its extension tables, fetches
        /// the template's target list, and spreads it across the table and as many extension tables
        /// as needed, creating new tables when too few exist.
        /// </summary>
        public static void SysLogicModuleTargetWithScenario(ProjectStruct project, DeviceBasic temp, TargetTemplate TargetTemplateTmp, Logic.LogicBlock block, Logic.LogicTableInfo tmp)
        {
            // Extension tables are those in the same block longer than 43 bytes with any of the
            // four slots (offsets 18, 26, 34, 42) set to 1 and the byte after it equal to this
            // table's LoopID, ordered by LoopID so they fill in a fixed order.
            var list = block.TableList.Where(p => (p.TableInfo.Count > 42 + 1 && ((p.TableInfo[18] == 1 && p.TableInfo[19] == tmp.LoopID) || (p.TableInfo[18 + 1 * 8] == 1 && p.TableInfo[19 + 1 * 8] == tmp.LoopID) || (p.TableInfo[18 + 2 * 8] == 1 && p.TableInfo[19 + 2 * 8] == tmp.LoopID) || (p.TableInfo[18 + 3 * 8] == 1 && p.TableInfo[1 + 18 + 3 * 8] == tmp.LoopID)))).OrderBy(o => o.LoopID).ToList();

            // Targets are marked with Type 255 only; params are left as they are, unlike the key
            // helpers.
            foreach (var tmp1 in tmp.Targets)
            {
                tmp1.Type = 255;
            }
            if (list != null)
            {
                foreach (var ARG in list)
                {
                    if (temp.isStopSysDeviceTarget)
                    {
                        break;
                    }
                    // Each extension table is blanked the same way before refilling.
                    foreach (ControlTargets TargetTmp in ARG.Targets)
                    {
                        TargetTmp.Type = 255;
                    }
                }
            }
            // The complete list of targets the template produces, computed once and then split
            // across tables.
            var list2 = CommonFunction.GetTargetBindInfo(project, null, TargetTemplateTmp, ControlTargets.TargetValueEnum.None, 0, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid);
            // Fits in one table: the normal add path fills it directly.
            if (list2.Count <= ((Logic)temp).MaxTargetCount)
            {
                Logic.AddFunctionToKey(project, (Logic)temp, tmp, null, TargetTemplateTmp, CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, ControlTargets.TargetValueEnum.ON, 0);
            }
            else
            {
                // Overflow case: the first MaxTargetCount entries go into the base table.
                for (int i = 0; i < ((Logic)temp).MaxTargetCount; i++)
                {
                    if (temp.isStopSysDeviceTarget)
                    {
                        break;
                    }
                    TargetBindInfo list2tmp = list2[i];
                    Logic.SetTargetParam((Logic)temp, tmp, list2tmp.DeviceBasicTmp, list2tmp.FunctionBasicTmp, list2tmp.PanelControEnumTmp, ControlTargets.TargetValueEnum.ON, list2tmp.isSetParam, list2tmp.bytParam, list2tmp.bytParam2, list2tmp.TargetControlTypeTmp);
                }
                // Ceiling division of the remainder. With MaxTargetCount 20 and 45 entries: (45 -
                // 20) / 20 = 1, remainder 5, so extcount becomes 2.
                int extcount = (list2.Count - ((Logic)temp).MaxTargetCount) / ((Logic)temp).MaxTargetCount;
                if ((list2.Count - ((Logic)temp).MaxTargetCount) % ((Logic)temp).MaxTargetCount != 0)
                {
                    extcount++;
                }
                for (int i = 0; i < extcount; i++)
                {
                    if (temp.isStopSysDeviceTarget)
                    {
                        break;
                    }

                    Logic.LogicTableInfo currentTempTableInfo = null;
                    // Existing extension tables are reused in LoopID order before any new one is
                    // made.
                    if (list.Count > i)
                        currentTempTableInfo = list[i];
                    else
                    {
                        //add temp table
                        currentTempTableInfo = Logic.CreatTableStruct((Logic)temp, 2, block);
                        // A new table is linked through slot 0: offset 18 set to 1 and offset 19
                        // to this table's LoopID, matching the filter above, then appended to the
                        // block.
                        if (currentTempTableInfo != null)
                        {
                            currentTempTableInfo.TableInfo[18] = 1;
                            currentTempTableInfo.TableInfo[19] = (byte)tmp.LoopID;
                            block.TableList.Add(currentTempTableInfo);
                        }
                    }
                    if (currentTempTableInfo != null)
                    {
                        // Fills one extension table; entries past the end of the list leave
                        // remaining slots untouched.
                        for (int j = 0; j < ((Logic)temp).MaxTargetCount; j++)
                        {
                            if (temp.isStopSysDeviceTarget)
                            {
                                break;
                            }
                            // Source index is (i + 1) * MaxTargetCount + j; with MaxTargetCount 20
                            // and 45 entries, extension 0 takes entries 20 to 39 and extension 1
                            // takes 40 to 44.
                            if (list2.Count > (i + 1) * ((Logic)temp).MaxTargetCount + j)
                            {
                                TargetBindInfo list2tmp1 = list2[(i + 1) * ((Logic)temp).MaxTargetCount + j];
                                Logic.SetTargetParam((Logic)temp, currentTempTableInfo, list2tmp1.DeviceBasicTmp, list2tmp1.FunctionBasicTmp, list2tmp1.PanelControEnumTmp, ControlTargets.TargetValueEnum.ON, list2tmp1.isSetParam, list2tmp1.bytParam, list2tmp1.bytParam2, list2tmp1.TargetControlTypeTmp);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// One record that a template was applied to a key or table, identified by FunctionGuid and
    /// DeviceGuid.
    /// </summary>
    [Serializable]
    public class TemplateBindKey : INotifyPropertyChanged
    {
        public Guid FunctionGuid { get; set; }
        public Guid DeviceGuid { get; set; }
        private byte _TargetModeType;
        /// <summary>
        /// The only member that raises a notification; the two GUIDs and LogicBlockID change
        /// silently.
        /// </summary>
        public byte TargetModeType
        {
            get
            {
                return _TargetModeType;
            }
            set
            {
                _TargetModeType = value;
                NotifyPropertyChanged();
            }
        }
        public byte LogicBlockID { get; set; } = 0;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always reports the name "TemplateBindKey", whatever changed.
        /// </summary>
        protected virtual void NotifyPropertyChanged()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("TemplateBindKey"));
            }
        }//NotifyPropertyChanged

    }
    /// <summary>
    /// Holds a plain byte array; ToString renders it as a bracketed list.
    /// </summary>
    [Serializable]
    public class BindFunctionInTargetTemplateDeserializeTmp
    {
        public byte[] ChooseBitParam { get; set; }
        /// <summary>
        /// Builds "[" plus each byte and a comma, then drops the last comma: {1, 2, 3} gives
        /// "[1,2,3]"; a null or empty array gives "[]".
        /// </summary>
        public override string ToString()
        {
            string StrOut = "[]";
            if (ChooseBitParam != null && ChooseBitParam.Length > 0)
            {
                StrOut = "[";
                for (int i = 0; i < ChooseBitParam.Length; i++)
                {
                    StrOut += ChooseBitParam[i].ToString() + ",";
                }
                StrOut = StrOut.Substring(0, StrOut.Length - 1);
                StrOut += "]";
            }
            return StrOut;
        }

    }
    /// <summary>
    /// One function written by a template, with its two params, choose-bit enable and choose-bit
    /// lists; every settable value and both lists raise PropertyChanged under their own name.
    /// </summary>
    [Serializable]
    public class BindFunctionInTargetTemplate : INotifyPropertyChanged
    {
        private int _Param1;
        private int _Param2;
        /// <summary>
        /// Defaults to 8 until set.
        /// </summary>
        private int _TargetChooseBitEnable = 8;
        /// <summary>
        /// Public fields so they can be replaced; the constructor hooks the instances created here,
        /// and each Add, Remove or other change raises the matching list name.
        /// </summary>
        public ObservableCollection<byte> ChooseBitParam1 = new ObservableCollection<byte>();
        public ObservableCollection<int> ChooseBitParam2 = new ObservableCollection<int>();
        public BindFunctionInTargetTemplate()
        {
            ChooseBitParam1.CollectionChanged += ChooseBitParam_CollectionChanged;
            ChooseBitParam2.CollectionChanged += ChooseBitParam2_CollectionChanged;
        }

        private void ChooseBitParam2_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged("ChooseBitParam2");
        }

        private void ChooseBitParam_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged("ChooseBitParam1");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }//NotifyPropertyChanged
        public int Param1
        {
            get
            {
                return _Param1;
            }
            set
            {
                _Param1 = value;
                NotifyPropertyChanged("Param1");
            }
        }
        public int Param2
        {
            get
            {
                return _Param2;
            }
            set
            {
                _Param2 = value;
                NotifyPropertyChanged("Param2");
            }
        }
        public Guid DeviceGuid { get; set; }
        public Guid FunctionGuid { get; set; }
        public int TargetChooseBitEnable
        {
            get
            {
                return _TargetChooseBitEnable;
            }
            set
            {
                _TargetChooseBitEnable = value;
                NotifyPropertyChanged("TargetChooseBitEnable");
            }
        }
        public CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp { get; set; }
        public CommonEnum.FunctionList FunctionType { get; set; }
        private byte[] _ChooseBitParam;
        /// <summary>
        /// Assigning an array seeds ChooseBitParam1 from it only while ChooseBitParam1 is empty;
        /// later assignments update the array but leave the list as it is.
        /// </summary>
        public byte[] ChooseBitParam
        {
            get
            {
                return _ChooseBitParam;
            }
            set
            {
                _ChooseBitParam = value;

                if (_ChooseBitParam != null)
                {
                    // Each copied byte raises its own "ChooseBitParam1" notification through the
                    // collection handler.
                    if (ChooseBitParam1.Count <= 0)
                    {
                        for (int i = 0; i < ChooseBitParam.Length; i++)
                        {
                            ChooseBitParam1.Add(ChooseBitParam[i]);

                        }
                    }
                }
            }
        }
        public CommonEnum.InvalidFunctionAndTargetAddDefine AdvanceGatewaySensorEnumTmp { get; set; }
        /// <summary>
        /// Pads ChooseBitParam1 with zeros up to intCount and never shrinks it: with 3 items and
        /// intCount 5, two zeros are added; with 6 items nothing changes; 0 or a negative count
        /// adds nothing.
        /// </summary>
        public void SetChooseBitParamCount(int intCount)
        {
            if (ChooseBitParam1 == null)
                ChooseBitParam1 = new ObservableCollection<byte>();
            // Loops intCount times but adds only while the list is short, so the result is exactly
            // max(current count, intCount).
            for (int i = 0; i < intCount; i++)
            {
                if (ChooseBitParam1.Count < intCount)
                {
                    ChooseBitParam1.Add(0);
                }
            }
        }
        /// <summary>
        /// Same padding rule for the int list ChooseBitParam2.
        /// </summary>
        public void SetChooseBitParam2Count(int intCount)
        {
            if (ChooseBitParam2 == null)
                ChooseBitParam2 = new ObservableCollection<int>();
            for (int i = 0; i < intCount; i++)
            {
                if (ChooseBitParam2.Count < intCount)
                {
                    ChooseBitParam2.Add(0);
                }
            }
        }
    }

    /// <summary>
    /// A named, collapsible tree node; only Name and DeviceChildNodeGuid go into JSON, while view
    /// state, rectangles and the catalog list are runtime-only.
    /// </summary>
    [Serializable]
    public class DeviceChildNode : INotifyPropertyChanged
    {
        //章节的名称
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                // Listeners receive "Name_" followed by this node's GUID, so one handler can tell
                // which node was renamed.
                NotifyPropertyChanged(_Name, "Name");
            }
        }
        /// <summary>
        /// Starts from a fixed entry of the shared language list, read at construction.
        /// </summary>
        private string _Name = ControlCommonCscont.myLanguageList[1440].CurrentDisplay;
        //折叠 是否展開
        [Newtonsoft.Json.JsonIgnore]
        public bool isExtend { get; set; } = false;
        //选中
        [Newtonsoft.Json.JsonIgnore]
        public bool isSelected { get; set; } = false;

        [Newtonsoft.Json.JsonIgnore]
        public bool isModify { get; set; } = false;
        [Newtonsoft.Json.JsonIgnore]
        public bool isNewAdd { get; set; } = false;

        [Newtonsoft.Json.JsonIgnore]
        public System.Drawing.Rectangle CurrentRectangele { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public List<DeviceCatalog> DeviceCatalogList = new List<DeviceCatalog>();
        [Newtonsoft.Json.JsonIgnore]
        public System.Drawing.Rectangle ExtendRectangleF { get; set; }
        public Guid DeviceChildNodeGuid { get; set; }
        public DeviceChildNode()
        {

        }
        /// <summary>
        /// Deep copy by JSON round trip: the copy keeps Name and the same DeviceChildNodeGuid,
        /// while every JsonIgnore member returns to its default, so DeviceCatalogList is a new
        /// empty list and the node is collapsed and unselected.
        /// </summary>
        public DeviceChildNode Clone()
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(this);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DeviceChildNode>(json);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Appends "_" and the node GUID to every property name; the value argument is not used.
        /// </summary>
        protected virtual void NotifyPropertyChanged(object proertyValue, string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName + "_" + DeviceChildNodeGuid.ToString()));
            }
        }
    }
    /// <summary>
    /// Settings for one serial port with save flags; it declares its own PropertyChanged event, so
    /// subscribers attach to this type directly.
    /// </summary>
    [Serializable]
    public class RS232PortParam
    {
        private byte _Param1;
        private byte _Param2;
        private byte _ThirdPardRefreshInterval;
        private byte _ThirdPardConfigCount;
        public byte ID { get; set; } = 0;
        public byte Param1
        {
            get
            {
                return _Param1;
            }
            set
            {
                _Param1 = value;
                // Param1 and Param2 both report the name "Param", so listeners cannot tell which
                // one changed.
                NotifyPropertyChanged(_Param1, "Param");
            }
        }
        public byte Param2
        {
            get
            {
                return _Param2;
            }
            set
            {
                _Param2 = value;
                // Same shared name as Param1.
                NotifyPropertyChanged(_Param2, "Param");
            }
        }

        public byte ThirdPardRefreshInterval
        {
            get
            {
                return _ThirdPardRefreshInterval;
            }
            set
            {
                _ThirdPardRefreshInterval = value;
                // These two report their own names, but their save flags below raise nothing when
                // set.
                NotifyPropertyChanged(_ThirdPardRefreshInterval, "ThirdPardRefreshInterval");
            }

        }
        public byte ThirdPardConfigCount
        {
            get
            {
                return _ThirdPardConfigCount;
            }
            set
            {
                _ThirdPardConfigCount = value;
                NotifyPropertyChanged(_ThirdPardConfigCount, "ThirdPardConfigCount");
            }

        }
        public bool isSaveThirdPardRefreshInterval { get; set; } = false;
        public bool isSaveThirdPardConfigCount { get; set; } = false;
        //20210530 gateway need save Param mark
        public bool isSavePortInfo { get { return _isSavePortInfo; } set { _isSavePortInfo = value; NotifyPropertyChanged(_isSavePortInfo, ""); } }
        /// <summary>
        /// Backing field for isSavePortInfo, whose setter raises a notification with an empty
        /// property name.
        /// </summary>
        private bool _isSavePortInfo = false;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The value argument is ignored; sender is always this object.
        /// </summary>
        protected virtual void NotifyPropertyChanged(object porperty, string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
    /// <summary>
    /// Start and end rule bytes of a daylight-saving period, filled from a device by ReadSummers;
    /// every field reports the shared name "Config".
    /// </summary>
    [Serializable]
    public class Summers : INotifyPropertyChanged
    {
        private byte _StartEnable;
        private byte _StartMonth;
        private byte _StartDay;
        private byte _StartWeek;
        private byte _StartTime;
        private byte _EndEnable;
        private byte _EndMonth;
        private byte _EndDay;
        private byte _EndWeek;
        private byte _EndTime;

        /// <summary>
        /// Every setter here passes the new byte value as the notification sender instead of this
        /// object.
        /// </summary>
        public byte StartEnable
        {
            get
            {
                return _StartEnable;
            }
            set
            {
                _StartEnable = value;
                NotifyPropertyChanged(_StartEnable, "Config");
            }
        }
        public byte StartMonth
        {
            get
            {
                return _StartMonth;
            }
            set
            {
                _StartMonth = value;
                NotifyPropertyChanged(_StartMonth, "Config");
            }
        }
        public byte StartDay
        {
            get
            {
                return _StartDay;
            }
            set
            {
                _StartDay = value;
                NotifyPropertyChanged(_StartDay, "Config");
            }
        }
        public byte StartWeek
        {
            get
            {
                return _StartWeek;
            }
            set
            {
                _StartWeek = value;
                NotifyPropertyChanged(_StartWeek, "Config");
            }
        }
        public byte StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
                NotifyPropertyChanged(_StartTime, "Config");
            }
        }
        public byte EndEnable
        {
            get
            {
                return _EndEnable;
            }
            set
            {
                _EndEnable = value;
                NotifyPropertyChanged(_EndEnable, "Config");
            }
        }
        public byte EndMonth
        {
            get
            {
                return _EndMonth;
            }
            set
            {
                _EndMonth = value;
                NotifyPropertyChanged(_EndMonth, "Config");
            }
        }
        public byte EndDay
        {
            get
            {
                return _EndDay;
            }
            set
            {
                _EndDay = value;
                NotifyPropertyChanged(_EndDay, "Config");
            }
        }
        public byte EndWeek
        {
            get
            {
                return _EndWeek;
            }
            set
            {
                _EndWeek = value;
                NotifyPropertyChanged(_EndWeek, "Config");
            }
        }
        public byte EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
                NotifyPropertyChanged(_EndTime, "Config");
            }
        }
        //20210530 gateway need save Param mark
        public bool isSaveInfo { get { return _isSaveInfo; } set { _isSaveInfo = value; NotifyPropertyChanged(_EndTime, ""); } }
        private bool _isSaveInfo = false;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The first argument becomes the event sender, so handlers receive a boxed byte and must
        /// not cast sender to Summers.
        /// </summary>
        protected virtual void NotifyPropertyChanged(object property, string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(property, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sends one read request and, on success, copies fixed offsets of the reply into the ten
        /// fields, raising ten "Config" notifications; returns false and leaves every field
        /// untouched when the exchange fails.
        /// </summary>
        public bool ReadSummers(byte SubnetID, byte DeviceID, int DeviceType, string DeviceIP, DeviceBasic device)
        {
            int msgcode = 7450;
            byte[] ReadSummers = null;
            // The reply buffer is filled through the ref argument; the wireless flag is true only
            // when DeviceType is in the shared wireless type list.
            if (HDLUDP.AddBufToSndList(ref ReadSummers, msgcode, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, device))
            {
                // Offsets are not in field order: start month, time, week and day come from 29,
                // 31, 32 and 33, and the end fields mirror this at 37, 39, 40 and 41.
                StartEnable = ReadSummers[26];
                StartMonth = ReadSummers[29];
                StartTime = ReadSummers[31];
                StartWeek = ReadSummers[32];
                StartDay = ReadSummers[33];
                EndEnable = ReadSummers[34];
                EndMonth = ReadSummers[37];
                EndTime = ReadSummers[39];
                EndWeek = ReadSummers[40];
                EndDay = ReadSummers[41];
                ReadSummers = null;

            }
            else
                return false;
            // Only reached after a successful read.
            return true;
        }

        /// <summary>
        /// Writes the ten fields at the offsets ReadSummers takes them from (the reply's first field
        /// is payload byte 1) and clears isSaveInfo; false when the device does not answer.
        /// </summary>
        public bool SaveSummers(byte SubnetID, byte DeviceID, int DeviceType, string DeviceIP, DeviceBasic device)
        {
            byte[] buf = new byte[17];
            buf[1] = StartEnable;
            buf[4] = StartMonth;
            buf[6] = StartTime;
            buf[7] = StartWeek;
            buf[8] = StartDay;
            buf[9] = EndEnable;
            buf[12] = EndMonth;
            buf[14] = EndTime;
            buf[15] = EndWeek;
            buf[16] = EndDay;
            if (!HDLUDP.AddBufToSndList(ref buf, FHModule.WriteSummersCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, device))
                return false;
            isSaveInfo = false;
            CommonFunction.TimeBetwnNext(20, device);
            return true;
        }

    }

}
