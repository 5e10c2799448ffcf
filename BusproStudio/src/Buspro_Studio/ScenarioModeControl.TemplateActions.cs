/*
 * Lets the user manage target templates for the selected project and fill them with function
 * bindings, and keeps the two template panels sized to the control. Add and delete keep the
 * project's myTargetTemplate list and the TargetTemplateListTmp grid in step. Adding targets reads
 * checked rows from a FunctionDataGridView supplied by the caller and turns each into a
 * BindFunctionInTargetTemplate on the template in the grid's current row. Most actions, including
 * searches and layout changes, end by rerunning TargetTemplateListTmp_SelectionChanged so that the
 * list on screen reflects the current data. The layout helpers keep a 12-pixel margin between each
 * panel or grid and its container.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using static DeviceCommon.CommonEnum;
namespace Buspro_Studio
{
    public partial class ScenarioModeControl : CommonUserControl.CustomUserControl
    {
#region Control Special
        private void FunctionMainGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        private void SetThisHeight_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

#endregion

        #region Switch Language
        public void SwitchLanguage() {
            // Only the header of the clWallAppCurtainDirection column is translated here, using
            // language entry 1495 in the current display language.
            TargetTemplateFunctionList.clWallAppCurtainDirection.HeaderText = ControlCommonCscont.myLanguageList[1495].CurrentDisplay;
        }
        #endregion

#region Function List Ops
        /// <summary>
        /// Searching reruns the template list's selection handler with null event arguments, so the
        /// search button, the list popup and every text change all take the same refresh path.
        /// </summary>
        private void picSearchScenario_Click(object sender, EventArgs e)
        {
            TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
        }

        private void txtScenario_ShowList(object sender, bool e)
        {
            picSearchScenario_Click(txtScenario, null);
        }

        /// <summary>
        /// Fires on each edit of txtScenario, so the refresh runs once per keystroke.
        /// </summary>
        private void txtScenario_TextChanged(object sender, EventArgs e)
        {
            picSearchScenario_Click(txtScenario, e);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Logs the operation through BuriedPointFormOperation using the Chinese text of entry
            // 1494, which is also the prefix of the new template's name.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1494].Chinese, btnAdd, false, "");
            // Nothing is created until a project is selected.
            if (CurrentSelectProject != null)
            {
                TargetTemplate myTemplateMode = new TargetTemplate();
                // The suffix is the template count before the add, so a project that already holds
                // 3 templates gets a new one named "<entry 1494>-3". Names can repeat after a
                // delete, because the count goes down again.
                myTemplateMode.Name = ControlCommonCscont.myLanguageList[1494].CurrentDisplay + "-" + CurrentSelectProject.myTargetTemplate.Count.ToString();
                // The template joins the project's list before AddNeWTargetTemplate puts it on
                // screen, so the model is updated before the view.
                CurrentSelectProject.myTargetTemplate.Add(myTemplateMode);
                AddNeWTargetTemplate(myTemplateMode);
            }
        }

        private void tsmDeletTargetTemplate_Click(object sender, EventArgs e)
        {
            if (TargetTemplateListTmp.RowCount > 0)
            {
                List<int> myIntList = new List<int>();
                List<TargetTemplate> myTargetTemplateList = new List<TargetTemplate>();
                // Walks the rows from last to first, so myIntList holds indices in descending
                // order. Removing them in that order keeps each remaining index valid; ascending
                // removal would shift later rows and delete the wrong ones.
                for (int i = TargetTemplateListTmp.RowCount - 1; i >= 0; i--)
                {
                    if (TargetTemplateListTmp.Rows[i].Selected)
                    {
                        // The clobject cell holds the TargetTemplate object behind each row. The
                        // cast throws if that cell holds anything else.
                        myTargetTemplateList.Add((TargetTemplate)TargetTemplateListTmp.Rows[i].Cells[TargetTemplateListTmp.clobject.Index].Value);
                        myIntList.Add(i);
                    }
                }
                myIntList.ForEach(t => { TargetTemplateListTmp.Rows.RemoveAt(t); });
                // Grid rows are removed before the model. Each template is then passed to
                // CommonFunction.DeleteTemplate with the company and project, and finally dropped
                // from the project's myTargetTemplate list.
                myTargetTemplateList.ForEach(t => { CommonFunction.DeleteTemplate(CompanyProjectTmp, CurrentSelectProject, t); CurrentSelectProject.myTargetTemplate.Remove(t); });
            }
        }
#endregion

#region  Kryon Button Select
        private void btnAddFunctionToTemplate_Click(object sender, EventArgs e)
        {
            // Logs the action, then opens the function picker in ScenarioMode. The picker later
            // reports its choices through UserFunctionControlTmp_AddTargets.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1494].Chinese, btnAddFunctionToTemplate, true, ControlCommonCscont.myLanguageList[47].Chinese);
            ShowUserFunctionControl(ChooseTargetDeviceOrChannel.ScenarioMode);
        }

        public void ShowUserFunctionControl(CommonEnum.ChooseTargetDeviceOrChannel myEnum = CommonEnum.ChooseTargetDeviceOrChannel.All,  CommonFunctionControl.AddTargetType AddTargetTypeTmp = CommonFunctionControl.AddTargetType.All)
        {
            // The request is forwarded only when UserMainControlTmp is set; otherwise the call
            // does nothing. The AddTargetType, All by default, goes along with null and zero
            // arguments.
            if (UserMainControlTmp != null)
            {
                UserMainControlTmp.ShowUserFunctionControl(AddTargetTypeTmp, null, null, 0);
            }
        }

        /// <summary>
        /// Receives the picker's grid and the chosen open or close intent, and appends one binding
        /// per qualifying row to the template in the current row. Each binding is built in several
        /// passes: identity, a default value command, per-slot choose-bit defaults, parameter
        /// overrides keyed by panel enum, then a duplicate check. Any exception is written to debug
        /// output, the list is refreshed and the message is shown, so bindings added before the
        /// failure remain on the template.
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            try
            {
                // A row must be current in the template list; otherwise this lookup throws before
                // any row is read and control goes straight to the catch block.
                TargetTemplate SelectedTargetTemplate = (TargetTemplate)TargetTemplateListTmp.Rows[TargetTemplateListTmp.CurrentRow.Index].Cells[TargetTemplateListTmp.clobject.Index].Value;
                for (int i = 0; i < dgvTmp.RowCount; i++)
                {
                    // A row qualifies only when its cell at index 1 reads "true" (case is ignored)
                    // and its device cell holds a DeviceBasic. Every other row is skipped
                    // silently.
                    if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true" && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                    {
                        BindFunctionInTargetTemplate BindFunctionInTargetTemplateTmp = new BindFunctionInTargetTemplate();
                        DeviceBasic DeviceTmp = (DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                        // The panel control enum is cast straight from the
                        // clWallAppCurtainDirection cell. It can be replaced later by the
                        // function-specific rules.
                        InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;

                        FunctionBasic FunctionTmp = null;
                        int LoopID = 0;
                        // The loop column is parsed within 0..UInt16.MaxValue. This value is kept
                        // only when the row has no FunctionBasic, because a function object
                        // replaces it with its own LoopID.
                        LoopID = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString(), 0, UInt16.MaxValue, null, false, false));
                        // UInt16.MaxValue is the default for the sensor enum. It is replaced only
                        // when the function cell holds a value that is not a FunctionBasic; that
                        // value is converted to an int and cast to the enum.
                        InvalidFunctionAndTargetAddDefine AdvanceGatewaySensorEnumTmp = (InvalidFunctionAndTargetAddDefine)UInt16.MaxValue;
                        if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                        {
                            FunctionTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
                            BindFunctionInTargetTemplateTmp.FunctionType = FunctionTmp.Type;
                            LoopID = FunctionTmp.LoopID;
                            
                            if (FunctionTmp is ACCommon)
                            {
                                // For AC functions on devices in any of the listed device-type
                                // sets, the first ThirdPartConfig entry replaces LoopID when one
                                // exists. For example, ThirdPartConfig {7, …} gives LoopID 7.
                                if (DeviceTmp != null&& (SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(DeviceTmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(DeviceTmp.DeviceType) || Rs232DeviceTypeList.RS232SpecialWithThirdPardAC.Contains(DeviceTmp.DeviceType) || IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(DeviceTmp.DeviceType)))
                                {
                                    if (FunctionTmp.ThirdPartConfig.Count > 0)
                                    {
                                        LoopID = FunctionTmp.ThirdPartConfig[0];
                                    }
                                }
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                // The choose-bit list is sized to the AC target-type table so that
                                // the later pass can write one default per slot. That pass only
                                // runs when ChooseBitParam1 holds at least this many entries.
                                BindFunctionInTargetTemplateTmp.SetChooseBitParamCount(CsConst.ArayACPanelControlTargetType.Length);
                            }
                            else if (FunctionTmp is FHFunctionBasic)
                            {
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                BindFunctionInTargetTemplateTmp.SetChooseBitParamCount(CsConst.ArayFHPanelControlTargetType.Length);
                            }
                            else if (FunctionTmp is MusicBasicFunction)
                            {
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                BindFunctionInTargetTemplateTmp.SetChooseBitParamCount(CsConst.ArayMusicControlTargetType.Length);
                                // Music functions size a second parameter list as well, because
                                // the ADJVolume, channel and play-mode slots also write
                                // ChooseBitParam2.
                                BindFunctionInTargetTemplateTmp.SetChooseBitParam2Count(CsConst.ArayMusicControlTargetType.Length);
                            }
                        }
                        else if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null)
                        {
                            AdvanceGatewaySensorEnumTmp = (InvalidFunctionAndTargetAddDefine)Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value);
                        }
                        BindFunctionInTargetTemplateTmp.DeviceGuid = DeviceTmp.DeviceGuid;
                        BindFunctionInTargetTemplateTmp.PanelControEnumTmp = PanelControEnumTmp;
                        BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp = AdvanceGatewaySensorEnumTmp;
                        // A BindAndLinkageGroup function always binds as ZoneLoop, whatever the
                        // grid's panel enum cell held.
                        if (FunctionTmp != null && FunctionTmp.Type == FunctionTypeDefine.BindAndLinkageGroup)
                        {
                            BindFunctionInTargetTemplateTmp.PanelControEnumTmp = InvalidFunctionAndTargetAddDefine.ZoneLoop;
                        }
                        int ValueCmdTmp = 0;
                        // Picks the default value command from the intent. Open gives 100 for a
                        // BindAndLinkageGroup or Scenario panel enum, 2000 for colour-temperature
                        // lights, 100 for other lights, 0xFF for universal functions, 0x01 for a
                        // CurtainChannel and 0x64 for other curtain channels. Close gives 0x02
                        // only for a CurtainChannel. Every other case stays 0.
                        if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                        {
                            // The panel enum is compared by its integer value against
                            // FunctionTypeDefine.BindAndLinkageGroup, so a match depends on the
                            // two enums sharing that number.
                            if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == (int)FunctionTypeDefine.BindAndLinkageGroup || BindFunctionInTargetTemplateTmp.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.Scenario)
                            {
                                ValueCmdTmp = 100;
                            }
                            else
                            {
                                if (FunctionTmp != null)
                                {
                                    if (FunctionTmp is LightBasic)
                                    {
                                        if (FunctionTmp.Type == FunctionTypeDefine.ColorTemperatureLighting || FunctionTmp.Type == FunctionTypeDefine.ColorTemperatureLighting_2)//Is Color temperature light
                                            ValueCmdTmp = 2000;
                                        else
                                            ValueCmdTmp = 100;
                                    }
                                    else if (FunctionTmp is UniversalFunction)
                                        ValueCmdTmp = 0xFF;
                                    else if (FunctionTmp is CurtainChannelBasic)
                                    {
                                        if (FunctionTmp is CurtainChannel)
                                            ValueCmdTmp = 0x01;
                                        else
                                            ValueCmdTmp = 0x64;
                                    }
                                }
                            }
                        }
                        else if(TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                        {
                            if(FunctionTmp != null)
                            {
                                if (FunctionTmp is CurtainChannel)
                                    ValueCmdTmp = 0x02;
                            }
                        }
                        
                        // Second pass over AC, FH and music functions. It refreshes
                        // TargetChooseBitEnable from the function, then writes a default into each
                        // choose-bit slot whose type appears in the matching CsConst table, with
                        // slot j matching table entry j.
                        if (FunctionTmp != null)
                        {
                            if (FunctionTmp is ACCommon)
                            {
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count >= CsConst.ArayACPanelControlTargetType.Length)
                                {
                                    for (int j = 0; j < CsConst.ArayACPanelControlTargetType.Length; j++)
                                    {
                                        byte cixiaTmptmp = CsConst.ArayACPanelControlTargetType[j];
                                        if (cixiaTmptmp == AcCons.ControlType.OnOffFan)
                                        {
                                            if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x00;
                                            else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                        if (cixiaTmptmp == AcCons.ControlType.FreshAirOnOff)
                                        {
                                            // FreshAirOnOff takes the reverse values: 0x01 on
                                            // close and 0x00 on open.
                                            if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                            else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x00;
                                        }
                                        else if (cixiaTmptmp == AcCons.ControlType.Power || cixiaTmptmp == AcCons.ControlType.ControlWaterOut || cixiaTmptmp == AcCons.ControlType.Sleep || cixiaTmptmp == AcCons.ControlType.On0ff)
                                        {
                                            // Power, ControlWaterOut, Sleep and On0ff slots all
                                            // get 0x19, whatever the intent.
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x19;
                                        }
                                        else if (cixiaTmptmp == AcCons.ControlType.WindDeriction0 || cixiaTmptmp == AcCons.ControlType.WindDeriction1)
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                    }
                                }
                            }
                            else if (FunctionTmp is FHFunctionBasic)
                            {
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count >= CsConst.ArayFHPanelControlTargetType.Length)
                                {
                                    for (int j = 0; j < CsConst.ArayFHPanelControlTargetType.Length; j++)
                                    {
                                        byte cixiaTmptmp = CsConst.ArayFHPanelControlTargetType[j];
                                        // The FH Switch slot follows the intent, 0x00 on close and
                                        // 0x01 on open. The other listed slots get fixed values,
                                        // 0x19 or 0x01.
                                        if (cixiaTmptmp == HavcConsDefine.HavcControlBitmap.Switch)
                                        { 
                                            if(TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x00;
                                            else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                        else if (cixiaTmptmp == HavcConsDefine.HavcControlBitmap.On0ff || cixiaTmptmp == HavcConsDefine.HavcControlBitmap.FaceOutAir || cixiaTmptmp == HavcConsDefine.HavcControlBitmap.FaultOrDoorOutlet
                            || cixiaTmptmp == HavcConsDefine.HavcControlBitmap.Humier)
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x19;
                                        }
                                        else if (cixiaTmptmp == HavcConsDefine.HavcControlBitmap.WindDerictionUDControl || cixiaTmptmp == HavcConsDefine.HavcControlBitmap.WindDerictionLRControl)
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                    }
                                }
                            }
                            else if (FunctionTmp is MusicBasicFunction)
                            {
                                BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count >= CsConst.ArayMusicControlTargetType.Length)
                                {
                                    for (int j = 0; j < CsConst.ArayMusicControlTargetType.Length; j++)
                                    {
                                        byte cixiaTmptmp = CsConst.ArayMusicControlTargetType[j];
                                        // Music slot types are compared as bytes of
                                        // InvalidFunctionAndTargetAddDefine values. PowerOn,
                                        // PowerOff and Mute each get 0x01.
                                        if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.PowerOn))
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.PowerOff))
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.Mute))
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.UnMute))
                                        {
                                            // UnMute gets 0x04 on close and 0x03 on open. Any
                                            // other intent leaves the slot's prior value.
                                            if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x04;
                                            else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x03;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.ADJVolume))
                                        {
                                            // ADJVolume takes its value from ChooseBitParam2: 0x4F
                                            // on close and 0x13 on open. ChooseBitParam2 was sized
                                            // at the same length as ChooseBitParam1 above.
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                            if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam2[j] = 0x4F;
                                            else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                                BindFunctionInTargetTemplateTmp.ChooseBitParam2[j] = 0x13;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.ChannelADD) || cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.ChannelReduce))
                                        {
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x01;
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam2[j] = 0x01;
                                        }
                                        else if (cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.MusicPlayModeChange) || cixiaTmptmp == Convert.ToByte(InvalidFunctionAndTargetAddDefine.MoviePlayModeChange))
                                        {
                                            // Play-mode change slots get 0x40 in the first list
                                            // and 0x01 in the second.
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam1[j] = 0x40;
                                            BindFunctionInTargetTemplateTmp.ChooseBitParam2[j] = 0x01;
                                        }
                                    }
                                }
                            }
                        }
                        // Param1 starts as the value command. The checks below overwrite it in
                        // order, so a later matching rule wins over an earlier one.
                        BindFunctionInTargetTemplateTmp.Param1 = ValueCmdTmp;//Default value
                        // NetSwith, DryContactExpand and LightSequence bindings carry 0x01 in
                        // Param1 and the loop number in Param2. For example, LoopID 4 gives Param1
                        // 1 and Param2 4.
                        if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.NetSwith || BindFunctionInTargetTemplateTmp.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.DryContactExpand || BindFunctionInTargetTemplateTmp.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.LightSequence)
                        {
                            BindFunctionInTargetTemplateTmp.Param1 = 0x01;
                            BindFunctionInTargetTemplateTmp.Param2 = LoopID;
                        }
                        // Panel enum values 270, 271 and 272 are matched by number and get Param1
                        // 0x01 and Param2 0xFF. Value 268 below puts the loop number in Param1 and
                        // leaves Param2 as it was.
                        if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == 272 || (int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == 271 || (int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == 270)
                        {
                            BindFunctionInTargetTemplateTmp.Param1 = 0x01;
                            BindFunctionInTargetTemplateTmp.Param2 = 0xFF;
                        }
                        if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == 268)
                        {
                            BindFunctionInTargetTemplateTmp.Param1 = LoopID;
                        }
                        // A Scenario binding puts the loop number in Param1 and moves the value
                        // command to Param2. For example, loop 5 opened gives Param1 5 and Param2
                        // 100.
                        if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.Scenario)
                        {
                            BindFunctionInTargetTemplateTmp.Param1 = LoopID;
                            BindFunctionInTargetTemplateTmp.Param2 = ValueCmdTmp;
                        }
                        // IsSame set to true means the binding will be added. Each branch below
                        // clears it when the template already holds a matching binding, so the
                        // duplicate rule differs by function kind.
                        bool IsSame = true;
                        if (FunctionTmp != null)
                        {
                            BindFunctionInTargetTemplateTmp.FunctionGuid = FunctionTmp.FunctionGuid;

                            // A LightSequenceClass with LoopID 0 is rewritten as AreaControlComm,
                            // with its ZoneID in Param1 and 0 in Param2. It counts as a duplicate
                            // when the same device already has that zone bound this way.
                            if (FunctionTmp is LightSequenceClass && (FunctionTmp as LightSequenceClass).LoopID == 0)
                            {
                                BindFunctionInTargetTemplateTmp.PanelControEnumTmp = InvalidFunctionAndTargetAddDefine.AreaControlComm;
                                BindFunctionInTargetTemplateTmp.Param1 = (FunctionTmp as LightSequenceClass).ZoneID;
                                BindFunctionInTargetTemplateTmp.Param2 = FunctionTmp.LoopID;
                                if (SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.DeviceGuid == DeviceTmp.DeviceGuid && p.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.AreaControlComm && p.Param1 == (FunctionTmp as LightSequenceClass).ZoneID && p.Param2 == FunctionTmp.LoopID).Count() > 0)
                                { IsSame = false; }
                            }
                            else if (FunctionTmp is SensorBasic.SensorLogic.LogicUVInfo)
                            {
                                // UV logic binds as LogicUVOpenClose with its ID in Param1. Param2
                                // is 0xFF on open and 0x00 on close. With any other intent, a
                                // Condition of 0x00 gives 0x00 and any other Condition gives 0xFF.
                                BindFunctionInTargetTemplateTmp.PanelControEnumTmp = InvalidFunctionAndTargetAddDefine.LogicUVOpenClose;
                                BindFunctionInTargetTemplateTmp.Param1 = (FunctionTmp as SensorBasic.SensorLogic.LogicUVInfo).ID;
                                if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionOpen)
                                    BindFunctionInTargetTemplateTmp.Param2 = 0xFF;
                                else if (TargetValueEnumTmp == ControlTargets.TargetValueEnum.FunctionClose)
                                    BindFunctionInTargetTemplateTmp.Param2 = 0x00;

                                else
                                {//Get default ValueCmdTmp value
                                    if ((FunctionTmp as SensorBasic.SensorLogic.LogicUVInfo).Condition == 0x00)
                                        BindFunctionInTargetTemplateTmp.Param2 = 0x00;
                                    else
                                        BindFunctionInTargetTemplateTmp.Param2 = 0xFF;
                                }
                                // The UV duplicate test ignores Param2. Binding the same UV ID on
                                // the same device a second time with the opposite intent is
                                // therefore not added.
                                if (SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.DeviceGuid == DeviceTmp.DeviceGuid && p.PanelControEnumTmp == InvalidFunctionAndTargetAddDefine.LogicUVOpenClose && p.Param1 == (FunctionTmp as SensorBasic.SensorLogic.LogicUVInfo).ID).Count() > 0)
                                { IsSame = false; }
                            }
                            else if (FunctionTmp is ButtonBasic)
                            {
                                // Buttons count as duplicates only when device, function, panel
                                // enum and both parameters all match. The same button can
                                // therefore appear several times with different parameters.
                                if (SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.DeviceGuid == DeviceTmp.DeviceGuid && p.FunctionGuid== FunctionTmp.FunctionGuid && p.PanelControEnumTmp == BindFunctionInTargetTemplateTmp.PanelControEnumTmp && p.Param1 == BindFunctionInTargetTemplateTmp.Param1 && p.Param2 == BindFunctionInTargetTemplateTmp.Param2).Count() > 0)
                                { IsSame = false; }
                            }
                            else
                            {
                                // Other functions are limited to one binding per FunctionGuid.
                                // When an AC, FH or music function repeats, the existing binding
                                // gets the new TargetChooseBitEnable instead of a second entry;
                                // its choose-bit values are left as they were.
                                if (SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.FunctionGuid == FunctionTmp.FunctionGuid).Count() > 0)
                                {
                                    var oldFunctionTmp = SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.FunctionGuid == FunctionTmp.FunctionGuid).FirstOrDefault();
                                    if ((FunctionTmp is ACCommon) || (FunctionTmp is FHFunctionBasic) || FunctionTmp is MusicBasicFunction) oldFunctionTmp.TargetChooseBitEnable = FunctionTmp.TargetChooseBitEnable;
                                    IsSame = false;
                                }
                            }
                        }
                        else//ADvance Sensor insert
                        {
                            // Rows without a function object are matched on device, both
                            // parameters, the panel enum and the sensor enum together.
                            if (SelectedTargetTemplate.BindFunctionGuidList.Where(p => p.DeviceGuid == BindFunctionInTargetTemplateTmp.DeviceGuid && p.Param1 == BindFunctionInTargetTemplateTmp.Param1 && p.Param2 == BindFunctionInTargetTemplateTmp.Param2 && p.PanelControEnumTmp == BindFunctionInTargetTemplateTmp.PanelControEnumTmp && p.AdvanceGatewaySensorEnumTmp == AdvanceGatewaySensorEnumTmp).Count() > 0)
                            { IsSame = false;  }
                        }

                        if (IsSame)
                            SelectedTargetTemplate.BindFunctionGuidList.Add(BindFunctionInTargetTemplateTmp);
                    }
                }
                // Reruns the selection handler after all rows are processed, so the grid shows the
                // new bindings once per call and not once per row.
                TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                // The list is refreshed before the message box, so the grid already shows any
                // bindings added before the failure while the message is open.
                TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
                MessageBox.Show(ex.Message);
            }
        }
#endregion

#region Interface Change
        private void SetpnlScenario1Size()
        {
            // Stretches the panel down to 12 pixels above the control's bottom edge. For example,
            // Height 500 and Top 40 give a panel height of 448.
            pnlScenario1.Height = (this.Height - pnlScenario1.Top - 12);
            TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
        }
        private void SetpnlScenario2Size()
        {
            // Panel 2 fills both the remaining width and the remaining height, each leaving a
            // 12-pixel margin.
            pnlScenario2.Width = this.Width - pnlScenario2.Left - 12;
            pnlScenario2.Height = this.Height - pnlScenario2.Top - 12;
            TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
        }
        /// <summary>
        /// When the function grid moves, it is resized to keep its 12-pixel margins inside
        /// pnlScenario2, and then the list is refreshed.
        /// </summary>
        private void TargetTemplateFunctionList_LocationChanged(object sender, EventArgs e)
        {
            SetTargetTemplateFunctionListSize();
            TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, null);
        }

        private void SetTargetTemplateFunctionListSize()
        {
            // The sizes come from pnlScenario2's current size, so the panel must be sized before
            // this runs or the grid keeps stale bounds.
            TargetTemplateFunctionList.Width = pnlScenario2.Width - TargetTemplateFunctionList.Left - 12;
            TargetTemplateFunctionList.Height = pnlScenario2.Height - TargetTemplateFunctionList.Top - 12;
        }

        private void TargetTemplateListTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetTemplateListTmpSize();
        }
        private void SetTargetTemplateListTmpSize()
        {
            // Same margin rule as the function grid, but measured against pnlScenario1. The
            // template list itself is not refreshed here.
            TargetTemplateListTmp.Width = pnlScenario1.Width - TargetTemplateListTmp.Left - 12;
            TargetTemplateListTmp.Height = pnlScenario1.Height - TargetTemplateListTmp.Top - 12;
        }

        /// <summary>
        /// Right-aligns the cancel button with a 12-pixel gap from the control's right edge.
        /// </summary>
        private void SetbtnCancelLeft() { btnCancel.Left = this.Width - btnCancel.Width - 12; }
        /// <summary>
        /// Grows the control so both grids can show every row without scrolling, and never lets it
        /// shrink below pnlConfig3 of the main control. Nothing happens when UserMainControlTmp is
        /// unset.
        /// </summary>
        private void SetThisHeightWhenRowsChanged()
        {
            if(UserMainControlTmp != null)
            {
            // Wanted height is the panel top plus grid top, header and all rows, plus two 12-pixel
            // margins. For example, 10 + 5 + 25 + 4×22 + 24 gives 152.
            int pnlScenario1WAntHeight = pnlScenario1.Top + TargetTemplateListTmp.Top + TargetTemplateListTmp.ColumnHeadersHeight + TargetTemplateListTmp.RowCount * TargetTemplateListTmp.RowTemplate.Height + 12 + 12;
            int pnlScenario2WAntHeight = pnlScenario2.Top + TargetTemplateFunctionList.Top + TargetTemplateFunctionList.ColumnHeadersHeight + TargetTemplateFunctionList.RowCount * TargetTemplateFunctionList.RowTemplate.Height + 12 + 12;
            // The taller of the two panels sets the requirement.
            if (pnlScenario2WAntHeight > pnlScenario1WAntHeight)
                pnlScenario1WAntHeight = pnlScenario2WAntHeight;
            // When pnlConfig3 is taller than the requirement, the control matches pnlConfig3
            // instead. For example, a requirement of 152 against a pnlConfig3 of 400 gives a
            // height of 400.
            if (UserMainControlTmp.pnlConfig3.Height < pnlScenario1WAntHeight)
                this.Height = pnlScenario1WAntHeight;
            else
                this.Height = UserMainControlTmp.pnlConfig3.Height;
            }
        }
#endregion
    }
}
