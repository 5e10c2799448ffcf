/*
 * Shared state of the signed-in session: the saved accounts, the answers of the last region
 * lookup and sign-in, which kinds of device a search looks for, the folder projects are saved
 * in, the PC's own IP on the bus, and the attribute keys that a gateway device of each kind
 * offers as a logic output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CommonUserControl;

namespace DeviceCommon
{
    public static class CommonHelper
    {
        /// <summary>
        /// 保存的账号（User\Account.List）
        /// </summary>
        public static List<AccountInfo> myAccountInfo = new List<AccountInfo>();

        public static GetAccountRegionRespon GetAccountRegionResponTmp;
        public static LoginParamRespone SignResponeDataTm;
        public static object AccountInfoResponTmp;
        public static string SignInFailHint = "";

        /// <summary>
        /// 搜索普通设备 / 酒店设备
        /// </summary>
        public static bool isSearchBusproDevice = true;
        public static bool isSearchHotelDevice = false;

        /// <summary>
        /// 工程文件保存目录
        /// </summary>
        public static string strDefaultHomeSavePath = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "User")).FullName;

        /// <summary>
        /// 本机在总线上的 IP（INI: ProgramMode/IP）
        /// </summary>
        public static string myLocalIP = ControlCommonCscont.DefaultIni.IniReadValue("ProgramMode", "IP", "127.0.0.1");

        /// <summary>
        /// 网关 TCP 接收缓存大小
        /// </summary>
        public static int Len_Receive_Buf = 8192;

        /// <summary>
        /// 各类设备可作为逻辑输出的属性
        /// </summary>
        public static List<string> LightOutput = new List<string>();
        public static List<string> SocketOutput = new List<string>();
        public static List<string> CurtainOutput = new List<string>();
        public static List<string> SensorOutput = new List<string>();
        public static List<string> ACOutput = new List<string>();
        public static List<string> FHOutput = new List<string>();
        public static List<string> MusicOutput = new List<string>();
        public static List<string> FreshAirOutput = new List<string>();
        public static List<string> EnergyInverterOutput = new List<string>();
        public static List<string> IrTvOutput = new List<string>();
        public static List<string> HisenseTvOutput = new List<string>();
    }
}
