/*
 * Holds a curtain module's settings as plain public fields with no constructor or logic, so every
 * list and array starts null and every number zero until a caller fills it. Per-curtain data lives
 * in BasicCurtain entries, and lock states live in LockModeSetting entries.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Curtain module data of the older setup tool.
    /// </summary>
    public class Curtain
    {
        public List<BasicCurtain> Curtains;
        public int intJogTime;
        public int intJogTime1;
        public int intJogTime2;
        public int intJogTime3;
        public int intJogTime4;
        public int intJogTime5;
        public int intJogTime6;
        public int intJogTime7;
        /// <summary>
        /// Each entry is a raw byte array; the class fixes neither its length nor the list's count.
        /// </summary>
        public List<byte[]> arayStopModeInfo;
        public List<LockModeSetting> myLockModeSettings;
        public byte bytInvert;
        public byte bytAutoMeasure;
        public byte bytDragMode;
        public int intDragLong;
        public int intDragShort;
        public int intDragSafe;
        public byte[] arayChuangMingMotelParam;
        public bool isCurtainLedEnable;
    }
}
