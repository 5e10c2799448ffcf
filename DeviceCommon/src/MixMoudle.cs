/*
 * Mixed relay and dimmer channel module built on IOU. ReadDeviceConfig reads the common
 * configuration, then, for the AllInfo or IOUChannel page, builds and names the channels and reads
 * five dimming parameter sets in a fixed order. SaveDeviceConfig saves channel remarks and the
 * same five sets, each only on AllInfo or when its save flag is set. ReadMixMoudlChannelInfo
 * decides from loop number and device type whether a new channel is a relay or a dimmer.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
namespace DeviceCommon
{
    public class MixMoudle : IOU
    {
        [JsonProperty]
        private string _MixMoudleJsonMark = "MixMoudle";

        public string MixMoudleJsonMark
        {
            get { return _MixMoudleJsonMark; }
        }
        public void ReadMixDefaulConfig()
        {
            ReadDeviceConfig();
        }
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo ||
                PageIndex == DeviceReadPageDefine.IOUChannel)
            {
                if (!ReadMixMoudlChannelInfo())
                    return false;

                // 读取IOU通道的调光参数
                if (!ReadMinimum())
                    return false;// 阀值
                // Channel reading reports progress 1 to MaxChannelCount, and each parameter set
                // then adds one more step.
                OnProcess(MaxChannelCount + 1);
                if (!ReadMaxLevel())
                    return false;// 最大设置
                OnProcess(MaxChannelCount + 2);
                if (!ReadOnDelay())
                    return false;// 调光
                OnProcess(MaxChannelCount + 3);
                if (!ReadMaxLimit())
                    return false;// 限时上限
                OnProcess(MaxChannelCount + 4);
                if (!ReadProtectDelay())
                    return false;// 保护
                OnProcess(MaxChannelCount + 5);


                //读取IOU的设置（无）
                OnProcess(MaxChannelCount + 6);
            }
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;

            return true;

        }
        //保存设备参数
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;

            // Remarks are sent for every channel on AllInfo, and otherwise only for channels with
            // isSaveName. Progress reports each channel's LoopID, then moves to 30 through 35 for
            // the parameter sets.
            foreach (var dimmer in myLightDimmerList)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || dimmer.isSaveName)
                {
                    if (!SaveChannelReamrk(dimmer))
                        return false;
                }
                OnProcess(dimmer.LoopID);
            }

            //保存调光参数
            OnProcess(30);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveMinimum)
                if (!SaveMinimum()) // 阀值
                    return false;
            OnProcess(31);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveMaxLevel)
                if (!SaveMaxLevel())// 最大设置
                    return false;
            OnProcess(32);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveOnDelay)
                if (!SaveOnDelay())//调光
                    return false;
            OnProcess(33);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveMaxLimit)
                if (!SaveMaxLimit())//限时上限
                    return false;
            OnProcess(34);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveProtectDelay)
                if (!SaveProtectDelay())//保护
                    return false;
            OnProcess(35);

            // Cleared only after every required save has returned true.
            isDeviceInfoChanged = false;
            return true;
        }


        /// <summary>
        /// Existing channels are kept by LoopID. A missing one is created as LightRelay, or as
        /// LightDimmer for type 628 from loop 9 on and for types 624 and 10624 from loop 19 on. On
        /// type 628, loop 10 becomes a dimmer and loop 8 a relay. With isReadRemark false, the list
        /// is only completed and no names are read.
        /// </summary>
        public bool ReadMixMoudlChannelInfo(bool isReadRemark = true)
        {
            for (byte i = 1; i <= MaxChannelCount; i++)
            {
                LightBasic channel = null;
                if (myLightDimmerList.Count > 0 && myLightDimmerList.Where(p => p.LoopID == i).Count() > 0)
                {
                    channel = myLightDimmerList.Where(p => p.LoopID == i).FirstOrDefault();
                }
                else
                {
                    channel = new LightRelay(DeviceGuid, ProjectGuid);
                    if ((MixMoudleDeviceType.MixMoudleDeviceType628.Contains(DeviceType) && i >= 9) ||
                       (MixMoudleDeviceType.MixMoudleDeviceType624.Contains(DeviceType) && i >= 19))
                    {
                        channel = new LightDimmer(DeviceGuid, ProjectGuid);
                    }
                    channel.LoopID = i;
                    myLightDimmerList.Add(channel);
                }

                if (isReadRemark)
                    if (!ReadChannelRemark(channel))
                        return false;

                OnProcess(i);
            }
            return true;
        }
    }
}
