/*
 * Plain data model of a metal multi-function panel: seven byte counts, one basic-settings record,
 * one list per item kind and a list of raw infrared byte arrays. Light, curtain, air-conditioning,
 * floor-heating, music and fresh-air items each name the bus channel they control through a
 * TargetChannelPropetie, while a button carries its own UVCMD.ControlTargets command list instead.
 * Every item kind except the sensor keeps its remark as a raw byte array rather than a string. No
 * member has logic or an initializer, so every list and array is null until something fills it.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Metal multi-function panel data of the older setup tool.
    /// </summary>
    public class CommonConfig
    {
        /// <summary>
        /// These seven counts are stored apart from the lists below, and nothing here keeps a count
        /// equal to its list's Count.
        /// </summary>
        public byte LightButtonCount;
        public byte CurtainButtonCount;
        public byte ButtonCount;
        public byte ACHVACCount;
        public byte FHPanleCount;
        public byte MusicThirdCount;
        public byte FreshAirSysCount;
        public CommonBasicInfo myCommonBasicInfo;
        public List<CommonSensor> myCommonSensor;
        public List<CommonLight> myCommonLight;
        public List<CommonCurtain> myCommonCurtain;
        public List<CommonButton> myCommonButton;
        public List<CommonAC> myCommonAC;
        public List<CommonHeat> myCommonHeat;
        public List<CommonMusic> myCommonMusic;
        public List<CommonFreshAir> myCommonFreshAir;
        /// <summary>
        /// Each entry is an uninterpreted byte array; the type gives it no fixed length or layout.
        /// </summary>
        public List<byte[]> InfraredList;

        /// <summary>
        /// Basic settings of the panel.
        /// </summary>
        public class CommonBasicInfo
        {
            public bool isShowPassword;
            public byte bytBacklight;
            public byte GlobalTemperatureType;
            public byte[] arayTemperatureBroadcast;
            public byte[] arayShortCut;
            public byte[] arayLinkPage;
            public byte StandbyTime;
            public byte UIStyle;
            public byte Language;
            public byte[] arayPageEnable;
            public byte[] arayEnviroment;
            public byte[] arayEnviromentTargetDevice;
            public byte[] arayDateAndTime;
            public byte bytTimeDisplayMode;
            public byte bytDateDisplayMode;
            public byte[] arayAnalogBroadcastInfo;
            public byte[] araySleepMode;
            public byte bytHumidity;
            public byte[] arayPassword;
            public bool isPasswordEnable;
            public bool isUniversalPasswordEnable;
            public byte VcomValue;
            public bool isShowTemperatureBroadcastHighPrecision;
            public byte[] arayTemperatureBroadcastHighPrecision;
            public byte bytSleeplight;
            /// <summary>
            /// One colour entry per channel, each holding red, green and blue bytes of 0 to 255.
            /// </summary>
            public List<BacklightChannelInfo> myBacklightChannelInfo;
            public byte bytTemperatureAccuracy;
            public byte bytScreenDirection;
            public byte[] araySystemPagePassword;
            public bool isSystemPagePasswordEnable;
            public bool isSystemPageUniversalPasswordEnable;
        }

        /// <summary>
        /// The channel a page item controls.
        /// </summary>
        public class TargetChannelPropetie
        {
            /// <summary>
            /// Enable is a byte here but a bool in RelayChannelPropertie, so the two cannot be
            /// copied field for field.
            /// </summary>
            public byte Enable;
            public byte SubnetID;
            public byte DeviceID;
            public byte Channel;
            public byte SmallType;
        }

        /// <summary>
        /// Proximity sensor settings.
        /// </summary>
        public class CommonSensor
        {
            public bool isShowEnable;
            public bool isShwoSensitivity;
            public byte Enable;
            public byte bytSensitivity;
        }

        /// <summary>
        /// One light item.
        /// </summary>
        public class CommonLight
        {
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public int iRuntime;
            /// <summary>
            /// Remark is kept as raw bytes, and this type records no text encoding for them.
            /// </summary>
            public byte[] aryRemark;
            public byte bytIcon;
        }

        /// <summary>
        /// One curtain item.
        /// </summary>
        public class CommonCurtain
        {
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public byte[] aryRemark;
            public byte bytIcon;
        }

        /// <summary>
        /// One button item.
        /// </summary>
        public class CommonButton
        {
            public byte ID;
            public bool blEnable;
            public byte Mode;
            public byte[] aryRemark;
            public byte bytIcon;
            /// <summary>
            /// Because this is a list rather than a single TargetChannelPropetie, one button can
            /// send commands to several targets.
            /// </summary>
            public List<UVCMD.ControlTargets> Targets;
        }

        /// <summary>
        /// One air-conditioning item.
        /// </summary>
        public class CommonAC
        {
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public byte[] aryRemark;
            public byte[] arayMode;
            public byte bytTemperatureType;
            public byte[] araLimit;
            public byte[] arayTemperatureSource;
            public byte bytCompensate;
            public byte[] arayFan;
            public byte bytSwingingWind;
            public byte bytOperationType;
            public byte bytEnenergy;
            public byte bytShowTemperature;
        }

        /// <summary>
        /// One floor-heating item.
        /// </summary>
        public class CommonHeat
        {
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public byte[] aryRemark;
            public byte[] arayMode;
            public byte[] araLimit;
            public byte[] arayTemperatureSource;
            public byte bytCompensate;
            public byte bytControlType;
            public byte bytCycle;
            public byte bytPMW1;
            public byte bytPMW2;
            public byte bytSpeed;
            public byte bytFHMode;
            public byte bytShowTemperature;
            public byte[] arayTime;
            /// <summary>
            /// Each relay has its own subnet, device and channel plus an Inversion flag, separate
            /// from the item's TargetChannelPropetie.
            /// </summary>
            public List<RelayChannelPropertie> myRelayChannelPropertie;
            public byte[] arayModeTemperature;
        }

        /// <summary>
        /// One relay a floor-heating item switches.
        /// </summary>
        public class RelayChannelPropertie
        {
            /// <summary>
            /// ID is a string here, unlike the byte ID of every item class in this file.
            /// </summary>
            public string ID;
            public bool Enable;
            public byte SubnetID;
            public byte DeviceID;
            public byte Channel;
            public bool Inversion;
        }

        /// <summary>
        /// One music item.
        /// </summary>
        public class CommonMusic
        {
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public byte[] araySourceChoose;
            public byte bytChoosePlayerStatus;
            public byte bytChoosePlayerMode;
            public byte[] aryRemark;
        }

        /// <summary>
        /// One fresh-air item.
        /// </summary>
        public class CommonFreshAir
        {
            /// <summary>
            /// Like every bool field here, this and isEnableQueryStatus default to false until set.
            /// </summary>
            public bool isShowEnableQueryStatus;
            public byte ID;
            public TargetChannelPropetie myTargetChannelPropetie;
            public byte[] arayMode;
            public byte[] arayFan;
            public byte[] araLimit;
            public byte[] arayDisplayEnable;
            public byte[] arayEnvironmentalParametersSource;
            public bool isEnableQueryStatus;
            public byte[] aryRemark;
        }
    }
}
