/*
 * Reads a gateway's TCP byte stream, cuts it into messages, decrypts them and hands each one to
 * whoever is waiting for it. Run posts an asynchronous receive, and ReceiveMessage passes each
 * chunk to ReceiveMessageDel. ReceiveMessageDel appends the bytes to byteList and starts
 * RunTcpReceiveDel unless a parse is already running. The parser cuts out "Topic/Length/body" text
 * messages, which go to Receive, and hex frames, which go straight to Gateway_receiveEvent.
 * Receive decrypts the body with the home secret from GetGatewaylocalSecret, then either queues
 * the text for the debug view or marks matching WaitSession entries in myWaitParam as answered.
 * closeClient stops the receive loop by nulling tcpClient, and GetGateWaySpace sends a room list
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon: DeviceBasic
    {
        /// <summary>
        /// Parses udpByteList when intType is 1 and byteList otherwise. It consumes complete
        /// messages from the front and keeps looping until no complete message is left at the start
        /// of the buffer. A text message is a "Topic:/..." line, a "Length:n" line, an empty line,
        /// then n body bytes. For example, "Topic:/a/b\r\nLength:5\r\n\r\nhello" is 29 bytes with
        /// the body starting at offset 24. Incomplete data stays in the buffer until later bytes
        /// complete it.
        /// </summary>
        public static void RunTcpReceiveDel(GateWayCommon gateway, int intType = 0)
        {
            try
            {
                // The flag is cleared at the end of the method after both a normal exit and a
                // caught exception, because the catch block does not rethrow.
                gateway.isCheckbytList = true;
                while (true)
                {
                    // The buffer is copied again on every pass because earlier passes removed
                    // bytes. The copy is decoded as UTF-8 only to search for markers and split
                    // lines; message bodies are still cut from the byte list by offset.
                    byte[] araryTmp = gateway.byteList.ToArray();
                    if (intType == 1)
                        araryTmp = gateway.udpByteList.ToArray();

                    string strByteArray = Encoding.UTF8.GetString(araryTmp);
                    // A buffer with neither marker is left untouched and the loop ends at the
                    // final else. Its bytes stay until a later chunk brings a marker, after which
                    // the else branch below can drop them.
                    if (strByteArray.Contains("hex") || strByteArray.Contains("Topic:/"))
                    {
                        int addIndex = strByteArray.IndexOf("Topic:/");
                        // Lines are split only when a text header starts the buffer. If the header
                        // appears later, or is absent (IndexOf returns -1), the else branch drops
                        // leading bytes or extracts a hex frame, and the next pass comes back
                        // here.
                        if (addIndex == 0)
                        {
                            // Set when bytes remain after a consumed message. The line offsets no
                            // longer match the shrunken buffer, so the while loop must copy and
                            // split it again instead of continuing this for loop.
                            bool isRestart = false;
                            // RemoveEmptyEntries drops the empty line between the Length line and
                            // the body, so a message's body is always line i+2.
                            string[] araryTopic = strByteArray.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < araryTopic.Length; i++)
                            {
                                if (araryTopic[i] != null)
                                {
                                    // A header is recognized only as a line starting with "Topic"
                                    // that is followed by a "Length" line and at least one more
                                    // line.
                                    if (araryTopic[i].StartsWith("Topic") && araryTopic.Length > (i + 2) && araryTopic[i + 1].Contains("Length"))
                                    {
                                        // If the body has no line break before the next header,
                                        // the two share one line. Cutting at "Topic:/" keeps only
                                        // this message's body in the string passed to Receive.
                                        if (araryTopic[i + 2].Contains("Topic:/"))
                                            araryTopic[i + 2] = araryTopic[i + 2].Split(new string[] { "Topic:/" }, StringSplitOptions.RemoveEmptyEntries)[0];
                                        // A Length value that is not a number throws
                                        // FormatException, and the catch below then clears the
                                        // whole buffer. A negative length ends this pass without
                                        // consuming anything.
                                        int iContextLength = int.Parse(araryTopic[i + 1].Trim().Replace("Length:", ""));
                                        // The body's start offset. For "Topic:/a/b" (10
                                        // characters) and "Length:5" (8 characters) it is 10 + 8 +
                                        // 6 = 24. The 6 covers the "\r\n" after the topic line and
                                        // the "\r\n\r\n" after the length line.
                                        int beginLength = araryTopic[i].Length + araryTopic[i + 1].Length + 6;
                                        if (iContextLength < 0)
                                            break;
                                        if (i > 0)
                                        {
                                            //前面还有东西，一起算上
                                            for (int kk = 0; kk < i; kk++)
                                            {
                                                // Earlier lines are added to the offset as follows:
                                                // +2 for each line containing "Topic", and for each
                                                // "Length" line its length + 4 plus its declared
                                                // body size. Body lines add nothing, because the
                                                // declared size already stands for them.
                                                if (araryTopic[kk].Contains("Topic"))
                                                    beginLength += (araryTopic[kk].Length + 2);//"\r\n"
                                                else if (araryTopic[kk].Contains("Length"))
                                                    beginLength += (araryTopic[kk].Length + 4//"\r\n\r\n"
                                                        + int.Parse(araryTopic[kk].Trim().Replace("Length:", "")));
                                            }
                                        }
                                        // Stops the pass instead of letting beginLength +
                                        // iContextLength overflow int and wrap to a negative end
                                        // offset.
                                        if (beginLength < 0 || iContextLength > int.MaxValue - beginLength)
                                            break;
                                        int messageEnd = beginLength + iContextLength;

                                        if (intType == 1)
                                        {
                                            // Nothing is consumed until the whole body has
                                            // arrived. Otherwise the for loop moves on and the
                                            // method later exits to wait for more bytes.
                                            if (gateway.udpByteList.Count >= messageEnd)
                                            {
                                                byte[] dt = new byte[iContextLength];
                                                // The body is copied as raw bytes from the buffer,
                                                // not taken from the decoded string, because Receive
                                                // decrypts these bytes.
                                                Array.Copy(gateway.udpByteList.ToArray(), beginLength, dt, 0, iContextLength);
                                                Receive(gateway, araryTopic[i], iContextLength, araryTopic[i+2], dt);
                                                // Removes everything from the start of the buffer up
                                                // to the end of this message, including any earlier
                                                // lines counted in beginLength.
                                                if (gateway.udpByteList.Count >= messageEnd)
                                                    gateway.udpByteList.RemoveRange(0, messageEnd);

                                                // For UDP, any leftover bytes are always parsed
                                                // again from the start.
                                                if (gateway.udpByteList.Count > 0)
                                                {
                                                    isRestart = true;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (gateway.byteList.Count >= messageEnd)
                                            {
                                                byte[] dt = new byte[iContextLength];
                                                Array.Copy(gateway.byteList.ToArray(), beginLength, dt, 0, iContextLength);
                                                Receive(gateway, araryTopic[i], iContextLength, araryTopic[i+2], dt);
                                                if (gateway.byteList.Count >= messageEnd)
                                                    gateway.byteList.RemoveRange(0, messageEnd);

                                                if (gateway.byteList.Count > 0)
                                                {
                                                    // A TCP leftover that starts with the hex marker is
                                                    // a frame with an 11-byte header; bytes 7 to 10 hold
                                                    // the data length, big-endian. For example, bytes
                                                    // 0,0,1,2 give 258, so the frame is 269 bytes long.
                                                    if (gateway.byteList.Count > 11 && gateway.byteList[0] == 104 && gateway.byteList[1] == 101 && gateway.byteList[2] == 120)
                                                    {
                                                        long str3Len = (long)gateway.byteList[7] * 256 * 256 * 256 + gateway.byteList[8] * 256 * 256 + gateway.byteList[9] * 256 + gateway.byteList[10];
                                                        // The frame is dispatched only if its length is
                                                        // under the 524288000 cap and the whole frame is
                                                        // present. Otherwise the loop restarts and the else
                                                        // branch handles it.
                                                        if (str3Len < 524288000 && gateway.byteList.Count >= 11 + str3Len)
                                                        {
                                                            byte[] bytData = new byte[11 + str3Len];
                                                            Array.Copy(gateway.byteList.ToArray(), 0, bytData, 0, bytData.Length);
                                                            AppSession sRequet = new AppSession();
                                                            sRequet.BytesData = bytData;
                                                            sRequet.ReceiveLength = bytData.Length;
                                                            // Hex frames bypass Receive, so they get no
                                                            // decryption and no wait matching. They go to
                                                            // Gateway_receiveEvent as an AppSession with "hex"
                                                            // for both the topic and the id.
                                                            Gateway_receiveEvent(gateway, "hex", "hex", sRequet);
                                                            gateway.byteList.RemoveRange(0, bytData.Length);
                                                            if (gateway.byteList.Count > 0)
                                                            {
                                                                isRestart = true;
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // An oversized or incomplete frame triggers a
                                                            // restart. The next pass finds no text header at
                                                            // index 0 and falls to the else branch, which either
                                                            // waits or drops bytes up to a later text header.
                                                            isRestart = true;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Anything else left at the front, such as another
                                                        // text header or stray bytes, is handled by
                                                        // re-splitting from the start.
                                                        isRestart = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (isRestart)
                                continue;
                            // All complete messages at the front have been consumed, or the next
                            // one is still incomplete, so the method stops and waits for more
                            // bytes.
                            break;
                        }
                        else
                        {
                            //去除headler
                            int startIndex = 0;
                            // Set when a hex frame is extracted. The while loop then runs again
                            // even though startIndex stays 0.
                            bool isHandled = false;
                            if (intType == 1)
                            {
                                for (int i = 0; i < gateway.udpByteList.Count; i++)
                                {
                                    if (gateway.udpByteList.Count > i + 6)
                                    {
                                        // Finds the first occurrence of the seven-byte text header
                                        // marker. Seven bytes must exist from i onward before it
                                        // can match.
                                        if (gateway.udpByteList[i] == 84 && gateway.udpByteList[i + 1] == 111 && gateway.udpByteList[i + 2] == 112
                                            && gateway.udpByteList[i + 3] == 105 && gateway.udpByteList[i + 4] == 99
                                            && gateway.udpByteList[i + 5] == 58 && gateway.udpByteList[i + 6] == 47)
                                        {
                                            startIndex = i;
                                            break;
                                        }
                                    }
                                }
                                // Drops every byte before the header so the next pass finds it at
                                // index 0. If the header is already at index 0 or missing, nothing
                                // is removed.
                                if (startIndex > 0 && gateway.udpByteList.Count >= startIndex)
                                    gateway.udpByteList.RemoveRange(0, startIndex);
                            }
                            else
                            {
                                for (int i = 0; i < gateway.byteList.Count; i++)
                                {
                                    // At each offset, a hex frame with its full 11-byte header is
                                    // tested before a text header. If only part of a frame's
                                    // header is present, that offset falls to the text header test
                                    // instead.
                                    if (gateway.byteList.Count > i + 10 && gateway.byteList[i] == 104 && gateway.byteList[i + 1] == 101 
                                        && gateway.byteList[i + 2] == 120)//就是要>=11
                                    {
                                        // The same big-endian 4-byte length as above, read
                                        // relative to offset i and computed as ulong so the
                                        // multiplication cannot overflow.
                                        ulong str3Len = (ulong)gateway.byteList[i + 7] * 256 * 256 * 256 + (ulong)gateway.byteList[i + 8] * 256 * 256 + (ulong)gateway.byteList[i + 9] * 256 + gateway.byteList[i + 10];
                                        if (str3Len < 524288000)
                                        {
                                            byte[] bytData = new byte[11+str3Len];

                                            if (gateway.byteList.Count >= (i + bytData.Length))
                                            {
                                                Array.Copy(gateway.byteList.ToArray(), i, bytData, 0, bytData.Length);
                                                AppSession sRequet = new AppSession();
                                                sRequet.BytesData = bytData;
                                                sRequet.ReceiveLength = bytData.Length;
                                                Gateway_receiveEvent(gateway, "hex", "hex", sRequet);
                                                // Only the frame's own bytes are removed. Bytes
                                                // before offset i stay in the buffer and are dropped
                                                // on a later pass only if a text header follows
                                                // them.
                                                gateway.byteList.RemoveRange(i, bytData.Length);
                                                isHandled = true;
                                                break;
                                            }
                                        }
                                    }
                                    else if (gateway.byteList.Count > i + 6)
                                    {
                                        // A text header found after an incomplete hex frame still
                                        // ends the scan here, so the leading-byte removal below
                                        // also discards the frame's bytes.
                                        if (gateway.byteList[i] == 84 && gateway.byteList[i + 1] == 111 && gateway.byteList[i + 2] == 112
                                            && gateway.byteList[i + 3] == 105 && gateway.byteList[i + 4] == 99
                                            && gateway.byteList[i + 5] == 58 && gateway.byteList[i + 6] == 47)
                                        {
                                            startIndex = i;
                                            break;
                                        }
                                    }
                                }
                                if (startIndex > 0 && gateway.byteList.Count >= startIndex)
                                    gateway.byteList.RemoveRange(0, startIndex);
                            }
                            // Stops when no text header was found past the start and no frame was
                            // extracted. The remaining bytes wait for the next chunk.
                            if (startIndex == 0 && !isHandled)
                                break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse failure, such as a non-numeric Length or an offset out of range, is
                // logged and discards the whole buffer. Parsing then resumes only from bytes
                // received later.
                Debug.WriteLine(e.ToString());
                if (intType == 1)
                    gateway.udpByteList.Clear();
                else
                    gateway.byteList.Clear();
            }
            gateway.isCheckbytList = false;
        }

        /// <summary>
        /// Appends the first length bytes of the receive buffer to byteList and parses them on the
        /// calling thread. A null or empty array, or a length of zero or less, does nothing.
        /// </summary>
        public void ReceiveMessageDel(int length, byte[] araryTmp)
        {
            if (araryTmp != null && araryTmp.Length != 0)//接受到的字节
            {
                if (length > 0)
                {
                    byte[] b = new byte[length];
                    Array.Copy(araryTmp, 0, b, 0, length);

                    for (int i = 0; i < b.Length; i++)
                    {
                        byte dt = b[i];
                        byteList.Add(dt);
                    }

                    // If a parse is already running, the new bytes are left for that parse's next
                    // pass over byteList.
                    if (!isCheckbytList)
                        RunTcpReceiveDel(this);
                }
                araryTmp = null;
            }
        }

        /// <summary>
        /// Callback for the receive that Run posts; AsyncState carries the buffer Run allocated. A
        /// null or disconnected socket, as after closeClient, ends the receive loop here.
        /// </summary>
        private void ReceiveMessage(IAsyncResult ar)
        {
            try
            {
                if (ar.AsyncState is byte[] && tcpClient != null && tcpClient.Connected)
                {
                    byte[] araryTmp = (byte[])ar.AsyncState;
                    // EndReceive returns 0 when the remote side closes the connection. In that
                    // case Run is not called and no further receive is posted.
                    int length = tcpClient.EndReceive(ar);//接受到的字节
                    ReceiveMessageDel(length, araryTmp);
                    // Run is called only after ReceiveMessageDel has appended and parsed this
                    // chunk, so only one receive is outstanding on this path and chunks reach
                    // byteList in order.
                    if (length > 0)
                        Run();
                }
            }
            catch
            {
                // After a receive error, Run posts a new receive only if the socket still reports
                // connected.
                Run();
            }
        }
        /// <summary>
        /// Records the start time in dt2 and posts one asynchronous receive into a freshly
        /// allocated buffer of CommonHelper.Len_Receive_Buf bytes. If BeginReceive throws, the
        /// error is swallowed and no receive stays pending.
        /// </summary>
        private void Run()
        {
            try
            {
                dt2 = DateTime.Now;
                if (tcpClient != null && tcpClient.Connected)
                {
                    byte[] araryTmp = new byte[CommonHelper.Len_Receive_Buf];
                    tcpClient.BeginReceive(araryTmp, 0, araryTmp.Length, SocketFlags.None, new AsyncCallback(ReceiveMessage), araryTmp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches the home's local encryption secret from the cloud when the gateway reports local
        /// encryption and belongs to a home. It first searches the signed-in account's home list,
        /// then falls back to a per-home security key call. It does nothing once isGetedLocalSecret
        /// is true.
        /// </summary>
        public void GetGatewaylocalSecret()
        {
            // isLocalEncrypt must be the exact string "true". A homeId that is null, empty or "0"
            // skips the fetch entirely.
            if (objects.isLocalEncrypt != null && objects.isLocalEncrypt=="true" && objects.homeId != null && objects.homeId != "" && objects.homeId != "0")
            {
                if (!isGetedLocalSecret)
                {
                    bool isAlreadyGetedLocalSecret = true;
                    // Takes the first signed-in account, which is null when none is signed in, and
                    // passes it on as is.
                    var acc = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                    //先获取账户下的方案列表
                    var spaced = UploadProjectInfoToClound.GetAccountHomeList(acc);
                    if (spaced != null && spaced.code == 0)
                    {
                        // The loosely typed data is serialized and parsed again to turn it into a
                        // typed list of AddProjectRespone.
                        var myHomeInfolist = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.AddProjectRespone>>(JsonConvert.SerializeObject(spaced.data));
                        if (myHomeInfolist != null && myHomeInfolist.Count > 0)
                        {
                            foreach (UploadProjectInfoToClound.AddProjectRespone homeInfo in myHomeInfolist)
                            {
                                // The gateway's homeId is a string, so it is compared against the
                                // numeric homeId converted to text.
                                if (objects.homeId == homeInfo.homeId.ToString())
                                {
                                    isAlreadyGetedLocalSecret = false;
                                    localSecret = homeInfo.localSecret;
                                    localSecretTmp = homeInfo.localSecret;
                                    isGetedLocalSecret = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Still true when the list call failed or no home in it matched, so the
                    // per-home key call is tried next.
                    if (isAlreadyGetedLocalSecret)
                    {
                        string secureKey = UploadProjectInfoToClound.GetHomeSecurityKeyFunction(Convert.ToInt64(objects.homeId), acc);
                        // An empty key leaves isGetedLocalSecret false, so the next encrypted
                        // message repeats both cloud calls.
                        if (secureKey != "")
                        {
                            isGetedLocalSecret = true;
                            localSecret = secureKey;
                            localSecretTmp = secureKey;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles one message cut from the buffer: strTopic is its topic line, iContextLength its
        /// declared byte length, strContext its body text and arayData its body bytes. It decrypts
        /// the body when needed and then routes it by topic. The first matching topic branch wins,
        /// so a topic containing "custom/native/zigbee/up" never reaches the generic reply matching
        /// at the end.
        /// </summary>
        public static void Receive(GateWayCommon GateWayCommonTmp,string strTopic, int iContextLength, string strContext,byte[] arayData)
        {
            try
            {
                //判断网关是否加密过,加密并且已经解密成功了
                if (GateWayCommonTmp != null && GateWayCommonTmp.objects.isLocalEncrypt != null && GateWayCommonTmp.objects.isLocalEncrypt == "true")
                {
                    // A body wrapped in braces is treated as plain JSON and is never decrypted.
                    if (!(strContext.Trim().StartsWith("{") && strContext.Trim().EndsWith("}")))
                    {
                        // Bodies that start with or contain these known plaintext markers are also
                        // left as they are. Only the remaining bodies are decrypted.
                        if (!(strContext.StartsWith("Topic:") || strContext.StartsWith("hex")
                            || strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceInfoRespon.ToString())
                            || strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceAnnounce_Respon.ToString())
                            || strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceStatusReport.ToString())
                            || strContext.StartsWith("Bind/GetDeviceBind_Respon") || strContext.StartsWith("DebugRsp")
                            || strContext.StartsWith("ZbDataPassthrough")
                            || strContext.Contains("DeviceAddr") || strContext.Contains("Device_ID") || strContext.Contains("time_stamp")
                                || strContext.Contains("MAC_Addr")))
                        {
                            string strKey = "";
                            // Called for every such message; it returns immediately once the
                            // secret has been fetched.
                            GateWayCommonTmp.GetGatewaylocalSecret();
                            if (GateWayCommonTmp.localSecret != null && GateWayCommonTmp.localSecret != "")
                            {
                                //获取方案的加密字符串成功
                                strKey = GateWayCommonTmp.localSecret;
                            }
                            else if (GateWayCommonTmp.localSecretTmp != null && GateWayCommonTmp.localSecretTmp != "")
                            {
                                // If both secrets are empty, strKey stays empty and the body
                                // passes on undecrypted.
                                strKey = GateWayCommonTmp.localSecretTmp;
                            }

                            if (strKey != "")
                            {
                                //这个状态已经确定了网关是支持加密的
                                byte[] araryDes = HDLUDP.AesDecryptByte(arayData, strKey);
                                if (araryDes != null)
                                    strContext = Encoding.UTF8.GetString(araryDes);
                                else
                                {
                                    // Only failures on the topic whose "_reply" form equals
                                    // CheckSecretTopic are counted. Failures on other topics leave
                                    // the counter unchanged.
                                    if (GateWayCommonTmp.CheckSecretTopic != null && GateWayCommonTmp.CheckSecretTopic == strTopic + "_reply")
                                    {
                                        //连续3次解密失败就重新走获取加密秘钥方法
                                        GateWayCommonTmp.CheckSecretTopicTmp++;
                                        if (GateWayCommonTmp.CheckSecretTopicTmp >= 3)
                                        {
                                            GateWayCommonTmp.CheckSecretTopic = null;
                                            GateWayCommonTmp.isGetedLocalSecret = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //进入提示批量升级调试界面命令队列
                if (GateWayCommonTmp.isReceiveTCPCommand)
                {
                    // While isReceiveTCPCommand is set, each message is only queued as text for
                    // the debug view. No WaitSession is released and none of the topic handling
                    // below runs.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(strTopic); sb.Append("\r\n");
                    sb.Append("Length:" + iContextLength.ToString()); sb.Append("\r\n");
                    sb.Append(strContext); sb.Append("\r\n");
                    GateWayCommonTmp.TCPCommandList.Enqueue(sb.ToString());
                    sb.Clear();
                }
                else
                {
                    if (strTopic != null && strTopic.Trim() != "")
                    {
                        if (strTopic.Contains("custom/gateway/search_reply"))
                        {
                            AppSession sRequet = new AppSession();
                            sRequet.strContext = strContext;
                            // Gateway search replies are handed to UDPReceive.SearchQueue with
                            // only the body set.
                            UDPReceive.SearchQueue.Enqueue(sRequet);
                        }
                        else if (strTopic.Contains("custom/device/auth/result_notify"))
                        {
                            Auth_Status auth = JsonConvert.DeserializeObject<Auth_Status>(strContext);
                            if (auth != null && auth.objects != null && auth.objects.Length != 0)
                            {
                                foreach (Auth_Object sub in auth.objects)
                                {
                                    // Both MACs are upper-cased, so "aa:bb" in a notification
                                    // matches an AccessMac of "AA:BB".
                                    if (sub.mac.ToUpper() == GateWayCommonTmp.AccessMac.ToUpper())
                                    {
                                        if (sub.auth_code == 0)
                                            GateWayCommonTmp.isAccessSuccees = true;
                                        else
                                        {
                                            GateWayCommonTmp.isAccessFail = true;
                                            GateWayCommonTmp.AccessFailCode = sub.auth_code;
                                        }
                                    }
                                }
                            }
                        }
                        //Zigbee需要处理的消息---接受网关主动上报的消息
                        else if (strTopic.Contains("custom/native/zigbee/up") || strTopic.Contains("custom/native/zigbee/up/slaveoid"))
                        {
                            if (strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceInfoRespon.ToString()))
                            {
                                // String.Replace removes every occurrence of the response name,
                                // not just the leading one.
                                GateWayCommonTmp.ZigbeeDeviceWhenReceive.Add(strContext.Replace(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceInfoRespon.ToString(), "").Trim());
                                // int.MaxValue marks the limit as unread, so only the first device
                                // info report sets MaxZigbeeDevice.
                                if (GateWayCommonTmp.MaxZigbeeDevice == int.MaxValue)
                                {
                                    var myZigbeeDeviceBasic = JsonConvert.DeserializeObject<DeviceCommon.Zigbee.ZigbeeDeviceBasic>(strContext.Replace(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceInfoRespon.ToString(), "").Trim());
                                    if (myZigbeeDeviceBasic != null && myZigbeeDeviceBasic.data != null)
                                    {
                                        GateWayCommonTmp.MaxZigbeeDevice = myZigbeeDeviceBasic.data.TotalNum;
                                    }
                                }
                            }
                            else if (strContext.Contains(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceAnnounce_Respon.ToString()))
                            {
                                // The fixed text "Device/DeviceAnnounce_Respon" is removed before
                                // the rest is parsed as JSON.
                                string strJsonTmp = strContext.Replace("Device/DeviceAnnounce_Respon", "");
                                ZigbeeSearchDeviceRespone mySearchDevice = JsonConvert.DeserializeObject<ZigbeeSearchDeviceRespone>(strJsonTmp);
                                GateWayCommonTmp.ZigbeeSearchDeviceResponeList.Add(mySearchDevice);
                            }
                            // Runs only if at least one entry is still waiting. The loop under the
                            // lock then visits every entry, including ones already answered.
                            if (GateWayCommonTmp.myWaitParam.Count > 0 && GateWayCommonTmp.myWaitParam.Where(p => p.watiforResponse).Count() > 0)
                            {
                                //判断是否已经处理了返回值
                                lock (GateWayCommonTmp.myWaitParam)
                                {
                                    foreach (WaitSession waitParam in GateWayCommonTmp.myWaitParam)
                                    {
                                        // Each Zigbee request name is paired with its response
                                        // name. GetDeviceInfo, GetDeviceMACDeviceList and
                                        // SetWritableValue are released by the response name
                                        // alone.
                                        if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.GetDeviceInfo.ToString())
                                        {
                                            if (strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceInfoRespon.ToString()))
                                            {
                                                //收到了设备列表
                                                waitParam.watiforResponse = false;
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.GetDeviceMACDeviceList.ToString())
                                        {
                                            if (strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceMACDeviceListRespon.ToString()))
                                            {
                                                waitParam.watiforResponse = false;
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.GetDeviceStatus.ToString())
                                        {
                                            // A status report releases only the waiter whose
                                            // DeviceAddr appears in the body, and it also stores
                                            // the body for that waiter.
                                            if (strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.DeviceStatusReport.ToString()) && waitParam.DeviceAddr != null && strContext.Contains(waitParam.DeviceAddr))
                                            {
                                                waitParam.strContext = strContext;
                                                waitParam.watiforResponse = false;
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.SetWritableValue.ToString())
                                        {
                                            if (strContext.StartsWith(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.SetWritableValue_Respon.ToString()))
                                            {
                                                waitParam.watiforResponse = false;
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.GetDeviceBind.ToString())
                                        {
                                            // The bind query response must name the waiter's
                                            // DeviceAddr. SetBind, RemoveBind and ClearBindInfo
                                            // below follow the same rule but do not store the
                                            // body.
                                            if (strContext.Contains(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.GetDeviceBind_Respon.ToString()))
                                            {
                                                if (waitParam.DeviceAddr != null && strContext.Contains(waitParam.DeviceAddr))
                                                {
                                                    waitParam.strContext = strContext;
                                                    waitParam.watiforResponse = false;
                                                }
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.SetBind.ToString())
                                        {
                                            if (strContext.Contains(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.SetBind_Respon.ToString()))
                                            {
                                                if (waitParam.DeviceAddr != null && strContext.Contains(waitParam.DeviceAddr))
                                                {
                                                    waitParam.watiforResponse = false;
                                                }
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.RemoveBind.ToString())
                                        {
                                            if (strContext.Contains(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.RemoveBind_Respon.ToString()))
                                            {
                                                if (waitParam.DeviceAddr != null && strContext.Contains(waitParam.DeviceAddr))
                                                {
                                                    waitParam.watiforResponse = false;
                                                }
                                            }
                                        }
                                        else if (waitParam.strTopic == DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopDefine.ClearBindInfo.ToString())
                                        {
                                            if (strContext.Contains(DeviceCommon.Zigbee.ZigbeeEnum.ZigbeeTopResponDefine.ClearBindInfo_Respon.ToString()))
                                            {
                                                if (waitParam.DeviceAddr != null && strContext.Contains(waitParam.DeviceAddr))
                                                {
                                                    waitParam.watiforResponse = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (strTopic.Contains("custom/native/knx/up") || strTopic.Contains("custom/native/knx/up/slaveoid"))
                        {
                            if (strContext.StartsWith("tele_route/read_ack:") || strContext.Contains("tele_route/write_ack:"))
                            {
                                // Any read or write ack releases every waiting entry whose topic
                                // contains knxDriverDown, without checking a message id.
                                var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.watiforResponse && p.strTopic.Contains(knxDriverDown)).ToList();
                                foreach (var parTmp in myWaitFilterPar)
                                {
                                    parTmp.watiforResponse = false;
                                }

                                if (strContext.StartsWith("tele_route/read_ack:"))
                                {
                                    string strReadTelegramRouting = strContext.Replace("tele_route/read_ack:", "");
                                    // The JSON after the "tele_route/read_ack:" prefix is read. An
                                    // empty telegram_routing list keeps the previous routing
                                    // entries.
                                    KNXFilterStruct myReadStrTmp = JsonConvert.DeserializeObject<KNXFilterStruct>(strReadTelegramRouting);
                                    if (myReadStrTmp != null)
                                    {
                                        GateWayCommonTmp.myKNXFilterSetting.multicast = myReadStrTmp.multicast;
                                        if (myReadStrTmp.telegram_routing != null && myReadStrTmp.telegram_routing.Count > 0)
                                        {
                                            GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Clear();
                                            foreach (var item in myReadStrTmp.telegram_routing)
                                                GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(item);
                                        }
                                    }
                                }
                                // Cleared on both read and write acks.
                                GateWayCommonTmp.isSaveKNXFilterSetting = false;
                            }
                        }
                        else if (strTopic.Contains("custom/native/" + strCurrentCommunicationDriverName + "/up"))
                        {
                            // The body is parsed as JSON. A non-JSON body throws, and the catch at
                            // the end drops the message.
                            var onlyDriverMsg = JsonConvert.DeserializeObject<CommonicationWithDriver>(strContext);
                            if (onlyDriverMsg.objects != null && onlyDriverMsg.objects.Count > 0)
                            {
                                // Before comparison, a waiter's topic has "gw_id" replaced with
                                // this gateway's device_mac, and it must then contain
                                // "/user/{mac}/custom/native/{driver}/down". The incoming topic
                                // must also contain one of the waiter's gateway id, oid or
                                // temporary id that is non-empty and not "0", or its MAC or
                                // temporary MAC, either as is or against the upper-cased topic.
                                var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.watiforResponse && p.strTopic.Replace("gw_id", GateWayCommonTmp.objects.device_mac).Contains("/user/" + GateWayCommonTmp.objects.device_mac + "/custom/native/" + strCurrentCommunicationDriverName + "/down")
                                    && (p.gw_id != null && p.gw_id != "" && p.gw_id != "0" && strTopic.Contains(p.gw_id) || (p.strOid != null && p.strOid != "" && p.strOid != "0" && strTopic.Contains(p.strOid))
                                    || (p.gw_idTmp != null && p.gw_idTmp != "" && p.gw_idTmp != "0" && strTopic.Contains(p.gw_idTmp))
                                    || (strTopic.Contains(p.gw_mac) || strTopic.ToUpper().Contains(p.gw_mac) || strTopic.Contains(p.gw_macTmp))
                                    || (strTopic.ToUpper().Contains(p.gw_macTmp)))
                                    ).ToList();
                                if (myWaitFilterPar != null && myWaitFilterPar.Count > 0)
                                {
                                    foreach (var parTmp in myWaitFilterPar)
                                    {
                                        parTmp.strContext = strContext;
                                        parTmp.watiforResponse = false;
                                    }
                                }
                            }
                            else
                            {
                                //苹果HomeKit网关广播中就只会返回MAC地址
                                if (strCurrentCommunicationDriverName == "HomeKit")
                                {
                                    // An empty HomeKit broadcast carries only the MAC. This filter
                                    // omits the watiforResponse and strOid checks, so
                                    // already-answered waiters also get their body overwritten.
                                    var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.strTopic.Replace("gw_id", GateWayCommonTmp.objects.device_mac).Contains("/user/" + GateWayCommonTmp.objects.device_mac + "/custom/native/" + strCurrentCommunicationDriverName + "/down")
                                        && (p.gw_id != null && p.gw_id != "" && p.gw_id != "0" && strTopic.Contains(p.gw_id) || (p.gw_idTmp != null && p.gw_idTmp != "" && p.gw_idTmp != "0" && strTopic.Contains(p.gw_idTmp))
                                        || (strTopic.Contains(p.gw_mac) || strTopic.ToUpper().Contains(p.gw_mac) || strTopic.Contains(p.gw_macTmp))
                                        || (strTopic.ToUpper().Contains(p.gw_macTmp)))
                                        ).ToList();
                                    if (myWaitFilterPar != null && myWaitFilterPar.Count > 0)
                                    {
                                        foreach (var parTmp in myWaitFilterPar)
                                        {
                                            parTmp.watiforResponse = false;
                                            parTmp.strContext = strContext;
                                        }
                                    }
                                }
                            }
                        }
                        else if (strTopic.Contains("custom/native/AirCircuitBreakerPlus/up"))
                        {
                            //如果接收到了返回值，那么就进行匹配
                            var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.watiforResponse && p.strTopic.Contains("/custom/native/AirCircuitBreakerPlus/down")
                                    && (p.gw_id != null && p.gw_id != "" && p.gw_id != "0" && strTopic.Contains(p.gw_id) || p.strOid != null && p.strOid != "" && p.strOid != "0" && strTopic.Contains(p.strOid)
                                    || (p.gw_idTmp != null && p.gw_idTmp != "" && p.gw_idTmp != "0" && strTopic.Contains(p.gw_idTmp))
                                    || (strTopic.Contains(p.gw_mac) || strTopic.ToUpper().Contains(p.gw_mac) || strTopic.Contains(p.gw_macTmp))
                                    || (strTopic.ToUpper().Contains(p.gw_macTmp)))
                                    ).ToList();
                            if (myWaitFilterPar != null && myWaitFilterPar.Count > 0)
                            {
                                foreach (var parTmp in myWaitFilterPar)
                                {
                                    parTmp.strContext = strContext;
                                    parTmp.watiforResponse = false;
                                }
                            }
                        }
                        else
                        {
                            if(strTopic.Contains("custom/gateway/edit_reply"))
                            {
                                // Sets a flag shared by all gateways, since Receive is static. The
                                // message still goes on to the reply matching below.
                                isModifyGatewayIPInfoSucceed = true;
                            }
                            if (GateWayCommonTmp.myWaitParam.Count > 0 && GateWayCommonTmp.myWaitParam.Where(p => p.watiforResponse).Count() > 0)//如果列表数大于0
                            {
                                lock (GateWayCommonTmp.myWaitParam)
                                {
                                    // Only "_reply" topics take part, except Zigbee and
                                    // MerrytekSensor down replies. The body must be a JSON object
                                    // whose id equals a waiter's MessageID from getMessageID.
                                    if (strTopic.Contains("_reply") && !strTopic.Contains("custom/native/zigbee/down_reply") && !strTopic.Contains("custom/native/MerrytekSensor/down_reply"))
                                    {
                                        //判断了命令类型，最后看Context是否是json格式的
                                        if (strContext.Trim().StartsWith("{"))
                                        {
                                            //说明命令已经收到
                                            UploadProjectInfoToClound.TopicObj topicObj = JsonConvert.DeserializeObject<UploadProjectInfoToClound.TopicObj>(strContext.Trim());
                                            if (topicObj != null && topicObj.id != null)
                                            {
                                                if (strTopic.Contains("gateway/mac/edit_reply"))
                                                {
                                                    // MAC edit replies are matched by message id alone,
                                                    // with no gateway id or MAC check.
                                                    var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.watiforResponse && p.MessageID == topicObj.id).ToList();
                                                    if (myWaitFilterPar != null && myWaitFilterPar.Count > 0)
                                                    {
                                                        foreach (var parTmp in myWaitFilterPar)
                                                        {
                                                            parTmp.watiforResponse = false;
                                                            parTmp.strContext = strContext;
                                                        }
                                                    } 
                                                }
                                                else
                                                {
                                                    // Other replies need a message id match plus the
                                                    // same address matching as above. Waiters for the
                                                    // current driver's down topic are skipped here
                                                    // because the driver branch handles them.
                                                    var myWaitFilterPar = GateWayCommonTmp.myWaitParam.Where(p => p != null && p.watiforResponse && p.MessageID == topicObj.id && !p.strTopic.Contains("/custom/native/" + strCurrentCommunicationDriverName + "/down")
                                                        && (p.gw_id != null && p.gw_id != "" && p.gw_id != "0" && strTopic.Contains(p.gw_id)
                                                        || (p.strOid != null && p.strOid != "" && p.strOid != "0") && strTopic.Contains(p.strOid)
                                                        || (p.gw_idTmp != null && p.gw_idTmp != "" && p.gw_idTmp != "0") && strTopic.Contains(p.gw_idTmp)
                                                        || (strTopic.Contains(p.gw_mac) || strTopic.ToUpper().Contains(p.gw_mac) || strTopic.Contains(p.gw_macTmp))
                                                        || (strTopic.ToUpper().Contains(p.gw_macTmp)))
                                                        ).ToList();
                                                    if (myWaitFilterPar != null && myWaitFilterPar.Count > 0)
                                                    {
                                                        foreach (var parTmp in myWaitFilterPar)
                                                        {
                                                            parTmp.strContext = strContext;
                                                            parTmp.watiforResponse = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The message is dropped after logging, and any waiter it would have released
                // stays pending.
                Debug.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Shuts the socket down in both directions if it is connected, then closes it, swallowing
        /// errors. tcpClient is always set to null, so Run and ReceiveMessage stop posting
        /// receives.
        /// </summary>
        public void closeClient()
        {
            try
            {
                if (tcpClient != null)
                {
                    if (tcpClient.Connected)
                        tcpClient.Shutdown(SocketShutdown.Both);
                    tcpClient.Close();
                }
            }
            catch
            {
            }
            tcpClient = null;
        }

        /// <summary>
        /// Sends a room list request over the TCP connection. It returns false if the send fails
        /// and true after a successful send and the post-send wait.
        /// </summary>
        public bool GetGateWaySpace()
        {
            UploadProjectInfoToClound.TopicObj topicObj = new UploadProjectInfoToClound.TopicObj();
            // The id comes from getMessageID, so the gateway's reply can be matched to a
            // WaitSession by MessageID.
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string msg_Id = null;
            // msg_Id is filled in by the send call through ref and is then passed to
            // Gateway_receiveEvent.
            bool getRes = KNXUDP.FinalTcpSendArray(ref msg_Id, tcpClient, topicObj, topicObj.id, getRoomListTopic, this, true, null, 2000);
            if (getRes)
            {
                Gateway_receiveEvent(this, getRoomListTopic, msg_Id, null);

                // Waits BackupMaxSendByteOnce, which its comment gives as the interval between two
                // gateway messages, before any further message is sent.
                CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);         
            }
            else
                return false;
            return true;
        }
    }
}
