/*
 * The cloud calls the program makes that the other parts of this class leave out: the request
 * paths of a hotel project's devices, functions and scenes, and the group-control list of one
 * gateway of a home, read back when a project is downloaded.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        public static readonly string strAddHotelDevice = "/home-wisdom/program/hotel/device/oid/add";
        public static readonly string strAddHotelFunctionList = "/home-wisdom/program/hotel/device/add";
        public static readonly string strUploadHotelScene = "/home-wisdom/program/hotel/scene/sync";

        /// <summary>
        /// Signed request for the group-control list of one gateway of a home.
        /// </summary>
        public class GetGroupControlList : SignAutograph
        {
            public long homeId { get; set; }

            public long gatewayId { get; set; }
        }

        /// <summary>
        /// The group controls stored for one gateway of a home, as strSysGroupConrtolList sent them.
        /// Returns null when the request fails or the reply holds no list.
        /// </summary>
        public static List<GateWayCommon.GroupControlObjectStructWhitFlag> GetGroupControlListFormClound(long HomeID, long GateWayID, AccountInfo AccountInfoTmp)
        {
            GetGroupControlList item = new GetGroupControlList();
            item.homeId = HomeID;
            item.gatewayId = GateWayID;
            item.appKey = CommonHttpHlper.APP_KEY;
            item.timestamp = CommonFunction.GetTimestampInt();
            item.sign = CommonFunction.GetLoginSign(item);
            string JsonSend = JsonConvert.SerializeObject(item);

            CloundStruct.CloundReceiveDataNew ItemData = CommonHttpHlper.GetObjectbyPostURLToCloundNew(strGetGroupControlList, JsonSend, true, AccountInfoTmp);
            if (ItemData != null && ItemData.code == 0 && ItemData.data != null && ItemData.data.ToString() != "{}")
                return JsonConvert.DeserializeObject<List<GateWayCommon.GroupControlObjectStructWhitFlag>>(JsonConvert.SerializeObject(ItemData.data));
            return null;
        }
    }
}
