/*
 * Holds a dry-contact module's stored configuration: output channels, MS04Key inputs, key function
 * types, security and tamper settings, temperature inputs, seasonal presets and logic.
 * MS04GenerationOneCurtain, MS04GenerationOneD and MS04GenerationOneT derive from it, so fields
 * added here reach them too. With no constructor, each reference field is null until set.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Dry-contact module data of the older setup tool.
    /// </summary>
    public class MS04
    {
        public byte dimmerLow;
        public byte bLedOutputMode;
        public List<Channel> ChnList;
        public List<MS04Key> MSKeys;
        /// <summary>
        /// Each FunctionID pairs a key ID with two int type codes. The list is not keyed, so
        /// lookups must match ID, and duplicates are possible.
        /// </summary>
        public List<FunctionID> myFunctionIDs;
        /// <summary>
        /// arayType, arayMax and arayMin are separate byte arrays, and nothing keeps their lengths
        /// equal.
        /// </summary>
        public byte[] arayType;
        public byte[] arayMax;
        public byte[] arayMin;
        public byte[] arayAlarmOutputInversion;
        public List<UVCMD.SecurityInfo> myKeySeu;
        public List<DryTamper> myAlramWhenDestroy;
        public byte[] bytAryExclusion;
        public List<TemperatureChannel> TemperatureChans;
        public byte[] arayDimmingWhenCombination;
        public byte[] arayUVStaus;
        public byte bytVotoge;
        public byte AdjustV;
        public byte bytDoorBellRunTime;
        public byte WaitDelay;
        public byte[] arayCurtain;
        /// <summary>
        /// summer and winter hold the same nine preset bytes in one Season type, so code handling
        /// one season handles both.
        /// </summary>
        public SeasonTemperatureSetting mySeasonTemperatureSetting;
        public List<LockModeSetting> myLockModeSettings;
        public Logic myNewLogic;

        /// <summary>
        /// One output channel.
        /// </summary>
        public class Channel
        {
            public byte ID;
            public string Remark;
            public int PowerOnDelay;
            public int ProtectDealy;
            public bool stairsEnable;
            public byte AutoClose;
            /// <summary>
            /// CurveID is the only field this Channel adds to MHRCU.Channel's layout. The two types
            /// are unrelated, so values must be copied field by field.
            /// </summary>
            public int CurveID;
            public int MinValue;
            public int MaxValue;
            public int MaxLevel;
        }

        /// <summary>
        /// Function type of one key.
        /// </summary>
        public class FunctionID
        {
            public byte ID;
            public int iLargeType;
            public int iSmallType;
        }

        /// <summary>
        /// One temperature input.
        /// </summary>
        public class TemperatureChannel
        {
            public byte ChnID;
            public byte blnBroadTemp;
            public byte bytSubID;
            public byte bytDevID;
            public byte byAdjustVal;
            public byte bytTheType;
            public byte[] bytRValue;
        }

        /// <summary>
        /// Summer and winter temperature presets.
        /// </summary>
        public class SeasonTemperatureSetting
        {
            public bool isEnable;
            public Season summer;
            public Season winter;
            public List<UVCMD.ControlTargets> mySeasonTemperatureTargetObj;
        }

        /// <summary>
        /// Temperature, mode and fan presets of one season.
        /// </summary>
        public class Season
        {
            public byte bytEnergyTemp;
            public byte bytDefault;
            public byte bytWelcome;
            public byte bytEnergyMode;
            public byte bytDefaultMode;
            public byte bytWelcomeMode;
            public byte bytEnergyFan;
            public byte bytDefaultFan;
            public byte bytWelcomeFan;
        }
    }
}
