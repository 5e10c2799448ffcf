/*
 * Keeps a local company project's house entries in step with the cloud through signed JSON POST
 * requests, all sent with CommonHttpHlper.GetObjectbyPostURLToCloundNew for the account passed in.
 * Each request object is filled with appKey, a timestamp and then a sign, and is serialised with
 * Json.NET. A reply counts only when it is non-null with code 0, and its data is re-serialised
 * into a typed response. The paged list methods walk pages of 200 houses and pass each cloud house
 * to SetProjectStructCloundInfo, the one place where cloud numbers, debug status, configuration
 * link and owner are copied into a local entry. Local entries are matched first by houseId, then
 * by building, unit, floor and house number, and the two list methods can then drop local houses
 * whose ids the cloud no longer returned.
 */
using CloundStruct;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 上传工程到云
    /// </summary>
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 创建账户模板
        /// </summary>
        /// <param name="ProjectStructTmp"></param>
        /// <param name="AccountInfoTmp"></param>
        /// <returns></returns>
        public static bool AddAccountNewTemplate(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            // Returns true only when the cloud answers with code 0, and only then is the project
            // marked as a personal cloud template. Any other reply, or no reply, returns false and
            // leaves the project unchanged.
            AddNewTemplate addNewTemplate = new AddNewTemplate();

            addNewTemplate.sourcePlatform = "buspro";

            // A name clashes only with another project (different CompanyProjectGuid) that is
            // already a personal cloud template of the same userId and has the same communityName.
            // The project's own entry never counts, so re-uploading it keeps its plain name.
            if ((from p in CsConst.myCompanyProject where (p.CompanyProjectGuid != ProjectStructTmp.CompanyProjectGuid) && (p.communityName == ProjectStructTmp.communityName) && (p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundPersonalTemplate) && (p.userId == AccountInfoTmp.userId) select p).Count() > 0)
            {
                string strname = ProjectStructTmp.communityName;
                // The loop has no bound: it tries "Name(1)", "Name(2)" and so on until a suffix is
                // free. For example, if "Tower" and "Tower(1)" are already templates of this user,
                // the template is named "Tower(2)". It ends because the project list is finite.
                for (int i = 1; ;i++)
                {
                    strname = ProjectStructTmp.communityName + "(" + i.ToString() + ")";
                    if ((from p in CsConst.myCompanyProject where (p.CompanyProjectGuid != ProjectStructTmp.CompanyProjectGuid) && (p.communityName == strname) && (p.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundPersonalTemplate) && (p.userId == AccountInfoTmp.userId) select p).Count() <= 0)
                    {
                        break;
                    }
                }
                addNewTemplate.templateName = strname;
            }
            else
            {
                addNewTemplate.templateName = ProjectStructTmp.communityName;
            }

            // Templates created here are always private. The name chosen above is sent as
            // templateName, while the project's own communityName stays unchanged.
            addNewTemplate.templateVisiable = "PrivateTemplate";
            addNewTemplate.appKey = CommonHttpHlper.APP_KEY;
            addNewTemplate.timestamp = CommonFunction.GetTimestampInt();
            // The sign is computed only after every other field, including the timestamp, has been
            // set. It is the last field assigned before serialisation, so it sees the final
            // request values.
            addNewTemplate.sign = CommonFunction.GetLoginSign(addNewTemplate, "");
            string jsonStr = JsonConvert.SerializeObject(addNewTemplate);

            var t = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddNewTemplate, jsonStr, true, AccountInfoTmp);
            if ((t != null)&&(t.code==0))
            {
                ProjectStructTmp.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CloundPersonalTemplate;

                // A data value that is null or serialises to "{}" is treated as "no id returned".
                // In that case the call still returns true and the templateId from before is kept.
                if ((t.data != null)&&(t.data.ToString()!="{}"))
                    ProjectStructTmp.templateId = Convert.ToInt64(t.data);

                return true;
            }
            else
                return false;

        }



        /// <summary>
        /// Updates at most one local entry from the debug-house list. It requests only page 1 with
        /// a page size of 200, so the house is updated only if it appears on that first page.
        /// </summary>
        public static void DownloadOneHouseById(AccountInfo AccountInfoTmp,CompanyProject CompanyProjectTmp,long houseId)
        {
            int i = 1;
            List<long> HouseIdList = new List<long>();

            GetCloundProjectStruct getCloundProject = new GetCloundProjectStruct();
            getCloundProject.pageSize = 200;
            getCloundProject.pageNo = i;
            getCloundProject.communityCode = CompanyProjectTmp.communityCode;
            getCloundProject.debugUserId = AccountInfoTmp.userId;
            getCloundProject.appKey = CommonHttpHlper.APP_KEY;
            getCloundProject.timestamp = CommonFunction.GetTimestampInt();
            getCloundProject.sign = CommonFunction.GetLoginSign(getCloundProject, "");
            var d = JsonConvert.SerializeObject(getCloundProject);

            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetAccountCloundDebugProject, d, true, AccountInfoTmp);
            if ((result != null) && (result.code == 0))
            {
                // isGetedHouseList is set as soon as the list request succeeds, even if the reply
                // then holds no houses.
                CompanyProjectTmp.isGetedHouseList = true;
                if ((result.data!=null)&&(result.data.ToString()!="{}"))
                {
                    // result.data arrives loosely typed, so it is serialised back to JSON and
                    // deserialised to get the typed list and totalPage.
                    GetCloundProjectRespone getCloundProjectRespone = JsonConvert.DeserializeObject<GetCloundProjectRespone>(JsonConvert.SerializeObject(result.data));
                    if ((getCloundProjectRespone!=null)&&(getCloundProjectRespone.list!=null))
                    {
                        if (getCloundProjectRespone.list.Count > 0)
                        {
                            getCloundProjectRespone.list.ForEach(t =>
                            {
                                // Every cloud house except the requested houseId is skipped.
                                if (houseId != t.houseId)
                                    return;

                                // A local entry is updated only when one already carries this
                                // houseId. If none does, nothing is created and the call ends
                                // silently.
                                if ((from p in CompanyProjectTmp.ProjectStructList where (p.houseId == houseId) select p).Count() > 0)
                                {
                                    var n = (from p in CompanyProjectTmp.ProjectStructList where (p.houseId == houseId) select p).FirstOrDefault();
                                    SetProjectStructCloundInfo(CompanyProjectTmp, n, t);
                                }
                            });
                        }

                    }
                }
            }

            
        }

        /// <summary>
        /// Works out which cloud houses of this account have no local entry yet and returns them as
        /// new, detached ProjectStruct objects. Houses that already match are updated in place, and
        /// local houses missing from the cloud are pruned. It returns null for any projectType
        /// other than Hotel or RealEstate, and returns the partial list if any page fails.
        /// </summary>
        public static List<ProjectStruct> GetAccountClounProjectChange(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp)
        {
            if ((CompanyProjectTmp.projectType!="Hotel")&&(CompanyProjectTmp.projectType!="RealEstate"))
            {
                return null;
            }


            // cloudList collects only houses that matched no local entry. HouseIdList collects
            // every houseId seen on every page, and is used later to decide which local entries to
            // prune.
            List<ProjectStruct> cloudList = new List<ProjectStruct>();
            List<long> HouseIdList = new List<long>();

            int i = 1;

            while (true)
            {
                GetCloundProjectStruct getCloundProject = new GetCloundProjectStruct();
                getCloundProject.pageSize = 200;
                getCloundProject.pageNo = i;
                getCloundProject.communityCode = CompanyProjectTmp.communityCode;
                getCloundProject.debugUserId = AccountInfoTmp.userId;
                getCloundProject.appKey = CommonHttpHlper.APP_KEY;
                getCloundProject.timestamp = CommonFunction.GetTimestampInt();
                getCloundProject.sign = CommonFunction.GetLoginSign(getCloundProject, "");
                var d = JsonConvert.SerializeObject(getCloundProject);

                // The loop requests page i until the last page. Every failure branch below returns
                // cloudList at once and so skips the pruning step after the loop.
                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetAccountCloundDebugProject, d, true, AccountInfoTmp);
                if ((result != null)&&(result.code==0))
                {
                    CompanyProjectTmp.isGetedHouseList = true;
                    if ((result.data != null) && (result.data.ToString() != "{}"))
                    {
                        GetCloundProjectRespone getCloundProjectRespone = JsonConvert.DeserializeObject<GetCloundProjectRespone>(JsonConvert.SerializeObject(result.data));
                        if ((getCloundProjectRespone!=null)&&(getCloundProjectRespone.list!=null))
                        {
                            if (getCloundProjectRespone.list.Count > 0)
                            {
                                getCloundProjectRespone.list.ForEach(t =>
                                {
                                    // Only houses whose cloud userId equals the signed-in
                                    // account's userId are considered. Houses debugged by other
                                    // users are skipped, though their ids are still added to
                                    // HouseIdList below.
                                    if (AccountInfoTmp.userId != t.userId)
                                    {
                                        return;
                                    }

                                    // The first match is by houseId. When it succeeds, the
                                    // existing local entry is refreshed and nothing is added to
                                    // cloudList.
                                    if ((CompanyProjectTmp.ProjectStructList.Where(p => p.houseId == t.houseId).Count()) > 0)
                                    {
                                        var n = (from p in CompanyProjectTmp.ProjectStructList where (p.houseId == t.houseId) select p).FirstOrDefault();
                                        SetProjectStructCloundInfo(CompanyProjectTmp, n, t);
                                    }
                                    else
                                    {
                                        bool isExit = false;
                                        ProjectStruct ProjectStructTmp = new ProjectStruct();

                                        // A missing number, or one whose text contains "null",
                                        // falls back to "1". These are the same defaults
                                        // SetProjectStructCloundInfo stores, so the lookup uses
                                        // the values an entry would hold. For example, buildNum
                                        // "null", unitNum "2", floorNum null gives keys 1/2/1.
                                        string buildNo = "1";
                                        string unitNo = "1";
                                        string floorNo = "1";

                                        if ((t.buildNum != null) && (!t.buildNum.Contains("null"))) buildNo = t.buildNum;
                                        if ((t.unitNum != null) && (!t.unitNum.Contains("null"))) unitNo = t.unitNum;
                                        if ((t.floorNum != null) && (!t.floorNum.Contains("null"))) floorNo = t.floorNum;


                                        // The fallback match is by building, unit, floor and house
                                        // number. It lets a local entry that has no cloud id yet
                                        // be bound to the cloud house instead of being reported as
                                        // new.
                                        if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                                        if ((from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).Count() > 0)
                                        {
                                            isExit = true;
                                            ProjectStructTmp = (from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).FirstOrDefault();
                                        }
                                        

                                        // When a local entry matched by number, it is updated in
                                        // place and now gets the cloud houseId. Otherwise a fresh
                                        // ProjectStruct is filled and goes only into cloudList,
                                        // never into ProjectStructList.
                                        SetProjectStructCloundInfo(CompanyProjectTmp, ProjectStructTmp, t);
                                        
                                        if (!isExit)
                                        {
                                            cloudList.Add(ProjectStructTmp);
                                        }
                                    }
                                });
                            }

                            // Ids are gathered after the ForEach, from every house on the page,
                            // including houses skipped for a different userId.
                            HouseIdList.AddRange((from p in getCloundProjectRespone.list select p.houseId));

                            

                            // Paging stops after page 1 when totalPage is 0 or 1. For totalPage 3,
                            // pages 1, 2 and 3 are fetched, and the loop breaks when i reaches 3.
                            if ((getCloundProjectRespone.totalPage > 1)&&(i<getCloundProjectRespone.totalPage))
                            {
                                i++;
                                
                            }
                            else
                            {
                                break;
                            }

                        }
                        else
                        {
                            return cloudList;
                        }
                    }
                    else
                    {
                        return cloudList;
                    }
                }
                else
                {
                    return cloudList;
                }
            }
            
                if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                {
                    // Pruning is reached only after every page loaded. An entry is removed when it
                    // has a non-zero houseId that no page returned; entries with houseId 0 were
                    // never linked to the cloud and are always kept. ToList takes a snapshot so
                    // removing from ProjectStructList does not disturb the loop.
                    List<ProjectStruct> tempList = (from p in CompanyProjectTmp.ProjectStructList where ((p.houseId != 0) && (!HouseIdList.Contains(p.houseId))) select p).ToList();
                    foreach (ProjectStruct item in tempList)
                    {
                        CompanyProjectTmp.ProjectStructList.Remove(item);

                        // An entry removed from the list that was owned by this account has its
                        // userId set to 0 and is then passed to
                        // CommonFunction.UpdateProjectStructuserId.
                        if (item.userId == AccountInfoTmp.userId)
                        {
                            item.userId = 0;
                            CommonFunction.UpdateProjectStructuserId(CompanyProjectTmp, item);
                        }
                    }
                }

            return cloudList;


        }



        /// <summary>
        /// Pulls every page of this account's debug houses into the project. Unlike
        /// GetAccountClounProjectChange, it creates or reuses local entries in ProjectStructList
        /// instead of returning new houses. It handles every projectType and skips no house because
        /// of its owner. With isClearClound false, local houses missing from the cloud are kept.
        /// </summary>
        public static void GetAccountClounProject(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp,bool isClearClound = true)
        {


            int i = 1;

            List<long> HouseIdList = new List<long>();

            while (true)
            {
                GetCloundProjectStruct getCloundProject = new GetCloundProjectStruct();
                getCloundProject.pageSize = 200;
                getCloundProject.pageNo = i;
                getCloundProject.communityCode = CompanyProjectTmp.communityCode;
                getCloundProject.debugUserId = AccountInfoTmp.userId;
                getCloundProject.appKey = CommonHttpHlper.APP_KEY;
                getCloundProject.timestamp = CommonFunction.GetTimestampInt();
                getCloundProject.sign = CommonFunction.GetLoginSign(getCloundProject, "");
                var d = JsonConvert.SerializeObject(getCloundProject);

                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetAccountCloundDebugProject, d, true, AccountInfoTmp);
                if ((result != null) && (result.code == 0))
                {
                    CompanyProjectTmp.isGetedHouseList = true;
                    if ((result.data != null) && (result.data.ToString() != "{}"))
                    {
                        GetCloundProjectRespone getCloundProjectRespone = JsonConvert.DeserializeObject<GetCloundProjectRespone>(JsonConvert.SerializeObject(result.data));
                        if ((getCloundProjectRespone != null) && (getCloundProjectRespone.list != null))
                        {
                            if (getCloundProjectRespone.list.Count > 0)
                            {
                                getCloundProjectRespone.list.ForEach(t =>
                                {
                                    // A houseId match always wins, whatever the projectType.
                                    if ((CompanyProjectTmp.ProjectStructList.Where(p => p.houseId == t.houseId).Count()) > 0)
                                    {
                                        var n = (from p in CompanyProjectTmp.ProjectStructList where (p.houseId == t.houseId) select p).FirstOrDefault();
                                        SetProjectStructCloundInfo(CompanyProjectTmp, n, t);
                                    }
                                    else
                                    {

                                        // Home and PublicBuilding projects keep one local entry.
                                        // Each unmatched cloud house is written into entry 0, so
                                        // when a page holds several unmatched houses, the last one
                                        // processed is the one left in entry 0.
                                        if ((CompanyProjectTmp.projectType == "Home") || (CompanyProjectTmp.projectType == "PublicBuilding"))
                                        {
                                            if (CompanyProjectTmp.ProjectStructList.Count<=0)
                                            {
                                                // CommonFunction.AddEmptyProject is called when the
                                                // list is empty, before entry 0 is read.
                                                CommonFunction.AddEmptyProject(CompanyProjectTmp);
                                            }

                                            var n = CompanyProjectTmp.ProjectStructList[0];
                                            SetProjectStructCloundInfo(CompanyProjectTmp, n, t);

                                        }
                                        else
                                        {
                                            ProjectStruct ProjectStructTmp = null;

                                            string buildNo = "1";
                                            string unitNo = "1";
                                            string floorNo = "1";

                                            if ((t.buildNum != null) && (!t.buildNum.Contains("null"))) buildNo = t.buildNum;
                                            if ((t.unitNum != null) && (!t.unitNum.Contains("null"))) unitNo = t.unitNum;
                                            if ((t.floorNum != null) && (!t.floorNum.Contains("null"))) floorNo = t.floorNum;


                                            // Only RealEstate and Hotel projects try the number
                                            // match here. Other types go straight to the
                                            // CommonFunction search below.
                                            if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                                                if ((from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).Count() > 0)
                                                    ProjectStructTmp = (from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).FirstOrDefault();

                                            // If nothing matched yet, the entry comes from
                                            // CommonFunction.SearchOneHouse when SearchHouseExit
                                            // returns a non-empty string. Otherwise it is the
                                            // entry returned by CommonFunction.AddEmptyProject,
                                            // which is also used when SearchOneHouse gives null.
                                            if (ProjectStructTmp == null)
                                            {
                                                if (CommonFunction.SearchHouseExit(CompanyProjectTmp, buildNo, unitNo, floorNo, t.houseNo) != "")
                                                {
                                                    ProjectStruct t1 = CommonFunction.SearchOneHouse(CompanyProjectTmp, buildNo, unitNo, floorNo, t.houseNo);

                                                    if (t1 != null)
                                                        ProjectStructTmp = t1;
                                                    else
                                                        ProjectStructTmp = CommonFunction.AddEmptyProject(CompanyProjectTmp);
                                                }
                                                else
                                                {
                                                    ProjectStructTmp = CommonFunction.AddEmptyProject(CompanyProjectTmp);
                                                }
                                            }

                                            SetProjectStructCloundInfo(CompanyProjectTmp, ProjectStructTmp, t);

                                        }
                                    }
                                });
                            }


                            // This runs after each page. A Home or PublicBuilding project is left
                            // with at least one entry even when the cloud list was empty. Only
                            // other project types record house ids, so only they can be pruned.
                            if ((CompanyProjectTmp.projectType == "Home") || (CompanyProjectTmp.projectType == "PublicBuilding"))
                            {
                                if (CompanyProjectTmp.ProjectStructList.Count <= 0)
                                {
                                    CommonFunction.AddEmptyProject(CompanyProjectTmp);
                                }
                            }
                            else
                            {
                                HouseIdList.AddRange((from p in getCloundProjectRespone.list select p.houseId));
                            }


                            // The page step is the same as in GetAccountClounProjectChange. A
                            // failed request or empty data returns without pruning, so a bad reply
                            // never removes local houses.
                            if ((getCloundProjectRespone.totalPage > 1) && (i < getCloundProjectRespone.totalPage))
                            {
                                i++;

                            }
                            else
                            {
                                break;
                            }

                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            if (isClearClound)
            {
                // Pruning applies only to RealEstate and Hotel. It removes entries with a non-zero
                // houseId that no page returned, and resets this account's ownership on them
                // through CommonFunction.UpdateProjectStructuserId.
                if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                {
                    List<ProjectStruct> tempList = (from p in CompanyProjectTmp.ProjectStructList where ((p.houseId != 0) && (!HouseIdList.Contains(p.houseId))) select p).ToList();
                    foreach (ProjectStruct item in tempList)
                    {
                        CompanyProjectTmp.ProjectStructList.Remove(item);

                        if (item.userId == AccountInfoTmp.userId)
                        {
                            item.userId = 0;
                            CommonFunction.UpdateProjectStructuserId(CompanyProjectTmp, item);
                        }
                    }

                }
            }

        }

        /// <summary>
        /// 根据一个工程户信息获取云端端户信息
        /// </summary>
        /// <param name="AccountInfoTmp"></param>
        /// <param name="CompanyProjectTmp"></param>
        /// <param name="projectStruct"></param>
        public static void GetHouseByIdCloun(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp,ProjectStruct projectStruct)
        {

            // Looks up one house by the houseId already stored on projectStruct and refreshes that
            // entry through SetProjectStructCloundInfo.
            GetOneHouseInfo getOneHouseInfo = new GetOneHouseInfo();
            getOneHouseInfo.houseId = projectStruct.houseId;
            getOneHouseInfo.appKey = CommonHttpHlper.APP_KEY;
            getOneHouseInfo.timestamp = CommonFunction.GetTimestampInt();
            getOneHouseInfo.sign = CommonFunction.GetLoginSign(getOneHouseInfo, "");

            var d = JsonConvert.SerializeObject(getOneHouseInfo);

            var t = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetOneHouseInfo, d, true, AccountInfoTmp);
            if ((t != null) && (t.code == 0))
            {
                // Here the data is not checked for "{}". When data is null, Json.NET turns it into
                // "null" and back into a null object, so the entry is left unchanged.
                CloundProjectStruct cloundProjectTmp = JsonConvert.DeserializeObject<CloundProjectStruct>(JsonConvert.SerializeObject(t.data));

                if (cloundProjectTmp != null)
                {
                    SetProjectStructCloundInfo(CompanyProjectTmp, projectStruct, cloundProjectTmp);
                }
            }
                        
        }



        /// <summary>
        /// 获取云端项目的全部户栋信息
        /// </summary>
        public static void GetCompanyProjectAllHouseFunction(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp)
        {


            // Fetches every house of the community without a debugUserId, so houses of all debug
            // users are included. It only refreshes entries already matched by id, or binds
            // entries with no cloud id; it never adds, removes or prunes entries. Every failure or
            // the last page simply ends the loop.
            int i = 1;

            // houseIdsFormAlteVo is cleared first, so after the call it holds exactly the cloud
            // houses from the pages that loaded. If a request fails part way, it holds only the
            // earlier pages.
            CompanyProjectTmp.houseIdsFormAlteVo.Clear();

            while (true)
            {
                GetCompanyProjectAllHouse getCompanyProjectAllHouse = new GetCompanyProjectAllHouse();
                getCompanyProjectAllHouse.pageSize = 200;
                getCompanyProjectAllHouse.pageNo = i;
                getCompanyProjectAllHouse.communityCode = CompanyProjectTmp.communityCode;
                getCompanyProjectAllHouse.appKey = CommonHttpHlper.APP_KEY;
                getCompanyProjectAllHouse.timestamp = CommonFunction.GetTimestampInt();
                getCompanyProjectAllHouse.sign = CommonFunction.GetLoginSign(getCompanyProjectAllHouse, "");
                var d = JsonConvert.SerializeObject(getCompanyProjectAllHouse);

                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetAccountCloundDebugProject, d, true, AccountInfoTmp);
                if ((result != null) && (result.code == 0))
                {
                    if ((result.data != null) && (result.data.ToString() != "{}"))
                    {
                        GetCloundProjectRespone getCloundProjectRespone = JsonConvert.DeserializeObject<GetCloundProjectRespone>(JsonConvert.SerializeObject(result.data));
                        if ((getCloundProjectRespone != null) && (getCloundProjectRespone.list != null))
                        {
                            if (getCloundProjectRespone.list.Count > 0)
                            {
                                getCloundProjectRespone.list.ForEach(t =>
                                {
                                    // Every cloud house is recorded, whether or not it matches a
                                    // local entry.
                                    CompanyProjectTmp.houseIdsFormAlteVo.Add(t);



                                    if ((CompanyProjectTmp.ProjectStructList.Where(p => p.houseId == t.houseId).Count()) > 0)
                                    {
                                        var n = (from p in CompanyProjectTmp.ProjectStructList where (p.houseId == t.houseId) select p).FirstOrDefault();
                                        SetProjectStructCloundInfo(CompanyProjectTmp, n, t);
                                    }
                                    else
                                    {

                                        if ((CompanyProjectTmp.projectType == "Home") || (CompanyProjectTmp.projectType == "PublicBuilding"))
                                        {
                                            if(CompanyProjectTmp.ProjectStructList.Count>0)
                                            {
                                                var n = CompanyProjectTmp.ProjectStructList[0];
                                                // For Home and PublicBuilding, entry 0 takes the
                                                // cloud house only while its houseId is 0. Once
                                                // bound, it is never overwritten by a different
                                                // cloud house.
                                                if (n.houseId ==0)
                                                    SetProjectStructCloundInfo(CompanyProjectTmp, n, t);
                                            }
                                            

                                        }
                                        else
                                        {
                                            ProjectStruct ProjectStructTmp = null;

                                            string buildNo = "1";
                                            string unitNo = "1";
                                            string floorNo = "1";

                                            if ((t.buildNum != null) && (!t.buildNum.Contains("null"))) buildNo = t.buildNum;
                                            if ((t.unitNum != null) && (!t.unitNum.Contains("null"))) unitNo = t.unitNum;
                                            if ((t.floorNum != null) && (!t.floorNum.Contains("null"))) floorNo = t.floorNum;

                                            if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                                                if ((from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).Count() > 0)
                                                    ProjectStructTmp = (from p in CompanyProjectTmp.ProjectStructList where ((p.buildNo == buildNo) && (p.unitNo == unitNo) && (p.floorNo == floorNo) && (p.houseNo == t.houseNo)) select p).FirstOrDefault();
                                            // A number match is applied only to an entry that has
                                            // no cloud id yet. An entry already bound to another
                                            // houseId keeps that binding.
                                            if (ProjectStructTmp != null)
                                                if(ProjectStructTmp.houseId == 0)
                                                    SetProjectStructCloundInfo(CompanyProjectTmp, ProjectStructTmp, t);
                                        }
                                    }
                                });
                            }
                            if ((getCloundProjectRespone.totalPage > 1) && (i < getCloundProjectRespone.totalPage))
                            {
                                i++;

                            }
                            else
                            {
                                break;
                            }

                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

        }



        /// <summary>
        /// 同步相应的一个工程到工程文件
        /// </summary>
        /// <param name="AccountInfoTmp"></param>
        /// <param name="ProjectStructTmp"></param>
        public static void GetCompanyProjectOneHouseFunction(AccountInfo AccountInfoTmp, ProjectStruct ProjectStructTmp)
        {
            // Refreshes a single entry from the one-house request, keyed by the houseId it already
            // holds.
            GetOneHouseInfo getOneHouseInfo = new GetOneHouseInfo();
            getOneHouseInfo.houseId = ProjectStructTmp.houseId;
            getOneHouseInfo.appKey = CommonHttpHlper.APP_KEY;
            getOneHouseInfo.timestamp = CommonFunction.GetTimestampInt();
            getOneHouseInfo.sign = CommonFunction.GetLoginSign(getOneHouseInfo, "");

            var d = JsonConvert.SerializeObject(getOneHouseInfo);

            var t = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetOneHouseInfo, d, true, AccountInfoTmp);
            if ((t != null)&&(t.code==0))
            {
                CloundProjectStruct cloundProjectTmp = JsonConvert.DeserializeObject<CloundProjectStruct>(JsonConvert.SerializeObject(t.data));

                if (cloundProjectTmp!=null)
                {
                    // Only debugStatus and the Clound type are copied here. Building, unit, floor
                    // and house numbers, debugTime, configUrl and userId stay as they were, unlike
                    // in SetProjectStructCloundInfo.
                    ProjectStructTmp.debugStatus = cloundProjectTmp.debugStatus;
                    ProjectStructTmp.myProjectTypeEnum = ProjectTypeEnum.Clound;
                }
            }

        }



        /// <summary>
        /// 设置工程户栋一些云端状态信息
        /// </summary>
        /// <param name="CompanyProjectTmp"></param>
        /// <param name="ProjectStructTmp"></param>
        /// <param name="CloundProjectStructTmp"></param>
        static void SetProjectStructCloundInfo(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp, CloundProjectStruct CloundProjectStructTmp)
        {
            // Every sync path funnels through here. The houseId is always overwritten, which is
            // what binds an entry found by number, or a newly created one, to its cloud house.
            ProjectStructTmp.houseId = CloundProjectStructTmp.houseId;

            // A null number, or one whose text contains "null", is stored as "1". The same
            // defaults are used when the callers build their number-match keys.
            if ((CloundProjectStructTmp.buildNum==null)||(CloundProjectStructTmp.buildNum.Contains("null")))
                ProjectStructTmp.buildNo = "1";
            else
                ProjectStructTmp.buildNo = CloundProjectStructTmp.buildNum;

            if ((CloundProjectStructTmp.unitNum == null) || (CloundProjectStructTmp.unitNum.Contains("null")))
                ProjectStructTmp.unitNo = "1";
            else
                ProjectStructTmp.unitNo = CloundProjectStructTmp.unitNum;

            if ((CloundProjectStructTmp.floorNum == null) || (CloundProjectStructTmp.floorNum.Contains("null")))
                ProjectStructTmp.floorNo = "1";
            else
                ProjectStructTmp.floorNo = CloundProjectStructTmp.floorNum;
            
            ProjectStructTmp.debugStatus = CloundProjectStructTmp.debugStatus;
            ProjectStructTmp.myProjectTypeEnum = ProjectTypeEnum.Clound;
            ProjectStructTmp.houseNo = CloundProjectStructTmp.houseNo;
            // ProjectName is set from the cloud houseNo, so a local project name is replaced on
            // every sync.
            ProjectStructTmp.ProjectName = CloundProjectStructTmp.houseNo;
            ProjectStructTmp.debugTime = CloundProjectStructTmp.debugTime;

            // The link is replaced, and CommonFunction.UpdateProjectStructconfigUrl is called,
            // only when the cloud value is non-blank and differs from the local one. For example,
            // a cloud configUrl of "   " keeps the local link, and an unchanged link triggers no
            // update call.
            if ((CloundProjectStructTmp.configUrl!=null)&&(CloundProjectStructTmp.configUrl.Trim()!="")&&(ProjectStructTmp.configUrl != CloundProjectStructTmp.configUrl))
            {
                ProjectStructTmp.configUrl = CloundProjectStructTmp.configUrl;
                CommonFunction.UpdateProjectStructconfigUrl(CompanyProjectTmp, ProjectStructTmp);
            }



            // Owner userId is copied only for RealEstate and Hotel projects, and the pruning steps
            // compare against this value. Home and PublicBuilding entries keep their local userId.
            if ((CompanyProjectTmp.projectType == "RealEstate") || (CompanyProjectTmp.projectType == "Hotel"))
                ProjectStructTmp.userId = CloundProjectStructTmp.userId;

        }
    }
}
