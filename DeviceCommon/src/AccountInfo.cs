/*
 * Holds one remembered user account, plus static routines that keep the shared list of such
 * accounts in CommonHelper.myAccountInfo. At startup LoadAccountInfoList reads and decrypts
 * User\Account.List beside the executable into that list. At exit SaveAccountInfoList turns the
 * list into JSON, encrypts it and rewrites the file. GetSignObject signs in: it asks the central
 * server for the account's region, logs in against the resolved server and copies the returned
 * token and user id into the matching list entry. DownloadProjectListFromClound then fills an
 * account's homes and, optionally, their gateways, while sign-in steps add the account to
 * CsConst.BuriedPointStructTmp.userInfo only if it is not already there.
 */
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static DeviceCommon.CsConst;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using CloundStruct;
using System.Drawing;
/*
 *类名：AccountInfo 此类 是 保存 用户 账户 密码 等信息的 类
 * 作用是在用户 登录 的时候保存用户信息使用
 *  
 *  函数：
 *  public static void DownloadProjectListFromClound(AccountInfo AccountInfoTmp,bool isGetGateway=true)
 *  说明:就是获取用户的家列表和每个家的网关列表,参数是账户信息,isGetGateway获取所有家的网关列表
 *  
 *  public static  void LoadAccountInfoList() 作用 在程序初始化 加载 本地用户的 账户列表
 *  本地路径： 程序目录\User\Account.List
 *  public static  void SaveAccountInfoList()  作用 在 程序关闭 保存 本地用户的 账户列表
 *  
*/
namespace DeviceCommon
{
    /// <summary>
    /// 此类 是 保存 在 本地的 账户信息 类
    /// </summary>
    [Serializable]
    public  class AccountInfo
    {
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }


        /// <summary>
        /// 线上账户服务器的登录口令
        /// </summary>
        public string accessToken { get; set; }
        public string altevo_token { get; set; }
        /// <summary>
        /// Properties marked JsonIgnore are not written to Account.List, so refresh_token and
        /// SignTime come back as default values after LoadAccountInfoList.
        /// </summary>
        [JsonIgnore]
        public string refresh_token { get; set; }
        [JsonIgnore]
        public DateTime SignTime { get; set; }
        public long userId { get; set; }
        public int expires_in { get; set; }
        public string regionUrl { get; set; }
        public string userType { get; set; }

       
        /// <summary>
        /// 头像,优先使用HeadImage的数据,否则使用默认图片
        /// </summary>
        [JsonIgnore]
        public Image UserImage { get {
                // A decoded HeadImage wins, and the default or assigned _UserImage is returned
                // only when HeadImage is null.
                Image image = null;
                if (HeadImage != null)
                {
                    // The decoded image is cached and keyed by the identity of the array it came
                    // from, so assigning a new byte array to HeadImage triggers one fresh decode
                    // on the next read.
                    if (_HeadImageDecoded == null || !object.ReferenceEquals(_HeadImageSource, HeadImage))
                    {
                        _HeadImageDecoded = System.Drawing.Image.FromStream(new System.IO.MemoryStream(HeadImage));
                        _HeadImageSource = HeadImage;
                    }
                    image = _HeadImageDecoded;

                }
                if (image != null) return image;
                // _UserImage starts as the default picture, but the setter can null it, so the
                // getter reloads the default in that case instead of returning null.
                if(_UserImage==null)
                    _UserImage = CommonFunction.GetImageFromFileStream("SignIn.png"); return _UserImage; }set { _UserImage = value; }
        }

        /// <summary>
        /// Raw image bytes are serialized with the account, so a custom avatar survives a save and
        /// load cycle while the decoded Image does not.
        /// </summary>
        public byte[] HeadImage { get; set; }


        public bool isRememberPassword { get; set; }
        /// <summary>
        /// 账户是否已经成功登录授权
        /// </summary>
        public bool isSignIned { get; set; }

        /// <summary>
        /// Public fields are serialized too, so the home list and the gateway list below are saved
        /// in Account.List along with the properties.
        /// </summary>
        public List<UploadProjectInfoToClound.AddProjectRespone> MyCloundProjectList = new List<UploadProjectInfoToClound.AddProjectRespone>();

        /// <summary>
        /// One flat list for all homes: gateways of every home are appended here without grouping,
        /// and each entry does not record which loop pass added it.
        /// </summary>
        public List<UploadProjectInfoToClound.GetGatewayListRespone> myGateWayList = new List<UploadProjectInfoToClound.GetGatewayListRespone>();
        public long companyId { get; set; }

       [JsonIgnore]
        private Image _UserImage = CommonFunction.GetImageFromFileStream("SignIn.png");

        [JsonIgnore]
        private byte[] _HeadImageSource;

        [JsonIgnore]
        private Image _HeadImageDecoded;

