/*
 * Drains the search-reply queue on a background worker and turns each reply into device entries in
 * the current project's search results. Each queued session carries either a raw UDP frame or a
 * JSON string. Raw frames are sorted by the two bytes at offsets 21 and 22, or by a leading 0xFE
 * marker, into branches that read address, type, MAC, remark and network fields at fixed offsets;
 * JSON replies describe gateways. Most branches mark a matching device in the shown project's
 * device list as online, merge with an existing search entry, and add a new entry only when the
 * active search mode allows it. Some branches queue follow-up requests through HDLUDP, and all
 * work for one reply runs under a lock on SearchDeviceList.
 */
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Buspro_Studio {
    public partial class FrmMain : CustomForm {


        /// <summary>
        /// Worker body that handles queued search replies one at a time until isStopSearch is seen.
        /// The only exit is the return inside the lock; every other path, including each continue,
        /// goes back to the top of the while loop for the next reply. The queue is read only while
        /// the lock on SearchDeviceList is held, so any other code that locks the same list cannot
        /// run in the middle of a reply.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            while (true) {
                // Stamped at the start of every pass, whether or not a reply is waiting, so the
                // value always holds the time of this loop's latest pass.
                SearchDateTime2 = DateTime.Now;
                try {
                    // The lock covers the stop check, the dequeue and all parsing, list updates
                    // and sends for one reply. A continue or return inside it still releases the
                    // lock.
                    lock (myToolBar.CurrentSelectedProject.SearchDeviceList) {
                        // The stop flag is checked inside the lock, so a reply that is already
                        // being handled finishes before the worker ends.
                        if (isStopSearch) return;
                        // With an empty queue the pass does nothing and the loop comes straight
                        // back here.
                        if (UDPReceive.SearchQueue.Count > 0) {
                            // Only one session is taken per pass. The rest stay queued for later
                            // passes.
                            AppSession appSession = UDPReceive.SearchQueue.Dequeue();

                            // A session is handled as a raw frame when BytesData is set. Only when
                            // BytesData is null is strContext parsed as JSON.
                            if (appSession != null) {
                                if (appSession.BytesData != null) {
                                    // The first branch accepts two reply codes. The length floors
                                    // match the remark copies below: with code 0x000F the remark
                                    // ends at index 44, so 45 bytes are needed; with code 0xE549
                                    // it ends at index 46, so 47 bytes are needed.
                                    if ((appSession.BytesData.Length >= 45 && appSession.BytesData[21] == 0x00 && appSession.BytesData[22] == 0x0F)
                                        || (appSession.BytesData.Length >= 47 && appSession.BytesData[21] == 0xE5 && appSession.BytesData[22] == 0x49)) {
                                        #region 视频网关搜索回来的处理
                                        // The counter reset sits in its own empty catch so that a
                                        // failure on UserSearchTmp never stops the reply from
                                        // being handled.
                                        try {
                                            if (UserSearchTmp != null) UserSearchTmp.bytUnAddIntervalFor000E = 0;
                                        }
                                        catch { };
                                        // The device type is big-endian in bytes 19 and 20. For
                                        // example, 0x01 and 0x2C give 1*256 + 44 = 300.
                                        int intDeviceType = appSession.BytesData[19] * 256 + appSession.BytesData[20];
                                        // Types in this list are dropped unless the isJALRITRO
                                        // flag or the test-version flag is set. The continue
                                        // returns to the while loop, so isSearchedDevice is not
                                        // set for such replies.
                                        if (CsConst.OnlyCanBeSearchedForJalritroDeviceTypeList.Contains(intDeviceType)) {
                                            if (!CommonUserControl.ControlCommonCscont.isJALRITRO && !CsConst.isTestVersion) {
                                                continue;
                                            }
                                        }
                                        // SetDeviceCatalog picks the device object for the type.
                                        // When it returns null, the branch skips straight to
                                        // setting isSearchedDevice.
                                        DeviceBasic DeviceBasictmp = DeviceBasic.SetDeviceCatalog(intDeviceType);
                                        // The subnet and device address are bytes 17 and 18 of the
                                        // frame.
                                        byte SubnetIDtmp = appSession.BytesData[17];
                                        byte DeviceIDtmp = appSession.BytesData[18];
                                        if (DeviceBasictmp != null) {
                                            // DeviceIP is the address the session came from, not
                                            // one read from the payload.
                                            DeviceBasictmp.DeviceIP = appSession.IPAddress;
                                            DeviceBasictmp.SubnetID = SubnetIDtmp;
                                            // The Old* copies are the keys that every later match
                                            // in this branch compares against.
                                            DeviceBasictmp.OldSubnetID = SubnetIDtmp;
                                            DeviceBasictmp.DeviceID = DeviceIDtmp;
                                            DeviceBasictmp.OldDeviceID = DeviceIDtmp;
                                            byte[] bytRemartk = new byte[20];
                                            // The two reply codes put the 20-byte remark at
                                            // different offsets: 27 to 46 for 0xE549 and 25 to 44
                                            // for 0x000F.
                                            if (appSession.BytesData[21] == 0xE5 && appSession.BytesData[22] == 0x49) {
                                                for (int i = 0; i < 20; i++) {
                                                    bytRemartk[i] = appSession.BytesData[i + 27];
                                                }
                                                // This flag is set only on the fresh object. The
                                                // dimmer check further down reads it.
                                                DeviceBasictmp.isHasE548Resopne = true;
                                            }
                                            else if (appSession.BytesData[21] == 0x00 && appSession.BytesData[22] == 0x0F) {
                                                for (int i = 0; i < 20; i++) {
                                                    bytRemartk[i] = appSession.BytesData[i + 25];
                                                }
                                            }
                                            string strRemark = CommonFunction.Byte2String(bytRemartk);
                                            DeviceBasictmp.Remark = strRemark;
                                            // For listed RCU types this clears a global
                                            // receive-side CRC flag. Nothing in this method sets
                                            // it back.
                                            if (BusRCUDeviceTypeList.HasCheckCRCProblemRCUDeviceTypeList.Contains(DeviceBasictmp.DeviceType)) CsConst.isCheckCRCWhenReceive = false;
                                            // Marks the device as found by IP, which all the
                                            // lookups below filter on.
                                            DeviceBasictmp.DeviceAddType = CommonEnum.DeviceAddType.IP;
                                            // OnlineDeviceType is a queue of two-byte [subnet,
                                            // device] pairs. A pair is added only when no pair
                                            // with the same address is already in it; device type
                                            // is not compared.
                                            bool b000F = true;
                                            foreach (byte[] bytsText in OnlineDeviceType)
                                                if (bytsText[0] == DeviceBasictmp.OldSubnetID && bytsText[1] == DeviceBasictmp.OldDeviceID) {
                                                    b000F = false;
                                                    break;
                                                }
                                            if (b000F) OnlineDeviceType.Enqueue(new byte[] { DeviceBasictmp.OldSubnetID, DeviceBasictmp.OldDeviceID });
                                            // Gateways are not added to the search list here. An
                                            // existing gateway entry may be refreshed, then two
                                            // 0xF003 requests are queued to the reporting address,
                                            // and the continue skips the remaining steps,
                                            // including isSearchedDevice.
                                            if (DeviceBasictmp is GateWayCommon) {
                                                for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                    DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                    string ipstr = appSession.BytesData[0].ToString() + "." + appSession.BytesData[1].ToString() + "." + appSession.BytesData[2].ToString() + "." + appSession.BytesData[3].ToString();
                                                    // Only the first gateway whose stored IP matches is
                                                    // considered; the break ends the scan whether or not
                                                    // its base info was refreshed.
                                                    if (dis is GateWayCommon && dis.DeviceIP != null && appSession.IPAddress != null && dis.DeviceIP == ipstr) {
                                                        if (appSession.BytesData[21] == 0xE5 && appSession.BytesData[22] == 0x49) {
                                                            // Base info is refreshed from the frame only for a
                                                            // 0xE549 reply and only when device_model contains
                                                            // one of the listed model substrings.
                                                            if ((dis as GateWayCommon).objects.device_model != null && ((dis as GateWayCommon).objects.device_model.Contains("MGWSIPD-LK") || (dis as GateWayCommon).objects.device_model.Contains("MGWSIPD10-LK.18") || (dis as GateWayCommon).objects.device_model.Contains("MPTL4C-D-ZB.18") || (dis as GateWayCommon).objects.device_model.Contains("MPTL4C-D-KT.18") || (dis as GateWayCommon).objects.device_model.Contains("MPTL4C-D-BP.18") || (dis as GateWayCommon).objects.device_model.Contains("MPTL4C-D-X.18")))
                                                                (dis as GateWayCommon).CheckMGWSIPDBaseInfo(appSession.BytesData);
                                                        }
                                                        break;
                                                    }
                                                }
                                                // The same 0xF003 request is queued twice to the
                                                // gateway's address.
                                                for (int i = 0; i < 2; i++)
                                                    HDLUDP.AddBufToSndList(0xF003, DeviceBasictmp.SubnetID, DeviceBasictmp.DeviceID, false, false, false, DeviceBasictmp.DeviceIP, null, BusproConst.isSearchDeviceUnderHotelHost);
                                                continue;
                                            }
                                            // BoolNew stays true only when no search entry with
                                            // the same old address, IP add type and device type
                                            // exists.
                                            bool BoolNew = true;
                                            for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                if (dis.OldSubnetID == DeviceBasictmp.OldSubnetID && dis.OldDeviceID == DeviceBasictmp.OldDeviceID &&
                                                        dis.DeviceAddType == CommonEnum.DeviceAddType.IP && DeviceBasictmp.DeviceType == dis.DeviceType) {
                                                    // On a match, the existing entry takes the fresh
                                                    // remark and replaces the candidate, so later steps
                                                    // change the stored object.
                                                    dis.Remark = strRemark;
                                                    BoolNew = false;
                                                    DeviceBasictmp = dis;
                                                    break;
                                                }
                                            }
                                            #region 面板需要再次获取品牌信息
                                            // For panel types in this list, a 0x000F reply only
                                            // triggers a follow-up 0xE548 request and is otherwise
                                            // dropped. When the 0xE549 answer comes back through
                                            // this same branch, the panel parses its base info
                                            // from that frame.
                                            if (NormalPanelDeviceTypeList.mintPanelModelFromE549Data.Contains(DeviceBasictmp.DeviceType)) {
                                                if (appSession.BytesData[21] == 0x00 && appSession.BytesData[22] == 0x0F) {
                                                    // Sets a global flag before the request is queued.
                                                    CsConst.isNeedSearchByE548 = true;
                                                    // The destination port is 6000, or 6006 when
                                                    // isSearchDeviceUnderHotelHost is set.
                                                    int port = 6000;
                                                    if (BusproConst.isSearchDeviceUnderHotelHost) {
                                                        port = 6006;
                                                    }
                                                    // The payload is two random bytes. Random.Next(255)
                                                    // returns 0 to 254, so neither byte is ever 255.
                                                    HDLUDP.AddBufToSndListWithIPAndPot(new byte[] { Convert.ToByte(new Random().Next(255)), Convert.ToByte(new Random().Next(255)) }, 0xE548, DeviceBasictmp.SubnetID, DeviceBasictmp.DeviceID,
                                                                           false, DeviceBasictmp.DeviceIP, port, true, false, (CsConst.SSLConnectObj)null);
                                                    // The continue returns to the while loop, so neither
                                                    // the project list nor the search list is touched
                                                    // for this reply.
                                                    continue;
                                                }
                                                else if (appSession.BytesData[21] == 0xE5 && appSession.BytesData[22] == 0x49) {
                                                    (DeviceBasictmp as PanelBasic).CheckPanelBaseInfo(appSession.BytesData);
                                                }
                                            }
                                            #endregion
                                            // Matching uses the same keys as the search-list
                                            // lookup: old address, IP add type and device type.
                                            // Only the first match is updated.
                                            if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                                foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                    if (dis.OldSubnetID == DeviceBasictmp.OldSubnetID && dis.OldDeviceID == DeviceBasictmp.OldDeviceID &&
                                                        dis.DeviceAddType == CommonEnum.DeviceAddType.IP && DeviceBasictmp.DeviceType == dis.DeviceType) {
                                                        // A blank incoming remark never overwrites. A
                                                        // non-blank one is written when the stored remark is
                                                        // null or blank, or when it differs after trimming
                                                        // and isSaveRemark is false. For example, a stored
                                                        // "Hall" with isSaveRemark true keeps "Hall" even if
                                                        // the reply says "Lobby".
                                                        if (strRemark != null && strRemark.Trim() != "") {
                                                            if (!(dis.Remark != null && dis.Remark.Trim() != "") || (dis.Remark.Trim() != strRemark.Trim() && !dis.isSaveRemark)) {
                                                                dis.Remark = strRemark;
                                                            }
                                                        }
                                                        // A match in the project list is marked online no
                                                        // matter what the remark rule decided.
                                                        dis.DeviceOnlineStatus = true;
                                                        // The stored IP follows the reply's source address
                                                        // unless the device is a HotelHost.
                                                        if (!(dis is HotelHost) && dis.DeviceIP != DeviceBasictmp.DeviceIP) dis.DeviceIP = DeviceBasictmp.DeviceIP;
                                                        if (BusproConst.isSearchDeviceUnderHotelHost) {
                                                            // In hotel-host search mode the matched project
                                                            // device also gets isHotelSend.
                                                            if (!dis.isHotelSend) dis.isHotelSend = true;
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            // For these dimmer types a fresh object carries
                                            // isHasE548Resopne when the reply was 0xE549, so such
                                            // a reply never creates a new entry. A reused entry
                                            // already has BoolNew false.
                                            if (DimmerDeviceType.DimmerModuleHasProblemDeviceType.Contains(DeviceBasictmp.DeviceType)) {
                                                if (DeviceBasictmp.isHasE548Resopne) {
                                                    BoolNew = false;
                                                }
                                            }
                                            // A new entry is added only when it is new,
                                            // network-device search is off, and either Buspro
                                            // search or hotel-host search is on.
                                            if (BoolNew && !CsConst.isSearchNetWorkDevice && (CommonHelper.isSearchBusproDevice || BusproConst.isSearchDeviceUnderHotelHost)) {
                                                // SearchDateTime1 records when a device was last
                                                // added by this path.
                                                SearchDateTime1 = DateTime.Now;
                                                if (BusproConst.isSearchDeviceUnderHotelHost) DeviceBasictmp.isHotelSend = true;
                                                else {
                                                    // Outside hotel-host mode, a non-HotelHost device
                                                    // still gets isHotelSend when any HotelHost in the
                                                    // search list shares its IP.
                                                    if (!(DeviceBasictmp is HotelHost) &&
                                                        myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceIP == DeviceBasictmp.DeviceIP && p is HotelHost).Count() > 0) {
                                                        DeviceBasictmp.isHotelSend = true;
                                                    }
                                                }
                                                // A 0xF003 request is queued to the new device
                                                // before it is added to the list.
                                                HDLUDP.AddBufToSndList(0xF003, DeviceBasictmp.SubnetID, DeviceBasictmp.DeviceID, false, false, false, DeviceBasictmp.DeviceIP, null, BusproConst.isSearchDeviceUnderHotelHost);
                                                myToolBar.CurrentSelectedProject.SearchDeviceList.Add(DeviceBasictmp);
                                                try {
                                                    // The recent-count reset happens only when an entry
                                                    // is actually added.
                                                    if (UserSearchTmp != null) UserSearchTmp.SearchRecentCount = 0;
                                                }
                                                catch { };
                                            }
                                        }
                                        // Set for every frame that reaches the end of this branch,
                                        // including ones whose type had no catalog entry.
                                        CsConst.isSearchedDevice = true;
                                        #endregion
                                    }
                                    else if (appSession.BytesData.Length >= 33 && appSession.BytesData[21] == 0xF0 && appSession.BytesData[22] == 0x04) {
                                        #region Normal设备
                                        try {
                                            // Bytes 23 and 24 are compared with the local subnet
                                            // and device address. The interval counter is reset
                                            // only when they match.
                                            if (appSession.BytesData[23] == CsConst.mbytLocalSubNetID && appSession.BytesData[24] == CsConst.mbytLocalDeviceID) {
                                                if (UserSearchTmp != null) UserSearchTmp.bytUnAddIntervalForF003 = 0;
                                            }
                                        }
                                        catch { };
                                        // The MAC is bytes 25 to 32 as eight two-digit uppercase
                                        // hex pairs joined by dots. For example, 0A 1B 2C 3D 4E 5F
                                        // 60 71 gives "0A.1B.2C.3D.4E.5F.60.71". The length floor
                                        // of 33 covers index 32.
                                        string strMAC = appSession.BytesData[25].ToString("X2") + "." + appSession.BytesData[26].ToString("X2") + "." + appSession.BytesData[27].ToString("X2") + "." + appSession.BytesData[28].ToString("X2") + "." +
                                                        appSession.BytesData[29].ToString("X2") + "." + appSession.BytesData[30].ToString("X2") + "." + appSession.BytesData[31].ToString("X2") + "." + appSession.BytesData[32].ToString("X2");
                                        int intDeviceType = appSession.BytesData[19] * 256 + appSession.BytesData[20];
                                        // Types in the ZhongHong list are ignored in this branch.
                                        // The E54B branch below handles them when network-device
                                        // search is on.
                                        if (!IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(intDeviceType)) {
                                            byte bytSubnetID = appSession.BytesData[17];
                                            byte bytDeviceID = appSession.BytesData[18];
                                            DeviceBasic DeviceBasictmp = DeviceBasic.SetDeviceCatalog(intDeviceType);
                                            if (DeviceBasictmp != null) {
                                                DeviceBasictmp.DeviceIP = appSession.IPAddress;
                                                DeviceBasictmp.SubnetID = bytSubnetID;
                                                DeviceBasictmp.OldSubnetID = bytSubnetID;
                                                DeviceBasictmp.DeviceID = bytDeviceID;
                                                DeviceBasictmp.OldDeviceID = bytDeviceID;
                                                DeviceBasictmp.DeviceAddType = CommonEnum.DeviceAddType.IP;
                                                // In the project list this branch matches by MAC and
                                                // device type rather than by address. A matched
                                                // gateway takes the address from the reply, and its
                                                // isNeedSysDeviceAddress is cleared.
                                                if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                                    foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                        if (dis.DeviceAddType == CommonEnum.DeviceAddType.IP && dis.MAC == strMAC && dis.DeviceType == DeviceBasictmp.DeviceType) {
                                                            dis.DeviceOnlineStatus = true;
                                                            if (dis is GateWayCommon) {
                                                                dis.SubnetID = bytSubnetID;
                                                                dis.OldSubnetID = bytSubnetID;
                                                                dis.DeviceID = bytDeviceID;
                                                                dis.OldDeviceID = bytDeviceID;
                                                                dis.isNeedSysDeviceAddress = false;
                                                            }
                                                            break;
                                                        }
                                                    }
                                                }
                                                // For a gateway candidate, only an existing gateway
                                                // entry with the same MAC is updated. The candidate
                                                // itself is never added here.
                                                if (DeviceBasictmp is GateWayCommon) {
                                                    for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                        DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                        if (dis is GateWayCommon && dis.MAC == strMAC) {
                                                            dis.SubnetID = bytSubnetID;
                                                            dis.DeviceID = bytDeviceID;
                                                            dis.OldSubnetID = bytSubnetID;
                                                            dis.OldDeviceID = bytDeviceID;
                                                            // Clearing isSearchByGroupBroadcast marks the entry
                                                            // as answered by this reply.
                                                            dis.isSearchByGroupBroadcast = false;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else {
                                                    // A search entry with the same address and type but
                                                    // an empty MAC, for example one added by the 0x000F
                                                    // branch, receives the MAC from this reply instead
                                                    // of a second entry being created.
                                                    if (myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == bytSubnetID && p.OldDeviceID == bytDeviceID && p.DeviceType == intDeviceType && p.MAC == "").Count() > 0) {
                                                        DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == bytSubnetID && p.OldDeviceID == bytDeviceID && p.DeviceType == intDeviceType && p.MAC == "").FirstOrDefault();
                                                        dis.MAC = strMAC;
                                                        // A speech control panel also runs SysGatewayMac
                                                        // once its MAC is known.
                                                        if (dis is SpeechControlPanel) {
                                                            SpeechControlPanel scp = (SpeechControlPanel)dis;
                                                            scp.SysGatewayMac();
                                                        }
                                                    }
                                                    else {
                                                        // Adding follows the same mode gate as the first
                                                        // branch: network-device search off, and Buspro or
                                                        // hotel-host search on.
                                                        if (!CsConst.isSearchNetWorkDevice && (CommonHelper.isSearchBusproDevice || BusproConst.isSearchDeviceUnderHotelHost)) {
                                                            // Nothing happens when an entry with the same
                                                            // address, type and MAC already exists.
                                                            if (myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == bytSubnetID && p.OldDeviceID == bytDeviceID && p.DeviceType == intDeviceType && p.MAC == strMAC).Count() <= 0) {
                                                                // With the repeat check on, the candidate is added
                                                                // when no entry has its address and type, or when
                                                                // such an entry holds a different non-empty MAC. The
                                                                // second case gives a second physical device on the
                                                                // same address its own row. With the check off,
                                                                // nothing is added.
                                                                if (CsConst.isCheckAddressRepeatWhenSearch) {
                                                                    if (myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == bytSubnetID && p.OldDeviceID == bytDeviceID && p.DeviceType == intDeviceType).Count() <= 0 ||
                                                                     myToolBar.CurrentSelectedProject.SearchDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.OldSubnetID == bytSubnetID && p.OldDeviceID == bytDeviceID && p.DeviceType == intDeviceType && p.MAC != "" && p.MAC != strMAC).Count() > 0) {
                                                                        try {
                                                                            if (UserSearchTmp != null) UserSearchTmp.SearchRecentCountForF003 = 0;
                                                                        }
                                                                        catch { };
                                                                        DeviceBasictmp.MAC = strMAC;
                                                                        myToolBar.CurrentSelectedProject.SearchDeviceList.Add(DeviceBasictmp);
                                                                    }
                                                                }
                                                                // A 0x000E request goes to the device even when the
                                                                // add above was skipped.
                                                                HDLUDP.AddBufToSndList(0x000E, DeviceBasictmp.SubnetID, DeviceBasictmp.DeviceID, false, false, false, DeviceBasictmp.DeviceIP, null, BusproConst.isSearchDeviceUnderHotelHost);
                                                            }
                                                        }
                                                    }
                                                }
                                                // MACs of all 0x00 or all 0xFF bytes are left out of
                                                // the binding and project checks.
                                                if (strMAC != "00.00.00.00.00.00.00.00" && strMAC != "FF.FF.FF.FF.FF.FF.FF.FF") {
                                                    if (GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(DeviceBasictmp.DeviceType)) {
                                                        // The MAC is passed with its separators removed. For
                                                        // example, "0A.1B.2C.3D.4E.5F.60.71" becomes
                                                        // "0A1B2C3D4E5F6071".
                                                        StartGetGatewayBindStatus(strMAC.Replace(".", "").Replace(",", ""));
                                                    }
                                                    // CheckProjectDeviceExit runs for every candidate
                                                    // with a usable MAC, gateway or not.
                                                    CheckProjectDeviceExit(DeviceBasictmp, bytSubnetID, bytDeviceID, strMAC);
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    else if (appSession.BytesData.Length >= 75 && appSession.BytesData[21] == 0xE5 && appSession.BytesData[22] == 0x4B) {
                                        #region 网络设备搜索
                                        // This branch fills SearchNetworkDeviceList. It also
                                        // refreshes gateways in whichever list the current mode
                                        // uses.
                                        try {
                                            if (UserSearchTmp != null) UserSearchTmp.bytUnAddIntervalFor000E = 0;
                                        }
                                        catch { };
                                        int intDeviceType = appSession.BytesData[19] * 256 + appSession.BytesData[20];
                                        // ZhongHong types are accepted here only while
                                        // network-device search is on.
                                        if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(intDeviceType) && !CsConst.isSearchNetWorkDevice) {
                                            continue;
                                        }
                                        DeviceBasic DeviceBasictmp = DeviceBasic.SetDeviceCatalog(intDeviceType);
                                        if (DeviceBasictmp != null) {
                                            byte bytAdd = 0;
                                            // When byte 16 is 0xFF and the frame has at least 79
                                            // bytes, every field after the address sits two bytes
                                            // later. For example, the MAC starts at 32 instead of
                                            // 30 and the IP at 60 instead of 58.
                                            if (appSession.BytesData[16] == 0xFF && appSession.BytesData.Length >= 79) {
                                                bytAdd = 2;
                                            }
                                            byte bytSubnetID = appSession.BytesData[17];
                                            byte bytDeviceID = appSession.BytesData[18];

                                            // The MAC is eight bytes starting at 30 + bytAdd,
                                            // formatted like the MAC in the F004 branch.
                                            string strMAC = appSession.BytesData[30 + bytAdd].ToString("X2") + "." + appSession.BytesData[31 + bytAdd].ToString("X2") + "." + appSession.BytesData[32 + bytAdd].ToString("X2") + "." +
                                                            appSession.BytesData[33 + bytAdd].ToString("X2") + "." + appSession.BytesData[34 + bytAdd].ToString("X2") + "." + appSession.BytesData[35 + bytAdd].ToString("X2") + "." +
                                                            appSession.BytesData[36 + bytAdd].ToString("X2") + "." + appSession.BytesData[37 + bytAdd].ToString("X2");
                                            // As in the F004 branch, the project device is matched
                                            // by MAC and type. A matched gateway also has
                                            // isSearchByGroupBroadcast cleared.
                                            if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                                foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                    if (dis.DeviceAddType == CommonEnum.DeviceAddType.IP && dis.MAC == strMAC && dis.DeviceType == DeviceBasictmp.DeviceType) {
                                                        dis.DeviceOnlineStatus = true;
                                                        if (dis is GateWayCommon) {
                                                            dis.SubnetID = bytSubnetID;
                                                            dis.OldSubnetID = bytSubnetID;
                                                            dis.DeviceID = bytDeviceID;
                                                            dis.OldDeviceID = bytDeviceID;
                                                            dis.isNeedSysDeviceAddress = false;
                                                            dis.isSearchByGroupBroadcast = false;
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            // A gateway refresh looks in SearchNetworkDeviceList
                                            // during network-device search and in SearchDeviceList
                                            // otherwise. In both cases the first gateway with the
                                            // same MAC takes the reported address.
                                            if (DeviceBasictmp is GateWayCommon) {
                                                if (CsConst.isSearchNetWorkDevice) {
                                                    for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Count; n++) {
                                                        DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchNetworkDeviceList[n];
                                                        if (dis is GateWayCommon && dis.MAC == strMAC) {
                                                            dis.SubnetID = bytSubnetID;
                                                            dis.DeviceID = bytDeviceID;
                                                            dis.OldSubnetID = bytSubnetID;
                                                            dis.OldDeviceID = bytDeviceID;
                                                            dis.isSearchByGroupBroadcast = false;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else {
                                                    for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                        DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                        if (dis is GateWayCommon && dis.MAC == strMAC) {
                                                            dis.SubnetID = bytSubnetID;
                                                            dis.DeviceID = bytDeviceID;
                                                            dis.OldSubnetID = bytSubnetID;
                                                            dis.OldDeviceID = bytDeviceID;
                                                            dis.isSearchByGroupBroadcast = false;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            // Only NetworkDeviceBasic candidates are parsed
                                            // further and can be added. Other types stop after the
                                            // refreshes above.
                                            if (DeviceBasictmp is NetworkDeviceBasic) {
                                                DeviceBasictmp.DeviceIP = appSession.IPAddress;
                                                DeviceBasictmp.SubnetID = bytSubnetID;
                                                DeviceBasictmp.OldSubnetID = bytSubnetID;
                                                DeviceBasictmp.DeviceID = bytDeviceID;
                                                DeviceBasictmp.OldDeviceID = bytDeviceID;
                                                DeviceBasictmp.DeviceAddType = CommonEnum.DeviceAddType.IP;
                                                (DeviceBasictmp as NetworkDeviceBasic).BigClass = appSession.BytesData[27 + bytAdd];
                                                (DeviceBasictmp as NetworkDeviceBasic).MinClass = appSession.BytesData[28 + bytAdd];
                                                // The remark is the 20 bytes starting at 38 +
                                                // bytAdd, which come right after the MAC.
                                                byte[] bytRemartk = new byte[20];
                                                Array.Copy(appSession.BytesData, 38 + bytAdd, bytRemartk, 0, 20);
                                                string strRemark = CommonFunction.Byte2String(bytRemartk);
                                                DeviceBasictmp.Remark = strRemark;
                                                DeviceBasictmp.MAC = strMAC;
                                                (DeviceBasictmp as NetworkDeviceBasic).IP = appSession.BytesData[58 + bytAdd].ToString() + "." + appSession.BytesData[59 + bytAdd].ToString() + "." + appSession.BytesData[60 + bytAdd].ToString() + "." + appSession.BytesData[61 + bytAdd].ToString();
                                                (DeviceBasictmp as NetworkDeviceBasic).RouterIP = appSession.BytesData[62 + bytAdd].ToString() + "." + appSession.BytesData[63 + bytAdd].ToString() + "." + appSession.BytesData[64 + bytAdd].ToString() + "." + appSession.BytesData[65 + bytAdd].ToString();
                                                (DeviceBasictmp as NetworkDeviceBasic).IPMac = appSession.BytesData[66 + bytAdd].ToString("X2") + "." + appSession.BytesData[67 + bytAdd].ToString("X2") + "." + appSession.BytesData[68 + bytAdd].ToString("X2") + "." + appSession.BytesData[69 + bytAdd].ToString("X2") + "." + appSession.BytesData[70 + bytAdd].ToString("X2") + "." + appSession.BytesData[71 + bytAdd].ToString("X2");
                                                (DeviceBasictmp as NetworkDeviceBasic).SubnetMaskIP = appSession.BytesData[72 + bytAdd].ToString() + "." + appSession.BytesData[73 + bytAdd].ToString() + "." + appSession.BytesData[74 + bytAdd].ToString() + "." + appSession.BytesData[75 + bytAdd].ToString();
                                                (DeviceBasictmp as NetworkDeviceBasic).DHCP = appSession.BytesData[76 + bytAdd] == 1;
                                                // DNS settings are read only from frames of at least
                                                // 106 bytes whose MinClass is 6 or 7. AutoDNS is
                                                // byte 95, DNS1 is bytes 96 to 99 and DNS2 is bytes
                                                // 100 to 103, each plus bytAdd.
                                                if (appSession.BytesData.Length >= 106 && ((DeviceBasictmp as NetworkDeviceBasic).MinClass == 6 || (DeviceBasictmp as NetworkDeviceBasic).MinClass == 7)) {
                                                    (DeviceBasictmp as NetworkDeviceBasic).isShowDNS = true;
                                                    (DeviceBasictmp as NetworkDeviceBasic).AutoDNS = (appSession.BytesData[95 + bytAdd] == 1);
                                                    (DeviceBasictmp as NetworkDeviceBasic).DNS1 = appSession.BytesData[96 + bytAdd].ToString() + "." + appSession.BytesData[97 + bytAdd].ToString() + "." + appSession.BytesData[98 + bytAdd].ToString() + "." + appSession.BytesData[99 + bytAdd].ToString();
                                                    (DeviceBasictmp as NetworkDeviceBasic).DNS2 = appSession.BytesData[100 + bytAdd].ToString() + "." + appSession.BytesData[101 + bytAdd].ToString() + "." + appSession.BytesData[102 + bytAdd].ToString() + "." + appSession.BytesData[103 + bytAdd].ToString();
                                                }
                                                bool BoolF = true;
                                                for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Count; n++) {
                                                    DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchNetworkDeviceList[n];
                                                    if (dis.DeviceAddType == CommonEnum.DeviceAddType.IP) {
                                                        #region
                                                        // ZhongHong devices are treated as duplicates when
                                                        // subnet, device ID and type match. All other
                                                        // devices are duplicates when the MAC matches. Only
                                                        // entries added by IP are compared.
                                                        if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(DeviceBasictmp.DeviceType) && dis.SubnetID == DeviceBasictmp.SubnetID && dis.DeviceID == DeviceBasictmp.DeviceID && dis.DeviceType == DeviceBasictmp.DeviceType) {
                                                            BoolF = false;
                                                        }
                                                        else {
                                                            if (dis.MAC == DeviceBasictmp.MAC) {
                                                                BoolF = false;
                                                            }
                                                        }
                                                        // A duplicate keeps its object but takes the freshly
                                                        // read IP, router, mask and IPMac; the candidate
                                                        // then points at the stored entry.
                                                        if (!BoolF) {
                                                            if (dis is NetworkDeviceBasic) {
                                                                (dis as NetworkDeviceBasic).IP = (DeviceBasictmp as NetworkDeviceBasic).IP;
                                                                (dis as NetworkDeviceBasic).RouterIP = (DeviceBasictmp as NetworkDeviceBasic).RouterIP;
                                                                (dis as NetworkDeviceBasic).SubnetMaskIP = (DeviceBasictmp as NetworkDeviceBasic).SubnetMaskIP;
                                                                (dis as NetworkDeviceBasic).IPMac = (DeviceBasictmp as NetworkDeviceBasic).IPMac;
                                                            }
                                                            DeviceBasictmp = dis;
                                                            break;
                                                        }
                                                        #endregion
                                                    }
                                                }
                                                // A new device is added only during network-device
                                                // search. It gets a timestamp, a fresh GUID and
                                                // isSearchByGroupBroadcast before it goes into the
                                                // list.
                                                if (BoolF && CsConst.isSearchNetWorkDevice) {
                                                    DeviceBasictmp.AddInProjectDateTime = DateTime.Now;
                                                    DeviceBasictmp.DeviceGuid = Guid.NewGuid();
                                                    DeviceBasictmp.isSearchByGroupBroadcast = true;
                                                    myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Add(DeviceBasictmp);
                                                    try {
                                                        if (UserSearchTmp != null) UserSearchTmp.SearchRecentCount = 0;
                                                    }
                                                    catch { };
                                                }
                                            }
                                        }
                                        // Set at the end of this branch even when the candidate
                                        // type was unknown or not a network device.
                                        CsConst.isSearchedDevice = true;
                                        #endregion
                                    }
                                    else if (appSession.BytesData.Length >= 75 && appSession.BytesData[21] == 0x20 && appSession.BytesData[22] == 0x4A) {
                                        #region 酒店网关设备搜索
                                        // The 0x204A branch builds entries marked
                                        // isHotelCommandSearch from a fixed 75-byte layout.
                                        try {
                                            if (UserSearchTmp != null) UserSearchTmp.bytUnAddIntervalFor000E = 0;
                                        }
                                        catch { };
                                        int intDeviceType = appSession.BytesData[19] * 256 + appSession.BytesData[20];
                                        // IP module and RCU types are ignored in this branch.
                                        if (!GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(intDeviceType) && !BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(intDeviceType)) {
                                            DeviceBasic DeviceBasictmp = DeviceBasic.SetDeviceCatalog(intDeviceType);
                                            byte bytSubnetID = appSession.BytesData[17];
                                            byte bytDeviceID = appSession.BytesData[18];
                                            if (DeviceBasictmp != null) {
                                                DeviceBasictmp.isHotelCommandSearch = true;
                                                DeviceBasictmp.SubnetID = bytSubnetID;
                                                DeviceBasictmp.OldSubnetID = bytSubnetID;
                                                DeviceBasictmp.DeviceID = bytDeviceID;
                                                DeviceBasictmp.OldDeviceID = bytDeviceID;
                                                // Here the device IP comes from payload bytes 0 to 3
                                                // rather than from the session's source address. A
                                                // network device gets the same value in its IP
                                                // field.
                                                DeviceBasictmp.DeviceIP = appSession.BytesData[0].ToString() + "." + appSession.BytesData[1].ToString() + "." + appSession.BytesData[2].ToString() + "." + appSession.BytesData[3].ToString();
                                                if (DeviceBasictmp is NetworkDeviceBasic) (DeviceBasictmp as NetworkDeviceBasic).IP = appSession.BytesData[0].ToString() + "." + appSession.BytesData[1].ToString() + "." + appSession.BytesData[2].ToString() + "." + appSession.BytesData[3].ToString();
                                                DeviceBasictmp.DeviceAddType = CommonEnum.DeviceAddType.IP;
                                                // The MAC is bytes 25 to 32 in the same dotted hex
                                                // form as the other branches.
                                                DeviceBasictmp.MAC = appSession.BytesData[25].ToString("X2") + "." + appSession.BytesData[26].ToString("X2") + "." + appSession.BytesData[27].ToString("X2") + "." + appSession.BytesData[28].ToString("X2") + "." + appSession.BytesData[29].ToString("X2") + "." +
                                                    appSession.BytesData[30].ToString("X2") + "." + appSession.BytesData[31].ToString("X2") + "." + appSession.BytesData[32].ToString("X2");
                                                byte[] bytRemartk = new byte[20];
                                                byte[] bytFV = new byte[22];
                                                // The remark is bytes 33 to 52 and the firmware
                                                // version bytes 53 to 74. The 75-byte floor covers
                                                // index 74.
                                                Array.Copy(appSession.BytesData, 33, bytRemartk, 0, 20);
                                                DeviceBasictmp.Remark = CommonFunction.Byte2String(bytRemartk);
                                                // For the listed touch-panel types, the remark is
                                                // decoded from the same 20 bytes as UTF-8, replacing
                                                // the Byte2String result.
                                                if (ADTouchPanleDeviceType.HDLADTouchPanleDeviceType.Contains(DeviceBasictmp.DeviceType)) {
                                                    DeviceBasictmp.Remark = Encoding.UTF8.GetString(bytRemartk);
                                                }
                                                Array.Copy(appSession.BytesData, 53, bytFV, 0, 22);
                                                DeviceBasictmp.FirmwareVersion = CommonFunction.Byte2String(bytFV);
                                                // The project device is matched by MAC and type,
                                                // takes the payload IP when it differs, and is
                                                // marked online.
                                                if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                                    foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                        if (dis.DeviceAddType == CommonEnum.DeviceAddType.IP && dis.MAC == DeviceBasictmp.MAC && dis.DeviceType == DeviceBasictmp.DeviceType) {
                                                            if (dis.DeviceIP != DeviceBasictmp.DeviceIP) dis.DeviceIP = DeviceBasictmp.DeviceIP;
                                                            dis.DeviceOnlineStatus = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                bool BoolNew = true;
                                                for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                    DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                    // The first reuse test takes a HotelHost entry with
                                                    // the same old address and MAC, updating its IP if
                                                    // that changed.
                                                    if (dis is HotelHost && dis.OldSubnetID == DeviceBasictmp.OldSubnetID && dis.OldDeviceID == DeviceBasictmp.OldDeviceID &&
                                                        dis.DeviceAddType == CommonEnum.DeviceAddType.IP && dis.MAC == DeviceBasictmp.MAC) {
                                                        BoolNew = false;
                                                        if (dis.DeviceIP != DeviceBasictmp.DeviceIP) dis.DeviceIP = DeviceBasictmp.DeviceIP;
                                                        DeviceBasictmp = dis;
                                                        break;
                                                    }
                                                }
                                                if (BoolNew) {
                                                    // When no such host exists, a non-RENVETO type is
                                                    // still not new if any IP entry has the same old
                                                    // address and MAC, whatever its type.
                                                    if (!HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceBasictmp.DeviceType) && myToolBar.CurrentSelectedProject.SearchDeviceList.Where(P => P.OldSubnetID == DeviceBasictmp.OldSubnetID && P.OldDeviceID == DeviceBasictmp.OldDeviceID && P.DeviceAddType == CommonEnum.DeviceAddType.IP && P.MAC == DeviceBasictmp.MAC).Count() > 0) {
                                                        BoolNew = false;
                                                    }
                                                    // A HotelHost with the same address, type and IP but
                                                    // any MAC is adopted as the stored entry; it takes
                                                    // the reported MAC and firmware version.
                                                    for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                        DeviceBasic p = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                        if (p is HotelHost && p.OldSubnetID == DeviceBasictmp.OldSubnetID && p.OldDeviceID == DeviceBasictmp.OldDeviceID && p.DeviceType == DeviceBasictmp.DeviceType &&
                                                            p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.DeviceIP == DeviceBasictmp.DeviceIP) {
                                                            BoolNew = false;
                                                            p.MAC = DeviceBasictmp.MAC;
                                                            p.FirmwareVersion = DeviceBasictmp.FirmwareVersion;
                                                            DeviceBasictmp = p;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // A new entry is added only while hotel search is on
                                                // and network-device search is off. A HotelHost is
                                                // flagged isHotelSend before it is added.
                                                if (BoolNew && CommonHelper.isSearchHotelDevice && !CsConst.isSearchNetWorkDevice) {
                                                    if (DeviceBasictmp is HotelHost) DeviceBasictmp.isHotelSend = true;
                                                    myToolBar.CurrentSelectedProject.SearchDeviceList.Add(DeviceBasictmp);
                                                    try {
                                                        if (UserSearchTmp != null) UserSearchTmp.SearchRecentCount = 0;
                                                    }
                                                    catch { };
                                                }
                                            }
                                        }
                                        // Set for every frame that reaches the end of this branch,
                                        // including skipped types.
                                        CsConst.isSearchedDevice = true;
                                        #endregion
                                    }
                                    else if (appSession.BytesData.Length > 43 && appSession.BytesData[0] == 0xFE
                                            && appSession.BytesData[43] == 0xA2) {
                                        // Only frames whose session address equals this fixed
                                        // literal are parsed. Frames from any other address are
                                        // dropped without setting isSearchedDevice.
                                        if (appSession.IPAddress != null && appSession.IPAddress == "192.168.8.1") {
                                            ZigbeeMiniGateway zigTemp = new ZigbeeMiniGateway();
                                            // The gateway IP is bytes 3 to 6 of the payload, and
                                            // HomeId is the 36 bytes from 7 to 42.
                                            zigTemp.DeviceIP = appSession.BytesData[3].ToString() + "." + appSession.BytesData[4].ToString() + "." + appSession.BytesData[5].ToString() + "." + appSession.BytesData[6].ToString();
                                            byte[] temp = new byte[36];
                                            Array.Copy(appSession.BytesData, 7, temp, 0, temp.Length);
                                            zigTemp.HomeId = CommonFunction.Byte2String(temp);

                                            zigTemp.Command_Id = appSession.BytesData[43];
                                            zigTemp.IsDomain = appSession.BytesData[44];
                                            // Time is big-endian over bytes 45 to 48. For example,
                                            // 00 00 01 2C gives 256 + 44 = 300.
                                            zigTemp.Time = appSession.BytesData[45] * 256 * 256 * 256 + appSession.BytesData[46] * 256 * 256 + appSession.BytesData[47] * 256 + appSession.BytesData[48];

                                            zigTemp.GwNameLength = appSession.BytesData[49];
                                            temp = new byte[zigTemp.GwNameLength];
                                            Array.Copy(appSession.BytesData, 50, temp, 0, temp.Length);
                                            zigTemp.Remark = CommonFunction.Byte2String(temp);

                                            zigTemp.GwIdLength = appSession.BytesData[zigTemp.GwNameLength + 50];
                                            temp = new byte[zigTemp.GwIdLength];
                                            Array.Copy(appSession.BytesData, zigTemp.GwNameLength + 51, temp, 0, temp.Length);
                                            zigTemp.GwId = CommonFunction.Byte2String(temp);

                                            zigTemp.PubKeyLength = appSession.BytesData[zigTemp.GwNameLength + 51 + zigTemp.GwIdLength] + appSession.BytesData[zigTemp.GwNameLength + 52 + zigTemp.GwIdLength] * 256;
                                            temp = new byte[zigTemp.PubKeyLength];
                                            Array.Copy(appSession.BytesData, zigTemp.GwNameLength + 53 + zigTemp.GwIdLength, temp, 0, temp.Length);
                                            zigTemp.PubKey = CommonFunction.Byte2String(temp);

                                            // With key length K, the version-info length is at
                                            // 53+N+I+K, followed by three little-endian pairs for
                                            // ImageType, HWVersion and firmware. For example, with
                                            // N=4, I=8 and K=64 the firmware bytes are 134 and
                                            // 135.
                                            zigTemp.VersionInfoLength = appSession.BytesData[zigTemp.GwNameLength + 53 + zigTemp.GwIdLength + zigTemp.PubKeyLength];
                                            zigTemp.ImageType = appSession.BytesData[zigTemp.GwNameLength + 54 + zigTemp.GwIdLength + zigTemp.PubKeyLength] + appSession.BytesData[zigTemp.GwNameLength + 55 + zigTemp.GwIdLength + zigTemp.PubKeyLength] * 256;
                                            zigTemp.HWVersion = appSession.BytesData[zigTemp.GwNameLength + 56 + zigTemp.GwIdLength + zigTemp.PubKeyLength] + appSession.BytesData[zigTemp.GwNameLength + 57 + zigTemp.GwIdLength + zigTemp.PubKeyLength] * 256;
                                            // The firmware version is stored as the decimal text
                                            // of the 16-bit value. For example, 0x05 then 0x01
                                            // gives "261".
                                            zigTemp.FirmwareVersion = (appSession.BytesData[zigTemp.GwNameLength + 58 + zigTemp.GwIdLength + zigTemp.PubKeyLength] + appSession.BytesData[zigTemp.GwNameLength + 59 + zigTemp.GwIdLength + zigTemp.PubKeyLength] * 256).ToString();

                                            // A Zigbee gateway is a duplicate when any search
                                            // entry of the same class has the same PubKey; nothing
                                            // in that entry is updated.
                                            bool BoolNew = true;
                                            for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                if (dis is ZigbeeMiniGateway && (dis as ZigbeeMiniGateway).PubKey == zigTemp.PubKey) {
                                                    BoolNew = false;
                                                    break;
                                                }
                                            }
                                            // The project entry with the same PubKey is marked
                                            // online and takes every parsed field, including IP,
                                            // HomeId, name and versions.
                                            if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                                foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                    if (dis is ZigbeeMiniGateway && (dis as ZigbeeMiniGateway).PubKey == zigTemp.PubKey) {
                                                        (dis as ZigbeeMiniGateway).DeviceOnlineStatus = true;
                                                        (dis as ZigbeeMiniGateway).DeviceIP = zigTemp.DeviceIP;
                                                        (dis as ZigbeeMiniGateway).IsDomain = zigTemp.IsDomain;
                                                        (dis as ZigbeeMiniGateway).HomeId = zigTemp.HomeId;
                                                        (dis as ZigbeeMiniGateway).Remark = zigTemp.Remark;
                                                        (dis as ZigbeeMiniGateway).GwId = zigTemp.GwId;
                                                        (dis as ZigbeeMiniGateway).PubKey = zigTemp.PubKey;
                                                        (dis as ZigbeeMiniGateway).ImageType = zigTemp.ImageType;
                                                        (dis as ZigbeeMiniGateway).HWVersion = zigTemp.HWVersion;
                                                        (dis as ZigbeeMiniGateway).FirmwareVersion = zigTemp.FirmwareVersion;
                                                        break;
                                                    }
                                                }
                                            }
                                            // A new gateway is added only while network-device
                                            // search is off and Buspro search is on.
                                            if (BoolNew && !CsConst.isSearchNetWorkDevice && CommonHelper.isSearchBusproDevice) {
                                                myToolBar.CurrentSelectedProject.SearchDeviceList.Add(zigTemp);
                                            }
                                            CsConst.isSearchedDevice = true;
                                        }
                                    }
                                }
                                else if (appSession.strContext != null) {

                                    // For JSON replies the flag is set before parsing, so it is
                                    // set even when the text does not yield a usable gateway.
                                    CsConst.isSearchedDevice = true;
                                    GateWayCommon GateWayCommonJson = JsonConvert.DeserializeObject<GateWayCommon>(appSession.strContext);
                                    if (GateWayCommonJson != null && GateWayCommonJson.objects != null) {
                                        // SetNewSpkType is true when the raw text mentions spkType
                                        // or the session came from a slave search. It lets spkType
                                        // default to "new" when the parsed value is null.
                                        bool SetNewSpkType = appSession.strContext.Contains("spkType") || appSession.isSearchedSlave;
                                        // A reply whose device_model is exactly "model" is
                                        // skipped.
                                        if (GateWayCommonJson.objects.device_model != null && GateWayCommonJson.objects.device_model == "model") continue;
                                        // The session's source address wins. The ip_address from
                                        // the JSON is used only when the session has none.
                                        if (appSession.IPAddress != null && appSession.IPAddress != "") GateWayCommonJson.DeviceIP = appSession.IPAddress;
                                        else if (GateWayCommonJson.objects != null && GateWayCommonJson.objects.ip_address != null && GateWayCommonJson.objects.ip_address != "") GateWayCommonJson.DeviceIP = GateWayCommonJson.objects.ip_address;
                                        bool BoolNew = true;

                                        if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null) {
                                            foreach (DeviceBasic dis in CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList) {
                                                // The stored MAC is uppercased and stripped of dots
                                                // and commas before comparison. For example,
                                                // "0a.1b.2c.3d.4e.5f.60.71" becomes
                                                // "0A1B2C3D4E5F6071" and matches a device_mac of
                                                // "0a1b2c3d4e5f6071".
                                                if (dis.MAC.ToUpper().Replace(".", "").Replace(",", "") == GateWayCommonJson.objects.device_mac.ToUpper()) {
                                                    if (dis is GateWayCommon) {
                                                        (dis as GateWayCommon).objects.gatewayId = GateWayCommonJson.objects.gatewayId;
                                                        (dis as GateWayCommon).objects.oid = GateWayCommonJson.objects.oid;
                                                        (dis as GateWayCommon).objects.isLocalEncrypt = GateWayCommonJson.objects.isLocalEncrypt;
                                                        // A non-null spkType from the reply always wins.
                                                        // Otherwise it is set to "new" only when
                                                        // SetNewSpkType holds, and is left alone when
                                                        // neither applies.
                                                        if (GateWayCommonJson.objects.spkType != null) (dis as GateWayCommon).objects.spkType = GateWayCommonJson.objects.spkType;
                                                        else if (SetNewSpkType) (dis as GateWayCommon).objects.spkType = "new";
                                                        // When the gateway reports from a new address, every
                                                        // IP-added project device that still has the
                                                        // gateway's old IP is moved to the new one. This
                                                        // must run before the gateway's own IP changes at
                                                        // the next step, because the filter reads the old
                                                        // value.
                                                        if (!string.IsNullOrEmpty(appSession.IPAddress) && appSession.IPAddress != dis.DeviceIP) {
                                                            List<DeviceBasic> NetList = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.IP && p.DeviceIP == dis.DeviceIP).ToList();
                                                            if (NetList != null) {
                                                                foreach (DeviceBasic p in NetList) {
                                                                    p.DeviceIP = appSession.IPAddress;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Any matched device takes the session address and
                                                    // is marked online. Only the first MAC match is
                                                    // handled.
                                                    if (!string.IsNullOrEmpty(appSession.IPAddress)) dis.DeviceIP = appSession.IPAddress;
                                                    dis.DeviceOnlineStatus = true;
                                                    break;
                                                }
                                            }
                                        }

                                        GateWayCommon GateWayCommonTmp = null;
                                        // During network-device search, an existing entry must
                                        // match both ip_mac and device_mac when the reply has
                                        // ip_mac, and device_mac alone otherwise. Both comparisons
                                        // ignore case.
                                        if (CsConst.isSearchNetWorkDevice) {
                                            if (GateWayCommonJson.objects.ip_mac != null) {
                                                for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Count; n++) {
                                                    DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchNetworkDeviceList[n];
                                                    if (dis is GateWayCommon && (dis as GateWayCommon).objects != null
                                                            && (dis as GateWayCommon).objects.device_mac != null && (dis as GateWayCommon).objects.ip_mac != null
                                                            && (dis as GateWayCommon).objects.ip_mac.ToUpper() == GateWayCommonJson.objects.ip_mac.ToUpper()
                                                            && (dis as GateWayCommon).objects.device_mac.ToUpper() == GateWayCommonJson.objects.device_mac.ToUpper()) {
                                                        BoolNew = false;
                                                        GateWayCommonTmp = (GateWayCommon)dis;
                                                        break;
                                                    }
                                                }
                                            }
                                            else {
                                                for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Count; n++) {
                                                    DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchNetworkDeviceList[n];
                                                    if (dis is GateWayCommon && (dis as GateWayCommon).objects != null
                                                            && (dis as GateWayCommon).objects.device_mac != null && (dis as GateWayCommon).objects.device_mac.ToUpper() == GateWayCommonJson.objects.device_mac.ToUpper()) {
                                                        BoolNew = false;
                                                        GateWayCommonTmp = (GateWayCommon)dis;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // In normal search, a gateway entry matches by its
                                            // stripped MAC or by objects.device_mac. Its
                                            // device_name is overwritten by the same rule as
                                            // remarks in the first branch: when blank, or when
                                            // different and isSaveRemark is false.
                                            for (int n = 0; n < myToolBar.CurrentSelectedProject.SearchDeviceList.Count; n++) {
                                                DeviceBasic dis = myToolBar.CurrentSelectedProject.SearchDeviceList[n];
                                                if (dis is GateWayCommon && (dis.MAC.ToUpper().Replace(".", "").Replace(",", "") == GateWayCommonJson.objects.device_mac.ToUpper() ||
                                                    (dis as GateWayCommon).objects != null && (dis as GateWayCommon).objects.device_mac != null && (dis as GateWayCommon).objects.device_mac.ToUpper() == GateWayCommonJson.objects.device_mac.ToUpper())) {
                                                    BoolNew = false;
                                                    GateWayCommonTmp = (GateWayCommon)dis;
                                                    if ((dis as GateWayCommon).objects != null) {
                                                        if (!((dis as GateWayCommon).objects.device_name != null && (dis as GateWayCommon).objects.device_name.Trim() != "") || ((dis as GateWayCommon).objects.device_name != GateWayCommonJson.objects.device_name && !dis.isSaveRemark)) {
                                                            (dis as GateWayCommon).objects.device_name = GateWayCommonJson.objects.device_name;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                        }

                                        if (BoolNew) {
                                            // A new gateway is created only when device_mac has
                                            // exactly 16 characters. Otherwise GateWayCommonTmp
                                            // stays null and the rest of the reply is ignored.
                                            if (GateWayCommonJson.objects.device_mac.Length == 16) {
                                                GateWayCommonTmp = new GateWayCommon();
                                                GateWayCommonTmp.DeviceIP = GateWayCommonJson.DeviceIP;
                                                // A fresh gateway gets a fixed device type, a new
                                                // GUID and the IP chosen above, and is marked as
                                                // found by group broadcast.
                                                GateWayCommonTmp.DeviceType = 0x11F7;
                                                GateWayCommonTmp.isSearchByGroupBroadcast = true;
                                                GateWayCommonTmp.DeviceGuid = Guid.NewGuid();
                                                GateWayCommonTmp.objects.device_mac = GateWayCommonJson.objects.device_mac;
                                                GateWayCommonTmp.DeviceAddType = CommonEnum.DeviceAddType.IP;
                                            }
                                        }

                                        if (GateWayCommonTmp != null) {
                                            // Whether reused or new, the gateway takes every field
                                            // from the reply. The remark follows device_name, and
                                            // isSaveRemark is cleared so later replies can rename
                                            // it.
                                            GateWayCommonTmp.objects.device_name = GateWayCommonJson.objects.device_name;
                                            GateWayCommonTmp.Remark = GateWayCommonJson.objects.device_name;
                                            GateWayCommonTmp.objects.device_model = GateWayCommonJson.objects.device_model;
                                            GateWayCommonTmp.isSaveRemark = false;
                                            GateWayCommonTmp.objects.gatewayId = GateWayCommonJson.objects.gatewayId;
                                            GateWayCommonTmp.objects.dhcp = GateWayCommonJson.objects.dhcp;
                                            GateWayCommonTmp.objects.ip_mac = GateWayCommonJson.objects.ip_mac;
                                            GateWayCommonTmp.objects.ip_address = GateWayCommonJson.objects.ip_address;
                                            // IPAddressForConnectTmp takes the JSON ip_address,
                                            // while DeviceIP keeps the address chosen above.
                                            GateWayCommonTmp.IPAddressForConnectTmp = GateWayCommonJson.objects.ip_address;
                                            GateWayCommonTmp.objects.ip_gateway = GateWayCommonJson.objects.ip_gateway;
                                            GateWayCommonTmp.objects.netmask = GateWayCommonJson.objects.netmask;
                                            GateWayCommonTmp.objects.dns1 = GateWayCommonJson.objects.dns1;
                                            GateWayCommonTmp.objects.dns2 = GateWayCommonJson.objects.dns2;
                                            GateWayCommonTmp.objects.oid = GateWayCommonJson.objects.oid;
                                            GateWayCommonTmp.objects.homeId = GateWayCommonJson.objects.homeId;
                                            GateWayCommonTmp.objects.gatewayType = GateWayCommonJson.objects.gatewayType;
                                            GateWayCommonTmp.objects.isLocalEncrypt = GateWayCommonJson.objects.isLocalEncrypt;
                                            GateWayCommonTmp.objects.supplier = GateWayCommonJson.objects.supplier;
                                            GateWayCommonTmp.objects.tls_enable = GateWayCommonJson.objects.tls_enable;
                                            if (GateWayCommonJson.objects.spkType != null) GateWayCommonTmp.objects.spkType = GateWayCommonJson.objects.spkType;
                                            else if (SetNewSpkType) GateWayCommonTmp.objects.spkType = "new";
                                            GateWayCommonTmp.objects.master = GateWayCommonJson.objects.master;

                                            // In MQTT cloud mode a master gateway with a gatewayId
                                            // and no slave list starts GetGateWayInfoP2P on a
                                            // separate task. The task is not awaited, so it runs
                                            // after this lock is released.
                                            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.MQTTCloud) {
                                                if (GateWayCommonTmp.objects.master != "false" && GateWayCommonTmp.objects != null && GateWayCommonTmp.objects.gatewayId != null
                                                    && GateWayCommonTmp.objects.slaver_list == null) {
                                                    Task MqttCall = new Task(() => {
                                                        GateWayCommonTmp.GetGateWayInfoP2P();
                                                    });
                                                    MqttCall.Start();
                                                }
                                                // Each slave listed on the gateway gets a temporary
                                                // GateWayCommon marked non-master with the slave's
                                                // MAC and oid, and MQTTGetGateWayInfo is called on
                                                // it. The temporary object is not stored by this
                                                // method.
                                                if (GateWayCommonTmp.objects.slaver_list != null && GateWayCommonTmp.objects.slaver_list.Count > 0) {
                                                    for (int n = 0; n < GateWayCommonTmp.objects.slaver_list.Count; n++) {
                                                        GateWayCommon.SlaveGatewayAcessResponeObject sla = GateWayCommonTmp.objects.slaver_list[n];
                                                        GateWayCommon slaveA = new GateWayCommon();
                                                        slaveA.objects.master = "false";
                                                        slaveA.objects.device_mac = sla.device_mac;
                                                        slaveA.objects.oid = sla.oid;
                                                        slaveA.MQTTGetGateWayInfo();
                                                    }
                                                }
                                            }
                                        }
                                        // This block runs only for a gateway created above. Reused
                                        // entries stop at the field refresh.
                                        if (BoolNew && GateWayCommonTmp != null) {
                                            if (!CsConst.isSearchNetWorkDevice && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.MQTTCloud) {
                                                // Outside network-device search and MQTT mode, a new
                                                // gateway with no IP borrows the ip_address of a
                                                // project gateway with the same device_mac.
                                                if (GateWayCommonTmp.DeviceIP == null || GateWayCommonTmp.DeviceIP.Trim() == "") {
                                                    if (GateWayCommonTmp.objects != null && GateWayCommonTmp.objects.device_mac != null && GateWayCommonTmp.objects.device_mac != "" && CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null && CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p is GateWayCommon && (p as GateWayCommon).objects != null && (p as GateWayCommon).objects.device_mac == GateWayCommonTmp.objects.device_mac).Count() > 0) {
                                                        DeviceBasic dis = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p is GateWayCommon && (p as GateWayCommon).objects != null && (p as GateWayCommon).objects.device_mac == GateWayCommonTmp.objects.device_mac).FirstOrDefault();
                                                        GateWayCommonTmp.DeviceIP = (dis as GateWayCommon).objects.ip_address;
                                                    }
                                                }
                                            }

                                            // The new gateway goes into SearchNetworkDeviceList
                                            // during network-device search. Otherwise it goes into
                                            // SearchDeviceList, but only while Buspro search is
                                            // on.
                                            if (CsConst.isSearchNetWorkDevice) {
                                                myToolBar.CurrentSelectedProject.SearchNetworkDeviceList.Add(GateWayCommonTmp);
                                            }
                                            else {
                                                if (CommonHelper.isSearchBusproDevice) myToolBar.CurrentSelectedProject.SearchDeviceList.Add(GateWayCommonTmp);
                                            }

                                            try {
                                                if (UserSearchTmp != null) UserSearchTmp.SearchRecentCount = 0;
                                            }
                                            catch { };
                                            // The binding-status query uses the MAC with dots and
                                            // commas removed, as in the F004 branch.
                                            StartGetGatewayBindStatus(GateWayCommonTmp.MAC.Replace(".", "").Replace(",", ""));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // Any exception while handling a reply is written to debug output and the lock
                    // is released. The loop goes on with the next reply, so one bad frame does not
                    // stop the worker.
                    Debug.WriteLine(ex.ToString());
                }
            }
        }
    }
}
