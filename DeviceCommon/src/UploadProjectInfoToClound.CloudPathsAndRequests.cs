/*
 * Holds the relative request paths for a cloud service and the payload classes that are posted to
 * it or read back from it, all nested in one partial class. The file ends with static methods that
 * call the service. Every request class derives from SignAutograph, so each posted body carries
 * appKey, timestamp and sign. The methods fill in those three fields, serialize the request with
 * Newtonsoft.Json, and pass the JSON, one of the paths and the caller's AccountInfo to
 * CommonHttpHlper.GetObjectbyPostURLToCloundNew. No state is shared between calls: each call
 * builds its own request object, and the paths are read-only static fields.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Newtonsoft.Json;
using CloundStruct;
namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// Each path starts with a service prefix such as home-wisdom, iot-cloud, basis-footstone,
        /// smart-footstone, crm-wisdom or basis-cosmos, and holds no host or query string. The
        /// methods at the end pass these strings unchanged as the first argument to the HTTP
        /// helper, so any host comes from elsewhere, not from these fields.
        /// </summary>
        public static readonly string strBindGateWay = "/home-wisdom/program/gateway/bindGateway";
        /// <summary>
        /// These four VIDevice paths share one device route and differ only in the last segment:
        /// add, list, edit and remove.
        /// </summary>
        public static readonly string strAddDoorGateWayToHome = "/home-wisdom/program/device/addVIDevice";
        public static readonly string strGetDoorStationInHome = "/home-wisdom/program/device/listVIDevice";
        public static readonly string strUpdateDoorGateWayName = "/home-wisdom/program/device/editVIDevice";
        public static readonly string strDeleteDoorGatewayInHome = "/home-wisdom/program/device/removeVIDevice";
        /// <summary>
        /// Binding uses bindGateway and unbinding uses untieGateway under the same gateway route,
        /// so a search for one name will not find the other.
        /// </summary>
        public static readonly string strUnBindGateWay = "/home-wisdom/program/gateway/untieGateway";
        public static readonly string strGetRoomList = "/home-wisdom/program/room/list";
        public static readonly string strAddRoomList = "/home-wisdom/program/room/add";
        public static readonly string strDeletRoomList = "/home-wisdom/program/room/delete";
        public static readonly string strModifyRoomList = "/home-wisdom/program/room/update";
        public static readonly string strAddProject = "/home-wisdom/program/home/add";
        public static readonly string strDeleteProject = "/home-wisdom/program/home/delete";
        /// <summary>
        /// This route sits under basis-footstone mgmt, while strDeleteProject just above sits under
        /// home-wisdom program, so the two deletions reach different back-end routes.
        /// </summary>
        public static readonly string strDeleteHouse = "/basis-footstone/mgmt/community/houseExtend/batchDelete";
        public static readonly string strGetProject = "/home-wisdom/program/home/list";
        /// <summary>
        /// This route ends in page even though it is named for a single home id.
        /// GetAccountHomeByHomeID below posts a homeId together with page 1 and a page size of 200
        /// to it.
        /// </summary>
        public static readonly string strGetHomeByHomeId = "/home-wisdom/program/home/page";
        public static readonly string strGetHomeSecurityKey = "/iot-cloud/mgmt/community/houseExtend/applyLocalSecret";
        /// <summary>
        /// GetAccountDeliveProject below posts to this path with homeType set to ALL.
        /// </summary>
        public static readonly string strGetDeliveProject = "/home-wisdom/program/home/getOwnerHomes";
        public static readonly string strUpdateProject = "/home-wisdom/program/home/update";
        public static readonly string strAddDevice = "/home-wisdom/program/device/oid/add";
        public static readonly string strGetDeviceList = "/home-wisdom/program/device/oid/list";
        /// <summary>
        /// The ByOtherAccount paths here and on the lines that follow use the mgmt segment instead
        /// of program, unlike the neighbouring device and function paths.
        /// </summary>
        public static readonly string strGetDeviceListByOtherAccount = "/home-wisdom/mgmt/home/device/page";
        public static readonly string strGetGatewWayInfoByOtherAccount = "/home-wisdom/mgmt/home/gateway/detail";
        public static readonly string strGetGatewWayList = "/home-wisdom/program/gateway/getGatewayList";
        public static readonly string strGetSouceVioceLicense = "/iot-cloud/mgmt/deviceActivity/info";
        public static readonly string strGetSourceLicensePlatformList = "/iot-cloud/mgmt/deviceActivity/getPlatformList";
        public static readonly string strAddFunctionList = "/home-wisdom/program/device/add";
        public static readonly string strGetFunctionList = "/home-wisdom/program/device/list";
        public static readonly string strGetFunctionListByOtherAccount = "/home-wisdom/mgmt/home/function/page";
        public static readonly string strDeleteFunctionList = "/home-wisdom/program/device/delete";
        
        
        /// <summary>
        /// Scene list and scene info use the app segment, while the delete check and the sync below
        /// use program, so these scene paths are split across two segments.
        /// </summary>
        public static readonly string strGetSceneList = "/home-wisdom/app/scene/list";
        public static readonly string strSceneCanDelete = "/home-wisdom/program/scene/canDeleteEdit";
        public static readonly string strGetSceneInfo = "/home-wisdom/app/scene/info";

        public static readonly string strUploadScene = "/home-wisdom/program/scene/sync";

        public static readonly string strGetLogicList = "/home-wisdom/app/logic/list";
        public static readonly string strGetSecurityList = "/home-wisdom/program/security/list";
        public static readonly string strGetSecurityInfo = "/home-wisdom/program/security/info";
        public static readonly string strGetLogicInfo = "/home-wisdom/app/logic/info";

        public static readonly string strUploadLogic = "/home-wisdom/program/logic/sync";

        public static readonly string strUploadSecurity = "/home-wisdom/program/security/sync";
        public static readonly string strGetCompanyDebugUserList = "/basis-footstone/mgmt/user/manage/getUserByCompanyIdAndUserName";
        /// <summary>
        /// Holds the same path string as strGetGatewayMqttInfo further down. The two fields are
        /// independent, so changing one leaves the other pointing at the old route.
        /// </summary>
        public static readonly string MQTT_ACCOUNT = "/home-wisdom/program/center/getMqttRemoteInfo";
      
        /// <summary>
        /// These three project paths differ only in the last segment: getAllInfoList, getInfo and
        /// getInfoList.
        /// </summary>
        public static readonly string strGetCompnyProjectList = "/smart-footstone/mgmt/community/project/getAllInfoList"; 
        public static readonly string strGetOneCompanyProjectInfo = "/smart-footstone/mgmt/community/project/getInfo";
        public static readonly string strGetCompanyAllProjectList = "/smart-footstone/mgmt/community/project/getInfoList";
        public static readonly string strDeleteProjectById = "/smart-footstone/mgmt/community/project/deleteById";
        public static readonly string strGetFirewareList = "/smart-footstone/firmware/getFirmwareFileByProcotype";
        public static readonly string strGetFirewareByCPUAndModelAndType = "/smart-footstone/firmware/getFirmwareByTypeAndCPU";
        public static readonly string strGetFirmwareListByCPUAndModel = "/iot-cloud/program/community/firmware/authority/info";
        public static readonly string strGetDriverBrand = "/smart-footstone/firmware/programCategory/list";
        public static readonly string strGetDriverList = "/smart-footstone/driver/getDriverFileByBrand";
        public static readonly string strUploadFile = "/basis-cosmos/file/upload";
        public static readonly string strGetTemplate = "/smart-footstone/mgmt/template/manage/template/findTemplateList";
        public static readonly string strAddNewTemplate = "/smart-footstone/mgmt/template/manage/template/createTemplate";
        public static readonly string strDeleteTemplate = "/smart-footstone/mgmt/template/manage/template/deleteById";
        public static readonly string strModifyTemplateUrl = "/smart-footstone/mgmt/template/manage/templateConfig/udpateTemplateConfig";
        public static readonly string strDeleteTemplateUrl = "/smart-footstone/mgmt/template/manage/templateConfig/delete";
        public static readonly string strAddTemplateUrl = "/smart-footstone/mgmt/template/manage/templateConfig/saveTemplateConfig";
        public static readonly string strGetTemplateUrl = "/smart-footstone/mgmt/template/manage/templateConfig/findByTmpId";
        public static readonly string  strGetAccountCloundDebugProject = "/smart-footstone/mgmt/community/houseExtend/getHousePage";
        public static readonly string  strGetOneHouseInfo= "/basis-footstone/mgmt/community/houseExtend/findById";
        public static readonly string  strUpdateCompanyProject= "/smart-footstone/mgmt/community/project/edit";
        public static readonly string  strUpdateCompanyProjectInfo= "/smart-footstone/mgmt/community/project/update";
        public static readonly string strGetSecondaryCommissioningCompanyProjectList = "/smart-footstone/mgmt/community/project/getDebugInfoList";
        public static readonly string strAllocationCompanyProjectUserId = "/smart-footstone/mgmt/community/project/arrangeDebugUser";
        public static readonly string strChangeHouseDebugUser = "/smart-footstone/mgmt/community/houseExtend/add";
        public static readonly string strQrcodecreat = "/smart-footstone/mgmt/qrcode/create";
        public static readonly string strHouseQrcodeImageList = "/smart-footstone/mgmt/qrcode/downList";
        public static readonly string strUpdateHouseProject= "/smart-footstone/program/updateHouse";
     
        public static readonly string strAddNewCompanyProject= "/smart-footstone/mgmt/community/project/create";
        public static readonly string strAddNewHouse= "/basis-footstone/mgmt/community/houseExtend/createOneHouse";
        public static readonly string strAllocationUser= "/basis-footstone/mgmt/community/houseDebug/add";
        public static readonly string strDeleteDebugUser="/smart-footstone/mgmt/community/houseExtend/del";
        public static readonly string strGetKeyByMacFromCloud="/home-wisdom/program/device/secret/applyDeviceSecret";
        public static readonly string strCheckDeviceSecurityKey = "/home-wisdom/program/device/secret/getDeviceSecret";
        /// <summary>
        /// Same string as MQTT_ACCOUNT above. Both fields must be edited together if the route
        /// changes.
        /// </summary>
        public static readonly string strGetGatewayMqttInfo = "/home-wisdom/program/center/getMqttRemoteInfo";
        public static readonly string strGetDriverCodeType = "/smart-footstone/driver/driverType/list";
        public static readonly string strDriverCodeListFormType = "/smart-footstone/driver/driverList";
        public static readonly string strGetDriverNewVersion = "/smart-footstone/driver/versionList";
        public static readonly string strGetSoftwareList = "/basis-footstone/mgmt/app/list";
        public static readonly string strGetSoftwareVersionList = "/basis-footstone/mgmt/app/version/list";
        /// <summary>
        /// Unlike the two version paths above it, this one has no mgmt segment.
        /// </summary>
        public static readonly string strGetSoftwareVersionListNew = "/basis-footstone/app/appVersion/check";
        public static readonly string strAddSoftWareVersion = "/basis-footstone/mgmt/app/version/add";

        public static readonly string strGetCloumnDriverLicense = "/smart-footstone/mgmt/driver/license/getLicensesByHomeId";
        public static readonly string strDownGatewayDriverOTA="/home-wisdom/program/device/ota/gatewayDriverUpgrade";
        public static readonly string strUpdateDriverDownload = "/smart-footstone/driver/addDownloadCount";
        public static readonly string strLicenseReponeToClound = "/smart-footstone/mgmt/driver/license/check";
        /// <summary>
        /// Of these four commission paths, the methods at the end of the file post to create, list
        /// and update.
        /// </summary>
        public static readonly string strCreateProjectCommission = "/smart-footstone/mgmt/commission/project/create";
        public static readonly string strListProjectCommission = "/smart-footstone/mgmt/commission/project/list";
        public static readonly string strDeleteProjectCommission = "/smart-footstone/mgmt/commission/project/delete";
        public static readonly string strUpdateProjectCommission = "/smart-footstone/mgmt/commission/project/update";
        public static readonly string strGetBindedMacHomeInfo = "/home-wisdom/program/gateway/getGatewayByMac";

        public static readonly string strGetFirmwareList= "/smart-footstone/firmware/list";
        public static readonly string strCheckFirmwareIsValidInPorject= "/iot-cloud/program/community/firmware/authority/valid";
        public static readonly string strUpdateFirmwareDownloadTimes= "/smart-footstone/firmware/firmwareVersion/updateDownload";
        public static readonly string strUpdateThirdPartMacUseStatus= "/iot-cloud/program/tripartite/certificate/updateUseStatus";
        public static readonly string strGetSpecialFirmwareHighVersionList = "/smart-footstone/firmware/firmwareVersion/getSpecialFirmwareHighVersionList";
        public static readonly string strGetFirmwareVersionListByFirmwareId = "/smart-footstone/firmware/firmwareVersion/list";
        public static readonly string strGetProductCategoryList = "/smart-footstone/mgmt/product/category/list";
        public static readonly string strSaveBuriedPort= "/home-wisdom/program/opt/record/save";
        public static readonly string strGetBuriedPort = "/home-wisdom/program/opt/record/page";
        public static readonly string strCreatHelperVideo= "/crm-wisdom/support/center/create";
        public static readonly string strGetHelperVideoList= "/crm-wisdom/support/center/list";
        public static readonly string strAddModbusCommonDriverTemplate = "/home-wisdom/program/ac/drive/template/create";
        public static readonly string strGetModbusCommonDriverTemplate = "/home-wisdom/program/ac/drive/template/page";
        public static readonly string strSetModbusCommonDriverTemplateDownloadTimes = "/home-wisdom/program/ac/drive/template/downloadTimeOverly";
        public static readonly string strPassModbusCommonDriverTemplate = "/home-wisdom/program/ac/drive/template/again";
        public static readonly string strCheckThirdPartDeviceByMac = "/iot-cloud/program/tripartite/certificate/valid";
        public static readonly string strGetNeedCheckMACList = "/iot-cloud/program/tripartite/dockRecord/list";
        public static readonly string strGetGroupControlList = "/home-wisdom/program/device/groupcontrol/infos";
        public static readonly string strSysGroupConrtolList = "/home-wisdom/program/device/groupcontrol/syncData";
        public static readonly string strGetHotelDuerosConfigInfo= "/home-wisdom/program/extend/getHotelDuerosConfigInfo";
        public static readonly string strHotelDuerosConfig= "/home-wisdom/program/extend/hotelDuerosConfig";

        public static readonly string strGetCredentialsRoomBindList ="/smart-footstone/mgmt/credentials/bind/list";
        public static readonly string strCredentialsBind = "/smart-footstone/mgmt/credentials/bind/bind";
        public static readonly string strCredentialsUnbind = "/smart-footstone/mgmt/credentials/bind/unbind";
        /// <summary>
        /// The AlteVoEvvaRix paths have no service prefix, unlike every other path here, and sit
        /// directly under auth and open.
        /// </summary>
        public static readonly string strAuthOauthTokenAlteVoEvvaRix = "/auth/oauth/token";
        public static readonly string strAuthAccountVerifyCodeAlteVoEvvaRix = "/auth/account/verify_code";
        /// <summary>
        /// The location lookups run one findSome route per level: cities, projects, land parcels,
        /// buildings, unit, floors and rooms.
        /// </summary>
        public static readonly string strLocationCitiesFindSomeAlteVoEvvaRix = "/open/locations/cities/findSome";
        public static readonly string strLocationProjectsFindSomeAlteVoEvvaRix = "/open/locations/projects/findSome";
        public static readonly string strLocationLandParcelsFindSomeAlteVoEvvaRix = "/open/locations/land_parcels/findSome";
        public static readonly string strLocationBuildingsFindSomeAlteVoEvvaRix = "/open/locations/buildings/findSome";
        public static readonly string strLocationUnitFindSomeAlteVoEvvaRix = "/open/locations/unit/findSome";
        public static readonly string strLocationFloorsFindSomeAlteVoEvvaRix = "/open/locations/floors/findSome";
        public static readonly string strLocationRoomsFindSomeAlteVoEvvaRix = "/open/locations/rooms/findSome";

        public static readonly string strSendUserPhoneCaptcha= "/basis-footstone/mgmt/main/verification/send";
        public static readonly string strSendUserEmailCaptcha= "/basis-footstone/mgmt/main/verification/email/send";
        public static readonly string strForgetPassWord= "/basis-footstone/mgmt/user/oauth/forgetPwd";
         /// <summary>
         /// A name-and-count pair. It derives from nothing, so it has no appKey, sign or timestamp
         /// and is not itself a signed request.
         /// </summary>
         [System.Serializable]
        public class ListOperat
        {
            public string operateName
            {
                get;
                set;
            }
            public int operateTimes
            {
                get;
                set;
            }
        }


        /// <summary>
        /// Signed request with a phone number and a verifyType string. Nothing here restricts
        /// verifyType; whatever string is set is sent.
        /// </summary>
        [System.Serializable]
        public class SendUserPhoneCaptchaStruct: SignAutograph
        {
            public string userPhone
            {
                get;
                set;
            }
            public string verifyType
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Same shape as the phone request, with userEmail in place of userPhone. Newtonsoft writes
        /// null properties as JSON null by default, so an unset field still appears in the body.
        /// </summary>
        [System.Serializable]
        public class SendUserEmailCaptchaStruct: SignAutograph
        {
            public string userEmail{
                get;
                set;
            }
            public string verifyType
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries both userPhone and userEmail, plus the code and two password fields. Nothing
        /// here compares loginPwd with confirmLoginPwd, so both are sent exactly as set.
        /// </summary>
        [System.Serializable]
        public class ForgetPassWordStruct: SignAutograph
        {
            public string userPhone
            {
                get;
                set;
            }
            public string userEmail
            {
                get;
                set;
            }
            public string verifyCode
            {
                get;
                set;
            }
            public string loginPwd
            {
                get;
                set;
            }
            public string confirmLoginPwd
            {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Serves both as a signed request body and as the item type of
        /// HelperGetVideoListResphone.list. Parsed list items therefore also carry the three
        /// SignAutograph fields, which stay null or 0 when the JSON lacks them.
        /// </summary>
        [System.Serializable]
        public class HelperCreatVideo: SignAutograph
        {
            public string softwareType
            {
                get;
                set;
            }
            public string answerContent
            {
                get;
                set;
            }
            public string contentType
            {
                get;
                set;
            }
            public string contentTypeName
            {
                get;
                set;
            }
            public string coverUrl
            {
                get;
                set;
            }
            public string questionDesc
            {
                get;
                set;
            }
            public string languageType
            {
                get;
                set;
            }
            public string languageTypeName
            {
                get;
                set;
            }
            public string question
            {
                get;
                set;
            }
            public string videoUrl
            {
                get;
                set;
            }
            public string supportCenterId
            {
                get;
                set;
            }
            /// <summary>
            /// JsonIgnore keeps isRemove out of both the posted JSON and deserialization. It only
            /// holds what the program sets locally, and it starts as false on every parsed item.
            /// </summary>
            [JsonIgnore]
            public bool isRemove
            {
                get;
                set;
            }
            /// <summary>
            /// Also ignored by Newtonsoft. It starts at 0 on every new or parsed instance and is
            /// never sent.
            /// </summary>
            [JsonIgnore]
            public int CurrenProcess
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Paging request for help entries. pageNo and pageSize are longs, and question is a
        /// free-text filter sent alongside softwareType, contentType and zoneType.
        /// </summary>
        [System.Serializable]
        public class HelperGetVideoListStruct: SignAutograph
        {
            public string softwareType
            {
                get;
                set;
            }
            public string contentType
            {
                get;
                set;
            }
            public string zoneType
            {
                get;
                set;
            }
            public long pageSize
            {
                get;
                set;
            }
            public long pageNo
            {
                get;
                set;
            }
            public string question
            {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Response wrapper with a page count and the items. It does not derive from SignAutograph,
        /// so it carries only these two members.
        /// </summary>
        [System.Serializable]
        public class HelperGetVideoListResphone
        {
            public long totalPage
            {
                get;
                set;
            }
            /// <summary>
            /// The list is initialized so that a response missing the list key still yields an
            /// empty list instead of null. When the key is present, Newtonsoft fills this existing
            /// list by default; an explicit JSON null sets the list to null.
            /// </summary>
            public List<HelperCreatVideo> list=new List<HelperCreatVideo>();
        }

        /// <summary>
        /// Signed request naming a homeType and an attachClientId. Both are strings and are sent as
        /// set.
        /// </summary>
        [System.Serializable]
        public class GetMQTTConnectStruct : SignAutograph
        {
            public string homeType
            {
                get;
                set;
            }
            public string attachClientId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Holds the url, clientId, userName and passWord read back for a connection. Because it
        /// derives from SignAutograph, it also has appKey, sign and timestamp, which stay null or 0
        /// unless the parsed JSON supplies them.
        /// </summary>
        [System.Serializable]
        public class GetMQTTConnectResponeStruct : SignAutograph
        {
            public string url
            {
                get;
                set;
            }
            public string clientId
            {
                get;
                set;
            }
            public string userName
            {
                get;
                set;
            }
            public string passWord
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Names a project by its string communityCode, while UpdateCompanyProject and
        /// UpdateCompanyProjectHouseId name one by a numeric communityId. The debug user is a long
        /// id.
        /// </summary>
        [System.Serializable]
        public class AllocationCompanyProjectUserId : SignAutograph
        {
            public string communityCode
            {
                get;
                set;
            }
            public long debugUserId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Has the same two fields as AllocationUserId below, so both produce identical JSON. The
        /// two are still distinct types and cannot be assigned to each other.
        /// </summary>
        [System.Serializable]
        public class ChangeRoomDebugUser : SignAutograph
        {
            public long houseId
            {
                get;
                set;
            }
            public long userId
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries only a houseId and a communityCode. No user field is sent in this body.
        /// </summary>
        [System.Serializable]
        public class DeleteDebugUserId : SignAutograph
        {
            public long houseId
            {
                get;
                set;
            }
            public string communityCode
            {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Same houseId and userId pair as ChangeRoomDebugUser, so which type is used decides
        /// nothing about the JSON, only the C# type.
        /// </summary>
        [System.Serializable]
        public class AllocationUserId : SignAutograph
        {
            public long houseId
            {
                get;
                set;
            }
            public long userId
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Not marked Serializable, unlike many siblings. Newtonsoft does not require that
        /// attribute, so the JSON is written the same way either way. finalDebugTime is a raw long
        /// with no conversion here.
        /// </summary>
        public class UpdateCompanyProject : SignAutograph
        {
            public long communityId
            {
                get;
                set;
            }
            public long finalDebugTime
            {
                get;
                set;
            }
            public string configUrl
            {
                get;
                set;
            }

        }
        /// <summary>
        /// Building, unit, floor and house numbers are strings, so leading zeros or letters survive
        /// exactly as typed. The house is tied to its project by communityCode.
        /// </summary>
        public class AddNewHouseStruct : SignAutograph
        {
            public string buildNo
            {
                get;
                set;
            }
            public string communityCode
            {
                get;
                set;
            }
            public string floorNo
            {
                get;
                set;
            }
            public string unitNo
            {
                get;
                set;
            }
            public string houseName
            {
                get;
                set;
            }
            public string houseNo
            {
                get;
                set;
            }

        }
        /// <summary>
        /// Location is nested as a CompanyProjectLocationForUpload object. Leaving it null sends
        /// "location": null rather than omitting the key.
        /// </summary>
        public class UpdateCompanyProjectHouseId : SignAutograph
        {
            public string address
            {
                get;
                set;
            }
            public long communityId
            {
                get;
                set;
            }
            public string communityName
            {
                get;
                set;
            }
            public string protocolType
            {
                get;
                set;
            }
            public CompanyProjectLocationForUpload location
            {
                get;
                set;
            }

        }
        /// <summary>
        /// Request side of a device secret exchange. The response type below repeats supplier, mac
        /// and spk and adds deviceSecret.
        /// </summary>
        public class ApplyDeviceSecretStruct: SignAutograph
        {
            public string supplier
            {
                get;
                set;
            }
            public string mac
            {
                get;
                set;
            }
            public string spk
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Not derived from SignAutograph, so when parsed it holds only these four strings.
        /// </summary>
        public class ApplyDeviceSecretStructRespone
        {
            public string supplier
            {
                get;
                set;
            }
            public string mac
            {
                get;
                set;
            }
            public string spk
            {
                get;
                set;
            }
            public string deviceSecret
            {
                get;
                set;
            }
        }
        /// <summary>
        /// debugStartDate and debugEndDate are raw longs. Nothing here checks that start comes
        /// before end, and an unset value is sent as 0. companyId is also a long that defaults to
        /// 0.
        /// </summary>
        public class AddNewCompanyProjectStruct: SignAutograph
        {
            public string communityCode
            {
                get;
                set;
            }
            public string projectType
            {
                get;
                set;
            }
            public string protocolType
            {
                get;
                set;
            }
            public CompanyProjectLocationForUpload location
            {
                get;
                set;
            }
            public long companyId
            {
                get;
                set;
            }
            public string communityName
            {
                get;
                set;
            }
            public string address
            {
                get;
                set;
            }
            public long debugEndDate
            {
                get;
                set;
            }
            public long debugStartDate
            {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Plain nested object without signing fields. It is the type of the location property in
        /// AddNewCompanyProjectStruct and UpdateCompanyProjectHouseId, each holding codes and
        /// display names for nation, province and city.
        /// </summary>
        [System.Serializable]
        public class CompanyProjectLocationForUpload
        {
            public string nationCode
            {
                get;
                set;
            }
            public string provinceCode
            {
                get;
                set;
            }
            public string cityCode
            {
                get;
                set;
            }
            public string nationName
            {
                get;
                set;
            }
            public string provinceName
            {
                get;
                set;
            }
            public string cityName
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Keys the update by houseId, while UpdateCompanyProject keys a configUrl by communityId,
        /// so the same field name is sent under two different owners.
        /// </summary>
        public class UpdateProjectconfigUrl : SignAutograph
        {
            public long houseId
            {
                get;
                set;
            }
            public string configUrl
            {
                get;
                set;
            }
        }
        /// <summary>
        /// debugStatus is a plain int and debugTime a plain long. No range or mapping is applied
        /// here, so values go out exactly as set.
        /// </summary>
        public class UpdateProjectDebugStatus : SignAutograph
        {
            public long houseId
            {
                get;
                set;
            }
            public int debugStatus
            {
                get;
                set;
            }
            public long debugTime
            {
                get;
                set;
            }

        }



        /// <summary>
        /// Parsed template config entry. id is the entry's own key and templateId its parent, and
        /// deleted is an int rather than a bool.
        /// </summary>
        [System.Serializable]
        public class GetTemplateUrlRespone
        {
            public long id
            {
                get;
                set;
            }
            public long templateId
            {
                get;
                set;
            }
            public long tenantId
            {
                get;
                set;
            }
            public string configName
            {
                get;
                set;
            }
            public string imageContent
            {
                get;
                set;
            }
            public int deleted
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Request holding only templateId. Its JSON has the same shape as DeleteTemplate further
        /// down.
        /// </summary>
        [System.Serializable]
        public class TemplateID: SignAutograph
        {
            public long templateId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Adds a config under a template by templateId, while ModifyTemplateUrl and
        /// DelteTemplateUrl address a single config by templateConfigId.
        /// </summary>
        [System.Serializable]
        public class AddTemplateUrl : SignAutograph
        {
            public long templateId
            {
                get;
                set;
            }
            public string configName
            {
                get;
                set;
            }
            public string imageContent
            {
                get;
                set;
            }
        }
        [System.Serializable]
        public class DelteTemplateUrl : SignAutograph
        {
            public long templateConfigId
            {
                get;
                set;
            }
        }
        [System.Serializable]
        public class ModifyTemplateUrl : SignAutograph
        {
            public long templateConfigId
            {
                get;
                set;
            }
            public string configName
            {
                get;
                set;
            }
            public string imageContent
            {
                get;
                set;
            }
        }


        [System.Serializable]
        public class DeleteTemplate : SignAutograph
        {
            public long templateId
            {
                get;
                set;
            }
        }
         /// <summary>
         /// templateVisiable is a string, not a bool, so whatever text is set is sent unchanged.
         /// </summary>
         [System.Serializable]
        public class AddNewTemplate : SignAutograph
        {
            public string sourcePlatform
            {
                get;
                set;
            }
            public string templateName
            {
                get;
                set;
            }
            public string templateVisiable
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries its own code, data and message, so it maps a whole response body rather than
        /// just the data part. It does not derive from SignAutograph.
        /// </summary>
        [System.Serializable]
        public class UploadFileRespone
        {
            public int code
            {
                get;
                set;
            }
            public UploadFileResponeData data
            {
                get;
                set;
            }
            public String message
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Parsed file details: names, paths, url and size. size is a long, so values above the int
        /// range still parse.
        /// </summary>
        public class UploadFileResponeData
        {
            public string submittedFileName
            {
                get;
                set;
            }
            public string filename
            {
                get;
                set;
            }
            public string path
            {
                get;
                set;
            }
            public string relativePath
            {
                get;
                set;
            }
            public string url
            {
                get;
                set;
            }
            public long size
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries the mac together with both homeId and gatewayId. An unset id goes out as 0
        /// rather than being left out.
        /// </summary>
        [System.Serializable]
        public class UnBindGateWayToHome: SignAutograph
        {
            public string mac
            {
                get;
                set;
            }
            public long homeId
            {
                get;
                set;
            }
            public long gatewayId
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Request with only the mac. The matching response shape below returns the home name and
        /// ids plus the user's phone and email.
        /// </summary>
        [System.Serializable]
        public class GetBindedGatewayInfo : SignAutograph
        {
            public string mac
            {
                get;
                set;
            }
        }

        [System.Serializable]
        public class GetBindedGatewayInfoRespone
        {
            public string homeName
            {
                get;
                set;
            }
            public long homeId
            {
                get;
                set;
            }
            public long gatewayId
            {
                get;
                set;
            }
            public string userPhone
            {
                get;
                set;
            }
            public string userEmail
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Single numeric homeId. An unset value is sent as 0.
        /// </summary>
        [System.Serializable]
        public class DeleteHome: SignAutograph
        {
            public long homeId
            {
                get;
                set;
            }
           
        }
        /// <summary>
        /// A null houseIds list is written as JSON null, and an empty list as []. Both are sent as
        /// they are, without a check here.
        /// </summary>
        [System.Serializable]
        public class DeleteHouseStruct : SignAutograph
        {
            public List<long> houseIds
            {
                get;
                set;
            }
        }
        /// <summary>
        /// dataUploadSource is set to STUDIO by its property initializer, so every new EditHome
        /// sends that value unless a caller overwrites it.
        /// </summary>
        [System.Serializable]
        public class EditHome : SignAutograph
        {
            public long homeId
            {
                get;
                set;
            }
            public string homeName
            {
                get;
                set;
            }
            public string dataUploadSource { set; get; } = "STUDIO";
        }
        /// <summary>
        /// homeId, homeName and homeType are public fields rather than properties. Newtonsoft
        /// writes public fields too, so all four values appear in the JSON, with dataUploadSource
        /// defaulting to STUDIO.
        /// </summary>
        [System.Serializable]
        public class AddNewHome : SignAutograph
        {
            public long homeId;
            public string homeName;
            public string homeType;
            public string dataUploadSource { get; set; } = "STUDIO";
        }
        /// <summary>
        /// Base of every signed request. The methods below set appKey from CommonHttpHlper.APP_KEY
        /// and timestamp from CommonFunction.GetTimestampInt, then pass the object to
        /// CommonFunction.GetLoginSign and store the result in sign. Each call builds a new object,
        /// so every request gets its own timestamp and sign.
        /// </summary>
        public class SignAutograph
        {
            public string appKey
            {
                get;
                set;
            }
            public string sign
            {
                get;
                set;
            }
            public long timestamp
            {
                get;
                set;
            }
        }
        [System.Serializable]
        public partial class BindGateway: SignAutograph
        {
            /// <summary>
            /// deviceId is an int here, while the home and gateway ids in other payloads are longs.
            /// </summary>
            public int deviceId
            {
                get;
                set;
            }
            public string gatewayName
            {
                get;
                set;
            }
            public string gatewayType
            {
                get;
                set;
            }
            public string groupName
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Builds one signed, paged request for a single home id and returns the raw
        /// CloundReceiveDataNew without checking its code or parsing its data. Only page 1 with a
        /// page size of 200 is requested; no further pages are fetched.
        /// </summary>
        public static CloundReceiveDataNew GetAccountHomeByHomeID(long HomeID,AccountInfo AccountInfoTmp)
        {
            GetHomeInfoByHomeId tmpSwitchSceneToNotificat = new GetHomeInfoByHomeId();
            tmpSwitchSceneToNotificat.homeId = HomeID;
            tmpSwitchSceneToNotificat.pageNo = 1;
            tmpSwitchSceneToNotificat.pageSize = 200;
            tmpSwitchSceneToNotificat.appKey = CommonHttpHlper.APP_KEY;
            // appKey and timestamp are assigned before GetLoginSign runs, so both are present on
            // the object it receives, while sign itself is still null at that moment.
            tmpSwitchSceneToNotificat.timestamp = CommonFunction.GetTimestampInt();
            tmpSwitchSceneToNotificat.sign = CommonFunction.GetLoginSign(tmpSwitchSceneToNotificat, "");
            // Serialization happens only after sign is stored, so the body carries all three
            // signing fields together with the home fields.
            string tmpPostString = JsonConvert.SerializeObject(tmpSwitchSceneToNotificat);

            // The result is returned unchecked. The paging method further down shows the null and
            // non-zero code checks applied to the same return type.
            return CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strGetHomeByHomeId, tmpPostString, true, AccountInfoTmp);
        }
        /// <summary>
        /// Posts one signed request with homeType fixed to ALL and no paging fields, and returns
        /// the helper's result unchanged for the caller to inspect.
        /// </summary>
        public static CloundReceiveDataNew GetAccountDeliveProject(AccountInfo AccountInfoTmp)
        {
            GetDeliveHomeList tmpGetDeliveHome = new GetDeliveHomeList();
            tmpGetDeliveHome.homeType = "ALL";
            tmpGetDeliveHome.appKey = CommonHttpHlper.APP_KEY;
            tmpGetDeliveHome.timestamp=CommonFunction.GetTimestampInt();
            tmpGetDeliveHome.sign = CommonFunction.GetLoginSign(tmpGetDeliveHome, "");
            string tmpPostString = JsonConvert.SerializeObject(tmpGetDeliveHome);

            return CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strGetDeliveProject, tmpPostString, true, AccountInfoTmp);
        }

        /// <summary>
        /// Links one home to the given projectId by posting a homelist with a single entry. The
        /// roomUuid goes out as the entry's uid, and the raw response is returned. Calling this
        /// twice with the same pair posts two create requests, because nothing here looks for an
        /// existing link.
        /// </summary>
        public static CloundReceiveDataNew CreatProjectCommissionWithAlteVoEvvaRix(long homeId, string projectId, string roomUuid, AccountInfo AccountInfoTmp)
        {
            AlteVoEvvaRixProjectIdAndRENVETOHomeIdObj tmpAddCommission = new AlteVoEvvaRixProjectIdAndRENVETOHomeIdObj();
            AlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj tmpAlteVoProject = new AlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj();
            tmpAlteVoProject.homeId = homeId;
            tmpAlteVoProject.uid = roomUuid;
            tmpAddCommission.projectId = projectId;
            tmpAddCommission.appKey = CommonHttpHlper.APP_KEY;
            tmpAddCommission.timestamp = CommonFunction.GetTimestampInt();
            tmpAddCommission.sign = CommonFunction.GetLoginSign(tmpAddCommission, "");
            // homelist always holds exactly one entry per call, so linking several homes takes
            // several calls.
            tmpAddCommission.homelist=new List<AlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj>();
            tmpAddCommission.homelist.Add(tmpAlteVoProject);
            string tmpPostString = JsonConvert.SerializeObject(tmpAddCommission);
            CloundReceiveDataNew tmpCloundRespone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strCreateProjectCommission, tmpPostString, true, AccountInfoTmp);
         
            return tmpCloundRespone;
        }
        /// <summary>
        /// ID names the existing link. It goes into the mdylist entry together with homeId, uid and
        /// projectId, while the outer object carries only the signing fields and mdylist.
        /// </summary>
        public static CloundReceiveDataNew UpdateProjectCommissionWithAlteVoEvvaRix(long ID, long homeId, string projectId, string roomUuid, AccountInfo AccountInfoTmp)
        {
            UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdObj tmpUpdatAlteVoCommission = new UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdObj();
            
            UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj tmpAlteVoProject = new UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj();
            tmpAlteVoProject.id = ID;
            tmpAlteVoProject.homeId = homeId;
            tmpAlteVoProject.uid = roomUuid;
            // projectId sits on the list entry here, whereas the create method puts it on the
            // outer object.
            tmpAlteVoProject.projectId = projectId;
            tmpUpdatAlteVoCommission.appKey = CommonHttpHlper.APP_KEY;
            tmpUpdatAlteVoCommission.timestamp = CommonFunction.GetTimestampInt();
            tmpUpdatAlteVoCommission.sign = CommonFunction.GetLoginSign(tmpUpdatAlteVoCommission, "");

            tmpUpdatAlteVoCommission.mdylist = new List<UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj>();
            tmpUpdatAlteVoCommission.mdylist.Add(tmpAlteVoProject);

            string tmpPostString = JsonConvert.SerializeObject(tmpUpdatAlteVoCommission);
            CloundReceiveDataNew tmpCloundRespone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strUpdateProjectCommission, tmpPostString, true, AccountInfoTmp);

            return tmpCloundRespone;
        }

        /// <summary>
        /// Fetches every page of links with a page size of 200 and appends the entries in page
        /// order. A null response, a non-zero code, empty data or a missing list stops the loop and
        /// returns what was gathered so far. A problem on the first page therefore gives an empty
        /// list, and a problem later gives the earlier pages, with no other signal to the caller.
        /// </summary>
        public static List<CloundAlteVoEvvaRixProjectStruct> GetProjectCommissionWithAlteVoEvvaRix(AccountInfo AccountInfoTmp)
        {
            // Pages are numbered from 1, as in GetAccountHomeByHomeID.
            int CurrenPage = 1;
            List<CloundAlteVoEvvaRixProjectStruct> tmpAllProjectInfo = new List<CloundAlteVoEvvaRixProjectStruct>();
            
            while (true)
            {
                // A new request object per page gives each page a fresh timestamp and sign.
                GetAlteVoProjectCommission tmpGetOpetatRecord = new GetAlteVoProjectCommission();
                tmpGetOpetatRecord.pageSize = 200;
                tmpGetOpetatRecord.pageNo = CurrenPage;
                tmpGetOpetatRecord.appKey = CommonHttpHlper.APP_KEY;
                tmpGetOpetatRecord.timestamp = CommonFunction.GetTimestampInt();
                tmpGetOpetatRecord.sign = CommonFunction.GetLoginSign(tmpGetOpetatRecord, "");

                string tmpPostString = JsonConvert.SerializeObject(tmpGetOpetatRecord);
                CloundReceiveDataNew tmpCloundRespone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strListProjectCommission, tmpPostString, true, AccountInfoTmp);
                // A code of 0 is the only value treated as success; anything else ends the paging.
                if (tmpCloundRespone == null || tmpCloundRespone.code != 0)
                {
                    break;
                }
                
                // A data value whose text is exactly {} counts as no result, and the loop stops
                // before any parsing is attempted.
                if (tmpCloundRespone.data == null || tmpCloundRespone.data.ToString() == "{}")
                {
                    break;
                }

                // data is written back to JSON and parsed into the typed response, so it is read
                // through its JSON form whatever object the helper returned. A field type mismatch
                // throws from DeserializeObject and leaves the method, rather than ending the
                // loop.
                GetCloundAlteVoEvvaRixProjectRespone tmpGetProjectRespone = JsonConvert.DeserializeObject<GetCloundAlteVoEvvaRixProjectRespone>(JsonConvert.SerializeObject(tmpCloundRespone.data));
                if (tmpGetProjectRespone == null || tmpGetProjectRespone.list == null)
                {
                    break;
                }

                // Entries are added in the order the server lists them, page after page.
                // Duplicates across pages are kept.
                foreach (CloundAlteVoEvvaRixProjectStruct tmpProjectAdd in tmpGetProjectRespone.list)
                {
                    tmpAllProjectInfo.Add(tmpProjectAdd);
                }
                // With totalPage 3, the loop fetches pages 1, 2 and 3 and stops when CurrenPage
                // reaches 3. A totalPage of 0 or 1 stops after the first page. If the reported
                // totalPage is lower than the current page, the >= test still ends the loop.
                if (tmpGetProjectRespone.totalPage <= 1 || CurrenPage >= tmpGetProjectRespone.totalPage) break;
                CurrenPage++;
            }
            // Never null: the list starts empty and only grows, so a caller gets an empty list
            // rather than null on any early stop.
            return tmpAllProjectInfo;
        }
    }
}