        public static void DownloadProjectListFromClound(AccountInfo AccountInfoTmp, bool isGetGateway=true)
        {

            // Both lists are cleared only when the home request succeeds with code 0, so a failed
            // or null response leaves the previous homes and gateways untouched.
            CloundReceiveDataNew retObj = UploadProjectInfoToClound.GetAccountHomeList(AccountInfoTmp);
            if (retObj != null && retObj.code == 0)
            {
                // retObj.data is loosely typed, so it is serialized back to JSON and parsed again
                // to get typed home records.
                List<UploadProjectInfoToClound.AddProjectRespone> objData = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.AddProjectRespone>>(JsonConvert.SerializeObject(retObj.data));
                AccountInfoTmp.MyCloundProjectList.Clear();
                AccountInfoTmp.myGateWayList.Clear();
                if (objData != null && objData.Count > 0)
                {
                    for (int i = 0; i < objData.Count; i++)
                    {
                        UploadProjectInfoToClound.AddProjectRespone projectTmp = objData[i];
                        AccountInfoTmp.MyCloundProjectList.Add(projectTmp);
                        // One gateway request is made per home. For example, two homes with 3 and
                        // 0 gateways give MyCloundProjectList 2 entries and myGateWayList 3. With
                        // isGetGateway false, myGateWayList stays empty because it was cleared
                        // above.
                        if (isGetGateway)
                        {
                            List<UploadProjectInfoToClound.GetGatewayListRespone> getGatewayListRespone = UploadProjectInfoToClound.GetGateWayList(objData[i].id, AccountInfoTmp);
                            if (getGatewayListRespone != null && getGatewayListRespone.Count > 0)
                            {
                                for (int k = 0; k < getGatewayListRespone.Count; k++)
                                {
                                    AccountInfoTmp.myGateWayList.Add(getGatewayListRespone[k]);
                                }
                            }

                        }
                    }
                }

            }

        }


        /// <summary>
        /// 在程序开始时，初始化账户列表
        /// </summary>
        public static void LoadAccountInfoList()
        {
            try {
              


                    // Builds StartupPath\User\Account.List. If the file is absent,
                    // CommonHelper.myAccountInfo is left as it was.
                    string _path = System.Windows.Forms.Application.StartupPath + "\\" + "User" + "\\" + "Account.List";

                    if (File.Exists(_path))
                    {
                        using (FileStream fs = new FileStream(_path, FileMode.Open))
                        {
                            byte[] data = new byte[fs.Length];
                            fs.Read(data, 0, data.Length);
                            string strTmp = System.Text.Encoding.UTF8.GetString(data);
                            strTmp = DesEncrypt.Decrypt(data, strTmp);
                            // A file holding JSON null yields null here, which is replaced by an
                            // empty list so later Where calls do not fail.
                            CommonHelper.myAccountInfo = JsonConvert.DeserializeObject<List<AccountInfo>>(strTmp);
                            if (CommonHelper.myAccountInfo == null) CommonHelper.myAccountInfo = new List<AccountInfo>();
                            fs.Close();
                        }

                        // Only the first account flagged as signed in is registered for
                        // buried-point tracking, and only if no entry with the same account name
                        // exists yet.
                        if (CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).Count() > 0)
                        {
                            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                            if (CsConst.BuriedPointStructTmp.userInfo.Where(p => p.account == account.Account).Count() == 0)
                            {
                                BuriedPointUserInfo info = new BuriedPointUserInfo();
                                info.account = account.Account;
                                info.userId = account.userId;
                                CsConst.BuriedPointStructTmp.userInfo.Add(info);
                            }
                        }
                    }
                


            }
            catch (System.Exception ex)
            {
                // Any read, decrypt or parse error is only written to debug output. If it happens
                // after the assignment above, the list keeps whatever was assigned.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }


        }


