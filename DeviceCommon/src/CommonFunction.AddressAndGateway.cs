/*
 * Static address helpers that keep no state: one renders a two-byte group address as text, the
 * other copies a searched gateway's network record onto a project gateway.
 */
namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 两个字节的组地址写成 主/中/子（4 位/3 位/8 位，与 CheckGroupAddress 的范围一致）
        /// </summary>
        public static string GetGroupAddressByAry(byte bytHigh, byte bytLow)
        {
            // Bits 3 to 6 of the high byte give the main group and bits 0 to 2 the middle group;
            // bit 7 is dropped. Example: 0x1A with low byte 5 gives 3/2/5.
            return ((bytHigh >> 3) & 0x0F).ToString() + "/" + (bytHigh & 0x07).ToString() + "/" + bytLow.ToString();
        }

        /// <summary>
        /// 用在线网关替换工程中的网关时，带过搜索得到的网关记录（与搜索应答写入记录的是同一些项）
        /// </summary>
        public static void SetLinkGatewayObjectInfoFormOther(DeviceBasic Target, DeviceBasic Source)
        {
            GateWayCommon to = Target as GateWayCommon;
            GateWayCommon from = Source as GateWayCommon;
            // Does nothing unless both devices are gateways and the source has a record. A target
            // without a record gets a new one first.
            if (to == null || from == null || from.objects == null) return;
            if (to.objects == null) to.objects = new GateWayCommon.GatewayInfo();
            to.objects.device_mac = from.objects.device_mac;
            to.objects.device_name = from.objects.device_name;
            to.objects.device_model = from.objects.device_model;
            to.objects.gatewayId = from.objects.gatewayId;
            to.objects.dhcp = from.objects.dhcp;
            to.objects.ip_mac = from.objects.ip_mac;
            to.objects.ip_address = from.objects.ip_address;
            to.objects.ip_gateway = from.objects.ip_gateway;
            to.objects.netmask = from.objects.netmask;
            to.objects.dns1 = from.objects.dns1;
            to.objects.dns2 = from.objects.dns2;
            to.objects.oid = from.objects.oid;
            to.objects.homeId = from.objects.homeId;
            to.objects.gatewayType = from.objects.gatewayType;
            to.objects.isLocalEncrypt = from.objects.isLocalEncrypt;
            to.objects.supplier = from.objects.supplier;
            to.objects.tls_enable = from.objects.tls_enable;
            // A null speaker type in the source keeps the target's own. Every other field is
            // copied as is, nulls included.
            if (from.objects.spkType != null) to.objects.spkType = from.objects.spkType;
            to.objects.master = from.objects.master;
            to.objects.slaver_list = from.objects.slaver_list;
            to.IPAddressForConnectTmp = from.IPAddressForConnectTmp;
        }
    }
}
