/*
 * Keeps a project's home on the cloud service in step with the local model by sending signed JSON
 * POST requests for one account. Each call fills a request model, stamps it with the app key and a
 * timestamp, signs it, serializes it and posts it through
 * CommonHttpHlper.GetObjectbyPostURLToCloundNew to an endpoint held in a str-prefixed field. A
 * reply counts as usable only when it is non-null with code 0; its untyped data is then serialized
 * back to JSON and deserialized into a typed model. The home id that addNewProject writes onto
 * ProjectCommon is read by the bind, list and door-station calls, and the bind calls write gateway
 * and home ids back onto the passed gateway objects. Scenes, logic and security are read in two
 * steps: a list call yields user ids, and a second call fetches the full objects for those ids.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static DeviceCommon.UploadProjectInfoToClound;
using Rectangle = System.Drawing.Rectangle;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// Creates the home on the cloud. The result is true whenever the reply has code 0, and the
        /// new id is copied into ProjectTmp.homeId only when data holds a non-empty object.
        /// </summary>
        public static bool addNewProject(ProjectCommon ProjectTmp, AccountInfo AccountInfoTmp)
        {
            AddNewHome ProjectTimerItemTmp = new AddNewHome();
            // The home does not exist yet, so 0 is sent and the cloud's id is taken from the reply
            // below.
            ProjectTimerItemTmp.homeId = 0;
            ProjectTimerItemTmp.appKey = CommonHttpHlper.APP_KEY;
            ProjectTimerItemTmp.timestamp = CommonFunction.GetTimestampInt();
            ProjectTimerItemTmp.homeName = ProjectTmp.ProjectName;
            ProjectTimerItemTmp.homeType = "BUSPRO";
            // The sign is computed from the filled request object, so it is set after every other
            // field it could cover.
            ProjectTimerItemTmp.sign = CommonFunction.GetLoginSign(ProjectTimerItemTmp);
            string JsonSend = JsonConvert.SerializeObject(ProjectTimerItemTmp);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddProject, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    // An empty JSON object is treated as no data, which leaves homeId at whatever
                    // value it had before.
                    if (ItemData.data.ToString() != "{}")
                    {
                        // The data arrives as an untyped object. Serializing it and deserializing
                        // the JSON again turns it into the typed response model, a pattern every
                        // method here repeats.
                        AddProjectRespone AddProjectRespone_Tmp = JsonConvert.DeserializeObject<AddProjectRespone>(JsonConvert.SerializeObject(ItemData.data));
                        if (AddProjectRespone_Tmp != null)
                        {
                            ProjectTmp.homeId = AddProjectRespone_Tmp.id;
                        }
                    }
                }
                // Success does not depend on an id coming back. A caller that reads homeId after a
                // true result may still see the old value if data was null or "{}".
                return true;
            }
            else return false;
        }

        // BindGateway
        public static CloundStruct.CloundReceiveDataNew BindGatewayToProject(ProjectCommon ProjectTmp, GateWayCommon GateWayCommonTmp, NetworkDeviceBasic GatewayStructTmp,
            string mac, string gatewayType, string groupName, string projectName, string userName, AccountInfo AccountInfoTmp)
        {
            // The default code 0 lets the early return below report success without posting a bind
            // request when the gateway is already in the home.
            CloundStruct.CloundReceiveDataNew SaveResult = new CloundStruct.CloundReceiveDataNew();
            SaveResult.code = 0;
            // Every listed gateway with a different MAC is unbound. For example, if the home holds
            // gateways A and B and mac is B's, A is unbound, B's ids are copied and the method
            // returns without binding.
            List<GetGatewayListRespone> ret = GetGateWayList(ProjectTmp.homeId, AccountInfoTmp);
            if (ret != null && ret.Count > 0)
            {
                foreach (var item in ret)
                {
                    // Only the cloud side is upper-cased, so mac must already be upper case to
                    // match. A lower-case mac matches nothing, so every listed gateway is unbound
                    // and a new bind request is posted.
                    if (item.mac.ToUpper() != mac)
                    {
                        // The unbind reply is not checked, and the loop goes on whether or not the
                        // unbind succeeded.
                        UnBindGateWay(item.homeId, item.gatewayId, item.mac, AccountInfoTmp);
                    }
                    else
                    {

                        // Only one target receives the ids. GateWayCommonTmp wins when both are
                        // non-null, and nothing is written when both are null.
                        if (GateWayCommonTmp != null)
                        {
                            GateWayCommonTmp.gatewayIdTmp = item.gatewayId;
                            GateWayCommonTmp.homeIdTmp = ProjectTmp.homeId;
                        }
                        else if (GatewayStructTmp != null)
                        {
                            GatewayStructTmp.homeIdTmp = ProjectTmp.homeId;
                            GatewayStructTmp.gatewayIdTmp = item.gatewayId;
                        }
                        // Returning here ends the loop, so gateways listed after the match are not
                        // unbound. With a list [B, C] and mac equal to B's, C stays bound.
                        return SaveResult;
                    }
                }
            }
            BindGateway ProjectTimerItemTmp = new BindGateway();
            ProjectTimerItemTmp.gatewayType = gatewayType;
            ProjectTimerItemTmp.mac = mac;
            ProjectTimerItemTmp.groupName = groupName;
            ProjectTimerItemTmp.projectName = projectName;
            ProjectTimerItemTmp.userName = userName;
            ProjectTimerItemTmp.encryptionType = 1;
            ProjectTimerItemTmp.homeId = ProjectTmp.homeId;
            ProjectTimerItemTmp.appKey = CommonHttpHlper.APP_KEY;
            ProjectTimerItemTmp.timestamp = CommonFunction.GetTimestampInt();
            ProjectTimerItemTmp.sign = CommonFunction.GetLoginSign(ProjectTimerItemTmp);
            string JsonSend = JsonConvert.SerializeObject(ProjectTimerItemTmp);

            // This replaces the default result, so a null from the helper reaches the caller as
            // null and the success block is skipped.
            SaveResult = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strBindGateWay, JsonSend, true,AccountInfoTmp);

            if (SaveResult != null && SaveResult.code == 0)
            {
                // The project is marked as bound only on code 0. Failures leave the flag as it
                // was.
                ProjectTmp.isBindGateway = true;
                // The bind reply's data is read as a gateway record so that its new gatewayId can
                // be copied onto the caller's gateway object.
                GetGatewayListRespone AddProjectRespone_Tmp = JsonConvert.DeserializeObject<GetGatewayListRespone>(JsonConvert.SerializeObject(SaveResult.data));
                if (AddProjectRespone_Tmp != null && GateWayCommonTmp != null)
                {
                    GateWayCommonTmp.gatewayIdTmp = AddProjectRespone_Tmp.gatewayId;
                    GateWayCommonTmp.homeIdTmp = ProjectTmp.homeId;
                }
                else if (AddProjectRespone_Tmp != null && GatewayStructTmp != null)
                {
                    GatewayStructTmp.homeIdTmp = ProjectTmp.homeId;
                    GatewayStructTmp.gatewayIdTmp = AddProjectRespone_Tmp.gatewayId;
                }
            }
            return SaveResult;
        }

        // BindHotelHost
        public static CloundStruct.CloundReceiveDataNew BindHotelHostToProject(ProjectCommon ProjectTmp, HotelHost HotelHostTmp,
            string mac, string gatewayType, string groupName, string projectName, string userName, AccountInfo AccountInfoTmp)
        {
            // Uses the same clean-up as BindGatewayToProject but has no early return. Every
            // gateway with another MAC is unbound, and a bind request is always posted, even when
            // a gateway with this MAC is already listed.
            CloundStruct.CloundReceiveDataNew SaveResult = new CloundStruct.CloundReceiveDataNew();
            SaveResult.code = 0;
            List<GetGatewayListRespone> ret = GetGateWayList(ProjectTmp.homeId, AccountInfoTmp);
            if (ret != null && ret.Count > 0)
            {
                foreach (var item in ret)
                {
                    // Same precondition as the gateway bind: mac must be upper case, or every
                    // listed gateway is unbound.
                    if (item.mac.ToUpper() != mac)
                    {
                        UnBindGateWay(item.homeId, item.gatewayId, item.mac, AccountInfoTmp);
                    }
                }
            }
            BindGateway ProjectTimerItemTmp = new BindGateway();
            ProjectTimerItemTmp.gatewayType = gatewayType;
            ProjectTimerItemTmp.mac = mac;
            ProjectTimerItemTmp.groupName = groupName;
            ProjectTimerItemTmp.projectName = projectName;
            ProjectTimerItemTmp.userName = userName;
            ProjectTimerItemTmp.encryptionType = 1;
            ProjectTimerItemTmp.homeId = ProjectTmp.homeId;
            ProjectTimerItemTmp.appKey = CommonHttpHlper.APP_KEY;
            ProjectTimerItemTmp.timestamp = CommonFunction.GetTimestampInt();
            ProjectTimerItemTmp.sign = CommonFunction.GetLoginSign(ProjectTimerItemTmp);
            string JsonSend = JsonConvert.SerializeObject(ProjectTimerItemTmp);

            SaveResult = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strBindGateWay, JsonSend, true, AccountInfoTmp);

            if (SaveResult != null && SaveResult.code == 0)
            {
                // Only the project flag is updated. HotelHostTmp receives no ids, and the
                // deserialized reply is not used further.
                ProjectTmp.isBindGateway = true;
                GetGatewayListRespone AddProjectRespone_Tmp = JsonConvert.DeserializeObject<GetGatewayListRespone>(JsonConvert.SerializeObject(SaveResult.data));
            }
            return SaveResult;
        }

        public static CloundStruct.CloundReceiveDataNew DeleteMKSDJXMInHome(ProjectCommon ProjectTmp, GateWayCommon GateWayCommonTmp, AccountInfo AccountInfoTmp)
        {
            // Removes the door station named by the gateway's device MAC from the home.
            // GateWayCommonTmp and its objects are dereferenced without checks, so both must be
            // non-null.
            DeleteDoorStation item = new DeleteDoorStation();
            item.homeId = ProjectTmp.homeId;
            // The MAC is upper-cased here just as in BindMKSDJXMToHome, so bind and delete send it
            // in the same form.
            item.mac = GateWayCommonTmp.objects.device_mac.ToUpper();
            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteDoorGatewayInHome, JsonSend, true, AccountInfoTmp);
            // isBindDoorStation is cleared only on code 0. On failure the local flag still says
            // bound.
            if (ItemData != null && ItemData.code == 0) GateWayCommonTmp.isBindDoorStation = false;
            return ItemData;
        }

        public static List<GetDoorStationListRespone> GetGetDoorStationList(ProjectCommon ProjectTmp, AccountInfo AccountInfoTmp)
        {
            // Always returns a list, empty when the request fails or the reply has no data, so
            // callers need no null check.
            List<GetDoorStationListRespone> RetList = new List<GetDoorStationListRespone>();
            // The DeleteHome request type is used here with only homeId filled, plus the signing
            // fields.
            DeleteHome item = new DeleteHome();
            item.homeId = ProjectTmp.homeId;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetDoorStationInHome, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    if (ItemData.data.ToString() != "{}")
                    {
                        // The items are copied into RetList one by one, so a null deserialization
                        // still leaves an empty list rather than null.
                        List<GetDoorStationListRespone> lst_AddRoomItemStructTmp = JsonConvert.DeserializeObject<List<GetDoorStationListRespone>>(JsonConvert.SerializeObject(ItemData.data));
                        if (lst_AddRoomItemStructTmp != null)
                        {
                            foreach (GetDoorStationListRespone item1 in lst_AddRoomItemStructTmp)
                            {
                                RetList.Add(item1);
                            }
                        }
                    }
                }
            }
            return RetList;
        }

        public static CloundStruct.CloundReceiveDataNew BindMKSDJXMToHome(ProjectCommon ProjectTmp, GateWayCommon GateWayCommonTmp, AccountInfo AccountInfoTmp)
        {
            // Binds the gateway as a door station in the home, sending its upper-cased MAC, its
            // device name and the spk value "door.gate".
            BindDoorGateWayToHome item = new BindDoorGateWayToHome();
            item.homeId = ProjectTmp.homeId;
            item.mac = GateWayCommonTmp.objects.device_mac.ToUpper();
            item.deviceName = GateWayCommonTmp.objects.device_name;
            // A null, empty or whitespace-only name is replaced by the current display text of a
            // fixed language-list entry, so the request never carries a blank name.
            if (item.deviceName == null || item.deviceName.Trim() == "")
                item.deviceName = ControlCommonCscont.myLanguageList[1759].CurrentDisplay;
            item.spk = "door.gate";
            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddDoorGateWayToHome, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                // The home id and the door-station flag are recorded on the gateway only after the
                // cloud accepts the bind.
                GateWayCommonTmp.homeIdTmp = ProjectTmp.homeId;
                GateWayCommonTmp.isBindDoorStation = true;
            }
            return ItemData;
        }

        public static CloundStruct.CloundReceiveDataNew UpdateMKSDJXMName(ProjectCommon ProjectTmp, GateWayCommon GateWayCommonTmp, AccountInfo AccountInfoTmp)
        {
            // Builds the same body as BindMKSDJXMToHome, name fallback included, but posts it to
            // the rename endpoint. No local state changes, and the caller reads the result itself.
            BindDoorGateWayToHome item = new BindDoorGateWayToHome();
            item.homeId = ProjectTmp.homeId;
            item.mac = GateWayCommonTmp.objects.device_mac.ToUpper();
            item.deviceName = GateWayCommonTmp.objects.device_name;
            if (item.deviceName == null || item.deviceName.Trim() == "")
                item.deviceName = ControlCommonCscont.myLanguageList[1759].CurrentDisplay;
            item.spk = "door.gate";
            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateDoorGateWayName, JsonSend, true, AccountInfoTmp);
            return ItemData;
        }

        // UnBindGateWay
        public static CloundStruct.CloundReceiveDataNew UnBindGateWay(long HomeID, long gatewayid,string Mac, AccountInfo AccountInfoTmp)
        {
            // Posts one unbind request for the given home, gateway id and MAC and returns the raw
            // reply. BindGatewayToProject and BindHotelHostToProject ignore that reply.
            UnBindGateWayToHome item = new UnBindGateWayToHome();
            item.homeId = HomeID;
            item.gatewayId = gatewayid;
            item.mac = Mac;
            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUnBindGateWay, JsonSend, true, AccountInfoTmp);
            return ItemData;
        }

        public static GetRoomListRespone GetRoomListFromClound(long HomeID, AccountInfo AccountInfoTmp)
        {
            // Makes two requests to the same endpoint, first with roomType ROOM and then with
            // FLOOR, and appends the floor entries to the room list. With 3 rooms and 2 floors,
            // the result holds 5 entries with the rooms first.
            GetRoomListRespone FloorListRet = new GetRoomListRespone();
            GetRoomListRespone RetList = new GetRoomListRespone();
            GetRoomListFromClounStrcut item = new GetRoomListFromClounStrcut();
            item.homeId = HomeID;
            item.roomType = "ROOM";
            // Only page 1 with a page size of 200 is requested for each type, and no further pages
            // are fetched.
            item.pageSize = 200;
            item.pageNo = 1;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetRoomList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0 && ItemData.data != null)
            {
                string strData = ItemData.data.ToString();
                if (strData != "{}")
                {
                    // When the room request succeeds, RetList is replaced by the deserialized
                    // response. Otherwise it keeps the fresh empty response created above.
                    RetList = JsonConvert.DeserializeObject<GetRoomListRespone>(JsonConvert.SerializeObject(ItemData.data));
                }
            }

            // A fresh request object is built so that the FLOOR request gets its own timestamp and
            // a sign computed over the changed roomType.
            item = new GetRoomListFromClounStrcut();
            item.homeId = HomeID;
            item.roomType = "FLOOR";
            item.pageSize = 200;
            item.pageNo = 1;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            JsonSend = JsonConvert.SerializeObject(item);
            ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetRoomList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0 && ItemData.data != null)
            {
                string strData = ItemData.data.ToString();
                if (strData != "{}")
                {
                    FloorListRet = JsonConvert.DeserializeObject<GetRoomListRespone>(JsonConvert.SerializeObject(ItemData.data));
                    // Floors are merged only when the floor reply deserialized to a non-empty
                    // list. A failed floor request leaves just the rooms.
                    if (FloorListRet != null && FloorListRet.list != null &&FloorListRet.list.Count > 0)
                    {
                        foreach (AddRoomItemStruct item1 in FloorListRet.list)
                        {
                            RetList.list.Add(item1);
                        }
                    }
                }
            }
            return RetList;
        }

        public static GetFunctionListRespone GetFunctionListFromClound(long HomeID, long GateWayID, AccountInfo AccountInfoTmp)
        {
            // Returns a fresh empty response, not null, when the request fails or data is "{}".
            GetFunctionListRespone RetList = new GetFunctionListRespone();
            GetFunctionList item = new GetFunctionList();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFunctionList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0 && ItemData.data != null)
            {
                string strData = ItemData.data.ToString();
                if (strData != "{}")
                {
                    RetList = JsonConvert.DeserializeObject<GetFunctionListRespone>(JsonConvert.SerializeObject(ItemData.data));
                }
            }
            return RetList;
        }

        public static GetFunctionListRespone GetFunctionListFromCloundByOtherAccout(long HomeID, AccountInfo AccountInfoTmp)
        {
            // Uses the room-list request type with paging, page 1 and size 200, sending only the
            // home id: no gateway id and no roomType. It posts to the other-account function
            // endpoint and returns an empty response on failure.
            GetFunctionListRespone RetList = new GetFunctionListRespone(); 
            GetRoomListFromClounStrcut item = new GetRoomListFromClounStrcut();
            item.homeId = HomeID;
            item.pageNo = 1;
            item.pageSize = 200;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFunctionListByOtherAccount, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0 && ItemData.data != null)
            {
                string strData = ItemData.data.ToString();
                if (strData != "{}")
                {
                    RetList = JsonConvert.DeserializeObject<GetFunctionListRespone>(JsonConvert.SerializeObject(ItemData.data));
                }
            }
            return RetList;
        }

        public static bool SysSceneCanDeleteFunction(long HomeID, long GateWayID, GateWayCommon GateWayCommonTmp, AccountInfo AccountInfoTmp)
        {
            // Sends each local scene's sid with a can_delete flag and returns only whether the
            // cloud accepted the request.
            SysSceneCanDeleteStruct item = new SysSceneCanDeleteStruct();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            // When SceneLists is null, no scene entries are added and the request is posted
            // without any.
            if (GateWayCommonTmp.SceneLists != null)
            {
                foreach (GateWayCommon.sceneObj Obj in GateWayCommonTmp.SceneLists.objects)
                {
                    // Null scene entries are skipped, so they are neither sent nor counted.
                    if (Obj!=null)
                    {
                        // Only the exact string "false" is sent as false. A null, "False" or any
                        // other value is sent as "true"; for example, a scene whose can_delete is
                        // "no" goes up as deletable.
                        if (Obj.can_delete != null && Obj.can_delete == "false")
                        {
                            item.scenes.Add(new SysSceneCanDeleteObject() { sid = Obj.sid, can_delete = "false" });
                        }
                        else
                        {
                            item.scenes.Add(new SysSceneCanDeleteObject() { sid = Obj.sid, can_delete = "true" });
                        }
                    }
                }
            }
            string JsonSend = JsonConvert.SerializeObject(item);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strSceneCanDelete, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                return true;
            }
            else return false;
        }

        public static List<sceneObj> GetSceneListFormClound(long HomeID, long GateWayID, AccountInfo AccountInfoTmp)
        {
            // Returns null unless both steps succeed: the list call must give at least one scene,
            // and the info call must return data.
            List<sceneObj> RetList=null;
            GetSceneList item = new GetSceneList();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSceneList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    string strData = ItemData.data.ToString();
                    if (strData != "{}")
                    {
                        List<GetSceneListResponeItem> RetList_Tmp = JsonConvert.DeserializeObject<List<GetSceneListResponeItem>>(JsonConvert.SerializeObject(ItemData.data));
                        if (RetList_Tmp!=null&&RetList_Tmp.Count>0)
                        {
                            GetSceneInfo item1 = new GetSceneInfo();
                            // Ids are collected in reply order without filtering, so a null or
                            // empty userSceneId is passed on into the info request.
                            item1.userSceneIds = new List<string>();
                            foreach (GetSceneListResponeItem ItemTmp in RetList_Tmp)
                            {
                                item1.userSceneIds.Add(ItemTmp.userSceneId);
                            }


                            // The info request carries only the collected ids and the signing
                            // fields. No home or gateway id is set on it.
                            item1.appKey = CommonHttpHlper.APP_KEY;
                            item1.timestamp = CommonFunction.GetTimestampInt();
                            item1.sign = CommonFunction.GetLoginSign(item1);
                            JsonSend = JsonConvert.SerializeObject(item1);

                            CloundStruct.CloundReceiveDataNew ItemData1 = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSceneInfo, JsonSend, true, AccountInfoTmp);
                            if (ItemData1 != null && ItemData1.code == 0)
                            {
                                if (ItemData1.data != null)
                                {
                                    string Test1 = ItemData1.data.ToString();
                                    if (Test1 != "{}")
                                    {
                                        // The detail reply replaces the null default. If it is
                                        // "{}" or fails, the method still returns null.
                                        RetList = JsonConvert.DeserializeObject<List<sceneObj>>(JsonConvert.SerializeObject(ItemData1.data));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return RetList;
        }

        public static List<LogicObject> GetLogicListFormClound(long HomeID, long GateWayID, AccountInfo AccountInfoTmp)
        {
            // Uses the same two-step read as scenes, but the null result is kept only when the
            // list request itself fails.
            List<LogicObject> RetList = null;
            GetLogicList item = new GetLogicList();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetLogicList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                // Once the list call succeeds, the result is an empty list rather than null.
                // Callers can therefore tell a failed list request (null) from a home with no
                // logic or a failed detail request (empty).
                RetList = new List<LogicObject>();
                if (ItemData.data != null)
                {
                    string strData = ItemData.data.ToString();
                    if (strData != "{}")
                    {
                        List<GetLogicListResponeItem> RetList_Tmp = JsonConvert.DeserializeObject<List<GetLogicListResponeItem>>(JsonConvert.SerializeObject(ItemData.data));
                        if (RetList_Tmp != null && RetList_Tmp.Count > 0)
                        {
                            GetLogicInfo item1 = new GetLogicInfo();
                            item1.userLogicIds = new List<string>();
                            foreach (GetLogicListResponeItem ItemTmp in RetList_Tmp)
                            {
                                // Null and empty logic ids are dropped before the detail request.
                                if (ItemTmp.userLogicId != null && ItemTmp.userLogicId != "")
                                    item1.userLogicIds.Add(ItemTmp.userLogicId);
                            }
                           
                            // When every id was dropped, no detail request is posted and the empty
                            // list is returned.
                            if (item1.userLogicIds.Count>0)
                            {
                                item1.appKey = CommonHttpHlper.APP_KEY;
                                item1.timestamp = CommonFunction.GetTimestampInt();
                                item1.sign = CommonFunction.GetLoginSign(item1);
                                JsonSend = JsonConvert.SerializeObject(item1);

                                CloundStruct.CloundReceiveDataNew ItemData1 = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetLogicInfo, JsonSend, true, AccountInfoTmp);
                                if (ItemData1 != null && ItemData1.code == 0)
                                {
                                    if (ItemData1.data != null)
                                    {
                                        string Test1 = ItemData1.data.ToString();
                                        if (Test1 != "{}")
                                        {
                                            RetList = JsonConvert.DeserializeObject<List<LogicObject>>(JsonConvert.SerializeObject(ItemData1.data));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return RetList;
        }

        public static List<SecurityObject> GetSecurityListFormClound(long HomeID, long GateWayID, AccountInfo AccountInfoTmp)
        {
            // Returns null unless both the list and the info request succeed with data. The list
            // request reuses the GetLogicList request type with home and gateway ids.
            List<SecurityObject> RetList = null;
            GetLogicList item = new GetLogicList();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSecurityList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    string strData = ItemData.data.ToString();
                    if (strData != "{}")
                    {
                        List<GetSecuityListResponeItem> RetList_Tmp = JsonConvert.DeserializeObject<List<GetSecuityListResponeItem>>(JsonConvert.SerializeObject(ItemData.data));
                        if (RetList_Tmp != null && RetList_Tmp.Count > 0)
                        {
                            // Unlike the scene and logic info requests, this one also carries the
                            // home and gateway ids.
                            GetSecurityInfo item1 = new GetSecurityInfo();
                            item1.homeId = HomeID;
                            item1.gatewayId = GateWayID;
                            item1.appKey = CommonHttpHlper.APP_KEY;
                            item1.timestamp = CommonFunction.GetTimestampInt();
                            item1.sign = CommonFunction.GetLoginSign(item1);


                            item1.userSecurityIds = new List<string>();
                            foreach (GetSecuityListResponeItem ItemTmp in RetList_Tmp)
                            {
                                // Security ids are added without filtering, so any non-empty list
                                // reply leads to an info request.
                                item1.userSecurityIds.Add(ItemTmp.userSecurityId);
                            }

                            if (item1.userSecurityIds.Count > 0)
                            {
                                
                                JsonSend = JsonConvert.SerializeObject(item1);

                                CloundStruct.CloundReceiveDataNew ItemData1 = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSecurityInfo, JsonSend, true, AccountInfoTmp);
                                if (ItemData1 != null && ItemData1.code == 0)
                                {
                                    if (ItemData1.data != null)
                                    {
                                        string Test1 = ItemData1.data.ToString();
                                        if (Test1 != "{}")
                                        {
                                            RetList = JsonConvert.DeserializeObject<List<SecurityObject>>(JsonConvert.SerializeObject(ItemData1.data));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return RetList;
        }

        public static List<AddDeviceItemStruct> GetDeviceListFormCloundByOtherAccount(long HomeID, AccountInfo AccountInfoTmp)
        {
            // Fetches page 1, at most 200 devices, through the other-account endpoint. The reply
            // is a wrapper whose list is copied item by item, so failure or missing data yields an
            // empty list.
            List<AddDeviceItemStruct> RetList = new List<AddDeviceItemStruct>();
            GetRoomListFromClounStrcut item = new GetRoomListFromClounStrcut();
            item.homeId = HomeID;
            item.pageNo = 1;
            item.pageSize = 200;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetDeviceListByOtherAccount, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    string strData = ItemData.data.ToString();
                    if (strData != "{}")
                    {
                        GetDeviceListByOtherAccount RetList_tmp = JsonConvert.DeserializeObject<GetDeviceListByOtherAccount>(JsonConvert.SerializeObject(ItemData.data));
                        if (RetList_tmp != null&&RetList_tmp.list!=null)
                        { 
                            foreach (AddDeviceItemStruct AddDeviceItemStruct in RetList_tmp.list)
                            {
                                RetList.Add(AddDeviceItemStruct);
                            }
                        }
                    }
                }
            }
            return RetList;
        }


        public static List<AddDeviceItemStruct> GetDeviceListFormClound(long HomeID, AccountInfo AccountInfoTmp)
        {
            List<AddDeviceItemStruct> RetList = new List<AddDeviceItemStruct>();
            // Only homeId is filled on this request before it is serialized and posted to the
            // device-list endpoint.
            GetDeviceList item = new GetDeviceList();
            item.homeId = HomeID;

            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetDeviceList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    string strData = ItemData.data.ToString();
                    if (strData != "{}")
                    {
                        // The deserialized list replaces RetList outright. If the reply
                        // deserializes to null, the method returns null instead of the empty list
                        // it starts with.
                        RetList = JsonConvert.DeserializeObject<List<AddDeviceItemStruct>>(JsonConvert.SerializeObject(ItemData.data));
                    }
                }
            }
            return RetList;
        }

        public static CloundStruct.CloundReceiveDataNew GetAccountHomeList(AccountInfo AccountInfoTmp)
        {
            // Asks for homes of every type ("ALL") and returns the raw reply, leaving the parsing
            // of data to the caller.
            GetHomeList item = new GetHomeList();
            item.homeType = "ALL";

            string JsonSend = JsonConvert.SerializeObject(item);
            return CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetProject, JsonSend, true, AccountInfoTmp);
        }

        //GetHomeSecurityKey
        public static string GetHomeSecurityKeyFunction(long HomeId, AccountInfo AccountInfoTmp)
        {
            // Returns the data of the reply converted to a string, or an empty string when the
            // code is non-zero, data is null or data is "{}". This request names the home id
            // houseId.
            string RetString = "";
            GetHomeSecurityKey item = new GetHomeSecurityKey();
            item.houseId = HomeId;

            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);
            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetHomeSecurityKey, JsonSend, true, AccountInfoTmp);

            if (ItemData.code == 0)
            {
                if (ItemData.data != null)
                {
                    if (ItemData.data.ToString() != "{}")
                    {
                        // The key is taken from data.ToString() as it stands, with no
                        // deserialization into a model.
                        RetString = ItemData.data.ToString();
                    }
                }
            }
            return RetString;
        }
    }
}