        /// <summary>
        /// 在程序退出时，保存账户列表
        /// </summary>
        public static void SaveAccountInfoList()
        {
            try
            {
                    string _path = System.Windows.Forms.Application.StartupPath + "\\" + "User" + "\\" + "Account.List";

                    if (File.Exists(_path))
                    {
                        // The old file is deleted and recreated, not overwritten in place, so the
                        // new content never mixes with longer old bytes. If the User folder does
                        // not exist, creating the stream throws, the catch below swallows it, and
                        // nothing is saved.
                        File.Delete(_path);
                    }
                    FileStream fs = new FileStream(_path, FileMode.Create);

                    string json = JsonConvert.SerializeObject(CommonHelper.myAccountInfo);
                    // The same DesEncrypt helper is used in LoadAccountInfoList, so the two
                    // methods must stay in step for a saved file to load again.
                    byte[] bytes = DesEncrypt.Encrypt(json);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                    bytes = null;

            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }


        public static CloundReceiveDataNew GetSignObject(string AccountTmp, string PasswordTmp)
        {

            GetAccountRegion FormgetAccountRegion = new GetAccountRegion();
            FormgetAccountRegion.account = AccountTmp;
            FormgetAccountRegion.appKey = CommonHttpHlper.APP_KEY;
            FormgetAccountRegion.timestamp = CommonFunction.GetTimestampInt();
            // The sign is computed last, after account, appKey and timestamp are filled, so it is
            // derived from the completed request object.
            FormgetAccountRegion.sign = CommonFunction.GetLoginSign(FormgetAccountRegion, "");


            string json = JsonConvert.SerializeObject(FormgetAccountRegion);
            // The login server defaults to the test region URL, switches to the China region URL
            // outside test mode, and may be replaced by the region URL returned below.
            string ChinaRegionServerURLTmp = CommonHttpHlper.sTestRegionServerURL;
            if (CsConst.isTestServerMode == false) ChinaRegionServerURLTmp = CommonHttpHlper.ChinaRegionServerURL;
            // The region lookup always goes to the central server. If it fails, login still runs
            // against the fallback URL chosen above.
            CloundReceiveDataNew CloundReceiveDataNew1Tmp = CommonHttpHlper.GetSignCodeObj(CommonHttpHlper.strGetAccountRegion, json, false, null, CommonHttpHlper.strCentreServerURL );
            if (CloundReceiveDataNew1Tmp != null && CloundReceiveDataNew1Tmp.code == 0)
            {
                CommonHelper.GetAccountRegionResponTmp = JsonConvert.DeserializeObject<GetAccountRegionRespon>(JsonConvert.SerializeObject(CloundReceiveDataNew1Tmp.data)); ;

                if (CommonHelper.GetAccountRegionResponTmp != null)
                {
                    // The returned region URL is stored only on an account already present in the
                    // local list; a new account name is not added here.
                    var accountRegionDetail = CommonHelper.myAccountInfo.Where(p => p.Account == AccountTmp).FirstOrDefault();
                    if (accountRegionDetail != null)
                    {
                        accountRegionDetail.regionUrl = CommonHelper.GetAccountRegionResponTmp.regionUrl;
                    }

                    if (CsConst.isTestServerMode == false) ChinaRegionServerURLTmp = CommonHelper.GetAccountRegionResponTmp.regionUrl;

                }

            }

            LoginParam LoginParamTmp = new LoginParam();
            LoginParamTmp.account = AccountTmp;
            LoginParamTmp.loginPwd = PasswordTmp;
            LoginParamTmp.grantType = "password";
            LoginParamTmp.appKey = CommonHttpHlper.APP_KEY;
            LoginParamTmp.timestamp = CommonFunction.GetTimestampInt();
            LoginParamTmp.sign = CommonFunction.GetLoginSign(LoginParamTmp, "");

            json = JsonConvert.SerializeObject(LoginParamTmp);


            // Shared sign-in results are reset before the login call, so a previous attempt's hint
            // or response cannot be mistaken for this one.
            CommonHelper.SignInFailHint = "";
            CommonHelper.AccountInfoResponTmp = null;
            CloundReceiveDataNew1Tmp = CommonHttpHlper.GetSignCodeObj(CommonHttpHlper.strLoginURL, json, false, null, ChinaRegionServerURLTmp);
            if (CloundReceiveDataNew1Tmp != null)
            {
                if (CloundReceiveDataNew1Tmp.code == 0)
                {
                    // The login payload is reparsed into LoginParamRespone the same way as the
                    // region payload, and kept globally in CommonHelper.SignResponeDataTm.
                    CommonHelper.SignResponeDataTm = JsonConvert.DeserializeObject<LoginParamRespone>(JsonConvert.SerializeObject(CloundReceiveDataNew1Tmp.data)); ;

                    if (CommonHelper.SignResponeDataTm != null)
                    {

                        AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.Account == AccountTmp).FirstOrDefault();
                        if (account != null)
                        {
                            // The stored token already includes its header prefix. For example,
                            // prefix "P " and token "T" give accessToken "P T", ready to send as
                            // is.
                            account.accessToken = CommonHelper.SignResponeDataTm.headerPrefix + CommonHelper.SignResponeDataTm.accessToken;
                            account.userId = CommonHelper.SignResponeDataTm.userId;
                            account.SignTime = DateTime.Now;
                            BuriedPointUserInfo BuriedPointUserInfoTmp = new BuriedPointUserInfo();
                            // An existing tracking entry is reused rather than duplicated when
                            // this account signed in before in the same session.
                            if (CsConst.BuriedPointStructTmp.userInfo.Where(p => p.account == account.Account).Count() == 0)
                            {
                                BuriedPointUserInfoTmp.account = account.Account;
                                CsConst.BuriedPointStructTmp.userInfo.Add(BuriedPointUserInfoTmp);
                            }
                            else
                            {
                                BuriedPointUserInfoTmp = CsConst.BuriedPointStructTmp.userInfo.Where(p => p.account == account.Account).FirstOrDefault();
                            }


                            // The login time is taken from CommonFunction.ConvertDateTimeLong13
                            // and set only when the signed-in account exists in the local list.
                            CsConst.BuriedPointStructTmp.loginTime = CommonFunction.ConvertDateTimeLong13();
                        }
                    }
                   
                }
            }

            // Returns the raw login response, which may be null or carry a non-zero code. Callers
            // must check it, since isSignIned is not set here.
            return CloundReceiveDataNew1Tmp;
        }
    }
}
