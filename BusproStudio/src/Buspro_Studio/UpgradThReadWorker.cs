/*
 * One firmware upgrade of one device, run as a background task (started at once or queued on the
 * upgrade page's TaskQueue). When asked, it first downloads the file from the cloud address into
 * the given path and checks the file's MD5 against the catalogue's; then it sends the file to the
 * device in the upgrade frames of DeviceBasic (start with the length, numbered blocks, end with
 * the block count), each acknowledged by the device. It reports the percentage sent, the end and
 * any failure with the device's Guid, by which the page finds the device's row. Abort stops it
 * before the next block. The device's isUpgrading flag is set while it runs.
 * The other flags the callers pass (upgrade flag, encrypted file, OTA, VRV UI) choose the device's
 * own handling of the file; the frames are the same for all of them and the file goes as it is.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class UpgradThReadWorker : CustomTask
    {
        /// <summary>
        /// 升级的设备
        /// </summary>
        public DeviceBasic DeviceBasicTmp { get; private set; }

        private readonly ProjectStruct ProjectStructTmp;
        private readonly string strFilePath;
        private readonly bool isSetNeedUgradflag;
        private readonly bool isNeedDecrypt;
        private readonly string strMd5;
        private readonly bool isNeedDownload;
        private readonly string strDownloadURL;
        private readonly bool isHotelHost;
        private readonly bool isOTALocalUpgrade;
        private readonly bool isVRVUIUpgrade;

        public UpgradThReadWorker(DeviceBasic device, ProjectStruct project, string filePath, bool isSetNeedUgradflag, bool isNeedDecrypt, string strMd5,
            bool isNeedDownload = false, string strDownloadURL = "", bool isHotelHost = false, bool isOTALocalUpgrade = false, bool isVRVUIUpgrade = false)
            : base(device)
        {
            DeviceBasicTmp = device;
            ProjectStructTmp = project;
            strFilePath = filePath;
            this.isSetNeedUgradflag = isSetNeedUgradflag;
            this.isNeedDecrypt = isNeedDecrypt;
            this.strMd5 = strMd5;
            this.isNeedDownload = isNeedDownload;
            this.strDownloadURL = strDownloadURL;
            this.isHotelHost = isHotelHost;
            this.isOTALocalUpgrade = isOTALocalUpgrade;
            this.isVRVUIUpgrade = isVRVUIUpgrade;
        }

        protected override void PerformTask(object obj)
        {
            string strGuid = DeviceBasicTmp.DeviceGuid.ToString();
            DeviceBasicTmp.isUpgrading = true;
            try
            {
                if (isNeedDownload)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(strFilePath));
                    using (WebClient client = new WebClient())
                        client.DownloadFile(strDownloadURL, strFilePath);
                }
                if (!File.Exists(strFilePath))
                {
                    onFailed("File not found", strGuid);
                    return;
                }
                byte[] file = File.ReadAllBytes(strFilePath);
                if (!string.IsNullOrEmpty(strMd5) && !string.Equals(GetMd5(file), strMd5.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    onFailed("MD5", strGuid);
                    return;
                }
                if (!SendFile(file, strGuid))
                    return;
                OnFinished(strGuid);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                onFailed(ex.Message, strGuid);
            }
            finally
            {
                DeviceBasicTmp.isUpgrading = false;
            }
        }

        /// <summary>
        /// 按升级帧把文件发给设备：开始、逐块发送并报告进度、结束
        /// </summary>
        private bool SendFile(byte[] file, string strGuid)
        {
            if (!DeviceBasicTmp.StartUpgrade(file.Length))
            {
                onFailed(TimeOutHint(), strGuid);
                return false;
            }
            int blockCount = (file.Length + DeviceBasic.UpgradeBlockSize - 1) / DeviceBasic.UpgradeBlockSize;
            for (int i = 0; i < blockCount; i++)
            {
                if (IsAborting)
                {
                    onFailed("", strGuid);
                    return false;
                }
                byte[] block = file.Skip(i * DeviceBasic.UpgradeBlockSize).Take(DeviceBasic.UpgradeBlockSize).ToArray();
                if (!DeviceBasicTmp.SendUpgradeBlock(i, block))
                {
                    onFailed(TimeOutHint(), strGuid);
                    return false;
                }
                OnProgress((i + 1) * 100 / blockCount, strGuid);
            }
            if (!DeviceBasicTmp.EndUpgrade(blockCount))
            {
                onFailed(TimeOutHint(), strGuid);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 超时提示，失败时才读
        /// </summary>
        private static string TimeOutHint()
        {
            return ControlCommonCscont.myLanguageList[89].CurrentDisplay;
        }

        private static string GetMd5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(data).Select(b => b.ToString("x2")));
        }
    }
}
