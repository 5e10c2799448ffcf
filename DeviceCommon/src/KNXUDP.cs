/*
 * Sends one message to a link gateway over its TCP connection, in the gateway's framing
 * (HDLUDP.CreatFinalSendContent: topic, length, content), and when asked waits for the reply
 * that GateWayCommon.Receive matches to it by message id and gateway.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// Holds no state; each call registers and removes its own wait session on the gateway.
    /// </summary>
    public static class KNXUDP
    {
        /// <summary>
        /// 等待应答的默认时间(毫秒)
        /// </summary>
        public const int DefaultWaitTime = 5000;

        /// <summary>
        /// 把obj序列化后以主题strTopic(其中的gw_id换成网关MAC)发往网关；网关本地加密时用方案秘钥加密。
        /// isWaitRespone时等待应答，应答内容放入strContext，超时返回false
        /// </summary>
        public static bool FinalTcpSendArray(ref string strContext, Socket tcpClient, object obj, string strMessageID, string strTopic, GateWayCommon gateway, bool isWaitRespone = false, string strOid = null, int iWaitTime = DefaultWaitTime)
        {
            // Nothing is sent when there is no connected socket or no gateway; the call just
            // returns false.
            if (tcpClient == null || !tcpClient.Connected || gateway == null)
                return false;
            string strMac = gateway.objects.device_mac ?? "";
            string strRealTopic = strTopic.Replace("gw_id", strMac);
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Null members are left out of the JSON instead of being written as null.
            settings.NullValueHandling = NullValueHandling.Ignore;
            string strJson = JsonConvert.SerializeObject(obj, Formatting.None, settings);
            // localSecret wins; localSecretTmp is used only when localSecret is null or empty.
            string strKey = !string.IsNullOrEmpty(gateway.localSecret) ? gateway.localSecret : gateway.localSecretTmp;
            // Encryption needs both the exact string "true" in isLocalEncrypt and a non-empty key;
            // otherwise the content goes out unencrypted.
            bool isEncrypt = gateway.objects.isLocalEncrypt == "true" && !string.IsNullOrEmpty(strKey);
            byte[] buf = HDLUDP.CreatFinalSendContent(strRealTopic, strJson, isEncrypt, strKey);

            WaitSession session = null;
            // The session is added before Send, so a reply arriving straight after sending already
            // finds it in myWaitParam.
            if (isWaitRespone)
            {
                session = new WaitSession();
                session.MessageID = strMessageID;
                // The session keeps the topic as given, with gw_id still in it, not strRealTopic.
                session.strTopic = strTopic;
                session.gw_id = gateway.objects.gatewayId;
                session.gw_idTmp = gateway.gatewayIdTmp.ToString();
                session.gw_mac = strMac;
                session.gw_macTmp = strMac.ToUpper();
                session.strOid = strOid;
                session.watiforResponse = true;
                // myWaitParam is shared with the reply matching, so every add and remove takes its
                // lock.
                lock (gateway.myWaitParam)
                    gateway.myWaitParam.Add(session);
            }
            try
            {
                tcpClient.Send(buf);
                if (!isWaitRespone)
                    return true;
                DateTime start = DateTime.Now;
                // Polls every 10 ms until the matcher clears watiforResponse or iWaitTime passes;
                // with the default 5000 ms that is about 500 checks.
                while (session.watiforResponse && (DateTime.Now - start).TotalMilliseconds < iWaitTime)
                {
                    Thread.Sleep(10);
                }
                // strContext is set even on timeout, to whatever the session holds then; only the
                // return value tells whether a reply came.
                strContext = session.strContext;
                return !session.watiforResponse;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return false;
            }
            finally
            {
                // Runs for reply, timeout and exception alike, so no session stays in the list;
                // without waiting, session is null and nothing is removed.
                if (session != null)
                {
                    lock (gateway.myWaitParam)
                        gateway.myWaitParam.Remove(session);
                }
            }
        }
    }
}
