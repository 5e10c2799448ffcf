/*
 * Runs the device search workflow and the main window's menu, toolbar and project-tab handlers.
 * SearchEvent marks the shown project's devices offline and sets the shared CsConst search flags.
 * It then starts backgroundWorker1 and blocks on the modal FrmSearch while
 * StartGetGatewayBindStatus threads query each known gateway MAC and write into shared bind
 * records. Once the dialog closes it reports an empty result and resets the flags. Most other
 * handlers first pass CheckProjectOrTemplateSelected, act on myToolBar.CurrentSelectedProject or
 * CurrentShowUserMainControl, and wrap modal windows in ShowDiableForm/CloseDisableForm. Project
 * tabs are UserZoneItem controls placed side by side in pnlProjectList by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using CommonUserControl;
using SplashForm;
using LinkGateWay;
using myCustonForm;
using System.Drawing;
using System.Resources;
using DeviceCommon;
using System.Net.Sockets;
using System.Security.Permissions;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using HDLBIMAPIs;

namespace Buspro_Studio
{
    public partial class FrmMain : CustomForm
    {
        /// <summary>
        /// Runs one complete search, blocking until the search dialog closes. The early returns
        /// leave before any flag is set, so the reset after the catch has nothing to undo; every
        /// other path, including an exception, reaches that reset and CloseDisableForm.
        /// </summary>
        public void SearchEvent()
        {
            try
            {
                if (myToolBar.CurrentSelectedProject == null) return;
                // Projects of these three types are never searched from here.
                if (myToolBar.CurrentSelectedProject != null && (myToolBar.CurrentSelectedProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.HDL_Link || myToolBar.CurrentSelectedProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.KNX || myToolBar.CurrentSelectedProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.Zigbee)) return;
                //保存原来的记录
                ProjectStruct OldProjectStructTmp = null;
                // The previous project is handed to FrmSearch, and every device in it is set
                // offline first, so only devices that answer this search can come back online.
                if (CurrentShowUserMainControl != null && CurrentShowUserMainControl.CurrentSelectedProject != null)
                {
                    OldProjectStructTmp = CurrentShowUserMainControl.CurrentSelectedProject;
                    for (int i = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Count - 1; i >= 0; i--)
                    {
                        DeviceBasic DeviceBasicTmp = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList[i];
                        DeviceBasicTmp.DeviceOnlineStatus = false;
                    }
                }
                // isSearchedDevice stays false unless a result arrives during the dialog; it is
                // read after the dialog closes to choose the failure hint.
                CsConst.isSearchedDevice = false;
                CsConst.isSearchingDevice = true;
                // Network (gateway) search and bus search prepare different result views on the
                // main control.
                if(CsConst.isSearchNetWorkDevice)
                {
                    if (CurrentShowUserMainControl != null)
                    {
                        CurrentShowUserMainControl.ShowSearchNetworkDevice();
                    }
                }
                else
                {
                    // When neither search kind is selected, bus search is switched on so the
                    // search always has something to look for.
                    if (!DeviceCommon.CommonHelper.isSearchBusproDevice && !DeviceCommon.CommonHelper.isSearchHotelDevice)
                    {
                        DeviceCommon.CommonHelper.isSearchBusproDevice = true;
                    }
                    if (CurrentShowUserMainControl != null)
                    {
                        CurrentShowUserMainControl.setSearchStatus();
                        CurrentShowUserMainControl.pnlFloor.Invalidate();
                        CurrentShowUserMainControl.ShowSearchDevice();
                    }
                }
                // isStopSearch stays false for as long as the search dialog is open and is set
                // back to true once it closes.
                isStopSearch = false;
                // Leftover entries from an earlier search are discarded; if Clear throws for any
                // reason, a fresh empty queue replaces the old one instead.
                try
                {
                    DeviceCommon.UDPReceive.SearchQueue.Clear();
                }
                catch
                {
                    DeviceCommon.UDPReceive.SearchQueue = new CustomQueue<AppSession>();
                }
                DeviceCommon.CsConst.isNeedSearchByE548 = false;
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy; the
                // outer catch then skips straight to the flag reset.
                backgroundWorker1.RunWorkerAsync();
                // The disable overlay opened here is closed by CloseDisableForm at the end of the
                // method.
                ShowDiableForm();
                bool isContainReadTableData = true;
                // Table data is read only for a bus search, never for a network search.
                if (DeviceCommon.CsConst.isSearchNetWorkDevice) isContainReadTableData = false;
                UserSearchTmp = new FrmSearch(this,myToolBar.CurrentSelectedProject, OldProjectStructTmp, FrmDisableParantTmp, isContainReadTableData);
                // Non-blank MACs are saved before the list is cleared, because
                // StartGetGatewayBindStatus skips any MAC already present as a key. Example: keys
                // "A" and "" give strMACList ["A"]; after the clear, "A" gets a fresh record with
                // status 0 and a new thread, and the blank key is dropped.
                List<string> strMACList = new List<string>();
                if (myToolBar.CurrentSelectedProject.CheckGatewayBindList.Count > 0)
                {
                    foreach (KeyValuePair<string, CsConst.CheckGatewayBind> item in myToolBar.CurrentSelectedProject.CheckGatewayBindList)
                    {
                        if(item.Key != null && item.Key.Trim() != "")
                            strMACList.Add(item.Key);
                    }
                }
                myToolBar.CurrentSelectedProject.CheckGatewayBindList.Clear();
                foreach(string strMAC in strMACList)
                {
                    StartGetGatewayBindStatus(strMAC);
                }
                // Blocks here while the worker and the bind-check threads keep running; Invoke
                // calls from those threads still complete because the modal dialog pumps messages.
                UserSearchTmp.ShowDialog(this);
                if (CurrentShowUserMainControl != null) CurrentShowUserMainControl.pnlConfig1.Invalidate();
                isStopSearch = true;
                // With no result, a bus search offers a hint that suggests a network search, while
                // a failed network search shows the plain failure form.
                if (!CsConst.isSearchedDevice)//无搜索结果弹出框
                {
                    if (!CsConst.isSearchNetWorkDevice)
                    {
                        FrmSearchFailHintSearchNetwork FrmSearchFailHintSearchNetworkTmp = new FrmSearchFailHintSearchNetwork(this, FrmDisableParantTmp);
                        FrmSearchFailHintSearchNetworkTmp.ShowDialog(this);
                    }
                    else
                    {
                        FrmSearchFail FrmSearchFailTmp = new FrmSearchFail(this, FrmDisableParantTmp);
                        FrmSearchFailTmp.ShowDialog(this);
                    }
                }
                // The result list of whichever search mode ran is put back into ID order.
                if(CsConst.isSearchNetWorkDevice)
                {
                    if (CurrentShowUserMainControl.UserGatewaySearchTmp != null) CurrentShowUserMainControl.UserGatewaySearchTmp.SetIDOrder();
                }
                else
                {
                    if (CurrentShowUserMainControl.UserSearchSucceeTmp != null) CurrentShowUserMainControl.UserSearchSucceeTmp.SetIDOrder();
                }
                CurrentShowUserMainControl.pnlFloor.Invalidate();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            // The hotel-host, network and searching flags are cleared so later actions see no
            // search in progress.
            BusproConst.isSearchDeviceUnderHotelHost = false;
            DeviceCommon.CsConst.isSearchNetWorkDevice = false;
            DeviceCommon.CsConst.isSearchingDevice = false;
            CloseDisableForm();
        }
        //查找设备(单击)
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(true)) return;
            // Runs only when CheckProjectOrTemplateSelected(true) passes.
            SearchEvent();

        }
        /// <summary>
        /// 启动获取网关绑定信息的线程
        /// </summary>
        /// <param name="strMAC"></param>
        private void StartGetGatewayBindStatus(string strMAC)
        {
            // A MAC is checked only once while its record exists; the record is added
            // synchronously below, before the thread starts, so a repeat call for the same MAC is
            // skipped.
            if (myToolBar.CurrentSelectedProject != null && !myToolBar.CurrentSelectedProject.CheckGatewayBindList.ContainsKey(strMAC))
            {
                // Without a signed-in account no record is added and no thread starts, so the MAC
                // stays untracked.
                if (DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).Count() > 0)
                {
                    // The first signed-in account is captured by the thread closure, and its
                    // userId is sent with the request.
                    DeviceCommon.AccountInfo account = DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                    DeviceCommon.CsConst.CheckGatewayBind CheckGatewayBindTmp = new DeviceCommon.CsConst.CheckGatewayBind();
                    // status is 0 while the check is pending; the finally block sets it to 2 on
                    // every outcome, so pollers can tell when the thread has ended.
                    CheckGatewayBindTmp.status = 0;
                    myToolBar.CurrentSelectedProject.CheckGatewayBindList.Add(strMAC, CheckGatewayBindTmp);
                    System.Threading.Thread th = new System.Threading.Thread(delegate ()
                    {
                        try
                        {
                        // A reply that does not parse as a JSON object throws into the catch,
                        // leaving the record with only status 2.
                        string Gateway_List = HddCommon.GetCheckGatewayBind(strMAC, account.userId, "");
                        JObject o = Newtonsoft.Json.Linq.JObject.Parse(Gateway_List.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        // The shared list is cleared under its lock before being refilled, and
                        // this happens even when the reply carries a non-zero ErrorCode.
                        lock (CsConst.myGatewayBindList) CsConst.myGatewayBindList.Clear();
                        System.Collections.Generic.List<JToken> BindedList = null;
                        // Entries are read only when ErrorCode parses to 0; a missing ErrorCode
                        // throws into the catch.
                        if (int.Parse(o["ErrorCode"].ToString()) == 0)
                        {
                            if (DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).Count() > 0)
                            {
                                account = DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                                System.Collections.Generic.List<JToken> BindList = o["RetData"].Children().ToList();
                                if (BindList.Count() > 0)
                                {
                                    int BindedCount = 0;
                                    System.Collections.Generic.List<JToken> BindedTmpList = null;
                                    // The warning flag is raised once the reply has any entries
                                    // and is lowered by the first entry whose isBinded is 1.
                                    // Example: isBinded values 0, 1, 0 give warning false,
                                    // isBinded true, BindedCount 1, and only the second entry in
                                    // BindedTmpList.
                                    CheckGatewayBindTmp.isBindedDisplayWarming = true;
                                    foreach (JToken gatewayInfo in BindList)
                                    {
                                        DeviceCommon.CsConst.GatewayBind GatewayBind = new DeviceCommon.CsConst.GatewayBind();
                                        // gateway_id, user_id, project_info_id, isOwner, isbind,
                                        // isBinded and isBindedUserMac are read without null
                                        // checks, so an entry missing one throws and the remaining
                                        // entries are not read. Optional text fields default to
                                        // "", and optional numbers default to 0.
                                        GatewayBind.gateway_id = int.Parse(gatewayInfo["gateway_id"].ToString());
                                        GatewayBind.user_id = int.Parse(gatewayInfo["user_id"].ToString());
                                        GatewayBind.gateway_name = ((gatewayInfo["gateway_name"] != null) ? gatewayInfo["gateway_name"].ToString() : "");
                                        GatewayBind.local_mac = ((gatewayInfo["local_mac"] != null) ? gatewayInfo["local_mac"].ToString() : "");
                                        GatewayBind.html_device_version = ((gatewayInfo["html_device_version"] != null) ? gatewayInfo["html_device_version"].ToString() : "");
                                        GatewayBind.device_version = ((gatewayInfo["device_version"] != null) ? gatewayInfo["device_version"].ToString() : "");
                                        GatewayBind.hw_version = ((gatewayInfo["hw_version"] != null) ? gatewayInfo["hw_version"].ToString() : "");
                                        // A missing remotestatus falls back to EnableEnterEditor;
                                        // a present value is cast from its integer.
                                        GatewayBind.remotestatus = (gatewayInfo["remotestatus"] != null) ? ((GateWayRemoteStatEnum)(int.Parse(gatewayInfo["remotestatus"].ToString()))) : GateWayRemoteStatEnum.EnableEnterEditor;
                                        GatewayBind.Type = ((gatewayInfo["Type"] != null) ? int.Parse(gatewayInfo["Type"].ToString()) : 0);
                                        GatewayBind.project_info_id = int.Parse(gatewayInfo["project_info_id"].ToString());
                                        GatewayBind.invitecode = ((gatewayInfo["invitecode"] != null) ? gatewayInfo["invitecode"].ToString() : "");
                                        GatewayBind.company_project_info_id = gatewayInfo["company_project_info_id"] != null ? int.Parse(gatewayInfo["company_project_info_id"].ToString()) : 0;
                                        GatewayBind.TimeZone = gatewayInfo["TimeZone"] != null ? gatewayInfo["TimeZone"].ToString() : "";
                                        GatewayBind.isOwner = int.Parse(gatewayInfo["isOwner"].ToString());
                                        GatewayBind.valid_to = ((gatewayInfo["valid_to"] != null) ? gatewayInfo["valid_to"].ToString() : "");
                                        GatewayBind.isbind = int.Parse(gatewayInfo["isbind"].ToString());
                                        GatewayBind.isBinded = int.Parse(gatewayInfo["isBinded"].ToString());
                                        GatewayBind.isBindedUserMac = gatewayInfo["isBindedUserMac"].ToString();
                                        // Nickname and account show "-" when they are absent or
                                        // empty.
                                        GatewayBind.isBindedNickName = ((gatewayInfo["isBindedNickName"] != null&&gatewayInfo["isBindedNickName"].ToString()!="") ? gatewayInfo["isBindedNickName"].ToString() : "-");
                                        GatewayBind.isBindedAccount = gatewayInfo["isBindedAccount"] != null && gatewayInfo["isBindedAccount"].ToString() != "" ? gatewayInfo["isBindedAccount"].ToString() : "-";
                                        // Every entry is appended under the lock, bound or not, so
                                        // the shared list mirrors the whole reply.
                                        lock (CsConst.myGatewayBindList) DeviceCommon.CsConst.myGatewayBindList.Add(GatewayBind);
                                        if (GatewayBind.isBinded == 1)
                                        {
                                            if (BindedTmpList == null) BindedTmpList = new List<JToken>();
                                            BindedTmpList.Add(gatewayInfo);
                                            CheckGatewayBindTmp.isBindedDisplayWarming = false;
                                            CheckGatewayBindTmp.isBinded = true;
                                            BindedCount = BindedCount + 1;
                                        }
                                    }
                                    // BindedList stays null unless at least one entry was bound,
                                    // which keeps the UI update below from running.
                                    if (BindedTmpList != null && BindedTmpList.Count > 0) BindedList = BindedTmpList;
                                }
                            }
                        }
                        if (BindedList != null && BindedList.Count > 0)
                        {
                            // Runs on the UI thread and blocks this thread until it finishes. Only
                            // the first bound entry is used, and only when its gateway_id is
                            // positive. Unlike the per-entry parsing above, the nickname here
                            // falls back to "-" only when the field is absent.
                            this.Invoke((EventHandler)delegate
                            {
                                    if (int.Parse(BindedList[0]["gateway_id"].ToString()) > 0)
                                    {
                                        CheckGatewayBindTmp.isBindedDisplayWarming = false;
                                        CheckGatewayBindTmp.isBinded = true;
                                        CheckGatewayBindTmp.gateway_id = int.Parse(BindedList[0]["gateway_id"].ToString());
                                        CheckGatewayBindTmp.isBindedNickName = ((BindedList[0]["isBindedNickName"] != null) ? BindedList[0]["isBindedNickName"].ToString() : "-");
                                    }
                            });
                        }
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.ToString());
                        }
                        finally
                        {
                            // Runs after success, an error reply or an exception alike.
                            CheckGatewayBindTmp.status = 2;
                        }
                    });
                    // As a background thread it cannot keep the process alive after the main
                    // window exits.
                    th.IsBackground = true;
                    th.Start();
                }
            }
        }
        /// <summary>
        /// 发送协议('getallgw')
        /// </summary>
        /// <returns></returns>
        private byte[] HWminiGatewaySearchBuf()//设备查询
        {
            // Builds a fixed 44-byte request that starts zero-filled. Bytes 0 and 1 get fixed
            // header values, bytes 2 to 6 stay zero, and the text's bytes are copied from offset
            // 7. The eight characters of the text fill bytes 7 to 14, leaving 15 to 42 at zero,
            // and byte 43 is set to 2.
            byte[] send = Encoding.Default.GetBytes("getallgw");
            byte[] BufTmp = new byte[44];
            BufTmp[0] = 0xFE;
            BufTmp[1] = 0x29;
            BufTmp[2] = 0;
            BufTmp[3] = 0;
            BufTmp[4] = 0;
            BufTmp[5] = 0;
            BufTmp[6] = 0;
            if (send.Length > 0)
            {
                for (int i = 0; i < send.Length; i++)
                {
                    BufTmp[7 + i] = send[i];
                }
            }
            BufTmp[43] = 2;
            return BufTmp;
        }
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="deviceSearch"></param>
        private void CheckProjectDeviceExit(DeviceBasic deviceSearch,byte SubnetID, byte DeviceID,string MAC)
        {
            //如果项目里面存在已经安装设备的情况(排除IRAC)
            if (CurrentShowUserMainControl != null)
            {
                // Copies a searched device's details into the matching configured device of the
                // shown project. Device types in the IRACC list are skipped.
                if (CurrentShowUserMainControl.CurrentSelectedProject != null)
                {
                    if (!IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(deviceSearch.DeviceType))
                    {
                        // The copy happens only when exactly one configured device has this MAC;
                        // zero or duplicate matches leave the project untouched. The device type
                        // must also match the searched one.
                        if (CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Configuration && p.MAC == MAC).Count() == 1)
                        {
                            DeviceBasic Item = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Configuration && p.MAC == MAC).FirstOrDefault();
                            if (Item.DeviceType == deviceSearch.DeviceType)
                            {
                                // The flag is raised only while the fields are copied and lowered
                                // right after, as its own comment describes.
                                Item.isSettingDeviceInfoAndNoChangeStatus = true;//设置设备的信息，不管状态
                                // isHotelSend is only ever raised from false to true here, never
                                // cleared.
                                if (deviceSearch.isHotelSend == true && Item.isHotelSend == false)
                                {
                                    Item.isHotelSend = true;//可以跟PC连接
                                }
                                //比较搜索到的设备信息到项目里的对应设备
                                Item.DeviceIP = deviceSearch.DeviceIP;
                                Item.isSettingDeviceInfoAndNoChangeStatus = false;
                            }
                        }
                    }
                }
            }
        }
        //另存为(单击)
        private void tsmSaveAs_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(false)) return;
            // Saving onto the project's current save path does nothing; the comparison is exact
            // and case-sensitive after trimming the chosen name.
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strFileName = SaveFileDialog1.FileName;
                if (strFileName.Trim() != myToolBar.CurrentSelectedProject.ProjectSavePath)
                {
                    // The handler attached here treats its object argument as the target file
                    // name.
                    FrmLoading FrmLoadingTmp = new FrmLoading(ControlCommonCscont.myLanguageList[1915].CurrentDisplay, strFileName);
                    FrmLoadingTmp.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(Frm_TaskEventWithObject);
                    FrmLoadingTmp.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 另存项目到指定文件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="CustomTaskTmp"></param>
        private void Frm_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            string strFileName = obj.ToString();
            // An existing target file is deleted first so the save writes a new file.
            if (File.Exists(strFileName)) File.Delete(strFileName);
            foreach (ProjectStruct ProjectStructTmp in myToolBar.CurrentSelectedProject.ProjectStructList)
            {
                // Each parts list not yet loaded from local storage is loaded before saving so the
                // written file holds the whole project. An abort request ends the loop and returns
                // without saving.
                if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) return;
                if (!ProjectStructTmp.isLoadedFileFromLocal)
                {
                    DeviceCommon.CommonFunction.OpenProjectDeviceList(myToolBar.CurrentSelectedProject, ProjectStructTmp);
                }
            }
            DeviceCommon.CommonFunction.SaveAsCompanyProject(myToolBar.CurrentSelectedProject, strFileName);
        }
        //上传项目(单击)
        private void tsbUpload_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(false)) return;
            // With a signed-in account, the secondary-commissioning project list is fetched before
            // the status check below reads isSecondaryCommissioning.
            if (DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).Count() > 0)
            {
                DeviceCommon.AccountInfo account = DeviceCommon.CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                UploadProjectInfoToClound.GetSecondaryCommissioningCompanyProjectList(account, true);
            }
            // Completed or Delivered projects are refused with a hint unless they are marked for
            // secondary commissioning.
            if ((myToolBar.CurrentSelectedProject.debugStatus == "Completed" || myToolBar.CurrentSelectedProject.debugStatus == "Delivered") && !myToolBar.CurrentSelectedProject.isSecondaryCommissioning)
            {
                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1265].CurrentDisplay, DialogResult.OK);
                FrmHintTmp.ShowDialog(this);
            }
            else
            {
                if (CurrentShowUserMainControl.CurrentSelectedProject != null)
                {
                    GateWayCommon MasterGateway = null;
                    // Counts configured gateways with remote set to "true" whose master value is
                    // anything but "false", null included.
                    int RemoteGatewayCount = CurrentShowUserMainControl.CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Configuration && p is GateWayCommon && (p as GateWayCommon).objects != null && (p as GateWayCommon).objects.remote == "true" && (p as GateWayCommon).objects.master != "false").Count();
                    if (RemoteGatewayCount > 0)
                    {
                        MasterGateway = DeviceCommon.CommonFunction.GetProjectMasterGateway(CurrentShowUserMainControl.CurrentSelectedProject, "");
                        if (MasterGateway != null && MasterGateway.DeviceAddType == CommonEnum.DeviceAddType.Configuration)
                        {
                            // When a configured master gateway exists, every group-control object
                            // must have at least one sid. The first empty group shows a hint and
                            // returns before the overlay opens.
                            foreach (GateWayCommon.GroupControlObjectStructWhitFlag GroupControlTmp in MasterGateway.myGroupControl.objects)
                            {
                                if (GroupControlTmp.sids.Count <= 0)
                                {
                                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2779].CurrentDisplay, DialogResult.OK);
                                    FrmHintTmp.ShowDialog(this);
                                    return;
                                }
                            }
                        }
                    }
                }
                // Both follow-up forms are shown modelessly, so this method returns while they run
                // and leaves the overlay open.
                ShowDiableForm();
                // isUploadProjectHint picks the upload form; otherwise the download-process form
                // is opened with a null second argument.
                if (CsConst.isUploadProjectHint)
                {
                    FrmUploadProjectToClound FrmUploadProjectToCloundTmp = new FrmUploadProjectToClound(myToolBar.CurrentSelectedProject);
                    FrmUploadProjectToCloundTmp.Show();
                }
                else
                {
                    FrmDownloadProjectProcess FrmDownloadProjectProcessTmp = new FrmDownloadProjectProcess(myToolBar.CurrentSelectedProject, null);
                    FrmDownloadProjectProcessTmp.Show();
                }
            }
        }
        //最近打开的项目
        private void tsmRecent_DropDownOpening(object sender, EventArgs e)
        {
            // The recent list is rebuilt for the current AccountUserId each time the menu opens.
            Projecthelper.LoadLatelyProject(tsmRecent, AccountUserId);
        }
        /// <summary>
        /// 开始拖动
        /// </summary>
        void temp_MouseDown(object sender, MouseEventArgs e)
        {
            // DoDragDrop blocks until the drop ends and carries the tab itself as data with a Move
            // effect.
            StartClickX = e.X;//开始拖动的坐标
            ((UserZoneItem)sender).DoDragDrop(sender, DragDropEffects.Move);
        }

        #region 正在使用的项目选择
        /// <summary>
        /// 增加新的标签
        /// </summary>
        /// <param name="strText"></param>
        private void AddNewLabel(CompanyProject ProjectStructTmp, string strProjectName)
        {
            // setLableItem runs before the tab is added because it takes Controls.Count as the new
            // index. Example: with three tabs present, ItemIndex is 3 and Left is 660; adding
            // first would give 4 and 880.
            UserZoneItem item = new UserZoneItem(strProjectName, false, true, ProjectStructTmp);
            setLableItem(item);

            // Pressing the mouse on a tab starts a drag through temp_MouseDown.
            item.UserMouseDown += (temp_MouseDown);  //增加MouseDowm事件

            pnlProjectList.Controls.Add(item);
        }
        #endregion
        #region 增加修改删除项目列表项
        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="ProjectStructTmp"></param>
        public void ReNameLableText(Guid guid, string strName)
        {
            // Guid.Empty is ignored. Otherwise only the first tab whose project has this guid is
            // renamed.
            if (guid != Guid.Empty)
            {
                for (int i = 0; i < pnlProjectList.Controls.Count; i++)
                {
                    if (pnlProjectList.Controls[i] is UserZoneItem && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp != null && (pnlProjectList.Controls[i] as UserZoneItem).ProjecthelperTmp.CompanyProjectGuid == guid)
                    {
                        (pnlProjectList.Controls[i] as UserZoneItem).UserText = strName;//替换列表项中的名字
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 云项目重命名
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="strName"></param>
        public void SetProjectName(Guid guid, string strName)
        {
            // BeginInvoke posts the update to the grid's UI thread and returns at once, so the
            // method can be called from any thread.
            CloundProjectAndTemplateUserControlTmp.dgvProjectList.BeginInvoke(new Action(() => {
                if (CloundProjectAndTemplateUserControlTmp != null && guid != Guid.Empty)
                {
                    for (int i = 0; i < CloundProjectAndTemplateUserControlTmp.dgvProjectList.RowCount; i++)
                    {
                        // The hidden object column holds each row's CompanyProject; the first row
                        // with a matching guid gets its name cell replaced.
                        CompanyProject ProjectStructTmp = (CompanyProject)CloundProjectAndTemplateUserControlTmp.dgvProjectList[CloundProjectAndTemplateUserControlTmp.clCompanyObject.Index, i].Value;
                        if (ProjectStructTmp.CompanyProjectGuid == guid)
                        {
                            CloundProjectAndTemplateUserControlTmp.dgvProjectList[CloundProjectAndTemplateUserControlTmp.clProjectName.Index, i].Value = strName;
                            break;
                        }
                    }
                }
            }));
        }

        //设置属性
        void setLableItem(UserZoneItem item)
        {
            item.BtnDeleteImage = CloseImage.Image;
            item.BackgroundImageLayout = ImageLayout.Zoom;
            // Tabs are 220 pixels wide and fill the panel height with a 1-pixel margin above and
            // below. Left = index × 220 lays them side by side, so indices must stay consecutive.
            item.LabelWith = 220;
            item.Top = 1;
            item.Height = pnlProjectList.Height - 2;
            item.Width = item.LabelWith;
            item.ItemIndex = pnlProjectList.Controls.Count;
            item.isStartDrag = true;//可以拖动
            item.AllowDrop = true;

            item.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            item.NormalColor = System.Drawing.Color.FromArgb(232, 232, 232);
            item.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            // The normal colour is mid grey, and a lighter grey marks the selected tab.
            item.SelectedColor = System.Drawing.Color.FromArgb(0xF8, 0xF8, 0xF8);
            item.UserControlClick += new UserZoneItem.EventHandler(temp_UserControlClick);
            item.UserControlRemove += new UserZoneItem.TextChangedEventHandler(temp_UserControlRemove);
            item.Left = item.ItemIndex * item.LabelWith;
        }
        #endregion
        #region 语言切换
        private void tsmLanguage0_Click(object sender, EventArgs e)
        {
            // The new language ID is stored before SwitchLanguage, which writes it to the ini file
            // and reloads the texts.
            ControlCommonCscont.LanguageID = 0;
            SwitchLanguage();
        }

        private void tsmLanguage1_Click(object sender, EventArgs e)
        {
            ControlCommonCscont.LanguageID = 1;
            SwitchLanguage();
        }
        private void SwitchLanguage()
        {
            // Country and region entries are cleared, and the language is saved to the ini file
            // with LanguageManual set to "True".
            CsConst.myCountryRegionInfo.Clear();
            myToolBar.ResizeIcon();
            ControlCommonCscont.DefaultIni.IniWriteValue("LanguageID", "Value", ControlCommonCscont.LanguageID.ToString());
            ControlCommonCscont.DefaultIni.IniWriteValue("LanguageManual", "Value", "True");
            FrmSettingLanguage FrmSettingLanguageTmp = new FrmSettingLanguage();
            // The language form covers the main window, inset by 5 pixels on each side unless the
            // window is maximized. Example: a 1200×800 window at (100,50) gives a 1190×790 form at
            // (105,55).
            if (WindowState != FormWindowState.Maximized)
            {
                FrmSettingLanguageTmp.Size = new Size(this.Width - 10, this.Height - 10);
                FrmSettingLanguageTmp.Location = new Point(Location.X + 5, Location.Y + 5);
            }
            else
            {
                FrmSettingLanguageTmp.Size = new Size(this.Width, this.Height);
                FrmSettingLanguageTmp.Location = new Point(Location.X, Location.Y);
            }
            FrmSettingLanguageTmp.Show(this);
            tsmLanguage1.Text = ControlCommonCscont.myLanguageList[924].CurrentDisplay;
            //加载常用快捷字符
            LoadCommonlyUserStringList();
            myToolBar.SwitchLanguage();
            myToolBar.Invalidate();

            pnlMainControl.Invalidate();
            //项目界面选中时候，刷新界面
            for (int i = pnlMainControl.Controls.Count - 1; i >= 0; i--)
            {
                if(pnlMainControl.Controls[i] is UserMainControl) (pnlMainControl.Controls[i] as UserMainControl).SwitchLanguage();
                else if (pnlMainControl.Controls[i] is CloundProjectAndTemplateUserControl)
                {
                    pnlMainControl.Controls[i].Dispose();
                }
            }
            // Closing a form removes it from OpenForms, hence the backward loop. Every window
            // except the main, program and language forms is closed.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form tmp = Application.OpenForms[i];
                if (tmp is FrmMain || tmp is FrmProgram || tmp is FrmSettingLanguage) { }
                else
                {
                    tmp.Close();
                }
            }
        }
        private void tsmWebsite_Click(object sender, EventArgs e)
        {
            // At most one About window exists: a live one is brought forward, and a missing or
            // disposed one is replaced.
            if (BusproConst.FrmAboutTmp != null && !BusproConst.FrmAboutTmp.IsDisposed)
            {
                DeviceCommon.CommonFunction.ActiveForm(BusproConst.FrmAboutTmp);
            }
            else
            {
                BusproConst.FrmAboutTmp = new FrmAbout();
                BusproConst.FrmAboutTmp.Show();
            }
        }
        #endregion
        #region 升级功能

        //升级功能（单击）
        private void tsmUpgrade_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(true)) return;
            // Opens the project upgrade view on the shown main control once a selection check
            // passes.
            CurrentShowUserMainControl.ShowProjectUpgrade(false, null);
        } 
        #endregion
        /// <summary>
        /// 显示隐藏的窗体
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            try
            {
                // Reactivating the main window first brings forward a wait, start or
                // disable-overlay window when one is open, so blocking windows stay on top.
                bool isSpecifyWindow = false;
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmWaitForLoading || frm is frmSart || frm is FrmDisableParant)
                    {
                        isSpecifyWindow = true;
                        DeviceCommon.CommonFunction.ActiveForm(frm);
                        break;
                    }
                }
                if (!isSpecifyWindow)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        // Otherwise the first visible dialog of these listed types is brought
                        // forward; hidden instances are passed over. Each loop breaks right after
                        // activating, so OpenForms is no longer enumerated after the call.
                        if (frm is FrmCheckSoftwareVersion || frm is FrmNewVersion || frm is frmAddNewGroupAddress || frm is FrmModifyNetWorkInfo || 
                            frm is FrmChooseUpgradeWay || frm is FrmInitializeHint || frm is FrmCheckUDP || frm is FrmLoading || frm is FrmLogicTableSetting || 
                            frm is FrmLogicTableTarget || frm is FrmLogicLinkTable || frm is FRMLogicLightOverview || frm is FrmFlicker ||
                            frm is frmIRDeviceLibraryTestAC || frm is frmIRDeviceLibraryTestKey || frm is FrmButtonStatus || frm is FrmDimmingCurve ||
                            frm is FrmDryContactStatus || frm is FrmRelayMutes || frm is FrmPumpLogicSetting || frm is FrmACIRFunction ||
                            frm is FrmIniCurrent || frm is frmDeliverProjectHint || frm is FrmFTPInfo || frm is FrmFMList ||
                            frm is FrmACSlaveList || frm is FrmACSysList || frm is FrmSettingLanguage || frm is FrmCheckSoftwareVersion ||
                            frm is FrmDLPCombinationWays || frm is frmFyLocalColor || frm is FrmSecurityArmingTerminal || frm is FrmModifyAddress || 
                            frm is FrmDownloadFileProcess || frm is FrmChooseHouseToSys || frm is FrmChooseHouseAndAddHouse || frm is FrmCommonDriverConfig ||
                            frm is FrmSetDeviceRemark || frm is FrmAddDeviceByPressButton || frm is FrmUpgradeManual || frm is LinkGateWay.Zigbee.FrmZigbeeDeviceFunctionList || 
                            frm is FrmSearchGateWay || frm is FrmAddLogicRepeat || frm is frmChooseSidProperty || frm is frmChooseTargetToLogic ||
                            frm is FrmDriverLicsence || frm is FrmHotelHostThirdPartPanel || frm is FrmSetHotelSceneParam || frm is FrmChooseItemToHotelScene ||
                            frm is frmAddNewKNXFunction || frm is FrmChooseBindKeyToTemplate || frm is frmSensorLogicTimeSetting || frm is FrmCurtainStopMode ||
                            frm is FrmManalAddDevice || frm is UserLogin || frm is frmAddChildArea || frm is FrmStartLoadAllList || frm is FrmSearchDeviceTips ||
                            frm is FrmOnboardingGuide || frm is FrmHumiditySource || frm is frmChooseDriverFromCloundTmp || frm is FrmModbusStander ||
                            frm is FrmDataChange || frm is FrmDataException || frm is FrmDwl || frm is FrmUpload || frm is FrmUserSelect || frm is FrmOTAUpgradeProcess ||
                            frm is FrmChooseGateWayToAcesse || frm is FrmThirdPardDeviceMacCheckHint || frm is FrmCloundFirewareCheck || frm is FrmCreatHostNoForHotelHost ||
                            frm is FrmSet485Port || frm is FrmWhiteBalance || frm is FrmHumanSensorGroupSetting || frm is FrmChooseHumanSensor || frm is FrmDMXPath || 
                            frm is UserGateWayAddModbusFunction || frm is  FrmModifyMACForm || frm is FrmModifyThirdPartAddress
                            )
                        {
                            if (frm.Visible)
                            {
                                DeviceCommon.CommonFunction.ActiveForm(frm);
                                break;
                            }
                        }
                    }
                }
                //最外层放置在上
                if (BusproConst.frmProgramTmp.Visible)
                {
                    // Whenever the main window is activated, a visible program window is hidden
                    // through setDisVisible.
                    BusproConst.frmProgramTmp.setDisVisible();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 弹出窗口
        /// </summary>
        private void ShowNewVersionUpdate()
        {
            try
            {
                // The version-check dialog opened with true runs between the overlay calls, and
                // isHaveNewVersion is cleared only after it closes. Any exception is logged, which
                // skips both the overlay close and the clear.
                ShowDiableForm();
                FrmCheckSoftwareVersion FrmCheckSoftwareVersionTmp = new FrmCheckSoftwareVersion(true);
                FrmCheckSoftwareVersionTmp.ShowDialog(this);
                CloseDisableForm();
                isHaveNewVersion = false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        //在线更新(单击)
        private void tsmUpdates_Click(object sender, EventArgs e)
        {
            ShowDiableForm();
            // The manual check clears isHaveNewVersion before opening the dialog without the true
            // argument.
            isHaveNewVersion = false;
            FrmCheckSoftwareVersion FrmCheckSoftwareVersionTmp = new FrmCheckSoftwareVersion();
            FrmCheckSoftwareVersionTmp.ShowDialog(this);
            CloseDisableForm();
        }
        //IR在线学习(单击)
        private void tsmIR_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(false)) return;
            // Opens IR learning on the shown main control after a selection check.
            CurrentShowUserMainControl.ShowIRLearner();
        }

        //负载测试(单击)
        private void tsmLoad_Click(object sender, EventArgs e)
        {
            //判断是否选中内容
            if (!CheckProjectOrTemplateSelected(true)) return;
            // Opens the load test on the shown main control; the check runs with true, as for
            // search.
            CurrentShowUserMainControl.ShowProjectLoadTest();
        }
        /// <summary>
        /// 工程诊断自动弹出
        /// </summary>
        public void OpenUserDiagnosis()
        {
            // Only one diagnosis window is opened, looked up by type name. Its size is 20 pixels
            // smaller than the primary working area; for example, 1920×1040 gives 1900×1020.
            if (!DeviceCommon.CommonFunction.CheckFormOpen(typeof(FrmDiagnosis).Name))
            {
                FrmDiagnosis FrmDiagnosisTmp = new FrmDiagnosis();
                FrmDiagnosisTmp.UserWidth = Screen.PrimaryScreen.WorkingArea.Width - 20;
                FrmDiagnosisTmp.UserHeight = Screen.PrimaryScreen.WorkingArea.Height - 20;
                FrmDiagnosisTmp.Show();
            }
        }
        /// <summary>
        /// 设备状态监测自动弹出
        /// </summary>
        public void OpenDeviceStatusCheck()
        {
            // The open-window check comes before the selection check, so a window that is already
            // open needs no selection.
            if (!DeviceCommon.CommonFunction.CheckFormOpen(typeof(FrmDeviceStatusCheck).Name))
            {
                //判断是否选中内容
                if (!CheckProjectOrTemplateSelected(true)) return;
                FrmDeviceStatusCheck FrmDeviceStatusCheckTmp = new FrmDeviceStatusCheck(CurrentShowUserMainControl.CurrentSelectedProject);
                FrmDeviceStatusCheckTmp.UserWidth = Screen.PrimaryScreen.WorkingArea.Width - 20;
                FrmDeviceStatusCheckTmp.UserHeight = Screen.PrimaryScreen.WorkingArea.Height - 20;
                FrmDeviceStatusCheckTmp.Show();
            }
        }
        /// <summary>
        /// 单独登录工程管理
        /// </summary>
        /// <param name="frmSart"></param>
        public void OpenProjectManage(frmSart frmSart)
        {
            // The start form is closed first, then the cloud project control fills the main panel
            // and is brought to the front.
            frmSart.Close();
            CloundProjectAndTemplateUserControl CloundProjectAndTemplateUserControlTmp = new CloundProjectAndTemplateUserControl(this, true);
            CloundProjectAndTemplateUserControlTmp.Dock = DockStyle.Fill;
            this.pnlMainControl.Controls.Add(CloundProjectAndTemplateUserControlTmp);
            CloundProjectAndTemplateUserControlTmp.BringToFront();
            // ShowInfo runs synchronously between the wait form calls, after which the main window
            // is activated.
            ShowWaitForLoadingForm(true);
            CloundProjectAndTemplateUserControlTmp.ShowInfo();
            CloseWaitForLoadingForm();
            DeviceCommon.CommonFunction.ActiveForm(this);
        }
    }
}
