/*
 * The cloud side of CsConst: the company projects of the account, the remote gateway the bus
 * goes through over MQTT, and the lists the cloud calls fill (help videos, firmware versions,
 * third-party devices whose MAC is checked, the usage record of this run).
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        #region 云端
        public static List<CompanyProject> myCompanyProject = new List<CompanyProject>();

        /// <summary>
        /// The gateway chosen for remote access; its MQTT client carries the bus.
        /// </summary>
        public static UploadProjectInfoToClound.GetGatewayListRespone CurrentRemoteGateway;

        public static List<UploadProjectInfoToClound.HelperCreatVideo> HelperCreatVideoList = new List<UploadProjectInfoToClound.HelperCreatVideo>();
        public static List<UploadProjectInfoToClound.GetFirmwareVersionListItem> FirmwareVersionList = new List<UploadProjectInfoToClound.GetFirmwareVersionListItem>();
        public static List<UploadProjectInfoToClound.CheckThirdPartSupplierAndDeviceType> ThirdPartDeviceNeedCheckMAC = new List<UploadProjectInfoToClound.CheckThirdPartSupplierAndDeviceType>();

        /// <summary>
        /// The usage record of this run, sent to the cloud at the end.
        /// </summary>
        public static BuriedPointStruct BuriedPointStructTmp = new BuriedPointStruct();
        #endregion
    }
}
