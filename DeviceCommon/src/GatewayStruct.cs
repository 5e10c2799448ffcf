/*
 * Reads and writes a gateway's settings over UDP, one command at a time, keeping the values in
 * properties that raise change notifications. ReadDeviceConfig and SaveDeviceConfig walk the same
 * groups in a fixed order, and each group runs only when the page index and the device type lists
 * in GatewayDeviceTypeList call for it. Every exchange goes through HDLUDP.AddBufToSndList, which
 * takes a command number and a by-ref buffer holding the payload out and the response back. A read
 * fills the values and clears the matching isSave flag. A partial save then writes only the groups
 * whose flag is set. A failed exchange stops the whole call with false, leaving the groups already
 * done updated.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// 网关信息
    /// </summary>
    [Serializable]
    public partial class GatewayStruct:PanelBasic
    {
        /// <summary>
        /// 当前网关允许远端控制的开关键数
        /// </summary>
        private byte _RemoteControlWays;
        /// <summary>
        /// Mesh应用或者网桥应用
        /// </summary>
        private byte _MeshOrBridging;
        /// <summary>
        /// 总线通过的SubnetID
        /// </summary>
        private byte _BusPassSubnetID;

        //网络块列表
        public ObservableCollection<NetworkBlock> MyBlocks = new ObservableCollection<NetworkBlock>();
        /// <summary>
        /// 远程地址列表
        /// </summary>
        public ObservableCollection<int> myRemoteAddressList = new ObservableCollection<int>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public GatewayStruct()
        {
            // These subscriptions are attached once, here, so replacing either public collection
            // with a new instance stops its change notifications.
            MyBlocks.CollectionChanged += MyBlocks_CollectionChanged;
            myRemoteAddressList.CollectionChanged += MyRemoteAddressList_CollectionChanged;
        }

        private void MyRemoteAddressList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset in the remote address list is reported under the single
            // name "myRemoteAddressList".
            NotifyPropertyChanged(myRemoteAddressList, "myRemoteAddressList");
        }

        /// <summary>
        /// 按键集合数量发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyBlocks_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only added blocks get the item-level handler attached; other actions only raise the
            // whole-object notification below.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item != null && item is NetworkBlock)
                    {
                        (item as NetworkBlock).PropertyChanged += MyBlocksItem_PropertyChanged;
                    }
                }
            }
            // Raised for every kind of collection change, with an empty property name, whether or
            // not an item was added.
            NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// 每个需要保存的Block都做标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyBlocksItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //修改一个块数据为整个类型中的一个参数
            NotifyPropertyChanged(sender, "MyBlocks");
        }

        /// <summary>
        /// The field is private, and the JsonProperty attribute makes Json.NET include it in the
        /// JSON; it always holds the text "GatewayStruct".
        /// </summary>
        [JsonProperty]
        private String _GatewayStructJsonMark = "GatewayStruct";

        public String GatewayStructJsonMark
        {
            get
            {
                return _GatewayStructJsonMark;
            }
        }

        public byte RemoteControlWays
        {
            get { return _RemoteControlWays; }
            set
            {
                _RemoteControlWays = value;
                // The RemoteControlWays setter notifies on every assignment, even when the value
                // is unchanged. ReadDeviceConfig assigns it after each read.
                NotifyPropertyChanged(_RemoteControlWays, "RemoteControlWays");
            }
        }
        /// <summary>
        /// Mesh应用或者网桥应用
        /// </summary>
        public byte MeshOrBridging
        {
            get { return _MeshOrBridging; }
            set
            {
                _MeshOrBridging = value;
                // MeshOrBridging and BusPassSubnetID both notify under the one name
                // "SubnetIDFilter", because SaveDeviceConfig writes them together in one command.
                NotifyPropertyChanged(_RemoteControlWays, "SubnetIDFilter");
            }
        }

        /// <summary>
        /// 总线通过的SubnetID
        /// </summary>
        public byte BusPassSubnetID
        {
            get { return _BusPassSubnetID; }
            set
            {
                _BusPassSubnetID = value;
                NotifyPropertyChanged(_RemoteControlWays, "SubnetIDFilter");
            }
        }
        /// <summary>
        /// 是否需要保存SubnetIDFilter
        /// </summary>
        public bool isSaveSubnetIDFilter { set; get; }
        /// <summary>
        /// Like isSaveSubnetIDFilter, these flags are cleared after a read or a successful write.
        /// For pages other than AllInfo, they decide whether SaveDeviceConfig sends that group.
        /// </summary>
        public bool isSaveRemoteControlWays { set; get; }
        public bool isSaveRemoteAddressList { set; get; }

        /// <summary>
        /// 读取设备配置,需要重写次方法
        /// </summary>
        public override bool ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            // The shared basic settings are read first; if that fails, nothing gateway-specific is
            // read.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            // Progress values passed to OnProcess rise from 1 to 100 as each group finishes,
            // whichever groups actually run.
            OnProcess(1);
            byte[] bufReturn = null;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayBasic)
            {
                //读取网络信息
                if (!ReadNetworkInfo()) return false;
                //为了兼容老的语音类产品
                if (!GatewayDeviceTypeList.IPModuleOnlyHadNetworkSetting.Contains(DeviceType))
                {
                    OnProcess(5);
                    //读取远程工程信息
                    if (!ReadRemoteProjectInfo()) return false;
                    OnProcess(10);
                    //读取远程服务器信息
                    if (!ReadRemoteServerInfo()) return false;
                    if (GatewayDeviceTypeList.IPModuleWithNewMqttServerSet.Contains(DeviceType))
                    {
                        //读取MQTT服务器地址
                        if (!ReadMqttServerAdr()) return false;
                        //读取MQTT客户端连接的Server的网络状态
                        ReadMQTTStatus();
                    }
                    if (GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(DeviceType))
                    {
                        bufReturn = null;
                        // The RF read sends no payload, since bufReturn is null, and gets the
                        // wireless settings back in the same buffer.
                        if (HDLUDP.AddBufToSndList(ref bufReturn, 7476, SubnetID,
                            DeviceID, false, true, false, DeviceIP, this))
                        {
                            // Layout of the command 7476 response: status at byte 25, SSID at
                            // bytes 27–28 with the low byte first, gateway subnet and device at
                            // bytes 29–30, band at byte 31, frequency at byte 32 and a 16-byte
                            // password at bytes 33–48.
                            WirelessStatus = bufReturn[25];
                            // Worked example: bytes 27 and 28 of 52 and 18 give 18*256+52 = 4660.
                            WirelessSSID = bufReturn[28] * 256 + bufReturn[27];
                            WirelessGateWaySubnetID = bufReturn[29];
                            WirelessGateWayDeviceID = bufReturn[30];
                            WirelessBand = bufReturn[31];
                            WirelessFrequency = bufReturn[32];
                            // The password is cleared and refilled rather than appended to, so it
                            // always holds exactly 16 bytes after a successful read.
                            WirelessPassword.Clear();
                            for (int i = 0; i < 16; i++)
                                WirelessPassword.Add(bufReturn[33 + i]);
                            // TimeBetwnNext follows each successful exchange, taking 10 after
                            // reads and 20 after most writes in this class.
                            CommonFunction.TimeBetwnNext(10, this);
                            // Only the frequency flag is cleared here; isSaveWirelessStatus keeps
                            // whatever value it had.
                            isSaveWirelessFrequencyConfig = false;
                        }
                        else return false;
                    }
                }
            }

            OnProcess(15);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayFilter)
            {
                if (GatewayDeviceTypeList.IPModuleHasBlockDeviceType.Contains(DeviceType))
                {
                    // Blocks 0 to 15 are read in order; the counter is increased at the bottom of
                    // the loop body.
                    for (byte bytI = 0; bytI < 16;)
                    {
                        bool isNewBlock = true;
                        NetworkBlock bm = null;
                        // An existing block with this BlockID is reused in place; otherwise a new
                        // block is created and added only after its read succeeds. That means a
                        // failed read never adds an empty block, but blocks added on earlier
                        // passes stay in MyBlocks.
                        if (MyBlocks.Count > 0 && MyBlocks.Where(p => p.BlockID == bytI).Count() > 0)
                        {
                            bm = MyBlocks.Where(p => p.BlockID == bytI).FirstOrDefault();
                            isNewBlock = false;
                        }
                        else
                        {
                            bm = new NetworkBlock();
                            bm.BlockID = bytI;
                        }
                        if (bm.ReadRfBlockSetupInformation(this))
                        {
                            if (isNewBlock)
                                MyBlocks.Add(bm);
                        }
                        else
                            return false;
                        // Progress runs from 20 for block 0 to 35 for block 15.
                        OnProcess(20 + bytI);
                        bytI++;
                    }
                }
                if (GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(DeviceType))
                {
                    bufReturn = null;
                    if (HDLUDP.AddBufToSndList(ref bufReturn, 7494, SubnetID,
                        DeviceID, false, true, false, DeviceIP, this))
                    {
                        // The command 7494 response carries the mesh-or-bridge mode at byte 25 and
                        // the bus pass subnet at byte 26.
                        MeshOrBridging = bufReturn[25];
                        BusPassSubnetID = bufReturn[26];
                        // Values out of range are replaced with defaults and flagged dirty, so the
                        // next partial save writes the corrected pair back. Example: a reply of
                        // mode 3 and subnet 0 becomes mode 0 and subnet 1, with
                        // isSaveSubnetIDFilter set to true.
                        if (MeshOrBridging > 1 || BusPassSubnetID == 0)
                        {
                            if (MeshOrBridging > 1)
                                MeshOrBridging = 0;
                            if (BusPassSubnetID == 0)
                                BusPassSubnetID = 1;
                            isSaveSubnetIDFilter = true;
                        }
                        else
                            isSaveSubnetIDFilter = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                }
            }
            OnProcess(40);
            //读取带有按键的无线网关配置
            if (GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(DeviceType))
            {
                // The button-gateway group runs only for type codes in
                // WirelessGatewayWithButtonSetting, and only for the AllInfo and
                // GatewayRemoteControl pages.
                if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayRemoteControl)
                {
                    //读取远程控制的按键路数
                    bufReturn = null;
                    if (HDLUDP.AddBufToSndList(ref bufReturn, 5815, SubnetID,
                        DeviceID, false, true, false, DeviceIP, this))
                    {
                        // The number of remote control ways is taken from byte 26 of the command
                        // 5815 response.
                        RemoteControlWays = bufReturn[26];
                        isSaveRemoteControlWays = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    OnProcess(41);
                    //读取远程控制的设备地址
                    bufReturn = null;
                    if (HDLUDP.AddBufToSndList(ref bufReturn, 0xe010, SubnetID,
                        DeviceID, false, true, false, DeviceIP, this))
                    {
                        myRemoteAddressList.Clear();
                        for (int i = 0; i < 4; i++)
                        {
                            // Each of the 4 addresses is two bytes, high byte first, starting at
                            // byte 28. Example: bytes 28 and 29 of 31 and 144 give 31*256+144 =
                            // 8080.
                            int port = bufReturn[28 + 2 * i] * 256 + bufReturn[28 + 2 * i + 1];
                            myRemoteAddressList.Add(port);
                        }
                        isSaveRemoteAddressList = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else return false;
                    OnProcess(42);
                    // The button modes for buttons 0–3 are read first, then the dimming flags for
                    // the same four buttons, then the remarks, before the targets are read per
                    // button.
                    for (byte bytI = 0; bytI < 4; bytI++)
                    {
                        if (!ReadButtonMode(bytI))
                            return false;
                        OnProcess(43 + bytI);
                    }
                    for (byte bytI = 0; bytI < 4; bytI++)
                    {
                        if (!ReadButtonDimmingEnableAndDimmingMemoryEnable(bytI))
                            return false;
                        OnProcess(47 + bytI);
                    }
                    if (!ReadButtonRemark(50))
                        return false;
                    for (byte bytI = 0; bytI < myButtonList.Count; bytI++)
                    {
                        ButtonBasic tempButton = myButtonList[bytI];
                        //只有在读取所有信息还有模式没有设置为144的时候才会读取
                        if (PageIndex == DeviceReadPageDefine.AllInfo || PanelBasic.WirelessRemoteValidMode.Contains(tempButton.Mode))
                        {
                            //读取按键的目标设备
                            if (DeviceAddType == CommonEnum.DeviceAddType.OnlineSearch)
                            {
                                if (!tempButton.ReadTargets(this))
                                    return false;
                            }
                            // Integer division spreads the progress over 50–59. Example: with 4
                            // buttons, the values are 50, 52, 55 and 57. An empty button list
                            // skips the loop, so there is no division by zero.
                            OnProcess((bytI * 10 / myButtonList.Count) + 50);
                        }
                    }
                }
            }
            //读取备注，并添加未读取完的界面标识
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;
            OnProcess(100);
            return true;
        }


        /// <summary>
        /// 读取网关信息
        /// </summary>
        /// <returns></returns>
        public void ReadGatewayDefaulConfig()
        {
            // The bool result is discarded, so a failed read is not visible to the caller of this
            // method.
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }

        /// <summary>
        /// 保存设备配置
        /// </summary>
        public override bool SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            // The shared basic settings are saved first; a failure stops before any gateway
            // command is sent.
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            byte[] bufReturn = null;
            OnProcess(1);
            //过滤下老的网络模块没有这个功能的情况
            if (!GatewayDeviceTypeList.IPModuleOnlyHadNetworkSetting.Contains(DeviceType))
            {
                if (!SaveRemoteProjectInfo(PageIndex))
                    return false;
                OnProcess(2);
                if (!SaveRemoteServerInfo(PageIndex))
                    return false;
                OnProcess(3);
                // The URL info is sent only when ConnWorkType is 3, and the gateway ID info is
                // sent only when it is 4. Other values send neither.
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveURLInfo)
                {
                    if (ConnWorkType == 3)
                    {
                        if (!SaveURLInfo())
                            return false;
                    }
                }
                OnProcess(4);
                if (ConnWorkType == 4)
                {
                    if (!SaveGateWayIdInfo())
                        return false;
                }
                OnProcess(5);
                if (GatewayDeviceTypeList.IPModuleWithNewMqttServerSet.Contains(DeviceType))
                {
                    //保存MQTT服务器地址
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveMqttServerAdr)
                    {
                        if (!SaveMqttServerAdr())
                            return false;
                    }
                }
                OnProcess(6);
                if (GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(DeviceType))
                {
                    //保存无线信道信息
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveWirelessFrequencyConfig)
                    {
                        // At this point bufReturn is still null, so command 7480 is sent without a
                        // payload. Its response is discarded, and the frequency settings are
                        // written only if this exchange succeeds.
                        if (HDLUDP.AddBufToSndList(ref bufReturn, 7480, SubnetID,
                          DeviceID, false, true, false, DeviceIP, this))
                        {
                            // The 23-byte payload: byte 0 is 1, bytes 1–2 hold the SSID with the
                            // low byte first (matching the read), bytes 3–4 hold this device's own
                            // subnet and device IDs, bytes 5–6 hold band and frequency, and bytes
                            // 7–22 hold the password. The 16 bytes read earlier fill the password
                            // area exactly; a longer list would not fit. Example: SSID 4660 is
                            // written as 52 and 18.
                            bufReturn = new byte[23];
                            bufReturn[0] = 1;
                            bufReturn[1] = (byte)(WirelessSSID % 256);
                            bufReturn[2] = (byte)(WirelessSSID / 256);
                            bufReturn[3] = SubnetID;
                            bufReturn[4] = DeviceID;
                            bufReturn[5] = WirelessBand;
                            bufReturn[6] = WirelessFrequency;
                            if (WirelessPassword.Count > 0)
                                Array.Copy(WirelessPassword.ToArray(), 0, bufReturn, 7, WirelessPassword.Count);
                            if (HDLUDP.AddBufToSndList(ref bufReturn, 7478, SubnetID,
                                DeviceID, false, true, false, DeviceIP, this))
                            {
                                isSaveWirelessFrequencyConfig = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                        }
                        else
                            return false;

                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveWirelessStatus)
                    {
                        // Command 0x1d38 is used for status 1 and 0x1d52 for status 2; any other
                        // status falls back to 0x1d3a. No payload is sent, since bufReturn is
                        // reset to null.
                        int CMD1 = 0x1d3a;
                        bufReturn = null;
                        if (WirelessStatus == 1)
                            CMD1 = 0x1d38;
                        else if (WirelessStatus == 2)
                            CMD1 = 0x1d52;
                        if (HDLUDP.AddBufToSndList(ref bufReturn, CMD1, SubnetID,
                        DeviceID, false, true, false, DeviceIP, this))
                        {
                            isSaveWirelessStatus = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }
                OnProcess(7);
                // Progress jumps from 7 straight to 10 with no step between.
                OnProcess(10);
                if (GatewayDeviceTypeList.IPModuleHasBlockDeviceType.Contains(DeviceType))
                {
                    for (int i = 0; i < MyBlocks.Count; i++)
                    {
                        // On partial saves, only blocks marked isNeedSaveNetworkBlock are written.
                        // Progress advances only for blocks that are actually saved.
                        if (PageIndex == DeviceReadPageDefine.AllInfo || MyBlocks[i].isNeedSaveNetworkBlock)
                        {
                            if (!MyBlocks[i].ModifyfBlockSetupInformation(this))
                                return false;
                            OnProcess(11 + i);
                        }
                    }
                }
                if (GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(DeviceType))
                {
                    //保存SubnetIDFilter信息
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSubnetIDFilter)
                    {
                        // Mode and subnet go out as a 2-byte payload in the same order they were
                        // read from bytes 25 and 26.
                        bufReturn = new byte[2] { MeshOrBridging, BusPassSubnetID };
                        if (HDLUDP.AddBufToSndList(ref bufReturn, 7496, SubnetID,
                       DeviceID, false, true, false, DeviceIP, this))
                        {
                            isSaveSubnetIDFilter = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }

                OnProcess(30);
                if (GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveRemoteControlWays)
                    {
                        //保存远程控制路数
                        bufReturn = new byte[] { RemoteControlWays };
                        if (HDLUDP.AddBufToSndList(ref bufReturn, 5817, SubnetID,
                       DeviceID, false, true, false, DeviceIP, this))
                        {
                            isSaveRemoteControlWays = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                    OnProcess(31);
                    //保存远程控制设备地址
                    if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveRemoteAddressList)
                    {
                        // Bytes 0–2 stay zero, and each address is written high byte first into
                        // bytes 3–10, matching the read order. Example: 8080 becomes 31 then 144.
                        // If the list does not hold exactly 4 entries, an all-zero payload is
                        // sent. A value above 65535 makes Convert.ToByte throw an
                        // OverflowException.
                        bufReturn = new byte[11];
                        if (myRemoteAddressList.Count == 4)
                        {
                            //2019/10/15修改校准远程控制地址的大小端支持的Bug
                            bufReturn[3] = Convert.ToByte(myRemoteAddressList[0] / 256);
                            bufReturn[4] = Convert.ToByte(myRemoteAddressList[0] % 256);
                            bufReturn[5] = Convert.ToByte(myRemoteAddressList[1] / 256);
                            bufReturn[6] = Convert.ToByte(myRemoteAddressList[1] % 256);
                            bufReturn[7] = Convert.ToByte(myRemoteAddressList[2] / 256);
                            bufReturn[8] = Convert.ToByte(myRemoteAddressList[2] % 256);
                            bufReturn[9] = Convert.ToByte(myRemoteAddressList[3] / 256);
                            bufReturn[10] = Convert.ToByte(myRemoteAddressList[3] % 256);
                        }
                        if (HDLUDP.AddBufToSndList(ref bufReturn, 0xe012, SubnetID,
                       DeviceID, false, true, false, DeviceIP, this))
                        {
                            isSaveRemoteAddressList = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                            return false;
                    }
                    OnProcess(32);
                    for (byte bytI = 0; bytI < 4; bytI++)
                    {
                        // Each of the four buttons has its own mode flag; a button is written on
                        // AllInfo or when the flag for its index is set.
                        if (PageIndex == DeviceReadPageDefine.AllInfo || (bytI == 0 && isSaveButtonMode1) || (bytI == 1 && isSaveButtonMode2) || (bytI == 2 && isSaveButtonMode3) || (bytI == 3 && isSaveButtonMode4))
                        {
                            if (!SaveButtonMode(bytI))
                                return false;
                        }
                        OnProcess(33 + bytI);
                    }
                    for (byte bytI = 0; bytI < 4; bytI++)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || (bytI == 0 && isSaveButtonDimmingEnableAndMemory1) || (bytI == 1 && isSaveButtonDimmingEnableAndMemory2) || (bytI == 2 && isSaveButtonDimmingEnableAndMemory3) || (bytI == 3 && isSaveButtonDimmingEnableAndMemory4))
                        {
                            if (!SaveButtonDimmingEnableAndDimmingMemoryEnable(bytI))
                                return false;
                        }
                        OnProcess(37 + bytI);
                    }
                    OnProcess(40);
                    // Remarks are gated by each button's isSaveName flag. SaveTargets is called
                    // for every button and given the page index, so it decides itself what to
                    // write.
                    for (byte bytI = 0; bytI < myButtonList.Count; bytI++)
                    {
                        ButtonBasic tempButton = myButtonList[bytI];
                        if (PageIndex == DeviceReadPageDefine.AllInfo || myButtonList[bytI].isSaveName)
                        {
                            if (!tempButton.SaveRemark(this))
                                return false;
                        }
                        if (!tempButton.SaveTargets(this, PageIndex))
                            return false;
                        // Progress is spread over 40–49 by integer division, in the same way as
                        // the read path's 50–59.
                        OnProcess((bytI * 10 / myButtonList.Count) + 40);
                    }
                }
            }
            //保存网络信息必须放到最后
            if (!SaveNetworkInfo(PageIndex))
                return false;
            // The changed flag is cleared only after every step has succeeded; any earlier false
            // return leaves it set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
