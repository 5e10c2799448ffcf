/*
 * Reads and writes the lighting sequences of every zone, with one request per sequence and one per
 * step, and keeps myLightSequenceClass as the local copy. ReadSequences fills or creates entries
 * matched by zone and sequence number, then clears their save flags. SaveSequences sends a
 * sequence's header when AllInfo or its name or config flag asks for it, and sends each step when
 * AllInfo or that step's own flag asks. Both methods return false at the first failed exchange, so
 * the flags of unsent items stay set for the next save.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 序列：各区域的序列（使能、运行方式、总步数、运行次数、备注）与其各步（场景、运行时间）的读写
    /// </summary>
    public partial class Dimmer
    {
        // 序列：负载（区域号，序列号），回复（区域号，序列号，使能，运行方式，总步数，运行次数，备注 20 字节）；写入为读取 + 2，负载同回复
        public const int ReadSequenceCommand = 0xF2A0;
        // 序列的一步：负载（区域号，序列号，步号），回复（区域号，序列号，步号，场景高、低字节，运行时间高、低字节）；写入为读取 + 2，负载同回复
        public const int ReadSequenceStepCommand = 0xF2A4;

        /// <summary>
        /// 读取各区域（1 至 TotalArea）的序列（1 至 MaxSequenceCount）及其总步数内的各步
        /// </summary>
        public bool ReadSequences()
        {
            for (int zone = 1; zone <= TotalArea; zone++)
            {
                for (int id = 1; id <= MaxSequenceCount; id++)
                {
                    byte[] buf = new byte[] { (byte)zone, (byte)id };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadSequenceCommand, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                        return false;
                    // Reuses the entry that has the same zone and sequence number and creates one
                    // only when none exists, so repeated reads never add duplicates.
                    LightSequenceClass sequence = myLightSequenceClass.Where(p => p.ZoneID == zone && p.LoopID == id).FirstOrDefault();
                    if (sequence == null)
                    {
                        sequence = new LightSequenceClass(DeviceGuid, ProjectGuid) { ZoneID = (byte)zone, LoopID = id };
                        myLightSequenceClass.Add(sequence);
                    }
                    // Adding 2 skips the echoed zone and sequence numbers at the start of the
                    // reply payload.
                    int start = HDLUDP.PayloadOffset + 2;
                    sequence.FunctionEnable = buf[start];
                    sequence.SequenMode = buf[start + 1];
                    // Steps above bytMaxSteps are dropped, so the step loop below never asks for a
                    // step beyond that limit.
                    sequence.TotalStepCount = (byte)Math.Min(buf[start + 2], bytMaxSteps);
                    sequence.RunTimes = buf[start + 3];
                    byte[] name = new byte[20];
                    // Copies at most 20 name bytes and never copies the last two bytes of the
                    // frame; with a shorter reply, the rest of name stays zero.
                    Array.Copy(buf, start + 4, name, 0, Math.Min(20, buf.Length - 2 - start - 4));
                    sequence.Name = CommonFunction.Byte2String(name);
                    CommonFunction.TimeBetwnNext(10, this);
                    // Runs once per step up to the capped count, so a count of 0 reads no steps.
                    for (int step = 1; step <= sequence.TotalStepCount; step++)
                    {
                        buf = new byte[] { (byte)zone, (byte)id, (byte)step };
                        if (!HDLUDP.AddBufToSndList(ref buf, ReadSequenceStepCommand, SubnetID, DeviceID, false, true,
                            CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                            return false;
                        LightSequenceClass.SequenStepSetting setting = sequence.mySequenStepSetting.Where(p => p.SequenStepID == step).FirstOrDefault();
                        if (setting == null)
                        {
                            setting = new LightSequenceClass.SequenStepSetting { SequenStepID = (byte)step };
                            sequence.mySequenStepSetting.Add(setting);
                        }
                        // Adding 3 skips the echoed zone, sequence and step numbers. Scene and run
                        // time are big-endian; for example, 0x01 0x2C gives 300.
                        int at = HDLUDP.PayloadOffset + 3;
                        setting.StepSenceID = buf[at] * 256 + buf[at + 1];
                        setting.intRunTime = buf[at + 2] * 256 + buf[at + 3];
                        // Cleared because the local values now match the device.
                        setting.isSaveSequenStepSetting = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    sequence.isSaveName = false;
                    sequence.isSaveSequenConfig = false;
                }
            }
            return true;
        }

        /// <summary>
        /// 写入改过的序列与步（AllInfo 时写入全部）
        /// </summary>
        public bool SaveSequences(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            foreach (LightSequenceClass sequence in myLightSequenceClass.ToList())
            {
                // The header is sent when AllInfo or the name or config flag is set; the steps
                // below are still checked even when the header is skipped.
                if (all || sequence.isSaveName || sequence.isSaveSequenConfig)
                {
                    // The 26 bytes are zone, sequence, enable, mode, step count and run count,
                    // then a 20-byte name that is cut at 20 bytes or zero-padded when shorter.
                    byte[] buf = new byte[26];
                    buf[0] = sequence.ZoneID;
                    buf[1] = (byte)sequence.LoopID;
                    buf[2] = sequence.FunctionEnable;
                    buf[3] = (byte)sequence.SequenMode;
                    buf[4] = sequence.TotalStepCount;
                    buf[5] = sequence.RunTimes;
                    byte[] name = CommonFunction.StringToByte(sequence.Name);
                    Array.Copy(name, 0, buf, 6, Math.Min(20, name.Length));
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadSequenceCommand + 2, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                        return false;
                    sequence.isSaveName = false;
                    sequence.isSaveSequenConfig = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                foreach (LightSequenceClass.SequenStepSetting setting in sequence.mySequenStepSetting.ToList())
                {
                    // Steps numbered above the current TotalStepCount are never sent, even for
                    // AllInfo, so lowering the step count leaves the stored settings of those
                    // steps unsent.
                    if (setting.SequenStepID > sequence.TotalStepCount || (!all && !setting.isSaveSequenStepSetting))
                        continue;
                    // Scene and run time are split into high and low bytes; for example, scene 300
                    // becomes 1 and 44.
                    byte[] buf = new byte[] { sequence.ZoneID, (byte)sequence.LoopID, setting.SequenStepID,
                        (byte)(setting.StepSenceID / 256), (byte)(setting.StepSenceID % 256), (byte)(setting.intRunTime / 256), (byte)(setting.intRunTime % 256) };
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadSequenceStepCommand + 2, SubnetID, DeviceID, false, true,
                        CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, buf[0], buf[1]))
                        return false;
                    setting.isSaveSequenStepSetting = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            return true;
        }
    }
}
