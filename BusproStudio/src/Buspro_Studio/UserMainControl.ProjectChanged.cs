/*
 * Reacts to each change notification raised by a project, a company project or one of their
 * devices, gateways or templates. It first returns early while data is uploading or downloading,
 * while a device search runs, or while the sending device downloads. One if/else chain keeps the
 * UI current, mostly through BeginInvoke, and keeps gateway functions and template scenarios in
 * step. A second chain saves the change, either by calling a matching CommonFunction update at
 * once or by adding one NeedUpdateInAccess entry per object to
 * CsConst.UpdateListForUpdateInAceess. Any exception is caught and only written to debug output,
 * which the DEBUG define keeps compiled in every build.
 */
#define DEBUG
using CommonUserControl;
using DeviceCommon;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        /// <summary>
        /// Empties the building list of the selected project, and does nothing when no project is
        /// selected.
        /// </summary>
        private void ClearBuildingStruct()
        {
            if (CurrentSelectedProject != null)
            {
                CurrentSelectedProject.myBuildingList.Clear();
            }
        }


        /// <summary>
        /// The handler tests project for null before each use in the skip and timestamp steps and
        /// in the second chain. sender is the object that changed, and function and property carry
        /// extra context for some notifications. PropertieEnum picks the branch in both chains.
        /// </summary>
        public void ProjectStructTmp_PropertyChanged(ProjectCommon project, object sender, object function, object property, string propertyname, ProjectPropertieEnum PropertieEnum)
        {
            try
            {
                // The whole handler stops here, so nothing is marked for serialization or queued
                // for saving during a transfer.
                if (project != null && (project.isDownloading || project.isUploading))//上传和下载资料时暂时不响应任何消息
                {
                    return;
                }

                // This runs before the search and device-download checks below, so the
                // serialization flag is cleared even for changes those checks later ignore.
                if (project is ProjectStruct)
                {
                    (project as ProjectStruct).isSerializabling = false;//有数据任何变化都将设置这个swift可以序列化的标志为False（转换为true标记已经序列化过以后不再重新序列化，有变化的情况下就设置为false，再强制序列化）
                }
                if (CsConst.isSearchingDevice)
                {
                    return;
                }
                // Changes a device raises while its own data downloads are ignored, so loading
                // values does not mark the device as edited or queue it for saving.
                if (sender != null && sender is DeviceBasic && (sender as DeviceBasic).Downloading)
                {
                    return;
                }

                if (PropertieEnum == ProjectPropertieEnum.Device)
                {
                    // The reset-status names skip every Device branch of this chain, including the
                    // gateway and RoomGuid branches below. The timestamp and saving steps after
                    // this chain still run.
                    if (propertyname != "ResetSuccess" && propertyname != "ResetFail" && propertyname != "Resetting")
                    {
                        if (sender is DeviceBasic)
                        {
                            // Once a reset reports success or failure, the Resetting flag is
                            // cleared. Reset notifications return before this point, so the flag
                            // is cleared on the device's next other change.
                            if ((sender as DeviceBasic).Resetting && ((sender as DeviceBasic).ResetSuccess || (sender as DeviceBasic).ResetFail))
                            {
                                (sender as DeviceBasic).Resetting = false;
                            }

                            // MAC and the two version properties are read back from the hardware,
                            // so they never count as user edits.
                            if (propertyname != "MAC" && propertyname != "HardwareVersion" && propertyname != "FirmwareVersion")
                            {
                                if (!(sender as DeviceBasic).Downloading && !(sender as DeviceBasic).isSettingDeviceInfoAndNoChangeStatus)
                                {
                                    // The device is marked as changed only for a non-blank
                                    // property name, while it is neither downloading nor uploading
                                    // and isSettingDeviceInfoAndNoChangeStatus is off.
                                    if (!(sender as DeviceBasic).isSettingDeviceInfoAndNoChangeStatus && propertyname != null && propertyname.Trim() != "" && !(sender as DeviceBasic).Downloading && !(sender as DeviceBasic).Uploading)
                                        (sender as DeviceBasic).isDeviceInfoChanged = true;
                                }
                            }

                            // These three properties change what the floor panel draws.
                            // BeginInvoke queues the repaint on the panel's UI thread, because the
                            // notification may come from another thread.
                            if (propertyname == "Remark" || propertyname == "DeviceID" || propertyname == "SubnetID")
                            {
                                pnlFloor.BeginInvoke(new Action(() =>
                                {
                                    {
                                        pnlFloor.Invalidate();
                                    }
                                }));
                                // The config panel is resized and repainted only when the device
                                // is the DeviceBasicTmp of some AdditionOrder entry.
                                // CheckPnlConfigFunctionSize runs on the calling thread, while the
                                // repaint is queued through pnlConfig1's UI thread.
                                if ((from p in AdditionOrder where p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(sender) select p).Count() > 0)
                                {
                                    CheckPnlConfigFunctionSize();
                                    pnlConfig1.BeginInvoke(new Action(() =>
                                    {
                                        {
                                            pnlConfig.Invalidate();
                                        }
                                    }));
                                }
                            }
                        }
                        else if (propertyname == "myDeviceList" || propertyname == "myDeviceList_Remove")
                        {
                            // A change to the device list that does not come from a DeviceBasic
                            // resets the grid's device combo box with an empty string, if the grid
                            // still exists. It then rebuilds the catalog list on the UI thread.
                            if (DeviceListGrid != null && !DeviceListGrid.IsDisposed)
                            {
                                DeviceListGrid.BeginInvoke(new Action(() =>
                                {
                                    DeviceListGrid.SetMainDeviceListCombobox("");
                                }));
                            }
                            pnlFloor.BeginInvoke(new Action(() =>
                            {
                                ReSetDeviceCatalogList();
                            }));
                        }
                        // This if is separate from the branch above, so it also runs for a
                        // DeviceBasic sender. Contains matches any property name that includes
                        // RoomGuid. The gateway branches below are reached only when this test
                        // fails.
                        if (sender is DeviceBasic && function is FunctionBasic && propertyname != null && propertyname.Contains("RoomGuid"))
                        {
                            if (DeviceListGrid != null)
                            {
                                // The function grid is scanned row by row for the row whose object
                                // cell holds this function. Its zone cell gets the function's
                                // strRegion, and the scan stops at the first match.
                                for (int x = 0; x < DeviceListGrid.FunctionMainGrid.RowCount; x++)
                                {
                                    FunctionBasic ac = (FunctionBasic)DeviceListGrid.FunctionMainGrid[DeviceListGrid.FunctionMainGrid.clFunctionObj.Index, x].Value;
                                    if (ac != null && ac.Equals(function))
                                    {
                                        DeviceListGrid.FunctionMainGrid[DeviceListGrid.FunctionMainGrid.clFunctionZone.Index, x].Value = ac.strRegion;
                                        break;
                                    }
                                }
                            }
                        }

                        else if (sender is GateWayCommon && property is GateWayCommon.AddDeviceDBBUSObjects && propertyname == "MyAddDeviceDBToGWDriverBus_Info")
                        {
                            // This branch syncs a gateway entry that adds a device to the driver
                            // bus.
                            GateWayCommon.AddDeviceDBBUSObjects tmp = (GateWayCommon.AddDeviceDBBUSObjects)property;
                            // Only a gateway whose master field is the string "true" is handled.
                            // Any other value, including null, is ignored.
                            if ((sender as GateWayCommon).objects.master != null && (sender as GateWayCommon).objects.master == "true")//只处理主机
                            {
                                // Missing attrs are filled in first, because the check below reads
                                // attrs.net_id, dev_id and channel.
                                if (tmp.attrs == null)
                                {
                                    UserGateWayFunctionControl.SysmyAddDeviceDBToGWDriverBusAttrsInfo(tmp);
                                }

                                // The entry is processed only when src is non-empty and not
                                // "buspro", and spk, net_id, dev_id and channel are all non-empty.
                                // For example, an entry with src "buspro" stops here.
                                if (tmp.src != null && tmp.src != "" && tmp.src != "buspro" && tmp.spk != null && tmp.spk != "" && tmp.attrs.net_id != null && tmp.attrs.net_id != "" && tmp.attrs.dev_id != null && tmp.attrs.dev_id != "" && tmp.attrs.channel != null && tmp.attrs.channel != "")//只处理外部协议的信息
                                {
                                    // The matching sid object is found by sid. When several share
                                    // the sid, only the first is passed on.
                                    if ((from p in (sender as GateWayCommon).SidLists.objects where p.sid == tmp.sid select p).Count() > 0)   //SidLists里面有新添加的AddDeviceDB
                                    {
                                        GateWayCommon.sidObject sidobjectTmp = (from p in (sender as GateWayCommon).SidLists.objects where p.sid == tmp.sid select p).FirstOrDefault();
                                        // The function returned by the sync is not used here,
                                        // unlike in the sid-name branch below.
                                        CommonFunction.SysGatewayFunctionAndVirtualFunction(CompanyProjectTmp, (ProjectStruct)project, sender as GateWayCommon, tmp, sidobjectTmp);
                                    }
                                }
                            }
                        }

                        else if (sender is GateWayCommon && property is GateWayCommon.sidObject && propertyname == "SidLists_objects_name")
                        {
                            // A sid object whose src is not "buspro" is synced through its
                            // driver-bus entry. A "buspro" one goes to the region sync in the else
                            // part.
                            if ((property as GateWayCommon.sidObject).src != "buspro")
                            {
                                if ((sender as GateWayCommon).objects.master != null && (sender as GateWayCommon).objects.master == "true")//只处理主机
                                {
                                    // The driver-bus entry with the same sid is required. Without
                                    // one, a renamed external sid changes nothing.
                                    if ((from p in (sender as GateWayCommon).myAddDeviceDBToGWDriverBus.objects where p.sid == (property as GateWayCommon.sidObject).sid select p).Count() > 0)
                                    {
                                        GateWayCommon.AddDeviceDBBUSObjects tmpAddDeviceDBBUSObjects = (from p in (sender as GateWayCommon).myAddDeviceDBToGWDriverBus.objects where p.sid == (property as GateWayCommon.sidObject).sid select p).FirstOrDefault();

                                        // These are the same three attribute checks as in the
                                        // branch above. Any of them being empty skips the sync and
                                        // the rename.
                                        if (tmpAddDeviceDBBUSObjects.attrs.net_id != null && tmpAddDeviceDBBUSObjects.attrs.net_id != "" && tmpAddDeviceDBBUSObjects.attrs.dev_id != null && tmpAddDeviceDBBUSObjects.attrs.dev_id != "" && tmpAddDeviceDBBUSObjects.attrs.channel != null && tmpAddDeviceDBBUSObjects.attrs.channel != "")
                                        {
                                            // When the sync returns a function, it takes the sid
                                            // object's new name, which keeps the two names equal.
                                            FunctionBasic functionBasic = CommonFunction.SysGatewayFunctionAndVirtualFunction(CompanyProjectTmp, (ProjectStruct)project, sender as GateWayCommon, tmpAddDeviceDBBUSObjects, property as GateWayCommon.sidObject);
                                            if (functionBasic != null)
                                                functionBasic.Name = (property as GateWayCommon.sidObject).name;
                                        }
                                    }
                                }
                            }
                            else
                            {//只处理本系统设备
                                // The gateway is passed in both gateway positions of the region
                                // sync for a sid that belongs to this system.
                                GateWayCommon gwtmp = (GateWayCommon)sender;
                                CommonFunction.SysGatewayFunctionRegionToDeviceChannel((ProjectStruct)project, gwtmp, property as GateWayCommon.sidObject, gwtmp);
                            }
                        }
                        else if (sender is GateWayCommon && property is GateWayCommon.SidS && propertyname == "myHomeBindList_HomeBindListfunctions")
                        {
                            // This handles a change to the gateway's home bind list. The bound sid
                            // is resolved through SidLists, and the gateway argument of the sync
                            // is null.
                            if (project != null)
                            {
                                GateWayCommon.SidS bindsid = (GateWayCommon.SidS)property;
                                GateWayCommon tp = (GateWayCommon)sender;
                                // A bound sid with no entry in SidLists is ignored.
                                if ((from p in tp.SidLists.objects where p.sid == bindsid.sid select p).Count() > 0)
                                {
                                    GateWayCommon.sidObject sidobjectTmp = (from p in tp.SidLists.objects where p.sid == bindsid.sid select p).FirstOrDefault();
                                    CommonFunction.SysGatewayFunctionRegionToDeviceChannel((ProjectStruct)project, null, sidobjectTmp, tp);
                                }
                            }
                        }
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Device_Node)
                {
                    // The handle must exist before BeginInvoke can be called. The delegate checks
                    // the grid again because it may be disposed by the time the queued call runs.
                    if (propertyname == "Device_Node_Add" && DeviceListGrid != null && DeviceListGrid.IsHandleCreated)
                    {
                        DeviceListGrid.BeginInvoke(new Action(() =>
                        {
                            if (DeviceListGrid != null && this.DeviceListGrid.IsHandleCreated & !DeviceListGrid.IsDisposed && function is DeviceChildNode)
                            {
                                // The node name is added both to cb2 and to the grid's DeviceBox
                                // column, so both lists offer the new node.
                                DeviceListGrid.cb2.Items.Add((function as DeviceChildNode).Name);
                                (DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieColumn).Items.Add((function as DeviceChildNode).Name);
                            }
                        }));
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Template)
                {
                    // A bind key that is added or changed resyncs the scenarios of the device it
                    // points to, found by DeviceGuid. A key whose device is not in the project is
                    // ignored.
                    if (propertyname == "myTargetTemplate_TemplateBindKeyList_Add" || propertyname == "myTargetTemplate_TemplateBindKeyList_TemplateBindKey")
                    {
                        if (sender is TargetTemplate && function is TemplateBindKey)
                        {
                            DeviceBasic tmp = (from p in (project as ProjectStruct).myDeviceList where p.DeviceGuid == (function as TemplateBindKey).DeviceGuid select p).FirstOrDefault();
                            if (tmp != null)
                            {
                                // A sync that is already running is not started again. The two
                                // flags ask it to stop and then start a new pass.
                                if (tmp.isSysingDeviceTarget)
                                {
                                    tmp.isStopSysDeviceTarget = true;
                                    tmp.isStarNewSysDeviceTarget = true;
                                }
                                else
                                    (sender as TargetTemplate).SysProjectDeviceScenario((project as ProjectStruct), tmp);
                            }
                        }
                    }
                    else if (propertyname == "myTargetTemplate_BindFunctionGuidList")
                    {
                        if (sender is TargetTemplate)
                        {
                            // Changing a template's bound functions resyncs the device of each
                            // bind key in turn. A device named by several keys is handled once for
                            // each key.
                            foreach (TemplateBindKey temp in (sender as TargetTemplate).TemplateBindKeyList)
                            {
                                DeviceBasic tmp = (from p in (project as ProjectStruct).myDeviceList where p.DeviceGuid == temp.DeviceGuid select p).FirstOrDefault();
                                if (tmp != null)
                                {
                                    if (tmp.isSysingDeviceTarget)
                                    {
                                        tmp.isStopSysDeviceTarget = true;
                                        tmp.isStarNewSysDeviceTarget = true;
                                    }
                                    else
                                        (sender as TargetTemplate).SysProjectDeviceScenario((project as ProjectStruct), tmp);
                                }
                            }
                        }
                    }
                }
                // The project and company timestamps are set together for a locally loaded
                // project. Project-category changes and a LastModifyTime change itself do not
                // stamp here.
                if (project != null && project.isLoadedFileFromLocal && PropertieEnum != ProjectPropertieEnum.Project && propertyname != "LastModifyTime")
                {
                    project.LastModifyTime = DateTime.Now;
                    CompanyProjectTmp.LastModifyTime = DateTime.Now;
                }

                // The second chain saves the change. Each named company property has its own
                // update call, and any unnamed property is saved through
                // UpdateCompanyProjectOtherInfoJson.
                if (PropertieEnum == ProjectPropertieEnum.CompanyProject)
                {
                    if (propertyname == "myCompanyProjectTypeEnum")
                    {
                        CommonFunction.UpdateCompanyProjectTypeEnum(CompanyProjectTmp);
                    }
                    else if (propertyname == "userId")
                    {
                        CommonFunction.UpdateCompanyProjectuserId(CompanyProjectTmp);
                    }
                    else if (propertyname == "companyId")
                    {
                        CommonFunction.UpdateCompanyProjectcompanyId(CompanyProjectTmp);
                    }
                    else if (propertyname == "communityCode")
                    {
                        CommonFunction.UpdateCompanyProjectcommunityCode(CompanyProjectTmp);
                    }
                    else if (propertyname == "communityId")
                    {
                        CommonFunction.UpdateCompanyProjectcommunityId(CompanyProjectTmp);
                    }
                    else if (propertyname == "communityName")
                    {
                        CommonFunction.UpdateCompanyProjectcommunityName(CompanyProjectTmp);
                        // The project list label is renamed on the UI thread, while SetProjectName
                        // runs directly on the calling thread.
                        FrmMainTmp.pnlProjectList.BeginInvoke(new Action(() =>
                        {
                            FrmMainTmp.ReNameLableText(CompanyProjectTmp.CompanyProjectGuid, CompanyProjectTmp.communityName);
                        }));
                        FrmMainTmp.SetProjectName(CompanyProjectTmp.CompanyProjectGuid, CompanyProjectTmp.communityName);
                    }
                    else if (propertyname == "debugStatus")
                    {
                        CommonFunction.UpdateCompanyProjectdebugStatus(CompanyProjectTmp);
                    }
                    else if (propertyname == "protocolType")
                    {
                        CommonFunction.UpdateCompanyProjectprotocolType(CompanyProjectTmp);
                    }
                    else if (propertyname == "location")
                    {
                        CommonFunction.UpdateCompanyProjectlocation(CompanyProjectTmp);
                    }
                    else if (propertyname == "address")
                    {
                        CommonFunction.UpdateCompanyProjectaddress(CompanyProjectTmp);
                    }
                    else if (propertyname == "LastSysCloudTime")
                    {
                        CommonFunction.UpdateCompanyProjectLastSysCloudTime(CompanyProjectTmp);
                    }
                    else if (propertyname == "LastModifyTime")
                    {
                        // A LastModifyTime change is queued instead of written at once. No entry
                        // is added if the list already holds a company-only entry, with
                        // ProjectStructTmp null, whose company equals the sender.
                        if ((from p in CsConst.UpdateListForUpdateInAceess where p.CompanyProjectTmp != null && p.ProjectStructTmp == null && p.CompanyProjectTmp.Equals(sender) select p).Count() <= 0)
                        {
                            CompanyProjectTmp.isNeedUpdateToAccess = true;
                            CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = CompanyProjectTmp });
                        }
                    }
                    else if (propertyname == "uploadDeviceTime")
                    {
                        CommonFunction.UpdateCompanyProjectuploadDeviceTime(CompanyProjectTmp);
                    }
                    else if (propertyname == "IsUploadCloud")
                    {
                        CommonFunction.UpdateCompanyProjectIsUploadCloud(CompanyProjectTmp);
                    }
                    else if (propertyname == "dataUploadSource")
                    {
                        CommonFunction.UpdateCompanyProjectdataUploadSource(CompanyProjectTmp);
                    }
                    else
                    {
                        CommonFunction.UpdateCompanyProjectOtherInfoJson(CompanyProjectTmp);
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Project)
                {
                    // Project properties are saved only for a ProjectStruct. A null project or any
                    // other type saves nothing.
                    if (project != null && project is ProjectStruct)
                    {
                        if (propertyname == "ProjectStructList_Add")
                        {
                            // A new house is inserted only when the company project was loaded
                            // from a local file.
                            if (CompanyProjectTmp.isLoadedFileFromLocal)
                                CommonFunction.InsertHouse(CompanyProjectTmp, (ProjectStruct)project, true, true);
                        }
                        else if (propertyname == "myTargetTemplate_Clear")
                        {
                            CommonFunction.DeleteTemplate(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "ProjectName")
                        {
                            CommonFunction.UpdateProjectStructProjectName(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "myProjectTypeEnum")
                        {
                            CommonFunction.UpdateProjectStructmyProjectTypeEnum(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "isBindGateway")
                        {
                            CommonFunction.UpdateProjectStrucisBindGateway(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "BindGatewayMac")
                        {
                            CommonFunction.UpdateProjectStrucisBindGatewayMac(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "homeId")
                        {
                            CommonFunction.UpdateProjectStructhomeId(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "houseId")
                        {
                            CommonFunction.UpdateProjectStructhouseId(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "localSecret")
                        {
                            CommonFunction.UpdateProjectStructlocalSecret(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "configUrl")
                        {
                            CommonFunction.UpdateProjectStructconfigUrl(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "debugStatus")
                        {
                            CommonFunction.UpdateProjectStructdebugStatus(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "buildNo")
                        {
                            CommonFunction.UpdateProjectStructdebuildNo(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "unitNo")
                        {
                            CommonFunction.UpdateProjectStructdeunitNo(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "floorNo")
                        {
                            CommonFunction.UpdateProjectStructdefloorNo(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "houseNo")
                        {
                            CommonFunction.UpdateProjectStructdehouseNo(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else if (propertyname == "userId")
                        {
                            CommonFunction.UpdateProjectStructuserId(CompanyProjectTmp, (ProjectStruct)project);
                        }
                        else
                        {
                            // Any project property not named above is queued. No entry is added if
                            // the list already holds one for this project with no template or
                            // device set, so the project appears at most once.
                            if ((from p in CsConst.UpdateListForUpdateInAceess where p.CompanyProjectTmp != null && p.ProjectStructTmp != null && p.TargetTemplateTmp == null && p.DeviceBasicTmp == null && p.ProjectStructTmp.Equals(sender) select p).Count() <= 0)
                            {
                                project.isNeedUpdateToAccess = true;
                                CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = CompanyProjectTmp, ProjectStructTmp = (ProjectStruct)project });
                            }
                        }
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.DefloorAndRoom)
                {
                    if (project != null && project is ProjectStruct)
                    {
                        // Any floor or room change rewrites the project's whole floor-and-room
                        // JSON.
                        CommonFunction.UpdateProjectStructdefloorAndRoomJson(CompanyProjectTmp, (ProjectStruct)project);
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Device_Node)
                {
                    // This persistence branch runs in addition to the Device_Node UI branch in the
                    // first chain. A node addition both updates the grid lists and saves the
                    // project's child nodes.
                    if (project != null && project is ProjectStruct)
                    {
                        CommonFunction.UpdateProjectStructdeDeviceChildNode(CompanyProjectTmp, (ProjectStruct)project);
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.GatewayForMQTT)
                {
                    if (project != null && project is ProjectStruct)
                    {
                        // The MQTT gateway is queued once. An existing entry for the same gateway
                        // object blocks a second one.
                        if ((from p in CsConst.UpdateListForUpdateInAceess where p.GateWayCommonForMQTTGateway != null && p.GateWayCommonForMQTTGateway.Equals((project as ProjectStruct).GateWayCommonForMQTTGateway) select p).Count() <= 0)
                        {
                            (project as ProjectStruct).GateWayCommonForMQTTGateway.isNeedUpdateToAccess = true;
                            CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = CompanyProjectTmp, ProjectStructTmp = (ProjectStruct)project, GateWayCommonForMQTTGateway = (project as ProjectStruct).GateWayCommonForMQTTGateway });
                        }
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Template)
                {
                    if (project != null && project is ProjectStruct && sender is TargetTemplate)
                    {
                        if (propertyname == "myTargetTemplate_Add")
                        {
                            // An added template is inserted only for a locally loaded project.
                            // Other template changes are queued, with at most one entry per
                            // template.
                            if (project.isLoadedFileFromLocal)
                                CommonFunction.InsertTemplate(CompanyProjectTmp, (ProjectStruct)project, (TargetTemplate)sender);
                        }
                        else
                        {
                            if ((from p in CsConst.UpdateListForUpdateInAceess where p.TargetTemplateTmp != null && p.TargetTemplateTmp.Equals(sender) select p).Count() <= 0)
                            {
                                (sender as TargetTemplate).isNeedUpdateToAccess = true;
                                CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = CompanyProjectTmp, ProjectStructTmp = (ProjectStruct)project, TargetTemplateTmp = (TargetTemplate)sender });
                            }
                        }
                    }
                }
                else if (PropertieEnum == ProjectPropertieEnum.Device)
                {
                    if (project != null && project is ProjectStruct && sender is DeviceBasic)
                    {
                        // A removal is neither queued nor saved by this branch.
                        if (propertyname == "myDeviceList_Remove")
                        {
                        }
                        else
                        {
                            // Only a device still in the project's list is queued, with at most
                            // one entry per device. A device no longer in the list gets no new
                            // entry.
                            if ((project as ProjectStruct).myDeviceList.Contains(sender as DeviceBasic))
                            {
                                if ((from p in CsConst.UpdateListForUpdateInAceess where p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(sender) select p).Count() <= 0)
                                {
                                    (sender as DeviceBasic).isNeedUpdateToAccess = true;
                                    CsConst.UpdateListForUpdateInAceess.Add(new NeedUpdateInAccess() { CompanyProjectTmp = CompanyProjectTmp, ProjectStructTmp = (ProjectStruct)project, DeviceBasicTmp = (sender as DeviceBasic) });
                                }
                            }
                        }
                    }
                }
                // This second stamp reads the company's isLoadedFileFromLocal instead of the
                // project's. It also covers Project-category changes, which the stamp above skips.
                if (PropertieEnum != ProjectPropertieEnum.CompanyProject && propertyname != "LastModifyTime")
                {
                    if (CompanyProjectTmp.isLoadedFileFromLocal)
                        CompanyProjectTmp.LastModifyTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the handler ends here. The change is dropped without retry,
                // and the message appears only in debug output.
                Debug.WriteLine(ex.ToString());
            }
        }
    }

}
