/*
 * Opens and closes the feature panels for scenes, group control, logic, security, scenario mode
 * and the IR learner, all hosted in pnlConfig3. The scene, group, logic and security Show methods
 * first need a selected project and a usable master gateway, and the scenario and IR methods skip
 * both checks. Each Show method then points CurrentSelectedConfig at the matching AdditionOrder
 * entry, raises its isShow flag, builds its panel once and reuses it until it is disposed, and
 * brings it to the front. Each close handler undoes this: it drops the first matching
 * AdditionOrder entry, removes the panel, clears the field and the flag, and calls
 * ShowFunctionInfo to redraw.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static DeviceCommon.BusProDeviceInfo;


namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        /// <summary>
        /// Shows the scene panel bound to the project's master gateway. After the selection check,
        /// the method does nothing more when CurrentSelectedProject is null.
        /// </summary>
        public void ShowSceneControl()
        {
            if (!FrmMainTmp.CheckProjectOrTemplateSelected(true))
            {
                return;
            }

            if (CurrentSelectedProject != null)
            {
                GateWayCommon myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                // The scene panel is refused when there is no master gateway. It is also refused
                // when the master gateway is the project's MQTT gateway and no device in
                // myDeviceList is a NetworkDeviceBasic that uses IPDirectConn and whose type is
                // not in HDLRCUDeviceTypeSpecialSupportNormalSearching. For example, an MQTT
                // master gateway with one such direct-IP device gives a count of 1, so the method
                // goes on.
                if (myMasterGateway == null ||
                                                    (myMasterGateway.Equals(CurrentSelectedProject.GateWayCommonForMQTTGateway) &&
                                                    CurrentSelectedProject.myDeviceList.Where(p => p is NetworkDeviceBasic && !BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecialSupportNormalSearching.Contains(p.DeviceType)
                                                        && (p as NetworkDeviceBasic).ConnWorkType == BusProDeviceInfo.SearchDeviceWorkType.IPDirectConn).Count() == 0))
                {
                    // The hint text is looked up in the shared language list. The dialog is modal
                    // over ParentForm, and the method returns once it is closed.
                    string mes = ControlCommonCscont.myLanguageList[1304].CurrentDisplay;
                    FrmHint FrmHintTmp = new FrmHint(mes, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                    return;
                }


                myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                if (myMasterGateway != null)
                {
                    pnlFloorTmp.Visible = false;
                    isShowScene = true;
                    // CurrentSelectedConfig is moved to the first SceneControl entry of
                    // AdditionOrder when it is null or of another kind. FirstOrDefault leaves it
                    // null when AdditionOrder has no such entry.
                    if (CurrentSelectedConfig == null)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SceneControl).FirstOrDefault();
                    }
                    else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.SceneControl)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SceneControl).FirstOrDefault();
                    }


                    // The panel is built lazily and kept in UserSceneControlTmp. It is rebuilt
                    // only after a close handler has nulled the field or after the control has
                    // been disposed.
                    if (UserSceneControlTmp == null || UserSceneControlTmp.IsDisposed)
                    {
                        // The new panel gets the company project, the selected project, the master
                        // gateway and this control as its owner. It is docked to fill pnlConfig3.
                        UserSceneControlTmp = new frmLinkGatewayScene(CompanyProjectTmp, CurrentSelectedProject, myMasterGateway, this);
                        pnlConfig3.Controls.Add(UserSceneControlTmp);
                        UserSceneControlTmp.Dock = DockStyle.Fill;
                    }

                    // A reused panel is pointed at the current project on every call, not only
                    // when it is built.
                    if (CurrentSelectedProject != null)
                        UserSceneControlTmp.CurrentSelectProject = CurrentSelectedProject;

                    // The panel is added only when it is not already a child, so a panel that was
                    // just built and added above is not added a second time.
                    if (!pnlConfig3.Controls.Contains(UserSceneControlTmp))
                        pnlConfig3.Controls.Add(UserSceneControlTmp);

                    UserSceneControlTmp.Visible = true;
                    // Several filled panels can sit in pnlConfig3 at once, and BringToFront puts
                    // this one on top of the others.
                    UserSceneControlTmp.BringToFront();

                    // Scene data is reloaded only when the master gateway differs from the one the
                    // panel already holds. CheckRead runs on every call, whether or not a reload
                    // happened.
                    if (!myMasterGateway.Equals(UserSceneControlTmp.GateWayCommonTmp))
                    {
                        UserSceneControlTmp.ReLoadProjectSceneInfo(CurrentSelectedProject, myMasterGateway);
                    }
                    UserSceneControlTmp.CheckRead();
                }
                else
                {
                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1655].CurrentDisplay, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Runs when the scene panel asks to close. The next ShowSceneControl call then builds a
        /// new panel, because the field is set to null here.
        /// </summary>
        private void UserSceneControlTmp_CloseEvent(object sender, EventArgs e)
        {
            // The panel is marked as closed before it leaves the panel collection.
            UserSceneControlTmp.isClose = true;

            // Only the first SceneControl entry is removed from AdditionOrder, so a duplicate
            // entry would stay. The Count check keeps Remove from being called with a null item.
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SceneControl).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SceneControl).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(UserSceneControlTmp);
            UserSceneControlTmp = null;
            isShowScene = false;
            // ShowFunctionInfo redraws the function area once the flag and AdditionOrder no longer
            // include the scene panel.
            ShowFunctionInfo();
        }

        /// <summary>
        /// Shows the group-control panel. It follows the same steps as ShowSceneControl, with a
        /// stricter gateway rule and a firmware version check.
        /// </summary>
        public void ShowGroupControl()
        {
            if (!FrmMainTmp.CheckProjectOrTemplateSelected(true))
            {
                return;
            }

            if (CurrentSelectedProject != null)
            {
                GateWayCommon myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                // Unlike the scene, logic and security panels, group control is refused whenever
                // the master gateway is the MQTT gateway, whatever direct-IP devices the project
                // has.
                if (myMasterGateway == null ||
                                                    (myMasterGateway.Equals(CurrentSelectedProject.GateWayCommonForMQTTGateway)))
                {
                    string mes = ControlCommonCscont.myLanguageList[2770].CurrentDisplay;
                    FrmHint FrmHintTmp = new FrmHint(mes, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                    return;
                }

                if (myMasterGateway != null)
                {
                    // The master gateway must pass CheckGroupControlVersion with the arguments 3,
                    // 7 and 17. If it fails, a hint is shown and no panel is opened.
                    if (!myMasterGateway.CheckGroupControlVersion(3, 7, 17))
                    {
                        string mes = ControlCommonCscont.myLanguageList[2771].CurrentDisplay;
                        FrmHint FrmHintTmp = new FrmHint(mes, DialogResult.OK);
                        FrmHintTmp.ShowDialog(ParentForm);
                        return;
                    }

                    pnlFloorTmp.Visible = false;
                    isShowGroupControl = true;
                    if (CurrentSelectedConfig == null)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl).FirstOrDefault();
                    }
                    else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.GroupControl)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl).FirstOrDefault();
                    }


                    if (UserGroupConrtolTmp == null || UserGroupConrtolTmp.IsDisposed)
                    {
                        UserGroupConrtolTmp = new UserGroupConrtol(CompanyProjectTmp, CurrentSelectedProject, myMasterGateway, this);
                        pnlConfig3.Controls.Add(UserGroupConrtolTmp);
                        UserGroupConrtolTmp.Dock = DockStyle.Fill;
                    }

                    if (CurrentSelectedProject != null)
                        UserGroupConrtolTmp.CurrentSelectProject = CurrentSelectedProject;

                    if (!pnlConfig3.Controls.Contains(UserGroupConrtolTmp))
                        pnlConfig3.Controls.Add(UserGroupConrtolTmp);

                    UserGroupConrtolTmp.Visible = true;

                    UserGroupConrtolTmp.BringToFront();

                    // As with scenes, the panel's data is reloaded only when the master gateway
                    // has changed, and CheckRead then runs on every call.
                    if (!myMasterGateway.Equals(UserGroupConrtolTmp.GateWayCommonTmp))
                    {
                        UserGroupConrtolTmp.ReLoadProjectSceneInfo(CurrentSelectedProject, myMasterGateway);
                    }

                    UserGroupConrtolTmp.CheckRead();
                }
            }
        }

        /// <summary>
        /// Closes the group panel in the same order as the scene close handler, so the next
        /// ShowGroupControl call builds a new UserGroupConrtol.
        /// </summary>
        private void UserGroupConrtolTmp_CloseEvent(object sender, EventArgs e)
        {
            UserGroupConrtolTmp.isClose = true;

            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(UserGroupConrtolTmp);
            UserGroupConrtolTmp = null;
            isShowGroupControl = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// Shows the automation panel in logic mode. It uses the same project and gateway checks as
        /// ShowSceneControl and keeps its own field and isShowAutoLogic flag.
        /// </summary>
        public void ShowLogicControl()
        {
            if (!FrmMainTmp.CheckProjectOrTemplateSelected(true))
            {
                return;
            }

            if (CurrentSelectedProject != null)
            {
                GateWayCommon myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                if (myMasterGateway == null ||
                                                    (myMasterGateway.Equals(CurrentSelectedProject.GateWayCommonForMQTTGateway) &&
                                                    CurrentSelectedProject.myDeviceList.Where(p => p is NetworkDeviceBasic && !BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecialSupportNormalSearching.Contains(p.DeviceType)
                                                        && (p as NetworkDeviceBasic).ConnWorkType == BusProDeviceInfo.SearchDeviceWorkType.IPDirectConn).Count() == 0))
                {
                    string mes = ControlCommonCscont.myLanguageList[1304].CurrentDisplay;
                    FrmHint FrmHintTmp = new FrmHint(mes, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                    return;
                }

                myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                if (myMasterGateway != null)
                {
                    pnlFloorTmp.Visible = false;
                    isShowAutoLogic = true;

                    if (CurrentSelectedConfig == null)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Logic).FirstOrDefault();
                    }
                    else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.Logic)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Logic).FirstOrDefault();
                    }


                    if (UserLogicControlTmp == null || UserLogicControlTmp.IsDisposed)
                    {
                        // frmLinkGatewayAutomation serves both logic and security. The final
                        // constructor argument is false here and true in ShowSecurityControl, and
                        // the two instances live in separate fields.
                        UserLogicControlTmp = new frmLinkGatewayAutomation(CompanyProjectTmp, myMasterGateway, CurrentSelectedProject, false);
                        pnlConfig3.Controls.Add(UserLogicControlTmp);
                        UserLogicControlTmp.Dock = DockStyle.Fill;
                    }

                    if (CurrentSelectedProject != null)
                        UserLogicControlTmp.CurrentSelectProject = CurrentSelectedProject;

                    if (!pnlConfig3.Controls.Contains(UserLogicControlTmp))
                        pnlConfig3.Controls.Add(UserLogicControlTmp);

                    UserLogicControlTmp.Visible = true;
                    UserLogicControlTmp.BringToFront();

                    if (!myMasterGateway.Equals(UserLogicControlTmp.GateWayCommonTmp))
                    {
                        UserLogicControlTmp.ReLoadProjectSceneInfo(CurrentSelectedProject, myMasterGateway);
                    }
                    UserLogicControlTmp.CheckRead();
                }
                else
                {
                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1655].CurrentDisplay, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                }
            }
        }
        /// <summary>
        /// Shows the automation panel in security mode. The steps match ShowLogicControl, but the
        /// state is held in UserSecurityControlTmp and isShowSecurity.
        /// </summary>
        public void ShowSecurityControl()
        {
            if (!FrmMainTmp.CheckProjectOrTemplateSelected(true))
            {
                return;
            }

            if (CurrentSelectedProject != null)
            {
                GateWayCommon myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                if (myMasterGateway == null ||
                                                    (myMasterGateway.Equals(CurrentSelectedProject.GateWayCommonForMQTTGateway) &&
                                                    CurrentSelectedProject.myDeviceList.Where(p => p is NetworkDeviceBasic && !BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecialSupportNormalSearching.Contains(p.DeviceType)
                                                        && (p as NetworkDeviceBasic).ConnWorkType == BusProDeviceInfo.SearchDeviceWorkType.IPDirectConn).Count() == 0))
                {
                    string mes = ControlCommonCscont.myLanguageList[1304].CurrentDisplay;
                    FrmHint FrmHintTmp = new FrmHint(mes, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                    return;
                }

                myMasterGateway = CommonFunction.GetProjectMasterGateway(CurrentSelectedProject);
                if (myMasterGateway != null)
                {
                    pnlFloorTmp.Visible = false;
                    isShowSecurity = true;

                    if (CurrentSelectedConfig == null)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security).FirstOrDefault();
                    }
                    else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.Security)
                    {
                        CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security).FirstOrDefault();
                    }


                    if (UserSecurityControlTmp == null || UserSecurityControlTmp.IsDisposed)
                    {
                        // The final argument true builds the security variant of
                        // frmLinkGatewayAutomation.
                        UserSecurityControlTmp = new frmLinkGatewayAutomation(CompanyProjectTmp, myMasterGateway, CurrentSelectedProject, true);
                        pnlConfig3.Controls.Add(UserSecurityControlTmp);
                        UserSecurityControlTmp.Dock = DockStyle.Fill;
                    }

                    if (CurrentSelectedProject != null)
                        UserSecurityControlTmp.CurrentSelectProject = CurrentSelectedProject;

                    if (!pnlConfig3.Controls.Contains(UserSecurityControlTmp))
                        pnlConfig3.Controls.Add(UserSecurityControlTmp);

                    UserSecurityControlTmp.Visible = true;
                    UserSecurityControlTmp.BringToFront();

                    if (!myMasterGateway.Equals(UserSecurityControlTmp.GateWayCommonTmp))
                    {
                        UserSecurityControlTmp.ReLoadProjectSceneInfo(CurrentSelectedProject, myMasterGateway);
                    }
                    UserSecurityControlTmp.CheckRead();
                }
                else
                {
                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1655].CurrentDisplay, DialogResult.OK);
                    FrmHintTmp.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Closes the logic panel. It removes the first AdditionOrder entry of kind Logic and
        /// clears isShowAutoLogic, so the next ShowLogicControl call builds a new panel.
        /// </summary>
        private void UserLogicControlTmp_CloseEvent(object sender, EventArgs e)
        {
            UserLogicControlTmp.isClose = true;
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Logic).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Logic).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(UserLogicControlTmp);
            UserLogicControlTmp = null;
            isShowAutoLogic = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// Closes the security panel in the same order as the logic close handler, using the
        /// Security entry and the isShowSecurity flag.
        /// </summary>
        private void UserSecurityControlTmp_CloseEvent(object sender, EventArgs e)
        {
            UserSecurityControlTmp.isClose = true;
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(UserSecurityControlTmp);
            UserSecurityControlTmp = null;
            isShowSecurity = false;
            ShowFunctionInfo();
        }
        /// <summary>
        /// Shows the scenario-mode panel with no project or gateway check. The panel is built from
        /// the company project alone and gets the selected project only when one exists.
        /// </summary>
        public void ShowScenarioMode()
        {
            pnlFloorTmp.Visible = false;
            isShowScenarioMode = true;


            if (CurrentSelectedConfig == null)
            {
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode).FirstOrDefault();
            }
            else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.ScenarioMode)
            {
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode).FirstOrDefault();
            }


            if (ScenarioModeControlTmp == null || ScenarioModeControlTmp.IsDisposed)
            {
                ScenarioModeControlTmp = new ScenarioModeControl(CompanyProjectTmp, this);
                ScenarioModeControlTmp.Dock = DockStyle.Fill;
                // CloseEvent is subscribed only when the panel is built. A reused instance
                // therefore keeps exactly one subscription.
                ScenarioModeControlTmp.CloseEvent += new EventHandler(ScenarioModeControlTmp_CloseEvent);
            }

            if (CurrentSelectedProject != null)
                ScenarioModeControlTmp.CurrentSelectProject = CurrentSelectedProject;

            if (!pnlConfig3.Controls.Contains(ScenarioModeControlTmp))
                pnlConfig3.Controls.Add(ScenarioModeControlTmp);

            ScenarioModeControlTmp.Visible = true;
            ScenarioModeControlTmp.BringToFront();
        }
        /// <summary>
        /// Closes the scenario-mode panel. Unlike the gateway panels, it sets no isClose flag
        /// before removing the panel.
        /// </summary>
        private void ScenarioModeControlTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(ScenarioModeControlTmp);
            ScenarioModeControlTmp = null;
            isShowScenarioMode = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// Shows the IR learner with no project or gateway check. The same FrmIRTest instance is
        /// reused until it is closed or disposed.
        /// </summary>
        public void ShowIRLearner()
        {
            pnlFloorTmp.Visible = false;
            isShowIRLearner = true;


            if (CurrentSelectedConfig == null)
            {
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner).FirstOrDefault();
            }
            else if (CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.IRLearner)
            {
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner).FirstOrDefault();
            }


            if (FrmIRTestTmp == null || FrmIRTestTmp.IsDisposed)
            {
                FrmIRTestTmp = new FrmIRTest();
                // The IR learner is docked to the top rather than filling pnlConfig3, so it keeps
                // its own height.
                FrmIRTestTmp.Dock = DockStyle.Top;
                FrmIRTestTmp.CloseEvent += new EventHandler(FrmIRTestTmp_CloseEvent);
            }

            if (!pnlConfig3.Controls.Contains(FrmIRTestTmp))
                pnlConfig3.Controls.Add(FrmIRTestTmp);

            FrmIRTestTmp.Visible = true;
            FrmIRTestTmp.BringToFront();
        }
        private void FrmIRTestTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            // isSatrThread on the IR form is cleared before the form leaves pnlConfig3 and the
            // field is nulled.
            FrmIRTestTmp.isSatrThread = false;
            pnlConfig3.Controls.Remove(FrmIRTestTmp);
            FrmIRTestTmp = null;
            isShowIRLearner = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// Closes the project preferences panel. It removes the first MeshIPAllocation entry from
        /// AdditionOrder, nulls ProjectPreferences and clears isShowMeshIP before redrawing.
        /// </summary>
        private void ProjectPreferences_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.MeshIPAllocation).Count() > 0)
            {
                AdditionalFunction SceneControlTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.MeshIPAllocation).FirstOrDefault();
                AdditionOrder.Remove(SceneControlTmp);
            }

            pnlConfig3.Controls.Remove(ProjectPreferences);
            ProjectPreferences = null;
            isShowMeshIP = false;
            ShowFunctionInfo();
        }
    }
}
