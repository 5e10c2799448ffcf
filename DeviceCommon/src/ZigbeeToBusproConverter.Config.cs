/*
 * Reads and writes a converter's settings together with its first door-lock function. A read takes
 * the common settings, then the lock's users per type, each user's remark and unlock targets, the
 * alarm targets per alarm type, and the history, and ends with the remark and pages. A save writes
 * the common settings, then each user's remark and each held target. The first failed exchange
 * ends either call with false, leaving lists partly filled.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// Zigbee 转换器的读取与保存：备注，及其门锁（页面显示第一个）的用户、开锁与报警目标和历史记录（只读）；
    /// 命令号见 AlteVoZigbeeDoorLock
    /// </summary>
    public partial class ZigbeeToBusproConverter
    {
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            // Only the first door lock is handled; any others in myFunctionList are neither read
            // nor saved.
            AlteVoZigbeeDoorLock doorLock = myFunctionList.OfType<AlteVoZigbeeDoorLock>().FirstOrDefault();
            if (doorLock != null)
            {
                // 全部读取包括每个用户的目标，页面随后重新显示整个用户列表
                isReadTargetList = false;
                doorLock.myUserInfoList.Clear();
                for (byte type = 1; type <= AlteVoZigbeeDoorLock.UserTypeCount; type++)
                {
                    byte[] buf = ReadDoorLock(AlteVoZigbeeDoorLock.ReadUserListCommand, type);
                    if (buf == null) return false;
                    // The user count is at byte 26, followed by two bytes per user: id, then a
                    // valid flag. With a count of 2, users come from bytes 27–28 and 29–30. The
                    // length test stops early on a short reply.
                    for (int i = 0; i < buf[26] && 28 + i * 2 < buf.Length; i++)
                    {
                        AlteVoZigbeeDoorLock.UserInfo user = new AlteVoZigbeeDoorLock.UserInfo { UserType = type, UserID = buf[27 + i * 2], isValidUser = buf[28 + i * 2] == 1 };
                        doorLock.myUserInfoList.Add(user);
                    }
                }
                OnProcess(20);
                doorLock.myControlTargets.Clear();
                foreach (AlteVoZigbeeDoorLock.UserInfo user in doorLock.myUserInfoList)
                {
                    byte[] buf = ReadDoorLock(AlteVoZigbeeDoorLock.ReadUserRemarkCommand, user.UserType, user.UserID);
                    if (buf == null) return false;
                    // Each remark is the fixed 20-byte field starting at reply byte 27.
                    byte[] remark = new byte[20];
                    Array.Copy(buf, 27, remark, 0, 20);
                    user.Remark = CommonFunction.Byte2String(remark);
                    // Unlock targets use function 1, keyed by the user's type and id, and are
                    // appended to the list cleared above.
                    if (!ReadDoorLockTargets(doorLock, 0x01, user.UserType, user.UserID)) return false;
                }
                OnProcess(60);
                doorLock.ReadedAlaramTargetType.Clear();
                for (byte type = 1; type <= AlteVoZigbeeDoorLock.AlarmTypeCount; type++)
                {
                    if (!ReadDoorLockTargets(doorLock, 0x02, type, 0)) return false;
                    doorLock.ReadedAlaramTargetType.Add(type);
                }
                OnProcess(80);
                byte[] history = ReadDoorLock(AlteVoZigbeeDoorLock.ReadHistoryCommand);
                if (history == null) return false;
                doorLock.myHistoryInfo.Clear();
                // The count is at byte 25, and each record takes eight bytes from byte 26: type,
                // user id, year after 2000, month, day, hour, minute, second. Record 1 therefore
                // spans bytes 34–41.
                for (int i = 0; i < history[25] && 26 + i * 8 + 7 < history.Length; i++)
                {
                    int at = 26 + i * 8;
                    AlteVoZigbeeDoorLock.HistoryInfo item = new AlteVoZigbeeDoorLock.HistoryInfo { HistoryInfoType = history[at], UserID = history[at + 1] };
                    // A record whose bytes form no valid date is still kept, with HistoryTime left
                    // unset.
                    try { item.HistoryTime = new DateTime(2000 + history[at + 2], history[at + 3], history[at + 4], history[at + 5], history[at + 6], history[at + 7]); }
                    catch (ArgumentOutOfRangeException) { }
                    doorLock.myHistoryInfo.Add(item);
                }
            }
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex))
                return false;
            AlteVoZigbeeDoorLock doorLock = myFunctionList.OfType<AlteVoZigbeeDoorLock>().FirstOrDefault();
            if (doorLock != null)
            {
                foreach (AlteVoZigbeeDoorLock.UserInfo user in doorLock.myUserInfoList)
                {
                    // Frame layout: user type, user id, then the remark cut to 20 bytes; a shorter
                    // remark leaves the rest zero.
                    byte[] buf = new byte[22];
                    buf[0] = user.UserType;
                    buf[1] = user.UserID;
                    byte[] remark = CommonFunction.StringToByte(user.Remark ?? "");
                    Array.Copy(remark, 0, buf, 2, Math.Min(20, remark.Length));
                    // WriteDoorLock adds 2 to this read command to form the write command.
                    if (!WriteDoorLock(AlteVoZigbeeDoorLock.ReadUserRemarkCommand, buf)) return false;
                    // Flags are cleared only after a successful write, so users after a failure
                    // keep theirs.
                    user.isSaveRemark = false;
                }
                foreach (ControlTargets target in doorLock.myControlTargets)
                {
                    if (!WriteDoorLock(AlteVoZigbeeDoorLock.ReadTargetCommand, target.FunctionID, target.ACIRID, target.KeyID, (byte)target.ID,
                        target.Type, target.SubnetID, target.DeviceID, target.Param1, target.Param2, target.Param3, target.Param4))
                        return false;
                    target.isSaveTargets = false;
                }
            }
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取一组目标（开锁目标：功能 1、用户类别、用户 ID；报警目标：功能 2、报警类别、0），只保留有效的
        /// </summary>
        private bool ReadDoorLockTargets(AlteVoZigbeeDoorLock doorLock, byte functionID, byte type, byte key)
        {
            // Every index below MaxTargetCount is asked. The reply carries the type at byte 29,
            // subnet and device at 30–31, and four parameters at 32–35.
            for (byte id = 0; id < AlteVoZigbeeDoorLock.MaxTargetCount; id++)
            {
                byte[] buf = ReadDoorLock(AlteVoZigbeeDoorLock.ReadTargetCommand, functionID, type, key, id);
                if (buf == null) return false;
                ControlTargets target = new ControlTargets(ProjectGuid, doorLock.FunctionGuid);
                target.FunctionID = functionID;
                target.ACIRID = type;
                target.KeyID = key;
                target.ID = id;
                target.Type = buf[29];
                target.SetSubnetIDAndDeviceID(buf[30], buf[31]);
                target.Param1 = buf[32];
                target.Param2 = buf[33];
                target.Param3 = buf[34];
                target.Param4 = buf[35];
                target.isSaveTargets = false;
                // Invalid targets are dropped, so the save writes back only targets kept here or
                // added elsewhere.
                if (target.isValidTarget) doorLock.myControlTargets.Add(target);
            }
            return true;
        }

        /// <summary>
        /// Returns data as left by the by-ref send call, which callers index as the reply, or null
        /// if sending fails. It then waits with TimeBetwnNext(10), against 20 after writes.
        /// </summary>
        private byte[] ReadDoorLock(int command, params byte[] data)
        {
            if (!HDLUDP.AddBufToSndList(ref data, command, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return null;
            CommonFunction.TimeBetwnNext(10, this);
            return data;
        }

        /// <summary>
        /// Reports only whether the send succeeded; the returned bytes are not inspected.
        /// </summary>
        private bool WriteDoorLock(int readCommand, params byte[] data)
        {
            if (!HDLUDP.AddBufToSndList(ref data, readCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }
    }
}
