/*
 * Adds overloads that take an isHotelHost flag and forward to the two-argument gateway list call
 * and the four-argument unbind call, without passing the flag on.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 查询一个工程下面绑定了那些网关；上传时为酒店主机(SaaS)工程传 true。
        /// 代码中网关列表只有一个请求，两种工程同样查询
        /// </summary>
        public static List<GetGatewayListRespone> GetGateWayList(long sHomeId, AccountInfo AccountInfoTmp, bool isHotelHost)
        {
            // The flag is dropped here, so the list depends only on sHomeId and the account.
            return GetGateWayList(sHomeId, AccountInfoTmp);
        }

        /// <summary>
        /// 解绑网关；调用者为酒店主机网关传 false。代码中解绑只有一个请求，同样发送
        /// </summary>
        public static CloundStruct.CloundReceiveDataNew UnBindGateWay(long HomeID, long gatewayid, string Mac, AccountInfo AccountInfoTmp, bool isHotelHost)
        {
            return UnBindGateWay(HomeID, gatewayid, Mac, AccountInfoTmp);
        }
    }
}
