using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Logic and time settings of a module.
    /// </summary>
    public class Logic
    {
        public byte[] LogicPos;
        public byte[] LogicSummerTime;
        public byte[] DateTimeAry;
        public bool isBroadcastTime;
        public byte EquipmentEnable;
        public bool isShowUV;
        public byte bytUVState;
        public byte[] arayPowerOn;
        public LogicDesign[] MyDesign;
        public string[] UvRemarks;

        /// <summary>
        /// One logic block: its tables, pins, remarks and commands.
        /// </summary>
        public class LogicDesign
        {
            public string Remark;
            public byte[] TableIDs;
            public List<byte[]> MyPins;
            public string[] Remarks;
            public string[] ControlGroupReamrks;
            public List<UVCMD.ControlTargets>[] ArmCmds;
        }
    }
}
