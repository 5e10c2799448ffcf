/*
 * The HTTP side of the cloud calls. Signed requests go out as JSON POSTs to the region server of
 * the account, with the account's token in the Authorization header where the caller asks for it,
 * and the reply body {code, message, data} comes back as a CloundReceiveDataNew. Files go out as
 * multipart form posts, and the AlteVo calls post form or query fields and return the raw reply.
 * Every server address is a setting of the [CloudServer] section of the program's INI file, so
 * runs and tests point them at a server on this machine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using CloundStruct;
using CommonUserControl;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public static class CommonHttpHlper
    {
        /// <summary>
        /// The key this program is known by at the cloud; every signed request carries it.
        /// </summary>
        public static readonly string APP_KEY = "BusproStudio";

        /// <summary>
        /// Path of the region lookup on the centre server.
        /// </summary>
        public static readonly string strGetAccountRegion = "/basis-footstone/mgmt/user/oauth/getAccountRegion";

        /// <summary>
        /// Path of the password sign-in on the region server.
        /// </summary>
        public static readonly string strLoginURL = "/basis-footstone/mgmt/user/oauth/login";

        const string ServerSection = "CloudServer";
        const string DefaultServerURL = "http://127.0.0.1:8090";
        const int TimeoutMilliseconds = 30000;

        private static string _strCentreServerURL;
        private static string _ChinaRegionServerURL;
        private static string _sTestRegionServerURL;
        private static string _AlteVoServerURL;

        /// <summary>
        /// Centre server, which knows the region server of each account.
        /// </summary>
        public static string strCentreServerURL
        {
            get { return _strCentreServerURL ?? (_strCentreServerURL = ReadServerSetting("CentreServerURL", DefaultServerURL)); }
            set { _strCentreServerURL = value; }
        }

        /// <summary>
        /// Region server used when the account has no region of its own.
        /// </summary>
        public static string ChinaRegionServerURL
        {
            get { return _ChinaRegionServerURL ?? (_ChinaRegionServerURL = ReadServerSetting("RegionServerURL", strCentreServerURL)); }
            set { _ChinaRegionServerURL = value; }
        }

        /// <summary>
        /// Region server of the test mode (CsConst.isTestServerMode).
        /// </summary>
        public static string sTestRegionServerURL
        {
            get { return _sTestRegionServerURL ?? (_sTestRegionServerURL = ReadServerSetting("TestRegionServerURL", strCentreServerURL)); }
            set { _sTestRegionServerURL = value; }
        }

        /// <summary>
        /// Server of the AlteVo location and token calls.
        /// </summary>
        public static string AlteVoServerURL
        {
            get { return _AlteVoServerURL ?? (_AlteVoServerURL = ReadServerSetting("AlteVoServerURL", strCentreServerURL)); }
            set { _AlteVoServerURL = value; }
        }

        private static string ReadServerSetting(string strKey, string strDefault)
        {
            string strValue = ControlCommonCscont.DefaultIni.IniReadValue(ServerSection, strKey, strDefault);
            if (string.IsNullOrWhiteSpace(strValue)) strValue = strDefault;
            return strValue.TrimEnd('/');
        }

        /// <summary>
        /// Posts a signed JSON request to the region server of the account. With isNeedToken the
        /// account's token goes in the Authorization header. A server that cannot be reached gives
        /// a reply with code -1 and the reason in message.
        /// </summary>
        public static CloundReceiveDataNew GetObjectbyPostURLToCloundNew(string strURL, string strJson, bool isNeedToken, AccountInfo AccountInfoTmp)
        {
            string strServerURL = ChinaRegionServerURL;
            if (CsConst.isTestServerMode) strServerURL = sTestRegionServerURL;
            else if (AccountInfoTmp != null && !string.IsNullOrEmpty(AccountInfoTmp.regionUrl)) strServerURL = AccountInfoTmp.regionUrl;

            CloundReceiveDataNew respone = GetSignCodeObj(strURL, strJson, isNeedToken, AccountInfoTmp, strServerURL);
            if (respone == null)
            {
                respone = new CloundReceiveDataNew();
                respone.code = -1;
                respone.message = "No reply from " + strServerURL;
            }
            return respone;
        }

        /// <summary>
        /// Posts a JSON request to the given server. Returns null when the server cannot be reached.
        /// </summary>
        public static CloundReceiveDataNew GetSignCodeObj(string strURL, string strJson, bool isNeedToken, AccountInfo AccountInfoTmp, string strServerURL)
        {
            try
            {
                HttpWebRequest request = CreateRequest(strServerURL, strURL, isNeedToken ? AccountInfoTmp : null, null);
                request.ContentType = "application/json;charset=UTF-8";
                byte[] body = Encoding.UTF8.GetBytes(strJson ?? "");
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                return ReadCloundReply(request);
            }
            catch (WebException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Posts the items as multipart form data: a file item as a file part, every other item as
        /// a field. The file streams are closed when the post is done. Returns null when the server
        /// cannot be reached.
        /// </summary>
        public static UploadProjectInfoToClound.UploadFileRespone PostForm(string strURL, List<UploadProjectInfoToClound.FormItemModel> formItems, AccountInfo AccountInfoTmp, string strServerURL = null, Dictionary<string, string> headers = null, Encoding encoding = null)
        {
            if (encoding == null) encoding = Encoding.UTF8;
            if (strServerURL == null)
            {
                strServerURL = ChinaRegionServerURL;
                if (CsConst.isTestServerMode) strServerURL = sTestRegionServerURL;
                else if (AccountInfoTmp != null && !string.IsNullOrEmpty(AccountInfoTmp.regionUrl)) strServerURL = AccountInfoTmp.regionUrl;
            }
            try
            {
                string boundary = "----" + Guid.NewGuid().ToString("N");
                HttpWebRequest request = CreateRequest(strServerURL, strURL, AccountInfoTmp, headers);
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                request.AllowWriteStreamBuffering = true;
                using (Stream stream = request.GetRequestStream())
                {
                    foreach (UploadProjectInfoToClound.FormItemModel item in formItems)
                    {
                        StringBuilder head = new StringBuilder();
                        head.Append("--").Append(boundary).Append("\r\n");
                        if (item.IsFile)
                        {
                            head.Append("Content-Disposition: form-data; name=\"").Append(item.Key).Append("\"; filename=\"").Append(item.FileName).Append("\"\r\n");
                            head.Append("Content-Type: application/octet-stream\r\n\r\n");
                            WriteText(stream, head.ToString(), encoding);
                            item.FileContent.Position = 0;
                            item.FileContent.CopyTo(stream);
                        }
                        else
                        {
                            head.Append("Content-Disposition: form-data; name=\"").Append(item.Key).Append("\"\r\n\r\n");
                            head.Append(item.Value);
                            WriteText(stream, head.ToString(), encoding);
                        }
                        WriteText(stream, "\r\n", encoding);
                    }
                    WriteText(stream, "--" + boundary + "--\r\n", encoding);
                }
                string strReply = ReadReplyText(request);
                return JsonConvert.DeserializeObject<UploadProjectInfoToClound.UploadFileRespone>(strReply);
            }
            catch (WebException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return null;
            }
            finally
            {
                formItems.Where(p => p.FileContent != null).ToList().ForEach(p => p.FileContent.Close());
            }
        }

        /// <summary>
        /// Posts to the AlteVo server and returns the reply text, or "" when there is none. The
        /// token request (isTokenRequest) sends the fields as a urlencoded form; the other calls
        /// send them as a JSON object. With isNeedToken the account's AlteVo token goes in the
        /// Authorization header.
        /// </summary>
        public static string AlteVoPostFunction(string strURL, Dictionary<string, string> parms, bool isTokenRequest, bool isNeedToken, AccountInfo AccountTmp)
        {
            try
            {
                HttpWebRequest request = CreateRequest(AlteVoServerURL, strURL, null, null);
                if (isNeedToken && AccountTmp != null && !string.IsNullOrEmpty(AccountTmp.altevo_token))
                    request.Headers[HttpRequestHeader.Authorization] = "Bearer " + AccountTmp.altevo_token;
                string strBody;
                if (isTokenRequest)
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    strBody = parms == null ? "" : string.Join("&", parms.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
                }
                else
                {
                    request.ContentType = "application/json;charset=UTF-8";
                    strBody = JsonConvert.SerializeObject(parms ?? new Dictionary<string, string>());
                }
                byte[] body = Encoding.UTF8.GetBytes(strBody);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                return ReadReplyText(request) ?? "";
            }
            catch (WebException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return "";
            }
        }

        private static HttpWebRequest CreateRequest(string strServerURL, string strURL, AccountInfo AccountInfoTmp, Dictionary<string, string> headers)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strServerURL.TrimEnd('/') + strURL);
            request.Method = "POST";
            request.Timeout = TimeoutMilliseconds;
            request.ReadWriteTimeout = TimeoutMilliseconds;
            request.Proxy = null;
            if (AccountInfoTmp != null && !string.IsNullOrEmpty(AccountInfoTmp.accessToken))
                request.Headers[HttpRequestHeader.Authorization] = AccountInfoTmp.accessToken;
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                    request.Headers[header.Key] = header.Value;
            }
            return request;
        }

        private static void WriteText(Stream stream, string strText, Encoding encoding)
        {
            byte[] bytes = encoding.GetBytes(strText);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// The reply of the server; a reply with an error status is returned too. A server that
        /// cannot be reached throws.
        /// </summary>
        private static HttpWebResponse GetReply(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                return (HttpWebResponse)ex.Response;
            }
        }

        private static string ReadReplyText(HttpWebRequest request)
        {
            using (HttpWebResponse response = GetReply(request))
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The reply body as a CloundReceiveDataNew. A body that is not the cloud reply shape gives
        /// a reply with the HTTP status as its code.
        /// </summary>
        private static CloundReceiveDataNew ReadCloundReply(HttpWebRequest request)
        {
            using (HttpWebResponse response = GetReply(request))
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string strReply = reader.ReadToEnd();
                CloundReceiveDataNew respone = null;
                try
                {
                    respone = JsonConvert.DeserializeObject<CloundReceiveDataNew>(strReply);
                }
                catch (JsonException ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
                if (respone == null)
                {
                    respone = new CloundReceiveDataNew();
                    respone.code = (int)response.StatusCode;
                    respone.message = response.StatusDescription;
                }
                return respone;
            }
        }
    }
}
