/*
 * Adds the rows ticked in a function grid as targets or bindings of the panel being edited, with
 * the destination picked by the open tab, CurrentSelectedPage and the panel's device type. On the
 * button tab, button pages hand the selected ButtonBasic to AddTargetToButton, page 101 goes to
 * the metal scene control, speech panels go to gateway functions, and pages 102, 109 and 103 (102
 * and 103 only for non-knob types) bind rows to light, other-page and curtain entries of the
 * panel's lists, then redraw that page's grid. On the doorbell LED tab each ticked row is expanded
 * by CommonFunction.GetTargetBindInfo and written through SetDoorBellLEDAdditionTarget into the
 * selected indicator's target slots. Any exception is logged and shown in a message box.
 */
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.GateWayCommon;
using NeoTabControlLibrary;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TargetValueEnum = DeviceCommon.ControlTargets.TargetValueEnum;

namespace Buspro_Studio
{
  public partial class UserPanelControl : CustomUserControl
  {
    /// <summary>
    /// A row counts as ticked when the text of its cell 1 is "true" in any letter case; the row
    /// loops below all use that test. Nothing happens while the control is hidden.
    /// </summary>
    public void UserFunctionControlTmp_AddTargets(
      FunctionDataGridView dgvTmp,
      TargetValueEnum TargetValueEnumTmp)
    {
      try
      {
        if (!this.Visible)
          return;
        if (this.tabConfig.SelectedTab == this.tabButton)
        {
          // Only these three type lists split the button tab by CurrentSelectedPage; every other
          // type takes the outer else branch further down.
          if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType) || HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains<int>(this.PanelBasicTmp.DeviceType))
          {
            // Pages 1 to 6 and page 108 share one path: the ButtonBasic in the clObject cell of
            // the button grid's current row receives the targets; with no grid or no current row
            // nothing happens.
            if (this.CurrentSelectedPage >= 1 && this.CurrentSelectedPage <= 6)
            {
              if (this.ButtonDataGridViewTmp == null || this.ButtonDataGridViewTmp.CurrentRow == null)
                return;
              ButtonBasic buttonBasic = (ButtonBasic) this.ButtonDataGridViewTmp[this.ButtonDataGridViewTmp.clObject.Index, this.ButtonDataGridViewTmp.CurrentRow.Index].Value;
              AddTargetToButton(this.ProjectStructTmp, this.PanelBasicTmp, TargetValueEnumTmp, dgvTmp, buttonBasic, this.TargetDataGridViewTmp, this.cbType, this.lbHint.Text);
            }
            else if (this.CurrentSelectedPage == 101)
            {
              if (this.UserMetalSceneControlTmp == null)
                return;
              // XT knob wall-mounted types use the knob button grid and AddTargetToXTButton; other
              // types use the scene control's ordinary button grid and AddTargetToButton.
              if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType))
                this.UserMetalSceneControlTmp.AddTargetToXTButton(TargetValueEnumTmp, dgvTmp, this.UserMetalSceneControlTmp.XTKnobButtonDataGridViewTmp, this.UserMetalSceneControlTmp.TargetDataGridViewTmp, this.UserMetalSceneControlTmp.lbHint1.Text);
              else
                this.UserMetalSceneControlTmp.AddTargetToButton(TargetValueEnumTmp, dgvTmp, this.UserMetalSceneControlTmp.ButtonDataGridViewTmp, this.UserMetalSceneControlTmp.TargetDataGridViewTmp, this.UserMetalSceneControlTmp.lbHint1.Text);
            }
            else if (this.CurrentSelectedPage == 102)
            {
              // On knob types page 102 is routed to the scene control like page 101; otherwise it
              // binds rows to light entries.
              if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType))
              {
                if (this.UserMetalSceneControlTmp == null)
                  return;
                this.UserMetalSceneControlTmp.AddTargetToXTButton(TargetValueEnumTmp, dgvTmp, this.UserMetalSceneControlTmp.XTKnobButtonDataGridViewTmp, this.UserMetalSceneControlTmp.TargetDataGridViewTmp, this.UserMetalSceneControlTmp.lbHint1.Text);
              }
              else
              {
                for (int index = 0; index < dgvTmp.RowCount; ++index)
                {
                  if (dgvTmp.Rows[index].Cells[1].Value.ToString().ToLower() == "true" && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                  {
                    // Slot choice: reuse the first light whose FunctionEnable is not 1; if there
                    // is none, the loop below adds an entry for each LoopID from 1 to
                    // LightButtonCount still missing, and lb ends as the last one added. With
                    // LightButtonCount 4 and enabled lights 1 and 2, entries 3 and 4 are added and
                    // this row binds to 4.
                    LightBasic lb = ((MatalMultiFunction) this.PanelBasicTmp).myCommonLight.Where<LightBasic>(p => p.FunctionEnable != 1).FirstOrDefault<LightBasic>();
                    if (lb == null)
                    {
                      for (byte index1 = 1; index1 <= ((MatalMultiFunction) this.PanelBasicTmp).LightButtonCount; ++index1)
                      {
                        if (((MatalMultiFunction) this.PanelBasicTmp).myCommonLight.Where<LightBasic>(p => p.LoopID == index1).Count<LightBasic>() <= 0)
                        {
                          lb = new LightBasic(this.PanelBasicTmp.DeviceGuid, this.PanelBasicTmp.ProjectGuid);
                          lb.LoopID = index1;
                          ((MatalMultiFunction) this.PanelBasicTmp).myCommonLight.Add(lb);
                        }
                      }
                    }
                    // No reusable entry and no missing LoopID left: break skips all remaining
                    // rows, while rows bound earlier stay bound.
                    if (lb == null)
                      break;
                    DeviceBasic obj = (DeviceBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    lb.BindFunctionDeviceGuid = obj.DeviceGuid;
                    lb.BindFunctionSubnetID = obj.SubnetID;
                    lb.BindFunctionDeviceID = obj.DeviceID;
                    // Channel parsed from the loop column's text with the range 0 to
                    // byte.MaxValue; it is overwritten below when the row also carries a
                    // FunctionBasic.
                    lb.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvTmp.Rows[index].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString(), 0L, byte.MaxValue, null, false, false));
                    if (dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                    {
                      DeviceCommon.FunctionBasic basic = (DeviceCommon.FunctionBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value;
                      string str = dgvTmp.Rows[index].Cells[dgvTmp.clFunctionChannelRemark.Index].Value.ToString();
                      if (basic != null)
                      {
                        // The row's channel remark becomes the light name and the function's
                        // LoopID the bound channel.
                        lb.Name = str;
                        lb.BindFunctionChannelID = (byte) basic.LoopID;
                        // The condition holds for Type 256, 257, 258, 259 and 263; for any other
                        // type the light keeps its current Type.
                        if (!((int) basic.Type != 256 && (int) basic.Type != 257 && (int) basic.Type != 258 && (int) basic.Type != 263) || (int) basic.Type == 259)
                          lb.Type = basic.Type;
                      }
                    }
                    // Marked enabled last, so the next ticked row's search for a light with
                    // FunctionEnable not 1 passes over this one.
                    lb.FunctionEnable = 1;
                  }
                }
                // Redraws the light grid once after all rows.
                this.UserMetalLightControlTmp.MetalLightDataGridViewTmp.ShowChannelInfo();
              }
            }
            else if (this.CurrentSelectedPage == 109)
            {
              // Page 109 repeats the light steps with myCommonOther and OtherButtonCount; only the
              // extra fields differ.
              for (int index = 0; index < dgvTmp.RowCount; ++index)
              {
                if (dgvTmp.Rows[index].Cells[1].Value.ToString().ToLower() == "true" && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceBasic)
                {
                  OtherPageFunction otherPageFunction = ((MatalMultiFunction) this.PanelBasicTmp).myCommonOther.Where<OtherPageFunction>(p => p.FunctionEnable != 1).FirstOrDefault<OtherPageFunction>();
                  if (otherPageFunction == null)
                  {
                    for (byte index1 = 1; index1 <= ((MatalMultiFunction) this.PanelBasicTmp).OtherButtonCount; ++index1)
                    {
                      if (((MatalMultiFunction) this.PanelBasicTmp).myCommonOther.Where<OtherPageFunction>(p => p.LoopID == index1).Count<OtherPageFunction>() <= 0)
                      {
                        otherPageFunction = new OtherPageFunction(this.PanelBasicTmp.DeviceGuid, this.PanelBasicTmp.ProjectGuid);
                        otherPageFunction.LoopID = index1;
                        ((MatalMultiFunction) this.PanelBasicTmp).myCommonOther.Add(otherPageFunction);
                        // New entries get IconType 1 with its save flag; bound entries get the
                        // same again below.
                        otherPageFunction.IconType = 1;
                        otherPageFunction.isSaveIconType = true;
                      }
                    }
                  }
                  if (otherPageFunction == null)
                    break;
                  DeviceBasic deviceBasic = (DeviceBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                  otherPageFunction.BindFunctionDeviceGuid = deviceBasic.DeviceGuid;
                  otherPageFunction.BindFunctionSubnetID = deviceBasic.SubnetID;
                  otherPageFunction.BindFunctionDeviceID = deviceBasic.DeviceID;
                  otherPageFunction.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvTmp.Rows[index].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString(), 0L, byte.MaxValue, null, false, false));
                  if (dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                  {
                    DeviceCommon.FunctionBasic basic = (DeviceCommon.FunctionBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value;
                    string str = dgvTmp.Rows[index].Cells[dgvTmp.clFunctionChannelRemark.Index].Value.ToString();
                    if (basic != null)
                    {
                      otherPageFunction.Name = str;
                      otherPageFunction.BindFunctionChannelID = (byte) basic.LoopID;
                    }
                  }
                  // Every bound entry gets TargetType 89, the enabled state and IconType 1,
                  // whatever the row held.
                  otherPageFunction.TargetType = 89;
                  otherPageFunction.FunctionEnable = 1;
                  otherPageFunction.IconType = 1;
                  otherPageFunction.isSaveIconType = true;
                }
              }
              this.UserMetalOtherPageControlTmp.MetalOtherPageDataGridViewTmp.ShowChannelInfo();
            }
            else if (this.CurrentSelectedPage == 103)
            {
              if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType))
              {
                if (this.UserMetalSceneControlTmp == null)
                  return;
                this.UserMetalSceneControlTmp.AddTargetToXTButton(TargetValueEnumTmp, dgvTmp, this.UserMetalSceneControlTmp.XTKnobButtonDataGridViewTmp, this.UserMetalSceneControlTmp.TargetDataGridViewTmp, this.UserMetalSceneControlTmp.lbHint1.Text);
              }
              else
              {
                for (int index = 0; index < dgvTmp.RowCount; ++index)
                {
                  // Unlike pages 102 and 109, curtain rows qualify by a FunctionBasic in the
                  // function column, not by a device object.
                  if (dgvTmp.Rows[index].Cells[1].Value.ToString().ToLower() == "true" && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                  {
                    CurtainChannelBasic channelBasic = ((MatalMultiFunction) this.PanelBasicTmp).myCommonCurtain.Where<CurtainChannelBasic>(p => p.FunctionEnable != 1).FirstOrDefault<CurtainChannelBasic>();
                    if (channelBasic == null)
                    {
                      for (byte index1 = 1; index1 <= ((MatalMultiFunction) this.PanelBasicTmp).CurtainButtonCount; ++index1)
                      {
                        if (((MatalMultiFunction) this.PanelBasicTmp).myCommonCurtain.Where<CurtainChannelBasic>(p => p.LoopID == index1).Count<CurtainChannelBasic>() <= 0)
                        {
                          channelBasic = new CurtainChannelBasic(this.PanelBasicTmp.DeviceGuid, this.PanelBasicTmp.ProjectGuid);
                          channelBasic.LoopID = index1;
                          ((MatalMultiFunction) this.PanelBasicTmp).myCommonCurtain.Add(channelBasic);
                        }
                      }
                    }
                    // Same slot rules as lights, using myCommonCurtain and CurtainButtonCount.
                    if (channelBasic == null)
                      break;
                    DeviceBasic device = (DeviceBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    DeviceCommon.FunctionBasic basic = (DeviceCommon.FunctionBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value;
                    string str = dgvTmp.Rows[index].Cells[dgvTmp.clFunctionChannelRemark.Index].Value.ToString();
                    // The device cell is cast without a type check, so it may be null; if the
                    // device or the function is null the slot is left unbound and not enabled, and
                    // the next row can pick the same slot.
                    if (device != null && basic != null)
                    {
                      channelBasic.FunctionEnable = 1;
                      channelBasic.Name = str;
                      // For RS232 curtain types read with normal config and for the Modbus AC
                      // list, the channel is the first ThirdPartConfig byte, left as it was when
                      // that list is empty; any other device uses the function's LoopID.
                      if (Rs232DeviceTypeList.RS232DeviceListCurtaiReadConfigWithNormal.Contains<int>(device.DeviceType) || ModbusDeviceTypeList.HDLAcDeviceTypeList.Contains<int>(device.DeviceType))
                      {
                        if (basic.ThirdPartConfig.Count > 0)
                          channelBasic.BindFunctionChannelID = basic.ThirdPartConfig[0];
                      }
                      else
                        channelBasic.BindFunctionChannelID = (byte) basic.LoopID;
                      channelBasic.BindFunctionDeviceGuid = device.DeviceGuid;
                      channelBasic.BindFunctionSubnetID = device.SubnetID;
                      channelBasic.BindFunctionDeviceID = device.DeviceID;
                      // Type is copied only for 512, 513 and 514.
                      if (!((int) basic.Type != 514 && (int) basic.Type != 513) || (int) basic.Type == 512)
                        channelBasic.Type = basic.Type;
                    }
                    // Panel types with an other page get the stop button shown: a stored 0 becomes
                    // 1 and isSaveChannelPropertie is set; this runs even when the row was not
                    // bound.
                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOtherPage.Contains<int>(this.PanelBasicTmp.DeviceType) && channelBasic.StopButtonDisplay == 0)
                    {
                      channelBasic.StopButtonDisplay = 1;
                      channelBasic.isSaveChannelPropertie = true;
                    }
                  }
                }
                this.UserMetalCurtainControlTmp.MetalCurtainDataGridViewTmp.ShowChannelInfo();
              }
            }
            else
            {
              // Any page other than the ones handled above and 108 is ignored.
              if (this.CurrentSelectedPage != 108 || this.ButtonDataGridViewTmp == null || this.ButtonDataGridViewTmp.CurrentRow == null)
                return;
              ButtonBasic buttonBasic = (ButtonBasic) this.ButtonDataGridViewTmp[this.ButtonDataGridViewTmp.clObject.Index, this.ButtonDataGridViewTmp.CurrentRow.Index].Value;
              AddTargetToButton(this.ProjectStructTmp, this.PanelBasicTmp, TargetValueEnumTmp, dgvTmp, buttonBasic, this.TargetDataGridViewTmp, this.cbType, this.lbHint.Text);
            }
          }
          else
          {
            // Other device types: speech panels route by page, and everything else adds to the
            // selected button.
            if (SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains<int>(this.PanelBasicTmp.DeviceType))
            {
              if (this.CurrentSelectedPage == 201)
              {
                if (this.UserGateWayBusProFunctionControlTmp == null)
                  return;
                this.UserGateWayBusProFunctionControlTmp.UserFunctionControlTmp_AddTargets(dgvTmp, TargetValueEnumTmp);
              }
              else
              {
                // Only pages 201 and 202 act for speech panels; page 202 adds the rows as gateway
                // functions to the scene selected in dgvChoose.
                if (this.CurrentSelectedPage != 202)
                  return;
                sceneObj sceneObj = (sceneObj) this.UserSceneControlTmp.dgvChoose[this.UserSceneControlTmp.clSceneObj.Index, this.UserSceneControlTmp.dgvChoose.CurrentRow.Index].Value;
                UserMainControl.AddGatewayBurproFunction(this.CompanyProjectTmp, this.ProjectStructTmp, (this.PanelBasicTmp as SpeechControlPanel).myGateway, dgvTmp, true, sceneObj, TargetValueEnumTmp, null, null);
                // Re-runs dgvChoose's selection handler, with null event arguments, after the
                // functions are added.
                this.UserSceneControlTmp.dgvChoose_SelectionChanged(this.UserSceneControlTmp.dgvChoose, null);
              }
            }
            else
            {
              if (this.ButtonDataGridViewTmp == null || this.ButtonDataGridViewTmp.CurrentRow == null)
                return;
              ButtonBasic buttonBasic = (ButtonBasic) this.ButtonDataGridViewTmp[this.ButtonDataGridViewTmp.clObject.Index, this.ButtonDataGridViewTmp.CurrentRow.Index].Value;
              AddTargetToButton(this.ProjectStructTmp, this.PanelBasicTmp, TargetValueEnumTmp, dgvTmp, buttonBasic, this.TargetDataGridViewTmp, this.cbType, this.lbHint.Text);
            }
          }
        }
        else
        {
          if (this.tabConfig.SelectedTab != this.tabDoorBellLed)
            return;
          // The indicator entry is matched by LoopID, one above the combo index, so index 0 picks
          // LoopID 1; no match ends the method.
          ButtonBasic temp = (this.PanelBasicTmp as Doorbell).myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where<ButtonBasic>(p => p.LoopID == this.userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1).FirstOrDefault<ButtonBasic>();
          if (temp == null)
            return;
          // 1 when rbOFF is checked, else 0; SetDoorBellLEDAdditionTarget reads the same radio to
          // choose slot IDs 1 to 10 or 11 to 20, and this value picks the half shown at the end.
          byte bytTmp = 0;
          if (this.userDryContactLEDControlTmp.rbOFF.Checked)
            bytTmp = 1;
          for (int index = 0; index < dgvTmp.RowCount; ++index)
          {
            if (dgvTmp.Rows[index].Cells[1].Value.ToString().ToLower() == "true")
            {
              DeviceCommon.FunctionBasic functionBasic = null;
              if (dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value is DeviceCommon.FunctionBasic)
                functionBasic = (DeviceCommon.FunctionBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionObj.Index].Value;
              DeviceBasic device = null;
              if (dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null)
                device = (DeviceBasic) dgvTmp.Rows[index].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
              CommonEnum.InvalidFunctionAndTargetAddDefine eenum = (CommonEnum.InvalidFunctionAndTargetAddDefine) dgvTmp.Rows[index].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
              int intOffset = 0;
              // The loop column gives an offset only when it holds a number; an empty or
              // non-numeric cell gives 0.
              if (dgvTmp.Rows[index].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[index].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                intOffset = Convert.ToInt32(dgvTmp.Rows[index].Cells[dgvTmp.clFunctionLoop.Index].Value);
              // One row may expand into several bind entries, each tried in turn.
              List<TargetBindInfo> targetBindInfo = CommonFunction.GetTargetBindInfo(this.ProjectStructTmp, device, null, functionBasic, null, TargetValueEnumTmp, intOffset, eenum, false);
              foreach (TargetBindInfo targetBindInfo1 in targetBindInfo)
              {
                // False means the chosen half has no free slot; break ends only this row's
                // entries, and later ticked rows are still tried.
                if (!this.SetDoorBellLEDAdditionTarget(TargetValueEnumTmp, temp, targetBindInfo1.DeviceBasicTmp, targetBindInfo1.FunctionBasicTmp, targetBindInfo1.PanelControEnumTmp, targetBindInfo1.isSetParam, targetBindInfo1.bytParam, targetBindInfo1.bytParam2, targetBindInfo1.TargetControlTypeTmp, false, null))
                  break;
              }
            }
          }
          // Redraws the target list for the indicator and the half chosen by bytTmp.
          this.DryContactLEDTargets.ButtonBasicTmp = temp;
          this.DryContactLEDTargets.ShowDoorbellLedAddtionTarget(bytTmp);
        }
      }
      catch (Exception ex)
      {
        // Any error stops the rest of the additions; entries changed before it stay changed.
        Debug.WriteLine(ex.ToString());
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Puts one target into a free slot of the indicator's KeyTargets and returns true, or returns
    /// false when that half has none. When isPasteTarget is true, PasteTmp is used as given and the
    /// target-building arguments are ignored.
    /// </summary>
    private bool SetDoorBellLEDAdditionTarget(
      TargetValueEnum TargetValueEnumTmp,
      ButtonBasic temp,
      DeviceBasic DeviceTmp,
      DeviceCommon.FunctionBasic FunctionItem,
      CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp,
      bool isSetParam,
      int bytParam,
      int bytParam2,
      CommonEnum.TargetControlType TargetControlTypeTmp,
      bool isPasteTarget = false,
      ControlTargets PasteTmp = null)
    {
      byte bytTmp = 0;
      if (this.userDryContactLEDControlTmp.rbOFF.Checked)
        bytTmp = 1;
      ControlTargets controlTargets;
      if (isPasteTarget)
      {
        controlTargets = PasteTmp;
      }
      else
      {
        // A target without a function gets Guid.Empty as its function key.
        controlTargets = new ControlTargets(this.PanelBasicTmp.ProjectGuid, FunctionItem == null ? Guid.Empty : FunctionItem.FunctionGuid);
        controlTargets.SetTargetInfo(DeviceTmp, this.PanelBasicTmp, FunctionItem, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
      }
      // Duplicate check within the half picked by rbOFF: IDs 1 to 10 when it is unchecked, 11 to
      // 20 when checked; a target with the same subnet, device, Type and Param1 to Param4 already
      // there counts as added and returns true with no change.
      if (temp.KeyTargets.Where<ControlTargets>(p => (p.ID >= 1 && p.ID <= 10 && bytTmp == 0 || p.ID > 10 && p.ID <= 20 && bytTmp == 1) && (p.SubnetID == controlTargets.SubnetID && p.DeviceID == controlTargets.DeviceID && p.Type == controlTargets.Type && p.Param1 == controlTargets.Param1 && p.Param2 == controlTargets.Param2 && p.Param3 == controlTargets.Param3) && p.Param4 == controlTargets.Param4).Count<ControlTargets>() <= 0)
      {
        // The free slot is the first entry of that half whose isValidTarget is false, in list
        // order; with OFF checked and IDs 11 and 12 valid but 13 not, 13 is filled.
        ControlTargets controlTargets1 = temp.KeyTargets.Where<ControlTargets>(p => !p.isValidTarget && (p.ID >= 1 && p.ID <= 10 && bytTmp == 0 || p.ID > 10 && p.ID <= 20 && bytTmp == 1)).FirstOrDefault<ControlTargets>();
        if (controlTargets1 != null)
        {
          // Fields are copied into the slot rather than replacing it, so the slot keeps its ID and
          // its place in KeyTargets.
          controlTargets1.Type = controlTargets.Type;
          controlTargets1.SubnetID = controlTargets.SubnetID;
          controlTargets1.DeviceID = controlTargets.DeviceID;
          controlTargets1.TargetDeviceGuid = controlTargets.TargetDeviceGuid;
          controlTargets1.Param1 = controlTargets.Param1;
          controlTargets1.Param2 = controlTargets.Param2;
          controlTargets1.Param3 = controlTargets.Param3;
          controlTargets1.Param4 = controlTargets.Param4;
        }
        else
          return false;
      }
      return true;
    }
  }
}
