/*
 * Opens and closes the maintenance pages that share pnlConfig3: load test, data initialize, hotel
 * host upgrade, firmware upgrade, device config reading, hotel host restore, single device restore
 * and data upload. Each Show method sets its isShow flag and points CurrentSelectedConfig at the
 * matching AdditionOrder entry. It creates its control only when the field is null or disposed,
 * subscribing CloseEvent once at creation, adds the control to the panel if it is missing and
 * brings it to the front. Each close handler undoes this and calls ShowFunctionInfo. The file ends
 * with the floor and room search driven by txtFloor.
 */
using CommonUserControl;
using DeviceCommon;
using Microsoft.Win32;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        //显示项目负载测试
        public void ShowProjectLoadTest()
        {
            // Hides pnlFloorTmp while the page is open; the two upgrade pages below leave it as it
            // is.
            pnlFloorTmp.Visible = false;
            isShowLoadTest = true;
            // CurrentSelectedConfig is looked up only when it is not already the load-test entry.
            // FirstOrDefault leaves it null when AdditionOrder holds no such entry.
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectLoadTest)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectLoadTest).FirstOrDefault();
            // The control is reused across calls and rebuilt only when it was never made or has
            // been disposed, for example after SwitchLanguage. CloseEvent is attached only here,
            // so a reused control never gets a second handler.
            if (ProjectLoadTest == null || ProjectLoadTest.IsDisposed)
            {
                ProjectLoadTest = new FrmLoadTest(CompanyProjectTmp);
                ProjectLoadTest.Dock = DockStyle.Fill;
                ProjectLoadTest.CloseEvent += ProjectLoadTest_CloseEvent;
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(ProjectLoadTest))
            {
                pnlConfig3.Controls.Add(ProjectLoadTest);
            }
            // 数据初始化 + 控件刷新
            ProjectLoadTest.LoadChannelList();
            // Made visible only after LoadChannelList has refreshed the channel data, which
            // happens on every show, whether the control was reused or not.
            ProjectLoadTest.Visible = true;
            ProjectLoadTest.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// Runs when the load-test page raises CloseEvent. Only the first matching AdditionOrder
        /// entry is removed. The control is detached from the panel and the field nulled, so the
        /// next ShowProjectLoadTest builds a new one. No CloseTask call is made here, unlike most
        /// pages in this file. ShowFunctionInfo then redraws the remaining view.
        /// </summary>
        private void ProjectLoadTest_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectLoadTest).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectLoadTest).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            pnlConfig3.Controls.Remove(ProjectLoadTest);
            ProjectLoadTest = null;
            isShowLoadTest = false;
            ShowFunctionInfo();
        }

        //显示项目初始化
        public void ShowProjectInitialize()
        {
            pnlFloorTmp.Visible = false;
            isShowInitialize = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectDataInitialize)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectDataInitialize).FirstOrDefault();
            if (ProjectInitialize == null || ProjectInitialize.IsDisposed)
            {
                // The host form is cast directly to FrmMain, so this page needs this control to
                // sit on an FrmMain form.
                ProjectInitialize = new FrmInitialize(CompanyProjectTmp, (FrmMain)ParentForm);
                ProjectInitialize.CloseEvent += ProjectInitialize_CloseEvent;
                ProjectInitialize.Dock = DockStyle.Fill;
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(ProjectInitialize))
            {
                pnlConfig3.Controls.Add(ProjectInitialize);
            }
            // The project is reassigned only when it differs from the one already held, while
            // SetUpradeList rebuilds the page's list on every show.
            if (ProjectInitialize.ProjectStructTmp == null || !ProjectInitialize.ProjectStructTmp.Equals(CurrentSelectedProject))
                ProjectInitialize.ProjectStructTmp = CurrentSelectedProject;
            // 数据初始化 + 控件刷新
            ProjectInitialize.SetUpradeList();
            ProjectInitialize.Visible = true;
            ProjectInitialize.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// Same teardown as the load-test page: removes the first ProjectDataInitialize entry,
        /// detaches and drops the control without CloseTask, clears the flag and refreshes through
        /// ShowFunctionInfo.
        /// </summary>
        private void ProjectInitialize_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectDataInitialize).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectDataInitialize).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            pnlConfig3.Controls.Remove(ProjectInitialize);
            ProjectInitialize = null;
            isShowInitialize = false;
            ShowFunctionInfo();
        }

        /// <summary>
        /// 酒店主机升级设置显示
        /// </summary>
        public void ShowHotelHostUpgrade()
        {
            // Unlike most pages here, this one neither hides pnlFloorTmp nor receives the selected
            // project; it works from CompanyProjectTmp and this control, both given at creation.
            isShowHotelHostUpgrade = true;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade).FirstOrDefault();
            if (HotelHostUpgradeTmp == null || HotelHostUpgradeTmp.IsDisposed)
            {
                HotelHostUpgradeTmp = new HotelHostUpgrade(CompanyProjectTmp, this);
                HotelHostUpgradeTmp.Dock = DockStyle.Fill;
                HotelHostUpgradeTmp.CloseEvent += HotelHostUpgradeTmp_CloseEvent;
                HotelHostUpgradeTmp.Location = new Point(0, 0);
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(HotelHostUpgradeTmp))
            {
                pnlConfig3.Controls.Add(HotelHostUpgradeTmp);
            }
            HotelHostUpgradeTmp.Visible = true;
            HotelHostUpgradeTmp.BringToFront(); // 确保控件在最上层，避免被遮挡

        }
        /// <summary>
        /// CloseTask runs before the control is taken off the panel, the reverse of the restore and
        /// upload pages. The field is then nulled so the next show creates a new instance.
        /// </summary>
        private void HotelHostUpgradeTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            HotelHostUpgradeTmp.CloseTask();
            pnlConfig3.Controls.Remove(HotelHostUpgradeTmp);
            HotelHostUpgradeTmp = null;
            isShowHotelHostUpgrade = false;
            ShowFunctionInfo();
        }

        //显示项目升级设置显示
        public void ShowProjectUpgrade(bool isShowNeedUpgrade = false, List<DeviceCommon.DeviceBasic> list = null)
        {
            // isShowNeedUpgrade is passed to SetNeedUpgrdaeDevice on every call. The project is
            // assigned each time, even on a reused control, so the page follows the current
            // selection.
            isShowFirmwareUpgrade = true;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade).FirstOrDefault();
            if (ProjectUpgrade == null || ProjectUpgrade.IsDisposed)
            {
                ProjectUpgrade = new FrmUpgradeDevice(CompanyProjectTmp, this);
                ProjectUpgrade.Dock = DockStyle.Fill;
                ProjectUpgrade.CloseEvent += ProjectUpgrade_CloseEvent;
                ProjectUpgrade.Location = new Point(0, 0);
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(ProjectUpgrade))
            {
                pnlConfig3.Controls.Add(ProjectUpgrade);
            }
            ProjectUpgrade.ProjectStructTmp = CurrentSelectedProject;
            ProjectUpgrade.SetNeedUpgrdaeDevice(isShowNeedUpgrade);
            ProjectUpgrade.Visible = true;
            ProjectUpgrade.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// Mirrors HotelHostUpgradeTmp_CloseEvent: the page's CloseTask is called before it is
        /// removed from pnlConfig3.
        /// </summary>
        private void ProjectUpgrade_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            ProjectUpgrade.CloseTask();
            pnlConfig3.Controls.Remove(ProjectUpgrade);
            ProjectUpgrade = null;
            isShowFirmwareUpgrade = false;
            ShowFunctionInfo();
        }

        //显示读设备配置
        public void ShowReadDeviceConfig()
        {
            pnlFloorTmp.Visible = false;
            isShowReadDeviceConfig = true;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig).FirstOrDefault();
            if (ReadDeviceConfigTmp == null || ReadDeviceConfigTmp.IsDisposed)
            {
                ReadDeviceConfigTmp = new ReadDeviceConfig(CompanyProjectTmp);
                ReadDeviceConfigTmp.CloseEvent += ReadDeviceConfigTmp_CloseEvent;
                ReadDeviceConfigTmp.Dock = DockStyle.Fill;
            }
            // The project is assigned on every call, before the control is added, so a reused page
            // reads from the currently selected project.
            ReadDeviceConfigTmp.ProjectStructTmp = CurrentSelectedProject;
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(ReadDeviceConfigTmp))
            {
                pnlConfig3.Controls.Add(ReadDeviceConfigTmp);
            }
            ReadDeviceConfigTmp.Visible = true;
            ReadDeviceConfigTmp.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// Here the control is removed from the panel first and CloseTask is called afterwards;
        /// then the field is nulled and the flag cleared.
        /// </summary>
        private void ReadDeviceConfigTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            pnlConfig3.Controls.Remove(ReadDeviceConfigTmp);
            ReadDeviceConfigTmp.CloseTask();
            ReadDeviceConfigTmp = null;
            isShowReadDeviceConfig = false;
            ShowFunctionInfo();
        }

        //酒店主机恢复
        public void ShowHotelHostRestoreTmp()
        {
            isHotelRestore = true;
            pnlFloorTmp.Visible = false;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore).FirstOrDefault();
            if (HotelHostRestoreTmp == null || HotelHostRestoreTmp.IsDisposed)
            {
                // The hotel restore page receives only CompanyProjectTmp; it is never given
                // CurrentSelectedProject.
                HotelHostRestoreTmp = new HotelHostRestore(CompanyProjectTmp);
                HotelHostRestoreTmp.Dock = DockStyle.Fill;
                HotelHostRestoreTmp.CloseEvent += HotelHostRestoreTmp_CloseEvent;
                HotelHostRestoreTmp.Location = new Point(0, 0);
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(HotelHostRestoreTmp))
            {
                pnlConfig3.Controls.Add(HotelHostRestoreTmp);
            }
            HotelHostRestoreTmp.Visible = true;
            HotelHostRestoreTmp.BringToFront(); // 确保控件在最上层，避免被遮挡

        }
        /// <summary>
        /// Same order as the device config page: detach, CloseTask, null the field, clear the flag,
        /// then ShowFunctionInfo.
        /// </summary>
        private void HotelHostRestoreTmp_CloseEvent(object sender, EventArgs e)
        {
            
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }

            pnlConfig3.Controls.Remove(HotelHostRestoreTmp);
            HotelHostRestoreTmp.CloseTask();
            HotelHostRestoreTmp = null;
            isHotelRestore = false;
            ShowFunctionInfo();
        }

        //单个设备恢复
        public void ShowRestoreDeviceTmp()
        {
            isRestoreDeviceTmp = true;
            pnlFloorTmp.Visible = false;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.DeviceRecovery)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.DeviceRecovery).FirstOrDefault();
            if (RestoreDeviceTmp == null || RestoreDeviceTmp.IsDisposed)
            {
                // Single device restore gets this control as well as the company project, and
                // CurrentSelectedProject is passed in on each show.
                RestoreDeviceTmp = new RestoreDevice(CompanyProjectTmp,this);
                RestoreDeviceTmp.Dock = DockStyle.Fill;
                RestoreDeviceTmp.CloseEvent += RestoreDeviceTmp_CloseEvent;
                RestoreDeviceTmp.Location = new Point(0, 0);
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(RestoreDeviceTmp))
            {
                pnlConfig3.Controls.Add(RestoreDeviceTmp);
            }
            RestoreDeviceTmp.ProjectStructTmp = CurrentSelectedProject;
            RestoreDeviceTmp.Visible = true;
            RestoreDeviceTmp.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// Removes the first DeviceRecovery entry, then detaches the page, calls its CloseTask and
        /// drops the reference.
        /// </summary>
        private void RestoreDeviceTmp_CloseEvent(object sender, EventArgs e)
        {
          
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.DeviceRecovery).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.DeviceRecovery).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            pnlConfig3.Controls.Remove(RestoreDeviceTmp);
            RestoreDeviceTmp.CloseTask();
            RestoreDeviceTmp = null;
            isRestoreDeviceTmp = false;
            ShowFunctionInfo();
        }

        //数据上传设置显示
        public void ShowProjectUpload()
        {
            isShowUploadData = true;
            pnlFloorTmp.Visible = false;
            if (CurrentSelectedConfig == null
                || CurrentSelectedConfig.ConfigAndFunctionTmp != CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData).FirstOrDefault();
            if (ProjectUpload == null || ProjectUpload.IsDisposed)
            {
                ProjectUpload = new UploadData(CompanyProjectTmp, this);
                // The upload page is docked to the top of pnlConfig3 rather than filling it, so it
                // keeps its own height.
                ProjectUpload.Dock = DockStyle.Top;
                ProjectUpload.CloseEvent += ProjectUpload_CloseEvent;
                ProjectUpload.Location = new Point(0, 0);
            }
            // 将用户控件添加到容器面板中
            if (!pnlConfig3.Controls.Contains(ProjectUpload))
            {
                pnlConfig3.Controls.Add(ProjectUpload);
            }
            ProjectUpload.ProjectStructTmp = CurrentSelectedProject;
            ProjectUpload.Visible = true;
            ProjectUpload.BringToFront(); // 确保控件在最上层，避免被遮挡
        }
        /// <summary>
        /// The close order matches the restore pages; ShowFunctionInfo runs last, once the flag is
        /// false.
        /// </summary>
        private void ProjectUpload_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData).Count() > 0)
            {
                AdditionalFunction tmp = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData).FirstOrDefault();
                AdditionOrder.Remove(tmp);
            }
            pnlConfig3.Controls.Remove(ProjectUpload);
            ProjectUpload.CloseTask();
            ProjectUpload = null;
            isShowUploadData = false;
            ShowFunctionInfo();
        }

        #region -- 楼层 房间 时段 功能搜索(楼层房间) --
        /// <summary>
        /// Opening the floor box's list runs the same search as clicking its icon; the sender is
        /// passed on and the event args are null.
        /// </summary>
        void txtFloor_ShowListEvent(object obj, bool ShowList)
        {
            picIcon1_Click(obj, null);
        }


        /// <summary>
        /// Searches the selected project for the text in txtFloor, hiding the zone and remark boxes
        /// first. Blank or whitespace-only text returns without changing the selection, and with no
        /// project selected nothing else happens.
        /// </summary>
        private void picIcon1_Click(object sender, EventArgs e)
        {
            TxtZone.Visible = false;
            txtRemark.Visible = false;
            string strText = txtFloor.Text;
            if (strText.Trim() == "")
                return;
            if (CurrentSelectedProject != null)
            {
                // In device-box mode a child node matches when its name contains the text or the
                // text contains its name; for example, "Floor 2 Hall" matches a node named "Hall".
                // The first match wins. Device remarks are searched only when no node matches, and
                // if neither matches the current selection is left untouched.
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox) //设备树形列表
                {
                    if (CurrentSelectedProject.DeviceChildNodeList.Where(p => p.Name.Contains(strText) || strText.Contains(p.Name)).Count() > 0)
                    {
                        CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                        CurrentSelectedProject.DeviceChildNodeList.Where(p => p.Name.Contains(strText) || strText.Contains(p.Name)).FirstOrDefault().isSelected = true;
                    }
                    else if (CurrentSelectedProject.myDeviceList.Where(p => p.Remark != null && (p.Remark.Contains(strText) || (p.Remark.Trim() != "" && strText.Contains(p.Remark)))).Count() > 0)
                    {
                        // A blank remark is kept out of the reverse test, since any text contains
                        // an empty string and would otherwise match every device with an empty
                        // remark.
                        CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                        CurrentSelectedProject.myDeviceList.Where(p => p.Remark != null && (p.Remark.Contains(strText) || (p.Remark.Trim() != "" && strText.Contains(p.Remark)))).FirstOrDefault().isSelected = true;
                    }

                    // The search is reported through FrmMainTmp.BuriedPointFormOperation with the
                    // Chinese language-list entries, whether or not anything matched.
                    FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, txtFloor, true, ControlCommonCscont.myLanguageList[2006].Chinese);
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    // In zone mode only the first building entry whose Room matches in either
                    // direction is selected. All zone, floor and room nodes are cleared first, its
                    // parent zones are selected, and the loop stops. With no match the selection
                    // is kept, but GetZoneFunctionSize still runs.
                    foreach (BuildingStruct buildTmp in CurrentSelectedProject.myBuildingList)
                    {
                        if (buildTmp.Room.Contains(strText) || strText.Contains(buildTmp.Room))
                        {
                            CompanyProjectTmp.SetAllZoneFloorRoomNodeUnSelected();
                            BuildingStruct.SetAllParentZoneSelected(buildTmp, CurrentSelectedProject);
                            buildTmp.isSelected = true;
                            break;
                        }
                    }

                    GetZoneFunctionSize();

                    FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, txtFloor, true, ControlCommonCscont.myLanguageList[2006].Chinese);
                }
                // SetClickFloor runs in either mode, matched or not, to apply the resulting
                // selection.
                SetClickFloor();

            }
        }
        #endregion
    }
}
