/*
 * Refreshes the machine's IPv4 addresses for the local-IP choice. Addresses from a DNS lookup of
 * the host name are filtered to IPv4 and deduplicated, and the configured local IP is added when
 * absent. The result replaces the shared NetworkDeviceIPs list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 本机的 IPv4 地址（连接设置中可选的本机 IP），由 getNetworkDeviceIPs 刷新
        /// </summary>
        public static List<string> NetworkDeviceIPs = new List<string>();

        /// <summary>
        /// 重新读取本机的 IPv4 地址；设置中的本机 IP (CommonHelper.myLocalIP) 总在其中
        /// </summary>
        public static List<string> getNetworkDeviceIPs()
        {
            List<string> list = new List<string>();
            try
            {
                foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()).Where(p => p.AddressFamily == AddressFamily.InterNetwork))
                {
                    if (!list.Contains(ip.ToString())) list.Add(ip.ToString());
                }
            }
            catch (SocketException)
            {
            }
            // Inserted at index 0 so the configured IP comes first, even when the DNS lookup
            // failed and the list is empty.
            if (!list.Contains(CommonHelper.myLocalIP)) list.Insert(0, CommonHelper.myLocalIP);
            NetworkDeviceIPs = list;
            return list;
        }
    }
}
