using System.Collections.Generic;

namespace HDL_Buspro_Setup_Tool
{
    /// <summary>
    /// Hotel room host data of the older setup tool.
    /// </summary>
    public class HotelModule
    {
        public byte[] StatesWithCardsScenes;
        public byte dimmerLow;
        public byte[] arayCustomScene;
        public List<Channel> ChnList;
        public List<AC> AcLists;
        public List<Curtain> ExistedCurtains;
        public HotelDoorbell hotelDoorbell;
        public List<Relay0to10V> Relay0to10VList;
        public List<MS04Key> MSKeys;
        public List<byte[]> panelControlList;
        public byte[] arayPanelControlEnable;
        public List<Fan> FanList;
        public sceneInHost[] sceneLists;
        public byte[] leaveDelay;
        public byte[] RestoreListWhenBackAgain;
        public byte[] DoorAlarmInformation;
        public byte[] CardReader;
        public byte[] DoorbellInformation;
        public byte[] arayUVStaus;
        public List<HDLButton> LedTargetInfo;
        public byte WaitDelay;
        public List<HDLButton> PanelKey;

        /// <summary>
        /// One output channel.
        /// </summary>
        public class Channel
        {
            public byte ID;
            public string Remark;
            public int PowerOnDelay;
            public int ProtectDealy;
            public int MinValue;
            public int MaxValue;
            public int MaxLevel;
        }

        /// <summary>
        /// One air conditioner the host drives.
        /// </summary>
        public class AC
        {
            public string Remark;
            public byte bytACType;
            public byte bytControlACNum;
            public bool Enable;
            public bool isEnableCentreAir;
            public byte[] ModesAndFan;
            public byte[] acPanelList;
            public byte[] ModesDelay;
        }

        /// <summary>
        /// One curtain the host drives.
        /// </summary>
        public class Curtain
        {
            public string Remark;
            public byte[] OnDelay;
            public byte[] OffDelay;
            public bool Enable;
            public byte[] FardwardAndBackWard;
        }

        /// <summary>
        /// Doorbell of the room.
        /// </summary>
        public class HotelDoorbell
        {
            public bool Enable;
        }

        /// <summary>
        /// Relay bound to one 0-10V output.
        /// </summary>
        public class Relay0to10V
        {
            public byte BoundRelay;
        }

        /// <summary>
        /// One fan the host drives.
        /// </summary>
        public class Fan
        {
            public byte ID;
            public string Remark;
            public bool Enable;
            public byte[] FanRelay;
            public byte[] FanDelay;
        }

        /// <summary>
        /// One room scene: commands, air-conditioning parameters and blocked buttons.
        /// </summary>
        public class sceneInHost
        {
            public string Remark;
            public byte[] AcParams;
            public List<UVCMD.ControlTargets> commandsGroup;
            public bool enable;
            public byte[] arayButtonList;
        }
    }
}
