/*
 * Core model of a panel button: its settings, its targets in KeyTargets, the target-number range
 * and the writing of targets. Both constructors hook KeyTargets, so a target added later reports
 * its property changes as a "KeyTargets" change of the button. SaveTargets sends targets over the
 * panel's write command and clears each target's flag as soon as its own write succeeds.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 面板按键：模式、图标、目标以及按键的灯光与延时设置
    /// </summary>
    [Serializable]
    public partial class ButtonBasic : FunctionBasic
    {
        /// <summary>
        /// Json.NET serializes this private field because of the attribute, so the fixed marker
        /// text goes with every saved button.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _ButtonBasicJsonMark = "ButtonBasic";

        /// <summary>
        /// 按键的目标
        /// </summary>
        public ObservableCollection<ControlTargets> KeyTargets = new ObservableCollection<ControlTargets>();

        /// <summary>
        /// This constructor leaves Type unset, unlike the one below, but still wires the target
        /// hook.
        /// </summary>
        public ButtonBasic()
        {
            KeyTargets.CollectionChanged += KeyTargets_CollectionChanged;
        }

        public ButtonBasic(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.Button;
            KeyTargets.CollectionChanged += KeyTargets_CollectionChanged;
        }

        /// <summary>
        /// 目标的修改以 "KeyTargets" 报告，改过的目标为 propervalue（面板页面据此标记写入）
        /// </summary>
        private void KeyTargets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removes and resets carry no new items and return here; only added targets get
            // subscribed.
            if (e.NewItems == null) return;
            foreach (ControlTargets target in e.NewItems.OfType<ControlTargets>())
                target.PropertyChanged += (s, args) => NotifyPropertyChanged(target, "KeyTargets");
        }

        public string ButtonBasicJsonMark
        {
            get { return _ButtonBasicJsonMark; }
        }

        public byte Mode { get; set; }

        public int RemoteAddress { get; set; }

        public int bytTargetType { get; set; }

        public byte PageID { get; set; }

        public bool isSaveMetalPanleIconType { get; set; }

        public int bytCycleCount { get; set; }

        public bool DimmingMemoryEnable { get; set; }

        public bool DimmingEnable { get; set; }

        public byte bytPanelAddr { get; set; }

        public bool isSaveOFFIcon { get; set; }

        public bool isSaveONIcon { get; set; }

        public bool isSaveXiangTianPanelSetting { get; set; }

        public bool MechanicalSwitchOFFDelayMinuteUnit { get; set; }

        public bool isSaveOFFDelay { get; set; }

        /// <summary>
        /// 关延时（秒）
        /// </summary>
        public int OFFDelay { get; set; }

        /// <summary>
        /// 按键在该型号、该类型下最多可设的目标数：即该类型下目标号的个数
        /// </summary>
        public int GetMaxCount(int deviceType, int typeIndex)
        {
            // With the fixed range 1 to 99, this is 99 - 1 + 1 = 99 for every device type and
            // mode.
            return GetTargetIDRange2(deviceType, typeIndex) - GetTargetIDRange1(deviceType, typeIndex) + 1;
        }
        #region 按键目标的写入

        /// <summary>
        /// 写入一个按键的一个目标：负载（按键号，目标号，类型，子网，设备，参数1-4）；
        /// 为读取（PanelBasic.enumOPCode.WRITE_EX_EX）+ 2
        /// </summary>
        public const int WriteTargetCommand = (int)PanelBasic.enumOPCode.WRITE_EX_EX + 2;

        /// <summary>
        /// 写入改过的目标（AllInfo 时写入全部）
        /// </summary>
        public bool SaveTargets(PanelBasic device, DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            foreach (ControlTargets target in KeyTargets)
            {
                // Outside AllInfo, only targets flagged as changed are written; AllInfo writes
                // every target whatever its flag.
                if (PageIndex != DeviceBasic.DeviceReadPageDefine.AllInfo && !target.isSaveTargets)
                    continue;
                // The first failed write returns false at once. Targets already written have their
                // flags cleared; the rest keep theirs.
                if (!device.SavePanelData(WriteTargetCommand, (byte)LoopID, (byte)target.ID, target.Type, target.SubnetID, target.DeviceID,
                    target.Param1, target.Param2, target.Param3, target.Param4))
                    return false;
                target.isSaveTargets = false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 按键目标号的起始（含）。目标号从1开始，各模式共用同一段
        /// </summary>
        public byte GetTargetIDRange1(int DeviceType, int TargetModeType)
        {
            // The start is the same for every device type and mode.
            return 1;
        }

        /// <summary>
        /// 按键目标号的结束（含）
        /// </summary>
        public byte GetTargetIDRange2(int DeviceType, int TargetModeType)
        {
            // The range ends at MaxKeyTargetID for every device type and mode, so the default
            // range of ReadTargets covers the whole span.
            return MaxKeyTargetID;
        }

        /// <summary>
        /// 一个按键最多的目标数
        /// </summary>
        public const byte MaxKeyTargetID = 99;
    }
}
