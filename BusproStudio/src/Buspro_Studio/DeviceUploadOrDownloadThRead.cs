/*
 * One read from or write to a device run in the background (the panel image editor starts one per
 * clicked row): panel images are read back or sent through the panel's icon frames, a page or a
 * function through the device's ReadDeviceConfig / SaveDeviceConfig, as UserConfigControl does in
 * the foreground. While it runs the device is marked Downloading or Uploading and its progress is
 * reported with the device's Guid; at the end the fail flag is set or cleared, Finished is raised
 * with the Guid, and, when asked, the device is written to the project's database.
 */
using System;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class DeviceUploadOrDownloadThRead : CustomTask
    {
        private readonly CompanyProject CompanyProjectTmp;
        private readonly ProjectStruct ProjectStructTmp;
        private readonly DeviceBasic DeviceBasicTmp;
        private readonly FunctionBasic FunctionTmp;
        private readonly DeviceBasic.DeviceReadPageDefine PageIndex;
        private readonly UserConfigControl.DownLoadOrUploadEnum DownLoadOrUploadEnumTmp;
        private readonly string strParam;
        private readonly bool isSaveToDatabase;

        public DeviceUploadOrDownloadThRead(CompanyProject company, ProjectStruct project, DeviceBasic device, FunctionBasic function,
            DeviceBasic.DeviceReadPageDefine pageIndex, UserConfigControl.DownLoadOrUploadEnum downLoadOrUpload, string strParam, bool isSaveToDatabase)
            : base(device)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            DeviceBasicTmp = device;
            FunctionTmp = function;
            PageIndex = pageIndex;
            DownLoadOrUploadEnumTmp = downLoadOrUpload;
            this.strParam = strParam;
            this.isSaveToDatabase = isSaveToDatabase;
        }

        private bool isRead
        {
            get
            {
                return DownLoadOrUploadEnumTmp == UserConfigControl.DownLoadOrUploadEnum.ConfigRead
                    || DownLoadOrUploadEnumTmp == UserConfigControl.DownLoadOrUploadEnum.FunctionRead
                    || DownLoadOrUploadEnumTmp == UserConfigControl.DownLoadOrUploadEnum.PanelImageRead;
            }
        }

        protected override void PerformTask(object obj)
        {
            string strGuid = DeviceBasicTmp.DeviceGuid.ToString();
            bool isOK = false;
            if (isRead) { DeviceBasicTmp.Downloading = true; DeviceBasicTmp.DownloadFail = false; }
            else { DeviceBasicTmp.Uploading = true; DeviceBasicTmp.UploaFail = false; }
            DeviceBasicTmp.PropertyChanged += DeviceBasicTmp_PropertyChanged;
            try
            {
                switch (DownLoadOrUploadEnumTmp)
                {
                    case UserConfigControl.DownLoadOrUploadEnum.PanelImageRead:
                        isOK = DeviceBasicTmp is PanelBasic && (DeviceBasicTmp as PanelBasic).ReadPanelIcons();
                        break;
                    case UserConfigControl.DownLoadOrUploadEnum.PanelImageUpload:
                        isOK = DeviceBasicTmp is PanelBasic && (DeviceBasicTmp as PanelBasic).SavePanelIcons();
                        break;
                    case UserConfigControl.DownLoadOrUploadEnum.ConfigRead:
                    case UserConfigControl.DownLoadOrUploadEnum.FunctionRead:
                        isOK = DeviceBasicTmp.ReadDeviceConfig(PageIndex);
                        break;
                    default:
                        isOK = DeviceBasicTmp.SaveDeviceConfig(PageIndex);
                        break;
                }
                if (isOK && isSaveToDatabase && CompanyProjectTmp != null && ProjectStructTmp != null)
                    CommonFunction.UpdateProjectStructdeDeviceBasic(CompanyProjectTmp, ProjectStructTmp, DeviceBasicTmp);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                isOK = false;
            }
            finally
            {
                DeviceBasicTmp.PropertyChanged -= DeviceBasicTmp_PropertyChanged;
                if (isRead) { DeviceBasicTmp.Downloading = false; DeviceBasicTmp.DownloadFail = !isOK; }
                else { DeviceBasicTmp.Uploading = false; DeviceBasicTmp.UploaFail = !isOK; }
            }
            if (isOK) OnFinished(strGuid);
            else onFailed(strParam, strGuid);
        }

        private void DeviceBasicTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (propertyname == "CurrenProcess" && property is int)
                OnProgress((int)property, DeviceBasicTmp.DeviceGuid.ToString());
        }
    }
}
