/*
 * The project's master gateway (the remote gateway that is not set as a slave, or the one with a
 * given MAC; without one the project's MQTT gateway), a bus function taken into or out of that
 * gateway's object (sid) list, and bringing a form to the front.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 项目主网关：远程开启且未设为从机的网关；mac 非空时取该 MAC 的网关；
        /// 没有时（mac 为空）用项目的 MQTT 网关
        /// </summary>
        public static GateWayCommon GetProjectMasterGateway(ProjectStruct project, string mac = "")
        {
            // A null project gives null rather than the MQTT gateway; only devices that are
            // GateWayCommon with non-null objects are candidates below.
            if (project == null) return null;
            var gateways = project.myDeviceList.OfType<GateWayCommon>().Where(p => p.objects != null);
            // A non-empty mac selects by MAC alone, ignoring case. It returns null when no gateway
            // matches and does not fall back to the master rule or to the MQTT gateway.
            if (!string.IsNullOrEmpty(mac))
                return gateways.FirstOrDefault(p => p.objects.device_mac != null
                    && string.Equals(p.objects.device_mac, mac, StringComparison.OrdinalIgnoreCase));
            // Without a mac, the first gateway in device-list order whose remote is the string
            // "true" and whose master is anything but "false" (null included) wins. The project's
            // MQTT gateway is used only when none qualifies.
            GateWayCommon master = gateways.FirstOrDefault(p => p.objects.remote == "true" && p.objects.master != "false");
            return master ?? project.GateWayCommonForMQTTGateway;
        }

        /// <summary>
        /// 把回路加入网关对象列表（isAdd），同步名称（isSysName）和房间（isSysZone）；
        /// isDelete 时标记删除，场景或逻辑还在用它时不删，返回 false
        /// </summary>
        public static bool SysGatewaySidAndFunctionName(ProjectStruct project, GateWayCommon GateWayCommonTmp, DeviceBasic tmpDevice, FunctionBasic FunctionTmp,
            bool isAdd, bool isSysName, bool isSysZone, bool isDelete, Form owner)
        {
            // A false here means nothing was done, which callers cannot tell apart from a delete
            // blocked by a scene or logic.
            if (project == null || GateWayCommonTmp == null || FunctionTmp == null) return false;
            GateWayCommon.sidObject tmpSid = null;
            if (isAdd)
            {
                // GetSidObject creates the oid and sid and registers the sid when it is new. The
                // stored list entry is preferred over the returned object so that name and zone
                // edits land on what is kept.
                GateWayCommon.sidObject newSid = GetSidObject(project, GateWayCommonTmp, tmpDevice, FunctionTmp, FunctionTmp.Name, 0, 0);
                if (newSid == null) return false;
                tmpSid = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p != null && p.sid == newSid.sid) ?? newSid;
            }
            else
            {
                // The sid is rebuilt from the device's oid exactly as GetSidObject builds it.
                // GetOidString may itself add or refresh an oid entry on this path.
                string sid = GateWayCommon.FormingNewSid(GetOidString(project, GateWayCommonTmp, tmpDevice), FunctionTmp, tmpDevice, 0, 1);
                tmpSid = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p != null && sid != "" && p.sid == sid);
                // A function the gateway does not hold counts as success, so a repeated delete is
                // harmless.
                if (tmpSid == null) return true;
            }
            if (isSysName && tmpSid.name != FunctionTmp.Name)
            {
                tmpSid.name = FunctionTmp.Name;
                // isSaveInfo is set only when the name really changed.
                tmpSid.isSaveInfo = true;
            }
            if (isSysZone)
                SysFunctionRoomGuidToGatewaySidZone(project, FunctionTmp, GateWayCommonTmp, tmpSid);
            if (isDelete)
            {
                //场景或逻辑中有这个sid,则不删除
                if (GateWayCommonTmp.SceneLists.objects.Any(p => p != null && p.functions.Any(f => f != null && f.sid == tmpSid.sid))
                    || GateWayCommonTmp.LogicResponse.objects.Any(p => p != null
                        && (p.input.Any(f => f != null && f.sid == tmpSid.sid) || p.output.Any(o => o != null && o.sid == tmpSid.sid))))
                    return false;
                // Deleting only flags the entry; it stays in SidLists.
                tmpSid.isDeleteSidInfo = true;
            }
            return true;
        }

        /// <summary>
        /// 把窗体带到最前并激活（最小化时先还原）
        /// </summary>
        public static void ActiveForm(Form form)
        {
            // Disposed forms are skipped, since using them would throw.
            if (form == null || form.IsDisposed) return;
            if (form.WindowState == FormWindowState.Minimized)
                form.WindowState = FormWindowState.Normal;
            form.BringToFront();
            form.Activate();
        }
    }
}
