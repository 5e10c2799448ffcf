/*
 * Gathers an Enviro panel's stored settings in one plain holder: page and style bytes, raw byte
 * arrays, and lists of keys, icons and EnviroAc, EnviroFH and EnviroMusic entries. With no
 * constructor or methods, each list and array starts null.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Enviro panel data of the older setup tool.
    /// </summary>
    public class EnviroPanel
    {
        public byte TotalPages;
        public byte MainPage;
        public byte bytPanleType;
        public byte bytPanleStyleCount;
        public byte ButtonCountInOnePage;
        public bool isHasSensorSensitivity;
        public byte[] bytPanelStyleStartEnd;
        public bool isNewStyleSetWay;
        public byte[] BasicInfo;
        public byte TemperatureType;
        public byte[] BroadCastAry;
        public byte[] arayAnalogBroadcastInfo;
        /// <summary>
        /// Icons sit in one flat list, and each IconInfo carries its own PageID and Index. Finding
        /// a button's icon therefore means matching both values rather than indexing the list.
        /// </summary>
        public List<IconInfo> IconsInPage;
        public byte TimerLight;
        public List<RENVETOButton> MyKeys;
        public List<EnviroAc> MyAC;
        public byte[] arayDisplay;
        public List<byte[]> arayImageStyle;
        public byte[] araySleep;
        public List<byte[]> araySysChronous;
        public List<byte[]> InfraredList;
        public List<EnviroFH> MyHeat;
        public List<EnviroMusic> MyMusic;

        /// <summary>
        /// Icon of one button on one page.
        /// </summary>
        public class IconInfo
        {
            public byte PageID;
            public byte Index;
            public byte IconID;
            public byte bytSensitivity;
            public byte ClickHint;
            public byte DispalyStaus;
        }
    }
}
