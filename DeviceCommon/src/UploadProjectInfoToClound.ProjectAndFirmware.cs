/*
 * Static helpers that carry project, house, commissioning-user, firmware and template changes
 * between this tool and the cloud platform. Each call builds a request object, sets the app key
 * and a timestamp, signs the object with CommonFunction.GetLoginSign, serializes it with Json.NET
 * and posts it through CommonHttpHlper.GetObjectbyPostURLToCloundNew along with the caller's
 * AccountInfo. A response code of 0 means success; on success several methods write values back
 * into the CompanyProject or ProjectStruct they were given, such as community id, house id, debug
 * state, template config id or config url. The list readers page through results 200 at a time
 * until the reported totalPage is reached. AddNewCompanyProject uses GetCompanyALLProjectList to
 * look up the new community id when the server does not return one. GetAllFirmwareVersionList
 * replaces the shared CsConst.FirmwareVersionList.
 */
using CommonUserControl;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// Creates a cloud project from a local CompanyProject. On success it marks the local
        /// project as a cloud project and stores the generated community code and the community id.
        /// Any other result, including null, is returned without changing the project.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew AddNewCompanyProject(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            AddNewCompanyProjectStruct AddNewCompanyProjectStructTmp = new AddNewCompanyProjectStruct();
            // The community code is a one-letter type prefix followed by the value of
            // ConvertDateTimeLong13. For example, "Hotel" gives "H" plus that value. Any type not
            // matched below, including "Home" and differently cased text such as "hotel", keeps
            // the default "R", because == compares strings exactly.
            string strTemp = "R";
            if (ProjectStructTmp.projectType == "Home")
                strTemp = "R";
            else if (ProjectStructTmp.projectType == "RealEstate")
                strTemp = "E";
            else if (ProjectStructTmp.projectType == "PublicBuilding")
                strTemp = "P";
            else if (ProjectStructTmp.projectType == "Hotel")
                strTemp = "H";
            strTemp += CommonFunction.ConvertDateTimeLong13();
            AddNewCompanyProjectStructTmp.communityCode = strTemp; 
            AddNewCompanyProjectStructTmp.communityName = ProjectStructTmp.communityName;
            AddNewCompanyProjectStructTmp.companyId = AccountInfoTmp.companyId;
            AddNewCompanyProjectStructTmp.address = ProjectStructTmp.address;
            AddNewCompanyProjectStructTmp.projectType = ProjectStructTmp.projectType;
            // protocolType and location must not be null here, because ToUpper and the location
            // reads below dereference them. The protocol type is always sent in upper case.
            AddNewCompanyProjectStructTmp.protocolType = ProjectStructTmp.protocolType.ToUpper();
            AddNewCompanyProjectStructTmp.appKey = CommonHttpHlper.APP_KEY;
            AddNewCompanyProjectStructTmp.timestamp = CommonFunction.GetTimestampInt();
            // The signature is computed before location is attached, so the object that
            // GetLoginSign sees has no location yet. Moving the location block above this line
            // would change what is signed.
            AddNewCompanyProjectStructTmp.sign = CommonFunction.GetLoginSign(AddNewCompanyProjectStructTmp);
            AddNewCompanyProjectStructTmp.location = new CompanyProjectLocationForUpload();
            AddNewCompanyProjectStructTmp.location.nationCode = ProjectStructTmp.location.nationCode;
            AddNewCompanyProjectStructTmp.location.nationName = ProjectStructTmp.location.nationName;
            AddNewCompanyProjectStructTmp.location.provinceCode = ProjectStructTmp.location.provinceCode;
            AddNewCompanyProjectStructTmp.location.provinceName = ProjectStructTmp.location.provinceName;
            AddNewCompanyProjectStructTmp.location.cityCode = ProjectStructTmp.location.cityCode;
            AddNewCompanyProjectStructTmp.location.cityName = ProjectStructTmp.location.cityName;
            string strTmp = JsonConvert.SerializeObject(AddNewCompanyProjectStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddNewCompanyProject, strTmp, true, AccountInfoTmp);
            // Only code 0 counts as success. A null result or a non-zero code falls through to the
            // same return with the project unchanged.
            if (result != null && result.code == 0)
            {
                ProjectStructTmp.myCompanyProjectTypeEnum = CompanyProjectTypeEnum.CoundProject;
                // The code generated above is kept locally so the same project can later be
                // matched against the server list by communityCode.
                ProjectStructTmp.communityCode = AddNewCompanyProjectStructTmp.communityCode;
                // A numeric message is taken as the new community id. Otherwise the id is
                // recovered by listing every project of the same type and matching the community
                // code just sent, which is why communityCode is assigned first.
                if (result.message != null && result.message != "" && ControlCommonFunction.IsNumeric(result.message))
                    ProjectStructTmp.communityId = Convert.ToInt64(result.message);
                else
                    UploadProjectInfoToClound.GetCompanyALLProjectList(AddNewCompanyProjectStructTmp.projectType, ProjectStructTmp, AccountInfoTmp);

                return result;
            }
            else
                return result;
        }

        /// <summary>
        /// Reads all company projects of one type, page by page. Each page serves two optional
        /// purposes: if ProjectStructTmp is given, its communityId is set from the entry with an
        /// equal communityCode, and the last match wins if there are several. If list is given,
        /// every entry is appended to it. A failed request stops the loop silently, so list may
        /// hold only the pages read before the failure.
        /// </summary>
        public static void GetCompanyALLProjectList(string projectType, CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp, List<CompanyProject> list = null)
        {
            int pageNo = 1;
            while (true)
            {
                // A new request object is built for every page, so each signature is computed over
                // a fresh object whose sign field is unset.
                GetALLCompanyProjectList GetCompanyProject = new GetALLCompanyProjectList();
                GetCompanyProject.pageSize = 200;
                GetCompanyProject.pageNo = pageNo;
                GetCompanyProject.projectType = projectType;
                GetCompanyProject.companyId = AccountInfoTmp.companyId;
                GetCompanyProject.appKey = CommonHttpHlper.APP_KEY;
                GetCompanyProject.timestamp = CommonFunction.GetTimestampInt();
                GetCompanyProject.sign = CommonFunction.GetLoginSign(GetCompanyProject);
                var strTmp = JsonConvert.SerializeObject(GetCompanyProject);
                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetCompanyAllProjectList, strTmp, true, AccountInfoTmp);
                if (result == null || result.code != 0)
                {
                    return;
                }
                // result.data arrives as an untyped object, so it is serialized back to JSON and
                // deserialized into the typed page response.
                GetCompanyProjectRespone GetCompanyProjectRespone = JsonConvert.DeserializeObject<GetCompanyProjectRespone>(JsonConvert.SerializeObject(result.data));
                // An empty or missing list also ends paging, even if totalPage says more pages
                // exist.
                if (GetCompanyProjectRespone == null || GetCompanyProjectRespone.list == null || GetCompanyProjectRespone.list.Count <= 0)
                {
                    return;
                }
                GetCompanyProjectRespone.list.ForEach(t =>
                {
                    if (ProjectStructTmp != null)
                    {
                        if (t.communityCode == ProjectStructTmp.communityCode)
                        {
                            ProjectStructTmp.communityId = t.communityId;
                        }
                    }
                    if(list != null)
                        list.Add(t);
                });
                // Paging example: with totalPage 3, pages 1, 2 and 3 are requested and the loop
                // returns after page 3. With totalPage 0 or 1, only the first page is read.
                if (GetCompanyProjectRespone.totalPage > 1 && pageNo < GetCompanyProjectRespone.totalPage)
                {
                    pageNo++;
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Asks the cloud whether a firmware may be used in a community. It returns true only when
        /// the code is 0 and data is a boxed bool equal to true. A string "true" or any other data
        /// shape yields false.
        /// </summary>
        public static bool CheckFirmwareIsValidInPorjectFunction(long communityId, long firmwareId, AccountInfo AccountInfoTmp)
        {
            CheckFirmwareIsValidInPorjectStruct CheckFirmwareIsValidInPorjectStructTmp = new CheckFirmwareIsValidInPorjectStruct();
            CheckFirmwareIsValidInPorjectStructTmp.communityId = communityId;
            CheckFirmwareIsValidInPorjectStructTmp.firmwareId = firmwareId;
            CheckFirmwareIsValidInPorjectStructTmp.appKey = CommonHttpHlper.APP_KEY;
            CheckFirmwareIsValidInPorjectStructTmp.timestamp = CommonFunction.GetTimestampInt();
            CheckFirmwareIsValidInPorjectStructTmp.sign = CommonFunction.GetLoginSign(CheckFirmwareIsValidInPorjectStructTmp);
            string strTmp = JsonConvert.SerializeObject(CheckFirmwareIsValidInPorjectStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCheckFirmwareIsValidInPorject, strTmp, true, AccountInfoTmp);
            if (result.code == 0)
            {
                if (result.data != null &&result.data is bool && Convert.ToBoolean(result.data))
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Reports a download count for one firmware version; times is sent as downloadCount. It
        /// returns true only when the response code is 0.
        /// </summary>
        public static bool UpdateFirmwareVersionDownloadTimeFunction(long times, long firmwareVersionId, AccountInfo AccountInfoTmp)
        {
            UpdateFirmwareVersionDownloadTime UpdateFirmwareVersionDownloadTimeTmp = new UpdateFirmwareVersionDownloadTime();
            UpdateFirmwareVersionDownloadTimeTmp.downloadCount = times;
            UpdateFirmwareVersionDownloadTimeTmp.firmwareVersionId = firmwareVersionId;
            UpdateFirmwareVersionDownloadTimeTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateFirmwareVersionDownloadTimeTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateFirmwareVersionDownloadTimeTmp.sign = CommonFunction.GetLoginSign(UpdateFirmwareVersionDownloadTimeTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateFirmwareVersionDownloadTimeTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateFirmwareDownloadTimes, strTmp, true, AccountInfoTmp);
            if (result.code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks a third-party device address as used for the given supplier. The payload type
        /// shared with the by-address device check carries the same mac and supplier fields. It
        /// returns true only when the response code is 0.
        /// </summary>
        public static bool UpdateThirdPartMacUseStatus(string mac, string supplier, AccountInfo AccountInfoTmp)
        {
            CheckThirdPartDeviceByMacStruct UpdateThirdPartMacUseStatusTmp = new CheckThirdPartDeviceByMacStruct();
            UpdateThirdPartMacUseStatusTmp.mac = mac;
            UpdateThirdPartMacUseStatusTmp.supplier = supplier;
            UpdateThirdPartMacUseStatusTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateThirdPartMacUseStatusTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateThirdPartMacUseStatusTmp.sign = CommonFunction.GetLoginSign(UpdateThirdPartMacUseStatusTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateThirdPartMacUseStatusTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateThirdPartMacUseStatus, strTmp, true, AccountInfoTmp);
            if (result.code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists firmware matching a hardware CPU and model. The returned list is never null: every
        /// failure, empty data or an empty JSON object gives an empty list, so callers cannot tell
        /// a failed request from no matches.
        /// </summary>
        public static List<GetFirmwareListItem> GetFirewareListByCPUAndModel(string strCPU, string strModel, AccountInfo AccountInfoTmp)
        {
            List<GetFirmwareListItem> list = new List<GetFirmwareListItem>();

            GetFirmwareListByCPUAndModel GetFirmwareListByCPUAndModelTmp = new GetFirmwareListByCPUAndModel();
            GetFirmwareListByCPUAndModelTmp.hardwareCpu = strCPU;
            GetFirmwareListByCPUAndModelTmp.hardwareModel = strModel;
            GetFirmwareListByCPUAndModelTmp.appKey = CommonHttpHlper.APP_KEY;
            GetFirmwareListByCPUAndModelTmp.timestamp = CommonFunction.GetTimestampInt();
            GetFirmwareListByCPUAndModelTmp.sign = CommonFunction.GetLoginSign(GetFirmwareListByCPUAndModelTmp);
            string strTmp = JsonConvert.SerializeObject(GetFirmwareListByCPUAndModelTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFirmwareListByCPUAndModel, strTmp, true, AccountInfoTmp);
            // The "{}" test catches data that came back as an empty JSON object, which cannot be
            // deserialized as a list.
            if (result != null && result.code == 0 && result.data != null && result.data.ToString() != "{}")
            {
                var items = JsonConvert.DeserializeObject<List<GetFirmwareListItem>>(JsonConvert.SerializeObject(result.data));
                if (items != null && items.Count > 0)
                {
                    list.AddRange(items);
                }
            }
            return list;
        }

        /// <summary>
        /// Same lookup as GetFirewareListByCPUAndModel but on a separate endpoint. It adds a
        /// firmware version type and always sends the protocol type "BUSPRO". Failures give an
        /// empty list.
        /// </summary>
        public static List<GetFirmwareListItem> GetFirewareListByCPUAndModelAndType(string strCPU, string strModel, string strType, AccountInfo AccountInfoTmp)
        {
            List<GetFirmwareListItem> list = new List<GetFirmwareListItem>();

            GetFirmwareListByCPUAndModel GetFirmwareListByCPUAndModelTmp = new GetFirmwareListByCPUAndModel();
            GetFirmwareListByCPUAndModelTmp.protocolType = "BUSPRO";
            GetFirmwareListByCPUAndModelTmp.hardwareCpu = strCPU;
            GetFirmwareListByCPUAndModelTmp.hardwareModel = strModel;
            GetFirmwareListByCPUAndModelTmp.firmwareVersionType = strType;

            GetFirmwareListByCPUAndModelTmp.appKey = CommonHttpHlper.APP_KEY;
            GetFirmwareListByCPUAndModelTmp.timestamp = CommonFunction.GetTimestampInt();
            GetFirmwareListByCPUAndModelTmp.sign = CommonFunction.GetLoginSign(GetFirmwareListByCPUAndModelTmp);
            string strTmp = JsonConvert.SerializeObject(GetFirmwareListByCPUAndModelTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFirewareByCPUAndModelAndType, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0 && result.data != null && result.data.ToString() != "{}")
            {
                var items = JsonConvert.DeserializeObject<List<GetFirmwareListItem>>(JsonConvert.SerializeObject(result.data));
                if (items != null && items.Count > 0)
                {
                    list.AddRange(items);
                }
            }
            return list;
        }

        /// <summary>
        /// Collects every version of one firmware across pages of 200. A single request object is
        /// reused, and its fields, including sign, are reassigned on each pass. On a failed or
        /// empty page the versions gathered so far are returned, so a partial list looks the same
        /// as a complete one.
        /// </summary>
        public static List<GetFirmwareVersionListItem> GetAllFirmwareVersionListByFirmwareId(long FirmwareId, AccountInfo AccountInfoTmp)
        {
            int pageNo = 1;
            List<GetFirmwareVersionListItem> list = new List<GetFirmwareVersionListItem>();
            GetFirmwareVersionListByfirmwareIdStruct GetFirmwareVersionListByfirmwareIdStructTmp = new GetFirmwareVersionListByfirmwareIdStruct();
            while (true)
            {
                GetFirmwareVersionListByfirmwareIdStructTmp.firmwareId = FirmwareId;
                GetFirmwareVersionListByfirmwareIdStructTmp.pageSize = 200;
                GetFirmwareVersionListByfirmwareIdStructTmp.pageNo = pageNo;
                GetFirmwareVersionListByfirmwareIdStructTmp.appKey = CommonHttpHlper.APP_KEY;
                GetFirmwareVersionListByfirmwareIdStructTmp.timestamp = CommonFunction.GetTimestampInt();
                GetFirmwareVersionListByfirmwareIdStructTmp.sign = CommonFunction.GetLoginSign(GetFirmwareVersionListByfirmwareIdStructTmp);
                // NullValueHandling.Ignore leaves null properties out of the posted JSON, and
                // Indented formatting only adds whitespace.
                var setting = new Newtonsoft.Json.JsonSerializerSettings() { 
                    NullValueHandling =
                    Newtonsoft.Json.NullValueHandling.Ignore };

                string strTmp = JsonConvert.SerializeObject(GetFirmwareVersionListByfirmwareIdStructTmp, Newtonsoft.Json.Formatting.Indented, setting);

                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFirmwareVersionListByFirmwareId, strTmp, true, AccountInfoTmp);
                if (result == null || result.code != 0)
                {
                    return list;
                }

                GetFirmwareVersionListRespone Respone = JsonConvert.DeserializeObject<GetFirmwareVersionListRespone>(JsonConvert.SerializeObject(result.data));
                if (Respone == null || Respone.list == null || Respone.list.Count <= 0)
                {
                    return list;
                }
                list.AddRange(Respone.list);
                if (Respone.totalPage > 1 && pageNo < Respone.totalPage)
                {
                    pageNo++;
                }
                else
                {
                    return list;
                }
            }
        }

        /// <summary>
        /// Reloads the shared CsConst.FirmwareVersionList with all versions in category "133",
        /// reading pages of 200. Nothing is returned; results are seen only through that shared
        /// list.
        /// </summary>
        public static void GetAllFirmwareVersionList( AccountInfo AccountInfoTmp)
        {
            int pageNo = 1;
            // Set once any page gets code 0. It decides whether the shared list is replaced at the
            // end, so a failure on the very first request leaves the previous contents in place.
            bool isGetListSuccess = false;
            List<GetFirmwareVersionListItem> list = new List<GetFirmwareVersionListItem>();
            GetFirmwareVersionListStruct GetFirmwareVersionListStructTmp = new GetFirmwareVersionListStruct();
            while (true)
            {
                GetFirmwareVersionListStructTmp.categoryFirstCode = "133";
                GetFirmwareVersionListStructTmp.pageSize = 200;
                GetFirmwareVersionListStructTmp.pageNo = pageNo;
                GetFirmwareVersionListStructTmp.appKey = CommonHttpHlper.APP_KEY;
                GetFirmwareVersionListStructTmp.timestamp = CommonFunction.GetTimestampInt();
                GetFirmwareVersionListStructTmp.sign = CommonFunction.GetLoginSign(GetFirmwareVersionListStructTmp);
                var setting = new Newtonsoft.Json.JsonSerializerSettings()
                {
                    NullValueHandling =
                    Newtonsoft.Json.NullValueHandling.Ignore
                };

                string strTmp = JsonConvert.SerializeObject(GetFirmwareVersionListStructTmp, Newtonsoft.Json.Formatting.Indented, setting);

                var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetSpecialFirmwareHighVersionList, strTmp, true, AccountInfoTmp);
                if (result == null || result.code != 0)
                {
                    break;
                }
                // Success is recorded before the emptiness check, so a successful but empty first
                // page still clears the shared list below.
                isGetListSuccess = true;
                GetFirmwareVersionListRespone Respone = JsonConvert.DeserializeObject<GetFirmwareVersionListRespone>(JsonConvert.SerializeObject(result.data));
                if (Respone == null || Respone.list == null || Respone.list.Count <= 0)
                {
                    break;
                }
                // Pages are accumulated in a local list so the shared list is never left
                // half-filled while requests are still running.
                list.AddRange(Respone.list);
                if (Respone.totalPage > 1 && pageNo < Respone.totalPage)
                {
                    pageNo++;
                }
                else
                {
                    break;
                }

                // Clearing sign before the next pass means GetLoginSign sees the reused object in
                // the same state as on the first page, with only pageNo and timestamp changed.
                GetFirmwareVersionListStructTmp.sign = null;
            }

            // If page 2 fails after page 1 succeeded, the shared list is replaced with page 1's
            // entries only.
            if (isGetListSuccess)
            {
                CsConst.FirmwareVersionList.Clear();
                CsConst.FirmwareVersionList.AddRange(list);
            }
        }

        /// <summary>
        /// Creates a house under the project's community code, using the building, unit, floor and
        /// house numbers from the local project and its ProjectName as the house name. When data is
        /// numeric it is stored as project.houseId; the raw result is returned either way.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew AddNewHouseFunction(CompanyProject ProjectStructTmp, ProjectStruct project, AccountInfo AccountInfoTmp)
        {
            AddNewHouseStruct AddNewHouseStructTmp = new AddNewHouseStruct();
            AddNewHouseStructTmp.communityCode = ProjectStructTmp.communityCode;
            AddNewHouseStructTmp.buildNo = project.buildNo;
            AddNewHouseStructTmp.unitNo = project.unitNo;
            AddNewHouseStructTmp.floorNo = project.floorNo;
            AddNewHouseStructTmp.houseNo = project.houseNo;
            AddNewHouseStructTmp.houseName = project.ProjectName;
            AddNewHouseStructTmp.appKey = CommonHttpHlper.APP_KEY;
            AddNewHouseStructTmp.timestamp = CommonFunction.GetTimestampInt();
            AddNewHouseStructTmp.sign = CommonFunction.GetLoginSign(AddNewHouseStructTmp);
            string strTmp = JsonConvert.SerializeObject(AddNewHouseStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddNewHouse, strTmp, true, AccountInfoTmp);
            // The new house id is taken only when data's text is numeric, so a non-numeric or
            // missing data leaves houseId as it was.
            if(result.data != null &&ControlCommonFunction.IsNumeric(result.data.ToString()))
            {
                project.houseId = Convert.ToInt64(result.data.ToString());
            }
            return result;
        }

        /// <summary>
        /// Pushes the project's current name, address, protocol type and location to the cloud,
        /// identified by communityId, so communityId must already be set. As in
        /// AddNewCompanyProject, location is attached only after signing.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew SetCompanyProjectInfo(CompanyProject CompanyProjectTmp, AccountInfo AccountInfoTmp)
        {
            UpdateCompanyProjectHouseId UpdateCompanyProjectStructTmp = new UpdateCompanyProjectHouseId();
            UpdateCompanyProjectStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateCompanyProjectStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateCompanyProjectStructTmp.address = CompanyProjectTmp.address;
            UpdateCompanyProjectStructTmp.communityId = CompanyProjectTmp.communityId;
            UpdateCompanyProjectStructTmp.communityName = CompanyProjectTmp.communityName;
            UpdateCompanyProjectStructTmp.protocolType = CompanyProjectTmp.protocolType.ToUpper();
            UpdateCompanyProjectStructTmp.sign = CommonFunction.GetLoginSign(UpdateCompanyProjectStructTmp);

            UpdateCompanyProjectStructTmp.location = new CompanyProjectLocationForUpload(); ;
            UpdateCompanyProjectStructTmp.location.nationCode = CompanyProjectTmp.location.nationCode;
            UpdateCompanyProjectStructTmp.location.nationName = CompanyProjectTmp.location.nationName;
            UpdateCompanyProjectStructTmp.location.provinceCode = CompanyProjectTmp.location.provinceCode;
            UpdateCompanyProjectStructTmp.location.provinceName = CompanyProjectTmp.location.provinceName;
            UpdateCompanyProjectStructTmp.location.cityCode = CompanyProjectTmp.location.cityCode;
            UpdateCompanyProjectStructTmp.location.cityName = CompanyProjectTmp.location.cityName;
            string strTmp = JsonConvert.SerializeObject(UpdateCompanyProjectStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateCompanyProjectInfo, strTmp, true, AccountInfoTmp);

            return result;
        }

        /// <summary>
        /// Same update, but name, address and location come from the arguments rather than the
        /// project. CompanyProjectTmp itself is not modified, so the caller must copy the new
        /// values into it if the returned code is 0.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew SetCompanyProjectInfo(CompanyProject CompanyProjectTmp, string strName, CompanyProjectLocation location, string address, AccountInfo AccountInfoTmp)
        {
            UpdateCompanyProjectHouseId UpdateCompanyProjectStructTmp = new UpdateCompanyProjectHouseId();
            UpdateCompanyProjectStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateCompanyProjectStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateCompanyProjectStructTmp.address = address;
            UpdateCompanyProjectStructTmp.communityId = CompanyProjectTmp.communityId;
            UpdateCompanyProjectStructTmp.communityName = strName;
            UpdateCompanyProjectStructTmp.protocolType = CompanyProjectTmp.protocolType.ToUpper();
            UpdateCompanyProjectStructTmp.sign = CommonFunction.GetLoginSign(UpdateCompanyProjectStructTmp);
            UpdateCompanyProjectStructTmp.location = new CompanyProjectLocationForUpload(); ;
            UpdateCompanyProjectStructTmp.location.nationCode = location.nationCode;
            UpdateCompanyProjectStructTmp.location.nationName = location.nationName;
            UpdateCompanyProjectStructTmp.location.provinceCode = location.provinceCode;
            UpdateCompanyProjectStructTmp.location.provinceName = location.provinceName;
            UpdateCompanyProjectStructTmp.location.cityCode = location.cityCode;
            UpdateCompanyProjectStructTmp.location.cityName = location.cityName;
            string strTmp = JsonConvert.SerializeObject(UpdateCompanyProjectStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateCompanyProjectInfo, strTmp, true, AccountInfoTmp);

            return result;
        }

        /// <summary>
        /// Assigns a commissioning user to the project by community code. A debugUserId of 0 means
        /// the logged-in account: for example, the default 0 sends AccountInfoTmp.userId, while 42
        /// sends 42.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew AllocationCompanyProjectUserIdFunction(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp, long debugUserId = 0)
        {
            AllocationCompanyProjectUserId AllocationCompanyProjectUserIdStructTmp = new AllocationCompanyProjectUserId();
            AllocationCompanyProjectUserIdStructTmp.communityCode = ProjectStructTmp.communityCode;
            AllocationCompanyProjectUserIdStructTmp.debugUserId = debugUserId != 0 ? debugUserId : AccountInfoTmp.userId;
            AllocationCompanyProjectUserIdStructTmp.appKey = CommonHttpHlper.APP_KEY;
            AllocationCompanyProjectUserIdStructTmp.timestamp = CommonFunction.GetTimestampInt();
            AllocationCompanyProjectUserIdStructTmp.sign = CommonFunction.GetLoginSign(AllocationCompanyProjectUserIdStructTmp);
            string strTmp = JsonConvert.SerializeObject(AllocationCompanyProjectUserIdStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAllocationCompanyProjectUserId, strTmp, true, AccountInfoTmp);

            return result;
        }

        /// <summary>
        /// Assigns the commissioning user of a single house rather than of the whole community.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew ChangeRoomDebugUseFunctionr(long houseId, long debugUserId, AccountInfo AccountInfoTmp)
        {
            ChangeRoomDebugUser ChangeRoomDebugUserTmp = new ChangeRoomDebugUser();
            ChangeRoomDebugUserTmp.userId = debugUserId;
            ChangeRoomDebugUserTmp.houseId = houseId;
            ChangeRoomDebugUserTmp.appKey = CommonHttpHlper.APP_KEY;
            ChangeRoomDebugUserTmp.timestamp = CommonFunction.GetTimestampInt();
            ChangeRoomDebugUserTmp.sign = CommonFunction.GetLoginSign(ChangeRoomDebugUserTmp);
            string strTmp = JsonConvert.SerializeObject(ChangeRoomDebugUserTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strChangeHouseDebugUser, strTmp, true, AccountInfoTmp);
          
            return result;
        }

        /// <summary>
        /// Removes the commissioning user from a house, sending both its houseId and the community
        /// code stored on the ProjectStruct. It returns the response code, where 0 means success.
        /// </summary>
        public static int DeleteDebugUser(ProjectStruct ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            DeleteDebugUserId DeleteDebugUserIdStructTmp = new DeleteDebugUserId();
            DeleteDebugUserIdStructTmp.houseId = ProjectStructTmp.houseId;
            DeleteDebugUserIdStructTmp.appKey = CommonHttpHlper.APP_KEY;
            DeleteDebugUserIdStructTmp.communityCode = ProjectStructTmp.ProjectcommunityCode; ;
            DeleteDebugUserIdStructTmp.timestamp = CommonFunction.GetTimestampInt();
            DeleteDebugUserIdStructTmp.sign = CommonFunction.GetLoginSign(DeleteDebugUserIdStructTmp);
            string strTmp = JsonConvert.SerializeObject(DeleteDebugUserIdStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteDebugUser, strTmp, true, AccountInfoTmp);

            return result.code;
        }

        /// <summary>
        /// Assigns a user to a house and returns the response code, 0 meaning success. The local
        /// ProjectStruct is not changed.
        /// </summary>
        public static int AllocationUserFuncion(ProjectStruct ProjectStructTmp, long UserId, AccountInfo AccountInfoTmp)
        {
            AllocationUserId AllocationUserIdStructTmp = new AllocationUserId();
            AllocationUserIdStructTmp.houseId = ProjectStructTmp.houseId;
            AllocationUserIdStructTmp.userId = UserId;
            AllocationUserIdStructTmp.appKey = CommonHttpHlper.APP_KEY;
            AllocationUserIdStructTmp.timestamp = CommonFunction.GetTimestampInt();
            AllocationUserIdStructTmp.sign = CommonFunction.GetLoginSign(AllocationUserIdStructTmp);
            string strTmp = JsonConvert.SerializeObject(AllocationUserIdStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAllocationUser, strTmp, true, AccountInfoTmp);

            return result.code;
        }

        /// <summary>
        /// Records a project's final commissioning time and current configUrl in the cloud, keyed
        /// by communityId. It returns true only for code 0 and does not change the local project.
        /// </summary>
        public static bool UpdateCompanyProjectDebugStatusFucntion(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp, long finalDebugTime)
        {
            UpdateCompanyProject UpdateCompanyProjectStructTmp = new UpdateCompanyProject();
            UpdateCompanyProjectStructTmp.communityId = ProjectStructTmp.communityId;
            UpdateCompanyProjectStructTmp.finalDebugTime = finalDebugTime; 
            UpdateCompanyProjectStructTmp.configUrl = ProjectStructTmp.configUrl;
            UpdateCompanyProjectStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateCompanyProjectStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateCompanyProjectStructTmp.sign = CommonFunction.GetLoginSign(UpdateCompanyProjectStructTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateCompanyProjectStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateCompanyProject, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Sends a house's configUrl to the cloud and returns the response code. Unlike the
        /// overload below, it does not update any local copy.
        /// </summary>
        public static int UpdateProjectConfigUrlFucntion(ProjectStruct ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            UpdateProjectconfigUrl UpdateProjectconfigUrlStructTmp = new UpdateProjectconfigUrl();
            UpdateProjectconfigUrlStructTmp.houseId = ProjectStructTmp.houseId;
            UpdateProjectconfigUrlStructTmp.configUrl = ProjectStructTmp.configUrl;
            UpdateProjectconfigUrlStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateProjectconfigUrlStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateProjectconfigUrlStructTmp.sign = CommonFunction.GetLoginSign(UpdateProjectconfigUrlStructTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateProjectconfigUrlStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateHouseProject, strTmp, true, AccountInfoTmp);
            return result.code;
        }
        /// <summary>
        /// Same request as the overload above. On code 0 it also calls
        /// CommonFunction.UpdateProjectStructconfigUrl so the company project reflects the new
        /// house config url, and it returns the full result.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew UpdateProjectConfigUrlFucntion(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            UpdateProjectconfigUrl UpdateProjectconfigUrlStructTmp = new UpdateProjectconfigUrl();
            UpdateProjectconfigUrlStructTmp.houseId = ProjectStructTmp.houseId;
            UpdateProjectconfigUrlStructTmp.configUrl = ProjectStructTmp.configUrl;
            UpdateProjectconfigUrlStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateProjectconfigUrlStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateProjectconfigUrlStructTmp.sign = CommonFunction.GetLoginSign(UpdateProjectconfigUrlStructTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateProjectconfigUrlStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateHouseProject, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                CommonFunction.UpdateProjectStructconfigUrl(CompanyProjectTmp, ProjectStructTmp);
            }
            return result;
        }


        /// <summary>
        /// Sends a house's debug status and time. The local ProjectStruct is updated only after
        /// code 0, so local state changes only when the cloud accepted the change.
        /// </summary>
        public static bool UpdateProjectDebugStatusFucntion(ProjectStruct ProjectStructTmp, AccountInfo AccountInfoTmp, int debugStatus,long debugTime)
        {
            UpdateProjectDebugStatus UpdateProjectDebugStatusStructTmp = new UpdateProjectDebugStatus();
            UpdateProjectDebugStatusStructTmp.houseId = ProjectStructTmp.houseId;
            UpdateProjectDebugStatusStructTmp.debugStatus = debugStatus;
            UpdateProjectDebugStatusStructTmp.debugTime = debugTime;
            UpdateProjectDebugStatusStructTmp.appKey = CommonHttpHlper.APP_KEY;
            UpdateProjectDebugStatusStructTmp.timestamp = CommonFunction.GetTimestampInt();
            UpdateProjectDebugStatusStructTmp.sign = CommonFunction.GetLoginSign(UpdateProjectDebugStatusStructTmp);
            string strTmp = JsonConvert.SerializeObject(UpdateProjectDebugStatusStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strUpdateHouseProject, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                ProjectStructTmp.debugStatus = debugStatus;
                ProjectStructTmp.debugTime = debugTime;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Fetches the image entries of the project's template and uses only the first entry.
        /// templateConfigId is always refreshed from it. The config url is replaced only when
        /// isUpdateUrl is true and the url differs. It returns false on failure or when there are
        /// no entries.
        /// </summary>
        public static bool GetTemplateUrlFunction(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp, bool isUpdateUrl = true)
        {
            TemplateID TemplateIDTmp = new TemplateID();
            TemplateIDTmp.templateId = ProjectStructTmp.templateId;
            TemplateIDTmp.appKey = CommonHttpHlper.APP_KEY;
            TemplateIDTmp.timestamp = CommonFunction.GetTimestampInt();
            TemplateIDTmp.sign = CommonFunction.GetLoginSign(TemplateIDTmp);
            string strTmp = JsonConvert.SerializeObject(TemplateIDTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetTemplateUrl, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                List<GetTemplateUrlRespone> templateRepone = JsonConvert.DeserializeObject<List<GetTemplateUrlRespone>>(JsonConvert.SerializeObject(result.data));
                if (templateRepone != null && templateRepone.Count > 0)
                {
                    // Later calls to DeleteTemplateUrlFunction and ModifyTemplateUrlFunction send
                    // this id, so this method must run before them.
                    ProjectStructTmp.templateConfigId = templateRepone[0].id;
                    if (isUpdateUrl && ProjectStructTmp.configUrl != templateRepone[0].imageContent)
                    {
                        ProjectStructTmp.configUrl = templateRepone[0].imageContent;
                        // The cached file at ProjectSavePath is removed only for personal or
                        // shared template projects. Other project types keep their local file even
                        // when the url changes.
                        if (System.IO.File.Exists(ProjectStructTmp.ProjectSavePath)&&
                            (ProjectStructTmp.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundPersonalTemplate||
                            ProjectStructTmp.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.CloundSharedTemplate))
                            System.IO.File.Delete(ProjectStructTmp.ProjectSavePath);//更新模板图路径后，本地本次缓存要删除，以更新模板图
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds an image entry to the project's template, using communityName as the entry name and
        /// configUrl as the image content. The response is reduced to a bool, so no new config id
        /// is read here; GetTemplateUrlFunction can fetch it afterwards.
        /// </summary>
        public static bool AddTemplateUrlFunction(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            AddTemplateUrl AddTemplateUrlTmp = new AddTemplateUrl();
            AddTemplateUrlTmp.templateId = ProjectStructTmp.templateId;
            AddTemplateUrlTmp.configName = ProjectStructTmp.communityName;
            AddTemplateUrlTmp.imageContent = ProjectStructTmp.configUrl;
            AddTemplateUrlTmp.appKey = CommonHttpHlper.APP_KEY;
            AddTemplateUrlTmp.timestamp = CommonFunction.GetTimestampInt();
            AddTemplateUrlTmp.sign = CommonFunction.GetLoginSign(AddTemplateUrlTmp);
            string strTmp = JsonConvert.SerializeObject(AddTemplateUrlTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddTemplateUrl, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Deletes a single template image entry by templateConfigId. That value is normally filled
        /// by GetTemplateUrlFunction. It returns true only for code 0.
        /// </summary>
        public static bool DeleteTemplateUrlFunction(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            DelteTemplateUrl DelteTemplateUrlStructTmp = new DelteTemplateUrl();
            DelteTemplateUrlStructTmp.templateConfigId = ProjectStructTmp.templateConfigId;
            DelteTemplateUrlStructTmp.appKey = CommonHttpHlper.APP_KEY;
            DelteTemplateUrlStructTmp.timestamp = CommonFunction.GetTimestampInt();
            DelteTemplateUrlStructTmp.sign = CommonFunction.GetLoginSign(DelteTemplateUrlStructTmp);
            string strTmp = JsonConvert.SerializeObject(DelteTemplateUrlStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteTemplateUrl, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Rewrites the name and image content of the entry identified by templateConfigId, using
        /// the project's current communityName and configUrl. Those local fields should be updated
        /// before calling.
        /// </summary>
        public static bool ModifyTemplateUrlFunction(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            ModifyTemplateUrl ModifyTemplateUrlStructTmp = new ModifyTemplateUrl();
            ModifyTemplateUrlStructTmp.templateConfigId = ProjectStructTmp.templateConfigId;
            ModifyTemplateUrlStructTmp.configName = ProjectStructTmp.communityName;
            ModifyTemplateUrlStructTmp.imageContent = ProjectStructTmp.configUrl;
            ModifyTemplateUrlStructTmp.appKey = CommonHttpHlper.APP_KEY;
            ModifyTemplateUrlStructTmp.timestamp = CommonFunction.GetTimestampInt();
            ModifyTemplateUrlStructTmp.sign = CommonFunction.GetLoginSign(ModifyTemplateUrlStructTmp);
            string strTmp = JsonConvert.SerializeObject(ModifyTemplateUrlStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strModifyTemplateUrl, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Deletes the whole template by templateId, unlike DeleteTemplateUrlFunction, which
        /// deletes one image entry by templateConfigId. It returns true only for code 0.
        /// </summary>
        public static bool DeleTemplate(CompanyProject ProjectStructTmp, AccountInfo AccountInfoTmp)
        {
            DeleteTemplate DeleteTemplateStructTmp = new DeleteTemplate();
            DeleteTemplateStructTmp.templateId = ProjectStructTmp.templateId;
            DeleteTemplateStructTmp.appKey = CommonHttpHlper.APP_KEY;
            DeleteTemplateStructTmp.timestamp = CommonFunction.GetTimestampInt();
            DeleteTemplateStructTmp.sign = CommonFunction.GetLoginSign(DeleteTemplateStructTmp);
            string strTmp = JsonConvert.SerializeObject(DeleteTemplateStructTmp);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strDeleteTemplate, strTmp, true, AccountInfoTmp);
            if (result != null && result.code == 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}
