/*
 * Fills a target grid with one device's control targets and offers the control types that device
 * supports. Each Show method starts by clearing the invalid-target list, and most also clear the
 * rows. Each then picks the target list for the device kind, drops out-of-range or null entries,
 * sorts by ID, and passes each target to CheckOneTarget. ButtonBasicTmp must be assigned before
 * calling the ShowTargets overload that takes a device type, or ShowDoorbellLedAddtionTarget,
 * since both read their targets from it. SetControlType rebuilds the items of the type combo
 * column for a given device type.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        #region 控件
        bool isLoad = false;

        private DataGridViewTextBoxColumn clGuid;
        public CustomCheckBoxColumn clCheck;
        public DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clID;
        public DataGridViewTextBoxColumn clSubnetID;
        public DataGridViewTextBoxColumn clDeviceID;
        public DataGridViewTextBoxColumn clRemark;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;

        public CustomComboBoxDatagridvieColumn clType;
        public CustomComboBoxDatagridvieColumn clParam1;
        public CustomComboBoxDatagridvieColumn clParam2;
        public CustomComboBoxDatagridvieColumn clParam3;
        public CustomComboBoxDatagridvieColumn clParam4;
        public DataGridViewTextBoxColumn clControlTarget;
        private PictureBox pic3;
        private PictureBox pic4;
        public ContextMenuStrip cmsTargetTemplate;
        private IContainer components;
        private ToolStripMenuItem tsmCopy;
        public ToolStripMenuItem tsmAutoOrder;
        private ToolStripMenuItem tsmPast;
        public ToolStripMenuItem tsmMoveUp;
        public ToolStripMenuItem tsmMoveDown;
        public ToolStripMenuItem tsmDelete;
        public ToolStripMenuItem tsmSelectedModifyParam;
        public ToolStripMenuItem tsmMoreParamsSetting;

        #endregion

        #region Event
        public event EventHandler Paste_Event;
        public event EventHandler Remove_Event;
        public event EventHandler ReloadTarget_Event;
        #endregion


        private bool _isSelectAll = false;
        /// <summary>
        /// Setting this writes the new value into the check cell of every current row, so it ticks
        /// or unticks all rows at once.
        /// </summary>
        private bool isSelectAll
        {
            get
            {
                return this._isSelectAll;
            }
            set
            {
                this._isSelectAll = value;
                if (this != null)
                {
                    for (int i = 0; i < base.RowCount; i++)
                    {
                        base.Rows[i].Cells[this.clCheck.Index].Value = this._isSelectAll;
                    }
                }
            }
        }

        /// <summary>
        /// Set from the constructor argument; it decides whether the selected-rows parameter menu
        /// item is shown.
        /// </summary>
        public int iCurrentDeviceType = 0;
        /// <summary>
        /// Holds the bytType passed to the most recent ShowTargets(int, int) call.
        /// </summary>
        public int iCurrentDeviceTypeWithBytType = 0;

        public bool isOpenEditMode
        {
            get;
            set;
        }

        /// <summary>
        /// The device type is stored before Initialize and the text loading run. Only then is the
        /// selected-rows parameter menu item shown or hidden by device type.
        /// </summary>
        public TargetDataGridView(int iDeviceType = 0)
        {
            iCurrentDeviceType = iDeviceType;
            Initialize();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // The menu item is visible only when the device type is in the remote control panel
            // type list.
            if (System.Linq.Enumerable.Contains(DeviceCommon.RemoteControlPanelDeviceTypeList.RENVETORemoteControlPanelDeviceTypeList, iCurrentDeviceType))
            {
                tsmSelectedModifyParam.Visible = true;
            }
            else
            {
                tsmSelectedModifyParam.Visible = false;
            }
        }
        /// <summary>
        /// This and the text properties below read a fixed entry of the shared language list on
        /// every access instead of caching it, so they return whatever CurrentDisplay holds at that
        /// moment.
        /// </summary>
        public static string strON
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay; }
        }
        public static string strOFF
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay; }
        }
        public static string strStop
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[246].CurrentDisplay; }
        }
        public static string strOpen
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[4].CurrentDisplay; }
        }
        public static string strClose
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[3].CurrentDisplay; }
        }
        public static string strEnableSleep
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[1874].CurrentDisplay; }
        }
        public static string strDisableSleep
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[1875].CurrentDisplay; }
        }
        public static string strSwitch
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[1036].CurrentDisplay; }
        }
        public static string strPercent
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[1076].CurrentDisplay; }
        }
        public static string strAngle
        {
            get { return CommonUserControl.ControlCommonCscont.myLanguageList[1077].CurrentDisplay; }
        }
        private bool isAdditionalTarget { get; set; }

        /// <summary>
        /// Each Show method clears this first, so entries from a previously displayed device or
        /// logic do not carry over.
        /// </summary>
        List<DeviceCommon.ControlTargets> InValidList = new List<DeviceCommon.ControlTargets>();
        /// <summary>
        /// Source of key targets for ShowTargets(int, int) and ShowDoorbellLedAddtionTarget; when
        /// null, both show no targets.
        /// </summary>
        public DeviceCommon.ButtonBasic ButtonBasicTmp
        {
            get;
            set;
        }

        public bool isShowInvalidTarget
        {
            get;
            set;
        }
        /// <summary>
        /// TureOrFalse 0 shows the logic's true targets, and any other value shows its false
        /// targets. A null logic shows nothing.
        /// </summary>
        public void ShowSensorTargets(DeviceCommon.SensorBasic device, DeviceCommon.SensorBasic.SensorLogic CurrentLogic, int TureOrFalse)
        {
            InValidList.Clear();
            if (CurrentLogic != null)
            {
                if (TureOrFalse == 0)
                {

                    // Targets with an ID above the device's MaxTargetCount are skipped. For
                    // example, with MaxTargetCount 20 and IDs 3, 25 and 1, only 1 and 3 are shown,
                    // in that order.
                    List<DeviceCommon.ControlTargets> TmpList = CurrentLogic.TrueTarget.Where(p => p.ID <= device.MaxTargetCount).OrderBy(p => p.ID).ToList();
                    foreach (DeviceCommon.ControlTargets TarTmp in TmpList)
                    {
                        CheckOneTarget(TarTmp, TargetEnum.Button);
                    }
                }
                else
                {
                    List<DeviceCommon.ControlTargets> TmpList = CurrentLogic.FalseTarget.Where(p => p.ID <= device.MaxTargetCount).OrderBy(p => p.ID).ToList();
                    foreach (DeviceCommon.ControlTargets TarTmp in TmpList)
                    {
                        CheckOneTarget(TarTmp, TargetEnum.Button);
                    }

                }
            }
        }

        public void ShowRS232ToBusTarget(int DeviceType, DeviceCommon.RS232ToBus RS232ToBusTmp)
        {
            InValidList.Clear();
            // Every target of the gateway is passed on in ID order, with no range filter.
            List<DeviceCommon.ControlTargets> ControlTargetsList = RS232ToBusTmp.Targets.OrderBy(p => p.ID).ToList();
            for (int i = 0; i < ControlTargetsList.Count; i++)
            {
                CheckOneTarget(ControlTargetsList[i], TargetEnum.Button);
            }
        }

        /// <summary>
        /// Clears the grid, then shows the key targets whose ID lies in the range the button object
        /// gives for this device type and bytType.
        /// </summary>
        public void ShowTargets(int DeviceType,int bytType=0)
        {
            iCurrentDeviceTypeWithBytType = bytType;
            this.Rows.Clear();
            InValidList.Clear();
            if (this.ButtonBasicTmp != null)
            {
                
                byte id1 = this.ButtonBasicTmp.GetTargetIDRange1(DeviceType, bytType);
                    byte id2 = this.ButtonBasicTmp.GetTargetIDRange2(DeviceType, bytType);
                bool IsAddLaserFunc = false;
                // The extra FunctionID filter applies to dry-contact, IOU, RCU and hotel-host
                // device types, unless the type is also in one of the two lists that use the E000
                // command.
                if ((DeviceCommon.DryContactDeviceType.RENVETODryContactDeviceTypeList.Contains(DeviceType) || IOUDeviceTypeList.RENVETOIouDeviceType.Contains(DeviceType) || BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(DeviceType) ||   DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceType)) &&
                    DeviceCommon.DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(DeviceType) == false && DeviceCommon.IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(DeviceType) == false)
                {
                    IsAddLaserFunc = true;
                }
                // Null entries are removed before sorting, because OrderBy reads ID from every
                // element.
                List<DeviceCommon.ControlTargets> ControlTargetsList = this.ButtonBasicTmp.KeyTargets.Where(p => p != null).OrderBy(p => p.ID).ToList();
                for (int i = 0; i < ControlTargetsList.Count; i++)
                {
                    DeviceCommon.ControlTargets ControlTargetsTmp = ControlTargetsList[i];
                    // Both range ends are inclusive. For example, with id1 = 1 and id2 = 10, IDs 1
                    // and 10 pass and ID 11 does not.
                    if (id1 <= ControlTargetsTmp.ID && ControlTargetsTmp.ID <= id2)
                    {
                        // When the filter applies, a target is shown only if its FunctionID equals
                        // bytType. For example, with bytType 2, a target with ID 5 and FunctionID
                        // 2 is shown, while one with FunctionID 3 is skipped.
                        if (IsAddLaserFunc==false || (IsAddLaserFunc == true && ControlTargetsTmp.FunctionID == bytType))
                            CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);
                    }
                }
            }
        }

        public void ShowAntiTamperTarget(DeviceCommon.AntiDemolition temp)
        {
            InValidList.Clear();
            this.Rows.Clear();
            // Alarm targets are shown in ID order, with no range or null filtering.
            List<DeviceCommon.ControlTargets> ControlTargetsList = temp.AlarmTarget.OrderBy(p => p.ID).ToList();
            foreach (DeviceCommon.ControlTargets ControlTargetsTmp in ControlTargetsList)
            {
                CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);
            }
        }

        /// <summary>
        /// A null or empty list leaves the grid empty, because the rows are cleared before the
        /// check.
        /// </summary>
        public void ShowTargets(List<DeviceCommon.ControlTargets> cmd)
        {
            InValidList.Clear();
            this.Rows.Clear();
            if (cmd!=null && cmd.Count > 0)
            {
                // Null entries are dropped so that sorting by ID cannot dereference them.
                List<DeviceCommon.ControlTargets> ControlTargetsList = cmd.Where(p => p != null).OrderBy(p => p.ID).ToList();
                foreach (DeviceCommon.ControlTargets ControlTargetsTmp in ControlTargetsList)
                {
                    CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);
                }
            }
        }

        /// <summary>
        /// A null scene, or one with no targets, leaves the grid cleared and empty.
        /// </summary>
        public void showHotelHostSceneInfo(DeviceCommon.HotelHost.HotelSceneInfo HotelSceneInfoTmp)
        {
            this.Rows.Clear();
            InValidList.Clear();
            if (HotelSceneInfoTmp != null)
            {
                if (HotelSceneInfoTmp.SceneControlTargets != null && HotelSceneInfoTmp.SceneControlTargets.Count > 0)
                {
                    List<DeviceCommon.ControlTargets> ControlTargetsList = HotelSceneInfoTmp.SceneControlTargets.OrderBy(p => p.ID).ToList();
                    foreach (DeviceCommon.ControlTargets ControlTargetsTmp in ControlTargetsList)
                    {
                        CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);
                    }
                }
            }
        }


        public void ShowDoorbellLedAddtionTarget(byte bytONorOFF)
        {
            InValidList.Clear();
            this.Rows.Clear();
            if (this.ButtonBasicTmp != null)
            {
                // Value 0 selects key targets with IDs 1 to 10, and value 1 selects IDs 11 to 20.
                // Any other value leaves the grid empty.
                if (bytONorOFF == 0) {
                    // The count is checked before building the sorted list, so nothing is listed
                    // when no target falls in the range.
                    int OnCount = this.ButtonBasicTmp.KeyTargets.Where(p => p != null && p.ID <= (1 + 9) && p.ID >= 1).Count();
                    if (OnCount > 0)
                    {
                        List<DeviceCommon.ControlTargets> ControlTargetsList = this.ButtonBasicTmp.KeyTargets.Where(p => p != null && p.ID <= (1 + 9) && p.ID >= 1).OrderBy(p => p.ID).ToList();
                        foreach (DeviceCommon.ControlTargets ControlTargetsTmp in ControlTargetsList)
                        {
                            CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);

                        }

                    }
                } else if (bytONorOFF == 1) {
                    int OffCount = this.ButtonBasicTmp.KeyTargets.Where(p => p != null && p.ID <= (10 + 10) && p.ID >= 11).Count();
                    if (OffCount > 0)
                    {
                        List<DeviceCommon.ControlTargets> ControlTargetsList = this.ButtonBasicTmp.KeyTargets.Where(p => p != null && p.ID <= (10 + 10) && p.ID >= 11).OrderBy(p => p.ID).ToList();
                        foreach (DeviceCommon.ControlTargets ControlTargetsTmp in ControlTargetsList)
                        {
                            CheckOneTarget(ControlTargetsTmp, TargetEnum.Button);

                        }

                    }
                }
            }
        }


        private void AddControlTypeToControl(int DeviceType)
        {
            // Items are cleared first, so calling this again for another device does not duplicate
            // entries.
            this.clType.Items.Clear();
            foreach (DeviceCommon.TargetControlType TargetControlTypeTmp in DeviceCommon.CsConst.TargetControlTypeList)
            {
                // Entries are matched by display text against the type whose KeyFunType is 117.
                // That type is added only for device types in the dry-contact list tested below,
                // while every other type is always added.
                if (TargetControlTypeTmp.strCurrent == DeviceCommon.CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 117).FirstOrDefault().strCurrent)
                {
                    if (DeviceCommon.DryContactDeviceType.DryContactWithNewTargetTypeAlteVoScenePanel.Contains(DeviceType))
                    {
                        this.clType.Items.Add(TargetControlTypeTmp.strCurrent);
                    }
                }
                else
                {
                    this.clType.Items.Add(TargetControlTypeTmp.strCurrent);
                }
            }
        }

        /// <summary>
        /// Records whether the grid holds additional targets, then rebuilds the control-type
        /// choices for the given device type.
        /// </summary>
        public void SetControlType(int DeviceType, bool isadditionaltarget = false)
        {
            this.isAdditionalTarget = isadditionaltarget;
            AddControlTypeToControl(DeviceType);

        }
    }
}
