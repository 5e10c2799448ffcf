/*
 * Static wrappers around signed cloud POST calls. Most build a request object and fill appKey and
 * a timestamp from CommonFunction.GetTimestampInt. They set sign last through
 * CommonFunction.GetLoginSign over the filled object, serialize it with Json.NET, and post it
 * through CommonHttpHlper.GetObjectbyPostURLToCloundNew with the caller's AccountInfo. Most
 * readers treat reply code 0 with non-null data that does not print as "{}" as success. They
 * re-serialize data to JSON and deserialize it into a typed result, and otherwise return an empty
 * object or list. Two list readers page through results 200 at a time up to the reply's totalPage.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// Downloads every page of usage records, 200 per request, and returns them. As a side
        /// effect it tallies uses per operation name, distinct project descriptions and distinct
        /// accounts, and writes these three tallies only to debug output.
        /// </summary>
        public static List<SaveBuriedPointStruct> GetBuriedPointList(AccountInfo AccountInfoTmp)
        {
            int iCurrentPage = 1;
            List<SaveBuriedPointStruct> ListBuriedPointStructTmp = new List<SaveBuriedPointStruct>();
            while (true)
            {
                UploadProjectInfoToClound.GetBuriedPointListStruct st_Tmp = new  UploadProjectInfoToClound.GetBuriedPointListStruct();
                st_Tmp.appKey = CommonHttpHlper.APP_KEY;
                st_Tmp.timestamp = CommonFunction.GetTimestampInt();
                st_Tmp.pageNo = iCurrentPage;
                st_Tmp.pageSize = 200;
                // The sign is computed after pageNo and the other fields are set, because it is
                // built from the filled request object.
                st_Tmp.sign = CommonFunction.GetLoginSign(st_Tmp);

                string strRequestInfoTmp = JsonConvert.SerializeObject(st_Tmp);
                CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetBuriedPort, strRequestInfoTmp, true, AccountInfoTmp);
                // A failed call or an empty reply ends paging; records gathered from earlier pages
                // are kept and still returned.
                if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}")
                {
                    UploadProjectInfoToClound.GetBuriedPointListResponeStruct devDefaultValueResponTmp = JsonConvert.DeserializeObject<UploadProjectInfoToClound.GetBuriedPointListResponeStruct>(JsonConvert.SerializeObject(st_df.data));
                    if (devDefaultValueResponTmp != null && devDefaultValueResponTmp.list != null)
                    {
                        devDefaultValueResponTmp.list.ForEach(t => ListBuriedPointStructTmp.Add(t));
                        // With totalPage 3, pages 1, 2 and 3 are fetched and the loop stops after
                        // page 3. A totalPage of 0 or 1 stops after the first page.
                        if (devDefaultValueResponTmp.totalPage > 1 && iCurrentPage < devDefaultValueResponTmp.totalPage)
                        {
                            iCurrentPage += 1;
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
            // Statistics are kept per operateName, and project descriptions and accounts are kept
            // once each in insertion order.
            List<ListOperat> StatisticsTmp = new List<ListOperat>();
            List<string> ListProjectTmp = new List<string>();
            List<string> ListAccountTmp = new List<string>();
            foreach (SaveBuriedPointStruct SaveBuriedPointStructTmp in ListBuriedPointStructTmp)
            {
                if (SaveBuriedPointStructTmp.userOperation != null && SaveBuriedPointStructTmp.userOperation.Count > 0)
                {
                    foreach (BuriedPointUserInfo BuriedPointUserInfoTmp in SaveBuriedPointStructTmp.userOperation)
                    {
                        if (BuriedPointUserInfoTmp.projectInfo != null)
                        {
                            foreach (UserEditProjectInfo UserEditProjectInfoTmp in BuriedPointUserInfoTmp.projectInfo)
                            {
                                if (UserEditProjectInfoTmp.formOperation != null)
                                {
                                    foreach (FunctionOperateInfo infoTmp in UserEditProjectInfoTmp.formOperation)
                                    {
                                        if (infoTmp.operateName != null)
                                        {
                                            ListOperat temp = new ListOperat();
                                            // An entry with the same name is reused so counts add
                                            // up per name. A new entry is added to the list before
                                            // its fields are set; this works because the list
                                            // holds the same reference that is filled below.
                                            if (StatisticsTmp.Where(p => p.operateName == infoTmp.operateName).Count() > 0)
                                            {
                                                temp = StatisticsTmp.Where(p => p.operateName == infoTmp.operateName).FirstOrDefault();
                                            }
                                            else
                                            {
                                                StatisticsTmp.Add(temp);
                                            }
                                            temp.operateName = infoTmp.operateName;
                                            int iAdd = infoTmp.operateTimes;
                                            // A reported count of 0 still counts as one use.
                                            // Counts 0, 0 and 5 for the same name give a total of
                                            // 7.
                                            if (iAdd == 0) iAdd = 1;
                                            temp.operateTimes += iAdd;
                                        }
                                    }
                                }

                                // A project description is built and recorded only when location
                                // is present. It is the community name followed by the nation,
                                // then "-province" and "-city" for each one that is non-empty.
                                // With an empty city, the text ends in nation-province.
                                string projectNameTmp = UserEditProjectInfoTmp.communityName;
                                if (UserEditProjectInfoTmp.location != null)
                                {
                                    projectNameTmp = "项目名称:" + projectNameTmp + "   所在区域:" +
                                    UserEditProjectInfoTmp.location.nationName;
                                    if (UserEditProjectInfoTmp.location.provinceName != null && UserEditProjectInfoTmp.location.provinceName != "") projectNameTmp = projectNameTmp +
                                        "-" + UserEditProjectInfoTmp.location.provinceName;
                                    if (UserEditProjectInfoTmp.location.cityName != null && UserEditProjectInfoTmp.location.cityName != "") projectNameTmp = projectNameTmp +
                                       "-" + UserEditProjectInfoTmp.location.cityName;
                                    if (ListProjectTmp.Contains(projectNameTmp) == false) ListProjectTmp.Add(projectNameTmp);
                                }
                            }
                        }

                        // Accounts are added once each, and null or empty ones are skipped.
                        if (BuriedPointUserInfoTmp.account != null && BuriedPointUserInfoTmp.account != "" && ListAccountTmp.Contains(BuriedPointUserInfoTmp.account) == false) ListAccountTmp.Add(BuriedPointUserInfoTmp.account);
                    }
                }
            }
            // The three tallies go only to debug output and are not returned.
            foreach (ListOperat item in StatisticsTmp)
            {
                System.Diagnostics.Debug.WriteLine(item.operateName +"-"+ item.operateTimes);
            }

            foreach (string item in ListProjectTmp)
            {
                System.Diagnostics.Debug.WriteLine(item);
            }

            foreach (string item in ListAccountTmp)
            {
                System.Diagnostics.Debug.WriteLine(item);
            }

            return ListBuriedPointStructTmp;
        }


        /// <summary>
        /// Looks up the home a gateway MAC is bound to. The caller gets a fresh empty response
        /// unless the reply code is 0.
        /// </summary>
        public static GetBindedGatewayInfoRespone GetBindedGatewayInfoFunction(string mac,AccountInfo AccountInfoTmp)
        {
            GetBindedGatewayInfoRespone st = new GetBindedGatewayInfoRespone();
            UploadProjectInfoToClound.GetBindedGatewayInfo st_t = new UploadProjectInfoToClound.GetBindedGatewayInfo();
            st_t.mac= mac;
            st_t.appKey = CommonHttpHlper.APP_KEY;
            st_t.timestamp = CommonFunction.GetTimestampInt();
            st_t.sign = CommonFunction.GetLoginSign(st_t);
            string strRequestInfoTmp = JsonConvert.SerializeObject(st_t);
            CloundStruct.CloundReceiveDataNew st_c = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetBindedMacHomeInfo, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_c.code == 0)
            {
                // Only the code is checked here, so whatever data holds is deserialized as the
                // result.
                st = JsonConvert.DeserializeObject<GetBindedGatewayInfoRespone>(JsonConvert.SerializeObject(st_c.data));
            }
            return st;
        }

        /// <summary>
        /// Sends a driver version id to the strUpdateDriverDownload path and returns the raw reply,
        /// leaving the code check to the caller.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew UpdateDriverDownloadFunction(long driverVersionId, AccountInfo AccountInfoTmp)
        {
            UpdateDriverDownload st_fd = new UpdateDriverDownload();
            st_fd.driverVersionId = driverVersionId;
            st_fd.appKey = CommonHttpHlper.APP_KEY;
            st_fd.timestamp = CommonFunction.GetTimestampInt();
            st_fd.sign = CommonFunction.GetLoginSign(st_fd);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_fd);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateDriverDownload, strRequestInfoTmp, true, AccountInfoTmp);
            return st_df;
        }

        /// <summary>
        /// Sends a home id together with a driver's code and licence string and returns the raw
        /// reply for the caller to check.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew CheckLicense(long homeId, GateWayCommon.DriverLicenseObj DriverLicenseObjTmp,AccountInfo AccountInfoTmp)
        {
            LisceneseCheck st_c = new LisceneseCheck();
            st_c.homeId = homeId;
            st_c.driverCode = DriverLicenseObjTmp.driver_code;
            st_c.license = DriverLicenseObjTmp.license;
            st_c.appKey = CommonHttpHlper.APP_KEY;
            st_c.timestamp = CommonFunction.GetTimestampInt();
            st_c.sign = CommonFunction.GetLoginSign(st_c);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_c);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strLicenseReponeToClound, strRequestInfoTmp, true, AccountInfoTmp);
            return st_df;
        }

        /// <summary>
        /// Asks the cloud to push a driver version to one gateway of a home, identified by the
        /// gateway's homeId and oid, and returns the raw reply.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew DownGateWayDriverOTAFunction(GateWayCommon GateWayCommonTmp, long driverVersionId, AccountInfo AccountInfoTmp)
        {
            // Cleared before the request, so any progress reports found in UDPReceive.OTAProcess
            // afterwards arrived after this call.
            UDPReceive.OTAProcess.Clear();

            DownDirverOTAByClound stDown = new DownDirverOTAByClound();
            stDown.homeId = Convert.ToInt64(GateWayCommonTmp.objects.homeId);
            stDown.oid = GateWayCommonTmp.objects.oid;
            stDown.driverVersionId = driverVersionId;
            stDown.appKey = CommonHttpHlper.APP_KEY;
            stDown.timestamp = CommonFunction.GetTimestampInt();
            stDown.sign = CommonFunction.GetLoginSign(stDown);

            string strRequestInfoTmp = JsonConvert.SerializeObject(stDown);
            
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDownGatewayDriverOTA, strRequestInfoTmp, true, AccountInfoTmp);
            return st_df;
        }

        /// <summary>
        /// Reads the driver licences stored for a home and returns an empty list when the call
        /// fails or data is empty.
        /// </summary>
        public static List<CloundDriverLisceseItem> GetCloundDriverLisceseListByHomeID(AccountInfo AccountInfoTmp, long HomeID)
        {
            GetCloundDriverLisceseListByHomeIDStruct st_ChechLisecese = new GetCloundDriverLisceseListByHomeIDStruct();
            List<CloundDriverLisceseItem> devDefaultValueRespon = new List<CloundDriverLisceseItem>();
            st_ChechLisecese.homeId = HomeID;
            st_ChechLisecese.appKey = CommonHttpHlper.APP_KEY;
            st_ChechLisecese.timestamp = CommonFunction.GetTimestampInt();
            st_ChechLisecese.sign = CommonFunction.GetLoginSign(st_ChechLisecese);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_ChechLisecese);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetCloumnDriverLicense, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<List<CloundDriverLisceseItem>>(JsonConvert.SerializeObject(st_df.data));
            // Keeps the return value non-null even if deserialization yields null.
            if (devDefaultValueRespon == null) devDefaultValueRespon = new List<CloundDriverLisceseItem>();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Uploads the file at strPath as form field "file". It then reads the software list, and
        /// for the first entry with the fixed app name it registers a new version whose package URL
        /// is the uploaded file's URL. It returns true only when that registration reply has code
        /// 0.
        /// </summary>
        public static bool AddSoftWareVersionFunction(AccountInfo AccountInfoTmp, string strPath)
        {
            List<FormItemModel> filedatalist = new List<FormItemModel>();
            FormItemModel f1 = new FormItemModel();
            f1.FileName = System.IO.Path.GetFileName(strPath);
            f1.Key = "file";
            // FileShare.ReadWrite lets the file be opened even while another process holds it open
            // for writing.
            f1.FileContent = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            filedatalist.Add(f1);

            UploadFileRespone responeTmp= CommonHttpHlper.PostForm(strUploadFile, filedatalist
                , AccountInfoTmp, null, null,null);

            if(responeTmp!=null && responeTmp.code==0 && responeTmp.data!=null)
            {
                // The list lookup runs only after the upload reply has code 0 and carries data,
                // since packageUrl comes from that data.
                GetSoftWareListRespone st = GetSoftWareList( AccountInfoTmp);
                if(st!=null && st.list.Count>0)
                {
                    foreach (GetSoftWareListResponeItem item in st.list)
                    {
                        // Only the first matching entry is used, because the method returns from
                        // inside the loop.
                        if (item.appName == "RENVETO Studio")
                        {
                            AddSoftWareVersion st_tm = new AddSoftWareVersion();
                            st_tm.appKey = CommonHttpHlper.APP_KEY;
                            st_tm.timestamp = CommonFunction.GetTimestampInt();

                            // Apart from appId and packageUrl, the version record's fields are
                            // fixed strings and flags set in code.
                            st_tm.appId = item.appId;
                            st_tm.isEnforce = false;
                            st_tm.packageSize = "8M";
                            st_tm.packageSuffix = "exe";
                            st_tm.packageUrl = responeTmp.data.url;
                            st_tm.remark = "1.增加威士达窗帘支持\r\n2.修改已知问题";
                            st_tm.version = "1.1.1.20211110";


                            st_tm.sign = CommonFunction.GetLoginSign(st_tm);

                            string strRequestInfoTmp = JsonConvert.SerializeObject(st_tm);
                            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddSoftWareVersion, strRequestInfoTmp, true, AccountInfoTmp);

                            return st_df.code == 0;
                        }
                    }

                }
            }
            // Reached on upload failure, an empty software list or no matching app name.
            return false;

        }

        /// <summary>
        /// Lists the debug users of the account's company, selected by AccountInfoTmp.companyId. It
        /// returns an empty list when the call fails or data is empty.
        /// </summary>
        public static List<CompanyDebugUserItem> getCompanyDebugUserList(AccountInfo AccountInfoTmp)
        {
            List<CompanyDebugUserItem> devDefaultValueRespon = new List<CompanyDebugUserItem>();
            GetCompanyDuberUser st_GetDriverCodeType = new GetCompanyDuberUser();
            st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
            st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
            st_GetDriverCodeType.companyId = AccountInfoTmp.companyId;
            st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetCompanyDebugUserList, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}")
            {
                devDefaultValueRespon = JsonConvert.DeserializeObject<List<CompanyDebugUserItem>>(JsonConvert.SerializeObject(st_df.data));
            }
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Fetches only the first page, up to 200 entries, of the software list filtered by the
        /// fixed app name. No further pages are read.
        /// </summary>
        public static GetSoftWareListRespone GetSoftWareList(AccountInfo AccountInfoTmp)
        {
            GetSoftWareListRespone devDefaultValueRespon = new GetSoftWareListRespone();
            GetSoftWareListStruct st_GetDriverCodeType = new GetSoftWareListStruct();
            st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
            st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
            st_GetDriverCodeType.appName = "RENVETO Studio";
            st_GetDriverCodeType.pageNo = 1;
            st_GetDriverCodeType.pageSize = 200;
            st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSoftwareList, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<GetSoftWareListRespone>(JsonConvert.SerializeObject(st_df.data));
            if (devDefaultValueRespon == null) devDefaultValueRespon = new GetSoftWareListRespone();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Fetches the first 200 versions of one app by its appId. Any exception is written to
        /// debug output, and the empty response created at the start is returned.
        /// </summary>
        public static GetSoftWareVersionListRespone GetSoftWareVersionList(GetSoftWareListResponeItem SoftWareItem,AccountInfo AccountInfoTmp)
        {

            GetSoftWareVersionListRespone devDefaultValueRespon = new GetSoftWareVersionListRespone();
            try
            {

                GetSoftWareVersionListStruct st_GetDriverCodeType = new GetSoftWareVersionListStruct();
                st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
                st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
                st_GetDriverCodeType.appId = SoftWareItem.appId;
                st_GetDriverCodeType.pageNo = 1;
                st_GetDriverCodeType.pageSize = 200;
                st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

                string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
                CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSoftwareVersionList, strRequestInfoTmp, true, AccountInfoTmp);
                if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<GetSoftWareVersionListRespone>(JsonConvert.SerializeObject(st_df.data));
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            if (devDefaultValueRespon == null) devDefaultValueRespon = new GetSoftWareVersionListRespone();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Asks by appCode for the version entry that matches Windows and the running program's
        /// three-part version. The single reply item is wrapped in a response's list, so the list
        /// ends up with zero or one entry.
        /// </summary>
        public static  GetSoftWareVersionListRespone GetSoftWareVersionListNew(GetSoftWareListResponeItem SoftWareItem, AccountInfo AccountInfoTmp)
        {

            UploadProjectInfoToClound.GetSoftWareVersionListRespone devDefaultValueRespon = new UploadProjectInfoToClound.GetSoftWareVersionListRespone();
            try
            {
                UploadProjectInfoToClound.GetSoftWareVersionListStructNew st_GetDriverCodeType = new UploadProjectInfoToClound.GetSoftWareVersionListStructNew();
                st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
                st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
                st_GetDriverCodeType.appCode = SoftWareItem.appCode;
                st_GetDriverCodeType.releaseSystem = "Windows";
                // Version numbers 1, 2 and 3 in CsConst give "1.2.3".
                st_GetDriverCodeType.version = CsConst.softwareversonNum1.ToString() + "." + CsConst.softwareversonNum2.ToString() + "." + CsConst.softwareversonNum3.ToString();
                st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);
                string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
                CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSoftwareVersionListNew, strRequestInfoTmp, true, AccountInfoTmp);
                if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}")
                {
                    UploadProjectInfoToClound.GetSoftWareVersionListResponeItem temp = JsonConvert.DeserializeObject<UploadProjectInfoToClound.GetSoftWareVersionListResponeItem>(JsonConvert.SerializeObject(st_df.data));
                    if (temp != null) devDefaultValueRespon.list.Add(temp);
                }
            }
            catch (Exception ex)
            {
                // Exceptions only reach debug output; the caller then gets a response with an
                // empty list.
                Debug.WriteLine(ex.ToString());
            }
            if (devDefaultValueRespon == null) devDefaultValueRespon = new UploadProjectInfoToClound.GetSoftWareVersionListRespone();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Fetches the first page, up to 200, of the versions of one driver, selected by its
        /// driverId. It returns an empty response on failure.
        /// </summary>
        public static GetDriverCodeNewVersionRespone GetDriverVersionList(AccountInfo AccountInfoTmp, GetDriverListByDriverTypeIDResponItem GetDriverListByDriverTypeIDResponTmp)
        {
            GetDriverCodeNewVersionRespone devDefaultValueRespon = new GetDriverCodeNewVersionRespone();

            GetDriverCodeNewVersionByDriverID st_GetDriverCodeType = new GetDriverCodeNewVersionByDriverID();
            st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
            st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
            st_GetDriverCodeType.driverId = GetDriverListByDriverTypeIDResponTmp.driverId;
            st_GetDriverCodeType.pageNo = 1;
            st_GetDriverCodeType.pageSize = 200;
            st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetDriverNewVersion, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<GetDriverCodeNewVersionRespone>(JsonConvert.SerializeObject(st_df.data));
            if (devDefaultValueRespon == null) devDefaultValueRespon = new GetDriverCodeNewVersionRespone();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Gathers every page of driver codes of one driver type, 200 per request, using the same
        /// paging rule as GetBuriedPointList. If a later page fails, the pages fetched before it
        /// are still returned.
        /// </summary>
        public static GetDriverListByDriverTypeIDRespon GetDriverCodeList(AccountInfo AccountInfoTmp, GetDriverCodeTypeRespone GetDriverCodeTypeResponeTmp)
        {
            int iCurrentPage = 1;
            GetDriverListByDriverTypeIDRespon ListTmp = new GetDriverListByDriverTypeIDRespon();
            // The list is created up front so callers get an empty list rather than null when the
            // first page fails.
            ListTmp.list = new List<GetDriverListByDriverTypeIDResponItem>();
            while (true)
            {
                GetDriverListByDriverTypeID st_GetDriverCodeType = new GetDriverListByDriverTypeID();
                st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
                st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
                st_GetDriverCodeType.driverTypeId = GetDriverCodeTypeResponeTmp.driverTypeId;
                st_GetDriverCodeType.pageNo = iCurrentPage;
                st_GetDriverCodeType.pageSize = 200;
                st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

                string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
                CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDriverCodeListFormType, strRequestInfoTmp, true, AccountInfoTmp);
                if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}")
                {
                    GetDriverListByDriverTypeIDRespon devDefaultValueRespon = JsonConvert.DeserializeObject<GetDriverListByDriverTypeIDRespon>(JsonConvert.SerializeObject(st_df.data));
                    if (devDefaultValueRespon != null && devDefaultValueRespon.list != null)
                    {
                        devDefaultValueRespon.list.ForEach(t => ListTmp.list.Add(t));
                        if (devDefaultValueRespon.totalPage > 1 && iCurrentPage < devDefaultValueRespon.totalPage)
                        {
                            iCurrentPage += 1;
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
            return ListTmp;
        }

        /// <summary>
        /// Reads all driver code types. The request is a bare SignAutograph because only the
        /// signature fields are needed.
        /// </summary>
        public static List<GetDriverCodeTypeRespone> GetDriverCodeTypeList(AccountInfo AccountInfoTmp)
        {
            List<GetDriverCodeTypeRespone> devDefaultValueRespon = new List<GetDriverCodeTypeRespone>();
            SignAutograph st_GetDriverCodeType = new SignAutograph();
            st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
            st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
            st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetDriverCodeType, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<List<GetDriverCodeTypeRespone>>(JsonConvert.SerializeObject(st_df.data));
            if (devDefaultValueRespon == null) devDefaultValueRespon = new List<GetDriverCodeTypeRespone>();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Reads the product categories under parentCode with categoryType fixed at 1, and returns
        /// an empty list on failure.
        /// </summary>
        public static List<GetProductCategoryListRespone> GetProductCategoryList(AccountInfo AccountInfoTmp,string parentCode)
        {
            List<GetProductCategoryListRespone> devDefaultValueRespon = new List<GetProductCategoryListRespone>();
            GetProductCategoryListStruct st_GetDriverCodeType = new GetProductCategoryListStruct();
            st_GetDriverCodeType.categoryType = 1;
            st_GetDriverCodeType.parentCode = parentCode;
            st_GetDriverCodeType.appKey = CommonHttpHlper.APP_KEY;
            st_GetDriverCodeType.timestamp = CommonFunction.GetTimestampInt();
            st_GetDriverCodeType.sign = CommonFunction.GetLoginSign(st_GetDriverCodeType);

            string strRequestInfoTmp = JsonConvert.SerializeObject(st_GetDriverCodeType);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetProductCategoryList, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}") devDefaultValueRespon = JsonConvert.DeserializeObject<List<GetProductCategoryListRespone>>(JsonConvert.SerializeObject(st_df.data));
            if (devDefaultValueRespon == null) devDefaultValueRespon = new List<GetProductCategoryListRespone>();
            return devDefaultValueRespon;
        }

        /// <summary>
        /// Requests MQTT connection settings for a BUSPRO home. On success it copies clientId, url,
        /// userName and passWord into CsConst.CurrentRemoteGateway. It returns the reply code,
        /// where 0 means success.
        /// </summary>
        public static int GetMQTTConnectInfo(AccountInfo AccountInfoTmp)
        {
            GetMQTTConnectStruct st = new GetMQTTConnectStruct();
            st.homeType = "BUSPRO";
            // attachClientId is the timestamp as text. GetTimestampInt is called separately for
            // timestamp, so the two values can differ.
            st.attachClientId = CommonFunction.GetTimestampInt().ToString();
            st.appKey = CommonHttpHlper.APP_KEY;
            st.timestamp = CommonFunction.GetTimestampInt();
            st.sign = CommonFunction.GetLoginSign(st);
            string strRequestInfoTmp = JsonConvert.SerializeObject(st);
            CloundStruct.CloundReceiveDataNew st_df = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetGatewayMqttInfo, strRequestInfoTmp, true, AccountInfoTmp);
            if (st_df.code == 0 && st_df.data != null && st_df.data.ToString() != "{}")
            {
                UploadProjectInfoToClound.GetMQTTConnectResponeStruct getMQTTConnectInfoTmp = JsonConvert.DeserializeObject<UploadProjectInfoToClound.GetMQTTConnectResponeStruct>(JsonConvert.SerializeObject(st_df.data));
                if (getMQTTConnectInfoTmp != null)
                {
                    CsConst.CurrentRemoteGateway.clientId = getMQTTConnectInfoTmp.clientId;
                    CsConst.CurrentRemoteGateway.url = getMQTTConnectInfoTmp.url;
                    CsConst.CurrentRemoteGateway.userName = getMQTTConnectInfoTmp.userName;
                    CsConst.CurrentRemoteGateway.passWord = getMQTTConnectInfoTmp.passWord;
                }

            }
            // The code is returned even when data was empty and nothing was copied.
            return st_df.code;
        }

        /// <summary>
        /// Looks up the secret of one device by MAC and returns "" when the call fails or data is
        /// null. Unlike the other calls, it signs with an app key and secret of its own and passes
        /// false as the post's third argument.
        /// </summary>
        public static string GetDeviceSecretFunction(string mac,AccountInfo AccountInfoTmp)
        {

            ApplyDeviceSecretStruct st = new ApplyDeviceSecretStruct();
            // Dots and commas are removed and letters upper-cased, so "ab.cd,ef" becomes "ABCDEF".
            st.mac = mac.Replace(".", "").Replace(",", "").ToUpper();
            st.appKey = "YOUR_DEBUG_APP_KEY";
            st.timestamp = CommonFunction.GetTimestampInt();


            st.sign = CommonFunction.GetLoginSign(st, "YOUR_DEBUG_APP_SECRET");

            string strRequestInfoTmp = JsonConvert.SerializeObject(st);

 

            CloundStruct.CloundReceiveDataNew st_ss = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCheckDeviceSecurityKey, strRequestInfoTmp, false, AccountInfoTmp);

            if (st_ss != null && st_ss.code == 0 && st_ss.data!=null)
            {
                ApplyDeviceSecretStructRespone responeTmp = JsonConvert.DeserializeObject<ApplyDeviceSecretStructRespone>(JsonConvert.SerializeObject(st_ss.data));
                return responeTmp.deviceSecret;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Requests a secret for a device by MAC, adding a supplier name and the caller's spk. It
        /// posts to strGetKeyByMacFromCloud, signs with its own app key and secret, and returns ""
        /// on failure or null data.
        /// </summary>
        public static string ApplyDeviceSecretFunction(string mac,string spk,AccountInfo AccountInfoTmp)
        {

            ApplyDeviceSecretStruct st = new ApplyDeviceSecretStruct();
            st.supplier = "RENVETO";
            st.mac = mac.Replace(".", "").Replace(",", "").ToUpper();
            st.appKey = "YOUR_DEBUG_APP_KEY";
            st.spk = spk;
            st.timestamp = CommonFunction.GetTimestampInt();


            st.sign = CommonFunction.GetLoginSign(st, "YOUR_DEBUG_APP_SECRET");

            string strRequestInfoTmp = JsonConvert.SerializeObject(st);



            // As in GetDeviceSecretFunction, false is passed as the third argument, and a null
            // reply is handled by the check below.
            CloundStruct.CloundReceiveDataNew st_ss = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetKeyByMacFromCloud, strRequestInfoTmp, false, AccountInfoTmp);
            if (st_ss != null && st_ss.code == 0 && st_ss.data!=null)
            {
                ApplyDeviceSecretStructRespone responeTmp = JsonConvert.DeserializeObject<ApplyDeviceSecretStructRespone>(JsonConvert.SerializeObject(st_ss.data));
                return responeTmp.deviceSecret;
            }
            else
            {
                return "";
            }
        }
    }
}
