/*
 * Stores a room control unit's air-conditioning block as plain fields. Several names match HVAC
 * fields, yet the classes are unrelated, so data passes between them only by copying.
 */
namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Air-conditioning part of a room control unit.
    /// </summary>
    public class MYHVAC
    {
        public byte chbPower;
        public byte chbWind;
        public byte bytTempType;
        public byte[] arayTime;
        public byte[] arayHost;
        public byte[] arayTest;
        public byte[] bytAryWindAndMode;
        public byte[] bytTempArea;
        public byte[] arayMode;
        public byte[] arayRelay;
        public byte[] araComplex;
        public byte Interval;
        public byte[] arayProtect;
    }
}
