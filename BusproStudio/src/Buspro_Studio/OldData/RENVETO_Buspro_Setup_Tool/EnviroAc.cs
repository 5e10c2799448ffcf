/*
 * Stores one panel air-conditioning entry as flat public fields with no constructor or logic, so
 * every value starts at zero or null. Each byte field is bounded to 0–255 by its type alone, with
 * no further range checks.
 */
namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Air-conditioning settings of a panel.
    /// </summary>
    public class EnviroAc
    {
        public byte IconID;
        public byte ID;
        public byte Enable;
        public byte DesSubnetID;
        public byte DesDevID;
        public byte ACNum;
        public byte ControlWays;
        public byte AutoControlEnable;
        public byte PowerOnRestoreState;
        public byte IrMasterControl;
        public byte IRControlEnable;
        public byte IRPowerOnControlEnable;
        public byte FanEnable;
        public byte FanEnergySaveEnable;
        /// <summary>
        /// These four byte arrays have no fixed length and stay null until assigned.
        /// </summary>
        public byte[] FanParam;
        public byte[] CoolParam;
        public byte[] OutDoorParam;
        public byte[] arayDefaultACRange;
        public byte ACSwitch;
        public byte CoolingTemp;
        public byte HeatingTemp;
        public byte AutoTemp;
        public byte DryTemp;
        public byte ACMode;
        public byte ACWind;
        public byte ACFanEnable;
        public byte WorkingMode;
        public byte WorkingWind;
        public byte WorkingFan;
        public byte EnviromentTemp;
    }
}
