/*
 * Keeps a curtain module's configuration and moves it over the bus: the dry-contact and remote
 * single/group control bytes, the fire lock status and, per curtain channel, nine group bytes and
 * a stop mode. ReadDeviceConfig fetches the control bytes, then the fire lock status, then each
 * channel in myCurtainChannel, and ends with the base class's remark and page bookkeeping.
 * SaveDeviceConfig writes the remark through the base class first, then writes each block only
 * when saving all pages or when its isSave flag is set, clearing that flag after a successful
 * write. Both return false at the first failed exchange, so later blocks keep their old values and
 * flags.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// 窗帘模块：窗帘回路（myCurtainChannel），干接点与遥控的单控/组控方式，消防锁定状态
    /// </summary>
    [Serializable]
    public partial class CurtainModule : CurtainBasic
    {
        /// <summary>
        /// JsonProperty makes Newtonsoft.Json serialize this private field, so the saved JSON
        /// carries the mark that CurtainModuleJsonMark exposes read-only.
        /// </summary>
        [JsonProperty]
        private string _CurtainModuleJsonMark = "CurtainModule";

        #region 操作码
        // 无调用方给出这两项的操作码，按窗帘模块页面所用读取/写入成对（写入为读取 + 2）的方式：
        // 单控/组控：读取无负载，回复（干接点方式，遥控方式）
        public const int ReadSingleOrGroupControlCommand = 0xE820;
        // 消防锁定：读取无负载，回复（锁定状态）
        public const int ReadFireLockStatusCommand = 0xE824;
        // 窗帘回路参数：读取（回路号），回复（回路号，组号与主从 9 字节：组 n 的组号在 [2n-2]、主从在 [2n-1]，干接点停止方式）
        public const int ReadCurtainChannelCommand = 0xE828;
        #endregion

        /// <summary>
        /// Backing fields; ReadDeviceConfig assigns them directly, so loading values from the
        /// device raises no property notices.
        /// </summary>
        private byte _DrycontactSingleOrGroupControl;
        private byte _RemoteControlSingleOrGroupControl;
        private byte _FireLockStatus;

        /// <summary>
        /// 窗帘回路
        /// </summary>
        public ObservableCollection<CurtainChannel> myCurtainChannel = new ObservableCollection<CurtainChannel>();

        public CurtainModule()
        {
            myCurtainChannel.CollectionChanged += MyCurtainChannel_CollectionChanged;
        }

        public string CurtainModuleJsonMark
        {
            get { return _CurtainModuleJsonMark; }
        }

        private void MyCurtainChannel_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add actions hook the new channels' PropertyChanged, so a channel change named X
            // is raised again on the module as myCurtainChannel_X; every action, including the
            // reset from Clear, raises myCurtainChannel.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is CurtainChannel)
                        (v as CurtainChannel).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "myCurtainChannel_" + name);
                }
            }
            NotifyPropertyChanged(this, "myCurtainChannel");
        }

        /// <summary>
        /// 干接点控制单个窗帘或一组窗帘
        /// </summary>
        public byte DrycontactSingleOrGroupControl
        {
            get { return _DrycontactSingleOrGroupControl; }
            // Both control setters report under the same name SingleOrGroupControl and only
            // notify; whether a partial save writes them depends on isSaveSingleOrGroupControl.
            set { _DrycontactSingleOrGroupControl = value; NotifyPropertyChanged(value, "SingleOrGroupControl"); }
        }

        /// <summary>
        /// 遥控控制单个窗帘或一组窗帘
        /// </summary>
        public byte RemoteControlSingleOrGroupControl
        {
            get { return _RemoteControlSingleOrGroupControl; }
            set { _RemoteControlSingleOrGroupControl = value; NotifyPropertyChanged(value, "SingleOrGroupControl"); }
        }

        /// <summary>
        /// 消防锁定状态
        /// </summary>
        public byte FireLockStatus
        {
            get { return _FireLockStatus; }
            set { _FireLockStatus = value; NotifyPropertyChanged(value, "FireLockStatus"); }
        }

        public bool isSaveSingleOrGroupControl { get; set; }

        public bool isSaveFireLockStatus { get; set; }

        /// <summary>
        /// 读取设备配置：单控/组控方式、消防锁定状态、窗帘回路参数（没有回路时先建第一个），再由基类读取备注
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            ReadDeviceBasciCommonConfig(PageIndex);
            byte[] buf = null;
            // The read sends no payload; on success buf is read as the reply, whose bytes 25 and
            // 26 hold the dry-contact mode and the remote mode in that order.
            if (!HDLUDP.AddBufToSndList(ref buf, ReadSingleOrGroupControlCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            _DrycontactSingleOrGroupControl = buf[25];
            _RemoteControlSingleOrGroupControl = buf[26];
            isSaveSingleOrGroupControl = false;
            CommonFunction.TimeBetwnNext(10, this);
            OnProcess(40);
            buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadFireLockStatusCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            _FireLockStatus = buf[25];
            isSaveFireLockStatus = false;
            CommonFunction.TimeBetwnNext(10, this);
            OnProcess(60);
            // A module with no channels yet gets channel 1, so the loop below always makes at
            // least one read.
            if (myCurtainChannel.Count == 0)
                myCurtainChannel.Add(new CurtainChannel(DeviceGuid, ProjectGuid) { LoopID = 1 });
            foreach (CurtainChannel channel in myCurtainChannel)
            {
                buf = new byte[] { (byte)channel.LoopID };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadCurtainChannelCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, buf[0]))
                    return false;
                // Clearing first makes a re-read replace the nine bytes instead of appending.
                // Reply bytes 26 to 34 become config[0..8], so group 3's group number is config[4]
                // from byte 30 and its master/slave byte is config[5] from byte 31; byte 35 is the
                // stop mode.
                channel.HotelHostCurtainChannelConfig.Clear();
                for (int i = 0; i < 9; i++)
                    channel.HotelHostCurtainChannelConfig.Add(buf[26 + i]);
                channel.CutainStopMode = buf[35];
                channel.isSaveGroupSet = false;
                channel.isSaveCutainStopMode = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            OnProcess(80);
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        /// <summary>
        /// 保存设备配置：全部保存或有修改标记时写入单控/组控方式、消防锁定状态与窗帘回路参数
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSingleOrGroupControl)
            {
                byte[] buf = new byte[] { DrycontactSingleOrGroupControl, RemoteControlSingleOrGroupControl };
                // The write command is the read command plus 2 (0xE822), and the payload keeps the
                // byte order of the read reply.
                if (!HDLUDP.AddBufToSndList(ref buf, ReadSingleOrGroupControlCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                isSaveSingleOrGroupControl = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(50);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveFireLockStatus)
            {
                byte[] buf = new byte[] { FireLockStatus };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadFireLockStatusCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                isSaveFireLockStatus = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(80);
            foreach (CurtainChannel channel in myCurtainChannel)
            {
                // On a partial save a channel is sent only when its group set or stop mode is
                // flagged; either flag sends the whole record and then clears both flags.
                if (PageIndex != DeviceReadPageDefine.AllInfo && !channel.isSaveGroupSet && !channel.isSaveCutainStopMode)
                    continue;
                // Layout: [0] loop number, [1..9] the group bytes, [10] stop mode. With only 4
                // group bytes in the list, buf[5..9] stay 0; entries beyond nine are not sent.
                byte[] buf = new byte[11];
                buf[0] = (byte)channel.LoopID;
                for (int i = 0; i < 9 && i < channel.HotelHostCurtainChannelConfig.Count; i++)
                    buf[1 + i] = channel.HotelHostCurtainChannelConfig[i];
                buf[10] = channel.CutainStopMode;
                if (!HDLUDP.AddBufToSndList(ref buf, ReadCurtainChannelCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                    return false;
                channel.isSaveGroupSet = false;
                channel.isSaveCutainStopMode = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            OnProcess(100);
            return true;
        }
    }
}
