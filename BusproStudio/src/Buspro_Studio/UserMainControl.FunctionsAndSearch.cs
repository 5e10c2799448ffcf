/*
 * Turns rows checked in a function-picker grid into gateway targets, and hosts the search and
 * preferences panels of the main control. AddGatewayBurproFunction walks the checked rows and
 * expands any target template into its bound entries. Scene targets go into the caller's
 * multi-control scene, through AddLocalScene for device-local scenes; every other target goes to
 * CommonFunction.GetSidObject. ShowUserFunctionControl creates the picker once, and its On/Off
 * buttons feed AddTargetsToShownPage, which hands the grid to the visible page by reflection. The
 * Show* methods create their panels once, dock them in pnlConfig3 and point CurrentSelectedConfig
 * at the matching AdditionOrder entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using LinkGateWay;
using CommonUserControl;
using myCustonForm;
using DeviceCommon;
using PanelControlEnum = DeviceCommon.CommonEnum.InvalidFunctionAndTargetAddDefine;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Xml.Linq;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        /// <summary>
        /// Returns true when at least one GetSidObject call produced a sid object. Returns false at
        /// once if a target would touch a scene whose local flag is "true". Scene targets are
        /// skipped when a logic object is being built.
        /// </summary>
        public static bool AddGatewayBurproFunction(CompanyProject CompanyProjectTmp, ProjectStruct KNXProjectStructTmp, GateWayCommon GateWayCommonTmp, FunctionDataGridView dgvTmp, bool isSetScene = false, GateWayCommon.sceneObj sceneObjTmp = null, ControlTargets.TargetValueEnum TargetValueEnumTmp = ControlTargets.TargetValueEnum.Prompt, GateWayCommon.LogicObject LogicObjectTmp = null, GateWayCommon.GroupControlObjectStructWhitFlag GroupControlObjectTmp = null)
        {
            // Set once any row yields a sid object, so the caller can tell whether anything was
            // added.
            bool isSaveFloor = false;

            //从选中的新增项目中生成Sid数据
            for (int iRow = 0; iRow < dgvTmp.RowCount; iRow++)
            {
                // Column 1 is the row's check state, compared as a lowercase string, so only
                // checked rows are turned into targets.
                if (dgvTmp.Rows[iRow].Cells[1].Value.ToString().ToLower() == "true")
                {
                    // Device and display name come from the row, but a target-template binding may
                    // replace both on each pass.
                    DeviceBasic tmpDevice = (DeviceBasic)dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
                    string functionName = dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionChannelRemark.Index].Value.ToString();
                    FunctionBasic tempFunction = null;
                    int tmpLightObj = 0;
                    int tmpFunction = 0;
                    int tmpChannelNumber = 1;
                    bool isFromTargetTemplate = false;
                    int iParam1 = 0;
                    int iParam2 = 0;
                    int targetChooseBitEnable = 0;
                    byte[] chooseBitParam1 = null;

                    // The function cell holds either a function object or a plain number; in the
                    // numeric case the object code and the loop/function number are read as ints
                    // and no function object is used.
                    if (dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
                    {
                        tempFunction = (FunctionBasic)dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionObj.Index].Value;
                    }
                    else if (dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionObj.Index].Value != null)
                    {
                        tmpLightObj = Convert.ToInt32(dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionObj.Index].Value);
                        tmpFunction = Convert.ToInt32(dgvTmp.Rows[iRow].Cells[dgvTmp.clFunctionLoop.Index].Value);
                    }
                    // A target template gives one pass per bound entry; anything else runs the
                    // inner loop once. Example: three bindings give jLoop 1..3, reading
                    // BindFunctionGuidList[0..2].
                    if (tempFunction != null && tempFunction is TargetTemplate)
                    {
                        tmpChannelNumber = (tempFunction as TargetTemplate).BindFunctionGuidList.Count;//此选项包含的绑定数据条数
                    }
                    FunctionBasic FunctionItem = tempFunction;
                    for (byte jLoop = 1; jLoop <= tmpChannelNumber; jLoop++)
                    {
                        // Parameters, choose-bit flag and the function item are reset on each pass
                        // so one binding's values do not carry into the next.
                        isFromTargetTemplate = false;
                        iParam1 = 0;
                        iParam2 = 0;
                        targetChooseBitEnable = 0;
                        FunctionItem = tempFunction;
                        BindFunctionInTargetTemplate BindFunctionGuidTmp = null;
                        if (tempFunction is TargetTemplate)
                        {
                            BindFunctionGuidTmp = (tempFunction as TargetTemplate).BindFunctionGuidList[jLoop - 1];
                            //通过GUID查找设备
                            tmpDevice = KNXProjectStructTmp.myDeviceList.Where(p => p.DeviceGuid == BindFunctionGuidTmp.DeviceGuid).FirstOrDefault();
                            if (tmpDevice != null)
                            {
                                isFromTargetTemplate = true;
                                iParam1 = BindFunctionGuidTmp.Param1;
                                iParam2 = BindFunctionGuidTmp.Param2;
                                // An empty FunctionGuid leaves FunctionItem as the template itself
                                // unless a panel-control case below clears it.
                                if (BindFunctionGuidTmp.FunctionGuid != Guid.Empty)
                                    FunctionItem = tmpDevice.GetFunctionBasicByGuid(BindFunctionGuidTmp.FunctionGuid.ToString(), BindFunctionGuidTmp.FunctionType);
                                // UV control: the name comes from the first enabled sensor logic
                                // whose UV1 or UV2 id equals Param1. A non-empty UV remark for
                                // that id then overrides it.
                                if (BindFunctionGuidTmp.PanelControEnumTmp == PanelControlEnum.UVControl)
                                {
                                    if (tmpDevice is SensorBasic)
                                    {
                                        SensorBasic.SensorLogic SensorLogicTmp = (tmpDevice as SensorBasic).mySensorLogicList.Where(p => p.FunctionEnable == 1 &&
                                        ((p.UV1SensorEnable(tmpDevice.DeviceType) && p.myLogicUVInfo1.ID == BindFunctionGuidTmp.Param1) ||
                                        (p.UV2SensorEnable(tmpDevice.DeviceType) && p.myLogicUVInfo2.ID == BindFunctionGuidTmp.Param1))).FirstOrDefault();
                                        if (SensorLogicTmp != null) functionName = SensorLogicTmp.Name;
                                        if ((tmpDevice as SensorBasic).myUVRemark.Where(p => p.UVID == BindFunctionGuidTmp.Param1 && !string.IsNullOrEmpty(p.Remark)).Count() > 0) functionName = (tmpDevice as SensorBasic).myUVRemark.Where(p => p.UVID == BindFunctionGuidTmp.Param1 && !string.IsNullOrEmpty(p.Remark)).FirstOrDefault().Remark;
                                    }

                                    // UV targets carry no function object: object code UVControl,
                                    // function number = UV id. Example: Param1 5, Param2 1 give
                                    // tmpFunction 5 and iParam1 1.
                                    tmpLightObj = (int)PanelControlEnum.UVControl;
                                    FunctionItem = null;
                                    tmpFunction = BindFunctionGuidTmp.Param1;
                                    iParam1 = BindFunctionGuidTmp.Param2;
                                }
                                else if (BindFunctionGuidTmp.PanelControEnumTmp == PanelControlEnum.SceneControl)
                                {
                                    // When a logic object is being filled, scene bindings are
                                    // skipped rather than added.
                                    if (LogicObjectTmp != null) continue;

                                    // Scenes are merged only for gateways that are neither the
                                    // project's MQTT gateway nor a speech control panel type.
                                    if (!GateWayCommonTmp.Equals(KNXProjectStructTmp.GateWayCommonForMQTTGateway) && !SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(GateWayCommonTmp.DeviceType))
                                    {
                                        if (sceneObjTmp != null)
                                        {
                                            if (sceneObjTmp != null && sceneObjTmp.local != null && sceneObjTmp.local == "true")
                                                return false;
                                            // A bound scene uses zone 255 with Param1 as loop, so
                                            // AddLocalScene keys it by channel; for example, loop
                                            // 3 gives "FF03".
                                            byte zoneIdTmp = byte.MaxValue;
                                            int loopIdTmp = BindFunctionGuidTmp.Param1;
                                            AddLocalScene(KNXProjectStructTmp, GateWayCommonTmp, tmpDevice, sceneObjTmp, zoneIdTmp, loopIdTmp);
                                        }
                                    }
                                }
                                else if (BindFunctionGuidTmp.PanelControEnumTmp == PanelControlEnum.SensorOutputControl)//传感器输出
                                {
                                    // Sensor output: the name is the device remark, the function
                                    // number is fixed at 255 and the binding's Param1 is passed
                                    // on, with no function object.
                                    functionName = tmpDevice.Remark;
                                    tmpLightObj = (int)PanelControlEnum.SensorOutputControl;
                                    FunctionItem = null;
                                    tmpFunction = 255;
                                    iParam1 = BindFunctionGuidTmp.Param1;
                                }

                                // When a function object was resolved, its name wins, falling back
                                // to the device remark. Only AC and floor-heating functions also
                                // take the binding's choose-bit settings, copied to an array.
                                if (FunctionItem != null)
                                {
                                    functionName = FunctionItem.Name;
                                    if (functionName == null || functionName == "") functionName = tmpDevice.Remark;
                                    if (FunctionItem is ACCommon || FunctionItem is FHFunctionBasic)
                                    {
                                        targetChooseBitEnable = BindFunctionGuidTmp.TargetChooseBitEnable;
                                        chooseBitParam1 = BindFunctionGuidTmp.ChooseBitParam1.ToArray();
                                    }
                                }
                            }
                        }

                        // A gateway scene chosen as target becomes an entry in the caller's scene
                        // function list, keyed by sid. A scene is never added to itself, and an
                        // existing entry is reused with its delay reset to "0" rather than
                        // duplicated.
                        if (FunctionItem != null && FunctionItem is GateWayCommon.sceneObj)//多控场景
                        {
                            if (LogicObjectTmp != null) continue;

                            if (!GateWayCommonTmp.Equals(KNXProjectStructTmp.GateWayCommonForMQTTGateway) && !SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(GateWayCommonTmp.DeviceType))
                            {
                                if (sceneObjTmp != null)
                                {
                                    if (sceneObjTmp != null && sceneObjTmp.local != null && sceneObjTmp.local == "true")
                                        return false;
                                    if (sceneObjTmp != null && sceneObjTmp.sid != (FunctionItem as GateWayCommon.sceneObj).sid)
                                    {
                                        GateWayCommon.SceneFuncObj tempSceneNum = new GateWayCommon.SceneFuncObj();
                                        if (sceneObjTmp.functions.Where(p => p.sid == (FunctionItem as GateWayCommon.sceneObj).sid).Count() > 0)//此场景已添加
                                        {
                                            tempSceneNum = sceneObjTmp.functions.Where(p => p.sid == (FunctionItem as GateWayCommon.sceneObj).sid).FirstOrDefault();
                                        }
                                        else
                                        {
                                            tempSceneNum.sid = (FunctionItem as GateWayCommon.sceneObj).sid;
                                            sceneObjTmp.functions.Add(tempSceneNum);
                                        }
                                        tempSceneNum.delay = "0";
                                    }
                                }
                            }
                        }
                        else if (FunctionItem != null && FunctionItem is LightSceneClass)
                        {
                            if (LogicObjectTmp != null) continue;

                            if (!GateWayCommonTmp.Equals(KNXProjectStructTmp.GateWayCommonForMQTTGateway) && !SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(GateWayCommonTmp.DeviceType))
                            {
                                if (sceneObjTmp != null)
                                {
                                    if (sceneObjTmp != null && sceneObjTmp.local != null && sceneObjTmp.local == "true")
                                        return false;
                                    // A device light scene is keyed by its own zone and loop,
                                    // which AddLocalScene turns into the four-hex-digit channel.
                                    byte zoneIdTmp = (FunctionItem as LightSceneClass).ZoneID;
                                    int loopIdTmp = (FunctionItem as LightSceneClass).LoopID;

                                    AddLocalScene(KNXProjectStructTmp, GateWayCommonTmp, tmpDevice, sceneObjTmp, zoneIdTmp, loopIdTmp);
                                }
                            }
                        }
                        else
                        {
                            // Every target that is not a scene goes through GetSidObject with all
                            // values gathered above, including the original row or template values
                            // when no binding changed them.
                            if (sceneObjTmp != null && sceneObjTmp.local != null && sceneObjTmp.local == "true")
                                return false;

                            GateWayCommon.sidObject SidItem = CommonFunction.GetSidObject(KNXProjectStructTmp, GateWayCommonTmp, tmpDevice, FunctionItem, functionName,
                                tmpLightObj, tmpFunction, isFromTargetTemplate, iParam1, iParam2, targetChooseBitEnable, chooseBitParam1, isSetScene,
                                sceneObjTmp, TargetValueEnumTmp, LogicObjectTmp, GroupControlObjectTmp);
                            if (SidItem != null)
                                isSaveFloor = true;
                        }
                    }
                }
            }
            // False here means no checked row produced a sid object.
            return isSaveFloor;
        }

        /// <summary>
        /// Links a device-local scene into the multi-control scene sceneObjTmp. It first looks for
        /// a "local.scene" bus object whose hex subnet, device and channel match the device and
        /// zone/loop. If found, the gateway scene with the same sid is revived and linked;
        /// otherwise a new scene and bus object are created and linked. In both cases the sid is
        /// added to sceneObjTmp.functions only if not already present.
        /// </summary>
        private static void AddLocalScene(ProjectStruct KNXProjectStructTmp, GateWayCommon GateWayCommonTmp, DeviceBasic tmpDevice, GateWayCommon.sceneObj sceneObjTmp, byte ZoneID, int LoopID)
        {
            // Ids are stored as hex text: net_id "1A" parses to 26. Channel must be exactly four
            // characters, zone then loop; for example, "0203" is zone 2, loop 3.
            if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.spk == "local.scene" && p.attrs != null && p.attrs.net_id != null && p.attrs.net_id != "" && Convert.ToByte(p.attrs.net_id, 16) == tmpDevice.SubnetID && p.attrs.dev_id != null && p.attrs.dev_id != "" && Convert.ToByte(p.attrs.dev_id, 16) == tmpDevice.DeviceID && p.attrs.channel != null && p.attrs.channel.Length == 4 && Convert.ToByte(p.attrs.channel.Substring(0, 2), 16) == ZoneID && Convert.ToByte(p.attrs.channel.Substring(2, 2), 16) == LoopID).Count() > 0)//本地场景已添加项目
            {
                GateWayCommon.AddDeviceDBBUSObjects tmp = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.spk == "local.scene" && p.attrs != null && p.attrs.net_id != null && p.attrs.net_id != "" && Convert.ToByte(p.attrs.net_id, 16) == tmpDevice.SubnetID && p.attrs.dev_id != null && p.attrs.dev_id != "" && Convert.ToByte(p.attrs.dev_id, 16) == tmpDevice.DeviceID && p.attrs.channel != null && p.attrs.channel.Length == 4 && Convert.ToByte(p.attrs.channel.Substring(0, 2), 16) == ZoneID && Convert.ToByte(p.attrs.channel.Substring(2, 2), 16) == LoopID).FirstOrDefault();
                // If the bus object's sid has no scene in SceneLists, nothing is linked and no new
                // scene is created.
                if (GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == tmp.sid).Count() > 0)//本地场景已添加项目
                {
                    GateWayCommon.sceneObj tempSceneNum = GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == tmp.sid).FirstOrDefault();
                    // Clears the delete mark so a scene that was marked for deletion is kept once
                    // it is used again.
                    tempSceneNum.isDelete = false;
                    if (tempSceneNum.sid != null && tempSceneNum.sid != "")
                    {
                        GateWayCommon.SceneFuncObj tempFuction = new GateWayCommon.SceneFuncObj();
                        if (sceneObjTmp.functions.Where(p => p.sid == tempSceneNum.sid).Count() <= 0)//多控场景未添加
                        {
                            tempFuction.delay = "0";
                            tempFuction.sid = tempSceneNum.sid;
                            sceneObjTmp.functions.Add(tempFuction);
                        }
                    }
                }
            }
            else
            {
                // A scene is only registered when creation returns one; on null nothing is added.
                GateWayCommon.sceneObj newScene = UserSceneControl.CreatSceneObje(KNXProjectStructTmp, GateWayCommonTmp, true, false);
                if (newScene != null)
                {
                    GateWayCommon.AddDeviceDBBUSObjects tmpAdd = new GateWayCommon.AddDeviceDBBUSObjects();
                    GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Add(tmpAdd);

                    tmpAdd.spk = "local.scene";
                    tmpAdd.src = "buspro";
                    tmpAdd.sid = newScene.sid;
                    tmpAdd.name = newScene.name;

                    // X2 writes two uppercase hex digits: subnet 1 and device 26 give "01" and
                    // "1A"; zone 255 with loop 3 gives channel "FF03".
                    tmpAdd.net_id = tmpDevice.SubnetID.ToString("X2");
                    tmpAdd.dev_id = tmpDevice.DeviceID.ToString("X2");
                    tmpAdd.channel = ZoneID.ToString("X2") + LoopID.ToString("X2");

                    if (tmpAdd.attrs == null)
                    {
                        tmpAdd.attrs = new GateWayCommon.BusDriverObjectattrs();
                    }

                    // The lookup above matches on attrs, so these copies let a later call with the
                    // same device, zone and loop find this entry instead of creating another
                    // scene.
                    tmpAdd.attrs.net_id = tmpAdd.net_id;
                    tmpAdd.attrs.dev_id = tmpAdd.dev_id;
                    tmpAdd.attrs.channel = tmpAdd.channel;

                    GateWayCommon.SceneFuncObj tempSceneNum = new GateWayCommon.SceneFuncObj();
                    if (sceneObjTmp.functions.Where(p => p.sid == newScene.sid).Count() <= 0)//多控场景未添加
                    {
                        tempSceneNum.delay = "0";
                        tempSceneNum.sid = newScene.sid;
                        sceneObjTmp.functions.Add(tempSceneNum);
                    }
                }
            }
        }

        /// <summary>
        /// The picker is built once and reused until disposed. Its event handlers are attached only
        /// at creation, so repeated calls do not stack handlers. Each call resizes it to the host
        /// height minus 100, refreshes its project and filter settings, and centres it.
        /// </summary>
        public void ShowUserFunctionControl(CommonFunctionControl.AddTargetType tyepe = 0, frmLinkGatewayScene frmscene = null, List<CommonFunctionControl.OnlyShowCurrentFunctionType> showTypeList = null, int iCurrentEditDeviceType = 0)
        {
            if (UserFunctionControlTmp == null || UserFunctionControlTmp.IsDisposed)
            {
                UserFunctionControlTmp = new CommonFunctionControl();
                UserFunctionControlTmp.SetHeight();
                // The On and Off buttons pass their grid on as SwitchOn or SwitchOff targets to
                // whichever page is shown.
                UserFunctionControlTmp.AddOnEvent += (s, e) => AddTargetsToShownPage((FunctionDataGridView)s, ControlTargets.TargetValueEnum.SwitchOn);
                UserFunctionControlTmp.AddOffEvent += (s, e) => AddTargetsToShownPage((FunctionDataGridView)s, ControlTargets.TargetValueEnum.SwitchOff);
                this.Controls.Add(UserFunctionControlTmp);
            }

            UserFunctionControlTmp.Height = this.Height - 100;

            UserFunctionControlTmp.BringToFront();
            UserFunctionControlTmp.Visible = true;
            // Reassigned on every call so the picker follows the currently selected project.
            UserFunctionControlTmp.CompanyProjectTmp = CompanyProjectTmp;
            UserFunctionControlTmp.ProjectStructTmp = CurrentSelectedProject;
            UserFunctionControlTmp.UserMainControlTmp = this;
            UserFunctionControlTmp.SetCurrentcbFunctionShowType(showTypeList, false);
            UserFunctionControlTmp.SetCurrentDeviceType(tyepe);
            UserFunctionControlTmp.SetCurrentEditDeviceType(iCurrentEditDeviceType);
            UserFunctionControlTmp.btnMax_Click(UserFunctionControlTmp.btnMax, null);
            // Centred after btnMax_Click so the final width is used; for example, a 1200x800 host
            // and a 1000x700 picker give (100, 50).
            UserFunctionControlTmp.Location = new Point((this.Width - UserFunctionControlTmp.Width) / 2, (this.Height - UserFunctionControlTmp.Height) / 2);
        }

        /// <summary>
        /// 功能选择器选中的功能交给当前显示的设备页面作为目标（各页面的 UserFunctionControlTmp_AddTargets，能耗与门锁页面的 AddTargetToFunction）；
        /// 情景模式页面直接在 pnlConfig3 中，其 ON/OFF 为 FunctionOpen/FunctionClose
        /// </summary>
        private void AddTargetsToShownPage(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // The scenario mode page takes priority and uses its own values: SwitchOn becomes
            // FunctionOpen and anything else becomes FunctionClose.
            if (ScenarioModeControlTmp != null && ScenarioModeControlTmp.Visible) { ScenarioModeControlTmp.UserFunctionControlTmp_AddTargets(dgvTmp, TargetValueEnumTmp == ControlTargets.TargetValueEnum.SwitchOn ? ControlTargets.TargetValueEnum.FunctionOpen : ControlTargets.TargetValueEnum.FunctionClose); return; }
            // Otherwise the first visible config control in pnlConfig3 is used; with none visible,
            // the selection is dropped.
            UserConfigControl shown = pnlConfig3.Controls.OfType<UserConfigControl>().FirstOrDefault(p => p.Visible);
            if (shown == null) return;
            // Each child page is probed for either method name with the exact (grid,
            // TargetValueEnum) signature, public or private. The first match is invoked and the
            // search stops, so only one page receives the targets.
            foreach (Control page in shown.Controls)
                foreach (string name in new[] { "UserFunctionControlTmp_AddTargets", "AddTargetToFunction" })
                {
                    System.Reflection.MethodInfo add = page.GetType().GetMethod(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null, new Type[] { typeof(FunctionDataGridView), typeof(ControlTargets.TargetValueEnum) }, null);
                    if (add != null) { add.Invoke(page, new object[] { dgvTmp, TargetValueEnumTmp }); return; }
                }
        }

        /// <summary>
        /// Hides the floor panel and selects the preferences entry in AdditionOrder, which is null
        /// if there is none. It then refreshes the network device IP list and shows the preferences
        /// form. The form is created and docked once and added to pnlConfig3 only if it is not
        /// already there.
        /// </summary>
        public void ShowProjectPreferences()
        {
            pnlFloorTmp.Visible = false;
            isShowMeshIP = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectPreferences)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectPreferences).FirstOrDefault();
            CommonFunction.getNetworkDeviceIPs();
            if (ProjectPreferences == null || ProjectPreferences.IsDisposed)
            {
                ProjectPreferences = new FrmPreferences(CompanyProjectTmp, this);
                ProjectPreferences.Location = new Point(0, 0);
                ProjectPreferences.CloseEvent += new EventHandler(ProjectPreferences_CloseEvent);
                ProjectPreferences.Dock = System.Windows.Forms.DockStyle.Top;
            }
            if (!pnlConfig3.Controls.Contains(
             ProjectPreferences)) pnlConfig3.Controls.Add(
         this.ProjectPreferences);
            ProjectPreferences.Visible = true;
            // Status is refreshed on every show, not only when the form is first created.
            ProjectPreferences.SetCurrentStatus();
            ProjectPreferences.BringToFront();
        }

        /// <summary>
        /// Shows the floor panel and, when a zone is selected, runs the lbFloor1 link handler
        /// first. It then creates the device search panel once, with close and add-device handlers,
        /// and docks it in pnlConfig3.
        /// </summary>
        public void ShowSearchDevice()
        {
            pnlFloorTmp.Visible = true;
            isShowSearchDevice = true;
            if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                lbFloor1_LinkClicked(lbFloor1, null);
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchDevice)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchDevice).FirstOrDefault();
            if (UserSearchSucceeTmp == null || UserSearchSucceeTmp.IsDisposed)
            {
                UserSearchSucceeTmp = new UserSearchSuccee(this, CompanyProjectTmp);
                UserSearchSucceeTmp.Dock = System.Windows.Forms.DockStyle.Fill;
                UserSearchSucceeTmp.CloseEvent += new EventHandler(UserSearchSucceeTmp_CloseEvent);
                UserSearchSucceeTmp.AddDeviceEvent += new EventHandler(UserSearchSucceeTmp_AddDeviceEvent);
            }
            if (!pnlConfig3.Controls.Contains(
             UserSearchSucceeTmp)) pnlConfig3.Controls.Add(
         this.UserSearchSucceeTmp);
            // The grid is pointed at the currently selected project on every show.
            UserSearchSucceeTmp.MainGrid.ProjectStructTmp = CurrentSelectedProject;
            UserSearchSucceeTmp.Visible = true;
            UserSearchSucceeTmp.pnlView2_Click(UserSearchSucceeTmp.pnlView2, null);
            UserSearchSucceeTmp.BringToFront();
        }

        /// <summary>
        /// Same pattern for the MAC search panel, except the floor panel is left as it is and no
        /// add-device handler is attached.
        /// </summary>
        public void ShowSearchMac()
        {
            isShowSearchMac = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac).FirstOrDefault();
            if (UserSearchMacTmp == null || UserSearchMacTmp.IsDisposed)
            {
                UserSearchMacTmp = new UserSearchMac(this, CompanyProjectTmp);
                UserSearchMacTmp.Dock = System.Windows.Forms.DockStyle.Fill;
                UserSearchMacTmp.CloseEvent += new EventHandler(UserSearchMacTmp_CloseEvent);
            }
            if (!pnlConfig3.Controls.Contains(
            UserSearchMacTmp)) pnlConfig3.Controls.Add(
        this.UserSearchMacTmp);
            UserSearchMacTmp.MainGrid.ProjectStructTmp = CurrentSelectedProject;
            UserSearchMacTmp.Visible = true;
            UserSearchMacTmp.BringToFront();
        }

        /// <summary>
        /// Tears down the MAC search view by clearing the project's search MAC list and removing
        /// the first SearchMac entry from AdditionOrder. It then removes and disposes the panel and
        /// clears the field so the next ShowSearchMac builds a new one, before returning to the
        /// function view.
        /// </summary>
        private void UserSearchMacTmp_CloseEvent(object sender, EventArgs e)
        {
            CompanyProjectTmp.SearchMacList.Clear();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac).Count() > 0)
            {
                UserMainControl.AdditionalFunction tmpConfigFun = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac).FirstOrDefault();
                AdditionOrder.Remove(tmpConfigFun);
            }
            pnlConfig3.Controls.Remove(UserSearchMacTmp);
            UserSearchMacTmp.Dispose();
            UserSearchMacTmp = null;
            isShowSearchMac = false;
            ShowFunctionInfo();
        }
        /// <summary>
        /// Same pattern as ShowSearchDevice for the gateway search panel, which gets only a close
        /// handler.
        /// </summary>
        public void ShowSearchNetworkDevice()
        {
            pnlFloorTmp.Visible = true;
            isShowSearchNetworkDevice = true;
            if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                lbFloor1_LinkClicked(lbFloor1, null);
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchNetworkDevice)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchNetworkDevice).FirstOrDefault();
            if (UserGatewaySearchTmp == null || UserGatewaySearchTmp.IsDisposed)
            {
                UserGatewaySearchTmp = new UserGatewaySearch(this, CompanyProjectTmp);
                UserGatewaySearchTmp.Dock = System.Windows.Forms.DockStyle.Fill;
                UserGatewaySearchTmp.CloseEvent += new EventHandler(UserGatewaySearchTmp_CloseEvent);
            }
            if (!pnlConfig3.Controls.Contains(
             UserGatewaySearchTmp)) pnlConfig3.Controls.Add(
         this.UserGatewaySearchTmp);
            UserGatewaySearchTmp.MainGrid.ProjectStructTmp = CurrentSelectedProject;
            UserGatewaySearchTmp.Visible = true;
            UserGatewaySearchTmp.pnlView2_Click(UserGatewaySearchTmp.pnlView2, null);
            UserGatewaySearchTmp.BringToFront();
        }
    }
}
