/*
 * The program's own shared state: the main window and the hidden outermost form (both set at
 * start), the about box while it is open, the cloud firmware catalogue kept in the local
 * firmware list file, and the hotel host that a search under a hotel host goes through.
 */
using System.Collections.ObjectModel;
using DeviceCommon;

namespace Buspro_Studio
{
    public static class BusproConst
    {
        /// <summary>
        /// 主窗口
        /// </summary>
        public static FrmMain FrmMainTmp;

        /// <summary>
        /// 最外层的隐藏窗口
        /// </summary>
        public static FrmProgram frmProgramTmp;

        public static FrmAbout FrmAboutTmp;

        /// <summary>
        /// 主窗口正在关闭
        /// </summary>
        public static bool isCloseForm = false;

        /// <summary>
        /// 通过酒店主机搜索其下的设备
        /// </summary>
        public static bool isSearchDeviceUnderHotelHost = false;
        public static DeviceBasic HotelHostDeviceBasicTmp;

        /// <summary>
        /// 云端固件列表
        /// </summary>
        public static ObservableCollection<CloundStruct.FireWareInfo> myFireWareList = new ObservableCollection<CloundStruct.FireWareInfo>();
    }
}
