/*
 * Stores one panel floor-heating entry as flat public fields with no logic, so values start at
 * zero or null and nothing checks their ranges.
 */
namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Floor-heating settings of a panel.
    /// </summary>
    public class EnviroFH
    {
        public byte IconID;
        public byte ID;
        public byte DesSubnetID;
        public byte DesDeviceID;
        public byte Channel;
        public byte CurrentTemp;
        public byte HeatEnable;
        public byte SourceTemp;
        public byte[] OutDoorParam;
        public byte[] SourceParam;
        public byte PIDEnable;
        public byte OutputType;
        public byte minPWM;
        public byte maxPWM;
        public byte Speed;
        public byte Cycle;
        /// <summary>
        /// ModeAry, TimeAry and ModeTemp are unsized arrays, and nothing ties their lengths
        /// together.
        /// </summary>
        public byte[] ModeAry;
        public byte Switch;
        public byte[] TimeAry;
        public byte ProtectTemperature;
        public byte ControlMode;
        public byte HeatType;
        public byte[] SysEnable;
        public byte CompenValue;
        public byte[] RelayCommandGroup;
        public byte[] CalculationModeTargets;
        public byte WorkingSwitch;
        public byte WorkingTempMode;
        public byte[] ModeTemp;
        /// <summary>
        /// minTemp and maxTemp are independent bytes, and the class does not keep minTemp at or
        /// below maxTemp.
        /// </summary>
        public byte minTemp;
        public byte maxTemp;
    }
}
