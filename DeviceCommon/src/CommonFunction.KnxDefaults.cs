/*
 * Default group addresses of a function in a KNX driver: each attribute (on_off, mode, set_temp …)
 * gets its read and write group address, and each value it takes (on, off, cool, day …) a write
 * parameter (sent to the bus) or a read parameter (the feedback). A parameter holds its name and
 * group address; its data type and value are given by the callers beside it.
 */
using System.Linq;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 功能的一个属性：读写组地址均为默认组地址；已有同名属性时用它
        /// </summary>
        public static GateWayCommon.Addr_listNew AddDefaultAddr(string name, string strDefaultGroupAddress, GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp)
        {
            var addr = AddDeviceDBKNXObjectsTmp.attrs.FirstOrDefault(p => p.name == name);
            if (addr == null)
            {
                addr = new GateWayCommon.Addr_listNew { name = name };
                AddDeviceDBKNXObjectsTmp.attrs.Add(addr);
            }
            addr.strKNXFomatReadGroupAddr = strDefaultGroupAddress;
            addr.strKNXFomatWriteGroupAddr = strDefaultGroupAddress;
            return addr;
        }

        /// <summary>
        /// 属性的一个参数：isRead 为反馈（读）参数，否则为控制（写）参数；已有同名参数时只改组地址
        /// </summary>
        public static GateWayCommon.knxAddressParam AddDefaultParam(GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, string name, GateWayCommon.Addr_listNew addr, bool isRead,
            string strDefaultGroupAddress, bool isValueOfAttr, string dataType, string value)
        {
            if (addr == null) return null;
            var list = isRead ? addr.read_para : addr.write_para;
            var param = list.FirstOrDefault(p => p.name == name);
            if (param == null)
            {
                param = new GateWayCommon.knxAddressParam { name = name };
                list.Add(param);
            }
            param.strKNXFomatGroupAddr = strDefaultGroupAddress;
            return param;
        }

        /// <summary>
        /// 清掉属性原有的读写参数
        /// </summary>
        static void ClearParam(GateWayCommon.Addr_listNew addr)
        {
            addr.read_para.Clear();
            addr.write_para.Clear();
        }

        /// <summary>
        /// 带RGB的灯的开关：开、关各有控制与反馈参数（颜色值 3byte）
        /// </summary>
        public static void ReSetRGBOn_OffParam(GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GateWayCommon.Addr_listNew addr, string strDefaultGroupAddress)
        {
            if (addr == null) return;
            ClearParam(addr);
            foreach (bool isRead in new[] { false, true })
            {
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", addr, isRead, strDefaultGroupAddress, false, "3byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", addr, isRead, strDefaultGroupAddress, false, "3byte", "0");
            }
        }

        /// <summary>
        /// RGB属性：颜色整值写在属性的组地址上，不带参数
        /// </summary>
        public static void ReSetRGBParam(GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GateWayCommon.Addr_listNew addr, string strDefaultGroupAddress)
        {
            if (addr == null) return;
            ClearParam(addr);
        }

        /// <summary>
        /// 窗帘的开关：开合(on_off)与停止(stop)各有控制与反馈参数
        /// </summary>
        public static void ReSetCurtainOnOffParam(GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GateWayCommon.Addr_listNew addr, string strDefaultGroupAddress)
        {
            if (addr == null) return;
            ClearParam(addr);
            foreach (bool isRead in new[] { false, true })
            {
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on_off", addr, isRead, strDefaultGroupAddress, false, "1bit", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "stop", addr, isRead, strDefaultGroupAddress, false, "1bit", "1");
            }
        }

        /// <summary>
        /// 地热的设定温度：白天、夜间、离开、正常、定时各模式各有控制与反馈参数（温度 2byte）
        /// </summary>
        public static void ReSetFHSet_TempParm(GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GateWayCommon.Addr_listNew addr, string strDefaultGroupAddress)
        {
            if (addr == null) return;
            ClearParam(addr);
            foreach (bool isRead in new[] { false, true })
            {
                foreach (string mode in new[] { "day", "night", "away", "normal", "timer" })
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, mode, addr, isRead, strDefaultGroupAddress, false, "2byte", "");
            }
        }
    }
}
