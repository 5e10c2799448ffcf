/*
 * Writing a target into a key: the key's target IDs TargetID … TargetID2 (both inclusive, as
 * ButtonBasic.GetTargetIDRange1/2 give them for the key's mode) are its slots. A blank target
 * (Type 0xff, as TargetTemplate leaves a cleared one, or 0, as an empty slot is read from the
 * device) or an unused ID in the range takes the new target; when the range is full nothing is
 * written.
 */
using System.Linq;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 把一个目标写进按键的空目标（或粘贴 PasteTmp）；范围内已无空目标时返回 false
        /// </summary>
        public static bool SetKeyTargetIDAndParam(DeviceBasic PanelBasicTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, ButtonBasic temp, byte TargetID, byte TargetID2,
            DeviceBasic DeviceTmp, FunctionBasic FunctionTmp, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, bool isSetParam, int bytParam, int bytParam2,
            int TargetModeType, CommonEnum.TargetControlType TargetControlTypeTmp, ControlTargets PasteTmp, bool isPasteTarget)
        {
            //干接点（非E000指令）的目标按功能号(模式)分开
            bool byMode = PanelBasicTmp is DryContact && !IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(PanelBasicTmp.DeviceType)
                && !DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(PanelBasicTmp.DeviceType);
            var inRange = temp.KeyTargets.Where(p => p.ID >= TargetID && p.ID <= TargetID2 && (!byMode || p.FunctionID == TargetModeType)).ToList();

            ControlTargets itemByte = inRange.Where(p => !p.isValidTarget).OrderBy(p => p.ID).FirstOrDefault();
            int id = itemByte == null ? -1 : itemByte.ID;
            if (itemByte == null)
            {
                for (int i = TargetID; i <= TargetID2; i++)
                {
                    if (inRange.All(p => p.ID != i))
                    {
                        id = i;
                        break;
                    }
                }
                if (id < 0) return false;
            }

            bool blnNew = itemByte == null;
            if (isPasteTarget)
            {
                if (blnNew)
                    itemByte = new ControlTargets(PanelBasicTmp.ProjectGuid, PasteTmp == null ? System.Guid.Empty : PasteTmp.FunctionGuid);
                ControlTargets.SetPasteTargetToDevice(itemByte, PasteTmp);
            }
            else
            {
                if (blnNew)
                    itemByte = new ControlTargets(PanelBasicTmp.ProjectGuid, FunctionTmp == null ? System.Guid.Empty : FunctionTmp.FunctionGuid);
                itemByte.SetTargetInfo(DeviceTmp, PanelBasicTmp, FunctionTmp, PanelControEnumTmp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetControlTypeTmp, false);
            }
            itemByte.ID = id;
            if (byMode)
                itemByte.FunctionID = (byte)TargetModeType;
            itemByte.isSaveTargets = true;
            if (blnNew)
                temp.KeyTargets.Add(itemByte);
            return true;
        }
    }
}
