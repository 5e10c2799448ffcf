/*
 * Downloads a whole project, or one room of it, from the signed-in cloud account and rebuilds the
 * local copy, reporting progress from 0 to 100 through the CustomTask callbacks. The whole-project
 * PerformTask makes two passes over every room. First, DownloadOneProjectInfo fetches each room's
 * configuration file or files, and SetPorjectStructInfo swaps the parsed data into the room and
 * into local storage. Then it matches room house ids against the account's cloud lists, and
 * GetProjectOnproInfo merges gateways, floors, rooms, devices, functions, scenes, logic, security
 * and group control into each room's master gateway through the Sys* helpers. The single-room
 * PerformTask runs the same two steps for one room. FileLength is shared state holding the content
 * length of whichever HTTP response is being read.
 */
namespace Buspro_Studio
{
    using CommonUserControl;
    using DeviceCommon;
    using DeviceCommon.DeviceConvert;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;

    /// <summary>
    /// The constructor chosen decides whether a room object is handed to the base class along with
    /// the project.
    /// </summary>
    public class DownLoadTCloundProjectWithProcess : CustomTask
    {
        /// <summary>
        /// Content length of the HTTP response currently being read, set just before each body is
        /// streamed. It is compared with the bytes actually read to accept a file, and it divides
        /// the byte count for single-file progress. HttpWebResponse reports -1 when no length is
        /// sent, so in that case the equality check fails and the file is not parsed.
        /// </summary>
        private long FileLength = 0L;

        /// <summary>
        /// Whole-project task, keyed by the project guid as text.
        /// </summary>
        public DownLoadTCloundProjectWithProcess(CompanyProject obj)
            : base(obj, obj.CompanyProjectGuid.ToString())
        { }

        /// <summary>
        /// Single-room task, keyed by the room's houseId as text, with the room passed on as a
        /// second task object.
        /// </summary>
        public DownLoadTCloundProjectWithProcess(CompanyProject obj, ProjectStruct roomObj) : base(obj, roomObj.houseId.ToString(), roomObj)
        { }

        /// <summary>
        /// Whole-project download in a fixed order. It refreshes house ids, downloads every room's
        /// file (progress 0 to 50), marks which rooms exist in the cloud, syncs each room's gateway
        /// data (50 to 100), then stamps and persists the project. Any exception raised by the
        /// helpers lands in the catch and fails the whole task. That includes a failed HTTP
        /// request, a read error on a single-file room, the IOException for a partly fetched
        /// multi-part file, or a security merge error. Rooms already processed keep what was
        /// written to them.
        /// </summary>
        protected override void PerformTask(object obj)
        {
            if (obj is CompanyProject)
            {
                CompanyProject ProjectTmp = (CompanyProject)obj;

                try
                {
                    // Takes the first signed-in account; with none, accountTmp is null and is
                    // passed on as such to the cloud calls below.
                    AccountInfo accountTmp = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();

                    UploadProjectInfoToClound.GetCompanyProjectListRsp(accountTmp, false); //刷新账户里的houseid

                    // ProjectStructList is read only after this call returns, so both room loops
                    // see the list as it stands after the account's cloud project info is loaded.
                    UploadProjectInfoToClound.GetAccountClounProject(accountTmp, ProjectTmp, true);
                    // Snapshot written back near the end, so after the task the project's
                    // uploadDeviceTime is the value present right after the cloud project info was
                    // loaded, whatever the steps in between do to it.
                    var uploadDeviceTime = ProjectTmp.uploadDeviceTime;
                    //1下载云端文件
                    for (int i = ProjectTmp.ProjectStructList.Count - 1; i >= 0; i--)
                    {
                        // Forces a collection before each room. Every room download allocates a 10
                        // MB read buffer plus the whole file as a byte array and a string, and
                        // these are dropped between rooms.
                        GC.Collect();
                        ProjectStruct temp = ProjectTmp.ProjectStructList[i];
                        CommonFunction.InsertHouse(ProjectTmp, temp, true, true);
                        // DownloadOneProjectInfo returns true on every path that does not throw,
                        // so a failure shows up as an exception in the catch below, not as a
                        // skipped room.
                        if (!DownloadOneProjectInfo(ProjectTmp, temp))
                            continue;
                        // Rooms are walked from last to first, so 50 - i*50/Count climbs as i
                        // falls. With 4 rooms, i = 3, 2, 1, 0 report 13, 25, 38 and 50 (integer
                        // division).
                        OnProgress(50 - i * 50 / ProjectTmp.ProjectStructList.Count);

                    }


                    //2拿到cloudid和cloudguid
                    AccountInfo.DownloadProjectListFromClound(accountTmp, false);

                    // Marks rooms that appear in the account's own cloud project list. Copying
                    // houseId into homeId is what turns on the gateway sync in
                    // GetProjectOnproInfo, which fetches nothing for a room whose homeId is 0.
                    // Rooms with no match keep whatever homeId they already had.
                    foreach (UploadProjectInfoToClound.AddProjectRespone item in accountTmp.MyCloundProjectList)
                    {
                        for (int i = 0; i < ProjectTmp.ProjectStructList.Count; i++)
                        {
                            ProjectStruct temp = ProjectTmp.ProjectStructList[i];
                            // The break stops at the first room with this houseId, so if two rooms
                            // share one, only the earlier room in the list is marked by this item.
                            if (item.homeId == temp.houseId)
                            {
                                temp.homeId = temp.houseId;
                                break;
                            }
                        }
                    }

                    // Projects delivered to the account get the same homeId marking; only a
                    // non-null response with code 0 is used.
                    var temp0 = UploadProjectInfoToClound.GetAccountDeliveProject(accountTmp);

                    if (temp0 != null && temp0.code == 0)
                    {
                        // temp0.data is turned into a typed list by serializing it back to JSON
                        // and deserializing it as List<AddProjectRespone>. This works for any data
                        // shape Json.NET can map onto that type.
                        var dlightmy = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.AddProjectRespone>>(JsonConvert.SerializeObject(temp0.data));
                        if (dlightmy != null && dlightmy.Count > 0)
                        {
                            foreach (var item in dlightmy)
                            {
                                for (int i = 0; i < ProjectTmp.ProjectStructList.Count; i++)
                                {
                                    ProjectStruct temp = ProjectTmp.ProjectStructList[i];
                                    if (item.homeId == temp.houseId)
                                    {
                                        temp.homeId = temp.houseId;
                                        break;
                                    }
                                }
                            }
                        }
                    }


                    //下载节点信息
                    for (int i = 0; i < ProjectTmp.ProjectStructList.Count; i++)
                    {
                        ProjectStruct temp = ProjectTmp.ProjectStructList[i];
                        // Second pass, in list order, pulls gateway-side data for each room.
                        // GetProjectOnproInfo returns true on every path that does not throw, so
                        // each room reaches the progress report.
                        if (!GetProjectOnproInfo(ProjectTmp, temp, accountTmp))
                            continue;
                        temp.isDownloading = false;


                        // Progress runs 50 + 50*i/Count. With 4 rooms that is 50, 62, 75 and 87,
                        // then 100 after the loop.
                        OnProgress(50 + 50 * i / ProjectTmp.ProjectStructList.Count);
                    }

                    // The project is marked as present, loaded locally and owned by the signed-in
                    // user before persisting. With isProjectExitInAccess set true on the line
                    // above, the three Update calls at the check run on this path.
                    ProjectTmp.isProjectExitInAccess = true;
                    ProjectTmp.isLoadedFileFromLocal = true;
                    ProjectTmp.userId = accountTmp.userId;
                    ProjectTmp.LastModifyTime = DateTime.Now;
                    ProjectTmp.uploadDeviceTime = uploadDeviceTime;
                    ProjectTmp.LastSysCloudTime = DateTime.Now;
                    if (ProjectTmp.isProjectExitInAccess)
                    {
                        CommonFunction.UpdateCompanyProjectLastModifyTime(ProjectTmp);
                        CommonFunction.UpdateCompanyProjectuploadDeviceTime(ProjectTmp);
                        CommonFunction.UpdateCompanyProjectLastSysCloudTime(ProjectTmp);
                    }

                    // Project-level flags are set before InsertProjectInfo so the stored record
                    // carries them; OnFinished comes only after the 100 report.
                    ProjectTmp.isDownloading = false;
                    ProjectTmp.IsUploadCloud = true;
                    CommonFunction.InsertProjectInfo(false, ProjectTmp);
                    OnProgress(100);

                    OnFinished();

                    GC.Collect();
                }
                catch (Exception e)
                {
                    // The failure message is entry 142 of the language list. isDownloading is
                    // cleared so the project is not left in the downloading state; rooms already
                    // replaced are not rolled back.
                    onFailed(ControlCommonCscont.myLanguageList[142].CurrentDisplay);
                    Debug.WriteLine(e.ToString());
                    ProjectTmp.isDownloading = false;
                }
            }
        }

