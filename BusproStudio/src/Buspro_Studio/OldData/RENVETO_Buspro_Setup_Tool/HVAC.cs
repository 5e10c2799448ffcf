/*
 * Stores an HVAC module's settings as flat public fields: single bytes and many raw byte arrays of
 * unfixed length. There is no logic, so arrays stay null until a caller assigns them.
 */
namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// HVAC module data of the older setup tool.
    /// </summary>
    public class HVAC
    {
        public byte[] aryAirTime;
        public byte[] arayWindEle;
        public byte[] arayTemperaturDifferent1;
        public byte[] arayTemperaturDifferent2;
        public byte[] arayRelayDelay;
        public byte TemperatureType;
        public byte bytSavePower;
        public byte bytWind;
        public byte[] AryACSetup;
        public byte[] AryHost;
        public byte[] arayTest;
        public byte[] bytAryWindAndMode;
        public byte[] bytTempArea;
        public byte[] arayMode;
        public byte[] arayRelay;
        public byte[] araComplex;
        public byte Interval;
        public byte[] arayProtect;
        public byte[] arayCompressorDelay;
        public byte[] arayPWMOutput;
        public byte ThrottleTime1;
        public byte ThrottleTime2;
        public byte bytFanProtectDelay;
        public byte[] araySlave;
        /// <summary>
        /// These two delays are ints, unlike the byte fields above, so their type does not bound
        /// them to 0–255.
        /// </summary>
        public int iFanSpeedSwitchDelay;
        public int iModeSwitchDelay;
    }
}
