/*
 * Reads a button's targets from its panel and writes its remark, both through the given
 * PanelBasic. Each operation clears its pending-write flag only after the device exchange
 * succeeds.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 按键目标的读取与按键备注的写入（经所属面板的读写）
    /// </summary>
    public partial class ButtonBasic
    {
        /// <summary>
        /// 读取目标号 id1 至 id2 的目标（PanelBasic.enumOPCode.WRITE_EX_EX：负载（按键号，目标号），
        /// 回复（按键号，目标号，类型，子网，设备，参数1-4））；functionID 为读到的目标所属的类型页；
        /// removeRest 时去掉 id2 之后、id3 之前（含）的目标。不给范围时读取全部目标号
        /// </summary>
        public bool ReadTargets(PanelBasic device, int functionID = 0, bool removeRest = false, int id1 = 1, int id2 = MaxKeyTargetID, int id3 = MaxKeyTargetID)
        {
            // Each target number is a separate round trip. A null reply ends the read with false;
            // targets already read stay updated and the removal below is skipped.
            for (int id = id1; id <= id2; id++)
            {
                byte[] data = device.ReadPanelData((int)PanelBasic.enumOPCode.WRITE_EX_EX, (byte)LoopID, (byte)id);
                if (data == null) return false;
                // A target missing from KeyTargets is created and added, so a full read with the
                // defaults leaves an entry for every number from 1 to 99.
                ControlTargets target = KeyTargets.Where(p => p != null && p.ID == id).FirstOrDefault();
                if (target == null)
                {
                    target = new ControlTargets(ProjectGuid, FunctionGuid);
                    target.ID = id;
                    KeyTargets.Add(target);
                }
                target.FunctionID = (byte)functionID;
                // Reply bytes the device left out become 0. A 3-byte reply, for example, sets
                // type, subnet and device and zeroes all four parameters.
                target.Type = data.Length > 0 ? data[0] : (byte)0;
                target.SubnetID = data.Length > 1 ? data[1] : (byte)0;
                target.DeviceID = data.Length > 2 ? data[2] : (byte)0;
                target.Param1 = data.Length > 3 ? data[3] : (byte)0;
                target.Param2 = data.Length > 4 ? data[4] : (byte)0;
                target.Param3 = data.Length > 5 ? data[5] : (byte)0;
                target.Param4 = data.Length > 6 ? data[6] : (byte)0;
                target.isSaveTargets = false;
            }
            // With the defaults, id2 and id3 are both 99, so nothing is removed. With id2 = 10 and
            // id3 = 99, targets 11 to 99 are dropped.
            if (removeRest)
            {
                foreach (ControlTargets target in KeyTargets.Where(p => p != null && p.ID > id2 && p.ID <= id3).ToList())
                    KeyTargets.Remove(target);
            }
            return true;
        }

        /// <summary>
        /// 写入按键备注（PanelBasic.ReadButtonRemarkCommand + 2：按键号，备注 20 字节）
        /// </summary>
        public bool SaveRemark(PanelBasic device)
        {
            // The payload is the button number followed by a 20-byte name field. A shorter name
            // stays padded with zeros; a longer one is cut at 20 bytes.
            byte[] data = new byte[21];
            data[0] = (byte)LoopID;
            byte[] name = CommonFunction.StringToByte(Name);
            Array.Copy(name, 0, data, 1, Math.Min(20, name.Length));
            if (!device.SavePanelData(PanelBasic.ReadButtonRemarkCommand + 2, data)) return false;
            isSaveName = false;
            return true;
        }
    }
}
