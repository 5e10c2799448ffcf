/*
 * Remote access state of a gateway as the cloud's bind list reports it ("remotestatus").
 */
namespace DeviceCommon
{
    public enum GateWayRemoteStatEnum
    {
        EnableEnterEditor = 0,
    }
}
