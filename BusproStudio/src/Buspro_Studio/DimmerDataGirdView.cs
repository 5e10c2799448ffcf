/*
 * Shows every channel of one lighting device as a row of an editable grid and writes the user's
 * edits back into the channel objects. The constructors build the columns and fill the drop-down
 * choices, and the device-type lists decide which columns are visible. ShowChannelInfo rebuilds
 * all rows from the device's myLightDimmerList and stores each channel object in the hidden
 * clObject column, while isLoad is set. MainGrid_CellValueChanged reads that object back and sets
 * the property that matches the edited column, and DimmerTmp_PropertyChanged turns the device's
 * change notifications into isSave flags. Clicks open the building or light-zone pickers or send a
 * test on/off frame, and a timer repeats a device request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using System.Diagnostics;
using System.Linq;
using System.Collections.ObjectModel;

namespace Buspro_Studio
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the Windows Forms designer toolbox, so instances
    /// are made through the constructors in code.
    /// </summary>
    [ToolboxItem(false)]
    public class DimmerDataGirdView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Each row is filled by position: ShowChannelInfo builds an object array whose order must
        /// match the Columns.AddRange order in Initialize. That order differs from these
        /// declarations, for example clMax comes before clCombination there.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clChn;
        public System.Windows.Forms.DataGridViewTextBoxColumn clName;
        public System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        public System.Windows.Forms.DataGridViewTextBoxColumn clLightZone;
        /// <summary>
        /// The combo columns (clType, clCurve, cl0To10VType, clEdges, clLink) hold their choices as
        /// display strings. MainGrid_CellValueChanged maps an edit back to a model value by
        /// comparing those strings, so item texts and the comparisons must change together.
        /// </summary>
        private CommonUserControl.CustomComboBoxDatagridvieColumn clType;
        public System.Windows.Forms.DataGridViewTextBoxColumn clSceneSceneBrightness;
        public System.Windows.Forms.DataGridViewTextBoxColumn clColorTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCombination;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFailure;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPowerOn;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clCurve;
        private CommonUserControl.CustomComboBoxDatagridvieColumn cl0To10VType;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clEdges;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFire;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTemperature;
        public System.Windows.Forms.DataGridViewTextBoxColumn clStair;
        /// <summary>
        /// Holds an OFF, ON or LightTest image per row. In Discovery mode a click on it toggles the
        /// channel and sends a frame.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clTest;
        /// <summary>
        /// Hidden column whose cell value is the LightBasic channel object of the row. Every
        /// handler that needs the model casts this cell back, so each row must carry its object
        /// here.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        /// <summary>
        /// Ticks every 10,000 ms and drives the repeated request in timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raised from MainGrid_CellValueChanged with the grid's own sender and cell arguments when
        /// a brightness cell changes. No model property is set for this column, so the subscriber
        /// must read the value from the cell itself.
        /// </summary>
        public event DataGridViewCellEventHandler SceneBrightnessChangeEvent;
        /// <summary>
        /// Raised the same way for the color-temperature column. The host reads the value from the
        /// cell.
        /// </summary>
        public event DataGridViewCellEventHandler ColorTemperatureChangeEvent;
        /// <summary>
        /// True while ShowChannelInfo adds rows. MainGrid_CellValueChanged ignores changes while it
        /// is set, so the rebuild does not write displayed values back into the model, and a nested
        /// ShowChannelInfo call returns at once.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// The device whose channel list is shown and whose save flags are raised. The
        /// parameterless constructor leaves it null, and Dispose and timer1_Tick check for that
        /// case.
        /// </summary>
        LightDeviceBasic DimmerTmp;
        /// <summary>
        /// Used by the room filter in ShowChannelInfo and passed to both zone pickers. ShowZoneForm
        /// does nothing while it is null.
        /// </summary>
        ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Set only by the constructor that takes a UserDimmerControl. When it is present,
        /// ShowLightZoneForm calls its ShowInfo(true) after the light-zone dialog closes.
        /// </summary>
        UserDimmerControl UserDimmerControlTmp;
        /// <summary>
        /// Counts the requests sent by timer1_Tick. ShowChannelInfo starts the timer only while
        /// this is still 0, and nothing in this class resets it.
        /// </summary>
        int SendTemperatureTimes = 0;

        /// <summary>
        /// Set by the sequence-step constructor. ShowChannelInfo then skips channels whose LoopID
        /// is beyond the step count.
        /// </summary>
        bool isSequenceStep = false;

        /// <summary>
        /// Builds only the columns and grid settings. There is no device, no combo items and no
        /// type-based visibility, so ShowChannelInfo must not be called on such an instance.
        /// </summary>
        public DimmerDataGirdView()
        {
            Initialize();
        }
        /// <summary>
        /// Runs the main constructor first and then overrides its visibility choices, so the
        /// settings made here win. Scene brightness is shown, color temperature is shown only for
        /// color-temperature DALI types, and every configuration column from clType to clTest is
        /// hidden.
        /// </summary>
        public DimmerDataGirdView(LightDeviceBasic temp, ProjectStruct project,bool isequenstep):this(temp, project)
        {
            this.isSequenceStep = isequenstep;
            this.clSceneSceneBrightness.Visible = true;
            // For example, a device type in DALIDimmerDeviceTypeWithColorTemperature gets the
            // column. In a sequence step, the type must also be in the custom-step list or the
            // column is hidden again below.
            this.clColorTemperature.Visible = DimmerDeviceType.DALIDimmerDeviceTypeWithColorTemperature.Contains(temp.DeviceType);
            if (isSequenceStep)
            {
                if(!DimmerDeviceType.DALIDimmerDeviceTypeWithCustomStepColorTemperature.Contains(temp.DeviceType))
                    this.clColorTemperature.Visible = false;
            }
            this.clType.Visible = false;
            this.clLow.Visible = false;
            this.clHigh.Visible = false;
            this.clCombination.Visible = false;
            this.clMax.Visible = false;
            this.clCurve.Visible = false;
            this.cl0To10VType.Visible = false;
            this.clEdges.Visible = false;
            this.clFailure.Visible = false;
            this.clPowerOn.Visible = false;
            this.clFire.Visible = false;
            this.clLink.Visible = false;
            this.clTemperature.Visible = false;
            this.clStair.Visible = false;
            this.clTest.Visible = false;
        }

        /// <summary>
        /// 外面带页面。比如场景
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="project"></param>
        /// <param name="dimmercontrol"></param>
        public DimmerDataGirdView(LightDeviceBasic temp, ProjectStruct project, UserDimmerControl dimmercontrol)
            : this(temp, project)
        {
            // The host control kept here is refreshed after the light-zone dialog closes.
            UserDimmerControlTmp = dimmercontrol;
        }
        /// <summary>
        /// Stores the device and project, builds the columns, and then sets combo items and
        /// visibility from the device-type lists. Initialize has to run before any column is
        /// touched because it creates the column objects. The device's PropertyChanged is
        /// subscribed at the end so that edits mark data for saving.
        /// </summary>
        public DimmerDataGirdView(LightDeviceBasic temp, ProjectStruct project)
        {
            DimmerTmp = temp;
            ProjectStructTmp = project;
            // Double buffering together with AllPaintingInWmPaint reduces flicker from the custom
            // drawing in MainGrid_CellPainting.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            Initialize();
            this.Tag = "0:0:12:20:12:26:26";
            //Combobox的绑定都可以放到这里
            for (int i = 1; i <= DimmerTmp.MaxChannelCount; i++)
            {
                // The link choices are "1" up to MaxChannelCount. For example, a 4-channel device
                // gets "1" to "4", and an edit maps the chosen text back as its index plus 1.
                this.clLink.Items.Add(i.ToString());
            }
            // Low and high limits are hidden only for the remark-only types.
            this.clLow.Visible = !DimmerDeviceType.DimmerJustWithChannelRemark.Contains(DimmerTmp.DeviceType);
            this.clHigh.Visible = !DimmerDeviceType.DimmerJustWithChannelRemark.Contains(DimmerTmp.DeviceType);
            // Max dimming is hidden for both the remark-only types and the DALI types. For DALI it
            // is also made read-only.
            this.clMax.Visible = !DimmerDeviceType.DimmerJustWithChannelRemark.Contains(DimmerTmp.DeviceType)&&!DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType);
            this.clMax.ReadOnly = DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType);
            // Failure level and power-on level appear only for DALI types.
            this.clFailure.Visible = DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType);
            this.clPowerOn.Visible = DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType);
            // The item order is entry 134, then entry 133. MainGrid_CellValueChanged maps them to
            // Switch_Light and Dimmer_Light.
            this.clType.Items.Add(ControlCommonCscont.myLanguageList[134].CurrentDisplay);
            this.clType.Items.Add(ControlCommonCscont.myLanguageList[133].CurrentDisplay);
            if (DimmerDeviceType.DALIDimmerDeviceTypeWithColorTemperature.Contains(DimmerTmp.DeviceType))
            {
                // A third choice, mapped to Dimmer_Light_With_ColorTemperature, exists only for
                // color-temperature DALI types.
                clType.Items.Add(ControlCommonCscont.myLanguageList[543].CurrentDisplay);
            }
            // The suffixes " 1.0", " 1.5", " 2.0" and " 3.0" are what the edit handler looks for
            // with Contains to store profiles 0 to 3. Changing a suffix breaks that mapping.
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[197].CurrentDisplay + " 1.0");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[197].CurrentDisplay + " 1.5");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[197].CurrentDisplay + " 2.0");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[197].CurrentDisplay + " 3.0");
            // The custom entries end in "-1" and "-2" and map to profiles 4 and 5. The else-if
            // order means a type in the two-curve list gets both entries even if it also appears
            // in the single-curve list.
            if (DimmerDeviceType.DimmerWithTwoCustomCurveDeviceType.Contains(DimmerTmp.DeviceType))
            {
                this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay + "-1");
                this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay + "-2");
            }
            else if (DimmerDeviceType.DimmerWithCustomCurveDeviceType.Contains(DimmerTmp.DeviceType))
            {
                this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay + "-1");
            }
            else if (DryContactDeviceType.WirelessMS04WithDimmerChn.Contains(DimmerTmp.DeviceType) && !DryContactDeviceType.DimmerWithDryContactDeviceType.Contains(DimmerTmp.DeviceType))
            {
                this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay + "-1");
            }
            // These literal texts are compared exactly on edit: "0-10V" is stored as 0 and "1-10V"
            // as 1.
            this.cl0To10VType.Items.Add("0-10V");
            this.cl0To10VType.Items.Add("1-10V");

            // The column is visible for types with a per-channel mode. It is also visible for
            // problem-list types whose Dimmer reports isHasDimmingModeInEachChannel. The block
            // below can still hide it.
            this.clEdges.Visible = DimmerDeviceType.DimmerHasEachTraidingLeadingDeviceTypeList.Contains(DimmerTmp.DeviceType) || (DimmerDeviceType.DimmerTraidingLeadingProblemDeviceTypeList.Contains(DimmerTmp.DeviceType) && DimmerTmp is Dimmer && (DimmerTmp as Dimmer).isHasDimmingModeInEachChannel);

            #region 调光模式。每个通道能否设置前切后切
            // For LED, leading-only, new high-power and DALI types this block runs after the line
            // above, so the column ends up hidden, read-only and without a drop-down whatever that
            // line decided. ShowChannelInfo writes "LED" or "DALI" into these cells instead of a
            // mode.
            if (DimmerDeviceType.LEDDimmerDeviceList.Contains(DimmerTmp.DeviceType)
                || DimmerDeviceType.DimmerLeadingDeviceTypeList.Contains(DimmerTmp.DeviceType)
                || DimmerDeviceType.DimmerWithNewHighPower.Contains(DimmerTmp.DeviceType)
                || DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                this.clEdges.ReadOnly = true;
                this.clEdges.isDropDown = false;
                this.clEdges.Visible = false;
            }
            // Items are added for every type, with entry 200 first and entry 201 second. What each
            // one stores depends on isHasDimmingModeProblem in the edit handler.
            this.clEdges.Items.Add(ControlCommonCscont.myLanguageList[200].CurrentDisplay);
            this.clEdges.Items.Add(ControlCommonCscont.myLanguageList[201].CurrentDisplay);
            #endregion

            // The column shows for all MRD 0-10V types but can be changed only for the special-10V
            // list. For the other types it is read-only and has no drop-down.
            this.cl0To10VType.Visible = DimmerDeviceType.AllMRD0To10V.Contains(DimmerTmp.DeviceType);
            this.cl0To10VType.isDropDown = DimmerDeviceType.DimmerMRDAHas10VSpecial.Contains(DimmerTmp.DeviceType);
            this.cl0To10VType.ReadOnly = !DimmerDeviceType.DimmerMRDAHas10VSpecial.Contains(DimmerTmp.DeviceType);
            // The curve column is shown only for V2 dim-curve modules and wireless types with a
            // dimmer curve, whatever items were added above.
            this.clCurve.Visible = DimmerDeviceType.DimmerModuleV2DimCurve.Contains(DimmerTmp.DeviceType) || DryContactDeviceType.WirelessMS04WithDimmerCurve.Contains(DimmerTmp.DeviceType);
            this.clFire.Visible = DimmerDeviceType.DimmerModuleOldHighPerfoManceHasFireSetting.Contains(DimmerTmp.DeviceType);
            this.clCombination.Visible = DimmerDeviceType.DimmerHasCombinationDimmingLimit.Contains(DimmerTmp.DeviceType);
            this.clLink.Visible = DimmerDeviceType.DimmerHasChannelLink.Contains(DimmerTmp.DeviceType);
            // Changes on the device reach DimmerTmp_PropertyChanged, which raises save flags.
            // Dispose removes this subscription again.
            DimmerTmp.PropertyChanged += DimmerTmp_PropertyChanged;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The channel header is set after DisplayTextToFormWhenFirstShow, so this text is the
            // last one the constructor assigns to it.
            this.clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            this.clStair.Visible = DryContactDeviceType.DimmerWithStair.Contains(DimmerTmp.DeviceType);
            // The light-zone column is hidden for remark-only types, panels with a dimmer base,
            // and RENVETO dry contacts that lack light scenes.
            if ((DimmerDeviceType.DimmerJustWithChannelRemark.Contains(DimmerTmp.DeviceType) ||
                NormalPanelDeviceTypeList.NormalPanelWithDimmerBaseDevice.Contains(DimmerTmp.DeviceType)) ||
                (DryContactDeviceType.RENVETODryContactDeviceTypeList.Contains(DimmerTmp.DeviceType) &&
                !DryContactDeviceType.DryContactWithLightSceneDeviceType.Contains(DimmerTmp.DeviceType)))
            {
                clLightZone.Visible = false;
            }

            // 第三方虚拟外设。不能测试
            if (DimmerDeviceType.DimmerModuleThirdPartVirtualList.Contains(DimmerTmp.DeviceType))
            {
                this.clTest.Visible = false;
            }
        }
        /// <summary>
        /// Maps the changed property name to one isSave flag. The flag lands on different objects:
        /// the name and 0-10V flags go on the LightDimmer passed as function, the minimum, max
        /// limit, max level and channel link flags go on DimmerTmp, and the rest go on obj when it
        /// is a Dimmer. The names are checked in order and the first match wins. A name that
        /// matches nothing, or an object of another type, sets no flag.
        /// </summary>
        void DimmerTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (propertyname == "myLightDimmerList_Name" && function is LightDimmer)
            {
                (function as LightDimmer).isSaveName = true;
            }
            else if (propertyname == "myLightDimmerList_Minimum")
            {
                DimmerTmp.isSaveMinimum = true;
            }
            else if (propertyname == "myLightDimmerList_MaxLimit")
            {
                DimmerTmp.isSaveMaxLimit = true;
            }
            else if (propertyname == "myLightDimmerList_MaxLevel")
            {
                DimmerTmp.isSaveMaxLevel = true;
            }
            else if (propertyname == "myLightDimmerList_MinnumWhenComDimming" && obj is Dimmer)
            {
                (obj as Dimmer).isSaveMinnumWhenComDimming = true;
            }
            else if (propertyname == "myLightDimmerList_PowerFailureLevel" && obj is Dimmer)
            {
                (obj as Dimmer).isSavePowerFailureLevel = true;
            }
            else if (propertyname == "myLightDimmerList_PowerOnLevel" && obj is Dimmer)
            {
                (obj as Dimmer).isSavePowerOnLevel = true;
            }
            else if (propertyname == "myLightDimmerList_DimmingModeAndCurve" || propertyname == "DimmingModeAndCurve")
            {
                // Both property names lead here. A Dimmer gets isSaveDimmingModeAndCurve and a
                // DryContactD gets isSaveDimmingProfile.
                if (obj is Dimmer) (obj as Dimmer).isSaveDimmingModeAndCurve = true;
                else if (obj is DryContactD) (obj as DryContactD).isSaveDimmingProfile = true;
            }
            else if (propertyname == "myLightDimmerList_ChannelLink")
            {
                DimmerTmp.isSaveChannelLink = true;
            }
            else if (propertyname == "myLightDimmerList_OutPutTypeFor0To10V" && function is LightDimmer)
            {
                (function as LightDimmer).isSave0To10VOutputTypeAndCurve = true;
            }
            else if (propertyname == "myLightDimmerList_FireIntensity" && obj is Dimmer)
            {
                (obj as Dimmer).isSaveFireIntensity = true;
            }
            else if (propertyname == "myDimmingCurveSetting_CurveData" && function is DimmingCurveSetting)
            {
                (function as DimmingCurveSetting).isSaveCurve = true;
            }
            else if (propertyname == "CurveForDALI" && obj is Dimmer)
            {
                (obj as Dimmer).isSaveCurveForDALI = true;
            }
        }
        /// <summary>
        /// Writes the edited cell into the row's channel object taken from clObject, choosing the
        /// property by column index. The percent columns go through IsNumStringMode with bounds 0
        /// to 100 and the stair column with 0 to 3600. Any exception is only written to Debug
        /// output, so a failed conversion leaves the model property as it was.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Values written by ShowChannelInfo or the zone refresh handlers must not be
                // treated as user edits.
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                // A cell cleared to null is ignored and changes nothing.
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                string tmp = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The clObject cell of the same row is the only link from the grid row to the
                // model.
                LightBasic dimmer = (LightBasic)this[this.clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == this.clName.Index)
                {
                    dimmer.Name = tmp;
                }
                else if (e.ColumnIndex == this.clType.Index)
                {
                    // The text is compared exactly with the current language strings. Text that
                    // matches none of them leaves Type unchanged.
                    if (tmp == ControlCommonCscont.myLanguageList[134].CurrentDisplay)
                        dimmer.Type = CommonEnum.FunctionList.Switch_Light;
                    else if (tmp == ControlCommonCscont.myLanguageList[133].CurrentDisplay)
                        dimmer.Type = CommonEnum.FunctionList.Dimmer_Light;
                    else if (tmp == ControlCommonCscont.myLanguageList[543].CurrentDisplay)
                        dimmer.Type = CommonEnum.FunctionList.Dimmer_Light_With_ColorTemperature;
                }
                else if (e.ColumnIndex == this.clLow.Index)
                {
                    // The result of IsNumStringMode goes through Convert.ToByte, which throws for
                    // anything outside 0 to 255. The catch below then drops the edit.
                    dimmer.Minimum = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clHigh.Index)
                {
                    dimmer.MaxLimit = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clCombination.Index)
                {
                    (dimmer as LightDimmer).MinnumWhenComDimming = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clMax.Index)
                {
                    dimmer.MaxLevel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clCurve.Index)
                {
                    // The order of the checks matters: the numeric suffixes are tested before "-1"
                    // and "-2". For example, "... 1.5" stores 1 and "...-2" stores 5, and any
                    // other text leaves DimmingProfile unchanged.
                    if (dimmer is LightDimmer)
                    {
                        if (tmp.Contains("1.0"))
                            (dimmer as LightDimmer).DimmingProfile = 0;
                        else if (tmp.Contains("1.5"))
                            (dimmer as LightDimmer).DimmingProfile = 1;
                        else if (tmp.Contains("2.0"))
                            (dimmer as LightDimmer).DimmingProfile = 2;
                        else if (tmp.Contains("3.0"))
                            (dimmer as LightDimmer).DimmingProfile = 3;
                        else if (tmp.Contains("-1"))
                            (dimmer as LightDimmer).DimmingProfile = 4;
                        else if (tmp.Contains("-2"))
                            (dimmer as LightDimmer).DimmingProfile = 5;
                    }
                }
                else if (e.ColumnIndex == this.cl0To10VType.Index)
                {
                    // Only the two literal texts are accepted. Anything else leaves
                    // OutPutTypeFor0To10V as it was.
                    if (dimmer is LightDimmer)
                    {
                        if (tmp == "0-10V")
                        {
                            (dimmer as LightDimmer).OutPutTypeFor0To10V = 0;
                        }
                        else if (tmp == "1-10V")
                        {
                            (dimmer as LightDimmer).OutPutTypeFor0To10V = 1;
                        }
                    }
                }
                else if (e.ColumnIndex == this.clEdges.Index)
                {
                    // The mapping flips with isHasDimmingModeProblem, and ShowChannelInfo flips
                    // its display the same way, so a value survives a round trip. For example, on
                    // a problem device choosing entry 200 stores 0, which is then shown as entry
                    // 200 again. On other devices entry 200 stores 1, which is shown as entry 200.
                    if (DimmerTmp is Dimmer && dimmer is LightDimmer)
                    {

                        if ((DimmerTmp as Dimmer).isHasDimmingModeProblem)
                        {
                            if (tmp == ControlCommonCscont.myLanguageList[201].CurrentDisplay)
                                (dimmer as LightDimmer).DimmingMode = 1;
                            else if (tmp == ControlCommonCscont.myLanguageList[200].CurrentDisplay)
                                (dimmer as LightDimmer).DimmingMode = 0;
                        }
                        else
                        {
                            if (tmp == ControlCommonCscont.myLanguageList[201].CurrentDisplay)
                                (dimmer as LightDimmer).DimmingMode = 0;
                            else if (tmp == ControlCommonCscont.myLanguageList[200].CurrentDisplay)
                                (dimmer as LightDimmer).DimmingMode = 1;
                        }
                    }
                }
                else if (e.ColumnIndex == this.clFailure.Index)
                {
                    // Power-failure and power-on levels use the same 0 to 100 conversion as the
                    // limits.
                    dimmer.PowerFailureLevel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clPowerOn.Index)
                {
                    dimmer.PowerOnLevel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clFire.Index)
                {
                    (dimmer as LightDimmer).FireIntensity = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 100, this[e.ColumnIndex, e.RowIndex], false, false));
                }
                else if (e.ColumnIndex == this.clLink.Index)
                {
                    (dimmer as LightDimmer).ChannelLink = Convert.ToByte(this.clLink.Items.IndexOf(tmp) + 1);
                }
                else if (e.ColumnIndex == this.clSceneSceneBrightness.Index)
                {
                    // Brightness is not written to the channel here. Only subscribers of
                    // SceneBrightnessChangeEvent act on it.
                    if (this.SceneBrightnessChangeEvent != null)
                        this.SceneBrightnessChangeEvent(sender, e);
                }
                // This check stands apart from the chain above. The stair branch is reached only
                // through its else.
                if (e.ColumnIndex == this.clColorTemperature.Index)
                {
                    if (this.ColorTemperatureChangeEvent != null)
                        this.ColorTemperatureChangeEvent(sender, e);
                }
                else if (e.ColumnIndex == this.clStair.Index)
                {
                    // For example, "90" stores a delay of 90 with StairsEnable 1, and "0" stores 0
                    // with StairsEnable 0. ShowChannelInfo shows the delay only when the channel
                    // is enabled, so a disabled channel reads "0".
                    dimmer.StairLightAutoCloseDelay = (int)Convert.ToInt16(ControlCommonFunction.IsNumStringMode(tmp, 0, 3600, this[e.ColumnIndex, e.RowIndex], false, false));
                    if (dimmer.StairLightAutoCloseDelay == 0)
                    {
                        dimmer.StairsEnable = 0;
                    }
                    else
                    {
                        dimmer.StairsEnable = 1;
                    }
                }
            }
            catch (Exception ee)
            {
                // Errors are only traced to the debug output. The user sees nothing and the model
                // keeps its earlier value.
                Debug.WriteLine(ee.ToString());
            }
        }
        /// <summary>
        /// Clears the grid and adds one row per channel of DimmerTmp.myLightDimmerList. DALI
        /// devices can be filtered by name, zone and room when isFilter is true. The brightness and
        /// color-temperature lists are indexed by LoopID minus 1, and in a sequence step channels
        /// beyond DALISequenceStepCount are skipped. isLoad stays set while rows are added so the
        /// values written do not go back through MainGrid_CellValueChanged.
        /// </summary>
        public void ShowChannelInfo(bool isFilter = false, ObservableCollection<byte> SceneBrightnessList = null, ObservableCollection<int> ColorTemperatureList = null, byte DALISequenceStepCount = 0)
        {
            // This check comes before the isLoad guard, so a call that returns early can still
            // start the timer. It starts only when the temperature column is visible and no
            // request has been sent yet.
            if (this.clTemperature.Visible && this.SendTemperatureTimes == 0)
            {
                this.timer1.Enabled = true;
            }
            if (isLoad) return;
            isLoad = true;
            // Called once per rebuild, before any row reads zone text through strZone.
            DimmerTmp.CheckMaxZoneCount();
            this.Rows.Clear();
            foreach (LightBasic temp in DimmerTmp.myLightDimmerList)
            {
                // Filtering applies only to DALI types and only when isFilter is true. Other
                // devices always list every channel.
                if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                {
                    if (isFilter)
                    {
                        // A blank filter name turns the name filter off. Otherwise channels with
                        // blank names are skipped, and a channel is kept when either string
                        // contains the other. For example, filter "Hall" keeps "Hall 1", and
                        // filter "Hall 1 left" also keeps "Hall 1".
                        if (DimmerTmp.FilterName != null && DimmerTmp.FilterName.Trim() != "")
                        {
                            if (temp.Name == null || temp.Name.Trim() == "")
                            {
                                continue;
                            }
                            else
                            {
                                if (!temp.Name.Contains(DimmerTmp.FilterName) && !DimmerTmp.FilterName.Contains(temp.Name.Trim()))
                                {
                                    continue;
                                }
                            }
                        }
                        // A FilterZoneID of 0 turns the zone filter off. 255 keeps only channels
                        // whose zone text equals language entry 2066, and any other value must
                        // equal the channel's ZoneID exactly.
                        if (DimmerTmp.FilterZoneID != 0)
                        {
                            if (DimmerTmp.FilterZoneID == 255)
                            {
                                if (temp.strZone(DimmerTmp) != ControlCommonCscont.myLanguageList[2066].CurrentDisplay)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (temp.ZoneID != DimmerTmp.FilterZoneID)
                                {
                                    continue;
                                }
                            }
                        }
                        // The room filter applies only when the project itself is not selected.
                        // With an empty room Guid, only channels whose strRegion equals language
                        // entry 155 are kept. Otherwise the building with that Guid is looked up:
                        // if there is none, every channel is hidden, and if there is one, only
                        // channels whose RoomGuid lies under it are kept.
                        if (!DimmerTmp.FileterProjectSelected)
                        {
                            if (DimmerTmp.FileterRoomGuid != Guid.Empty)
                            {
                                BuildingStruct buildingtmp = ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == DimmerTmp.FileterRoomGuid).FirstOrDefault();
                                if (buildingtmp != null)
                                {
                                    if (!BuildingStruct.CheckChildZoneContainFunctionGuid(buildingtmp, temp.RoomGuid, ProjectStructTmp))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (temp.strRegion != ControlCommonCscont.myLanguageList[155].CurrentDisplay)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
                if (isSequenceStep)
                {
                    // For example, a step count of 8 keeps LoopIDs 1 to 8. The limit applies only
                    // when a brightness list was passed.
                    if (SceneBrightnessList != null && temp.LoopID > DALISequenceStepCount)
                        continue;
                }
                //当前通道的对象改变时，也要相应显示到界面上
                temp.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                // Removing before adding keeps one subscription per channel however often the grid
                // is rebuilt. Removing a handler that was never added does nothing in C#.
                temp.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                // The test image shows OFF for brightness 0 and ON for anything above 0.
                Image img = Buspro_Studio.Properties.Resources.OFF;
                if (temp.CurrentBrightness > 0)
                    img = Buspro_Studio.Properties.Resources.ON;

                //用于灯光测试。灯光场景窗口用的
                if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Projection)
                    img = Buspro_Studio.Properties.Resources.LightTest;
                // 调光模式
                string DimmingModeStr = ControlCommonCscont.myLanguageList[200].CurrentDisplay;
                // By default mode 1 shows entry 200 and any other mode shows entry 201. The
                // problem-device block below swaps this to 0 for entry 200 and 1 for entry 201,
                // matching the clEdges edit mapping. LED and DALI types then overwrite the text
                // entirely.
                if ((temp as LightDimmer).DimmingMode == 1)
                    DimmingModeStr = ControlCommonCscont.myLanguageList[200].CurrentDisplay;
                else
                {
                    DimmingModeStr = ControlCommonCscont.myLanguageList[201].CurrentDisplay;
                }
                if (DimmerTmp is Dimmer && (DimmerTmp as Dimmer).isHasDimmingModeProblem)
                {
                    if ((temp as LightDimmer).DimmingMode == 0)
                        DimmingModeStr = ControlCommonCscont.myLanguageList[200].CurrentDisplay;
                    else if ((temp as LightDimmer).DimmingMode == 1)
                        DimmingModeStr = ControlCommonCscont.myLanguageList[201].CurrentDisplay;
                }
                if(DimmerDeviceType.LEDDimmerDeviceList.Contains(DimmerTmp.DeviceType))
                {
                    DimmingModeStr = "LED";
                }

                if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                {
                    DimmingModeStr = "DALI";
                }


                //DALI序列场景变化时亮度列表
                string tmpSceneBrightness = "0";
                // Both values default to "0" when no list is given or the list is too short. For
                // example, LoopID 3 reads index 2 and needs a list of at least three entries.
                string tmpColorTemperature = "0";
                if (SceneBrightnessList != null && SceneBrightnessList.Count > temp.LoopID - 1)
                {
                    tmpSceneBrightness = SceneBrightnessList[temp.LoopID - 1].ToString();
                }
                if (ColorTemperatureList != null && ColorTemperatureList.Count > temp.LoopID - 1)
                {
                    tmpColorTemperature = ColorTemperatureList[temp.LoopID - 1].ToString();
                }

                // Dimmer text is the default. Switch_Light shows entry 134, and both the
                // color-temperature type and SeriesCompControlDimmer show entry 543.
                string strType = ControlCommonCscont.myLanguageList[133].CurrentDisplay;

                string minnum = (temp as LightDimmer).MinnumWhenComDimming.ToString();

                if (temp.Type == CommonEnum.FunctionList.Switch_Light)
                    strType = ControlCommonCscont.myLanguageList[134].CurrentDisplay;
                else if (temp.Type == CommonEnum.FunctionList.Dimmer_Light_With_ColorTemperature || temp.Type == CommonEnum.FunctionList.SeriesCompControlDimmer)
                    strType = ControlCommonCscont.myLanguageList[543].CurrentDisplay;

                // The delay is shown only while stairs are enabled, which matches how the stair
                // edit sets StairsEnable.
                string StrStair = "0";
                if (temp.StairsEnable == 1)
                    StrStair = temp.StairLightAutoCloseDelay.ToString();
                string strRegion = temp.strRegion;
                string strZone = temp.strZone(DimmerTmp);
                // There are 23 values for the 23 columns, in AddRange order: the Guid string
                // first, the image for clTest second to last, and the channel object itself last
                // for clObject.
                object[] objArr = { temp.DeviceGuid.ToString(), temp.LoopID.ToString(), temp.Name, strRegion, strZone,
                                        strType, tmpSceneBrightness,tmpColorTemperature,temp.strMinimum, temp.strMaxLimit,temp.strMaxLevel, minnum,
                                        temp.strPowerFailureLevel, temp.strPowerOnLevel, (temp as LightDimmer).strDimmingProfile,
                                        (temp as LightDimmer).strOutPutTypeFor0To10V,DimmingModeStr,(temp as LightDimmer).strFireIntensity,
                                (temp as LightDimmer).strChannelLink,temp.CurrentTemperature.ToString() + CsConst.TemperatureUnitC,StrStair,img,temp};
                this.Rows.Add(objArr);
            }
            // Cleared only after every row is added, so CellValueChanged ignores all the initial
            // values.
            isLoad = false;
        }
        /// <summary>
        /// Reacts only to "RoomGuid" changes on a LightBasic. It finds the row whose clObject
        /// equals the sender and rewrites its building text. This is how room changes made through
        /// FrmZone_SureEvent reach the grid.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid" && obj is LightBasic)
            {
                for (int i = 0; i < this.RowCount; i++)
                {
                    LightBasic lightbasictmp = (LightBasic)this[this.clObject.Index, i].Value;
                    if (lightbasictmp.Equals(obj))
                        this[this.clZone.Index, i].Value = (obj as LightBasic).strRegion;
                }
            }
        }
        /// <summary>
        /// Shades odd rows light grey to give alternate row colours. Each Rows.Add adds a single
        /// row, so every row passes through here once.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        /// <summary>
        /// 单击“区域”、“测试”图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DimmerDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == this.clZone.Index || e.ColumnIndex == clLightZone.Index)
            {
                // The clicked row is selected first so that FrmZone_SureEvent, which also applies
                // to all selected rows, includes it.
                if (!this.Rows[e.RowIndex].Selected)
                {
                    this.Rows[e.RowIndex].Selected = true;
                }
                if (e.ColumnIndex == this.clZone.Index)
                    ShowZoneForm(e.ColumnIndex, e.RowIndex);
                else if (e.ColumnIndex == this.clLightZone.Index)
                    ShowLightZoneForm(e.ColumnIndex, e.RowIndex);
            }
            else if (e.ColumnIndex == this.clTest.Index)
            {
                // Testing works only for Discovery devices. Brightness toggles 0 to 100 and 100 to
                // 0, and any other value, such as 50, is left as it is with the image unchanged
                // but is still sent.
                if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Discovery)
                {
                    LightBasic LightDimmertmp = (LightBasic)this[this.clObject.Index, e.RowIndex].Value;
                    if (LightDimmertmp.CurrentBrightness == 0)
                    {
                        LightDimmertmp.CurrentBrightness = 100;
                        this[e.ColumnIndex, e.RowIndex].Value = Buspro_Studio.Properties.Resources.ON;
                    }
                    else if (LightDimmertmp.CurrentBrightness == 100)
                    {
                        LightDimmertmp.CurrentBrightness = 0;
                        this[e.ColumnIndex, e.RowIndex].Value = Buspro_Studio.Properties.Resources.OFF;
                    }
                    // The payload is four bytes: the channel's LoopID, the brightness, and two
                    // zero bytes. It is queued with command 0x31 to the device's subnet, device ID
                    // and IP.
                    byte[] data = { (byte)LightDimmertmp.LoopID, (byte)LightDimmertmp.CurrentBrightness, 0, 0 };
                    HDLUDP.AddBufToSndList(ref data, 0x31, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                }
            }
        }
        /// <summary>
        /// 建筑区域
        /// </summary>
        /// <param name="columnindex"></param>
        /// <param name="rowindex"></param>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            // Opens a non-modal building picker just below the clicked cell. The picker closes
            // itself when it loses focus, and the chosen room is applied in FrmZone_SureEvent.
            if (ProjectStructTmp != null)
            {
                Guid selectedRoomGuid = ((FunctionBasic)this[this.clObject.Index, rowindex].Value).RoomGuid;
                // The row index is handed to the picker, and FrmZone_SureEvent receives a row
                // index back through SureEvent.
                FrmNewChooseZone frmchoosezone = new FrmNewChooseZone(this.ProjectStructTmp, selectedRoomGuid, rowindex);
                frmchoosezone.Owner = this.FindForm();

                frmchoosezone.Deactivate += new EventHandler(FrmZone_Deactivate);
                frmchoosezone.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);

                // The form's top edge is placed at the bottom of the cell. For example, a cell at
                // screen Y 900 with height 26 gives Top 926.
                Point p = this.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmchoosezone.Location = new Point(p.X, p.Y + this[columnindex, rowindex].Size.Height);
                // If the form would run past the working area, it is moved above the cell. With a
                // 300-pixel form and a 1040-pixel working area, 926 + 300 is more than 1040, so
                // Top becomes 926 - 300 - 26 = 600 and the form ends where the cell begins.
                if (frmchoosezone.Top + frmchoosezone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmchoosezone.Top = frmchoosezone.Top - frmchoosezone.Height - this[columnindex, rowindex].Size.Height;
                }
                frmchoosezone.Show();
            }

        }

        void FrmZone_AutoSetZone(object sender, EventArgs e)
        {
            // An automatic zone assignment can change many channels, so the whole grid is rebuilt
            // rather than single cells.
            ShowChannelInfo();
        }

        /// <summary>
        /// 灯光区域
        /// </summary>
        /// <param name="ZoneID"></param>
        void FrmZone_ZoneRemarkChanged(byte ZoneID)
        {
            // Only rows whose channel has this ZoneID get new light-zone text.
            // MainGrid_CellValueChanged has no branch for this column, so writing the cell changes
            // no model value.
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightbasictmp = (LightBasic)this[this.clObject.Index, i].Value;
                if (lightbasictmp != null)
                {
                    if(lightbasictmp.ZoneID == ZoneID)
                        this.Rows[i].Cells[this.clLightZone.Index].Value = lightbasictmp.strZone(DimmerTmp);
                }
            }
            isLoading = false;
        }
        void FrmChooseLightZone_DeleZoneEvent(object sender, EventArgs e)
        {
            // After a zone is deleted, every row's light-zone text is recomputed, because any
            // channel may have used that zone.
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightbasictmp = (LightBasic)this[this.clObject.Index, i].Value;
                if (lightbasictmp != null)
                {
                    this.Rows[i].Cells[this.clLightZone.Index].Value = lightbasictmp.strZone(DimmerTmp);
                }
            }
            isLoading = false;
        }

        void FrmChooseLightZone_SureEvent(object sender, EventArgs e)
        {
            // After a choice is confirmed, all rows are refreshed the same way, since the picker
            // may have changed channels other than the clicked one.
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightbasictmp = (LightBasic)this[this.clObject.Index, i].Value;
                if (lightbasictmp != null)
                    this.Rows[i].Cells[this.clLightZone.Index].Value = lightbasictmp.strZone(DimmerTmp);
            }
            isLoading = false;
        }
        void FrmZone_Deactivate(object sender, EventArgs e)
        {
            // The owner is activated before the popup closes so that focus goes back to the parent
            // form.
            if (sender is Form)
            {
                if ((sender as Form).Owner != null)
                {
                    (sender as Form).Owner.Activate();
                }
                (sender as Form).Close();
            }
        }
        /// <summary>
        /// Applies the chosen room to the clicked row and to every selected row. Rows whose
        /// clObject is null or not a FunctionBasic are skipped. The building text is updated by
        /// Function_PropertyChanged, not here.
        /// </summary>
        void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < this.RowCount; i++)
            {
                if (i == RowIndex || this.Rows[i].Selected)
                {
                    if (this[this.clObject.Index, i].Value != null && this[this.clObject.Index, i].Value is FunctionBasic)
                    {
                        FunctionBasic dimmertmp = (FunctionBasic)this[this.clObject.Index, i].Value;
                        dimmertmp.RoomGuid = roomGuid;
                    }
                }
            }
        }
        /// <summary>
        /// 灯光区域
        /// </summary>
        /// <param name="columnindex"></param>
        /// <param name="rowindex"></param>
        private void ShowLightZoneForm(int columnindex, int rowindex)
        {
            // Opens the light-zone picker as a modal dialog. Its handlers are wired before
            // ShowDialog because ShowDialog blocks until the dialog closes, and the host control
            // is refreshed afterwards.
            LightBasic lightbasic = (LightBasic)this[this.clObject.Index, rowindex].Value;
            FrmChooseLightZoneNew frm = new FrmChooseLightZoneNew(ProjectStructTmp, DimmerTmp, lightbasic);
            frm.Owner = this.FindForm();
            frm.SureEvent += new EventHandler(FrmChooseLightZone_SureEvent);
            frm.DeleZoneEvent += new EventHandler(FrmChooseLightZone_DeleZoneEvent);
            frm.ZoneRemarkChanged += new FrmChooseLightZoneNew.SureDelegate(FrmZone_ZoneRemarkChanged);
            frm.AutoSetZone += new EventHandler(FrmZone_AutoSetZone);
            frm.ShowDialog();
            if (UserDimmerControlTmp != null)
                UserDimmerControlTmp.ShowInfo(true);
        }

        /// <summary>
        /// Creates all columns, sets grid styling and wires the grid events. Every constructor
        /// calls it once.
        /// </summary>
        private void Initialize()
        {
            this.components = new System.ComponentModel.Container();
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLightZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSceneSceneBrightness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clColorTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCombination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurve = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.cl0To10VType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clEdges = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clFailure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPowerOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLink = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStair = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Layout and ISupportInitialize are suspended while columns and styles are set, and
            // resumed at the end of this method.
            this.SuspendLayout();
            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGuid.Visible = false;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 3.9F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            // DisplayedCells sizes this column to its content instead of giving it a share of the
            // Fill width.
            this.clChn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 10.6F;
            this.clName.HeaderText = "CH name";
            // Input is limited to 20 characters, the longest channel name that can be typed.
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 10.6F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The right padding of 22 keeps text clear of the 20-pixel drop icon that
            // MainGrid_CellPainting draws at the right of zone cells.
            this.clZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            // 
            // clLightZone
            // 
            this.clLightZone.FillWeight = 10.6F;
            this.clLightZone.HeaderText = "CH zone";
            this.clLightZone.Name = "clLightZone";
            this.clLightZone.ReadOnly = true;
            this.clLightZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            this.clLightZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            this.clType.FillWeight = 6F;
            this.clType.HeaderText = "Function";
            this.clType.isDropDown = true;
            this.clType.Name = "clType";
            this.clType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSceneSceneBrightness
            // 
            this.clSceneSceneBrightness.FillWeight = 10.6F;
            this.clSceneSceneBrightness.HeaderText = "Brightness";
            // Three characters are enough for 0 to 100. The stair column allows four for up to
            // 3600, and color temperature allows five.
            this.clSceneSceneBrightness.MaxInputLength = 3;
            this.clSceneSceneBrightness.Name = "clSceneSceneBrightness";
            this.clSceneSceneBrightness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSceneSceneBrightness.Visible = false;
            this.clSceneSceneBrightness.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clColorTemperature
            // 
            this.clColorTemperature.FillWeight = 10.6F;
            this.clColorTemperature.HeaderText = "Color temp.";
            this.clColorTemperature.MaxInputLength = 5;
            this.clColorTemperature.Name = "clColorTemperature";
            this.clColorTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clColorTemperature.Visible = false;
            this.clColorTemperature.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clLow
            // 
            this.clLow.FillWeight = 10.6F;
            this.clLow.HeaderText = "Low limit";
            this.clLow.MaxInputLength = 3;
            this.clLow.Name = "clLow";
            this.clLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLow.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clHigh
            // 
            this.clHigh.FillWeight = 10.6F;
            this.clHigh.HeaderText = "High limit";
            this.clHigh.MaxInputLength = 3;
            this.clHigh.Name = "clHigh";
            this.clHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHigh.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clCombination
            // 
            this.clCombination.FillWeight = 10.6F;
            this.clCombination.HeaderText = "Min co-dimming";
            this.clCombination.MaxInputLength = 3;
            this.clCombination.Name = "clCombination";
            this.clCombination.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCombination.Visible = false;
            this.clCombination.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clMax
            // 
            this.clMax.FillWeight = 10.6F;
            this.clMax.HeaderText = "Max dimming";
            this.clMax.MaxInputLength = 3;
            this.clMax.Name = "clMax";
            this.clMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clMax.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clCurve
            // 
            this.clCurve.FillWeight = 10.6F;
            this.clCurve.HeaderText = "Dimming curve";
            this.clCurve.isDropDown = true;
            this.clCurve.Name = "clCurve";
            this.clCurve.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCurve.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // cl0To10VType
            // 
            this.cl0To10VType.FillWeight = 10.6F;
            this.cl0To10VType.HeaderText = "Output type";
            this.cl0To10VType.isDropDown = true;
            this.cl0To10VType.Name = "cl0To10VType";
            this.cl0To10VType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cl0To10VType.Visible = false;
            this.cl0To10VType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clEdges
            // 
            this.clEdges.FillWeight = 10.6F;
            this.clEdges.HeaderText = "Dimming type";
            this.clEdges.isDropDown = true;
            this.clEdges.Name = "clEdges";
            this.clEdges.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clEdges.Visible = false;
            this.clEdges.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFailure
            // 
            this.clFailure.FillWeight = 10.6F;
            this.clFailure.HeaderText = "Fail level";
            this.clFailure.MaxInputLength = 3;
            this.clFailure.Name = "clFailure";
            this.clFailure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFailure.Visible = false;
            this.clFailure.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clPowerOn
            // 
            this.clPowerOn.FillWeight = 10.6F;
            this.clPowerOn.HeaderText = "During power on";
            this.clPowerOn.MaxInputLength = 3;
            this.clPowerOn.Name = "clPowerOn";
            this.clPowerOn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clPowerOn.Visible = false;
            this.clPowerOn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clFire
            // 
            this.clFire.FillWeight = 10.6F;
            this.clFire.HeaderText = "Fire level";
            this.clFire.MaxInputLength = 3;
            this.clFire.Name = "clFire";
            this.clFire.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFire.Visible = false;
            this.clFire.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clLink
            // 
            this.clLink.FillWeight = 10.6F;
            this.clLink.HeaderText = "Link channel";
            this.clLink.isDropDown = true;
            this.clLink.Name = "clLink";
            this.clLink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLink.Visible = false;
            this.clLink.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clTemperature
            // 
            this.clTemperature.FillWeight = 5.7F;
            this.clTemperature.HeaderText = "Temp.";
            this.clTemperature.Name = "clTemperature";
            this.clTemperature.ReadOnly = true;
            this.clTemperature.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTemperature.Visible = false;
            this.clTemperature.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clStair
            // 
            this.clStair.FillWeight = 12.2F;
            this.clStair.HeaderText = "Staircase lighting";
            this.clStair.MaxInputLength = 4;
            this.clStair.Name = "clStair";
            this.clStair.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStair.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // clTest
            // 
            this.clTest.FillWeight = 5.7F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTest.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 5.7F;
            this.clObject.HeaderText = "Test";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            // Hidden because it holds the model object rather than display text.
            this.clObject.Visible = false;
            this.clObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DimmerDataGirdView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // In Fill mode the visible Fill columns share the width in proportion to FillWeight.
            // For example, a 10.6 column gets about 1.86 times the width of a 5.7 column.
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clChn,
            this.clName,
            this.clZone,
            this.clLightZone,
            this.clType,
            this.clSceneSceneBrightness,
            this.clColorTemperature,
            this.clLow,
            this.clHigh,
            this.clMax,
            this.clCombination,
            this.clFailure,
            this.clPowerOn,
            this.clCurve,
            this.cl0To10VType,
            this.clEdges,
            this.clFire,
            this.clLink,
            this.clTemperature,
            this.clStair,
            this.clTest,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // A cell enters edit mode as soon as it becomes current, so a single click starts
            // editing.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.Height = 26;
            // Clicks select whole rows. FrmZone_SureEvent relies on this row selection to apply a
            // room to several channels at once.
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            // Handlers are attached here, after the columns exist, because they compare
            // e.ColumnIndex against the column indexes.
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DimmerDataGridView_CellMouseClick);
            this.CellPainting += MainGrid_CellPainting;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Paints every cell itself and sets Handled, so the default painting never runs. Header
        /// cells get a range suffix, and the two zone columns get a rounded box with a drop icon.
        /// </summary>
        void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            if (e.RowIndex < 0)         
            {
                // The header padding is set on every header paint rather than once in Initialize.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == this.clCombination.Index || e.ColumnIndex == this.clMax.Index
                    || e.ColumnIndex == this.clLow.Index || e.ColumnIndex == this.clHigh.Index
                    || e.ColumnIndex == this.clPowerOn.Index || e.ColumnIndex == this.clFailure.Index ||
                    e.ColumnIndex == this.clStair.Index)
                {
                    string strremark = "(0-100%)";
                    if (e.ColumnIndex == this.clStair.Index) strremark = "(0-3600s)";
                    // The Contains check means the suffix is appended only once, even though
                    // headers repaint often. For example, "Low limit" becomes "Low limit(0-100%)"
                    // and then stays that way.
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strremark))
                        this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString()+strremark;
                }
            }
            else if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == this.clZone.Index || e.ColumnIndex == this.clLightZone.Index)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The box is inset from the cell. For a 120 by 26 cell at (0,0) the rectangle
                    // becomes X 4, Y 3, width 107, height 20.
                    Rectangle rect = e.CellBounds;
                    rect.Offset(4, 3);
                    rect.Width = rect.Width - 12-1;
                    rect.Height = rect.Height - 6;
                    GraphicsPath gp = ControlCommonFunction.GetRoundRectPath((RectangleF)rect, 2F);

                    using (Brush lg = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(lg, gp);
                    }

                    using (Pen penTmp = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(penTmp, gp);
                    }
                    gp.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    // The icon sits in the last 20 pixels of the box. In the example above that is
                    // X 91, Y 7.
                    RectangleF rectF = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20, 20);
                    using (Image dropImage = Buspro_Studio.Properties.Resources.Drop1)
                    {
                        e.Graphics.DrawImage(dropImage, rectF.X, rectF.Y);
                    }
                }
            }
            // Content is painted after the box so the text appears on top of it.
            e.PaintContent(e.CellBounds);
            e.Handled = true; 
        }

        /// <summary>
        /// Removes the handlers added by the constructor and by ShowChannelInfo. Without this, the
        /// device and its channels would keep referencing this control and keep calling into it
        /// after it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && DimmerTmp != null)
            {
                DimmerTmp.PropertyChanged -= DimmerTmp_PropertyChanged;
                foreach (LightBasic temp in DimmerTmp.myLightDimmerList)
                    temp.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DimmerTmp != null)
            {
                // A tick that finds the count at 10 disables the timer but still sends. The ticks
                // that see 0 through 10 each send, so at most 11 requests go out about ten seconds
                // apart.
                if (SendTemperatureTimes >= 10)
                    timer1.Enabled = false;
                SendTemperatureTimes++;
                // The request with code 0x1800 is queued to the device's subnet, device ID and IP
                // on every tick, including the last one.
                HDLUDP.AddBufToSndList(0x1800, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp, false);
            }
        }

    }
}
