/*
 * Opens and closes the tool pages that are hosted in pnlConfig3 on the main control. Each Show
 * method sets its flag and makes the matching AdditionOrder entry the current selection. It then
 * builds the page only when none exists or the old one was disposed, adds it to pnlConfig3 once
 * and brings it to the front. Each close handler stops any running work, drops the first
 * AdditionOrder entry of its kind, removes the page from the panel, nulls the field and clears the
 * flag before calling ShowFunctionInfo, so the next Show builds a fresh page. The two search pages
 * also empty the result lists kept on CompanyProjectTmp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using ConfigAndFunction = CommonUserControl.BusproConfigAndFunction.ConfigAndFunction;
namespace Buspro_Studio
{
    ///<summary>
    ///主界面，配置功能，工程路径，产品设定，设备
    ///</summary>
    public partial class UserMainControl : CustomUserControl
    {
        #region ProjectUi

        /// <summary>
        /// Runs when the network device search page closes. The devices it found are held in
        /// CompanyProjectTmp.SearchNetworkDeviceList and are cleared first, so a later search
        /// starts from an empty list.
        /// </summary>
        private void UserGatewaySearchTmp_CloseEvent(object sender, EventArgs e)
        {
            CompanyProjectTmp.SearchNetworkDeviceList.Clear();
            // Only the first entry of this kind is removed; if AdditionOrder held two of them, one
            // would remain.
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.NetworkDeviceSearch).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.NetworkDeviceSearch).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            // Once the page is out of pnlConfig3 and the field is null, nothing here still refers
            // to it, and the next open goes through creation again.
            pnlConfig3.Controls.Remove(UserGatewaySearchTmp);
            UserGatewaySearchTmp = null;

            // The flag is cleared before ShowFunctionInfo, so that call already sees the page as
            // closed.
            isShowSearchNetworkDevice = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// Raised when the search page adds a device. The catalog size is recomputed before
        /// pnlFloor is invalidated, so the repaint uses the new sizes.
        /// </summary>
        private void UserSearchSucceeTmp_AddDeviceEvent(object sender, EventArgs e)
        {
            GetFunctionDeviceCatalogSize();
            pnlFloor.Invalidate();
        }


        /// <summary>
        /// Same close sequence as the network search, for the device search page. Its results in
        /// CompanyProjectTmp.SearchDeviceList are emptied.
        /// </summary>
        private void UserSearchSucceeTmp_CloseEvent(object sender, EventArgs e)
        {
            CompanyProjectTmp.SearchDeviceList.Clear();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.AddDevice).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.AddDevice).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }

            pnlConfig3.Controls.Remove(UserSearchSucceeTmp);
            UserSearchSucceeTmp = null;
            isShowSearchDevice = false;
            ShowFunctionInfo();
        }
        #endregion

        #region ShowFloor&Other
        /// <summary>
        /// 显示房间 设备配置界面
        /// </summary>
        public void ShowFloorAndRoom()
        {
            // The floor panel is hidden while this page is shown.
            pnlFloorTmp.Visible = false;
            isShowFloorAndRoom = true;
            // If nothing is selected or the selection is of another kind, the first RoomAndDevice
            // entry is selected. Assigning it runs the CurrentSelectedConfig setter, which hides
            // the other config controls. With no such entry FirstOrDefault gives null, and the
            // setter then only repaints pnlConfig1.
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.RoomAndDevice)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RoomAndDevice).FirstOrDefault();

            // The page is built only when none exists or the previous one was disposed. CloseEvent
            // is attached only inside this branch, so reusing a live page never attaches the
            // handler twice.
            if (UserBulidingStructListTmp == null || UserBulidingStructListTmp.IsDisposed)
            {
                UserBulidingStructListTmp = new UserBulidingStructList(CompanyProjectTmp, this);
                UserBulidingStructListTmp.Dock = DockStyle.Fill;

                UserBulidingStructListTmp.CloseEvent += UserBulidingStructListTmp_CloseEvent;
            }
            // Assigned on every call, so a reused page follows the project that is selected now
            // rather than the one it was built with.
            UserBulidingStructListTmp.ProjectStructTmp = CurrentSelectedProject;

            // The Contains check keeps a second copy of the page out of the panel's control
            // collection.
            if (!pnlConfig3.Controls.Contains(UserBulidingStructListTmp))
                pnlConfig3.Controls.Add(UserBulidingStructListTmp);

            // Several pages can sit in pnlConfig3 at once; Visible plus BringToFront puts this one
            // on top of the others.
            UserBulidingStructListTmp.Visible = true;
            UserBulidingStructListTmp.BringToFront();
        }

        //显示HotelSmartSpeaker 信息
        public void ShowHotelSmartSpeakerInfo()
        {
            // Same open sequence for the hotel smart speaker list, keyed on the HotelSmartSpeaker
            // entry.
            isShowHotelSmartSpeaker = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.HotelSmartSpeaker)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HotelSmartSpeaker).FirstOrDefault();

            if (UserHotelSmartSpeakerListTmp == null || UserHotelSmartSpeakerListTmp.IsDisposed)
            {
                UserHotelSmartSpeakerListTmp = new UserHotelSmartSpeakerList(CompanyProjectTmp, this);
                UserHotelSmartSpeakerListTmp.Dock = DockStyle.Fill;
            }


            if (!pnlConfig3.Controls.Contains(UserHotelSmartSpeakerListTmp))
                pnlConfig3.Controls.Add(UserHotelSmartSpeakerListTmp);

            UserHotelSmartSpeakerListTmp.Visible = true;
            UserHotelSmartSpeakerListTmp.BringToFront();
        }

        private void UserHotelSmartSpeakerListTmp_CloseEvent(object sender, EventArgs e)
        {
            // isStop is set and the background worker is asked to cancel before the page is
            // removed. CancelAsync only requests cancellation, so the worker ends when it next
            // checks for it.
            UserHotelSmartSpeakerListTmp.isStop = true;
            if (UserHotelSmartSpeakerListTmp.BackgroundWorkerTmp != null)
                UserHotelSmartSpeakerListTmp.BackgroundWorkerTmp.CancelAsync();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HotelSmartSpeaker).Count() > 0)
            {
                var FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HotelSmartSpeaker).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(UserHotelSmartSpeakerListTmp);
            UserHotelSmartSpeakerListTmp = null;
            isShowHotelSmartSpeaker = false;

            ShowFunctionInfo();
        }

        private void UserBulidingStructListTmp_CloseEvent(object sender, EventArgs e)
        {
            // Same stop-then-remove order as the speaker list: the page's worker is signalled
            // while the field still points at the page.
            UserBulidingStructListTmp.isStop = true;
            if (UserBulidingStructListTmp.BackgroundWorkerTmp != null)
                UserBulidingStructListTmp.BackgroundWorkerTmp.CancelAsync();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RoomAndDevice).Count() > 0)
            {
                var FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RoomAndDevice).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(UserBulidingStructListTmp);
            UserBulidingStructListTmp = null;
            isShowFloorAndRoom = false;
            ShowFunctionInfo();
        }

        //HK升级
        public void ShowHKUpgradeTool()
        {
            // Opens the HK upgrade page, keyed on the HKOnlineUpgrade entry.
            pnlFloorTmp.Visible = false;
            isShowHKUpgradeTool = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.HKOnlineUpgrade)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HKOnlineUpgrade).FirstOrDefault();

            if (userHKUpgradeControlTmp == null || userHKUpgradeControlTmp.IsDisposed)
            {
                // The current project is passed only to the constructor. A reused page keeps the
                // project it was built with, because nothing reassigns it here.
                userHKUpgradeControlTmp = new userHKUpgradeControl(this, this.CompanyProjectTmp, CurrentSelectedProject);
                userHKUpgradeControlTmp.Dock = DockStyle.Fill;

                userHKUpgradeControlTmp.CloseEvent += UserHKUpgradeControlTmp_CloseEvent;
            }


            if (!pnlConfig3.Controls.Contains(userHKUpgradeControlTmp))
                pnlConfig3.Controls.Add(userHKUpgradeControlTmp);

            userHKUpgradeControlTmp.Visible = true;
            userHKUpgradeControlTmp.BringToFront();
        }

        //结束升级
        private void UserHKUpgradeControlTmp_CloseEvent(object sender, EventArgs e)
        {
            userHKUpgradeControlTmp.StopTask();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HKOnlineUpgrade).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HKOnlineUpgrade).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(userHKUpgradeControlTmp);
            userHKUpgradeControlTmp = null;
            isShowHKUpgradeTool = false;
            ShowFunctionInfo();
        }


        /// <summary>
        /// Raw 升级
        /// </summary>
        public void ShowRawUploadTool()
        {
            // Same pattern for the raw upload page. Its project is likewise fixed when the page is
            // built.
            pnlFloorTmp.Visible = false;
            isShowRawUploadTool = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.RawUpload)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RawUpload).FirstOrDefault();

            if (userRawMultiUpgradeControlTmpp == null || userRawMultiUpgradeControlTmpp.IsDisposed)
            {
                userRawMultiUpgradeControlTmpp = new userRawMultiUpgradeControl(this, this.CompanyProjectTmp, CurrentSelectedProject);
                userRawMultiUpgradeControlTmpp.Dock = DockStyle.Fill;

                userRawMultiUpgradeControlTmpp.CloseEvent += userRawMultiUpgradeControlTmpp_CloseEvent;
            }


            if (!pnlConfig3.Controls.Contains(userRawMultiUpgradeControlTmpp))
                pnlConfig3.Controls.Add(userRawMultiUpgradeControlTmpp);

            userRawMultiUpgradeControlTmpp.Visible = true;
            userRawMultiUpgradeControlTmpp.BringToFront();
        }

        private void userRawMultiUpgradeControlTmpp_CloseEvent(object sender, EventArgs e)
        {
            // Stops the raw upload task before the page is detached, in the same order as the HK
            // upgrade close.
            userRawMultiUpgradeControlTmpp.StopTask();
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RawUpload).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.RawUpload).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(userRawMultiUpgradeControlTmpp);
            userRawMultiUpgradeControlTmpp = null;
            isShowRawUploadTool = false;
            ShowFunctionInfo();
        }



        //配置工具
        public void ShowTargetEditTool()
        {
            pnlFloorTmp.Visible = false;

            isShowTargetEditTool = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.TargetEditTool)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.TargetEditTool).FirstOrDefault();

            // Becomes true only when this call builds the page. ShowInfo receives true on that
            // first open and false whenever a live page is reused.
            bool APPVersionChangeTmp = false;

            if (TargetEditToolTmp == null || TargetEditToolTmp.IsDisposed)
            {
                TargetEditToolTmp = new TargetEditTool(this, this.CompanyProjectTmp, CurrentSelectedProject);
                TargetEditToolTmp.Dock = DockStyle.Fill;

                TargetEditToolTmp.CloseEvent += TargetEditToolTmp_CloseEvent;
                APPVersionChangeTmp = true;
            }
            // The project is refreshed on every open, so a reused editor follows the current
            // selection.
            TargetEditToolTmp.ProjectStructTmp = CurrentSelectedProject;

            if (!pnlConfig3.Controls.Contains(TargetEditToolTmp))
                pnlConfig3.Controls.Add(TargetEditToolTmp);

            TargetEditToolTmp.Visible = true;
            TargetEditToolTmp.BringToFront();
            // ShowInfo runs last, after the page is docked, added and visible.
            TargetEditToolTmp.ShowInfo(APPVersionChangeTmp);
        }

        private void TargetEditToolTmp_CloseEvent(object sender, EventArgs e)
        {
            // Nothing is stopped before removal here; the page is just detached and forgotten.
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.TargetEditTool).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.TargetEditTool).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(TargetEditToolTmp);
            TargetEditToolTmp = null;
            isShowTargetEditTool = false;
            ShowFunctionInfo();
        }
        #endregion

        /// <summary>
        /// MAC 管理
        /// </summary>
        public void ShowMacManageTmp()
        {
            pnlFloorTmp.Visible = false;

            // Shows the MAC management page. Its constructor takes only CompanyProjectTmp, and the
            // project arrives through ProjectStructTmp on each open.
            isShowMacManageTmp = true;

            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.MacManage)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.MacManage).FirstOrDefault();

            if (MacManageTmp == null || MacManageTmp.IsDisposed)
            {
                MacManageTmp = new MacManage(this.CompanyProjectTmp);
                MacManageTmp.Dock = DockStyle.Fill;

                MacManageTmp.CloseEvent += MacManageTmp_CloseEvent;
            }
            MacManageTmp.ProjectStructTmp = CurrentSelectedProject;

            if (!pnlConfig3.Controls.Contains(MacManageTmp))
                pnlConfig3.Controls.Add(MacManageTmp);

            MacManageTmp.Visible = true;
            MacManageTmp.BringToFront();
        }

        private void MacManageTmp_CloseEvent(object sender, EventArgs e)
        {
            // Removes the MacManage entry and the page, then resets the flag before
            // ShowFunctionInfo.
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.MacManage).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.MacManage).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(MacManageTmp);

            MacManageTmp = null;

            isShowMacManageTmp = false;

            ShowFunctionInfo();
        }


        /// <summary>
        /// 485
        /// </summary>
        public void ShowModbusCommonDriverTemplate()
        {

            pnlFloorTmp.Visible = false;

            isShowModbusCommonDriverTemplate = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.ModbusCommonDriverTemplate)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.ModbusCommonDriverTemplate).FirstOrDefault();

            if (ModbusCommonDriverTemplateTmp == null || ModbusCommonDriverTemplateTmp.IsDisposed)
            {
                // Docked at the top with a height one pixel less than pnlConfig3, measured once
                // when the page is built. For example, a 600-pixel panel gives a 599-pixel page,
                // and later panel resizes do not change it.
                ModbusCommonDriverTemplateTmp = new UserACDriverTemplateControl();
                ModbusCommonDriverTemplateTmp.Height = pnlConfig3.Height - 1;
                ModbusCommonDriverTemplateTmp.Dock = DockStyle.Top;

                ModbusCommonDriverTemplateTmp.CloseEvent += ModbusCommonDriverTemplateTmp_CloseEvent;
            }

            if (!pnlConfig3.Controls.Contains(ModbusCommonDriverTemplateTmp))
                pnlConfig3.Controls.Add(ModbusCommonDriverTemplateTmp);

            ModbusCommonDriverTemplateTmp.Visible = true;
            // ShowInfo is called on every open, reused page included, before the page is brought
            // to the front.
            ModbusCommonDriverTemplateTmp.ShowInfo();
            ModbusCommonDriverTemplateTmp.BringToFront();
        }

        private void ModbusCommonDriverTemplateTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.ModbusCommonDriverTemplate).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.ModbusCommonDriverTemplate).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(ModbusCommonDriverTemplateTmp);

            ModbusCommonDriverTemplateTmp = null;

            isShowModbusCommonDriverTemplate = false;

            ShowFunctionInfo();

            // The Modbus driver list is saved only after the page is removed and the state reset,
            // so closing the page is when its edits are written.
            Projecthelper.SaveModbusCommonDriverList();
        }

        /// <summary>
        /// 视频提示替换
        /// </summary>
        public void ShowHelperVideoTmp()
        {
            // Opens the helper video page, keyed on the HelperVideo entry.
            pnlFloorTmp.Visible = false;
            isShowHelperVideoTmp = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != ConfigAndFunction.HelperVideo)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HelperVideo).FirstOrDefault();

            if (UserHelperVideoContainerTmp == null || UserHelperVideoContainerTmp.IsDisposed)
            {
                UserHelperVideoContainerTmp = new UserHelperVideoContainer();
                // Same sizing rule as the Modbus page: the height is the panel height minus one,
                // taken at creation, with top docking.
                UserHelperVideoContainerTmp.Height = pnlConfig3.Height - 1;
                UserHelperVideoContainerTmp.Dock = DockStyle.Top;

                UserHelperVideoContainerTmp.CloseEvent += UserHelperVideoContainerTmp_CloseEvent;
            }

            if (!pnlConfig3.Controls.Contains(UserHelperVideoContainerTmp))
                pnlConfig3.Controls.Add(UserHelperVideoContainerTmp);

            UserHelperVideoContainerTmp.Visible = true;
            UserHelperVideoContainerTmp.BringToFront();
        }


        private void UserHelperVideoContainerTmp_CloseEvent(object sender, EventArgs e)
        {
            // Closes the helper video page with the usual removal of the entry, the page and the
            // flag.
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HelperVideo).Count() > 0)
            {
                AdditionalFunction FirstTmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == ConfigAndFunction.HelperVideo).FirstOrDefault();
                AdditionOrder.Remove(FirstTmp);
            }
            pnlConfig3.Controls.Remove(UserHelperVideoContainerTmp);

            UserHelperVideoContainerTmp = null;

            isShowHelperVideoTmp = false;

            ShowFunctionInfo();

        }
    }
}
