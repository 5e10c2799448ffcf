/*
 * Keeps the shared local project list (CsConst.myCompanyProject) in step with the cloud service
 * and wraps the cloud calls for gateways, licences, projects and rooms. Every request follows the
 * same pattern: fill a request struct, stamp it with the app key and a timestamp, sign it,
 * serialize it to JSON and post it through CommonHttpHlper.GetObjectbyPostURLToCloundNew. A reply
 * counts as good only when it is non-null and has code 0. The template fetchers and the
 * company-project fetchers reconcile the reply with the local list: they add new entries, update
 * matched ones in place, and remove or detach local entries the server no longer returns. The
 * rename, delete and create calls report success as a bool, or return the raw response with the
 * server-assigned ids written back into the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CommonUserControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CloundStruct;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
  public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 获取个人模板列表
        /// </summary>
        /// <param name="AccountInfoTmp"></param>
        public static void GetAccountTemplateList(AccountInfo AccountInfoTmp)
        {
            // One request for page 1 with up to 200 entries; the reconciliation below treats that
            // page as the user's complete set of personal templates.
            GetTemplateStruct send = new GetTemplateStruct();
            send.pageSize = 200;
            send.pageNo = 1;
            send.sourcePlatform = "buspro";
            send.templateVisiable = "PrivateTemplate";
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            // The sign is computed from the request after every field it carries has been set, so
            // the timestamp and the filter fields are part of what gets signed.
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetTemplate, newValue, true, AccountInfoTmp);
            // Any failed call, null reply or empty data leaves the local list untouched, so a
            // network error never removes templates.
            if (returnData != null && returnData.code == 0)
            {
                // An empty JSON object from the server means there is nothing to reconcile, and it
                // is treated the same as no data.
                if (returnData.data != null && returnData.data.ToString() != "{}")
                {
                    // The loosely typed data payload is serialized back to JSON and then
                    // deserialized into the typed response, which is how every method here
                    // converts data.
                    var returnUserContactStrcut = JsonConvert.DeserializeObject<GetTemplateListRespone>(JsonConvert.SerializeObject(returnData.data));
                    if (returnUserContactStrcut != null)
                    {
                        if (returnUserContactStrcut.list != null)
                        {

                            if (returnUserContactStrcut.list.Count > 0)
                            {
                                // Removes stale entries: this user's personal templates whose
                                // templateId is no longer in the server list. ToList materializes
                                // the matches first, so the removals do not change the sequence
                                // being enumerated.
                                var newListtmp = CsConst.myCompanyProject.Where(p => p.userId == AccountInfoTmp.userId && p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundPersonalTemplate && (!returnUserContactStrcut.list.Select(t => t.templateId).Contains(p.templateId))).ToList();

                                if (newListtmp.Count > 0)
                                {
                                    foreach (var item in newListtmp)
                                    {
                                        CsConst.myCompanyProject.Remove(item);
                                    }
                                }
                                foreach (var tmp in returnUserContactStrcut.list)
                                {

                                    // Matches by templateId across every entry, whatever its type,
                                    // so a local entry holding the same template under another
                                    // type is taken over and converted to a personal template.
                                    if (CsConst.myCompanyProject.Where(p => p.templateId == tmp.templateId).Count() > 0)
                                    {
                                        var ar = CsConst.myCompanyProject.Where(p => p.templateId == tmp.templateId).FirstOrDefault();
                                        if (ar.myCompanyProjectTypeEnum != CompanyProjectTypeEnum.CloundPersonalTemplate)
                                        {
                                            ar.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CloundPersonalTemplate;
                                        }

                                        // SetProjectStruct copies the server's userId, so userId
                                        // must be overwritten with the account's id afterwards.
                                        // Otherwise the removal filter above, which keys on the
                                        // account's userId, would not find this entry on the next
                                        // sync.
                                        SetProjectStruct(ar, tmp);
                                        ar.userId = AccountInfoTmp.userId;
                                        // The third argument is true on every call in this file.
                                        GetTemplateUrlFunction(ar, AccountInfoTmp, true);
                                    }
                                    else
                                    {
                                        // A new template entry gets a fresh GUID, is marked
                                        // loaded-from-local, defaults to project type "Home" and
                                        // is added to the shared list only after its fields and
                                        // URL are filled.
                                        CompanyProject CompanyProjectTmpClound = new CompanyProject();
                                        CompanyProjectTmpClound.CompanyProjectGuid = System.Guid.NewGuid();
                                        CompanyProjectTmpClound.isLoadedFileFromLocal = true;
                                        CompanyProjectTmpClound.templateId = tmp.templateId;
                                        CompanyProjectTmpClound.userId = AccountInfoTmp.userId;
                                        CompanyProjectTmpClound.projectType = "Home";
                                        CompanyProjectTmpClound.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CloundPersonalTemplate;
                                        SetProjectStruct(CompanyProjectTmpClound, tmp);
                                        GetTemplateUrlFunction(CompanyProjectTmpClound, AccountInfoTmp, true);
                                        CsConst.myCompanyProject.Add(CompanyProjectTmpClound);
                                    }
                                }
                            }
                            else
                            {
                                // An empty list from the server means the user has no personal
                                // templates left, so all of this user's personal-template entries
                                // are removed.
                                var newListtmp = CsConst.myCompanyProject.Where(p => p.userId == AccountInfoTmp.userId && p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundPersonalTemplate).ToList();

                                if (newListtmp.Count > 0)
                                {
                                    foreach (var item in newListtmp)
                                    {
                                        CsConst.myCompanyProject.Remove(item);
                                    }
                                }
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// 获取企业模板列表
        /// </summary>
        /// <param name="AccountInfoTmp"></param>
        public static void GetCompanyTemplateList(AccountInfo AccountInfoTmp)
        {
            // Same flow as the personal list, but it asks for shared templates and scopes removal
            // by the account's companyId instead of its userId.
            GetTemplateStruct send = new GetTemplateStruct();
            send.pageSize = 200;
            send.pageNo = 1;
            send.sourcePlatform = "buspro";
            send.templateVisiable = "SharedTemplate";
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetTemplate, newValue, true, AccountInfoTmp);
            if (returnData != null && returnData.code == 0)
            {
                if (returnData.data != null && returnData.data.ToString() != "{}")
                {
                    var returnUserContactStrcut = JsonConvert.DeserializeObject<GetTemplateListRespone>(JsonConvert.SerializeObject(returnData.data));
                    if (returnUserContactStrcut != null)
                    {
                        if (returnUserContactStrcut.list != null)
                        {
                            if (returnUserContactStrcut.list.Count > 0)
                            {
                                // Stale shared templates are those of this company that the server
                                // no longer returns.
                                var newListtmp = CsConst.myCompanyProject.Where(p => p.companyId == AccountInfoTmp.companyId && p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundSharedTemplate && (!returnUserContactStrcut.list.Select(t => t.templateId).Contains(p.templateId))).ToList();

                                if (newListtmp.Count > 0)
                                {
                                    foreach (var item in newListtmp)
                                    {
                                        CsConst.myCompanyProject.Remove(item);
                                    }
                                }
                                foreach (var tmp in returnUserContactStrcut.list)
                                {

                                    if (CsConst.myCompanyProject.Where(p => p.templateId == tmp.templateId).Count() > 0)
                                    {
                                        var ar = CsConst.myCompanyProject.Where(p => p.templateId == tmp.templateId).FirstOrDefault();
                                        if (ar.myCompanyProjectTypeEnum != CompanyProjectTypeEnum.CloundSharedTemplate)
                                        {
                                            ar.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CloundSharedTemplate;
                                        }

                                        // Unlike the personal list, userId is not reset to the
                                        // account here, so the entry keeps whatever userId
                                        // SetProjectStruct copied from the server.
                                        SetProjectStruct(ar, tmp);
                                        GetTemplateUrlFunction(ar, AccountInfoTmp, true);
                                    }
                                    else
                                    {
                                        // New shared-template entries take their companyId and
                                        // userId only from SetProjectStruct, because no account id
                                        // is assigned before that call.
                                        CompanyProject CompanyProjectTmpClound = new CompanyProject();
                                        CompanyProjectTmpClound.CompanyProjectGuid = System.Guid.NewGuid();
                                        CompanyProjectTmpClound.isLoadedFileFromLocal = true;
                                        CompanyProjectTmpClound.templateId = tmp.templateId;
                                        CompanyProjectTmpClound.projectType = "Home";
                                        CompanyProjectTmpClound.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CloundSharedTemplate;
                                        SetProjectStruct(CompanyProjectTmpClound, tmp);
                                        GetTemplateUrlFunction(CompanyProjectTmpClound, AccountInfoTmp, true);
                                        CsConst.myCompanyProject.Add(CompanyProjectTmpClound);
                                    }
                                }
                            }
                            else
                            {
                                var newListtmp = CsConst.myCompanyProject.Where(p => p.companyId == AccountInfoTmp.companyId && p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundSharedTemplate).ToList();

                                if (newListtmp.Count > 0)
                                {
                                    foreach (var item in newListtmp)
                                    {
                                        CsConst.myCompanyProject.Remove(item);
                                    }
                                }
                            }
                        }
                    }
                }

            }

        }


        /// <summary>
        /// Copies the server's template fields onto a local project, storing the template name as
        /// communityName. It overwrites companyId and userId, so callers that need account-scoped
        /// ids must set them afterwards.
        /// </summary>
        private static void SetProjectStruct(CompanyProject project, TemplateStruct tmp)
        {
            project.appSource = tmp.appSource;
            project.companyId = tmp.companyId;
            project.sourceUserId = tmp.sourceUserId;
            project.communityName = tmp.templateName;
            project.templateVisiable = tmp.templateVisiable;
            project.tenantId = tmp.tenantId;
            project.userId = tmp.userId;
            project.sourceUserName = tmp.sourceUserName;
            project.createTime = tmp.createTime;
        }

        /// <summary>
        /// Fetches the projects delivered to this account for secondary commissioning and merges
        /// them through CheckCompanyList with isDelivered set.
        /// </summary>
        public static void GetSecondaryCommissioningCompanyProjectList(AccountInfo AccountInfoTmp, bool isUploadModifyTime = true)
        {
            // Clears the flag on every one of this user's cloud projects first, so that only
            // projects present in this reply end up flagged again. A project that was withdrawn
            // loses its flag. If the call fails, the flags stay cleared.
            CsConst.myCompanyProject.ToList().ForEach((t) =>
            {
                if (t.userId == AccountInfoTmp.userId && t.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CoundProject)
                {
                    t.isSecondaryCommissioning = false;
                }
            });
            // Only page 1 of up to 200 is requested, and the flags are restored only for projects
            // on that page.
            GetSecondaryCommissioningCompanyProjectListStruct send = new GetSecondaryCommissioningCompanyProjectListStruct();
            send.pageSize = 200;
            send.pageNo = 1;
            send.debugUserId = AccountInfoTmp.userId;
            send.companyId = AccountInfoTmp.companyId;
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSecondaryCommissioningCompanyProjectList, newValue, true, AccountInfoTmp);
            if (returnData != null && returnData.code == 0)
            {
                if (returnData.data != null && returnData.data.ToString() != "{}")
                {
                    var returnUserContactStrcut = JsonConvert.DeserializeObject<GetCompanyProjectRespone>(JsonConvert.SerializeObject(returnData.data));
                    // CheckCompanyList with isDelivered true sets isSecondaryCommissioning on both
                    // new and matched entries and leaves their debugStatus as it is.
                    CheckCompanyList(returnUserContactStrcut, AccountInfoTmp, true, isUploadModifyTime);
                }
            }
        }

        /// <summary>
        /// 获取公司工程列表
        /// </summary>
        public static List<CompanyProject> GetCompanyProjectListRsp(AccountInfo AccountInfoTmp, bool isUploadModifyTime = true)
        {
            // listTmp gathers the communityId of every project the server returns across all
            // pages, and the step after the loop uses it to find local projects that have vanished
            // online.
            List<long> listTmp = new List<long>();
            List<CompanyProject> cloudList = new List<CompanyProject>();
            int pageNo = 1;
            // Pages through the company project list. With totalPage 3 it requests pages 1, 2 and
            // 3 and then leaves the loop. With totalPage 0 or 1 it stops after the first page.
            while (true)
            {
                GetCompanyProjectStrcut send = new GetCompanyProjectStrcut();
                send.pageSize = 200;
                send.pageNo = pageNo;
                send.companyId = AccountInfoTmp.companyId;
                send.debugUserId = AccountInfoTmp.userId;
                // protocolType is sent as the fixed value 3 on every page.
                send.protocolType = 3;
                send.appKey = CommonHttpHlper.APP_KEY;
                send.timestamp = CommonFunction.GetTimestampInt();
                send.sign = CommonFunction.GetLoginSign(send, "");
                var newValue = JsonConvert.SerializeObject(send);
                CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetCompnyProjectList, newValue, true, AccountInfoTmp);
                if (returnData != null && returnData.code == 0)
                {
                    if (returnData.data != null && returnData.data.ToString() != "{}")
                    {
                        var returnUserContactStrcut = JsonConvert.DeserializeObject<GetCompanyProjectRespone>(JsonConvert.SerializeObject(returnData.data));
                        // Each page is merged into the local list as it arrives, so the local list
                        // is already updated for the pages fetched before any later page fails.
                        CheckCompanyList(returnUserContactStrcut, AccountInfoTmp, false, isUploadModifyTime);
                        if (returnUserContactStrcut != null && returnUserContactStrcut.list != null && returnUserContactStrcut.list.Count > 0) returnUserContactStrcut.list.ForEach(t => { listTmp.Add(t.communityId); cloudList.Add(t); });
                        if (returnUserContactStrcut.totalPage > 1 && pageNo < returnUserContactStrcut.totalPage)
                        {
                            pageNo++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        // An empty or failed page returns the projects gathered so far without
                        // running the detach step below. A partial fetch therefore never detaches
                        // local projects.
                        return cloudList;
                    }
                }
                else
                {
                    return cloudList;
                }
            }

            // Only after every page has arrived: this user's cloud projects whose nonzero
            // communityId was not returned lose their owner (userId set to 0), and the change is
            // persisted through CommonFunction. Entries with communityId 0 are left alone.
            CsConst.myCompanyProject.ToList().ForEach((t) =>
            {
                if (t.userId == AccountInfoTmp.userId && t.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CoundProject)
                {
                    if (!listTmp.Contains(t.communityId) && t.communityId != 0)
                    {
                        t.userId = 0;
                        CommonFunction.UpdateCompanyProjectuserId(t);
                    }
                }
            });

            listTmp.Clear();
            return cloudList;

        }

        /// <summary>
        /// Refreshes only debugStatus on the given project from the server's single-project record
        /// and leaves every other field as it is. On any failure or empty reply nothing changes.
        /// </summary>
        public static void GetOneCompanyProjectInfo(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp)
        {
            GetOneCompanyProjectInfoStruct send = new GetOneCompanyProjectInfoStruct();
            send.communityId = CompanyProjectTmp.communityId;
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetOneCompanyProjectInfo, newValue, true, AccountInfoTmp);
            if (returnData != null && returnData.code == 0)
            {
                if (returnData.data != null && returnData.data.ToString() != "{}")
                {
                    var returnUserContactStrcut = JsonConvert.DeserializeObject<CompanyProject>(JsonConvert.SerializeObject(returnData.data));
                    if (returnUserContactStrcut != null)
                    {
                        CompanyProjectTmp.debugStatus = returnUserContactStrcut.debugStatus;
                    }
                }
            }
        }

        /// <summary>
        /// Merges server projects into the shared list by communityId. For an unknown project, the
        /// server object itself is added with a new GUID, the account's userId and the cloud's
        /// uploadDeviceTime as its LastModifyTime. For a known
        /// project, the first match is updated field by field.
        /// </summary>
        private static void CheckCompanyList(GetCompanyProjectRespone respone, AccountInfo AccountInfoTmp, bool isDelivered = false, bool isUploadModifyTime = true)
        {
            if (respone != null && respone.list != null && respone.list.Count > 0)
            {
                respone.list.ForEach((t) =>
                {

                    // Because matching is by communityId alone, an entry of any type with that id
                    // is taken over and turned into a cloud project.
                    if (CsConst.myCompanyProject.Where(p => p.communityId == t.communityId).Count() == 0)
                    {
                        t.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CoundProject;
                        t.userId = AccountInfoTmp.userId;
                        t.CompanyProjectGuid = System.Guid.NewGuid();
                        t.LastModifyTime = CommonFunction.ConvertToDateTime(t.uploadDeviceTime);
                        if (isDelivered)
                        {
                            t.isSecondaryCommissioning = true;
                        }
                        CsConst.myCompanyProject.Add(t);
                    }
                    else
                    {
                        CompanyProject my = CsConst.myCompanyProject.Where(p => p.communityId == t.communityId).FirstOrDefault();
                        // LastModifyTime is captured before any field is assigned so that it can
                        // be put back at the end when isUploadModifyTime is false.
                        DateTime LastModifyTime = my.LastModifyTime;
                        my.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CoundProject;
                        my.communityId = t.communityId;
                        // uploadDeviceTime only moves forward: a server value that is older than
                        // or equal to the local one is ignored. The new value is written to
                        // storage only when the project already exists there
                        // (isProjectExitInAccess).
                        if (t.uploadDeviceTime > my.uploadDeviceTime)
                        {
                            my.uploadDeviceTime = t.uploadDeviceTime;
                            if (my.isProjectExitInAccess)
                                CommonFunction.UpdateCompanyProjectuploadDeviceTime(my);
                        }

                        my.dataUploadSource = t.dataUploadSource;
                        // For delivered projects the local debugStatus is kept and the server's
                        // value is ignored.
                        if (!isDelivered)
                            my.debugStatus = t.debugStatus;
                        // An entry owned by someone else, or detached with userId 0, is claimed by
                        // the current account, and the new owner is persisted when the project is
                        // stored locally.
                        if (my.userId != AccountInfoTmp.userId)
                        {
                            my.userId = AccountInfoTmp.userId;
                            if (my.isProjectExitInAccess)
                                CommonFunction.UpdateCompanyProjectuserId(my);
                        }
                        my.communityName = t.communityName;
                        my.address = t.address;
                        // Copies each location field one by one into the existing location object,
                        // so both t.location and my.location must be non-null.
                        my.location.cityCode = t.location.cityCode;
                        my.location.cityName = t.location.cityName;
                        my.location.provinceName = t.location.provinceName;
                        my.location.provinceCode = t.location.provinceCode;
                        my.location.nationCode = t.location.nationCode;
                        my.location.nationName = t.location.nationName;
                        my.protocolType = t.protocolType;
                        // Restores the captured timestamp, which undoes any change the assignments
                        // above made to it. This lets a background sync avoid marking the project
                        // as modified.
                        if (!isUploadModifyTime)
                        {
                            my.LastModifyTime = LastModifyTime;
                        }
                        // Replaces the room id list with a fresh copy. A null list from the server
                        // leaves an empty list rather than null.
                        my.houseIds = new List<long>();
                        if (t.houseIds != null)
                        {
                            foreach (var house in t.houseIds)
                            {
                                my.houseIds.Add(house);
                            }
                        }
                        if (isDelivered)
                        {
                            my.isSecondaryCommissioning = true;
                        }

                    }
                });
            }
        }

        /// <summary>
        /// 查询一个工程下面绑定了那些网关(通过自己)
        /// </summary>
        /// <param name="sHomeId">工程Id</param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>
        public static GetGatewayListRespone GetGateWayListByOtherAccount(long sHomeId, AccountInfo AccountInfoTmp)
        {
            // Reuses the EditHome struct to carry only the homeId for the lookup through another
            // account.
            EditHome send = new EditHome();
            send.homeId = sHomeId;
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetGatewWayInfoByOtherAccount, newValue, true, AccountInfoTmp);
            // Returns null when the call failed and an empty response object when the call
            // succeeded with no data, so callers can tell an error apart from "no gateways".
            if (returnData == null || returnData.code != 0)
            {
                return null;
            }
            else
            {
                GetGatewayListRespone returnUserContactStrcut = new GetGatewayListRespone();
                if (returnData.data != null && returnData.data.ToString() != "{}")
                    returnUserContactStrcut = JsonConvert.DeserializeObject<GetGatewayListRespone>(JsonConvert.SerializeObject(returnData.data));
                return returnUserContactStrcut;
            }
        }

        /// <summary>
        /// 查询一个工程下面绑定了那些网关
        /// </summary>
        /// <param name="sHomeId">工程Id</param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>
        public static List<GetGatewayListRespone> GetGateWayList(long sHomeId, AccountInfo AccountInfoTmp)
        {
            // Unlike the other requests, only homeId is set here: no app key, timestamp or sign is
            // added.
            GetGatewayList send = new GetGatewayList();
            send.homeId = sHomeId;
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetGatewWayList, newValue, true, AccountInfoTmp);
            if (returnData == null || returnData.code != 0)
            {
                return null;
            }
            else
            {
                // Returns null on failure and an empty list on success with no data. DeleteProject
                // relies on null to skip the unbinding step.
                List<GetGatewayListRespone> returnUserContactStrcut = new List<GetGatewayListRespone>();
                if (returnData.data != null && returnData.data.ToString() != "{}")
                    returnUserContactStrcut = JsonConvert.DeserializeObject<List<GetGatewayListRespone>>(JsonConvert.SerializeObject(returnData.data));
                return returnUserContactStrcut;
            }
        }

        /// <summary>
        /// 查询一个工程下面绑定了那些网关
        /// </summary>
        /// <param name="sHomeId">工程Id</param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>
        public static object GetGateWayListObjectReture(long sHomeId, AccountInfo AccountInfoTmp)
        {
            // Same request as GetGateWayList, but it returns the raw data payload untouched. The
            // string "{}" stands in for missing data on success, and null means failure.
            GetGatewayList send = new GetGatewayList();
            send.homeId = sHomeId;
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetGatewWayList, newValue, true, AccountInfoTmp);
            if (returnData != null && returnData.code == 0)
            {
                if (returnData.data != null)
                    return returnData.data;
                else
                    return "{}";
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Passes the raw response back to the caller, null included, without checking its code.
        /// </summary>
        public static object GetSourceLicensePlatform(AccountInfo AccountInfoTmp)
        {
            UploadProjectInfoToClound.GetSourceLiceneStruct send = new UploadProjectInfoToClound.GetSourceLiceneStruct();
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSourceLicensePlatformList, newValue, true, AccountInfoTmp);
            return returnData;
        }
        /// <summary>
        /// Returns the activity status of the speech licence for the given MAC. The result is -1
        /// when there is no reply, the server's error code when the code is nonzero, and
        /// activityStatus when the data is present.
        /// </summary>
        public static int GetSouceVioceLicense(string mac, AccountInfo AccountInfoTmp)
        {
            int status = -1;
            UploadProjectInfoToClound.GetSourceLiceneStruct send = new UploadProjectInfoToClound.GetSourceLiceneStruct();
            send.deviceMac = mac;
            send.activityPlatform = "Speech";
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSouceVioceLicense, newValue, true, AccountInfoTmp);
            // Example: a reply with code 0 but null data takes the else branch and returns 0. A
            // reply whose data deserializes to null keeps -1.
            if (returnData != null)
            {
                if (returnData.code == 0 && returnData.data != null)
                {
                    UploadProjectInfoToClound.GetSourceLiceneRespone returnUserContactStrcut = JsonConvert.DeserializeObject<UploadProjectInfoToClound.GetSourceLiceneRespone>(JsonConvert.SerializeObject(returnData.data));
                    if (returnUserContactStrcut != null)
                        status = returnUserContactStrcut.activityStatus;
                }
                else
                {
                    status = returnData.code;
                }
            }
            return status;
        }

        /// <summary>
        /// 编辑工程
        /// </summary>
        /// <param name="HomeID"></param>
        /// <param name="strProjectName"></param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>

        public static bool EditProjectName(long HomeID, string strProjectName, AccountInfo AccountInfoTmp)
        {
            EditHome send = new EditHome();
            send.homeId = HomeID;
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.homeName = strProjectName;
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateProject, newValue, true, AccountInfoTmp);
            if (returnData == null || returnData.code != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 删除房间
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>
        public static bool DeleteHouse(long houseId, AccountInfo AccountInfoTmp)
        {
            // houseIds is filled after signing, and it always holds exactly one room id.
            DeleteHouseStruct send = new DeleteHouseStruct();
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            send.houseIds = new List<long>();
            send.houseIds.Add(houseId);
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteHouse, newValue, true, AccountInfoTmp);
            if (returnData == null || returnData.code != 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// 删除当前用户所建立的工程
        /// </summary>
        /// <param name="HomeID"></param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>

        public static bool DeleteProject(long HomeID, AccountInfo AccountInfoTmp)
        {

            // Every gateway bound to the home is unbound before the home is deleted. Individual
            // unbind results are ignored, and if the gateway lookup fails (null) the delete still
            // goes ahead.
            List<GetGatewayListRespone> lists = GetGateWayList(HomeID, AccountInfoTmp);
            if (lists != null)
            {
                foreach (var tmp in lists)
                {
                    UnBindGateWay(tmp.homeId, tmp.gatewayId, tmp.mac, AccountInfoTmp);
                }
            }

            DeleteHome send = new DeleteHome();
            send.homeId = HomeID;
            send.appKey = CommonHttpHlper.APP_KEY;
            send.timestamp = CommonFunction.GetTimestampInt();
            send.sign = CommonFunction.GetLoginSign(send, "");
            var newValue = JsonConvert.SerializeObject(send);
            CloundReceiveDataNew returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteProject, newValue, true, AccountInfoTmp);
            if (returnData == null || returnData.code != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Ensures a cloud home exists for the local project. If one already exists with the
        /// project's houseId, it links to it; otherwise it creates one under a unique name. It
        /// returns the server response, or a placeholder with code 0 when nothing had to be
        /// created.
        /// </summary>
        public static CloundReceiveDataNew addNewProjectWithHouseId(CompanyProject CompanyProjectTmp, ProjectCommon ProjectTmp, AccountInfo AccountInfoTmp)
        {
            CloundReceiveDataNew returnData = new CloundReceiveDataNew();
            returnData.code = 0;
            // Refreshes AccountInfoTmp.MyCloundProjectList first, because both the match below and
            // the duplicate-name check read that list.
            AccountInfo.DownloadProjectListFromClound(AccountInfoTmp, false);
            foreach (AddProjectRespone respone in AccountInfoTmp.MyCloundProjectList)
            {
                // A cloud home whose homeId equals the local houseId is the same project. Copying
                // homeId makes homeId equal houseId, which skips creation below.
                if (ProjectTmp != null && respone.homeId == ProjectTmp.houseId)
                {
                    ProjectTmp.homeId = respone.homeId;
                    ProjectTmp.isBindGateway = respone.isBindGateway;
                }
            }

            // Creation happens only when no matching cloud home was found, meaning homeId still
            // differs from houseId.
            if (ProjectTmp.homeId != ProjectTmp.houseId)
            {
                if (CompanyProjectTmp.projectType != null && CompanyProjectTmp.projectType != "")
                {
                    // Home and PublicBuilding projects take the community name. RealEstate and
                    // Hotel projects build the name from building, unit, floor and house number
                    // plus a suffix taken from the language list. Any other type keeps its current
                    // name.
                    if (CompanyProjectTmp.projectType == CompanyShowInfo.ProjectMode.Home.ToString() || CompanyProjectTmp.projectType == CompanyShowInfo.ProjectMode.PublicBuilding.ToString())
                    {
                        if (ProjectTmp.ProjectName != CompanyProjectTmp.communityName)
                            ProjectTmp.ProjectName = CompanyProjectTmp.communityName;
                    }
                    else if (CompanyProjectTmp.projectType == CompanyShowInfo.ProjectMode.RealEstate.ToString() || CompanyProjectTmp.projectType == CompanyShowInfo.ProjectMode.Hotel.ToString())
                    {
                        ProjectTmp.ProjectName = ProjectTmp.BuildingName + ProjectTmp.UnitName + ProjectTmp.FloorName + ProjectTmp.houseNo + ControlCommonCscont.myLanguageList[2176].CurrentDisplay;
                    }
                }

                // A name that is still null or empty falls back to a default text from the
                // language list, so the home is never created without a name.
                if (ProjectTmp.ProjectName == null || ProjectTmp.ProjectName == "")
                    ProjectTmp.ProjectName = ControlCommonCscont.myLanguageList[509].CurrentDisplay;

                // Makes the name unique among the account's cloud homes. If k homes already have
                // this exact name, it tries "Name(k)", then "Name(k+1)", and so on. Example: two
                // homes named "Villa" lead to "Villa(2)", or to "Villa(3)" if "Villa(2)" is taken.
                int n = 0;
                List<AddProjectRespone> newList =
                    AccountInfoTmp.MyCloundProjectList.Where(p => p.homeName == ProjectTmp.ProjectName).ToList();
                if (newList.Count > 0)
                {
                    while (true)
                    {
                        string strTmp = ProjectTmp.ProjectName + "(" + (newList.Count + n).ToString() + ")";
                        if (AccountInfoTmp.MyCloundProjectList.Where(p => p.homeName == strTmp).Count() == 0)
                        {
                            ProjectTmp.ProjectName = strTmp;
                            break;
                        }
                        else
                        {
                            n++;
                        }
                    }
                }
                AddNewHome send = new AddNewHome();
                // The local houseId is sent as the requested homeId, and here the sign is computed
                // after every field has been set.
                send.homeId = ProjectTmp.houseId;
                send.appKey = CommonHttpHlper.APP_KEY;
                send.timestamp = CommonFunction.GetTimestampInt();
                send.homeName = ProjectTmp.ProjectName;
                send.dataUploadSource = "STUDIO";
                send.homeType = "BUSPRO";
                send.sign = CommonFunction.GetLoginSign(send, "");

                var newValue = JsonConvert.SerializeObject(send);
                // returnData is replaced by the server reply, which may be null when the request
                // fails, so callers must null-check the result.
                returnData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddProject, newValue, true, AccountInfoTmp);
                if (returnData != null && returnData.code == 0)
                {
                    var returnUserContactStrcut = JsonConvert.DeserializeObject<AddProjectRespone>(JsonConvert.SerializeObject(returnData.data));
                    if (returnUserContactStrcut != null)
                    {
                        // On success, the server-assigned id and local secret are written back
                        // into the project. Because only homeId is set, from the server id, a
                        // later call links to the home only if that id equals houseId.
                        ProjectTmp.homeId = returnUserContactStrcut.id;
                        ProjectTmp.localSecret = returnUserContactStrcut.localSecret;
                    }
                }
            }
            return returnData;
        }
    }
}
