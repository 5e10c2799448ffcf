/*
 * One entry of a device's firmware upgrade history (DeviceBasic.DeviceUpgradeLog): when the
 * upgrade ended, the version before it, the version it sent and whether it succeeded. The upgrade
 * page adds one entry per finished or failed upgrade; the upgrade log page lists them.
 */
using System;

namespace DeviceCommon
{
    public class UpgradeLog
    {
        /// <summary>
        /// 升级时间
        /// </summary>
        public DateTime UpgradeDate { get; set; }

        /// <summary>
        /// 升级前版本
        /// </summary>
        public string VersionBeforeUpgrade { get; set; }

        /// <summary>
        /// 升级的版本（本地升级时为文件名）
        /// </summary>
        public string UpgradedVersion { get; set; }

        /// <summary>
        /// 升级结果
        /// </summary>
        public CommonEnum.UpgradStatus UpgradStatus { get; set; }
    }
}
