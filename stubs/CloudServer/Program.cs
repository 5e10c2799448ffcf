/*
 * CloudServer: a small stand-in for the cloud HTTP API the program calls through
 * CommonHttpHlper and UploadProjectInfoToClound. It listens on 127.0.0.1 only.
 *
 *   CloudServer --account NAME --password PASS [--port 8090] [--data FOLDER]
 *               [--software apps.json] [--firmware firmware.json] [--online MAC,...]
 *
 * Sign-in is a plain stand-in: it accepts only the account and password it was started with and
 * hands out a token that every later request must carry. The region lookup names this server.
 * Projects (communities), houses, gateway bindings, the rooms, devices, scenes and the like sent
 * for a house, and uploaded files are stored in the data folder and the list, find and download
 * calls answer from what is stored, in the reply shape {code, message, data} the callers parse.
 * The software catalogue ({"apps":[...],"versions":[...]}) and the firmware catalogue
 * ({"firmware":[...],"versions":[...]}) are read from the files it is started with; an entry's
 * fileName is served from its catalogue's folder (under /software/ or /firmware/). A path no job
 * reaches answers with code 404. A bound gateway is listed online (gatewayStatus "true") when its
 * MAC is one of those given with --online, offline otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public partial class Program
    {
        string account = "", password = "", baseUrl, dataFolder, firmwareFolder, softwareFolder;
        JObject software = new JObject();
        JObject firmware = new JObject();
        CloudStore store;
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly HashSet<string> online = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            new Program().Run(args);
        }

        void Run(string[] args)
        {
            int port = 8090;
            dataFolder = "CloudData";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--account": account = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": dataFolder = args[i + 1]; break;
                    case "--online": online.UnionWith(args[i + 1].Split(',')); break;
                    case "--software":
                        software = JObject.Parse(File.ReadAllText(args[i + 1]));
                        softwareFolder = Path.GetDirectoryName(Path.GetFullPath(args[i + 1]));
                        break;
                    case "--firmware":
                        firmware = JObject.Parse(File.ReadAllText(args[i + 1]));
                        firmwareFolder = Path.GetDirectoryName(Path.GetFullPath(args[i + 1]));
                        break;
                }
            }
            baseUrl = "http://127.0.0.1:" + port;
            store = new CloudStore(dataFolder);
            foreach (JObject entry in (firmware["firmware"] ?? new JArray()).OfType<JObject>())
                if (entry["fileName"] != null && entry["url"] == null) entry["url"] = baseUrl + "/firmware/" + Uri.EscapeDataString((string)entry["fileName"]);
            foreach (JObject entry in (firmware["versions"] ?? new JArray()).OfType<JObject>())
                if (entry["fileName"] != null && entry["encryptionFileUrl"] == null) entry["encryptionFileUrl"] = baseUrl + "/firmware/" + Uri.EscapeDataString((string)entry["fileName"]);

            foreach (JObject entry in (software["versions"] ?? new JArray()).OfType<JObject>())
                if (entry["fileName"] != null && entry["packageUrl"] == null) entry["packageUrl"] = baseUrl + "/software/" + Uri.EscapeDataString((string)entry["fileName"]);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl + "/");
            listener.Start();
            Console.WriteLine("CloudServer listening on " + baseUrl + " for account " + account);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "GET")
                {
                    ServeFile(context, path);
                    return;
                }
                JObject reply;
                if (path == "/basis-cosmos/file/upload")
                    reply = Authorised(context) ? Upload(context.Request) : NotSignedIn();
                else
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    bool isJson = (context.Request.ContentType ?? "").Contains("json") && body.Trim() != "";
                    JObject request = isJson ? JObject.Parse(body) : new JObject();
                    if (path.EndsWith("/user/oauth/getAccountRegion")) reply = Region(request);
                    else if (path.EndsWith("/user/oauth/login")) reply = Login(request);
                    else if (!Authorised(context)) reply = NotSignedIn();
                    else reply = Answer(path, request);
                }
                Write(context, 200, "application/json;charset=UTF-8", Encoding.UTF8.GetBytes(reply.ToString(Formatting.None)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Write(context, 500, "application/json;charset=UTF-8", Encoding.UTF8.GetBytes(Reply(500, ex.Message, null).ToString(Formatting.None)));
            }
        }

        static void Write(HttpListenerContext context, int status, string contentType, byte[] bytes)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static JObject Reply(int code, string message, JToken data)
        {
            return new JObject { ["code"] = code, ["message"] = message, ["data"] = data };
        }

        static JObject Ok(JToken data)
        {
            return Reply(0, "success", data);
        }

        static JObject NotSignedIn()
        {
            return Reply(401, "not signed in", null);
        }

        bool Authorised(HttpListenerContext context)
        {
            string header = context.Request.Headers["Authorization"] ?? "";
            lock (tokens) return header.StartsWith("Bearer ") && tokens.Contains(header.Substring(7));
        }

        JObject Region(JObject request)
        {
            if ((string)request["account"] != account) return Reply(404, "account not found", null);
            return Ok(new JObject { ["regionUrl"] = baseUrl });
        }

        JObject Login(JObject request)
        {
            if ((string)request["account"] != account || (string)request["loginPwd"] != password)
                return Reply(401, "wrong account or password", null);
            string token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens.Add(token);
            // the account's user id is made at its first sign-in and kept
            JObject user = store.Find("users", new JObject { ["account"] = account }, "account").FirstOrDefault();
            long userId = user != null ? (long)user["userId"] : store.Add("users", new JObject { ["account"] = account }, "userId");
            return Ok(new JObject { ["headerPrefix"] = "Bearer ", ["accessToken"] = token, ["userId"] = userId });
        }

        static JObject Page(List<JObject> all, JObject request)
        {
            int pageSize = Math.Max(1, (int?)request["pageSize"] ?? 200);
            int pageNo = Math.Max(1, (int?)request["pageNo"] ?? 1);
            int totalPage = Math.Max(1, (all.Count + pageSize - 1) / pageSize);
            return new JObject
            {
                ["list"] = new JArray(all.Skip((pageNo - 1) * pageSize).Take(pageSize)),
                ["totalPage"] = totalPage,
                ["totalCount"] = all.Count,
                ["pageNo"] = pageNo,
                ["pageSize"] = pageSize
            };
        }

        JObject Answer(string path, JObject request)
        {
            switch (path)
            {
                // projects (communities) of the account
                case "/smart-footstone/mgmt/community/project/create":
                    // the time the project's record last changed, as the list answers it
                    request["uploadDeviceTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    long communityId = store.Add("communities", request, "communityId", "id");
                    // a home or public-building project is one house, made with the project
                    string projectType = (string)request["projectType"];
                    if (projectType == "Home" || projectType == "PublicBuilding")
                        store.Add("houses", new JObject { ["communityCode"] = request["communityCode"], ["communityId"] = communityId,
                            ["houseName"] = request["communityName"], ["homeName"] = request["communityName"] }, "houseId", "homeId", "id");
                    return Reply(0, communityId.ToString(), communityId);
                case "/smart-footstone/mgmt/community/project/getAllInfoList":
                    return Ok(Page(store.Find("communities", request, "companyId"), request));
                case "/smart-footstone/mgmt/community/project/getInfoList":
                    return Ok(Page(store.Find("communities", request, "companyId", "projectType"), request));
                case "/smart-footstone/mgmt/community/project/getDebugInfoList":
                    // projects other accounts handed to this one; the stand-in has one account
                    return Ok(Page(new List<JObject>(), request));
                case "/smart-footstone/mgmt/community/project/getInfo":
                    return One(store.Find("communities", request, "communityId"), request["communityId"]);
                case "/smart-footstone/mgmt/community/project/edit":
                case "/smart-footstone/mgmt/community/project/update":
                    request["uploadDeviceTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    return Updated(store.Update("communities", request, "communityId"));
                case "/smart-footstone/mgmt/community/project/arrangeDebugUser":
                    return Updated(store.Update("communities", request, "communityCode"));

                // houses of a project; a house is also the home of the home calls
                case "/basis-footstone/mgmt/community/houseExtend/createOneHouse":
                    // the list calls name the numbers buildNum, unitNum and floorNum, the home
                    // calls name the house a home
                    request["buildNum"] = request["buildNo"];
                    request["unitNum"] = request["unitNo"];
                    request["floorNum"] = request["floorNo"];
                    request["homeName"] = request["houseName"];
                    JObject community = store.Find("communities", request, "communityCode").FirstOrDefault();
                    if (community != null && !string.IsNullOrEmpty((string)request["communityCode"])) request["communityId"] = community["communityId"];
                    long houseId = store.Add("houses", request, "houseId", "homeId", "id");
                    return Reply(0, houseId.ToString(), houseId);
                case "/smart-footstone/mgmt/community/houseExtend/getHousePage":
                    return Ok(Page(store.Find("houses", request, "communityCode"), request));
                case "/basis-footstone/mgmt/community/houseExtend/findById":
                    return One(store.Find("houses", request, "houseId"), request["houseId"]);
                case "/smart-footstone/program/updateHouse":
                case "/smart-footstone/mgmt/community/houseExtend/add":
                case "/basis-footstone/mgmt/community/houseDebug/add":
                    return Updated(store.Update("houses", request, "houseId"));
                case "/home-wisdom/program/home/update":
                    return Updated(store.Update("houses", request, "homeId"));
                case "/home-wisdom/program/home/list":
                    return Ok(new JArray(store.Find("houses", request)));
                case "/home-wisdom/program/home/getOwnerHomes":
                    // the homes the account holds: the stand-in has one account, so every home
                    return Ok(new JArray(store.Find("houses", request)));
                case "/basis-footstone/mgmt/community/houseExtend/batchDelete":
                    store.Remove("houses", "houseId", request["houseIds"] as JArray ?? new JArray());
                    return Ok(null);

                // gateways bound to a home
                case "/home-wisdom/program/gateway/bindGateway":
                    long gatewayId = store.Add("gateways", request, "gatewayId", "id");
                    return One(store.Find("gateways", new JObject { ["gatewayId"] = gatewayId }, "gatewayId"), gatewayId);
                case "/home-wisdom/program/center/getMqttRemoteInfo": return MqttRemoteInfo.Answer(request, account, baseUrl);
                case "/home-wisdom/program/gateway/getGatewayList":
                    List<JObject> gateways = store.Find("gateways", request, "homeId");
                    gateways.ForEach(g => g["gatewayStatus"] = online.Contains((string)g["mac"] ?? "") ? "true" : "false");
                    return Ok(new JArray(gateways));
                case "/home-wisdom/program/gateway/untieGateway":
                    store.Remove("gateways", "gatewayId", new[] { request["gatewayId"] ?? JValue.CreateNull() });
                    return Ok(null);

                // catalogues
                case "/basis-footstone/mgmt/app/list":
                    return Ok(Page(Matching(software["apps"], request, "appName"), request));
                case "/basis-footstone/mgmt/app/version/list":
                    return Ok(Page(Matching(software["versions"], request, "appId"), request));
                case "/basis-footstone/app/appVersion/check":
                    JObject latest = Matching(software["versions"], request, "appCode").OrderByDescending(v => VersionOf(v)).FirstOrDefault();
                    return Ok(latest ?? new JObject());
                case "/smart-footstone/firmware/getFirmwareFileByProcotype":
                    return Ok(new JArray(Matching(firmware["firmware"], request, "protocolType")));
                case "/smart-footstone/firmware/list":
                    return Ok(Page(Matching(firmware["firmware"], request), request));
                case "/iot-cloud/program/community/firmware/authority/info":
                    return Ok(new JArray(Matching(firmware["firmware"], request, "hardwareCpu", "hardwareModel")));
                case "/smart-footstone/firmware/getFirmwareByTypeAndCPU":
                    return Ok(new JArray(Matching(firmware["firmware"], request, "hardwareCpu", "hardwareModel", "firmwareVersionType", "protocolType")));
                case "/smart-footstone/firmware/firmwareVersion/list":
                    return Ok(Page(Matching(firmware["versions"], request, "firmwareId"), request));
                case "/smart-footstone/firmware/firmwareVersion/getSpecialFirmwareHighVersionList":
                    return Ok(Page(Matching(firmware["versions"], request), request));
            }

            // what a house holds, sent whole for a home (and gateway) and read back as sent
            switch (path)
            {
                case "/home-wisdom/program/room/add":
                    return StoreItems("rooms", request, "rooms", null, "homeId");
                case "/home-wisdom/program/room/list":
                    return Ok(new JObject { ["list"] = new JArray(store.Find("rooms", request, "homeId", "roomType")) });
                case "/home-wisdom/program/device/oid/add":
                case "/home-wisdom/program/hotel/device/oid/add":
                    return StoreItems("deviceOids", request, "devices", null, "homeId");
                case "/home-wisdom/program/device/oid/list":
                    return Ok(new JArray(store.Find("deviceOids", request, "homeId")));
                case "/home-wisdom/program/device/add":
                case "/home-wisdom/program/hotel/device/add":
                    return StoreItems("functions", request, "devices", null, "homeId", "gatewayId");
                case "/home-wisdom/program/device/list":
                    return Ok(new JObject { ["list"] = new JArray(store.Find("functions", request, "homeId", "gatewayId")) });
                case "/home-wisdom/program/scene/sync":
                case "/home-wisdom/program/hotel/scene/sync":
                    return StoreItems("scenes", request, "scenes", "userSceneId", "homeId");
                case "/home-wisdom/app/scene/list":
                    return Ok(new JArray(store.Find("scenes", request, "homeId", "gatewayId")));
                case "/home-wisdom/app/scene/info":
                    return Ok(new JArray(ByIds("scenes", "userSceneId", request["userSceneIds"])));
                case "/home-wisdom/program/scene/canDeleteEdit":
                    return Ok(null);
                case "/home-wisdom/program/logic/sync":
                    return StoreItems("logics", request, "logics", "userLogicId", "homeId");
                case "/home-wisdom/app/logic/list":
                    return Ok(new JArray(store.Find("logics", request, "homeId", "gatewayId")));
                case "/home-wisdom/app/logic/info":
                    return Ok(new JArray(ByIds("logics", "userLogicId", request["userLogicIds"])));
                case "/home-wisdom/program/security/sync":
                    return StoreItems("securities", request, "securitys", "userSecurityId", "homeId", "gatewayId");
                case "/home-wisdom/program/security/list":
                    return Ok(new JArray(store.Find("securities", request, "homeId", "gatewayId")));
                case "/home-wisdom/program/security/info":
                    return Ok(new JArray(ByIds("securities", "userSecurityId", request["userSecurityIds"])));
                case "/home-wisdom/program/device/groupcontrol/syncData":
                    return StoreItems("groupControls", request, "infos", null, "homeId", "gatewayId");
                case "/home-wisdom/program/device/groupcontrol/infos":
                    return Ok(new JArray(store.Find("groupControls", request, "homeId", "gatewayId")));
            }
            return AnswerSupport(path, request) ?? Reply(404, "not served by the stand-in: " + path, null);
        }

        /// <summary>
        /// Stores the list a request carries for a home (and gateway) in place of the one stored
        /// before. Each item takes the request's keys it lacks; items that name their own gateway
        /// replace only the stored items of those gateways.
        /// </summary>
        JObject StoreItems(string collection, JObject request, string listField, string idField, params string[] keys)
        {
            List<JObject> items = (request[listField] as JArray ?? new JArray()).OfType<JObject>().Select(i => (JObject)i.DeepClone()).ToList();
            foreach (JObject item in items)
                foreach (string key in keys)
                    if (CloudStore.IsEmpty(item[key])) item[key] = request[key];
            List<JToken> gateways = items.Where(i => !CloudStore.IsEmpty(i["gatewayId"])).Select(i => i["gatewayId"]).ToList();
            store.Replace(collection, r =>
                keys.All(k => CloudStore.IsEmpty(request[k]) || CloudStore.Matches(r, k, request[k])) &&
                (keys.Contains("gatewayId") || gateways.Count == 0 || gateways.Any(g => CloudStore.Matches(r, "gatewayId", g))),
                items, idField);
            return Ok(null);
        }

        List<JObject> ByIds(string collection, string idField, JToken ids)
        {
            List<JToken> wanted = (ids as JArray ?? new JArray()).ToList();
            return store.Find(collection, new JObject()).Where(r => wanted.Any(v => CloudStore.Matches(r, idField, v))).ToList();
        }

        static JObject One(List<JObject> found, JToken key)
        {
            if (found.Count == 0) return Reply(404, "not found: " + key, null);
            return Ok(found[0]);
        }

        static JObject Updated(int count)
        {
            return count > 0 ? Ok(null) : Reply(404, "not found", null);
        }

        /// <summary>
        /// Catalogue entries whose value of each key equals the request's, ignoring case; a key
        /// the request leaves out or sends empty does not filter.
        /// </summary>
        static List<JObject> Matching(JToken entries, JObject request, params string[] keys)
        {
            List<JObject> list = (entries as JArray ?? new JArray()).OfType<JObject>().ToList();
            foreach (string key in keys)
            {
                string wanted = (string)request[key];
                if (!string.IsNullOrEmpty(wanted) && wanted != "0") list = list.Where(e => string.Equals((string)e[key], wanted, StringComparison.OrdinalIgnoreCase)).ToList();
            }
            return list;
        }

        static Version VersionOf(JObject entry)
        {
            Version version;
            return Version.TryParse((string)entry["version"] ?? "", out version) ? version : new Version(0, 0);
        }

        JObject Upload(HttpListenerRequest request)
        {
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            string boundary = request.ContentType.Split(';').Select(p => p.Trim()).Where(p => p.StartsWith("boundary=")).Select(p => p.Substring(9).Trim('"')).FirstOrDefault();
            if (boundary == null) return Reply(400, "no multipart boundary", null);
            foreach (KeyValuePair<string, byte[]> part in MultipartFiles(body.ToArray(), boundary))
            {
                string folder = Path.Combine(dataFolder, "files");
                Directory.CreateDirectory(folder);
                string stored = Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(part.Key);
                File.WriteAllBytes(Path.Combine(folder, stored), part.Value);
                return Ok(new JObject
                {
                    ["submittedFileName"] = part.Key,
                    ["filename"] = stored,
                    ["path"] = "/files/" + stored,
                    ["relativePath"] = "files/" + stored,
                    ["url"] = baseUrl + "/files/" + Uri.EscapeDataString(stored),
                    ["size"] = part.Value.Length
                });
            }
            return Reply(400, "no file in the form", null);
        }

        /// <summary>
        /// The file parts of a multipart body: submitted file name and content.
        /// </summary>
        static IEnumerable<KeyValuePair<string, byte[]>> MultipartFiles(byte[] body, string boundary)
        {
            byte[] marker = Encoding.ASCII.GetBytes("--" + boundary);
            int start = IndexOf(body, marker, 0);
            while (start >= 0)
            {
                int headStart = start + marker.Length + 2;
                int next = IndexOf(body, marker, headStart);
                if (next < 0) yield break;
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headStart);
                if (headEnd > 0 && headEnd < next)
                {
                    string head = Encoding.UTF8.GetString(body, headStart, headEnd - headStart);
                    int nameAt = head.IndexOf("filename=\"");
                    if (nameAt >= 0)
                    {
                        string fileName = head.Substring(nameAt + 10, head.IndexOf('"', nameAt + 10) - nameAt - 10);
                        int contentStart = headEnd + 4;
                        byte[] content = new byte[next - 2 - contentStart];
                        Array.Copy(body, contentStart, content, 0, content.Length);
                        yield return new KeyValuePair<string, byte[]>(fileName, content);
                    }
                }
                start = next;
            }
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int k = 0;
                while (k < pattern.Length && data[i + k] == pattern[k]) k++;
                if (k == pattern.Length) return i;
            }
            return -1;
        }

        void ServeFile(HttpListenerContext context, string path)
        {
            string file = null;
            string name = Path.GetFileName(Uri.UnescapeDataString(path));
            if (path.StartsWith("/files/")) file = Path.Combine(dataFolder, "files", name);
            else if (path.StartsWith("/firmware/") && firmwareFolder != null) file = Path.Combine(firmwareFolder, name);
            else if (path.StartsWith("/software/") && softwareFolder != null) file = Path.Combine(softwareFolder, name);
            if (file == null || !File.Exists(file))
            {
                Write(context, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                return;
            }
            Write(context, 200, "application/octet-stream", File.ReadAllBytes(file));
        }
    }
}
