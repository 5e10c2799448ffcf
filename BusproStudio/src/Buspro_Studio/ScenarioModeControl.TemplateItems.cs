/*
 * Fills the template function grid for the selected target template and prunes bindings that no
 * longer resolve. The selection handler clears TargetTemplateFunctionList. It then reads the
 * TargetTemplate stored in the current row's clobject cell and passes it, with
 * CurrentSelectProject, to LoadTemplateItemList. That method resolves each binding's device in the
 * project and picks a case from the binding's enum fields or its resolved function. It then calls
 * AddObject, which may add a row; AC, floor heating and music functions can give several rows from
 * one binding. Bindings whose device or function cannot be found are removed from the template
 * itself, so showing a template can change its contents.
 */
namespace Buspro_Studio
{
    using CommonUserControl;
    using DeviceCommon;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ScenarioModeControl : CustomUserControl
    {
        /// <summary>
        /// Runs whenever the template grid's selection changes. Any exception is only written to
        /// the debug output, so the function grid keeps whatever rows were added before the
        /// failure.
        /// </summary>
        private void TargetTemplateListTmp_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing happens before the checks, so losing the project or the current row
                // leaves an empty list rather than the previous template's rows. AddObject numbers
                // rows from the current RowCount, so clearing also makes numbering start again at
                // 1.
                this.TargetTemplateFunctionList.Rows.Clear();
                if ((this.CurrentSelectProject != null) && (this.TargetTemplateListTmp.CurrentRow != null))
                {
                    // The template object itself is held as the value of the cell in the clobject
                    // column of the current row. A cell holding anything else makes the cast throw
                    // into the catch below.
                    TargetTemplate value = (TargetTemplate)this.TargetTemplateListTmp[this.TargetTemplateListTmp.clobject.Index, this.TargetTemplateListTmp.CurrentRow.Index].Value;
                    this.LoadTemplateItemList(value, this.CurrentSelectProject);
                }
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.ToString());
            }
        }

        /// <summary>
        /// Walks one template's bindings against a project's device list. ParamIndex passed to
        /// AddObject is 0 except for the multi-target AC, floor heating and music functions, and
        /// strFunctionRemark is non-empty only for sensor and/or logic bindings.
        /// </summary>
        private void LoadTemplateItemList(TargetTemplate TargetTemplateTmp, ProjectStruct ProjectStructTmp)
        {
            try
            {
                // The loop runs over a copy, so the Remove calls below can shrink
                // BindFunctionGuidList without shifting the indices this loop reads.
                System.Collections.Generic.List<BindFunctionInTargetTemplate> list = TargetTemplateTmp.BindFunctionGuidList.ToList<BindFunctionInTargetTemplate>();
                for (int i = 0; i < list.Count; i++)
                {
                    BindFunctionInTargetTemplate temp = list[i];
                    // Bindings are tied to devices by DeviceGuid; the first project device with
                    // that guid is used.
                    DeviceBasic device = ProjectStructTmp.myDeviceList.Where<DeviceBasic>(p => p.DeviceGuid == temp.DeviceGuid).FirstOrDefault<DeviceBasic>();
                    // A binding whose device is no longer in the project is dropped from the
                    // template and shows no row.
                    if (device == null)
                    {
                        TargetTemplateTmp.BindFunctionGuidList.Remove(temp);
                        continue;
                    }
                    // Branches are tested in this order and the first match wins. The enum-tagged
                    // cases pass no function, so AddObject builds their text only from the
                    // binding's own parameters and enums.
                    if ((temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Button) || (temp.AdvanceGatewaySensorEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Button) || (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.NumberIC))
                    {
                        this.AddObject(temp, device, null, 0, false, "", "");
                    }
                    else if (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Sensor)
                    {
                        this.AddObject(temp, device, null, 0, false, "", "");
                    }
                    else if (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.LogicGroup)
                    {
                        this.AddObject(temp, device, null, 0, false, "", "");
                    }
                    else if (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.LogicAndOr)
                    {
                        // For and/or logic on a sensor, the label is the name of the first enabled
                        // logic whose enabled UV1 or UV2 slot has ID equal to Param1. A UV remark
                        // with that ID and non-empty text then replaces it. For any other device
                        // kind the label stays empty.
                        string str = "";
                        if (device is SensorBasic)
                        {
                            SensorBasic.SensorLogic sensorLogic = (device as SensorBasic).mySensorLogicList.Where<SensorBasic.SensorLogic>(p => (p.FunctionEnable == 1) && ((p.UV1SensorEnable(device.DeviceType) && (p.myLogicUVInfo1.ID == temp.Param1)) || (p.UV2SensorEnable(device.DeviceType) && (p.myLogicUVInfo2.ID == temp.Param1)))).FirstOrDefault<SensorBasic.SensorLogic>();
                            if (sensorLogic != null)
                            {
                                str = sensorLogic.Name;
                            }
                            if (((device as SensorBasic).myUVRemark.Where<SensorBasic.UVRemark>(p => (p.UVID == temp.Param1) && !string.IsNullOrEmpty(p.Remark))).Count<SensorBasic.UVRemark>() > 0)
                            {
                                str = ((device as SensorBasic).myUVRemark.Where<SensorBasic.UVRemark>(p => (p.UVID == temp.Param1) && !string.IsNullOrEmpty(p.Remark))).FirstOrDefault<SensorBasic.UVRemark>().Remark;
                            }
                        }
                        this.AddObject(temp, device, null, 0, false, str, "");
                    }
                    else if ((temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Relay) || (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Dimmer) || (temp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.DryContactOutKey))
                    {
                        this.AddObject(temp, device, null, 0, false, "", "");
                    }
                    else if ((temp.AdvanceGatewaySensorEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.InvalidButtonInAND) || (temp.AdvanceGatewaySensorEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.InvalidButtonInOR) || (temp.AdvanceGatewaySensorEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.NewInvalidSensorInLogic))
                    {
                        this.AddObject(temp, device, null, 0, false, "", "");
                    }
                    else
                    {
                        // Every other binding must point at a concrete function. An empty
                        // FunctionGuid leaves nothing to show, so the binding is removed from the
                        // template.
                        if (temp.FunctionGuid != Guid.Empty)
                        {
                            // The function is looked up on the device by guid string and
                            // FunctionType. A null result also removes the binding.
                            FunctionBasic functionBasicByGuid = device.GetFunctionBasicByGuid(temp.FunctionGuid.ToString(), temp.FunctionType);
                            if (functionBasicByGuid != null)
                            {
                                // AC, floor heating and music bindings hold several sub-targets in
                                // TargetChooseBitEnable. Each index j for which GetBit returns 1
                                // adds its own row, with j passed as ParamIndex. AddObject uses
                                // that index both to look up the target type in the matching
                                // CsConst array and to read the setting from ChooseBitParam1 and
                                // ChooseBitParam2. A mask with no bit reported as 1 adds no row at
                                // all.
                                if (functionBasicByGuid is ACCommon || functionBasicByGuid is FHFunctionBasic || functionBasicByGuid is MusicBasicFunction)
                                {
                                    if (functionBasicByGuid is ACCommon)
                                    {
                                        for (int j = 0; j < CsConst.ArayACPanelControlTargetType.Length; j++)
                                        {
                                            if (CommonFunction.GetBit(temp.TargetChooseBitEnable, j) == 1)
                                            {
                                                this.AddObject(temp, device, functionBasicByGuid, j, false, "", "");
                                            }
                                        }
                                    }
                                    else if (functionBasicByGuid is FHFunctionBasic)
                                    {
                                        for (int j = 0; j < CsConst.ArayFHPanelControlTargetType.Length; j++)
                                        {
                                            if (CommonFunction.GetBit(temp.TargetChooseBitEnable, j) == 1)
                                            {
                                                this.AddObject(temp, device, functionBasicByGuid, j, false, "", "");
                                            }
                                        }
                                    }
                                    else if (functionBasicByGuid is MusicBasicFunction)
                                    {
                                        for (int j = 0; j < CsConst.ArayMusicControlTargetType.Length; j++)
                                        {
                                            if (CommonFunction.GetBit(temp.TargetChooseBitEnable, j) == 1)
                                            {
                                                this.AddObject(temp, device, functionBasicByGuid, j, false, "", "");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Every other function kind is shown as a single row with
                                    // ParamIndex 0.
                                    this.AddObject(temp, device, functionBasicByGuid, 0, false, "", "");
                                }
                            }
                            else
                            {
                                TargetTemplateTmp.BindFunctionGuidList.Remove(temp);
                            }
                        }
                        else
                        {
                            TargetTemplateTmp.BindFunctionGuidList.Remove(temp);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are only logged. Rows already added and bindings already removed before
                // the failure stay as they are.
                Debug.WriteLine(exception.ToString());
            }
        }
    }
}