        /// <summary>
        /// Merges one room's cloud gateway data into its master gateway and persists it. Nothing is
        /// fetched unless temp.homeId is nonzero. Then the gateway list is read, and for each
        /// gateway whose MAC resolves to a master gateway, floors, rooms, devices, functions,
        /// scenes, logic, security and group control are fetched with that gateway's id and merged.
        /// Afterwards the master gateway's lists are flagged and written back. Progress 60 to 95 is
        /// reported only for Home or PublicBuilding projects or a single-room download.
        /// </summary>
        private bool GetProjectOnproInfo(CompanyProject ProjectTmp, ProjectStruct temp, AccountInfo account, bool isDownloadOneRoom = false)
        {
            temp.isDownloading = true;

            if (temp.homeId != 0)
            {
                //保存hoomid
                CommonFunction.UpdateProjectStructhomeId(ProjectTmp, temp);
                //获取网关列表
                var response = UploadProjectInfoToClound.GetGateWayList(temp.homeId, account, false);

                // The bound MAC list is rebuilt on every sync from the response, stored in upper
                // case, so MACs of gateways no longer returned are dropped.
                if (temp.BindGatewayMac == null)
                    temp.BindGatewayMac = new System.Collections.ObjectModel.ObservableCollection<string>();
                temp.BindGatewayMac.Clear();
                if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                    OnProgress(60);
                // isBindGateway is only ever set to true here. With an empty or null list it keeps
                // its earlier value, which is still persisted at the end.
                if (response != null && response.Count > 0)
                {
                    temp.isBindGateway = true;
                    foreach (var GateWayTmp in response)
                    {
                        temp.BindGatewayMac.Add(GateWayTmp.mac.ToUpper());
                        // Device MACs have dots and commas removed and both sides are lower-cased.
                        // So a device MAC "AA.BB.CC" becomes "aabbcc" and matches a cloud mac
                        // "AABBCC".
                        if (temp.myDeviceList.Where(p => p.MAC.Replace(".", "").Replace(",", "").ToLower() == GateWayTmp.mac.ToLower()).Count() > 0)
                        {
                            DeviceBasic device = temp.myDeviceList.Where(p => p.MAC.Replace(".", "").Replace(",", "").ToLower() == GateWayTmp.mac.ToLower()).FirstOrDefault();
                            // Only the first matching device is updated, and only when it is a
                            // NetworkDeviceBasic or a GateWayCommon; other device types get no
                            // ids.
                            if (device is NetworkDeviceBasic)
                            {
                                (device as NetworkDeviceBasic).gatewayIdTmp = GateWayTmp.gatewayId;
                                (device as NetworkDeviceBasic).homeIdTmp = GateWayTmp.homeId;
                            }
                            else if (device is GateWayCommon)
                            {
                                (device as GateWayCommon).gatewayIdTmp = GateWayTmp.gatewayId;
                                (device as GateWayCommon).homeIdTmp = GateWayTmp.homeId;
                            }
                        }
                        var gatewayId = GateWayTmp.gatewayId;
                        // Gateway data is merged only when GetProjectMasterGateway finds a master
                        // gateway for this MAC. Otherwise this gateway contributes just its MAC to
                        // BindGatewayMac and, if a device matched, its ids.
                        var mainGateWay = CommonFunction.GetProjectMasterGateway(temp, GateWayTmp.mac);
                        if (mainGateWay != null)
                        {
                            //同步楼层和房间
                            var roomListResponse = UploadProjectInfoToClound.GetRoomListFromClound(temp.homeId, account);
                            // The building list is replaced only when the cloud returns at least
                            // one entry; an empty list leaves local floors and rooms untouched.
                            if (roomListResponse != null && roomListResponse.list.Count() > 0)
                            {
                                temp.myBuildingList.Clear();
                                // Sorted by roomOrder so the rebuilt list follows cloud order.
                                // Entries whose roomType is neither FLOOR nor ROOM are skipped, as
                                // are entries whose uid is not a Guid.
                                var buildingListSort = roomListResponse.list.OrderBy(p => p.roomOrder);
                                foreach (var dt in buildingListSort)
                                {
                                    if (dt.roomType == "FLOOR" || dt.roomType == "ROOM")
                                    {
                                        Guid BuildingGuid = Guid.Empty;
                                        // The cloud uid becomes the BuildingGuid, so local and
                                        // cloud floors and rooms share one identity.
                                        if (Guid.TryParse(dt.uid, out BuildingGuid))
                                        {
                                            //新增楼层
                                            BuildingStruct spaces1 = new BuildingStruct();
                                            spaces1.BuildingGuid = BuildingGuid;
                                            // After the clear, duplicates can only come from the
                                            // response itself. A repeated uid maps to one
                                            // BuildingStruct, and the later entry's fields
                                            // overwrite the earlier ones.
                                            if (temp.myBuildingList.Where(p => p != null && p.BuildingGuid == spaces1.BuildingGuid).Count() == 0)
                                            {
                                                temp.myBuildingList.Add(spaces1);
                                            }
                                            else
                                            {
                                                spaces1 = temp.myBuildingList.Where(p => p != null && p.BuildingGuid == spaces1.BuildingGuid).FirstOrDefault();
                                            }
                                            // FLOOR becomes a level-0 building layer with no
                                            // parent. ROOM becomes a level-1 room whose parent is
                                            // parsed from parentId, falling back to Guid.Empty
                                            // when parentId is not a Guid.
                                            if (dt.roomType == "FLOOR")
                                            {
                                                spaces1.Level = 0;
                                                spaces1.roomType = RoomType.BuildingLayer;
                                                spaces1.ParentGuid = Guid.Empty;
                                            }
                                            else if (dt.roomType == "ROOM")
                                            {
                                                spaces1.Level = 1;
                                                spaces1.roomType = RoomType.BuildingRoom;
                                                Guid parentGuid = Guid.Empty;
                                                Guid.TryParse(dt.parentId, out parentGuid);
                                                spaces1.ParentGuid = parentGuid;
                                            }
                                            // The name is set for both kinds. The rebuilt list is
                                            // pushed to the gateway spaces by
                                            // AddProjectChangeAndSysGatewayspace only when this
                                            // branch ran.
                                            spaces1.Room = dt.roomName;
                                        }
                                    }
                                }

                                //加载到主网关
                                CommonFunction.AddProjectChangeAndSysGatewayspace(temp);
                            }
                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(65);
                            //同步设备信息

                            var deviceList = UploadProjectInfoToClound.GetDeviceListFormClound(temp.homeId, account);
                            // Cloud devices are only added. An oid already in the gateway's
                            // OidLists keeps its local fields, and local oids missing from the
                            // cloud are not removed.
                            if (deviceList != null)
                            {
                                foreach (var oid in deviceList)
                                {
                                    if (oid != null)
                                    {
                                        //更新最新子设备列表
                                        if (mainGateWay.OidLists.objects.Where(p => p != null && p.oid == oid.oid).Count() == 0)
                                        {
                                            var oidObj = new GateWayCommon.oidObject();
                                            oidObj.addresses = oid.addresses;
                                            oidObj.device_mac = oid.mac;
                                            oidObj.device_model = oid.device_model;
                                            oidObj.device_name = oid.device_name;
                                            oidObj.fw_version = oid.fw_version;
                                            oidObj.parentOid = oid.parentOid;
                                            oidObj.hw_version = oid.hw_info;
                                            oidObj.oid = oid.oid;
                                            // The cloud's hw_info is stored as hw_version and its
                                            // mac as device_mac; null entries in the cloud list
                                            // are skipped.
                                            mainGateWay.OidLists.objects.Add(oidObj);
                                        }
                                    }
                                }

                            }



                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(70);
                            //同步功能列表
                            var functionListResponse = UploadProjectInfoToClound.GetFunctionListFromClound(temp.homeId, gatewayId, account);
                            // For the MQTT gateway, home bindings are rebuilt from scratch: the
                            // list is cleared before any function is processed and refilled from
                            // each function's uids below.
                            if (mainGateWay.Equals(temp.GateWayCommonForMQTTGateway))
                            {
                                temp.GateWayCommonForMQTTGateway.myHomeBindList.objects.Clear();
                            }
                            // Known sids get name and extend updated and are flagged isSaveInfo.
                            // Unknown sids are added as new sidObjects with attributes, attribute
                            // key configs and uids copied. Local sids absent from the cloud stay.
                            if (functionListResponse != null && functionListResponse.list != null && functionListResponse.list.Count > 0)
                            {

                                foreach (var sid in functionListResponse.list)
                                {
                                    if (sid != null)
                                    {
                                        // Matching is by sid only; the first local entry with that
                                        // sid is the one updated.
                                        if (mainGateWay.SidLists.objects.Where(p => p != null && p.sid == sid.sid).Count() > 0)
                                        {
                                            var sidTmp = mainGateWay.SidLists.objects.Where(p => p != null && p.sid == sid.sid).FirstOrDefault();
                                            sidTmp.name = sid.name;
                                            sidTmp.extend = sid.extend;
                                            //保存修改
                                            sidTmp.isSaveInfo = true;
                                            // Bindings of an existing sid are rewritten only on
                                            // the MQTT gateway; on any other gateway its uids stay
                                            // as they were.
                                            if (mainGateWay.Equals(temp.GateWayCommonForMQTTGateway))
                                            {
                                                sidTmp.uids.Clear();
                                                if (sid.uids != null)
                                                {
                                                    foreach (var bindInfo in sid.uids)
                                                    {
                                                        // Each non-empty uid gets a HomeBind, found by uid
                                                        // or created and added, and this sid appears in its
                                                        // functions only once. Because the uid is appended
                                                        // after this if, null or empty uids still land in
                                                        // the sid's uids but create no HomeBind.
                                                        if (bindInfo != null && bindInfo != "")
                                                        {
                                                            GateWayCommon.HomeBind home = new GateWayCommon.HomeBind();
                                                            if (mainGateWay.myHomeBindList.objects.Where(p => p.uid == bindInfo).Count() > 0)
                                                                home = mainGateWay.myHomeBindList.objects.Where(p => p.uid == bindInfo).FirstOrDefault();
                                                            else
                                                            {
                                                                home.uid = bindInfo;
                                                                mainGateWay.myHomeBindList.objects.Add(home);
                                                            }

                                                            // The check keeps repeated uids, or a sid seen
                                                            // again, from listing the same function twice under
                                                            // one HomeBind.
                                                            if (home.functions.Where(p => p.sid == sid.sid).Count() < 1)
                                                                home.functions.Add(new GateWayCommon.SidS() { sid = sid.sid });
                                                        }
                                                        sidTmp.uids.Add(bindInfo);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The sidObject is added to the list before its fields
                                            // are filled; the fields are set on that same
                                            // reference, so the list entry ends up complete.
                                            var newSid = new GateWayCommon.sidObject();
                                            mainGateWay.SidLists.objects.Add(newSid);
                                            newSid.name = sid.name;
                                            newSid.omodel = sid.omodel;
                                            newSid.extend = sid.extend;
                                            newSid.sid = sid.sid;
                                            newSid.spk = sid.spk;
                                            #region 数值
                                            // Attributes are cleared, then each cloud attribute is
                                            // copied into a fresh Function, with its enumerations
                                            // and value items added one at a time.
                                            newSid.attributes.Clear();
                                            if (sid.attributes != null)
                                            {
                                                foreach (var item in sid.attributes)
                                                {
                                                    var functionTmp2 = new UploadProjectInfoToClound.Function();

                                                    functionTmp2.data_type = item.data_type;
                                                    functionTmp2.key = item.key;
                                                    functionTmp2.max = item.max;
                                                    functionTmp2.min = item.min;
                                                    functionTmp2.minValue = item.minValue;
                                                    functionTmp2.maxValue = item.maxValue;
                                                    functionTmp2.accessMode = item.accessMode;
                                                    foreach (var item1 in item.enumerations)
                                                        functionTmp2.enumerations.Add(item1);
                                                    foreach (var item2 in item.value)
                                                        functionTmp2.value.Add(item2);
                                                    newSid.attributes.Add(functionTmp2);
                                                }
                                            }
                                            #endregion
                                            #region 数值配置
                                            // Attribute key configs are copied as the cloud items
                                            // themselves, not rebuilt.
                                            newSid.attrKeyConfigs.Clear();
                                            if (sid.attrKeyConfigs != null)
                                            {
                                                foreach (var item in sid.attrKeyConfigs)
                                                    newSid.attrKeyConfigs.Add(item);
                                            }
                                            #endregion

                                            // New sids build HomeBind entries on any gateway,
                                            // unlike the existing-sid path, which does so only for
                                            // the MQTT gateway.
                                            newSid.uids.Clear();
                                            if (sid.uids != null)
                                            {
                                                foreach (var bindInfo in sid.uids)
                                                {
                                                    if (bindInfo != null && bindInfo != "")
                                                    {
                                                        GateWayCommon.HomeBind home = new GateWayCommon.HomeBind();
                                                        if (mainGateWay.myHomeBindList.objects.Where(p => p.uid == bindInfo).Count() > 0)
                                                            home = mainGateWay.myHomeBindList.objects.Where(p => p.uid == bindInfo).FirstOrDefault();
                                                        else
                                                        {
                                                            home.uid = bindInfo;
                                                            mainGateWay.myHomeBindList.objects.Add(home);
                                                        }
                                                        if (home.functions.Where(p => p.sid == sid.sid).Count() < 1)
                                                            home.functions.Add(new GateWayCommon.SidS() { sid = sid.sid });
                                                    }
                                                    newSid.uids.Add(bindInfo);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(75);
                            //同步场景联动
                            var sceneList = UploadProjectInfoToClound.GetSceneListFormClound(temp.homeId, gatewayId, account);
                            // Scene, logic, security and group data are merged only when the cloud
                            // returns a non-empty list, so an empty reply leaves the gateway's
                            // current list as it is.
                            if (sceneList != null && sceneList.Count > 0)
                            {
                                SysGatewayScene(mainGateWay, sceneList);
                            }

                            //同步逻辑信息

                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(80);

                            // Logic is fetched with the same homeId and gatewayId as functions and
                            // scenes, and each fetch happens once per gateway that resolved to a
                            // master gateway.
                            var logicList = UploadProjectInfoToClound.GetLogicListFormClound(temp.homeId, gatewayId, account);
                            if (logicList != null && logicList.Count > 0)
                            {
                                SysGatewayLogic(mainGateWay, logicList);
                            }

                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(85);
                            //安防联动列表
                            var securityList = UploadProjectInfoToClound.GetSecurityListFormClound(temp.homeId, gatewayId, account);
                            // SysGatewaySecurity has no catch of its own, so an error while
                            // merging security entries goes up and fails the task. The scene,
                            // logic and group helpers log and swallow theirs.
                            if (securityList != null && securityList.Count > 0)
                            {
                                SysGatewaySecurity(mainGateWay, securityList);
                            }

                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(90);
                            //群组联动
                            var groupControlList = UploadProjectInfoToClound.GetGroupControlListFormClound(temp.homeId, gatewayId, account);
                            // Group control is the one list replaced wholesale rather than merged
                            // by sid.
                            if (groupControlList != null && groupControlList.Count > 0)
                            {
                                SysGroupControlList(mainGateWay, groupControlList);
                            }


                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(95);
                        }
                    }
                }

                #region
                //如果网关不存在同步云端，项目网关更新
                GateWayCommon masterGateway = CommonFunction.GetProjectMasterGateway(temp, "");

                // This block runs for every room with a nonzero homeId, whether or not any gateway
                // data was merged above. Each sid is mapped back to device channels and flagged
                // isNewAddSid, and oids, scenes, logic and security entries are all flagged, so
                // the whole gateway content is treated as new or saved from here on.
                if (masterGateway != null)
                {
                    masterGateway.isDownloadedFormClound = true;
                    foreach (var sid in masterGateway.SidLists.objects)
                    {
                        CommonFunction.SysGatewayFunctionRegionToDeviceChannel(temp, null, sid, masterGateway);
                        sid.isNewAddSid = true;
                    }

                    foreach (var oid in masterGateway.OidLists.objects)
                    {
                        oid.isSaveOidInfo = true;
                    }

                    foreach (var scene in masterGateway.SceneLists.objects)
                    {
                        scene.isAndNewScene = true;
                    }

                    foreach (var logic in masterGateway.LogicResponse.objects)
                    {
                        logic.isAndNewLogic = true;
                    }
                    foreach (var security in masterGateway.SecurityLists.objects)
                    {
                        security.isAndNewLogic = true;
                    }

                    // The MQTT gateway is persisted with the room's onePortLink JSON; any other
                    // master gateway is written through the device-record update.
                    if (masterGateway.Equals(temp.GateWayCommonForMQTTGateway))
                    {
                        CommonFunction.UpdateProjectStructdeonePortLinkJson(ProjectTmp, temp);
                    }
                    else
                    {
                        CommonFunction.UpdateProjectStructdeDeviceBasic(ProjectTmp, temp, masterGateway);
                    }
                }
                #endregion

                // Bind state and the MAC list are persisted even when the gateway list came back
                // empty.
                CommonFunction.UpdateProjectStrucisBindGateway(ProjectTmp, temp);
                CommonFunction.UpdateProjectStrucisBindGatewayMac(ProjectTmp, temp);
            }
            // These flags are set on every return path, including a zero homeId where nothing was
            // fetched.
            temp.isDownloading = false;
            temp.isLoadedFileFromLocal = true;
            return true;
        }

        /// <summary>
        /// Fetches a room's configuration from temp.configUrl and swaps it into the room through
        /// SetPorjectStructInfo. The URL text picks the format. Parts joined by "(urlsplit)" are
        /// separate files, each checked against its length and parsed on its own. Parts joined by
        /// "(urlFileNewSplit)" are pieces of one JSON file joined on disk and parsed as a stream.
        /// Any other non-empty value is a single file that may need DesEncrypt.Decrypt. A null or
        /// empty configUrl clears the room's stored contents.
        /// </summary>
        private bool DownloadOneProjectInfo(CompanyProject ProjectTmp, ProjectStruct temp, bool isDownloadOneRoom = false)
        {


            temp.isDownloading = true;
            // The separator checks run in order, so a URL containing both separators is treated as
            // "(urlsplit)".
            if (temp.configUrl != null && temp.configUrl != "")
            {
                if (temp.configUrl.Contains("(urlsplit)"))
                {
                    // RemoveEmptyEntries drops empty pieces, such as a trailing separator:
                    // "a(urlsplit)b(urlsplit)" gives two URLs.
                    string[] DownloadUrlList = temp.configUrl.Split(new string[] { "(urlsplit)" }, StringSplitOptions.RemoveEmptyEntries);
                    if (DownloadUrlList != null && DownloadUrlList.Length > 0)
                    {
                        // tmp keeps the last part parsed as a full ProjectStruct; dBSList collects
                        // devices from parts that are device lists, to be added to tmp after every
                        // part is read.
                        ProjectStruct tmp = null;
                        List<DeviceBasic> dBSList = new List<DeviceBasic>();
                        for (int i = 0; i < DownloadUrlList.Length; i++)
                        {
                            // The same temporary file is deleted and recreated for each part, so
                            // it only ever holds the current part's bytes.
                            string path1 = CommonHelper.strDefaultHomeSavePath + "\\" + temp.ProjectGuid + ".DownloadTmp";
                            if (File.Exists(path1))
                                File.Delete(path1);

                            // The file is created empty and closed, then reopened for appending
                            // with shared read/write access.
                            FileStream fileWrite1 = new FileStream(path1, FileMode.Create);
                            fileWrite1.Close();

                            FileStream fileWrite = new FileStream(path1, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                            HttpWebRequest hwp = WebRequest.Create(DownloadUrlList[i]) as HttpWebRequest;
                            // 200000 ms, that is 200 seconds, allowed for getting the response.
                            hwp.Timeout = 200000;
                            // A failed request closes the file and rethrows, which leaves this
                            // method and fails the whole task. Failures while reading or parsing
                            // the body are only logged, and the loop moves to the next part.
                            HttpWebResponse hp = GetResponseClosingOnFailure(hwp, fileWrite);
                            FileLength = hp.ContentLength;

                            try
                            {
                                Stream responseStream = hp.GetResponseStream();
                                // Read may return fewer bytes than the 10 MB buffer holds, so the
                                // loop keeps reading until Read returns 0 and counts every chunk.
                                Byte[] bytes = new Byte[1024 * 1024 * 10];
                                int bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                                long fileLength = bytesRead;
                                while (bytesRead > 0)
                                {
                                    fileWrite.Write(bytes, 0, bytesRead);
                                    bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                                    fileLength += bytesRead;
                                }
                                bytes = null;
                                fileWrite.Close();
                                responseStream.Close();
                                // A part is parsed only when the bytes read equal ContentLength; a
                                // short read, or an unknown length of -1, skips it without error.
                                if (fileLength == FileLength)
                                {
                                    FileStream fileRead = new FileStream(path1, FileMode.Open);
                                    Byte[] bytes1 = new Byte[fileRead.Length];
                                    fileRead.Read(bytes1, 0, bytes1.Length);
                                    fileRead.Close();
                                    string decStr = Encoding.UTF8.GetString(bytes1);
                                    if (decStr != "")
                                    {
                                        // The part's kind is detected by substring. All three
                                        // marker names mean a serialized ProjectStruct.
                                        // ReadedPages together with AnalogInfo mean a device list,
                                        // deserialized with converters built from
                                        // temp.ProjectGuid. Text matching neither is ignored.
                                        if (decStr.Contains("myBuildingList") && decStr.Contains("DeviceChildNodeList") && decStr.Contains("GateWayCommonForMQTTGateway"))
                                        {
                                            tmp = JsonConvert.DeserializeObject<ProjectStruct>(decStr, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                                        }
                                        else if(decStr.Contains("ReadedPages") && decStr.Contains("AnalogInfo"))
                                        {
                                            List<DeviceBasic> dblListTmp = JsonConvert.DeserializeObject<List<DeviceBasic>>(decStr, new DeviceBasicConverter(temp.ProjectGuid), new FunctionBasicConverter(temp.ProjectGuid), new ControlTargetsConverter(temp.ProjectGuid), new SensorInfoConverter(temp.ProjectGuid), new ACSlaveInfoConverter(temp.ProjectGuid), new TemperatureSensorConverter(temp.ProjectGuid), new LinkGatewayGroupAddressConverter());

                                            if (dblListTmp != null)
                                                dBSList.AddRange(dblListTmp);
                                        }
                                    }
                                    // Drops the reference to the decoded string before the next
                                    // part is downloaded.
                                    decStr = string.Empty;
                                }
                            }
                            catch (Exception e)
                            {
                                Debug.WriteLine(e.ToString());
                                if (fileWrite != null)
                                    fileWrite.Close();
                                hp.Close();
                            }

                            // Reported after each part: with 4 parts, 0, 12, 25 and 37 (integer
                            // division), so this loop never reports 50 itself.
                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(i * 50 / DownloadUrlList.Length);

                            // Deletion errors are ignored; the next part deletes and recreates the
                            // file anyway.
                            try
                            {
                                if (File.Exists(path1))
                                    File.Delete(path1);
                            }
                            catch
                            {
                            }
                        }

                        // Nothing is applied unless some part was a full ProjectStruct;
                        // device-list parts on their own are dropped.
                        if (tmp != null)
                        {
                            for (int i = 0; i < dBSList.Count; i++)
                            {
                                // Devices whose type is in
                                // CsConst.OnlyCanBeSearchedForJalritroDeviceTypeList are left out
                                // unless ControlCommonCscont.isJALRITRO or CsConst.isTestVersion
                                // is set.
                                if (CsConst.OnlyCanBeSearchedForJalritroDeviceTypeList.Contains(dBSList[i].DeviceType) && !ControlCommonCscont.isJALRITRO && !CsConst.isTestVersion)
                                    continue;
                                tmp.myDeviceList.Add(dBSList[i]);
                            }
                            // SetPorjectStructInfo then replaces the room's devices with tmp's own
                            // devices plus those appended here.
                            SetPorjectStructInfo(ProjectTmp, temp, tmp);
                        }
                    }
                }
                else if(temp.configUrl.Contains("(urlFileNewSplit)"))
                {
                    string[] DownloadUrlList = temp.configUrl.Split(new string[] { "(urlFileNewSplit)" }, StringSplitOptions.RemoveEmptyEntries);
                    if (DownloadUrlList != null && DownloadUrlList.Length > 0)
                    {
                        ProjectStruct tmp = null;

                        // One temporary file receives every part in order, so the pieces join into
                        // a single JSON document.
                        string path1 = CommonHelper.strDefaultHomeSavePath + "\\" + temp.ProjectGuid + ".DownloadTmp";
                        if (File.Exists(path1))
                            File.Delete(path1);

                        FileStream fileWrite = new FileStream(path1, FileMode.Create);
                        fileWrite.Close();
                        // The append stream stays open across all parts and is closed once after
                        // the loop.
                        fileWrite = new FileStream(path1, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                        // A failed part does not stop the loop: the remaining parts are still
                        // fetched, and the IOException after the loop then fails the task without
                        // parsing a partial file.
                        bool isPartFailed = false;
                        for (int i = 0; i < DownloadUrlList.Length; i++)
                        {
                            HttpWebRequest hwp = WebRequest.Create(DownloadUrlList[i]) as HttpWebRequest;
                            hwp.Timeout = 200000;
                            HttpWebResponse hp = GetResponseClosingOnFailure(hwp, fileWrite);
                            // No length check in this format: the body is appended whatever
                            // ContentLength says.
                            FileLength = hp.ContentLength;

                            try
                            {
                                Stream responseStream = hp.GetResponseStream();
                                Byte[] bytes = new Byte[1024 * 1024 * 10];
                                int bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                                long fileLength = bytesRead;
                                while (bytesRead > 0)
                                {
                                    fileWrite.Write(bytes, 0, bytesRead);
                                    bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                                    fileLength += bytesRead;
                                }
                                bytes = null;
                                responseStream.Close();
                            }
                            catch (Exception e)
                            {
                                Debug.WriteLine(e.ToString());
                                // Only read errors set the flag; a failed request throws out of
                                // the method through GetResponseClosingOnFailure instead.
                                isPartFailed = true;
                                hp.Close();
                            }
                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress(i * 50 / DownloadUrlList.Length);
                        }
                        fileWrite.Close();
                        if (isPartFailed)
                            throw new IOException("A part of the room file was not downloaded: " + temp.ProjectGuid);
                        // The joined file is deserialized straight from disk through a
                        // JsonTextReader, so it is never held as one string. Null values are
                        // ignored, and the same converters built from temp.ProjectGuid as in the
                        // other formats are used.
                        using (StreamReader file = new StreamReader(path1))
                        using (JsonReader reader = new JsonTextReader(file))
                        {
                            var serializer = new JsonSerializer();
                            serializer.NullValueHandling = NullValueHandling.Ignore;
                            serializer.Converters.Add(new DeviceBasicConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new FunctionBasicConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new ControlTargetsConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new SensorInfoConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new ACSlaveInfoConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new TemperatureSensorConverter(temp.ProjectGuid));
                            serializer.Converters.Add(new LinkGatewayGroupAddressConverter());
                            // A null result leaves the room unchanged, but the temporary file is
                            // still deleted and the timestamps below still run.
                            tmp = serializer.Deserialize<ProjectStruct>(reader);
                        }
                        if (tmp != null)
                        {
                            SetPorjectStructInfo(ProjectTmp, temp, tmp);
                        }
                        try
                        {
                            if (File.Exists(path1))
                                File.Delete(path1);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // The single-file format uses a .room file under the home save path, named by
                    // the room guid.
                    string path1 = CommonHelper.strDefaultHomeSavePath + "\\" + temp.ProjectGuid + ".room";
                    if (File.Exists(path1))
                        File.Delete(path1);
                    FileStream fileWrite1 = new FileStream(path1, FileMode.Create);
                    fileWrite1.Close();
                    FileStream fileWrite = new FileStream(path1, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                    HttpWebRequest hwp = WebRequest.Create(temp.configUrl) as HttpWebRequest;
                    hwp.Timeout = 200000;
                    // As in the other formats, a failed request closes the file and the exception
                    // leaves this method.
                    HttpWebResponse hp = GetResponseClosingOnFailure(hwp, fileWrite);
                    FileLength = hp.ContentLength;

                    try
                    {
                        Stream responseStream = hp.GetResponseStream();
                        Byte[] bytes = new Byte[1024 * 1024 * 10];
                        int bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                        long fileLength = bytesRead;
                        while (bytesRead > 0)
                        {
                            fileWrite.Write(bytes, 0, bytesRead);
                            bytesRead = responseStream.Read(bytes, 0, bytes.Length);
                            fileLength += bytesRead;
                            // Progress follows bytes read: 5 MB of a 20 MB file reports 5*50/20 =
                            // 12.
                            if ((ProjectTmp.projectType == "Home" || ProjectTmp.projectType == "PublicBuilding") || isDownloadOneRoom)
                                OnProgress((int)(fileLength * 50 / FileLength));
                        }
                        bytes = null;
                        fileWrite.Close();
                        responseStream.Close();

                        // Parsed only after a complete read. A length mismatch leaves the room
                        // unchanged but still reaches the timestamps below.
                        if (fileLength == FileLength)
                        {
                            ProjectStruct tmp = null;
                            FileStream fileRead = new FileStream(path1, FileMode.Open);
                            Byte[] bytes1 = new Byte[fileRead.Length];
                            fileRead.Read(bytes1, 0, bytes1.Length);
                            fileRead.Close();
                            string decStr = Encoding.UTF8.GetString(bytes1);
                            // Content containing all three marker names is treated as plain JSON.
                            // Anything else goes through DesEncrypt.Decrypt first, which receives
                            // both the raw bytes and their UTF-8 text.
                            bool isNoDec = true;
                            if (decStr.Contains("myBuildingList") && decStr.Contains("DeviceChildNodeList") && decStr.Contains("GateWayCommonForMQTTGateway"))
                            {
                                isNoDec = false;
                            }
                            if (isNoDec)
                                decStr = DesEncrypt.Decrypt(bytes1, decStr);
                            // An empty result skips parsing, leaving tmp null so the room is not
                            // replaced.
                            if (decStr != "")
                            {
                                tmp = JsonConvert.DeserializeObject<ProjectStruct>(decStr, new DeviceBasicConverter(temp.ProjectGuid), new FunctionBasicConverter(temp.ProjectGuid), new ControlTargetsConverter(temp.ProjectGuid), new SensorInfoConverter(temp.ProjectGuid), new ACSlaveInfoConverter(temp.ProjectGuid), new TemperatureSensorConverter(temp.ProjectGuid), new LinkGatewayGroupAddressConverter());
                            }
                            decStr = string.Empty;

                            if (tmp != null)
                            {
                                SetPorjectStructInfo(ProjectTmp, temp, tmp);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.ToString());
                        if (fileWrite != null)
                            fileWrite.Close();
                        hp.Close();
                        // Unlike the multi-part formats, a read or parse failure here is rethrown
                        // after closing the file and response, failing the task. The .room file is
                        // left on disk and is deleted at the start of the next attempt.
                        throw;
                    }
                    try
                    {
                        if (File.Exists(path1))
                            File.Delete(path1);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                #region 全新创建试一下

                // No config URL: devices, templates, floors and rooms, and child nodes are
                // emptied, and each is persisted right after clearing. The MQTT gateway lists are
                // left as they are.
                temp.RemoveAllDevice();

                CommonFunction.DeleteDeviceBasic(ProjectTmp, temp);

                temp.myTargetTemplate.Clear();
                CommonFunction.DeleteTemplate(ProjectTmp, temp);

                temp.myBuildingList.Clear();
                CommonFunction.UpdateProjectStructdefloorAndRoomJson(ProjectTmp, temp);

                temp.DeviceChildNodeList.Clear();
                CommonFunction.UpdateProjectStructdeDeviceChildNode(ProjectTmp, temp);
                #endregion
            }

            // Every path that does not throw stamps the room's upload and sync times and persists
            // them, including a download that was skipped or had a length mismatch.
            temp.uploadDeviceTime = CommonFunction.ConvertDateTimeLong13();
            temp.LastModifyTime = DateTime.Now;
            temp.LastSysCloudTime = DateTime.Now;
            CommonFunction.UpdateProjectStructdeOtherInfoJson(ProjectTmp, temp);

            temp.isDownloading = false;
            return true;
        }

        /// <summary>
        /// Single-room download. The room must have a positive houseId; otherwise the task fails at
        /// once with an empty message and the room is marked isDownloadFail. Unlike the
        /// whole-project path, homeId is not matched against the cloud project lists here, so
        /// GetProjectOnproInfo fetches gateway data only if temp.homeId is nonzero when it is
        /// called.
        /// </summary>
        protected override void PerformTask(object obj, object roomObj)
        {
            if (obj is CompanyProject)
            {
                CompanyProject ProjectTmp = (CompanyProject)obj;
                // The account lookup sits outside the try; with no signed-in account accountTmp is
                // null and is passed on as such.
                AccountInfo accountTmp = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();

                try
                {
                    UploadProjectInfoToClound.GetCompanyProjectListRsp(accountTmp, false); //刷新账户里的houseid
                    var temp = (ProjectStruct)roomObj;
                    // DownloadOneHouseById runs before the room's file download, so the room's
                    // configUrl is read only after that call returns.
                    if (temp.houseId > 0)
                    {
                        UploadProjectInfoToClound.DownloadOneHouseById(accountTmp, ProjectTmp, temp.houseId);
                    }
                    else
                    {
                        ProjectTmp.isDownloading = false;
                        temp.isDownloadFail = true;
                        onFailed("");
                        return;
                    }
                    GC.Collect();
                    // Passing true for isDownloadOneRoom makes the helpers report their inner
                    // progress (0 to 50, then 60 to 95) whatever the project type. The outer
                    // reports of 50, 90 and 100 fall between and after them.
                    DownloadOneProjectInfo(ProjectTmp, temp, true);

                    OnProgress(50);

                    // The return value is not checked; errors reach the catch as exceptions.
                    GetProjectOnproInfo(ProjectTmp, temp, accountTmp, true);

                    OnProgress(90);
                }
                catch (Exception e)
                {
                    onFailed(ControlCommonCscont.myLanguageList[142].CurrentDisplay);
                    Debug.WriteLine(e.ToString());
                    ProjectTmp.isDownloading = false;
                    return;
                }

                // Reached only on success; the catch returns after reporting the failure.
                ProjectTmp.isDownloading = false;
                OnProgress(100);
                OnFinished();

                GC.Collect();
            }
        }

        /// <summary>
        /// Asks for the response; when the request fails, the download file opened for it is closed
        /// before the failure goes on.
        /// </summary>
        private static HttpWebResponse GetResponseClosingOnFailure(HttpWebRequest hwp, FileStream fileWrite)
        {
            try
            {
                return hwp.GetResponse() as HttpWebResponse;
            }
            catch
            {
                // A bare throw passes on the original exception with its stack trace.
                fileWrite.Close();
                throw;
            }
        }

        /// <summary>
        /// Replaces the room's content with a downloaded ProjectStruct and persists each part right
        /// after replacing it. The order is devices, templates, floors and rooms, child nodes, then
        /// the MQTT gateway's oid, sid, scene, logic and security lists. Items are moved over as
        /// references. The group control list is not touched here. tmp.GateWayCommonForMQTTGateway
        /// and its lists must be non-null, or the copy throws partway, after earlier parts were
        /// already replaced.
        /// </summary>
        private void SetPorjectStructInfo(CompanyProject ProjectTmp, ProjectStruct temp, ProjectStruct tmp)
        {
            if (tmp != null)
            {
                // Existing devices are removed in memory and in storage before the new ones are
                // inserted, so the stored rows match the new list.
                temp.RemoveAllDevice();
                CommonFunction.DeleteDeviceBasic(ProjectTmp, temp);
                foreach (var item in tmp.myDeviceList)
                {
                    temp.myDeviceList.Add(item);
                }
                CommonFunction.InsertDeviceList(ProjectTmp, temp, false);

                // Templates follow the same order: clear in memory, delete from storage, refill,
                // then insert.
                temp.myTargetTemplate.Clear();
                CommonFunction.DeleteTemplate(ProjectTmp, temp);
                foreach (var item in tmp.myTargetTemplate)
                {
                    temp.myTargetTemplate.Add(item);
                }
                CommonFunction.InsertTemplate(ProjectTmp, temp, false);

                // Floors and rooms have no separate delete; the update call stores the refilled
                // list in place of the old one.
                temp.myBuildingList.Clear();
                foreach (var item in tmp.myBuildingList)
                {
                    temp.myBuildingList.Add(item);
                }
                CommonFunction.UpdateProjectStructdefloorAndRoomJson(ProjectTmp, temp);

                temp.DeviceChildNodeList.Clear();
                foreach (var item in tmp.DeviceChildNodeList)
                {
                    temp.DeviceChildNodeList.Add(item);
                }
                CommonFunction.UpdateProjectStructdeDeviceChildNode(ProjectTmp, temp);
                // Each gateway list is cleared and refilled in place, so the MQTT gateway object
                // itself stays the same.
                temp.GateWayCommonForMQTTGateway.OidLists.objects.Clear();
                foreach (var item in tmp.GateWayCommonForMQTTGateway.OidLists.objects)
                    temp.GateWayCommonForMQTTGateway.OidLists.objects.Add(item);
                temp.GateWayCommonForMQTTGateway.SidLists.objects.Clear();
                foreach (var item in tmp.GateWayCommonForMQTTGateway.SidLists.objects)
                    temp.GateWayCommonForMQTTGateway.SidLists.objects.Add(item);
                temp.GateWayCommonForMQTTGateway.SceneLists.objects.Clear();
                foreach (var item in tmp.GateWayCommonForMQTTGateway.SceneLists.objects)
                    temp.GateWayCommonForMQTTGateway.SceneLists.objects.Add(item);
                temp.GateWayCommonForMQTTGateway.LogicResponse.objects.Clear();
                foreach (var item in tmp.GateWayCommonForMQTTGateway.LogicResponse.objects)
                    temp.GateWayCommonForMQTTGateway.LogicResponse.objects.Add(item);
                temp.GateWayCommonForMQTTGateway.SecurityLists.objects.Clear();
                foreach (var item in tmp.GateWayCommonForMQTTGateway.SecurityLists.objects)
                    temp.GateWayCommonForMQTTGateway.SecurityLists.objects.Add(item);
                // One onePortLink update persists all five gateway lists after they are refilled.
                CommonFunction.UpdateProjectStructdeonePortLinkJson(ProjectTmp, temp);
            }
        }
        //场景联动信息
        private void SysGatewayScene(GateWayCommon gateTmp, List<UploadProjectInfoToClound.sceneObj> SceneList)
        {
            // Merges cloud scenes into the gateway by sid. An existing scene only gets its name
            // updated and is flagged isSaveInfo. A new one is created with the gateway's device
            // and project guids, flagged isAndNewScene, and given every cloud field. Any exception
            // is logged and ends the merge, so scenes after the failing one are skipped.
            try
            {
                foreach (var temp in SceneList)
                {
                    // The cast to object makes this a reference null check, bypassing any ==
                    // operator the scene type may define.
                    if ((object)temp != null)
                    {
                        GateWayCommon.sceneObj sceneObjTmp = null;
                        if (gateTmp.SceneLists.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
                        {
                            sceneObjTmp = gateTmp.SceneLists.objects.Where(p => p != null && p.sid == temp.sid).FirstOrDefault();
                            sceneObjTmp.name = temp.name;
                            sceneObjTmp.isSaveInfo = true;
                        }
                        else
                        {
                            // Local scenes that the cloud no longer lists are not removed.
                            sceneObjTmp = new GateWayCommon.sceneObj(gateTmp.DeviceGuid, gateTmp.ProjectGuid);
                            sceneObjTmp.isAndNewScene = true;
                            sceneObjTmp.sid = temp.sid;
                            sceneObjTmp.local = temp.local;
                            // New cloud scenes are marked as allowed to upload even when they are
                            // local scenes.
                            sceneObjTmp.isAllowUploadWhenLocalScene = true;
                            sceneObjTmp.localTarget = temp.localTarget;
                            sceneObjTmp.can_delete = temp.can_delete;
                            gateTmp.SceneLists.objects.Add(sceneObjTmp);
                            sceneObjTmp.delay = temp.delay;
                            sceneObjTmp.group = temp.group;
                            sceneObjTmp.name = temp.name;
                            sceneObjTmp.uids.Clear();
                            if (temp.uids != null && temp.uids.Count > 0)
                                temp.uids.ForEach(t => sceneObjTmp.uids.Add(t));
                        }

                        // Functions are replaced only when the cloud sends at least one. After the
                        // clear, a sid repeated in the incoming list updates the entry made for
                        // its first occurrence instead of adding a second one. Entries with a null
                        // sid are skipped.
                        if (temp.functions != null && temp.functions.Count > 0)
                        {
                            sceneObjTmp.functions.Clear();
                            for (int i = 0; i < temp.functions.Count; i++)
                            {
                                var itemTmp = temp.functions[i];
                                if (itemTmp != null && itemTmp.sid != null)
                                {
                                    var sceneFuncObj = new GateWayCommon.SceneFuncObj();
                                    // For an existing scene, its functions are taken from this
                                    // cloud list alone, since the clear above runs first.
                                    if (sceneObjTmp.functions.Count > 0 &&
                                        sceneObjTmp.functions.Where(p => p.sid != null && p.sid == itemTmp.sid)
                                            .Count() > 0)
                                    {
                                        sceneFuncObj =
                                            sceneObjTmp.functions.Where(
                                                p => p.sid != null && p.sid == itemTmp.sid).FirstOrDefault();
                                    }
                                    else
                                    {
                                        sceneFuncObj.sid = itemTmp.sid;
                                        sceneObjTmp.functions.Add(sceneFuncObj);
                                    }

                                    sceneFuncObj.delay = itemTmp.delay;
                                    sceneFuncObj.type = itemTmp.type;
                                    sceneFuncObj.identifier = itemTmp.identifier;
                                    // Status values are replaced only when the cloud sends some,
                                    // and null items are skipped.
                                    if (itemTmp.status != null && itemTmp.status.Count > 0)
                                    {
                                        sceneFuncObj.status.Clear();
                                        for (int t = 0; t < itemTmp.status.Count; t++)
                                        {
                                            if (itemTmp.status[t] != null)
                                            {
                                                var statusObj = new GateWayCommon.statusObj();
                                                statusObj.key = itemTmp.status[t].key;
                                                statusObj.value = itemTmp.status[t].value;
                                                sceneFuncObj.status.Add(statusObj);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }
        //逻辑联动信息
        private void SysGatewayLogic(GateWayCommon gateTmp, List<UploadProjectInfoToClound.LogicObject> LogicList)
        {
            // Merges cloud logic entries into LogicResponse by sid. Matched entries are flagged
            // isSaveInfo and new ones isAndNewLogic; both get relation, output_delay, enable and
            // name. Inputs and outputs are rebuilt only when the cloud sends some, with repeated
            // sids merged as for scene functions, and their conditions and statuses are copied
            // into new InputFunction objects. Errors are logged and stop the rest of the list.
            try
            {
                foreach (var temp in LogicList)
                {
                    if (temp != null)
                    {
                        var LogicObjectTmp = new GateWayCommon.LogicObject();
                        // A fresh object is made for every entry but discarded when a sid match is
                        // found.
                        if (gateTmp.LogicResponse.objects.Count > 0 &&
                            gateTmp.LogicResponse.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
                        {
                            LogicObjectTmp = gateTmp.LogicResponse.objects.Where(p => p != null && p.sid == temp.sid)
                                .FirstOrDefault();
                            LogicObjectTmp.isSaveInfo = true;
                        }
                        else
                        {
                            // New entries are added to the list before their fields are set; the
                            // assignments below act on the same reference.
                            LogicObjectTmp.isAndNewLogic = true;
                            LogicObjectTmp.sid = temp.sid;
                            gateTmp.LogicResponse.objects.Add(LogicObjectTmp);
                        }
                        LogicObjectTmp.relation = temp.relation;
                        LogicObjectTmp.output_delay = temp.output_delay;
                        LogicObjectTmp.enable = temp.enable;
                        LogicObjectTmp.name = temp.name;


                        // Inputs with a null sid are dropped; a later input with the same sid
                        // overwrites hold_time, detect_type, identifier and condition_type of the
                        // first.
                        if (temp.input != null && temp.input.Count > 0)
                        {
                            LogicObjectTmp.input.Clear();
                            foreach (var input in temp.input)
                            {
                                if (input != null && input.sid != null)
                                {
                                    var LogicInput = new GateWayCommon.LogicInput();
                                    if (LogicObjectTmp.input.Count > 0 &&
                                        LogicObjectTmp.input.Where(p => p.sid != null && p.sid == input.sid).Count() >
                                        0)
                                    {
                                        LogicInput =
                                            LogicObjectTmp.input.Where(p => p.sid != null && p.sid == input.sid)
                                                .FirstOrDefault();
                                    }
                                    else
                                    {
                                        LogicInput.sid = input.sid;
                                        LogicObjectTmp.input.Add(LogicInput);
                                    }
                                    LogicInput.hold_time = input.hold_time;
                                    LogicInput.detect_type = input.detect_type;
                                    LogicInput.identifier = input.identifier;
                                    LogicInput.condition_type = input.condition_type;
                                    if (input.condition != null && input.condition.Count > 0)
                                    {
                                        LogicInput.condition.Clear();
                                        foreach (var condition in input.condition)
                                        {
                                            if (condition != null)
                                            {
                                                var InputFunction = new GateWayCommon.InputFunction();
                                                InputFunction.comparator = condition.comparator;
                                                InputFunction.data_type = condition.data_type;
                                                InputFunction.key = condition.key;
                                                InputFunction.value = condition.value;
                                                LogicInput.condition.Add(InputFunction);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Outputs follow the same rule: replaced only when the cloud sends some,
                        // merged by sid, and statuses replaced only when non-empty.
                        if (temp.output != null && temp.output.Count > 0)
                        {
                            LogicObjectTmp.output.Clear();
                            foreach (var output in temp.output)
                            {
                                if (output != null && output.sid != null)
                                {
                                    var LogicOutput = new GateWayCommon.LogicOutput();
                                    if (LogicObjectTmp.output.Count > 0 &&
                                        LogicObjectTmp.output.Where(p => p.sid != null && p.sid == output.sid).Count() >
                                        0)
                                    {
                                        LogicOutput =
                                            LogicObjectTmp.output.Where(p => p.sid != null && p.sid == output.sid)
                                                .FirstOrDefault();
                                    }
                                    else
                                    {
                                        LogicOutput.sid = output.sid;
                                        LogicObjectTmp.output.Add(LogicOutput);
                                    }
                                    LogicOutput.delay = output.delay;
                                    LogicOutput.target_type = output.target_type;
                                    if (output.status != null && output.status.Count > 0)
                                    {
                                        LogicOutput.status.Clear();
                                        foreach (var status in output.status)
                                        {
                                            if (status != null)
                                            {
                                                var InputFunction = new GateWayCommon.InputFunction();
                                                InputFunction.comparator = status.comparator;
                                                InputFunction.data_type = status.data_type;
                                                InputFunction.key = status.key;
                                                InputFunction.value = status.value;
                                                LogicOutput.status.Add(InputFunction);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // When the cloud sends a cycle, its type is copied and its values replace
                        // the local ones; a null or empty value list leaves the local values
                        // cleared. A null cycle leaves the local one untouched.
                        if(temp.cycle!=null)
                        {
                            LogicObjectTmp.cycle.type = temp.cycle.type;
                            LogicObjectTmp.cycle.value.Clear();
                            if (temp.cycle.value!=null && temp.cycle.value.Count > 0)
                            {
                                temp.cycle.value.ToList().ForEach(t => LogicObjectTmp.cycle.value.Add(t));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }
        //防区联动信息

        private void SysGatewaySecurity(GateWayCommon gateTmp, List<UploadProjectInfoToClound.SecurityObject> LogicList)
        {
            // Same merge as SysGatewayLogic, for security entries, also copying delay, type and
            // status; inputs carry only condition_type and conditions. There is no try here, so
            // any exception goes to the caller.
            foreach (var temp in LogicList)
            {
                if (temp != null)
                {
                    var security = new GateWayCommon.SecurityObject();
                    // Security entries are matched by sid; matched ones are flagged isSaveInfo,
                    // and new ones isAndNewLogic.
                    if (gateTmp.SecurityLists.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
                    {
                        security = gateTmp.SecurityLists.objects.Where(p => p != null && p.sid == temp.sid)
                            .FirstOrDefault();
                        security.isSaveInfo = true;
                    }
                    else
                    {
                        security.isAndNewLogic = true;
                        security.sid = temp.sid;
                        gateTmp.SecurityLists.objects.Add(security);
                    }
                    security.delay = temp.delay;
                    security.output_delay = temp.output_delay;
                    security.relation = temp.relation;
                    security.enable = temp.enable;
                    security.name = temp.name;
                    security.type = temp.type;
                    security.status = temp.status;
                    // Inputs are rebuilt only when the cloud sends at least one, with null-sid
                    // inputs skipped and repeated sids merged into one entry.
                    if (temp.input != null && temp.input.Count > 0)
                    {
                        security.input.Clear();
                        foreach (var input in temp.input)
                        {
                            if (input != null && input.sid != null)
                            {
                                var LogicInput = new GateWayCommon.LogicInput();
                                if (security.input.Count > 0 &&
                                    security.input.Where(p => p.sid != null && p.sid == input.sid).Count() > 0)
                                {
                                    LogicInput =
                                        security.input.Where(p => p.sid != null && p.sid == input.sid)
                                            .FirstOrDefault();
                                }
                                else
                                {
                                    LogicInput.sid = input.sid;
                                    security.input.Add(LogicInput);
                                }
                                LogicInput.condition_type = input.condition_type;
                                if (input.condition != null && input.condition.Count > 0)
                                {
                                    LogicInput.condition.Clear();
                                    foreach (var condition in input.condition)
                                    {
                                        if (condition != null)
                                        {
                                            var InputFunction = new GateWayCommon.InputFunction();
                                            InputFunction.comparator = condition.comparator;
                                            InputFunction.data_type = condition.data_type;
                                            InputFunction.key = condition.key;
                                            InputFunction.value = condition.value;
                                            LogicInput.condition.Add(InputFunction);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Outputs are rebuilt the same way, with statuses replaced only when the cloud
                    // sends some.
                    if (temp.output != null && temp.output.Count > 0)
                    {
                        security.output.Clear();
                        foreach (var output in temp.output)
                        {
                            if (output != null && output.sid != null)
                            {
                                var LogicOutput = new GateWayCommon.LogicOutput();
                                if (security.output.Count > 0 &&
                                    security.output.Where(p => p.sid != null && p.sid == output.sid).Count() > 0)
                                {
                                    LogicOutput =
                                        security.output.Where(p => p.sid != null && p.sid == output.sid)
                                            .FirstOrDefault();
                                }
                                else
                                {
                                    LogicOutput.sid = output.sid;
                                    security.output.Add(LogicOutput);
                                }
                                LogicOutput.delay = output.delay;
                                LogicOutput.target_type = output.target_type;
                                if (output.status != null && output.status.Count > 0)
                                {
                                    LogicOutput.status.Clear();
                                    foreach (var status in output.status)
                                    {
                                        if (status != null)
                                        {
                                            var InputFunction = new GateWayCommon.InputFunction();
                                            InputFunction.comparator = status.comparator;
                                            InputFunction.data_type = status.data_type;
                                            InputFunction.key = status.key;
                                            InputFunction.value = status.value;
                                            LogicOutput.status.Add(InputFunction);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SysGroupControlList(GateWayCommon gateTmp, List<GateWayCommon.GroupControlObjectStructWhitFlag> GroupList)
        {
            try
            {
                // The list is cleared before refilling, so an exception partway leaves it partly
                // filled; the error is only logged.
                gateTmp.myGroupControl.objects.Clear();
                foreach (var groupControl in GroupList)
                {
                    if (groupControl != null)
                    {
                        // The received objects themselves are stored, without copying; null
                        // entries are skipped.
                        gateTmp.myGroupControl.objects.Add(groupControl);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }
    }
}
