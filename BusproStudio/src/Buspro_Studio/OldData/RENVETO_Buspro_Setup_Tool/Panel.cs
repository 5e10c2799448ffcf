/*
 * Holds a panel's saved settings as public fields with no logic. These are display, backlight,
 * format and temperature bytes, raw byte arrays and lists, button records, and nested records for
 * built-in relay channels, dimmer channels and air conditioning. No field is initialized, so every
 * list, array and nested object stays null until something assigns it, and code reading it has to
 * check for null first. The nested Address, ACInfo, BaseRelay and BaseDimmer classes exist only to
 * shape those fields.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Panel data of the older setup tool.
    /// </summary>
    public class Panel
    {
        public byte Backlight;
        public byte Ledlight;
        public byte IRON;
        public byte LlimitDimmer;
        public byte LockKeys;
        public byte LTime;
        public byte DTime;
        public byte bytTimeFormat;
        public byte bytDateFormat;
        public byte bytTempType;
        public byte TimeFontSize;
        public byte TemperatureSource;
        public byte[] arayTempBroadCast;
        public byte[] araySleep;
        public byte[] arayAnalogBroadcastInfo;
        public byte BacklightSleeporNormal;
        public byte BacklightNormalBrightness;
        public byte BacklightSleepDelay;
        public byte displayEnableVlaue;
        public byte displayFunctionEnable;
        public byte[] bytChn;
        /// <summary>
        /// The type comes from the HDL_Buspro_Setup_Tool namespace; Relay.otherInfo uses the same
        /// type.
        /// </summary>
        public HDL_Buspro_Setup_Tool.Panel.OtherInfo otherInfo;
        public bool isHasSwitchPageInOLED;
        public byte SwitchPageTime;
        public byte[] arayButtonColor;
        public byte[] arayButtonColorForMPTL;
        public byte[] arayRGBMode;
        public byte[] arayButtonLightType;
        public byte[] arayButtonSensitiVity;
        /// <summary>
        /// myPanelDim and BaseDimmer.dimmerChns both use Dimmer.Channel records, one as an array
        /// and one as a list.
        /// </summary>
        public Dimmer.Channel[] myPanelDim;
        public byte[] arayButtonGroup;
        public byte[] arayKeyDouble;
        public List<byte[]> LocalColorList;
        public List<BacklightChannelInfo> myBacklightChannelInfo;
        /// <summary>
        /// The built-in relay and dimmer channels are wrapped in their own classes, so each may be
        /// null independently of the other.
        /// </summary>
        public BaseRelay baseRelay;
        public BaseDimmer baseDimmer;
        public ACInfo DLPAC;
        public byte AdjustValue;
        public EnviroFH DLPFH;
        public List<byte[]> AdditionalACList;
        public List<byte[]> araySysChronous;
        public List<byte[]> InfraredList;
        /// <summary>
        /// Each RENVETOButton carries its own KeyTargets list of UVCMD.ControlTargets commands.
        /// </summary>
        public List<RENVETOButton> PanelKey;

        /// <summary>
        /// Built-in relay channels.
        /// </summary>
        public class BaseRelay
        {
            /// <summary>
            /// Reuses RelayChannel, the same record that Relay.Chans holds.
            /// </summary>
            public List<RelayChannel> relayChns;
        }

        /// <summary>
        /// Built-in dimmer channels.
        /// </summary>
        public class BaseDimmer
        {
            public List<Dimmer.Channel> dimmerChns;
        }

        /// <summary>
        /// Subnet and device address of a linked device.
        /// </summary>
        public class Address
        {
            /// <summary>
            /// Address is the shape shared by ACInfo.MyHVAC and ACInfo.BrdDev.
            /// </summary>
            public byte SubnetID;
            public byte DeviceID;
        }

        /// <summary>
        /// Air-conditioning settings of the panel.
        /// </summary>
        public class ACInfo
        {
            public bool IsEnable;
            /// <summary>
            /// A reference to an Address object, null until assigned, like BrdDev further down.
            /// </summary>
            public Address MyHVAC;
            public byte ACNo;
            public byte ACType;
            public byte AcPowerOn;
            public byte bytAutoControl;
            public byte bytIRON;
            public byte bytSendIR;
            public byte bytRunMode;
            public byte[] bytAryWind;
            public byte[] bytAryMode;
            public byte bytSavePower;
            public byte bytWind;
            public byte[] bytTempArea;
            public byte bytTempSensor;
            public byte[] TempSensors;
            public Address BrdDev;
            public bool IsBrdTemp;
            public byte AdjustValue;
            public byte TemperatureDisplayType;
            public byte[] arayControl;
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
            /// <summary>
            /// EnviromentTemp, CoolingTemp, HeatingTemp, DryTemp and AutoTemp each have a matching
            /// ...Decimal byte field.
            /// </summary>
            public byte EnviromentTempDecimal;
            public byte CoolingTempDecimal;
            public byte HeatingTempDecimal;
            public byte DryTempDecimal;
            public byte AutoTempDecimal;
        }
    }
}
