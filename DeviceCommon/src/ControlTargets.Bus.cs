/*
 * Reads and writes a device's numbered control targets over the bus, one request per target.
 * ReadList updates or creates entries in the caller's collection and clears their change flag.
 * SaveList sends back only flagged entries, or all of them, with the read command plus 2.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 一组目标的读写，同按键目标：每个目标号一次请求，负载（head，目标号），
    /// 回复（head，目标号，类型，子网，设备，参数1-4）；写入为读取 + 2，负载同回复
    /// </summary>
    public partial class ControlTargets
    {
        /// <summary>
        /// 读取目标号 1 至 count 的目标，没有的目标建立
        /// </summary>
        public static bool ReadList(DeviceBasic device, int command, ObservableCollection<ControlTargets> targets, int count, params byte[] head)
        {
            // Target numbers start at 1, so a count of 0 sends nothing and returns true.
            for (int id = 1; id <= count; id++)
            {
                byte[] buf = head.Concat(new byte[] { (byte)id }).ToArray();
                // Buf is passed by ref and read afterwards as the reply; a failed request returns
                // false at once, and targets read before it stay updated.
                if (!HDLUDP.AddBufToSndList(ref buf, command, device.SubnetID, device.DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device, true, buf))
                    return false;
                ControlTargets target = targets.Where(p => p != null && p.ID == id).FirstOrDefault();
                if (target == null)
                {
                    target = new ControlTargets(device.ProjectGuid, Guid.Empty) { ID = id };
                    targets.Add(target);
                }
                // Skips the echoed head and target number: with a one-byte head, the type sits at
                // PayloadOffset + 2 and Param4 at PayloadOffset + 8.
                int at = HDLUDP.PayloadOffset + head.Length + 1;
                target.Type = buf[at];
                target.SubnetID = buf[at + 1];
                target.DeviceID = buf[at + 2];
                target.Param1 = buf[at + 3];
                target.Param2 = buf[at + 4];
                target.Param3 = buf[at + 5];
                target.Param4 = buf[at + 6];
                // Freshly read values match the device, so SaveList treats the entry as unchanged.
                target.isSaveTargets = false;
            }
            return true;
        }

        /// <summary>
        /// 写入改过的目标（all 时全部）
        /// </summary>
        public static bool SaveList(DeviceBasic device, int command, ObservableCollection<ControlTargets> targets, bool all, params byte[] head)
        {
            // Walks a copy of the collection, so changes to it during the loop do not break the
            // enumeration.
            foreach (ControlTargets target in targets.ToList())
            {
                if (target == null || (!all && !target.isSaveTargets))
                    continue;
                byte[] buf = head.Concat(new byte[] { (byte)target.ID, target.Type, target.SubnetID, target.DeviceID,
                    target.Param1, target.Param2, target.Param3, target.Param4 }).ToArray();
                // On failure the flag stays set on this target and on every later one, so a later
                // save sends them again.
                if (!HDLUDP.AddBufToSndList(ref buf, command + 2, device.SubnetID, device.DeviceID, false, true,
                    CsConst.minAllWirelessDeviceType.Contains(device.DeviceType), device.DeviceIP, device, true, head))
                    return false;
                target.isSaveTargets = false;
                CommonFunction.TimeBetwnNext(20, device);
            }
            return true;
        }
    }
}
