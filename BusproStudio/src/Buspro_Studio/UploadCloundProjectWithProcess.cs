/*
 * Uploads a locally edited company project, or one room of it, to the cloud as a background task
 * that reports progress. The one-argument PerformTask refreshes the project, creates or reassigns
 * the cloud project and its houses, then hands each room to UploadRoomInfoToClound; the
 * two-argument PerformTask does the same for one room. UploadRoomInfoToClound gives the room a
 * cloud home and a bound gateway, calls UploadGatewayInfo to post devices, rooms, functions,
 * scenes, logic, security and group controls, then uploads the saved room file. Any failing step
 * returns false with a message in the ref strFail, which the caller passes to onFailed; success
 * ends in OnProgress(100) and OnFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DeviceCommon;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using CommonUserControl;
using System.IO;
using CloundStruct;
using Newtonsoft.Json;

namespace Buspro_Studio
{
    /// <summary>
    /// 上传工程类开始
    /// </summary>

    /// <summary>
    /// 上传工程到云端类开始
    /// </summary>
    public class UploadCloundProjectWithProcess : CommonUserControl.CustomTask
    {
        /// <summary>
        /// Whole-project form: the base class receives the project and the project's
        /// CompanyProjectGuid rendered as a string.
        /// </summary>
        public UploadCloundProjectWithProcess(CompanyProject CompanyProjectTmp)
         : base(CompanyProjectTmp, CompanyProjectTmp.CompanyProjectGuid.ToString())
        {
        }

        /// <summary>
        /// Single-room form: the base class receives the project, the room's houseId as a string,
        /// and the room itself. The two-argument PerformTask below casts its second argument to
        /// ProjectStruct, so a room must be supplied for that path.
        /// </summary>
        public UploadCloundProjectWithProcess(CompanyProject CompanyProjectTmp, ProjectStruct projectStruct)
       : base(CompanyProjectTmp, projectStruct.houseId.ToString(), projectStruct)
        {
        }

        /// <summary>
        /// 上传工程到云端
        /// </summary>
        protected override void PerformTask(object obj)
        {
            // Whole-project upload. The argument must be a CompanyProject, or this cast throws
            // before the try block. Every early exit jumps to endwith with strFail holding the
            // text to report, and only a run that reaches the end of the try body sets
            // isUploadSuccee.
            CompanyProject CompanyProjectTmp = (CompanyProject)obj;
            bool isUploadSuccee = false;
            // strFail starts as the generic upload-failed text, so an exception caught below still
            // reports something unless a step had already replaced it. Each failing step
            // overwrites or extends this text before jumping to endwith.
            string strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.上传工程失败].CurrentDisplay;

            // The first account flagged as signed in supplies the userId and credentials used by
            // every cloud call in this task. FirstOrDefault yields null when no account is
            // flagged.
            AccountInfo AccountInfoTmp = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
            try
            {
                string strTmp;

                // A null project skips the whole try body, so isUploadSuccee stays false and the
                // failure branch after endwith runs.
                if (CompanyProjectTmp != null)
                {
                    // Set before any cloud call. The code after endwith clears it on every path,
                    // whether the upload succeeded, failed or threw.
                    CompanyProjectTmp.isUploading = true;
                    if (!CompanyProjectTmp.isLoadedFileFromLocal)
                    {
                        // A project not opened from a local file is fetched again from the cloud
                        // first. The returned object replaces CompanyProjectTmp, so every later
                        // step, including the flags and times set after endwith, acts on that
                        // returned instance.
                        CompanyProjectTmp = CommonFunction.GetCompanyProject(CompanyProjectTmp, AccountInfoTmp.userId, CompanyProjectTmp.uploadDeviceTime, true);// 先拉下
                    }
                    else
                    {//重新按房间拉取版本
                        // For locally loaded RealEstate and Hotel projects, a room goes to
                        // OpenProjectDeviceList when it was not itself loaded from a local file
                        // and its LastModifyTime is later than its LastSysCloudTime. For example,
                        // a room modified at 10:05 and synced at 10:00 gives 300 seconds and is
                        // opened. Equal times give 0 and the room is skipped.
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        {
                            for (int i = 0; i < CompanyProjectTmp.ProjectStructList.Count; i++)
                            {
                                ProjectStruct ProjectTmp = CompanyProjectTmp.ProjectStructList[i];
                                if (!ProjectTmp.isLoadedFileFromLocal && (ProjectTmp.LastModifyTime - ProjectTmp.LastSysCloudTime).TotalSeconds > 0)
                                {
                                     CommonFunction.OpenProjectDeviceList(CompanyProjectTmp, ProjectTmp);
                                }
                            }
                        }
                    }

                    // Refreshed before the delivered-status checks below, which consult
                    // isSecondaryCommissioning.
                    UploadProjectInfoToClound.GetSecondaryCommissioningCompanyProjectList(AccountInfoTmp, true);
                    // Home and PublicBuilding are single-house types that work only through
                    // ProjectStructList[0]. AddEmptyProject is called when the list is empty,
                    // because the next line indexes element 0.
                    if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding")
                    {
                        if (CompanyProjectTmp.ProjectStructList.Count <= 0)
                        {
                            CommonFunction.AddEmptyProject(CompanyProjectTmp);
                        }
                        // A house already known to the cloud (houseId non-zero) has its functions
                        // fetched. A debugStatus of 4 then stops the upload with the
                        // room-delivered text, unless the project is in secondary commissioning.
                        if (CompanyProjectTmp.ProjectStructList[0].houseId != 0)
                        {
                            UploadProjectInfoToClound.GetCompanyProjectOneHouseFunction(AccountInfoTmp, CompanyProjectTmp.ProjectStructList[0]);
                            if (CompanyProjectTmp.ProjectStructList[0].debugStatus == 4 && !CompanyProjectTmp.isSecondaryCommissioning)
                            {
                                strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.房间已交付].CurrentDisplay;
                                goto endwith;
                            }
                        }
                    }
                    else
                    {
                        // Multi-house projects already registered in the cloud (non-zero
                        // communityId) refresh the project info and all of its houses. A
                        // project-level debugStatus of "Delivered" blocks the upload in the same
                        // way, again unless the project is in secondary commissioning.
                        if (CompanyProjectTmp.communityId != 0)
                        {
                            UploadProjectInfoToClound.GetOneCompanyProjectInfo(AccountInfoTmp, CompanyProjectTmp);
                            UploadProjectInfoToClound.GetCompanyProjectAllHouseFunction(AccountInfoTmp, CompanyProjectTmp);
                            if (CompanyProjectTmp.debugStatus == "Delivered" && !CompanyProjectTmp.isSecondaryCommissioning)
                            {
                                strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.房间已交付].CurrentDisplay;
                                goto endwith;
                            }
                        }
                    }

                    // A communityId of 0 means the project has no cloud counterpart yet, so it is
                    // created here. Single-house types are then allocated to the signed-in user
                    // and re-read, and the upload stops if the first room still has no houseId.
                    if (CompanyProjectTmp.communityId == 0)
                    {
                        CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.AddNewCompanyProject(CompanyProjectTmp, AccountInfoTmp);
                        // Error text pattern used after every cloud call in this class. A 403 that
                        // carries a message shows the server's message as it is. Any other code
                        // shows the localized error-code label, a colon and the number, plus the
                        // localized description when myCloundErrorCodeDefine has an entry with
                        // that ID. For example, code 500 with no table entry gives the label
                        // followed by ":500".
                        if (CodeObj.code != 0)
                        {
                            //进行ERROR CODE定义
                            strTmp = "";
                            if (CodeObj.code == 403 && CodeObj.message != null)
                            {
                                strTmp = CodeObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }
                            // The create-project failure text is prefixed to the error detail, and
                            // the jump to endwith skips every later step.
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.创建工程失败].CurrentDisplay + " " + strTmp;
                            goto endwith;
                        }
                        if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding")
                        {
                            // Single-house projects are allocated to the signed-in user right
                            // after creation. On success the local userId is set to match, so the
                            // reallocation check further down does not fire again for this
                            // project.
                            CodeObj = UploadProjectInfoToClound.AllocationCompanyProjectUserIdFunction(CompanyProjectTmp, AccountInfoTmp, 0);
                            if (CodeObj.code != 0)
                            {
                                //进行ERROR CODE定义
                                strTmp = "";
                                if (CodeObj.code == 403 && CodeObj.message != null)
                                {
                                    strTmp = CodeObj.message;
                                }
                                else
                                {
                                    strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                    if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                    {
                                        strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                    }
                                }
                                strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.分配工程失败].CurrentDisplay + " " + strTmp;
                                goto endwith;
                            }
                            CompanyProjectTmp.userId = AccountInfoTmp.userId;
                            // After the account's cloud projects are re-read, a houseId that is
                            // still 0 on the first room stops the upload with the not-allocated
                            // text.
                            UploadProjectInfoToClound.GetAccountClounProject(AccountInfoTmp, CompanyProjectTmp, false);
                            ProjectStruct ProjectTmp = CompanyProjectTmp.ProjectStructList[0];
                            if (ProjectTmp.houseId == 0)
                            {
                                strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.云端工程未分配].CurrentDisplay;
                                goto endwith;
                            }
                        }
                    }


                    // Basic project info is pushed only outside secondary commissioning. A failure
                    // stops the whole upload with the update-basic-info text.
                    if (!CompanyProjectTmp.isSecondaryCommissioning)
                    {
                        CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.SetCompanyProjectInfo(CompanyProjectTmp, AccountInfoTmp);
                        if (CodeObj.code != 0)
                        {
                            //进行ERROR CODE定义
                            strTmp = "";
                            if (CodeObj.code == 403 && CodeObj.message != null)
                            {
                                strTmp = CodeObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.更新工程基本信息].CurrentDisplay + " " + strTmp;
                            goto endwith;
                        }
                    }


                    // Progress budget for this path: 10 after project setup, 10 to 20 while
                    // allocating houses, 20 to 90 across room uploads for RealEstate and Hotel,
                    // and 100 on success. Single-house types instead receive the 21 to 31 steps
                    // reported inside the room and gateway uploads.
                    OnProgress(10);
                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        // Multi-house types re-read the account's cloud projects here, before the
                        // houseId checks in the loops below.
                        UploadProjectInfoToClound.GetAccountClounProject(AccountInfoTmp, CompanyProjectTmp, false);
                    }

                    int n = 0;

                    if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding")
                    {
                        if (!CompanyProjectTmp.isSecondaryCommissioning)
                        {
                            // Reallocation runs only outside secondary commissioning, only when
                            // the first room's debugStatus is at most 2 or exactly 5, and only
                            // when the project's userId differs from the signed-in user. Other
                            // states keep their current owner.
                            if (CompanyProjectTmp.ProjectStructList[0].debugStatus <= 2 || CompanyProjectTmp.ProjectStructList[0].debugStatus == 5)
                            {
                                if (CompanyProjectTmp.userId != AccountInfoTmp.userId)
                                {
                                    CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.AllocationCompanyProjectUserIdFunction(CompanyProjectTmp, AccountInfoTmp, 0);
                                    if (CodeObj.code != 0)
                                    {
                                        //进行ERROR CODE定义
                                        strTmp = "";
                                        if (CodeObj.code == 403 && CodeObj.message != null)
                                        {
                                            strTmp = CodeObj.message;
                                        }
                                        else
                                        {
                                            strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                            if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                            {
                                                strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                            }
                                        }
                                        strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.分配工程失败].CurrentDisplay + " " + strTmp;
                                        goto endwith;
                                    }
                                }
                            }
                        }
                        // Read again after a possible reallocation, so the houseId check below
                        // sees the cloud's current data. Single-house projects with houseId 0 stop
                        // here with the not-allocated text.
                        UploadProjectInfoToClound.GetAccountClounProject(AccountInfoTmp, CompanyProjectTmp, false);
                        ProjectStruct ProjectTmp = CompanyProjectTmp.ProjectStructList[0];
                        if (ProjectTmp.houseId == 0)
                        {
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.云端工程未分配].CurrentDisplay;
                            goto endwith;
                        }

                    }
                    else
                    {//地产，酒店，工程商工程
                        // First pass over multi-house rooms: each room without a cloud house
                        // (houseId 0) is created and then allocated to the signed-in user. The
                        // first creation failure aborts the whole project upload, and the rooms
                        // after it are not created.
                        foreach (ProjectStruct ProjectTmp in CompanyProjectTmp.ProjectStructList)
                        {
                            if (ProjectTmp.houseId == 0)
                            {
                                CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.AddNewHouseFunction(CompanyProjectTmp, ProjectTmp, AccountInfoTmp);
                                if (CodeObj.code != 0)
                                {
                                    //进行ERROR CODE定义
                                    strTmp = "";
                                    strFail = "";
                                    // RealEstate and Hotel failures name the room. For example,
                                    // buildNo 3, unitNo 2, floorNo 5 and houseNo 501 give "3", the
                                    // building word, "2", the unit word, "5", the floor word, then
                                    // "501-", ahead of the create-room-failed text.
                                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                                        strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.unitNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.单元号].CurrentDisplay + ProjectTmp.floorNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.楼层号].CurrentDisplay + ProjectTmp.houseNo + "-";

                                    if (CodeObj.code == 403 && CodeObj.message != null)
                                    {
                                        strTmp = CodeObj.message;
                                    }
                                    else
                                    {
                                        strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                        if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                        {
                                            strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                        }
                                    }
                                    strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.创建房间失败].CurrentDisplay + " " + strTmp;
                                    goto endwith;
                                }
                                UploadProjectInfoToClound.AllocationUserFuncion(ProjectTmp, AccountInfoTmp.userId, AccountInfoTmp);
                            }
                        }

                        //再进行别人分配的工程再次进行分配
                        n = 0; 
                        // Second pass: rooms in an allocatable status (debugStatus at most 2, or
                        // 5) that belong to another user are reallocated to the signed-in user.
                        // Progress moves from 10 toward 20 only for those rooms. With 4 rooms and
                        // n = 2 the value is 10 + (10 * 2 / 4) = 15, and integer division keeps
                        // every value below 20.
                        foreach (ProjectStruct ProjectTmp in CompanyProjectTmp.ProjectStructList)
                        {
                            //只对房间状态为已分配和正在联调中的房间进行分配工作，其他的交付，已完成的项目只上传房间信息
                            if (ProjectTmp.debugStatus <= 2 || ProjectTmp.debugStatus == 5)
                            {
                                if (ProjectTmp.userId != AccountInfoTmp.userId)
                                {
                                    UploadProjectInfoToClound.AllocationUserFuncion(ProjectTmp, AccountInfoTmp.userId, AccountInfoTmp);
                                }
                                OnProgress(10 + (10 * n / CompanyProjectTmp.ProjectStructList.Count));
                                n++;
                            }
                        }
                    }

                    OnProgress(20);

                    // Per-room upload loop. Delivered rooms (debugStatus 4) are skipped for
                    // single-house projects outside secondary commissioning, and for RealEstate
                    // and Hotel unless their houseId is in houseIds. Other project types upload
                    // them anyway. The first room that fails jumps to endwith, and the remaining
                    // rooms are not uploaded.
                    n = 0;
                    foreach (ProjectStruct ProjectTmp in CompanyProjectTmp.ProjectStructList)
                    {
                        if (ProjectTmp.debugStatus == 4)
                        {
                            if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") && !CompanyProjectTmp.isSecondaryCommissioning)
                            {
                                continue;
                            }
                            else if ((CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel") && (CompanyProjectTmp.houseIds.Count == 0 || !CompanyProjectTmp.houseIds.Contains(ProjectTmp.houseId)))
                            {
                                continue;
                            }
                        }
                            // strFail is passed by ref so that the room routine can replace it
                            // with a room-specific message that endwith then reports.
                            if (!UploadRoomInfoToClound(CompanyProjectTmp, ProjectTmp, AccountInfoTmp, ref strFail))
                                goto endwith;

                        // Only multi-house types report progress per room, spread from 20 to 90.
                        // With 7 rooms, n = 3 gives 20 + 210 / 7 = 50. Skipped delivered rooms do
                        // not advance n, but rooms that the routine leaves unchanged do.
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                            OnProgress(20 + (70 * n) / CompanyProjectTmp.ProjectStructList.Count);
                        n++;
                    }

                    // The timestamp comes from the project's LastModifyTime and is computed before
                    // the success branch resets that field to now. The debug-status update
                    // therefore receives the modification time the project had before the upload.
                    long valTimestamp = CommonFunction.GetTimestampInt(CompanyProjectTmp.LastModifyTime);
                    UploadProjectInfoToClound.UpdateCompanyProjectDebugStatusFucntion(CompanyProjectTmp, AccountInfoTmp, valTimestamp);

                    isUploadSuccee = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }

        endwith:;
            // Reached by every path: normal completion, each goto endwith, and a caught exception.
            if (CompanyProjectTmp != null) CompanyProjectTmp.isUploading = false;

            if (isUploadSuccee)
            {
                // On success uploadDeviceTime gets a new 13-digit timestamp, and both DateTime
                // fields are set to the current time.
                CompanyProjectTmp.uploadDeviceTime = CommonFunction.ConvertDateTimeLong13();
                CompanyProjectTmp.LastModifyTime = DateTime.Now;
                CompanyProjectTmp.LastSysCloudTime = DateTime.Now;

                //上传成功后再拉一次列表
                UploadProjectInfoToClound.GetCompanyProjectListRsp(AccountInfoTmp, false);

                // The comparison converts LastSysCloudTime with GetTimestampLong. When the upload
                // time is later, the sync time becomes uploadDeviceTime + 10000 converted back to
                // a DateTime, so the local sync time ends up ahead of the upload time and not
                // equal to it.
                if (CompanyProjectTmp.uploadDeviceTime > CommonFunction.GetTimestampLong(CompanyProjectTmp.LastSysCloudTime))
                {
                    CompanyProjectTmp.LastSysCloudTime = CommonFunction.ConvertToDateTime(CompanyProjectTmp.uploadDeviceTime + 10000);//如果时间大于本地时间，则会导致再次拉取，拉取完成后会再次更新时间，导致再次上传，但是时间相同，并不拉取，为了防止发生，设置大于版本时间10秒
                }

                // Persisted only after the adjustment above, so the stored sync time includes the
                // offset whenever it was applied.
                CommonFunction.UpdateCompanyProjectuploadDeviceTime(CompanyProjectTmp);
                CommonFunction.UpdateCompanyProjectLastModifyTime(CompanyProjectTmp);
                CommonFunction.UpdateCompanyProjectLastSysCloudTime(CompanyProjectTmp);

                // These success flags are set only on this branch. The failure branch sets
                // IsUploadCloud to false and raises isUploadFail instead.
                CompanyProjectTmp.IsUploadCloud = true;
                CompanyProjectTmp.isUploadSuccee = true;
                OnProgress(100);

                OnFinished();
            }
            else
            {
                CompanyProjectTmp.IsUploadCloud = false;
                CompanyProjectTmp.isUploadFail = true;
                // onFailed receives whichever message the last failing step left in strFail, or
                // the generic upload-failed text.
                onFailed(strFail);
            }
        }

        /// <summary>
        /// Uploads one room and returns false at the first failing step, with the reason in
        /// strFail. Real work happens only for single-house types, rooms modified since their last
        /// cloud sync, an explicit single-room upload, or secondary-commissioning rooms whose
        /// houseId is in houseIds. Any other room goes straight to the timestamp update at the end
        /// and still returns true.
        /// </summary>
        private bool UploadRoomInfoToClound(CompanyProject CompanyProjectTmp,ProjectStruct ProjectTmp, AccountInfo AccountInfoTmp, ref string strFail, bool isUploadOneRoom = false)
        {
            string strTmp = "";
            if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || ((ProjectTmp.LastModifyTime - ProjectTmp.LastSysCloudTime).TotalSeconds > 0) || isUploadOneRoom || (CompanyProjectTmp.isSecondaryCommissioning&& CompanyProjectTmp.houseIds.Contains(ProjectTmp.houseId)))
            {
                // strFail is reset here. For RealEstate and Hotel it is then seeded with the
                // room's building, unit, floor and house prefix, and every later failure in this
                // room appends to it.
                strFail = "";
                if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.unitNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.单元号].CurrentDisplay + ProjectTmp.floorNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.楼层号].CurrentDisplay + ProjectTmp.houseNo + "-";

                //如果只添加了房间，还未添加设备，homeID等于0，需要重新添加
                long valHomeID = ProjectTmp.homeId;
                if (valHomeID == 0)
                {
                    // A result code of 10409 does not count as a failure. homeId is set to houseId
                    // and the upload continues. Any other non-zero code aborts the room with the
                    // new-room-upload-failed text.
                    CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.addNewProjectWithHouseId(CompanyProjectTmp, ProjectTmp, AccountInfoTmp);
                    if (CodeObj.code != 0)
                    {
                        if (CodeObj.code == 10409)
                        {
                            ProjectTmp.homeId = ProjectTmp.houseId;
                        }
                        else
                        {
                            strTmp = "";
                            if (CodeObj.code == 403 && CodeObj.message != null)
                            {
                                strTmp = CodeObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }
                            strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.新房间上传云端失败].CurrentDisplay + " " + strTmp;
                            return false;
                        }
                    }

                }

                // Read again because the 10409 branch may have just changed homeId. valHomeID then
                // drives the bind, naming and configuration calls that follow.
                valHomeID = ProjectTmp.homeId;

                //如果没有设置 为虚拟工程， 如果设置了表示正常工作
                bool isVirtualProject = false;
                // Rooms with devices take one of two gateway paths: a remote master GateWayCommon
                // device, or else an IP-module network device (ConnWorkType 4 and not in the three
                // excluded type lists). Rooms with no devices only get their cloud name updated,
                // and only when they already have a houseId.
                if (ProjectTmp.myDeviceList.Count > 0)
                {
                    long gatewayID = 0;
                    GateWayCommon GateWayCommonTmp = null;

                    // Counts added GateWayCommon devices whose objects have remote set to "true"
                    // and master set to anything other than "false". A null master value still
                    // counts.
                    int gatewayCount = ProjectTmp.myDeviceList.Count(p => p.DeviceAddType == CommonEnum.DeviceAddType.Add && p is GateWayCommon && (p as GateWayCommon).objects != null && (p as GateWayCommon).objects.remote == "true" && (p as GateWayCommon).objects.master != "false");
                    if (gatewayCount > 0)
                    {
                        // The gateway actually used comes from GetProjectMasterGateway and is
                        // processed only if it is itself an added device. Otherwise gatewayID
                        // stays 0, and UploadGatewayInfo then posts nothing.
                        GateWayCommonTmp = CommonFunction.GetProjectMasterGateway(ProjectTmp);
                        if (GateWayCommonTmp != null && GateWayCommonTmp.DeviceAddType == CommonEnum.DeviceAddType.Add)
                        {
                            // Lists the gateways that the cloud has bound to this home.
                            // BindGatewayMac is created on first use and then cleared, so it only
                            // ever mirrors the latest list.
                            List<UploadProjectInfoToClound.GetGatewayListRespone> ObjList = UploadProjectInfoToClound.GetGateWayList(ProjectTmp.homeId, AccountInfoTmp);
                            if (ProjectTmp.BindGatewayMac == null)
                            { 
                                ProjectTmp.BindGatewayMac = new ObservableCollection<string>(); 
                            }

                            ProjectTmp.BindGatewayMac.Clear();//先清除所有，再逐个添加，为了保证左边网关列表显示的绑定时间和其他云端显示的时间的一致性
                            if (ObjList != null && ObjList.Count > 0)
                            {
                                // A non-empty list marks the room as bound. A stored gatewayIdTmp
                                // whose MAC is no longer in the list is zeroed, and then the entry
                                // whose MAC matches case-insensitively supplies gatewayIdTmp and
                                // homeIdTmp. The loop stops at that match, so BindGatewayMac holds
                                // only the entries up to and including it.
                                ProjectTmp.isBindGateway = true;

                                if (GateWayCommonTmp.gatewayIdTmp != 0)
                                {
                                    if (ObjList.Where(p => p.mac.ToUpper() == GateWayCommonTmp.objects.device_mac.ToUpper()).Count() <= 0)//列表中没有就清除
                                        GateWayCommonTmp.gatewayIdTmp = 0;
                                }
                                for (int i = 0; i < ObjList.Count; i++)
                                {
                                    UploadProjectInfoToClound.GetGatewayListRespone tmp = ObjList[i];

                                    ProjectTmp.BindGatewayMac.Add(tmp.mac.ToUpper());

                                    if (tmp.mac.ToUpper() == GateWayCommonTmp.objects.device_mac.ToUpper())
                                    {
                                        if (tmp.homeId != GateWayCommonTmp.homeIdTmp)
                                        {
                                            GateWayCommonTmp.homeIdTmp = tmp.homeId;
                                        }
                                        GateWayCommonTmp.gatewayIdTmp = tmp.gatewayId;
                                        break;
                                    }
                                }
                            }
                            else//如果这个工程中没有绑定一个网关， 那么gatewayID等于0，并将bindgatewayname设置为空
                            {
                                // A null or empty list means nothing is bound. gatewayIdTmp is
                                // zeroed and the room is marked unbound, so the bind step below
                                // runs when a home exists.
                                GateWayCommonTmp.gatewayIdTmp = 0;
                                ProjectTmp.isBindGateway = false;
                            }


                            //如果云端没有添加当前工程的网关，则进行绑定网关操作 bindgateway
                            if (valHomeID != 0 && !ProjectTmp.isBindGateway)
                            {
                                // Binding requires a non-zero home. The cloud receives the
                                // upper-cased device MAC, the "AGATEWAY" type, the community and
                                // room names, and the gateway's user account. A non-zero result
                                // code aborts the room with the bind-failed text.
                                CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.BindGatewayToProject(ProjectTmp, GateWayCommonTmp,null, GateWayCommonTmp.objects.device_mac.ToUpper(), "AGATEWAY", CompanyProjectTmp.communityName, ProjectTmp.ProjectName, GateWayCommonTmp.objects.user_account, AccountInfoTmp);

                                if (CodeObj.code != 0)
                                {
                                    //进行ERROR CODE定义
                                    strTmp = "";
                                    if (CodeObj.code == 403 && CodeObj.message != null)
                                    {
                                        strTmp = CodeObj.message;
                                    }
                                    else
                                    {
                                        strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                        if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                        {
                                            strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                        }
                                    }

                                    strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.绑定网关失败].CurrentDisplay + " " + strTmp;
                                    return false;
                                }
                            }


                            // gatewayID is whatever gatewayIdTmp holds after the list matching and
                            // the bind. A value of 0 means UploadGatewayInfo will not post
                            // anything.
                            gatewayID = Convert.ToInt64(GateWayCommonTmp.gatewayIdTmp);//可以先进行一次获取gateway操作
                        }

                        //上传门口机出来，先与对应的网关名称一致，而后单独更改门口机名称，类似于这个特殊的复式楼
                        if (ProjectTmp.myDeviceList.Count(p => p.DeviceAddType == CommonEnum.DeviceAddType.Add && p is GateWayCommon && (p as GateWayCommon).objects != null && ((p as GateWayCommon).objects.device_model == "MKSDJXM-LK.10" || (p as GateWayCommon).objects.device_model == "MKSDJ-LK.10")) > 0)
                        {
                            // Each added door-station device of the two listed models is bound to
                            // the home when the cloud door-station list has no entry with its MAC
                            // (compared in lower case). Otherwise only its name is updated. The
                            // results of these two calls do not affect this method's return value.
                            List<UploadProjectInfoToClound.GetDoorStationListRespone> GatewayList = UploadProjectInfoToClound.GetGetDoorStationList(ProjectTmp, AccountInfoTmp);

                            List<DeviceBasic> MKSDJXMLKGatewayl = ProjectTmp.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Add && p is GateWayCommon && (p as GateWayCommon).objects != null && ((p as GateWayCommon).objects.device_model == "MKSDJXM-LK.10" || (p as GateWayCommon).objects.device_model == "MKSDJ-LK.10")).ToList();
                            foreach (var DoorGateway in MKSDJXMLKGatewayl)
                            {
                                if (GatewayList.Where(p => p.mac.ToLower() ==(DoorGateway as GateWayCommon).objects.device_mac.ToLower()).Count() <= 0)
                                {
                                    UploadProjectInfoToClound.BindMKSDJXMToHome(ProjectTmp, DoorGateway as GateWayCommon, AccountInfoTmp);
                                }
                                else
                                {
                                    UploadProjectInfoToClound.UpdateMKSDJXMName(ProjectTmp, DoorGateway as GateWayCommon, AccountInfoTmp);
                                }
                            }
                        }

                    }
                    else if (ProjectTmp.myDeviceList.Count(p => p.DeviceAddType == CommonEnum.DeviceAddType.Add && p is NetworkDeviceBasic && (p as NetworkDeviceBasic).ConnWorkType == 4 && !GatewayDeviceTypeList.IPModuleWithHotelP2P.Contains(p.DeviceType) && !BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecialSupportNormalSearching.Contains(p.DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostModuleWithoutSaasDeviceTypeLists.Contains(p.DeviceType)) > 0)//创建IP模块网关
                    {
                        // The first matching network device serves as the gateway. The cloud list
                        // is fetched only while the room is not yet marked bound, and the flag
                        // passed is true for the SaaS hotel device types. The clear, rebuild and
                        // match steps then mirror the GateWayCommon path.
                        NetworkDeviceBasic GatewayStructTmp = ProjectTmp.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Add && p is NetworkDeviceBasic && (p as NetworkDeviceBasic).ConnWorkType == 4 && !GatewayDeviceTypeList.IPModuleWithHotelP2P.Contains(p.DeviceType) && !BusRCUDeviceTypeList.HDLRCUDeviceTypeSpecialSupportNormalSearching.Contains(p.DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostModuleWithoutSaasDeviceTypeLists.Contains(p.DeviceType)).FirstOrDefault() as NetworkDeviceBasic;
                        //云端的工程是否绑定网关，如果没有绑定网关才进行首次上传操作
                        if (!ProjectTmp.isBindGateway)
                        {
                            List<UploadProjectInfoToClound.GetGatewayListRespone> ObjList = UploadProjectInfoToClound.GetGateWayList(ProjectTmp.homeId, AccountInfoTmp, HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(GatewayStructTmp.DeviceType));// 获取目前云端所有绑定在此房间的网关
                            if (ProjectTmp.BindGatewayMac == null)
                            {
                                ProjectTmp.BindGatewayMac = new ObservableCollection<string>();
                            }

                            ProjectTmp.BindGatewayMac.Clear();//先清除所有，再逐个添加，为了保证左边网关列表显示的绑定时间和其他云端显示的时间的一致性
                           
                            if (ObjList != null && ObjList.Count > 0)
                            {
                                ProjectTmp.isBindGateway = true;
                                if (GatewayStructTmp.gatewayIdTmp != 0)
                                {
                                    // The device MAC has its commas and dots removed and is
                                    // upper-cased before the comparison, so "aa.bb,cc" matches a
                                    // cloud MAC of "AABBCC".
                                    if (ObjList.Where(p => p.mac.ToUpper() == GatewayStructTmp.MAC.Replace(",", "").Replace(".", "").ToUpper()).Count() <= 0)
                                        GatewayStructTmp.gatewayIdTmp = 0;
                                }
                                for (int i = 0; i < ObjList.Count; i++)
                                {
                                    UploadProjectInfoToClound.GetGatewayListRespone tmp = ObjList[i];
                                    ProjectTmp.BindGatewayMac.Add(tmp.mac.ToUpper());
                                    if (tmp.mac.ToUpper() == GatewayStructTmp.MAC.Replace(",", "").Replace(".", "").ToUpper())
                                    {
                                        if (GatewayStructTmp.homeIdTmp != tmp.homeId)
                                            GatewayStructTmp.homeIdTmp = tmp.homeId;

                                        GatewayStructTmp.gatewayIdTmp = tmp.gatewayId;
                                        break;
                                    }
                                }

                            }
                            else//不存在就将这个值置为空
                            {
                                GatewayStructTmp.gatewayIdTmp = 0;
                                ProjectTmp.isBindGateway = false;
                            }
                        }

                        // SaaS hotel device types make the room a virtual project. That sends the
                        // hotel flag into UploadGatewayInfo and skips the Hotel recovery block
                        // below.
                        if (HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(GatewayStructTmp.DeviceType))
                        {
                            isVirtualProject = true;
                        }

                        if (valHomeID != 0 && !ProjectTmp.isBindGateway)
                        {
                            // The bind type is "BUSUDPGATEWAY" by default and "HOTELRCUGATEWAY"
                            // for the SaaS hotel types. The user name comes from the network
                            // device itself.
                            string UploadWay = "BUSUDPGATEWAY";
                            if (HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(GatewayStructTmp.DeviceType))
                            {
                                UploadWay = "HOTELRCUGATEWAY";
                            }
                            CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.BindGatewayToProject(ProjectTmp, null, GatewayStructTmp, GatewayStructTmp.MAC.ToUpper().Replace(".", "").Replace(",", ""), UploadWay, CompanyProjectTmp.communityName, ProjectTmp.ProjectName, GatewayStructTmp.UserName, AccountInfoTmp);

                            if (CodeObj.code != 0)
                            {
                                strTmp = "";
                                if (CodeObj.code == 403 && CodeObj.message != null)
                                {
                                    strTmp = CodeObj.message;
                                }
                                else
                                {
                                    strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                    if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                    {
                                        strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                    }
                                }

                                strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.绑定网关失败].CurrentDisplay + " " + strTmp;
                                return false;
                            }
                        }
                        gatewayID = Convert.ToInt64(GatewayStructTmp.gatewayIdTmp);
                        
                        // On this path the configuration data comes from the room's
                        // GateWayCommonForMQTTGateway. The network device contributes only the
                        // gatewayId.
                        GateWayCommonTmp = ProjectTmp.GateWayCommonForMQTTGateway;
                    }

                    // Posts all configuration for the chosen gateway. With a null gateway or a
                    // gatewayID of 0, UploadGatewayInfo posts nothing and returns true.
                    if (!UploadGatewayInfo(AccountInfoTmp, CompanyProjectTmp, ProjectTmp, GateWayCommonTmp, valHomeID, gatewayID, isVirtualProject, ref strFail, isUploadOneRoom))
                    {
                        return false;
                    }

                    if (!isVirtualProject)
                    {
                        // Recovery for Hotel rooms that reach this point with no gateway object
                        // but with a home. Every HotelHost has its gatewayIdTmp reset first. Each
                        // cloud "HOTELRCUGATEWAY" entry for this home is then either unbound, when
                        // its MAC matches no local host, or its gatewayId is copied onto the
                        // matching host.
                        if (GateWayCommonTmp == null && CompanyProjectTmp.projectType == "Hotel" && valHomeID != 0)//如果酒店新工程上一次上传error
                        {
                            if(ProjectTmp.myDeviceList.Count(p=>p is HotelHost)>0)
                            {//酒店工程组件最初上传时导致gateway==null
                                List<DeviceBasic> objTmp = ProjectTmp.myDeviceList.Where(p => p is HotelHost).ToList();
                                objTmp.ForEach(t => (t as HotelHost).gatewayIdTmp = 0);
                                // Host MACs are normalized as on the other paths (upper case, dots
                                // and commas removed), so they compare directly with the cloud's
                                // upper-cased MAC.
                                List<string> MacTmp = objTmp.Select(p => p.MAC.ToUpper().Replace(".", "").Replace(",", "")).ToList();



                                List<UploadProjectInfoToClound.GetGatewayListRespone> ObjList = UploadProjectInfoToClound.GetGateWayList(valHomeID, AccountInfoTmp);
                                if(ObjList != null)
                                {
                                    foreach (UploadProjectInfoToClound.GetGatewayListRespone temp in ObjList)
                                    {
                                        if (temp.gatewayType.ToUpper() == "HOTELRCUGATEWAY")
                                        {
                                            if (!MacTmp.Contains(temp.mac.ToUpper()))
                                            {
                                                UploadProjectInfoToClound.UnBindGateWay(temp.homeId, temp.gatewayId, temp.mac, AccountInfoTmp, false);
                                            }
                                            else
                                            {
                                                DeviceBasic objTmp1 = objTmp.Where(p => p.MAC.ToUpper().Replace(".", "").Replace(",", "") == temp.mac.ToUpper()).FirstOrDefault();
                                                if (objTmp1 != null)
                                                {
                                                    (objTmp1 as HotelHost).gatewayIdTmp = temp.gatewayId;
                                                }
                                            }
                                        }
                                    }
                                }

                                // A host that received a cloud gatewayId is preferred. objTmp is
                                // non-empty because the count check above passed, so the fallback
                                // to objTmp[0] always finds a host.
                                HotelHost NetworkDeviceBasicTmp = objTmp.Where(p => (p as HotelHost).gatewayIdTmp != 0).FirstOrDefault() as HotelHost;
                                if (NetworkDeviceBasicTmp == null) NetworkDeviceBasicTmp = objTmp[0] as HotelHost;

                                // A host that still has no id is bound with the signed-in account
                                // name as the user. The other bind paths use the gateway's own
                                // account instead.
                                if (NetworkDeviceBasicTmp.gatewayIdTmp == 0)
                                {
                                    //未绑定过，进行绑定操作
                                    CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.BindGatewayToProject(ProjectTmp,null, NetworkDeviceBasicTmp, NetworkDeviceBasicTmp.MAC.ToUpper().Replace(".", "").Replace(",", ""), "HOTELRCUGATEWAY", CompanyProjectTmp.communityName, ProjectTmp.ProjectName, AccountInfoTmp.Account, AccountInfoTmp);

                                    if (CodeObj.code != 0)
                                    {
                                        strTmp = "";
                                        if (CodeObj.code == 403 && CodeObj.message != null)
                                        {
                                            strTmp = CodeObj.message;
                                        }
                                        else
                                        {
                                            strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                            if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                            {
                                                strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                            }
                                        }

                                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.绑定网关失败].CurrentDisplay + " " + strTmp;
                                        return false;
                                    }

                                }
                                // valHomeID and gatewayID are read again after the bind. The
                                // configuration upload runs only if the host now holds a non-zero
                                // gatewayIdTmp, and it is called with the hotel flag false.
                                valHomeID = ProjectTmp.homeId;

                                gatewayID = Convert.ToInt64(NetworkDeviceBasicTmp.gatewayIdTmp);
                                if(NetworkDeviceBasicTmp.gatewayIdTmp  !=0)
                                {
                                    GateWayCommonTmp = ProjectTmp.GateWayCommonForMQTTGateway;
                                    if (!UploadGatewayInfo(AccountInfoTmp, CompanyProjectTmp, ProjectTmp, GateWayCommonTmp, valHomeID, gatewayID, false, ref strFail, isUploadOneRoom))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }


                    // Cloud project name: single-house types send the community name. RealEstate
                    // and Hotel first rebuild the room name from building, unit, floor and house
                    // number plus a localized suffix. Other types send the existing room name.
                    if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding")
                    {
                        UploadProjectInfoToClound.EditProjectName(valHomeID, CompanyProjectTmp.communityName, AccountInfoTmp);
                        OnProgress(27);
                    }
                    else
                    { // 如果事地产或者酒店工程，暂时以单元的名称为工程的名称
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        {
                            ProjectTmp.ProjectName = ProjectTmp.BuildingName + ProjectTmp.UnitName + ProjectTmp.FloorName + ProjectTmp.houseNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.号机].CurrentDisplay;
                        }
                        UploadProjectInfoToClound.EditProjectName(valHomeID, ProjectTmp.ProjectName, AccountInfoTmp);
                    }


                    // Only single-house and single-room uploads report this step. Multi-house
                    // progress is driven by the per-room loop in the caller.
                    if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                        OnProgress(30);



                    //通过文件流 上传一次文件
                    string fileName = CommonHelper.strDefaultHomeSavePath + "\\" + ProjectTmp.ProjectGuid.ToString() + ".clound";

                    // The room is written unencrypted to <home save path>\<ProjectGuid>.clound and
                    // uploaded from that file. The file is deleted only after the upload and the
                    // configUrl update both succeed, because each failure returns before the
                    // delete.
                    CommonFunction.SaveOneProjectWithouEncrypt(ProjectTmp, fileName, false);//保存工程到文件，再通过文件上传，防止程序强制关闭，导致保存工程到云端失败

                    FileInfo fi = new FileInfo(fileName);
                    // Files larger than 20971520 bytes (20 × 1024 × 1024, the 20 MB of the inline
                    // notes) are uploaded in chunks. Files of that size or smaller are posted in
                    // one request.
                    long len1 = fi.Length;

                    // 破釜沉舟 -- 避免apache out-of-mem
                    if (len1 > 20971520)
                    {
                        // 废弃stream
                        System.IO.FileStream fsTmp = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                        // The chunk count is the length divided by 20 MB, rounded up. A
                        // 52,428,800-byte file gives 2 full chunks plus a 10,485,760-byte
                        // remainder, so 3 uploads. The whole file is read into memory before any
                        // chunk is written.
                        len1 = fsTmp.Length;

                        // 计算分几次上传 - 20MB / count
                        int count_upl = Convert.ToInt32(len1 / 20971520);
                        if (len1 % 20971520 != 0)//如果没有文件结束
                            count_upl++;//每次上传20MB

                        // 所有内容
                        byte[] imageBytes = new byte[len1];
                        fsTmp.Read(imageBytes, 0, imageBytes.Length);
                        fsTmp.Close();

                        // 上传开关
                        bool flag_Upload_failed = false;
                        string url_tmp = "";
                        string newFileName = "";

                        // 保存的文件url
                        UploadProjectInfoToClound.UploadFileRespone response_tmp = null;

                        // 分次上传
                        for (int idx_upl = 0; idx_upl < count_upl; idx_upl++)
                        {
                            // newName文件名
                            newFileName = CommonHelper.strDefaultHomeSavePath + "\\" + ProjectTmp.ProjectGuid.ToString() + ".DeviceStruct";
                            //新文件
                            FileStream fs = new FileStream(newFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                            // One .DeviceStruct file is reused for every chunk and truncated
                            // first, so it holds exactly one chunk at a time. The last chunk
                            // writes only the remainder, for example 52,428,800 − 2 × 20,971,520 =
                            // 10,485,760 bytes.
                            fs.SetLength(0);

                            // 最后一次
                            if (idx_upl == count_upl - 1)
                                fs.Write(imageBytes, idx_upl * 20 * 1024 * 1024, Convert.ToInt32(len1 - (long)idx_upl * 20971520));
                            else
                                fs.Write(imageBytes, idx_upl * 20 * 1024 * 1024, 20971520);

                            // 释放内存
                            fs.Close();

                            //调用上传文件的FormPost请求，其中包含了file 独立key，file2独立key的文件内容， form里的其他参数
                            List<UploadProjectInfoToClound.FormItemModel> formItemModelToClound = new List<UploadProjectInfoToClound.FormItemModel>();
                            UploadProjectInfoToClound.FormItemModel formItemToClound = new UploadProjectInfoToClound.FormItemModel();
                            formItemToClound.FileName = Path.GetFileName(newFileName);
                            formItemToClound.Key = "file";
                            formItemToClound.FileContent = new FileStream(newFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            formItemModelToClound.Add(formItemToClound);
                            // Each chunk is posted under the form key "file". The returned URLs
                            // are joined in upload order, so three chunks give
                            // url1(urlFileNewSplit)url2(urlFileNewSplit)url3. Any missing or
                            // failed response sets the failure flag and ends the loop.
                            response_tmp = CommonHttpHlper.PostForm(UploadProjectInfoToClound.strUploadFile, formItemModelToClound, AccountInfoTmp);
                            if (response_tmp != null && response_tmp.code == 0 && response_tmp.data != null)
                            {
                                if (idx_upl == 0)
                                    url_tmp = response_tmp.data.url;
                                else
                                    url_tmp = url_tmp + "(urlFileNewSplit)" + response_tmp.data.url;//每次url中间会有一个分隔符，再度解析的时候，根据(urlFileNewSplit)分隔符进行划分
                            }
                            else
                            {
                                flag_Upload_failed = true;
                                break;
                            }

                            // Single-house and single-room uploads advance progress by one per
                            // chunk, starting at 31.
                            if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                                OnProgress(31 + idx_upl);
                        }

                        // 报错后添加错误提示信息
                        if (flag_Upload_failed)
                        {
                            // The failure text takes a non-blank server message if there is one.
                            // Otherwise the code is appended unless it is -1 or 0. Returning here
                            // skips both file deletes.
                            strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.文件上传失败].CurrentDisplay + " ";
                            if (response_tmp != null)
                            {
                                if (response_tmp.message != null && response_tmp.message.Trim() != "")
                                {
                                    strFail = strFail + response_tmp.message;
                                }
                                else
                                {
                                    if (response_tmp.code != -1 && response_tmp.code != 0)
                                    {
                                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + response_tmp.code;
                                    }
                                }
                            }
                            return false;
                        }
                        else
                        {
                            // configUrl holds the joined chunk URLs and is sent to the cloud. If
                            // that update fails, the room aborts before the chunk file is deleted.
                            ProjectTmp.configUrl = url_tmp;

                            CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.UpdateProjectConfigUrlFucntion(CompanyProjectTmp, ProjectTmp, AccountInfoTmp);
                            if (CodeObj.code != 0)
                            {
                                //进行ERROR CODE定义
                                strTmp = "";
                                if (CodeObj.code == 403 && CodeObj.message != null)
                                {
                                    strTmp = CodeObj.message;
                                }
                                else
                                {
                                    strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                    if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                    {
                                        strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                    }
                                }

                                strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.保存工程到云端失败].CurrentDisplay + " " + strTmp;
                                return false;
                            }

                        }

                        try
                        {
                            // The chunk file is deleted on a best-effort basis; a deletion error
                            // is only written to the debug output.
                            File.Delete(newFileName);
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.ToString());
                        }
                    }
                    else
                    {// 比原来长度小
                        // 使用原本文件
                        List<UploadProjectInfoToClound.FormItemModel> formItemModelToClound = new List<UploadProjectInfoToClound.FormItemModel>();
                        UploadProjectInfoToClound.FormItemModel formItemToClound = new UploadProjectInfoToClound.FormItemModel();
                        formItemToClound.FileName = Path.GetFileName(fileName);
                        formItemToClound.Key = "file";
                        // Files of 20 MB or less are posted straight from the .clound file under
                        // the same form key.
                        formItemToClound.FileContent = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        formItemModelToClound.Add(formItemToClound);
                        UploadProjectInfoToClound.UploadFileRespone response = CommonHttpHlper.PostForm(UploadProjectInfoToClound.strUploadFile, formItemModelToClound, AccountInfoTmp);
                        if (response != null && response.code == 0 && response.data != null)
                        {
                            //上传成功如果不对更新configUrl。 下次拉去工程 更新工程否则又更新工程
                            ProjectTmp.configUrl = response.data.url;
                            CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.UpdateProjectConfigUrlFucntion(CompanyProjectTmp, ProjectTmp, AccountInfoTmp);
                            if (CodeObj.code != 0)
                            {
                                //进行ERROR CODE定义
                                strTmp = "";
                                if (CodeObj.code == 403 && CodeObj.message != null)
                                {
                                    strTmp = CodeObj.message;
                                }
                                else
                                {
                                    strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                    if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                    {
                                        strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                    }
                                }

                                strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.保存工程到云端失败].CurrentDisplay + " " + strTmp;
                                return false;
                            }
                        }
                        else
                        {
                            // Here the code is appended whenever it is not -1, so a code of 0 with
                            // null data still shows ":0", unlike the chunked branch.
                            strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.文件上传失败].CurrentDisplay + " ";
                            if (response != null)
                            {
                                if (response.message != null && response.message.Trim() != "")
                                {
                                    strFail = strFail + response.message;
                                }
                                else
                                {
                                    if (response.code != -1)
                                    {
                                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + response.code;
                                    }
                                }
                            }
                            return false;
                        }
                    }

                    try
                    {
                        // The .clound file is removed only after the upload and the URL update
                        // have both succeeded. A deletion error is only written to the debug
                        // output.
                        File.Delete(fileName);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.ToString());
                    }

                }
                else if (ProjectTmp.houseId > 0)
                {
                    // A room without devices but with a cloud house only gets its name updated.
                    // Naming follows the same rules as on the device path.
                    if (CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding")
                    {
                        UploadProjectInfoToClound.EditProjectName(valHomeID, CompanyProjectTmp.communityName,AccountInfoTmp);
                        OnProgress(27);
                    }
                    else
                    { // 如果事地产或者酒店工程，暂时以单元的名称为工程的名称
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        {
                            ProjectTmp.ProjectName = ProjectTmp.BuildingName + ProjectTmp.UnitName + ProjectTmp.FloorName + ProjectTmp.houseNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.号机].CurrentDisplay;
                        }
                        UploadProjectInfoToClound.EditProjectName(valHomeID, ProjectTmp.ProjectName, AccountInfoTmp);
                    }
                }
            }

            // Reached both after a full upload and by rooms the opening condition skipped. Every
            // room that gets here receives fresh sync times and IsUploadCloud, and its other-info
            // JSON is persisted.
            ProjectTmp.uploadDeviceTime = CommonFunction.ConvertDateTimeLong13();
            ProjectTmp.LastSysCloudTime = DateTime.Now;
            ProjectTmp.IsUploadCloud = true;
            CommonFunction.UpdateProjectStructdeOtherInfoJson(CompanyProjectTmp, ProjectTmp);


            return true;
        }


        /// <summary>
        /// Builds seven request bodies for one gateway: devices, functions (sids), scenes, logic,
        /// security, rooms and group controls. They are posted in this order: devices, rooms,
        /// functions, scenes, then the scene can-delete sync, logic, security and group controls.
        /// isHotel switches devices, functions and scenes to hotel endpoints and skips rooms,
        /// logic, security and group controls. Nothing is posted when the gateway is null or
        /// GateWayID is 0.
        /// </summary>
        private bool UploadGatewayInfo(AccountInfo AccountInfoTmp, CompanyProject CompanyProjectTmp, ProjectStruct ProjectTmp, GateWayCommon GateWayCommonTmp, long HomeID, long GateWayID, bool isHotel, ref string strFail, bool isUploadOneRoom = false)
        {
            string strTmp = "";
            if (GateWayCommonTmp != null && GateWayID != 0)
            {
                //将本地设备关联云端设备
                UploadProjectInfoToClound.AddFunctionStruct AddFunctionStructTmp = new UploadProjectInfoToClound.AddFunctionStruct();
                // Each body carries homeId, the shared APP_KEY, a fresh timestamp and a sign from
                // GetLoginSign. The sign is computed after the header fields are filled and before
                // the item list is assigned, so the lists are added after signing.
                AddFunctionStructTmp.homeId = HomeID;
                AddFunctionStructTmp.gatewayId = GateWayID;
                AddFunctionStructTmp.appKey = CommonHttpHlper.APP_KEY;
                AddFunctionStructTmp.timestamp = CommonFunction.GetTimestampInt();
                AddFunctionStructTmp.sign = CommonFunction.GetLoginSign(AddFunctionStructTmp);
                AddFunctionStructTmp.devices = new List<UploadProjectInfoToClound.sidObject>();

                UploadProjectInfoToClound.AddDeviceStruct AddDeviceStructTmp = new UploadProjectInfoToClound.AddDeviceStruct();
                AddDeviceStructTmp.homeId = HomeID;
                AddDeviceStructTmp.appKey = CommonHttpHlper.APP_KEY;
                AddDeviceStructTmp.timestamp = CommonFunction.GetTimestampInt();
                AddDeviceStructTmp.sign = CommonFunction.GetLoginSign(AddDeviceStructTmp);
                AddDeviceStructTmp.devices = new List<UploadProjectInfoToClound.AddDeviceItemStruct>();

                UploadProjectInfoToClound.AddSceneStruct AddSceneStructTmp = new UploadProjectInfoToClound.AddSceneStruct();
                AddSceneStructTmp.homeId = HomeID;
                AddSceneStructTmp.appKey = CommonHttpHlper.APP_KEY;
                AddSceneStructTmp.timestamp = CommonFunction.GetTimestampInt();
                AddSceneStructTmp.sign = CommonFunction.GetLoginSign(AddSceneStructTmp);
                AddSceneStructTmp.scenes = new List<UploadProjectInfoToClound.sceneObj>();

                UploadProjectInfoToClound.AddLogicStruct AddLogicStructTmp = new UploadProjectInfoToClound.AddLogicStruct();
                AddLogicStructTmp.homeId = HomeID;
                AddLogicStructTmp.appKey = CommonHttpHlper.APP_KEY;
                AddLogicStructTmp.timestamp = CommonFunction.GetTimestampInt();
                AddLogicStructTmp.sign = CommonFunction.GetLoginSign(AddLogicStructTmp);
                AddLogicStructTmp.logics = new List<UploadProjectInfoToClound.LogicObject>();

                UploadProjectInfoToClound.AddSecurityStruct AddSecurityTmp = new UploadProjectInfoToClound.AddSecurityStruct();
                AddSecurityTmp.homeId = HomeID;
                AddSecurityTmp.gatewayId = GateWayID;
                AddSecurityTmp.appKey = CommonHttpHlper.APP_KEY;
                AddSecurityTmp.timestamp = CommonFunction.GetTimestampInt();
                AddSecurityTmp.sign = CommonFunction.GetLoginSign(AddSecurityTmp);
                AddSecurityTmp.securitys = new List<UploadProjectInfoToClound.SecurityObject>();

                UploadProjectInfoToClound.AddRoomStruct AddRoomStructTmp = new UploadProjectInfoToClound.AddRoomStruct();
                AddRoomStructTmp.homeId = HomeID;
                AddRoomStructTmp.appKey = CommonHttpHlper.APP_KEY;
                AddRoomStructTmp.timestamp = CommonFunction.GetTimestampInt();
                AddRoomStructTmp.sign = CommonFunction.GetLoginSign(AddRoomStructTmp);
                AddRoomStructTmp.rooms = new List<UploadProjectInfoToClound.AddRoomItemStruct>();

                UploadProjectInfoToClound.SysGroupControlListStruct SysGroupControlListTmp = new UploadProjectInfoToClound.SysGroupControlListStruct();
                SysGroupControlListTmp.homeId = HomeID;
                SysGroupControlListTmp.gatewayId = GateWayID;
                SysGroupControlListTmp.appKey = CommonHttpHlper.APP_KEY;
                SysGroupControlListTmp.timestamp = CommonFunction.GetTimestampInt();
                SysGroupControlListTmp.sign = CommonFunction.GetLoginSign(SysGroupControlListTmp);
                SysGroupControlListTmp.infos = new List<GateWayCommon.GroupControlObjectStruct>();
                #region 添加公共增加设备信息包

                if (GateWayCommonTmp.OidLists != null && GateWayCommonTmp.OidLists.objects != null && GateWayCommonTmp.OidLists.objects.Count > 0)
                {//上传设备类容
                    // The oid addresses are checked before any device is copied. The room's MQTT
                    // gateway gets the one-port check, and any other gateway gets the link check.
                    if (GateWayCommonTmp.Equals(ProjectTmp.GateWayCommonForMQTTGateway))
                        CommonFunction.CheckOnePortGatewayOidAddressSame(GateWayCommonTmp);
                    else
                        CommonFunction.CheckLinkGatewayOidAddress(ProjectTmp, GateWayCommonTmp);//must be done before upload to cloud
                    for (int i = 0; i < GateWayCommonTmp.OidLists.objects.Count; i++)
                    {
                        GateWayCommon.oidObject tmp = GateWayCommonTmp.OidLists.objects[i];
                        // For the room's MQTT gateway, only devices with a non-blank address that
                        // at least one sid refers to are sent. Every other gateway sends all of
                        // its oids.
                        if (!GateWayCommonTmp.Equals(ProjectTmp.GateWayCommonForMQTTGateway) || (((tmp.addresses != null && tmp.addresses.Trim() != "") && GateWayCommonTmp.SidLists.objects.Where(p => p.oid == tmp.oid).Count() > 0) ))
                        {
                            UploadProjectInfoToClound.AddDeviceItemStruct AddDeviceItemStructTmp = new UploadProjectInfoToClound.AddDeviceItemStruct();
                            AddDeviceItemStructTmp.protocolType = "bus";
                            // protocolType defaults to "bus" and takes src whenever src is
                            // non-empty.
                            if (tmp.src != null && tmp.src != "")
                                AddDeviceItemStructTmp.protocolType = tmp.src;//添加protocolType字段
                            AddDeviceItemStructTmp.device_name = tmp.device_name;
                            AddDeviceItemStructTmp.oid = tmp.oid;
                            AddDeviceItemStructTmp.parentOid = tmp.parentOid;
                            AddDeviceItemStructTmp.addresses = tmp.addresses;
                            AddDeviceItemStructTmp.device_model = tmp.device_model;
                            AddDeviceItemStructTmp.fw_version = tmp.fw_version;
                            AddDeviceItemStructTmp.hw_info = tmp.hw_version;//此处只有hw_verison，jinglink传上来的是hw_info
                            AddDeviceItemStructTmp.mac = tmp.device_mac;


                            // mac falls back to the oid when it is blank or when a device already
                            // in the list has the same mac. For example, two devices with mac X
                            // and oids o1 and o2 upload as X and o2.
                            if (AddDeviceItemStructTmp.mac == null || AddDeviceItemStructTmp.mac.Trim() == "" ||  AddDeviceStructTmp.devices.Where(p => p.mac == AddDeviceItemStructTmp.mac).Count() > 0)
                            {
                                AddDeviceItemStructTmp.mac = AddDeviceItemStructTmp.oid;
                            }

                            AddDeviceStructTmp.devices.Add(AddDeviceItemStructTmp);
                        }

                    }
                }


                #endregion
                #region 添加公共上传sid信息包
                if (GateWayCommonTmp.SidLists != null && GateWayCommonTmp.SidLists.objects != null && GateWayCommonTmp.SidLists.objects.Count > 0)
                {
                    List<string> sytemSidList = new List<string>();
                    // Cool and heat sids configured under the "ACCapillary" driver are collected
                    // here and then left out of the function list.
                    if (GateWayCommonTmp.myCommonDriverConfig != null && GateWayCommonTmp.myCommonDriverConfig.Where(p => p.driver_name == "ACCapillary").Count() > 0)
                    {
                        GateWayCommon.AKCurtainMotor tmpObj = GateWayCommonTmp.myCommonDriverConfig.Where(p => p.driver_name == "ACCapillary").FirstOrDefault();
                        if (tmpObj.objects != null)
                        {
                            foreach (GateWayCommon.DriverChannelInfoDefine t in tmpObj.objects.device)
                            {
                                if (t.value.coolSid != null && t.value.coolSid.Trim() != "")
                                {
                                    sytemSidList.Add(t.value.coolSid);
                                }

                                if (t.value.heatSid != null && t.value.heatSid.Trim() != "")
                                {
                                    sytemSidList.Add(t.value.heatSid);
                                }
                            }
                        }
                    }

                    for (int i = 0; i < GateWayCommonTmp.SidLists.objects.Count; i++)
                    {
                        GateWayCommon.sidObject tmp = GateWayCommonTmp.SidLists.objects[i];
                        // A sid is skipped when it is in that collected list, marked deleted,
                        // marked as an un-uploaded Zigbee function, or has the source "cloud"
                        // (compared case-insensitively).
                        if (sytemSidList.Count > 0 && sytemSidList.Contains(tmp.sid))
                        {
                            ;
                        }
                        else if (!tmp.isDeleteSidInfo && !tmp.isUnUploadZigbeeFunction)
                        {
                            if (tmp.src != null && tmp.src.ToLower() == "cloud")
                                continue;

                            UploadProjectInfoToClound.sidObject sidObjectTmp = new UploadProjectInfoToClound.sidObject();
                            sidObjectTmp.name = tmp.name;
                            sidObjectTmp.oid = tmp.oid;
                            sidObjectTmp.omodel = tmp.omodel;
                            sidObjectTmp.sid = tmp.sid;
                            sidObjectTmp.spk = tmp.spk;
                            sidObjectTmp.attributes = new List<UploadProjectInfoToClound.Function>();
                            // Sids with no stored attributes get them generated by
                            // CheckSidObjectAttribut, with the flag true when the gateway's
                            // objects have a spkType. Otherwise each attribute is copied field by
                            // field, including its enumerations and values.
                            if (tmp.attributes == null || tmp.attributes.Count == 0)
                            {
                                bool History_1 = false;
                                if (GateWayCommonTmp.objects.spkType != null)
                                    History_1 = true;
                                GateWayCommon.CheckSidObjectAttribut(tmp, History_1, sidObjectTmp);
                            }
                            else
                            {
                                foreach (UploadProjectInfoToClound.Function t in tmp.attributes)
                                {
                                    UploadProjectInfoToClound.Function add = new UploadProjectInfoToClound.Function();
                                    add.data_type = t.data_type;
                                    add.key = t.key;
                                    add.max = t.max;
                                    add.min = t.min;
                                    add.step = t.step;
                                    add.unit = t.unit;
                                    add.minValue = t.minValue;
                                    add.maxValue = t.maxValue;
                                    add.accessMode = t.accessMode;
                                    foreach (UploadProjectInfoToClound.enumerationsItem tmpenumerationsItem in t.enumerations)
                                        add.enumerations.Add(tmpenumerationsItem);
                                    foreach (string tmpstring in t.value)
                                        add.value.Add(tmpstring);
                                    sidObjectTmp.attributes.Add(add);
                                }
                            }

                            // For the listed environmental sensor spk values, a non-null but empty
                            // attrKeyConfigs list is filled with default keys and units first.
                            // Each config that then lacks ranges gets the default sensor range
                            // before it is added.
                            if (tmp.spk == "sensor.environment.hailin" || tmp.spk == "sensor.environment" || tmp.spk == "sensor.co2" || tmp.spk == "sensor.pm25" || tmp.spk == "sensor.pm10" || tmp.spk == "sensor.humidity" || tmp.spk == "sensor.temperature" || tmp.spk == "sensor.tvoc" || tmp.spk == "sensor.hcho")
                            {
                                if (tmp.attrKeyConfigs != null && tmp.attrKeyConfigs.Count <= 0)
                                {
                                    tmp.setSensorKeyAndUnit();
                                }
                            }
                            if (tmp.attrKeyConfigs != null && tmp.attrKeyConfigs.Count > 0)
                            {
                                sidObjectTmp.attrKeyConfigs = new List<GateWayCommon.SidObjAdditionalConfigs>();

                                foreach (GateWayCommon.SidObjAdditionalConfigs tmpAttrCfg in tmp.attrKeyConfigs)
                                {
                                    if (tmpAttrCfg.configs == null || tmpAttrCfg.configs.Count <= 0)
                                    {
                                        tmp.getDefaultSensorRange(tmpAttrCfg);
                                    }
                                    sidObjectTmp.attrKeyConfigs.Add(tmpAttrCfg);
                                }
                            }
                            // uids lists every home-bind object whose functions contain this sid,
                            // so a sid used by two bind objects carries two uids. online is always
                            // sent as "true".
                            sidObjectTmp.uids = new List<string>();//用于楼层功能模块
                            sidObjectTmp.online = "true";//用于楼层功能模块
                            for (int j = 0; j < GateWayCommonTmp.myHomeBindList.objects.Count; j++)
                            {
                                if (GateWayCommonTmp.myHomeBindList.objects[j].functions != null)
                                {
                                    if (GateWayCommonTmp.myHomeBindList.objects[j].functions.ToList().Where(p => p != null &&  p.sid == sidObjectTmp.sid).ToList().Count > 0)
                                    {
                                        sidObjectTmp.uids.Add(GateWayCommonTmp.myHomeBindList.objects[j].uid);
                                    }
                                }
                            }


                            // extend is empty by default and is copied for the two listed spk
                            // values. When CsConst.isHoneyWell is set and a matching KNX entry has
                            // attrs, extend becomes the JSON of those attrs, which overrides the
                            // copied value.
                            sidObjectTmp.extend = "";

                            if (tmp.spk == "energy.inverter.altevo" || tmp.spk == "acst.parent")//需要上传到云端组件的扩展配置信息,结构类似于24路继电器
                            {
                                sidObjectTmp.extend = tmp.extend;
                            }
                            

                            #region 添加beelight发ASR指令的信息
                            if (CsConst.isHoneyWell)
                            {
                                if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == sidObjectTmp.sid).Count() > 0)
                                {
                                    GateWayCommon.AddDeviceDBKNXObjects tmpAdd = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == sidObjectTmp.sid).FirstOrDefault();
                                   if (tmpAdd.attrs != null && tmpAdd.attrs.Count > 0)
                                    {
                                        string str = JsonConvert.SerializeObject(tmpAdd.attrs);
                                        sidObjectTmp.extend = str;
                                    }
                                }
                            }
                            #endregion


                            AddFunctionStructTmp.devices.Add(sidObjectTmp);//增添 功能

                        }
                    }
                }

                #endregion

                #region 添加公共上传场景信息包
                if (GateWayCommonTmp.SceneLists != null && GateWayCommonTmp.SceneLists.objects != null && GateWayCommonTmp.SceneLists.objects.Count > 0)
                {
                    // Scenes are sent ordered by SceneNo, and deleted ones are skipped. For
                    // gateways other than the room's MQTT gateway, scenes with local "true" are
                    // left out unless isAllowUploadWhenLocalScene is set. The MQTT gateway sends
                    // them all.
                    List<GateWayCommon.sceneObj> SceneList = GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList();
                    for (int i = 0; i < SceneList.Count; i++)
                    {
                        GateWayCommon.sceneObj tmp = SceneList[i];
                        if (!tmp.isDelete)
                        {

                            if (GateWayCommonTmp.Equals(ProjectTmp.GateWayCommonForMQTTGateway) || !(tmp.local != null && tmp.local == "true" && !tmp.isAllowUploadWhenLocalScene))
                            {
                                UploadProjectInfoToClound.sceneObj sceneObjTmp = new UploadProjectInfoToClound.sceneObj();
                                sceneObjTmp.gatewayId = GateWayID;
                                sceneObjTmp.delay = tmp.delay;
                                sceneObjTmp.group = tmp.group;
                                sceneObjTmp.name = tmp.name;
                                sceneObjTmp.sid = tmp.sid;
                                // An 8-character localTarget sets local to "true" on the stored
                                // scene as well, before the flag is copied into the upload.
                                if (tmp.localTarget != null && tmp.localTarget.Length == 8)
                                    tmp.local = "true";

                                sceneObjTmp.local = tmp.local;
                                sceneObjTmp.localTarget = tmp.localTarget;

                                // can_delete is sent as is only when it is exactly "true" or
                                // "false". A null or any other value becomes "true".
                                if (tmp.can_delete != null && (tmp.can_delete == "true" || tmp.can_delete == "false"))
                                    sceneObjTmp.can_delete = tmp.can_delete;
                                else
                                    sceneObjTmp.can_delete = "true";


                                #region uids
                                sceneObjTmp.uids = new List<string>();
                                tmp.uids.ToList().ForEach(t => sceneObjTmp.uids.Add(t));
                                #endregion

                                #region 场景下属对象
                                sceneObjTmp.functions = new List<UploadProjectInfoToClound.FuncObj>();
                                tmp.functions.ToList().ForEach(t =>
                                {
                                    UploadProjectInfoToClound.FuncObj FuncObjTmp = new UploadProjectInfoToClound.FuncObj();
                                    FuncObjTmp.delay = t.delay;
                                    FuncObjTmp.sid = t.sid;
                                    FuncObjTmp.type = t.type;
                                    FuncObjTmp.identifier = t.identifier;
                                    FuncObjTmp.status = new List<UploadProjectInfoToClound.statusObj>();
                                    t.status.ToList().ForEach(s =>
                                    {
                                        UploadProjectInfoToClound.statusObj statusObjTmp = new UploadProjectInfoToClound.statusObj();
                                        statusObjTmp.key = s.key;
                                        statusObjTmp.value = s.value;
                                        FuncObjTmp.status.Add(statusObjTmp);
                                    });
                                    sceneObjTmp.functions.Add(FuncObjTmp);
                                });
                                #endregion
                                AddSceneStructTmp.scenes.Add(sceneObjTmp);

                            }
                        }
                    }
                }

                #endregion
                #region 添加公共上传逻辑信息包
                if (GateWayCommonTmp.LogicResponse != null && GateWayCommonTmp.LogicResponse.objects != null && GateWayCommonTmp.LogicResponse.objects.Count > 0)
                {
                    // The cloud's current logic list decides notifications. A logic whose sid is
                    // not yet in the cloud gets noticeConfig disabled with empty content. If the
                    // list is null, noticeConfig stays unset for every logic.
                    List<UploadProjectInfoToClound.LogicObject> OldLogicLsit = DeviceCommon.UploadProjectInfoToClound.GetLogicListFormClound(HomeID, GateWayID, AccountInfoTmp);

                    for (int i = 0; i < GateWayCommonTmp.LogicResponse.objects.Count; i++)
                    {
                        // Accounts listed in CsConst.LogicUploadList skip logic entries flagged
                        // isUnAllowUploadToOnpro. The same rule applies to security entries below.
                        if (CsConst.LogicUploadList.Contains(AccountInfoTmp.Account) && GateWayCommonTmp.LogicResponse.objects[i].isUnAllowUploadToOnpro)
                        {
                            continue;
                        }

                        GateWayCommon.LogicObject tmp = GateWayCommonTmp.LogicResponse.objects[i];
                        UploadProjectInfoToClound.LogicObject LogicObjectTmp = new UploadProjectInfoToClound.LogicObject();
                        LogicObjectTmp.gatewayId = GateWayID;
                        LogicObjectTmp.cycle = new UploadProjectInfoToClound.CycleObj();
                        LogicObjectTmp.cycle.type = tmp.cycle.type;
                        LogicObjectTmp.cycle.value = new List<string>();
                        tmp.cycle.value.ToList().ForEach(t => LogicObjectTmp.cycle.value.Add(t));
                        LogicObjectTmp.enable = tmp.enable;
                        LogicObjectTmp.input = new List<UploadProjectInfoToClound.LogicInput>();

                        tmp.input.ToList().ForEach(t =>
                        {
                            UploadProjectInfoToClound.LogicInput LogicInputTmp = new UploadProjectInfoToClound.LogicInput();
                            LogicInputTmp.condition_type = t.condition_type;
                            LogicInputTmp.sid = t.sid;
                            LogicInputTmp.hold_time = t.hold_time;
                            LogicInputTmp.detect_type = t.detect_type;
                            LogicInputTmp.identifier = t.identifier;
                            LogicInputTmp.condition = new List<UploadProjectInfoToClound.InputFunction>();
                            t.condition.ToList().ForEach(c =>
                            {
                                UploadProjectInfoToClound.InputFunction InputFunctionTmp = new UploadProjectInfoToClound.InputFunction();
                                InputFunctionTmp.comparator = c.comparator;
                                InputFunctionTmp.data_type = c.data_type;
                                InputFunctionTmp.key = c.key;
                                InputFunctionTmp.value = c.value;
                                LogicInputTmp.condition.Add(InputFunctionTmp);
                            });

                            LogicObjectTmp.input.Add(LogicInputTmp);
                        });

                        LogicObjectTmp.output = new List<UploadProjectInfoToClound.LogicOutput>();
                        tmp.output.ToList().ForEach(t =>
                        {
                            UploadProjectInfoToClound.LogicOutput LogicOutputTmp = new UploadProjectInfoToClound.LogicOutput();
                            LogicOutputTmp.target_type = t.target_type;
                            // A blank output delay is sent as "0", so " " becomes "0" while "5" is
                            // kept. The logic-level delay below follows the same rule.
                            if (t.delay != null && t.delay.Trim() != "")
                                LogicOutputTmp.delay = t.delay;
                            else
                                LogicOutputTmp.delay = "0";

                            LogicOutputTmp.sid = t.sid;
                            LogicOutputTmp.status = new List<UploadProjectInfoToClound.InputFunction>();
                            t.status.ToList().ForEach(s =>
                            {
                                UploadProjectInfoToClound.InputFunction FuncTmp = new UploadProjectInfoToClound.InputFunction();
                                FuncTmp.comparator = s.comparator;
                                FuncTmp.data_type = s.data_type;
                                FuncTmp.key = s.key;
                                FuncTmp.value = s.value;
                                LogicOutputTmp.status.Add(FuncTmp);
                            });
                            LogicObjectTmp.output.Add(LogicOutputTmp);
                        });
                        LogicObjectTmp.name = tmp.name;
                        LogicObjectTmp.output_delay = tmp.output_delay;
                        LogicObjectTmp.relation = tmp.relation;
                        LogicObjectTmp.sid = tmp.sid;

                        if (tmp.delay != null && tmp.delay.Trim() != "")
                            LogicObjectTmp.delay = tmp.delay;
                        else
                            LogicObjectTmp.delay = "0";

                        bool isAdd = false;

                        if (OldLogicLsit != null)
                        {
                            if (OldLogicLsit.Count > 0 && OldLogicLsit.Where(p => p.sid == tmp.sid).Count() > 0)
                                isAdd = true;


                            if (!isAdd)//将此逻辑关联的场景取消发送
                            {
                                LogicObjectTmp.noticeConfig = new UploadProjectInfoToClound.noticeConfigStrcut();
                                LogicObjectTmp.noticeConfig.enable = false;
                                LogicObjectTmp.noticeConfig.noticeContent = "";
                            }
                        }

                        AddLogicStructTmp.logics.Add(LogicObjectTmp);
                    }
                }

                #endregion

                #region 添加公共上传场景信息包
                if (GateWayCommonTmp.SecurityLists != null && GateWayCommonTmp.SecurityLists.objects != null && GateWayCommonTmp.SecurityLists.objects.Count > 0)
                {
                    for (int i = 0; i < GateWayCommonTmp.SecurityLists.objects.Count; i++)
                    {
                        if (CsConst.LogicUploadList.Contains(AccountInfoTmp.Account) && GateWayCommonTmp.SecurityLists.objects[i].isUnAllowUploadToOnpro)
                        {
                            continue;
                        }

                        GateWayCommon.SecurityObject tmp = GateWayCommonTmp.SecurityLists.objects[i];
                        UploadProjectInfoToClound.SecurityObject LogicObjectTmp = new UploadProjectInfoToClound.SecurityObject();
                        // Security entries copy status, type and enable directly. Their own delay
                        // is sent as is, unlike logic, while output delays still default to "0".
                        LogicObjectTmp.status = tmp.status;
                        LogicObjectTmp.type = tmp.type;
                        LogicObjectTmp.enable = tmp.enable;//if disable then close
                        LogicObjectTmp.input = new List<UploadProjectInfoToClound.SecurityInput>();

                        tmp.input.ToList().ForEach(t =>
                        {
                            UploadProjectInfoToClound.SecurityInput LogicInputTmp = new UploadProjectInfoToClound.SecurityInput();
                            LogicInputTmp.condition_type = t.condition_type;
                            LogicInputTmp.sid = t.sid;
                            LogicInputTmp.bypass = t.bypass;
                            LogicInputTmp.condition = new List<UploadProjectInfoToClound.InputFunction>();
                            t.condition.ToList().ForEach(c =>
                            {
                                UploadProjectInfoToClound.InputFunction InputFunctionTmp = new UploadProjectInfoToClound.InputFunction();
                                InputFunctionTmp.comparator = c.comparator;
                                InputFunctionTmp.data_type = c.data_type;
                                InputFunctionTmp.key = c.key;
                                InputFunctionTmp.value = c.value;
                                LogicInputTmp.condition.Add(InputFunctionTmp);
                            });

                            LogicObjectTmp.input.Add(LogicInputTmp);
                        });

                        LogicObjectTmp.output = new List<UploadProjectInfoToClound.LogicOutput>();
                        tmp.output.ToList().ForEach(t =>
                        {
                            UploadProjectInfoToClound.LogicOutput LogicOutputTmp = new UploadProjectInfoToClound.LogicOutput();
                            LogicOutputTmp.target_type = t.target_type;
                            if (t.delay != null && t.delay.Trim() != "")
                                LogicOutputTmp.delay = t.delay;
                            else
                                LogicOutputTmp.delay = "0";

                            LogicOutputTmp.sid = t.sid;
                            LogicOutputTmp.status = new List<UploadProjectInfoToClound.InputFunction>();
                            t.status.ToList().ForEach(s =>
                            {
                                UploadProjectInfoToClound.InputFunction FuncTmp = new UploadProjectInfoToClound.InputFunction();
                                FuncTmp.comparator = s.comparator;
                                FuncTmp.data_type = s.data_type;
                                FuncTmp.key = s.key;
                                FuncTmp.value = s.value;
                                LogicOutputTmp.status.Add(FuncTmp);
                            });
                            LogicObjectTmp.output.Add(LogicOutputTmp);
                        });
                        LogicObjectTmp.name = tmp.name;
                        LogicObjectTmp.delay = tmp.delay;
                        LogicObjectTmp.output_delay = tmp.output_delay;
                        LogicObjectTmp.relation = tmp.relation;
                        LogicObjectTmp.sid = tmp.sid;



                        AddSecurityTmp.securitys.Add(LogicObjectTmp);
                    }
                }

                #endregion
                #region 添加公共上传场景信息包
                if(GateWayCommonTmp.myGroupControl !=null &&GateWayCommonTmp.myGroupControl.objects!=null && GateWayCommonTmp.myGroupControl.objects.Count>0)
                {
                    // Group controls are sent in AddIntTime order, and entries marked deleted are
                    // skipped. The uids and sids are copied only when the lists are present and
                    // non-empty.
                    List<GateWayCommon.GroupControlObjectStructWhitFlag> NumStruct = GateWayCommonTmp.myGroupControl.objects.OrderBy(p => p.AddIntTime).ToList();
                    for(int i=0;i< NumStruct.Count;i++)
                    {
                        GateWayCommon.GroupControlObjectStructWhitFlag tmp = NumStruct[i];

                        if (!tmp.isDelete)
                        {
                            GateWayCommon.GroupControlObjectStruct GroupControlObjectStructTmp = new GateWayCommon.GroupControlObjectStruct();
                            GroupControlObjectStructTmp.sid = tmp.sid;
                            GroupControlObjectStructTmp.name = tmp.name;
                            GroupControlObjectStructTmp.type = tmp.type;
                            if (tmp.uids != null && tmp.uids.Count > 0)
                            {
                                foreach (string t in tmp.uids)
                                    GroupControlObjectStructTmp.uids.Add(t);
                            }
                            if (tmp.sids != null && tmp.sids.Count > 0)
                            {
                                foreach (GateWayCommon.GroupControlSidsStruct t in tmp.sids)
                                    GroupControlObjectStructTmp.sids.Add(t);
                            }

                            SysGroupControlListTmp.infos.Add(GroupControlObjectStructTmp);
                        }
                    }
                }
                #endregion


                // The room list has two levels. Top-level entries (empty ParentGuid) and
                // Building-typed entries become FLOOR items, and their direct children become ROOM
                // items whose parentId is the parent's GUID. One counter orders both levels: floor
                // A is 1, its two rooms are 2 and 3, and the next floor is 4. Entries flagged
                // isLocalZoneForDevice are skipped together with their children.
                List<BuildingStruct> buildingslist = ProjectTmp.myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.Building).ToList();
                if (buildingslist != null && buildingslist.Count > 0)
                {
                    long orderTmp = 1;
                    for (int j = 0; j < buildingslist.Count; j++)
                    {
                        BuildingStruct tmp = buildingslist[j];
                        if (!tmp.isLocalZoneForDevice)
                        {
                            UploadProjectInfoToClound.AddRoomItemStruct AddRoomStructTmpObj = new UploadProjectInfoToClound.AddRoomItemStruct();
                            AddRoomStructTmpObj.parentId = null;
                            AddRoomStructTmpObj.roomName = tmp.Room;
                            AddRoomStructTmpObj.roomType = "FLOOR";
                            AddRoomStructTmpObj.uid = tmp.BuildingGuid.ToString();
                            AddRoomStructTmpObj.roomOrder = orderTmp;
                            AddRoomStructTmp.rooms.Add(AddRoomStructTmpObj);
                            orderTmp++;

                            List<BuildingStruct> buildingslistchildren =ProjectTmp.myBuildingList.Where(p => p.ParentGuid == tmp.BuildingGuid).ToList();
                            if (buildingslistchildren != null && buildingslistchildren.Count > 0)
                            {
                                for (int k = 0; k < buildingslistchildren.Count; k++)
                                {
                                    BuildingStruct tmp1 = buildingslistchildren[k];
                                    if (!tmp1.isLocalZoneForDevice)
                                    {
                                        UploadProjectInfoToClound.AddRoomItemStruct AddRoomStructTmp1Obj = new UploadProjectInfoToClound.AddRoomItemStruct();
                                        AddRoomStructTmp1Obj.parentId = tmp1.ParentGuid.ToString();
                                        AddRoomStructTmp1Obj.roomName = tmp1.Room;
                                        AddRoomStructTmp1Obj.roomType = "ROOM";
                                        AddRoomStructTmp1Obj.uid = tmp1.BuildingGuid.ToString();
                                        AddRoomStructTmp1Obj.roomOrder = orderTmp;
                                        AddRoomStructTmp.rooms.Add(AddRoomStructTmp1Obj);
                                        orderTmp++;
                                    }
                                }
                            }
                        }

                    }
                }
                //上传设备到服务器
                string url = UploadProjectInfoToClound.strAddDevice;
                
                // isHotel is the caller's virtual-project flag. It selects the hotel device
                // endpoint here and the hotel endpoints for functions and scenes below.
                if (isHotel)
                {
                    url = UploadProjectInfoToClound.strAddHotelDevice;//酒店工程特殊处理
                }

                string strJson = JsonConvert.SerializeObject(AddDeviceStructTmp);

                // Device list post. A failure appends to strFail, which still carries the room
                // prefix set in UploadRoomInfoToClound.
                CloundReceiveDataNew AddDeviceStructResponeObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(url, strJson, true, AccountInfoTmp);

                if (AddDeviceStructResponeObj == null || AddDeviceStructResponeObj.code != 0)
                {
                    strTmp = "";
                    if (AddDeviceStructResponeObj.code == 403 && AddDeviceStructResponeObj.message != null)
                    {
                        strTmp = AddDeviceStructResponeObj.message;
                    }
                    else
                    {
                        strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddDeviceStructResponeObj.code;
                        if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddDeviceStructResponeObj.code).Count() > 0)
                        {
                            strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddDeviceStructResponeObj.code).FirstOrDefault().CurrentDisplay;
                        }
                    }

                    strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加设备失败].CurrentDisplay + " " + strTmp;
                    return false;
                }
                if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                    OnProgress(21);
                if (!isHotel)
                {
                    // Failures of the room, function, scene and logic posts reset strFail. For
                    // RealEstate and Hotel they use a shorter prefix made of the building number
                    // and house number only, without unit and floor.
                    strJson = JsonConvert.SerializeObject(AddRoomStructTmp);//添加房间
                    CloundReceiveDataNew AddRoomStructTmpResponeObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strAddRoomList, strJson, true, AccountInfoTmp);

                    if (AddRoomStructTmpResponeObj == null || AddRoomStructTmpResponeObj.code != 0)
                    {
                        strTmp = "";
                        strFail = "";
                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                            strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.houseNo + "-";

                        if (AddRoomStructTmpResponeObj.code == 403 && AddRoomStructTmpResponeObj.message != null)
                        {
                            strTmp = AddRoomStructTmpResponeObj.message;
                        }
                        else
                        {
                            strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddRoomStructTmpResponeObj.code;
                            if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddRoomStructTmpResponeObj.code).Count() > 0)
                            {
                                strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddRoomStructTmpResponeObj.code).FirstOrDefault().CurrentDisplay;
                            }
                        }

                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加房间失败].CurrentDisplay + " " + strTmp;
                        return false;
                    }
                    if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                        OnProgress(22);
                }

                strJson = JsonConvert.SerializeObject(AddFunctionStructTmp);//添加功能

                string strURL = UploadProjectInfoToClound.strAddFunctionList;
                if (isHotel)
                    strURL = UploadProjectInfoToClound.strAddHotelFunctionList;//酒店工程

                CloundReceiveDataNew AddFunctionStructTmpResponObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strURL, strJson, true, AccountInfoTmp);
                if (AddFunctionStructTmpResponObj == null || AddFunctionStructTmpResponObj.code != 0)
                {
                    strTmp = "";
                    strFail = "";
                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.houseNo + "-";

                    if (AddFunctionStructTmpResponObj.code == 403 && AddFunctionStructTmpResponObj.message != null)
                    {
                        strTmp = AddFunctionStructTmpResponObj.message;
                    }
                    else
                    {
                        strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddFunctionStructTmpResponObj.code;
                        if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddFunctionStructTmpResponObj.code).Count() > 0)
                        {
                            strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddFunctionStructTmpResponObj.code).FirstOrDefault().CurrentDisplay;
                        }
                    }

                    strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加功能失败].CurrentDisplay + " " + strTmp;
                    return false;
                }
                if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                    OnProgress(23);

                // Scenes and logic are serialized with null values omitted, so unset fields such
                // as a logic's noticeConfig are left out of the JSON. The device, room, function,
                // security and group-control bodies serialize nulls.
                strJson = JsonConvert.SerializeObject(AddSceneStructTmp, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });//添加场景

                strURL = UploadProjectInfoToClound.strUploadScene;
                if (isHotel)
                    strURL = UploadProjectInfoToClound.strUploadHotelScene;//酒店工程
                CloundReceiveDataNew AddSceneStructTmpResponObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strURL, strJson, true, AccountInfoTmp);
                if (AddSceneStructTmpResponObj == null || AddSceneStructTmpResponObj.code != 0)
                {
                    strTmp = "";
                    strFail = "";

                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.houseNo + "-";

                    if (AddSceneStructTmpResponObj.code == 403 && AddSceneStructTmpResponObj.message != null)
                    {
                        strTmp = AddSceneStructTmpResponObj.message;
                    }
                    else
                    {
                        strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddSceneStructTmpResponObj.code;
                        if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddSceneStructTmpResponObj.code).Count() > 0)
                        {
                            strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddSceneStructTmpResponObj.code).FirstOrDefault().CurrentDisplay;
                        }
                    }

                    strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加场景失败].CurrentDisplay + " " + strTmp;
                    return false;
                }

                // Called after the scene post succeeds and before progress 24. Its result does not
                // affect the return value.
                UploadProjectInfoToClound.SysSceneCanDeleteFunction(HomeID, GateWayID, GateWayCommonTmp, AccountInfoTmp);

                if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                    OnProgress(24);

                if (!isHotel)
                {
                    JsonSerializerSettings serializerSettings_tmp = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                    strJson = JsonConvert.SerializeObject(AddLogicStructTmp, serializerSettings_tmp);//添加逻辑

                    CloundReceiveDataNew AddLogicStructTmpResponeObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strUploadLogic, strJson, true, AccountInfoTmp);
                    if (AddLogicStructTmpResponeObj == null || AddLogicStructTmpResponeObj.code != 0)
                    {
                        strTmp = "";
                        strFail = "";

                        if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                            strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.houseNo + "-";

                        if (AddLogicStructTmpResponeObj.code == 403 && AddLogicStructTmpResponeObj.message != null)
                        {
                            strTmp = AddLogicStructTmpResponeObj.message;
                        }
                        else
                        {
                            strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddLogicStructTmpResponeObj.code;
                            if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddLogicStructTmpResponeObj.code).Count() > 0)
                            {
                                strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddLogicStructTmpResponeObj.code).FirstOrDefault().CurrentDisplay;
                            }
                        }

                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加逻辑失败].CurrentDisplay + " " + strTmp;
                        return false;
                    }
                    if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                        OnProgress(25);
                    strJson = JsonConvert.SerializeObject(AddSecurityTmp);//添加逻辑

                    CloundReceiveDataNew AddSecurityTmpResponeObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strUploadSecurity, strJson, true, AccountInfoTmp);
                    if (AddSecurityTmpResponeObj == null || AddSecurityTmpResponeObj.code != 0)
                    {
                        strTmp = "";
                        if (AddSecurityTmpResponeObj.code == 403 && AddSecurityTmpResponeObj.message != null)
                        {
                            strTmp = AddSecurityTmpResponeObj.message;
                        }
                        else
                        {
                            strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + AddSecurityTmpResponeObj.code;
                            if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddSecurityTmpResponeObj.code).Count() > 0)
                            {
                                strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == AddSecurityTmpResponeObj.code).FirstOrDefault().CurrentDisplay;
                            }
                        }

                        strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加防区失败].CurrentDisplay + " " + strTmp;
                        return false;
                    }
                    if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                        OnProgress(26);
                    // Group controls are posted only for gateways other than the room's MQTT
                    // gateway. Their error text carries the function-module label in front of the
                    // error-code label.
                    if (!GateWayCommonTmp.Equals(ProjectTmp.GateWayCommonForMQTTGateway))
                    {
                        strJson = JsonConvert.SerializeObject(SysGroupControlListTmp);//添加伪组

                        CloundReceiveDataNew SysGroupControlListTmpObj = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strSysGroupConrtolList, strJson, true, AccountInfoTmp);
                        if (SysGroupControlListTmpObj == null || SysGroupControlListTmpObj.code != 0)
                        {
                            strTmp = "";
                            if (SysGroupControlListTmpObj.code == 403 && SysGroupControlListTmpObj.message != null)
                            {
                                strTmp = SysGroupControlListTmpObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.功能模块].CurrentDisplay + " " + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + SysGroupControlListTmpObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == SysGroupControlListTmpObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == SysGroupControlListTmpObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }

                            strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.添加伪组失败].CurrentDisplay + " " + strTmp;
                            return false;
                        }
                        if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") || isUploadOneRoom)
                            OnProgress(27);
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// 上传单个房间到云端
        /// </summary>
        protected override void PerformTask(object obj, object roomObj)
        {
            // Single-room upload. It repeats the project-level checks, creates and allocates only
            // this room's house, and fails on a delivered room instead of skipping it. The room is
            // uploaded with isUploadOneRoom set, so it is processed even when unmodified.
            CompanyProject CompanyProjectTmp = (CompanyProject)obj;
            ProjectStruct ProjectTmp = (ProjectStruct)roomObj;
            bool isUploadSuccee = false;
            string strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.上传工程失败].CurrentDisplay;
            try
            {
                string strTmp = "";
                // Here the account is looked up inside the try block, so an exception from this
                // lookup is caught like any other step.
                AccountInfo AccountInfoTmp = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                if (CompanyProjectTmp != null)
                {
                    // A refreshed project replaces CompanyProjectTmp, but ProjectTmp keeps
                    // referring to the room object that was passed in.
                    if (!CompanyProjectTmp.isLoadedFileFromLocal)
                        CompanyProjectTmp = CommonFunction.GetCompanyProject(CompanyProjectTmp, AccountInfoTmp.userId, CompanyProjectTmp.uploadDeviceTime, true);

                    UploadProjectInfoToClound.GetSecondaryCommissioningCompanyProjectList(AccountInfoTmp, true);
                    // This path has no single-house branch and treats every project like the
                    // multi-house case, refreshing info and all houses when communityId is
                    // non-zero.
                    if (CompanyProjectTmp.communityId != 0)
                    {
                        UploadProjectInfoToClound.GetOneCompanyProjectInfo(AccountInfoTmp, CompanyProjectTmp);
                        UploadProjectInfoToClound.GetCompanyProjectAllHouseFunction(AccountInfoTmp, CompanyProjectTmp);
                        if (CompanyProjectTmp.debugStatus == "Delivered" && !CompanyProjectTmp.isSecondaryCommissioning)
                        {
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.房间已交付].CurrentDisplay;
                            goto endwith;
                        }
                    }

                    if (CompanyProjectTmp.communityId == 0)
                    {
                        // Project creation is the only step taken for a new community. No
                        // single-house allocation follows it on this path.
                        CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.AddNewCompanyProject(CompanyProjectTmp, AccountInfoTmp);
                        if (CodeObj.code != 0)
                        {
                            //进行ERROR CODE定义
                            strTmp = "";
                            if (CodeObj.code == 403 && CodeObj.message != null)
                            {
                                strTmp = CodeObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.创建工程失败].CurrentDisplay + " " + strTmp;
                            goto endwith;
                        }
                    }

                    OnProgress(10);
                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        UploadProjectInfoToClound.GetAccountClounProject(AccountInfoTmp, CompanyProjectTmp, false);
                    }

                    // A room without a cloud house is created and then allocated to the signed-in
                    // user. A creation failure ends the task with the room-prefixed
                    // create-room-failed text.
                    if (ProjectTmp.houseId == 0)
                    {
                        CloundReceiveDataNew CodeObj = UploadProjectInfoToClound.AddNewHouseFunction(CompanyProjectTmp, ProjectTmp, AccountInfoTmp);
                        if (CodeObj.code != 0)
                        {
                            //进行ERROR CODE定义
                            strTmp = "";
                            strFail = "";
                            if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                                strFail = ProjectTmp.buildNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.栋].CurrentDisplay + ProjectTmp.unitNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.单元号].CurrentDisplay + ProjectTmp.floorNo + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.楼层号].CurrentDisplay + ProjectTmp.houseNo + "-";

                            if (CodeObj.code == 403 && CodeObj.message != null)
                            {
                                strTmp = CodeObj.message;
                            }
                            else
                            {
                                strTmp = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.错误码].CurrentDisplay + ":" + CodeObj.code;
                                if (CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).Count() > 0)
                                {
                                    strTmp = strTmp + " " + CsConst.myCloundErrorCodeDefine.Where(p => p.ID == CodeObj.code).FirstOrDefault().CurrentDisplay;
                                }
                            }
                            strFail = strFail + ControlCommonCscont.myLanguageList[MyControlLanguageDefine.创建房间失败].CurrentDisplay + " " + strTmp;
                            goto endwith;
                        }
                        UploadProjectInfoToClound.AllocationUserFuncion(ProjectTmp, AccountInfoTmp.userId, AccountInfoTmp);
                    }

                    // Reallocation runs only outside secondary commissioning and for allocatable
                    // statuses (at most 2, or 5). Progress 15 is reported only in that case.
                    if (!CompanyProjectTmp.isSecondaryCommissioning)
                    {
                        //只对房间状态为已分配和正在联调中的房间进行分配工作
                        if (ProjectTmp.debugStatus <= 2 || ProjectTmp.debugStatus == 5)
                        {
                            if (ProjectTmp.userId != AccountInfoTmp.userId)
                            {
                                UploadProjectInfoToClound.AllocationUserFuncion(ProjectTmp, AccountInfoTmp.userId, AccountInfoTmp);
                            }
                            OnProgress(15);
                        }
                    }

                    OnProgress(20);

                    // A delivered room (debugStatus 4) fails with the room-delivered text under
                    // the same conditions that make the whole-project loop skip it.
                    if (ProjectTmp.debugStatus == 4)
                    {
                        if ((CompanyProjectTmp.projectType == "Home" || CompanyProjectTmp.projectType == "PublicBuilding") && !CompanyProjectTmp.isSecondaryCommissioning)
                        {
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.房间已交付].CurrentDisplay;
                            goto endwith;
                        }
                        else if ((CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel") && (CompanyProjectTmp.houseIds.Count == 0 || !CompanyProjectTmp.houseIds.Contains(ProjectTmp.houseId)))
                        {
                            strFail = ControlCommonCscont.myLanguageList[MyControlLanguageDefine.房间已交付].CurrentDisplay;
                            goto endwith;
                        }
                    }

                    // isUploadOneRoom set to true forces the room through the work branch and
                    // turns on the 21 to 31 progress steps for every project type.
                    if (!UploadRoomInfoToClound(CompanyProjectTmp, ProjectTmp, AccountInfoTmp, ref strFail, true))
                        goto endwith;

                    if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                        OnProgress(90);

                    // As in the whole-project path, the debug-status update receives the project's
                    // LastModifyTime from before this upload.
                    long valTimestamp = CommonFunction.GetTimestampInt(CompanyProjectTmp.LastModifyTime);
                    UploadProjectInfoToClound.UpdateCompanyProjectDebugStatusFucntion(CompanyProjectTmp, AccountInfoTmp, valTimestamp);

                    isUploadSuccee = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }

        endwith:;
            // Flags and times are written to the room, not the project. isUploading is only
            // cleared here; this method never sets it.
            if (isUploadSuccee)
            {
                if (ProjectTmp != null)
                {
                    ProjectTmp.isUploading = false;
                    ProjectTmp.isUploadSuccee = true;
                    // LastModifyTime, uploadDeviceTime and LastSysCloudTime are all set to the
                    // current time and persisted through the room's other-info JSON.
                    ProjectTmp.LastModifyTime = DateTime.Now;
                    ProjectTmp.uploadDeviceTime = CommonFunction.ConvertDateTimeLong13();
                    ProjectTmp.LastSysCloudTime = DateTime.Now;
                    CommonFunction.UpdateProjectStructdeOtherInfoJson(CompanyProjectTmp, ProjectTmp);
                }
                OnProgress(100);

                OnFinished();
            }
            else
            {
                if (ProjectTmp != null)
                {
                    ProjectTmp.isUploading = false;
                    ProjectTmp.isUploadFail = true;
                }
                // onFailed receives the last message left by the failing step, or the generic
                // upload-failed text after an exception.
                onFailed(strFail);
            }
        }
    }
}
