/*
 * The firmware calls of the upgrade page: the firmware catalogue for one model and hardware
 * (each firmware with its versions, for the online upgrade's choice) and the firmware activation
 * request, whose reply data is the code written into the device. Both are signed and posted like
 * every other cloud call here. The activation route is not among the routes of the code, so it
 * is a named constant beside them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 固件激活
        /// </summary>
        public static readonly string strActiveFireWare = "/iot-cloud/program/community/firmware/active";

        /// <summary>
        /// 一种固件及其版本列表
        /// </summary>
        public class GetFireWareTypeListRespone
        {
            public long firmwareId { get; set; }
            public string firmwareNameCn { get; set; }
            public string firmwareNameEn { get; set; }
            public List<GetFirmwareVersionListItem> versionList = new List<GetFirmwareVersionListItem>();
        }

        /// <summary>
        /// 固件激活请求
        /// </summary>
        public class ActiveFireWareStruct : SignAutograph
        {
            public string hardwareCpu { get; set; }
            public string hardwareModel { get; set; }
            public string fwid { get; set; }
            public string uid { get; set; }
            public string mac { get; set; }
            public long houseId { get; set; }
        }

        /// <summary>
        /// 按型号、硬件和协议类型取固件列表，每种固件带上它的全部版本；失败时为空列表
        /// </summary>
        public static List<GetFireWareTypeListRespone> GetFireWareTypeListFunction(AccountInfo AccountInfoTmp, string strModel, string strHardware, string strProtocolType)
        {
            List<GetFireWareTypeListRespone> list = new List<GetFireWareTypeListRespone>();
            GetFirmwareListByCPUAndModel request = new GetFirmwareListByCPUAndModel();
            request.protocolType = strProtocolType;
            request.hardwareCpu = strHardware;
            request.hardwareModel = strModel;
            request.appKey = CommonHttpHlper.APP_KEY;
            request.timestamp = CommonFunction.GetTimestampInt();
            request.sign = CommonFunction.GetLoginSign(request);
            var result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetFirewareByCPUAndModelAndType, JsonConvert.SerializeObject(request), true, AccountInfoTmp);
            if (result == null || result.code != 0 || result.data == null || result.data.ToString() == "{}")
                return list;
            var items = JsonConvert.DeserializeObject<List<GetFirmwareListItem>>(JsonConvert.SerializeObject(result.data));
            if (items == null)
                return list;
            foreach (GetFirmwareListItem item in items)
            {
                GetFireWareTypeListRespone type = new GetFireWareTypeListRespone();
                type.firmwareId = item.firmwareId;
                type.firmwareNameCn = item.firmwareNameCn;
                type.firmwareNameEn = item.firmwareNameEn;
                type.versionList = GetAllFirmwareVersionListByFirmwareId(item.firmwareId, AccountInfoTmp);
                list.Add(type);
            }
            return list;
        }

        /// <summary>
        /// 请求激活设备固件；回复 code 为 0 时 data 为写入设备的激活码
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew ActiveFireWare(AccountInfo AccountInfoTmp, string strHardware, string strModel, string strFWID, string strUID, string strMAC, long houseId)
        {
            ActiveFireWareStruct request = new ActiveFireWareStruct();
            request.hardwareCpu = strHardware;
            request.hardwareModel = strModel;
            request.fwid = strFWID;
            request.uid = strUID;
            request.mac = strMAC;
            request.houseId = houseId;
            request.appKey = CommonHttpHlper.APP_KEY;
            request.timestamp = CommonFunction.GetTimestampInt();
            request.sign = CommonFunction.GetLoginSign(request);
            CloundStruct.CloundReceiveDataNew result = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strActiveFireWare, JsonConvert.SerializeObject(request), true, AccountInfoTmp);
            if (result == null)
                result = new CloundStruct.CloundReceiveDataNew() { code = -1 };
            return result;
        }
    }
}
