/*
 * The lists CsConst holds that are loaded from the local database: the panel control types
 * (PanelControlType.LoadTargetControlType), the target control types
 * (TargetControlType.LoadTargetControlType), the dry contact modes (DryContactMode.LoadListFromDatabase)
 * and the device-type catalogue for adding devices offline
 * (OffLineDeviceType.LoadDeviceTypeListFromDatabaseToPublicClass), and the IR code library's brands
 * and keys (IRDeviceLibraryTable / IRDeviceLirbraryKeyDefine.LoadListFromDatabase).
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        #region 本地数据库列表
        public static List<PanelControlType> PanelControlTypeList = new List<PanelControlType>();
        public static List<TargetControlType> TargetControlTypeList = new List<TargetControlType>();
        public static List<OffLineDeviceType> myOffLineDeviceList = new List<OffLineDeviceType>();
        public static List<DryContactMode> myDryContactMode = new List<DryContactMode>();
        public static List<IRDeviceLibraryTable> myIRDeviceLibraryTable = new List<IRDeviceLibraryTable>();
        public static List<IRDeviceLirbraryKeyDefine> myIRDeviceLirbraryKeyDefine = new List<IRDeviceLirbraryKeyDefine>();
        #endregion
    }
}
