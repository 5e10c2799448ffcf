/*
 * Wraps each cloud request the tool makes in a static method that builds a request object, stamps
 * it with CommonHttpHlper.APP_KEY and a timestamp, signs it with CommonFunction.GetLoginSign and
 * serialises it with Newtonsoft.Json. It then posts the request through
 * CommonHttpHlper.GetObjectbyPostURLToCloundNew, and a response code of 0 counts as success.
 * Results come back as return values or, for the MAC check list, the help-centre videos and the
 * usage record, through shared objects on CsConst. A second group talks to AlteVo through
 * CommonHttpHlper.AlteVoPostFunction: LoginAlteVoEvvaRix writes tokens into the AccountInfo
 * it is given, and the location lookups walk city, project, land parcel, building, unit, floor and
 * room, each needing the uuid of an item from the level above. Two list readers page through
 * results CloundPageSize records at a time until the server reports the last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using myCustonForm;
using System.IO;
using System.Web;
using System.Data;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// Page size sent with both paged list requests. The loops advance pageNo until it reaches
        /// the server's totalPage, so with 200 per page a reply carrying totalPage 3 leads to
        /// requests for pages 1, 2 and 3.
        /// </summary>
        const int CloundPageSize = 200;

        /// <summary>
        /// Refreshes CsConst.ThirdPartDeviceNeedCheckMAC with the supplier and device-type pairs
        /// whose devices need a MAC check. The shared list is cleared only after a response with
        /// code 0, so a failed request leaves the previous contents in place, while a successful
        /// reply with a null or empty list leaves it empty.
        /// </summary>
        public static bool GetNeedCheckMACSupplierAndDeviceTypeList(AccountInfo AccountInfoTmp)
        {

            // This request carries only appKey, timestamp and sign. Both appKey and timestamp must
            // be filled before GetLoginSign runs, because the sign is computed on the object as it
            // stands and only then written back into it.
            SignAutograph SignAutographStruct = new SignAutograph();
            SignAutographStruct.appKey = CommonHttpHlper.APP_KEY;
            SignAutographStruct.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(SignAutographStruct);
            SignAutographStruct.sign = strSign;
            string strSend = JsonConvert.SerializeObject(SignAutographStruct);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetNeedCheckMACList, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                // Cleared before parsing so that entries from earlier calls are not kept alongside
                // the new ones.
                CsConst.ThirdPartDeviceNeedCheckMAC.Clear();
                // respone.data is an untyped object, so it is serialised back to JSON and
                // deserialised into the concrete list type. A null data field becomes "null" and
                // deserialises to a null list, which the check below skips.
                List<CheckThirdPartSupplierAndDeviceType> thirdPartSpAndDeviceTypeList = JsonConvert.DeserializeObject<List<CheckThirdPartSupplierAndDeviceType>>(JsonConvert.SerializeObject(respone.data));
                if (thirdPartSpAndDeviceTypeList != null && thirdPartSpAndDeviceTypeList.Count > 0)
                {
                    thirdPartSpAndDeviceTypeList.ForEach(t=>CsConst.ThirdPartDeviceNeedCheckMAC.Add(t));
                }
                return true;
                
            }
            return false;
        }

        /// <summary>
        /// Posts a MAC and supplier pair to the cloud for checking.
        /// </summary>
        public static bool CheckThridPartDeviceByMac(string strMac, string strSupplier, AccountInfo AccountInfoTmp)
        {
            CheckThirdPartDeviceByMacStruct CheckThirdPartDeviceByMacStructTmp = new CheckThirdPartDeviceByMacStruct ();
            CheckThirdPartDeviceByMacStructTmp.mac = strMac;
            CheckThirdPartDeviceByMacStructTmp.supplier = strSupplier;
            CheckThirdPartDeviceByMacStructTmp.appKey = CommonHttpHlper.APP_KEY;
            CheckThirdPartDeviceByMacStructTmp.timestamp = CommonFunction.GetTimestampInt(); ;

            string strSign = CommonFunction.GetLoginSign(CheckThirdPartDeviceByMacStructTmp);
            CheckThirdPartDeviceByMacStructTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(CheckThirdPartDeviceByMacStructTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCheckThirdPartDeviceByMac, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                // True only when the code is 0 and data is a boxed bool holding true. Any error
                // code, null data, false, or data of another type, such as the string "true",
                // falls through to false.
                if (respone.data != null&& respone.data is bool&&Convert.ToBoolean(respone.data))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uploads a driver template's name, description, file URL, brand and model. The template
        /// id is not part of the request, and modbusPattern is fixed to RTU for every upload. The
        /// raw response is returned so that the caller can read its code and data itself.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew AddModbusCommonDriverTemplateToClound(GateWayCommon.ModbusCommonDriver ModbusCommonDriverTmp, AccountInfo AccountInfoTmp)
        {
            AddModbusCommonDriverStruct AddModbusCommonDriverStructTmp = new AddModbusCommonDriverStruct();
            AddModbusCommonDriverStructTmp.acDriveTemplateDesc = ModbusCommonDriverTmp.acDriveTemplateDesc;
            AddModbusCommonDriverStructTmp.acDriveTemplateFileUrl = ModbusCommonDriverTmp.acDriveTemplateFileUrl;
            AddModbusCommonDriverStructTmp.acDriveTemplateName = ModbusCommonDriverTmp.acDriveTemplateName;
            AddModbusCommonDriverStructTmp.applicableBrand = ModbusCommonDriverTmp.applicableBrand;
            AddModbusCommonDriverStructTmp.applicableModel = ModbusCommonDriverTmp.applicableModel;
            AddModbusCommonDriverStructTmp.modbusPattern = "RTU";
            AddModbusCommonDriverStructTmp.appKey = CommonHttpHlper.APP_KEY;
            AddModbusCommonDriverStructTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(AddModbusCommonDriverStructTmp);
            AddModbusCommonDriverStructTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(AddModbusCommonDriverStructTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strAddModbusCommonDriverTemplate, strSend, true, AccountInfoTmp);
            return respone;
        }

        /// <summary>
        /// Collects every template the cloud lists, one page at a time. Any error code, null data,
        /// an empty JSON object or a missing list ends the loop and returns what was gathered so
        /// far. A failure on the first page therefore yields an empty list, not null.
        /// </summary>
        public static List<GateWayCommon.ModbusCommonDriver> GetModbusCommonDriverTemplateListFromClound(AccountInfo AccountInfoTmp)
        {
            List<GateWayCommon.ModbusCommonDriver> ModbusCommonDriverRtnList = new List<GateWayCommon.ModbusCommonDriver>();
            int currentPageNumber = 1;
            while (true)
            {
                // The paging request reuses GetBuriedPointListStruct for its appKey, timestamp,
                // pageNo and pageSize fields. Each page gets a fresh timestamp and a fresh sign.
                GetBuriedPointListStruct GetBuriedPointListStructTmp = new GetBuriedPointListStruct();
                GetBuriedPointListStructTmp.appKey = CommonHttpHlper.APP_KEY;
                GetBuriedPointListStructTmp.timestamp = CommonFunction.GetTimestampInt();
                GetBuriedPointListStructTmp.pageNo = currentPageNumber;
                GetBuriedPointListStructTmp.pageSize = CloundPageSize;

                string strSign = CommonFunction.GetLoginSign(GetBuriedPointListStructTmp);
                GetBuriedPointListStructTmp.sign = strSign;
                string strSend = JsonConvert.SerializeObject(GetBuriedPointListStructTmp);
                CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetModbusCommonDriverTemplate, strSend, true, AccountInfoTmp);

                // A data payload that prints as "{}" is treated as no result and stops paging.
                if (respone.code == 0 && respone.data != null && respone.data.ToString()!="{}")
                {
                    // Same round trip through JSON as above, turning the untyped data into the
                    // page wrapper with list and totalPage.
                    GetModbusCommonDriverTemplateListRespone GetModbusCommonDriverTemplateListReponeTmp = JsonConvert.DeserializeObject<GetModbusCommonDriverTemplateListRespone>(JsonConvert.SerializeObject(respone.data));
                    if (GetModbusCommonDriverTemplateListReponeTmp != null && GetModbusCommonDriverTemplateListReponeTmp.list != null)
                    {
                        // Null entries in a page are skipped, so the returned list never holds
                        // null.
                        GetModbusCommonDriverTemplateListReponeTmp.list.ForEach(t => { if (t != null) ModbusCommonDriverRtnList.Add(t); });
                        // With totalPage 3 the loop stops after page 3, because currentPageNumber
                        // is no longer below it. A totalPage of 0 or 1 ends the loop after the
                        // first page.
                        if (GetModbusCommonDriverTemplateListReponeTmp.totalPage > 1 && currentPageNumber < GetModbusCommonDriverTemplateListReponeTmp.totalPage)
                        {
                            currentPageNumber++;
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
            return ModbusCommonDriverRtnList;
        }

        /// <summary>
        /// Reports a download of the given template by sending only its acDriveTemplateId. Returns
        /// true on code 0 and false otherwise.
        /// </summary>
        public static bool SetModbusCommonDriverDownloadTime(GateWayCommon.ModbusCommonDriver ModbusCommonDriverTmp, AccountInfo AccountInfoTmp)
        {
            ModbusCommonDriverTemplateId ModbusCommonDriverTemplateIdTmp = new ModbusCommonDriverTemplateId();
            ModbusCommonDriverTemplateIdTmp.acDriveTemplateId = ModbusCommonDriverTmp.acDriveTemplateId;
            ModbusCommonDriverTemplateIdTmp.appKey = CommonHttpHlper.APP_KEY;
            ModbusCommonDriverTemplateIdTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(ModbusCommonDriverTemplateIdTmp);
            ModbusCommonDriverTemplateIdTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(ModbusCommonDriverTemplateIdTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strSetModbusCommonDriverTemplateDownloadTimes, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same id-only payload as SetModbusCommonDriverDownloadTime, but to a different
        /// endpoint, and hands back the raw response instead of a bool.
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew PassModbusCommonDriverTemplate(GateWayCommon.ModbusCommonDriver ModbusCommonDriverTmp, AccountInfo AccountInfoTmp)
        {
            ModbusCommonDriverTemplateId ModbusCommonDriverTemplateIdTmp = new ModbusCommonDriverTemplateId();
            ModbusCommonDriverTemplateIdTmp.acDriveTemplateId = ModbusCommonDriverTmp.acDriveTemplateId;
            ModbusCommonDriverTemplateIdTmp.appKey = CommonHttpHlper.APP_KEY;
            ModbusCommonDriverTemplateIdTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(ModbusCommonDriverTemplateIdTmp);
            ModbusCommonDriverTemplateIdTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(ModbusCommonDriverTemplateIdTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strPassModbusCommonDriverTemplate, strSend, true, AccountInfoTmp);
            return respone;
        }

        /// <summary>
        /// Reads the credential-to-room bindings for one community code and credential type.
        /// Returns null on any non-zero code, and can also return null on success when data is
        /// null, so callers must check for null in both cases.
        /// </summary>
        public static List<HotelCredentialsObj> GetHotelCredentialsBindList(string strCommunityCode, string strCredentialsType, AccountInfo AccountInfoTmp)
        {
            HotelCredentialsGetInfo HotelCredentialsGetInfoTmp = new HotelCredentialsGetInfo();
            HotelCredentialsGetInfoTmp.communityCode = strCommunityCode;
            HotelCredentialsGetInfoTmp.credentialsType = strCredentialsType;
            HotelCredentialsGetInfoTmp.appKey = CommonHttpHlper.APP_KEY;
            HotelCredentialsGetInfoTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(HotelCredentialsGetInfoTmp);
            HotelCredentialsGetInfoTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(HotelCredentialsGetInfoTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetCredentialsRoomBindList, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                List<HotelCredentialsObj> HotelCredentialsObjTmp = JsonConvert.DeserializeObject<List<HotelCredentialsObj>>(JsonConvert.SerializeObject(respone.data));
                return HotelCredentialsObjTmp;
            }
            else
                return null;
        }

        /// <summary>
        /// Binds the unique codes of one home under the credential type of tmpObj. Only homeId and
        /// uniqueCodes are copied into a fresh entry, so the other fields of tmpObj are not sent.
        /// tmpObj.uniqueCodes must not be null, because its Count is read. Returns the server's
        /// list on code 0, otherwise null.
        /// </summary>
        public static List<HotelCredentialsObj> HotelCredentialsBind(HotelCredentialsObj tmpObj, AccountInfo AccountInfoTmp)
        {
            HotelCredentialsSnBindInfo HotelCredentialsSnBindInfoTmp = new HotelCredentialsSnBindInfo();
            HotelCredentialsSnBindInfoTmp.appKey = CommonHttpHlper.APP_KEY;
            HotelCredentialsSnBindInfoTmp.credentialsType = tmpObj.credentialsType;
            HotelCredentialsSnBindInfoTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(HotelCredentialsSnBindInfoTmp);
            HotelCredentialsSnBindInfoTmp.sign = strSign;
            // The list is attached after the sign has been computed, so at signing time the object
            // holds only appKey, credentialsType and timestamp. Moving this block above the sign
            // would change what GetLoginSign sees.
            HotelCredentialsSnBindInfoTmp.list = new List<HotelCredentialsObj>();
            HotelCredentialsObj HotelCredentialsObjTmp = new HotelCredentialsObj();
            HotelCredentialsObjTmp.homeId = tmpObj.homeId;
            HotelCredentialsObjTmp.uniqueCodes = new List<UniqueCodesObj>();
            // Copies the references into a new list, so the request owns its list while sharing
            // the code objects with tmpObj.
            for (int i = 0; i < tmpObj.uniqueCodes.Count; i++)
            {
                HotelCredentialsObjTmp.uniqueCodes.Add(tmpObj.uniqueCodes[i]);
            }
            HotelCredentialsSnBindInfoTmp.list.Add(HotelCredentialsObjTmp);
            string strSend = JsonConvert.SerializeObject(HotelCredentialsSnBindInfoTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCredentialsBind, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                List<HotelCredentialsObj> HotelCredentialsObjRtn = JsonConvert.DeserializeObject<List<HotelCredentialsObj>>(JsonConvert.SerializeObject(respone.data));
                return HotelCredentialsObjRtn;
            }
            else
                return null;
        }

        /// <summary>
        /// Unbinds a single unique code from one home. Returns true only on code 0.
        /// </summary>
        public static bool HotelCredentialsUnBind(string strSn, long homeId, AccountInfo AccountInfoTmp)
        {
            HotelCredentialsUnbindObj HotelCredentialsUnbindObjTmp = new HotelCredentialsUnbindObj();
            HotelCredentialsUnbindObjTmp.uniqueCode = strSn;
            HotelCredentialsUnbindObjTmp.homeId = homeId;
            HotelCredentialsUnbindObjTmp.appKey = CommonHttpHlper.APP_KEY;
            HotelCredentialsUnbindObjTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(HotelCredentialsUnbindObjTmp);
            HotelCredentialsUnbindObjTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(HotelCredentialsUnbindObjTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCredentialsUnbind, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the configuration stored for a community code. Returns null on a non-zero code,
        /// and also null when a successful reply carries no data.
        /// </summary>
        public static DuerosConfigInfo GetHotelDuerosConfigInfo(string strCommunityCode, AccountInfo AccountInfoTmp)
        {
            DuerosConfigGetInfo DuerosConfigGetInfoTmp = new DuerosConfigGetInfo();
            DuerosConfigGetInfoTmp.communityCode = strCommunityCode;
            DuerosConfigGetInfoTmp.appKey = CommonHttpHlper.APP_KEY;
            DuerosConfigGetInfoTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(DuerosConfigGetInfoTmp);
            DuerosConfigGetInfoTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(DuerosConfigGetInfoTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetHotelDuerosConfigInfo, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                DuerosConfigInfo DuerosConfigInfoRtn = JsonConvert.DeserializeObject<DuerosConfigInfo>(JsonConvert.SerializeObject(respone.data));
                return DuerosConfigInfoRtn;
            }
            else
                return null;
        }

        /// <summary>
        /// Saves the configuration by posting the caller's own object. appKey, timestamp and sign
        /// are written into DuerosConfigInfoTmp itself and stay set on it after the call. Returns
        /// true only on code 0.
        /// </summary>
        public static bool SetHotelDuerosConfigInfo(DuerosConfigInfo DuerosConfigInfoTmp, AccountInfo AccountInfoTmp)
        {
            DuerosConfigInfoTmp.appKey = CommonHttpHlper.APP_KEY;
            DuerosConfigInfoTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(DuerosConfigInfoTmp);
            DuerosConfigInfoTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(DuerosConfigInfoTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strHotelDuerosConfig, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Asks the cloud to send a verification code to an email address, with verifyType fixed to
        /// FIND_PASSWORD. The request is posted with false and a null AccountInfo, unlike the
        /// account-bound calls in this class. Returns true only on code 0.
        /// </summary>
        public static bool SendUserEmailCaptcha(string userEmail)
        {
            SendUserEmailCaptchaStruct SendUserEmailCaptchaStructTmp = new SendUserEmailCaptchaStruct();
            SendUserEmailCaptchaStructTmp.userEmail = userEmail;
            SendUserEmailCaptchaStructTmp.verifyType = "FIND_PASSWORD";
            SendUserEmailCaptchaStructTmp.appKey = CommonHttpHlper.APP_KEY;
            SendUserEmailCaptchaStructTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(SendUserEmailCaptchaStructTmp);
            SendUserEmailCaptchaStructTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(SendUserEmailCaptchaStructTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strSendUserEmailCaptcha, strSend, false, null);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Phone counterpart of SendUserEmailCaptcha. It uses the same fixed verifyType and the
        /// same call without an account, and returns true only on code 0.
        /// </summary>
        public static bool SendUserPhoneCaptcha(string userPhone)
        {
            SendUserPhoneCaptchaStruct SendUserPhoneCaptchaStructTmp = new SendUserPhoneCaptchaStruct();
            SendUserPhoneCaptchaStructTmp.userPhone = userPhone;
            SendUserPhoneCaptchaStructTmp.verifyType = "FIND_PASSWORD";
            SendUserPhoneCaptchaStructTmp.appKey = CommonHttpHlper.APP_KEY;
            SendUserPhoneCaptchaStructTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(SendUserPhoneCaptchaStructTmp);
            SendUserPhoneCaptchaStructTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(SendUserPhoneCaptchaStructTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strSendUserPhoneCaptcha, strSend, false, null);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Posts the caller's ForgetPassWordStruct unchanged. Nothing is stamped or signed here, so
        /// every field the request needs must already be set on temp. Returns true only on code 0.
        /// </summary>
        public static bool ForgetPassWord(ForgetPassWordStruct temp)
        {
            string strSend = JsonConvert.SerializeObject(temp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strForgetPassWord, strSend, false, null);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates one help-centre video entry from the values set below, stamped and signed like
        /// the other requests. Returns true only on code 0.
        /// </summary>
        public static bool AddOneHelpCentreVideoToClound(AccountInfo AccountInfoTmp)
        {
            HelperCreatVideo HelperCreatVideoTmp = new HelperCreatVideo();
            HelperCreatVideoTmp.softwareType = "DEBUG_SOFTWARE";
            HelperCreatVideoTmp.contentType = "VIDEO";
            HelperCreatVideoTmp.answerContent = "测试1";
            HelperCreatVideoTmp.questionDesc = "测试2";
            HelperCreatVideoTmp.languageType = "CHINESE";
            HelperCreatVideoTmp.question = "测试3";
            HelperCreatVideoTmp.videoUrl = "https://media-test.example/20/2022/06/video%2836%29.mp4";
            HelperCreatVideoTmp.coverUrl = "http://media-test.example/20/2022/07/d7478a25-662c-4dac-b9f0-9eb0f1c071ae.png";
            HelperCreatVideoTmp.appKey = CommonHttpHlper.APP_KEY;
            HelperCreatVideoTmp.timestamp = CommonFunction.GetTimestampInt();

            string strSign = CommonFunction.GetLoginSign(HelperCreatVideoTmp);
            HelperCreatVideoTmp.sign = strSign;
            string strSend = JsonConvert.SerializeObject(HelperCreatVideoTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strCreatHelperVideo, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Synchronises CsConst.HelperCreatVideoList with the cloud's video list, paging the same
        /// way as GetModbusCommonDriverTemplateListFromClound. It marks every local entry for
        /// removal, clears the mark on entries whose supportCenterId is still listed, and appends
        /// new ones. It then drops the entries still marked, together with their files. If the
        /// cloud returns no videos at all, including after an error, the local list is left
        /// untouched.
        /// </summary>
        public static void GetHelpCenterlVideoList(AccountInfo AccountInfoTmp)
        {
            List<HelperCreatVideo> HelperCreatVideoRtnList = new List<HelperCreatVideo>();
            int currentPageNumber = 1;
            while (true)
            {
                HelperGetVideoListStruct HelperGetVideoListStructTmp = new HelperGetVideoListStruct();
                HelperGetVideoListStructTmp.softwareType = "DEBUG_SOFTWARE";
                HelperGetVideoListStructTmp.contentType = "VIDEO";
                // LanguageID 1 requests the DOMESTIC zone. Any other language requests ABROAD.
                if (CommonUserControl.ControlCommonCscont.LanguageID == 1)
                    HelperGetVideoListStructTmp.zoneType = "DOMESTIC";
                else
                    HelperGetVideoListStructTmp.zoneType = "ABROAD";
                HelperGetVideoListStructTmp.pageNo = currentPageNumber;
                HelperGetVideoListStructTmp.pageSize = CloundPageSize;
                HelperGetVideoListStructTmp.appKey = CommonHttpHlper.APP_KEY;
                HelperGetVideoListStructTmp.timestamp = CommonFunction.GetTimestampInt();

                string strSign = CommonFunction.GetLoginSign(HelperGetVideoListStructTmp);
                HelperGetVideoListStructTmp.sign = strSign;
                string strSend = JsonConvert.SerializeObject(HelperGetVideoListStructTmp);
                CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetHelperVideoList, strSend, true, AccountInfoTmp);

                if (respone.code == 0 && respone.data != null && respone.data.ToString() != "{}")
                {
                    HelperGetVideoListResphone HelperGetVideoListResphoneTmp = JsonConvert.DeserializeObject<HelperGetVideoListResphone>(JsonConvert.SerializeObject(respone.data));
                    if (HelperGetVideoListResphoneTmp != null && HelperGetVideoListResphoneTmp.list != null)
                    {
                        // Unlike the template reader, entries are added without a null check.
                        HelperGetVideoListResphoneTmp.list.ForEach(t => { HelperCreatVideoRtnList.Add(t); });
                        if (HelperGetVideoListResphoneTmp.totalPage > 1 && currentPageNumber < HelperGetVideoListResphoneTmp.totalPage)
                        {
                            currentPageNumber++;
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
            if (HelperCreatVideoRtnList.Count > 0)
            {
                // Every local entry starts marked for removal, and only those matched by
                // supportCenterId below are kept. For example, local ids 1 and 2 against cloud ids
                // 2 and 3 ends with 2 kept, 3 appended and 1 removed.
                CsConst.HelperCreatVideoList.ForEach(t=>t.isRemove = true);
                foreach (HelperCreatVideo HelperCreatVideoTmp in HelperCreatVideoRtnList)
                {
                    if (CsConst.HelperCreatVideoList.Where(p => p.supportCenterId == HelperCreatVideoTmp.supportCenterId).Count() > 0)
                    {
                        // The existing local object is kept and only unmarked, so its fields are
                        // not replaced by the cloud copy.
                        HelperCreatVideo HelperCreatVideoTmpRe = CsConst.HelperCreatVideoList.Where(p => p.supportCenterId == HelperCreatVideoTmp.supportCenterId).FirstOrDefault();
                        HelperCreatVideoTmpRe.isRemove = false;
                    }
                    else
                    {
                        // Newly listed videos are appended after the marking pass, so that pass
                        // never flags them.
                        CsConst.HelperCreatVideoList.Add(HelperCreatVideoTmp);
                    }
                }

                // Walks backwards so that removing an entry does not shift the indexes still to be
                // visited.
                for (int i = CsConst.HelperCreatVideoList.Count - 1; i >= 0; i--)
                {
                    HelperCreatVideo HelperCreatVideoRe = CsConst.HelperCreatVideoList[i];
                    if (HelperCreatVideoRe.isRemove)
                    {
                        // The file for a dropped video is named by its supportCenterId under
                        // DefualtPath in the startup folder. The file is deleted only if it
                        // exists, and the entry is removed whether or not a file was there.
                        string strPath = Application.StartupPath + "\\DefualtPath\\" + HelperCreatVideoRe.supportCenterId.ToString();
                        if(File.Exists(strPath))
                            File.Delete(strPath);
                        CsConst.HelperCreatVideoList.Remove(HelperCreatVideoRe);
                    }
                }
            }
        }

        /// <summary>
        /// Requests a AlteVo token. On success it stores the access token, refresh token and
        /// expiry on AccountTmp and returns true. Password and sms logins use the password grant,
        /// and uuid uses the refresh_token grant with the refresh token already on AccountTmp, so
        /// uuid needs an earlier successful login. Any other auth_type sends only the client fields
        /// and auth_type.
        /// </summary>
        public static bool LoginAlteVoEvvaRix(AlteVoLogicauth_type auth_type, AccountInfo AccountTmp)
        {
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("client_id", "YOUR_CLIENT_ID");
            parms.Add("client_secret", "YOUR_CLIENT_SECRET");
            parms.Add("auth_type", auth_type.ToString());
            if (auth_type == AlteVoLogicauth_type.pwd || auth_type == AlteVoLogicauth_type.sms)
            {
                parms.Add("grant_type", "password");
                parms.Add("password", "YOUR_PASSWORD");
                parms.Add("username", "YOUR_USERNAME");
            }
            else if (auth_type == AlteVoLogicauth_type.uuid)
            {
                parms.Add("grant_type", "refresh_token");
                parms.Add("refresh_token", AccountTmp.refresh_token);
            }
            string strResult = CommonHttpHlper.AlteVoPostFunction(strAuthOauthTokenAlteVoEvvaRix, parms, true, false, AccountTmp);
            // An empty reply leaves AccountTmp unchanged and returns false. A non-empty reply that
            // is not valid JSON makes DeserializeObject throw out of this method.
            if (strResult != "")
            {
                AlteVoEvvaRixAuthAccountRepObj AlteVoEvvaRixAuthAccountRepObjTmp =
                     JsonConvert.DeserializeObject<AlteVoEvvaRixAuthAccountRepObj>(strResult);
                if (AlteVoEvvaRixAuthAccountRepObjTmp != null)
                {
                    // All three fields are overwritten from the same reply, so the account keeps a
                    // matching access token, refresh token and expiry.
                    AccountTmp.altevo_token = AlteVoEvvaRixAuthAccountRepObjTmp.access_token;
                    AccountTmp.refresh_token = AlteVoEvvaRixAuthAccountRepObjTmp.refresh_token;
                    AccountTmp.expires_in = AlteVoEvvaRixAuthAccountRepObjTmp.expires_in;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Top of the location hierarchy: fetches the city list with no parameters. Returns null
        /// when the reply is empty, otherwise whatever the JSON deserialises to.
        /// </summary>
        public static List<AlteVoCityStruct> GetAlteVoCityList(AccountInfo AccountTmp)
        {
            List<AlteVoCityStruct> AlteVoEvvaRixCityRepObjRtnList = null;
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationCitiesFindSomeAlteVoEvvaRix, null, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixCityRepObjRtnList = JsonConvert.DeserializeObject<List<AlteVoCityStruct>>(strResult);
            }
            return AlteVoEvvaRixCityRepObjRtnList;
        }

        /// <summary>
        /// Fetches the projects of one city, sending its uuid as cityUuid. Returns null on an empty
        /// reply. Each level below repeats this shape with the uuid of its parent.
        /// </summary>
        public static List<AlteVoProjectStruct> GetAlteVoProjectList(AlteVoCityStruct AlteVoEvvaRixCityRepObjTmp, AccountInfo AccountTmp)
        {
            List<AlteVoProjectStruct> AlteVoEvvaRixProjectsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("cityUuid", AlteVoEvvaRixCityRepObjTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationProjectsFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixProjectsRepObjList = JsonConvert.DeserializeObject<List<AlteVoProjectStruct>>(strResult);
            }
            return AlteVoEvvaRixProjectsRepObjList;
        }

        /// <summary>
        /// Land parcels of one project, keyed by projectUuid. Returns null on an empty reply.
        /// </summary>
        public static List<AlteVoLandParcelsStruct> GetAlteVoLandParcelList(AlteVoProjectStruct AlteVoEvvaRixProjectsRepObjTmp, AccountInfo AccountTmp)
        {
            List<AlteVoLandParcelsStruct> AlteVoEvvaRixLandParcelsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("projectUuid", AlteVoEvvaRixProjectsRepObjTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationLandParcelsFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixLandParcelsRepObjList = JsonConvert.DeserializeObject<List<AlteVoLandParcelsStruct>>(strResult);

            }
            return AlteVoEvvaRixLandParcelsRepObjList;
        }

        /// <summary>
        /// Buildings of one land parcel, keyed by landParcelUuid. Returns null on an empty reply.
        /// </summary>
        public static List<AlteVoBuildingStruct> GetAlteVoBuildingList(AlteVoLandParcelsStruct AlteVoLandParcelsStructTmp, AccountInfo AccountTmp)
        {
            List<AlteVoBuildingStruct> AlteVoEvvaRixBuildingsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("landParcelUuid", AlteVoLandParcelsStructTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationBuildingsFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixBuildingsRepObjList = JsonConvert.DeserializeObject<List<AlteVoBuildingStruct>>(strResult);
            }
            return AlteVoEvvaRixBuildingsRepObjList;
        }

        /// <summary>
        /// Units of one building, keyed by buildingUuid. Returns null on an empty reply.
        /// </summary>
        public static List<AlteVoUnitStruct> GetAlteVoUnitList(AlteVoBuildingStruct AlteVoBuildingStructTmp, AccountInfo AccountTmp)
        {
            List<AlteVoUnitStruct> AlteVoEvvaRixUnitsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("buildingUuid", AlteVoBuildingStructTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationUnitFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixUnitsRepObjList = JsonConvert.DeserializeObject<List<AlteVoUnitStruct>>(strResult);
            }
            return AlteVoEvvaRixUnitsRepObjList;
        }

        /// <summary>
        /// Floors of one unit, keyed by unitUuid. Returns null on an empty reply.
        /// </summary>
        public static List<AlteVoFloorStruct> GetAlteVoFloorList(AlteVoUnitStruct AlteVoUnitStructTmp, AccountInfo AccountTmp)
        {
            List<AlteVoFloorStruct> AlteVoEvvaRixFloorsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("unitUuid", AlteVoUnitStructTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationFloorsFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixFloorsRepObjList = JsonConvert.DeserializeObject<List<AlteVoFloorStruct>>(strResult);
            }
            return AlteVoEvvaRixFloorsRepObjList;
        }

        /// <summary>
        /// Last level of the chain: rooms of one floor. The parameter is a floor object, and its
        /// uuid is sent as floorUuid.
        /// </summary>
        public static List<AlteVoRoomsStruct> GetAlteVoRoomList(AlteVoFloorStruct AlteVoUnitStructTmp, AccountInfo AccountTmp)
        {
            List<AlteVoRoomsStruct> AlteVoEvvaRixRoomsRepObjList = null;
            Dictionary<string, string> parms = new Dictionary<string, string>();
            parms.Add("floorUuid", AlteVoUnitStructTmp.uuid);
            string strResult = CommonHttpHlper.AlteVoPostFunction(strLocationRoomsFindSomeAlteVoEvvaRix, parms, false, true, AccountTmp);

            if (strResult != "")
            {
                AlteVoEvvaRixRoomsRepObjList = JsonConvert.DeserializeObject<List<AlteVoRoomsStruct>>(strResult);
            }
            return AlteVoEvvaRixRoomsRepObjList;
        }

        /// <summary>
        /// Uploads the usage record held in CsConst.BuriedPointStructTmp, made up of the open,
        /// close and login times plus the logged user operations. The shared record is read but not
        /// cleared here. Returns true only on code 0.
        /// </summary>
        public static bool SaveBuriedPortFunction(AccountInfo AccountInfoTmp)
        {
            SaveBuriedPointStruct SaveBuriedPointStructTmp = new SaveBuriedPointStruct();
            SaveBuriedPointStructTmp.appKey = CommonHttpHlper.APP_KEY;
            SaveBuriedPointStructTmp.timestamp = CommonFunction.GetTimestampInt();
            SaveBuriedPointStructTmp.softwareCloseTime = CsConst.BuriedPointStructTmp.softwareCloseTime;
            SaveBuriedPointStructTmp.softwareOpenTime = CsConst.BuriedPointStructTmp.softwareOpenTime;
            SaveBuriedPointStructTmp.loginTime = CsConst.BuriedPointStructTmp.loginTime;
            // The sign is computed before userOperation is attached, so the operations list is
            // still unset when GetLoginSign runs. Keep this order if the payload changes.
            SaveBuriedPointStructTmp.sign = CommonFunction.GetLoginSign(SaveBuriedPointStructTmp);
            SaveBuriedPointStructTmp.userOperation = new List<BuriedPointUserInfo>();
            // A null userInfo still sends an empty operations list. The entries are the same
            // objects as in CsConst, not copies.
            if (CsConst.BuriedPointStructTmp.userInfo != null)
            {
                foreach (BuriedPointUserInfo BuriedPointUserInfoTmp in CsConst.BuriedPointStructTmp.userInfo)
                    SaveBuriedPointStructTmp.userOperation.Add(BuriedPointUserInfoTmp);
            }

            string strSend = JsonConvert.SerializeObject(SaveBuriedPointStructTmp);
            CloundStruct.CloundReceiveDataNew respone = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strSaveBuriedPort, strSend, true, AccountInfoTmp);

            if (respone.code == 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}
