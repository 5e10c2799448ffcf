/*
 * Handles the main panel's menu actions and keeps the function control sized to it. Both menu
 * handlers act only on the first selected device of the current project, and only when that device
 * was added automatically. Search also requires a HotelHost and hands it over through static
 * fields on BusproConst before calling SearchEvent. The pointing action asks the device itself to
 * identify through QuickFindDevice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        private void tsmSearch_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                if (CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).Count() > 0)
                {
                    // The Count check above guarantees FirstOrDefault returns a device here, never
                    // null.
                    DeviceBasic tempDevice = CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).FirstOrDefault();
                    if (tempDevice.DeviceAddType == CommonEnum.DeviceAddType.Auto && tempDevice is HotelHost)
                    {
                        // These shared fields must be set before SearchEvent runs so that the
                        // search targets this hotel host.
                        BusproConst.isSearchDeviceUnderHotelHost = true;
                        BusproConst.HotelHostDeviceBasicTmp = tempDevice;
                        BusproConst.FrmMainTmp.SearchEvent();
                    }
                }
            }
        }

        private void tsmPointingDevice_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                if (CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).Count() > 0)
                {
                    DeviceBasic tempDevice = CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).FirstOrDefault();
                    if (tempDevice.DeviceAddType == CommonEnum.DeviceAddType.Auto)
                    {
                        tempDevice.QuickFindDevice();
                    }
                }
            }
        }

        private void lbFloor2_SizeChanged(object sender, EventArgs e)
        {
            // Resizing the floor label reruns the same function-panel size check.
            CheckPnlConfigFunctionSize();
        }

        private void UserMainControl_SizeChanged(object sender, EventArgs e)
        {
             if (UserFunctionControlTmp != null && UserFunctionControlTmp.Visible)
             {
                 // Panels 300 pixels tall or shorter leave the function control's height
                 // unchanged.
                 if (this.Height > 300)
                 {
                     if (UserFunctionControlTmp.Height > this.Height)
                         UserFunctionControlTmp.Height = this.Height - 100;
                     else
                     {
                         if (UserFunctionControlTmp.Height > 50)
                         {
                             // Example: with a panel height of 500, any function control taller
                             // than 50 becomes 400.
                             UserFunctionControlTmp.Height = this.Height - 100;
                         }
                     }
                 }
             }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are freed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
