/*
 * Handles the menu and button actions of a device grid: deleting and exporting the selected rows,
 * reading a device's base version behind a loading dialog, locating a device, filtering by empty
 * remark and opening the dialogs that add bus, KNX and Modbus functions to the selected building.
 * Most actions take the DeviceBasic held in the grid's clDeviceObject column and pass the work to
 * UserMainControlTmp, CommonFunction or the device itself. Two background workers walk a snapshot
 * of the grid's devices, read firmware or hardware versions one by one and send each result back
 * to the UI thread with Invoke. The stop flags isStopAutoReadFirmware and isStopAutoReadHardware
 * are shared by the menu handlers, the worker loops and their completion handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using DeviceCommon;
using CommonUserControl;
using System.Diagnostics.Eventing.Reader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace Buspro_Studio
{
    public partial class MainDeviceList : CustomUserControl
    {
        /// <summary>
        /// Forwards to the main control's export handler and does nothing while no main control is
        /// attached.
        /// </summary>
        private void tsmExportHouse_Click(object sender, EventArgs e)
        {
            if (UserMainControlTmp != null)
            {
                UserMainControlTmp.tsmExportHouse_Click(sender, e);
            }
        }

        private void tsmImportHouse_Click(object sender, EventArgs e)
        {
            if (UserMainControlTmp != null)
            {
                UserMainControlTmp.tsmImportHouse_Click(sender, e);
            }
        }

       
        private void tsmDelete_Click(Object sender, EventArgs e)
        {
            // Needs a selected project and at least one grid row, so the confirmation is only
            // asked for when there is something to delete.
            if (CurrentSelectProject != null && MainGrid.RowCount > 0)
            {
                // The hint is shown modally with UserMainControlTmp.FrmDisableParantTmp as its
                // owner, and its FormClosed is wired to the main control's handler before it
                // opens.
                UserMainControlTmp.ShowDiableForm();
                FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2184].CurrentDisplay);
                frmHint.FormClosed += UserMainControlTmp.FrmHintTmp_FormClosed;
                DialogResult d = frmHint.ShowDialog(UserMainControlTmp.FrmDisableParantTmp);
                // Only OK goes on; any other result leaves the project and the grid unchanged.
                if (d == DialogResult.OK)
                {
                    // Devices are collected first and removed afterwards, so the project list and
                    // the grid do not change while the selected rows are still being scanned.
                    List<DeviceBasic> DeleteIList = new List<DeviceBasic>();
                    for (int i = MainGrid.RowCount - 1; i >= 0; i--)
                    {
                        if (MainGrid.Rows[i].Selected)
                        {
                            // Rows whose object cell is empty or holds something other than a
                            // DeviceBasic are skipped and never deleted.
                            if (MainGrid[MainGrid.clDeviceObject.Index, i].Value != null && MainGrid[MainGrid.clDeviceObject.Index, i].Value is DeviceBasic)
                            {
                                DeviceBasic DeviceBasic1 = ((DeviceBasic)MainGrid.Rows[i].Cells[MainGrid.clDeviceObject.Index].Value);


                                DeleteIList.Add(DeviceBasic1);
                            }
                        }
                    }

                    // Each device is removed from the project list, deleted through CommonFunction
                    // with the company project, and has its config control removed. Only then is
                    // it disposed, because all of those earlier steps still receive the object.
                    for (int i = DeleteIList.Count - 1; i >= 0; i--)
                    {
                        DeviceBasic DeviceBasic1 = DeleteIList[i];
                        CurrentSelectProject.myDeviceList.Remove(DeviceBasic1);
                        
                        CommonFunction.DeleteDeviceBasic(CompanyProjectTmp,CurrentSelectProject, DeviceBasic1);
                        UserMainControlTmp.RemoveDeviceConfigControl(DeviceBasic1);
                        DeviceBasic1.Dispose();
                        DeviceBasic1 = null;
                    }
                    // The device catalog is rebuilt once after all deletions rather than once per
                    // device.
                    UserMainControlTmp.ReSetDeviceCatalogList();
                    //选中楼层，触发mainGrid更新
                    UserMainControlTmp.SetClickFloor();
                }
            }
        }

        private void tsmExportDevice_Click(object sender, EventArgs e)
        {
            // Runs only with a selected project that has devices and a non-empty grid. The
            // tracking call at the end runs either way.
            if (UserMainControlTmp.CurrentSelectedProject != null && UserMainControlTmp.CurrentSelectedProject.myDeviceList.Count > 0 && MainGrid.RowCount > 0)
            {
                // The selection is kept as DeviceGuid values so it can be matched against the
                // devices of the cloned project.
                List<Guid> SelecteddeviceLst = new List<Guid>();
                for (int i = MainGrid.RowCount - 1; i >= 0; i--)
                {
                    if (MainGrid.Rows[i].Selected)
                    {
                        SelecteddeviceLst.Add(((DeviceBasic)(MainGrid.Rows[i].Cells[MainGrid.clDeviceObject.Index].Value)).DeviceGuid);
                    }
                }
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    // The clone is trimmed instead of the open project, so the project in use
                    // keeps all its devices. For example, with devices A, B and C and only B
                    // selected, the loop removes C, then A, and the saved file holds only B.
                    ProjectStruct oneProject = UserMainControlTmp.CurrentSelectedProject.Clone();

                    // Walks backwards so that RemoveAt never shifts an index that has not been
                    // visited yet.
                    for (int i = oneProject.myDeviceList.Count - 1; i >= 0; i--)
                    {
                        DeviceBasic device = oneProject.myDeviceList[i];
                        if (!SelecteddeviceLst.Contains(device.DeviceGuid))
                        {
                            oneProject.myDeviceList.RemoveAt(i);
                        }
                    }
                    // Writes the trimmed clone to the chosen path with
                    // SaveOneProjectWithouEncrypt, passing false as its last argument.
                    CommonFunction.SaveOneProjectWithouEncrypt(oneProject, saveFileDialog2.FileName, false);
                }
            }
            // Reports the action through BuriedPointFormOperation with the Chinese text of
            // language entry 1144, whether or not a file was saved.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1144].Chinese, tsmExportDevice, false, "");
        }

        private void tsmReadBaseVersion_Click(object sender, EventArgs e)
        {
            if (MainGrid.CurrentRow == null)
            {
                return;
            }
            DeviceBasic CurrentDevice = (DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, MainGrid.CurrentRow.Index].Value;
            // Only devices whose DeviceAddType is LinkAdd are read; for any other device the click
            // does nothing.
            if (CurrentDevice.DeviceAddType == CommonEnum.DeviceAddType.LinkAdd)
            {
                // Cleared before the read so that an empty value afterwards means this read
                // produced nothing rather than holding a leftover from an earlier one.
                strBasverTmp = "";
                FrmLoading FrmLoadingTmp = new FrmLoading(CurrentDevice);
                // The handler attached here is what fills strBasverTmp, and the field is only
                // checked after the loading dialog has closed.
                FrmLoadingTmp.TaskEventWithObject += FrmReadBase_TaskEventWithObject;
                FrmLoadingTmp.ShowDialog(ParentForm);
                // An empty result shows the text of language entry 0; otherwise the version text
                // itself is shown.
                if (strBasverTmp == "")
                {
                    FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[0].CurrentDisplay, DialogResult.OK);
                    frmHint.ShowDialog(ParentForm);
                }
                else
                {
                    FrmHint frmHint = new FrmHint(strBasverTmp, DialogResult.OK);
                    frmHint.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Handler for the loading form's task: reads the base version of the passed device into
        /// the shared field strBasverTmp for the click handler to show. Any object that is not a
        /// DeviceBasic leaves the field empty.
        /// </summary>
        private void FrmReadBase_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            if (obj != null && obj is DeviceBasic)
            {
                strBasverTmp = ((DeviceBasic)obj).ReadDeviceBaseVersion();
            }
        }

        private void tsmPointingDevice_Click(object sender, EventArgs e)
        {
            if (MainGrid.CurrentRow != null)
            {
                DeviceBasic CurrentDevice = (DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, MainGrid.CurrentRow.Index].Value;
                // The locate request is sent only for LinkAdd devices.
                if (CurrentDevice.DeviceAddType == CommonEnum.DeviceAddType.LinkAdd)
                {
                    CurrentDevice.QuickFindDevice();
                }
            }
        }
       
        private void lbFilterRemark_CheckedChanged(object sender, EventArgs e)
        {
            // The filter value is stored before the reload call so that the call sees the new
            // FilterEmptyRemark setting.
            ProjectDeviceFilterTmp.FilterEmptyRemark = lbFilterRemark.Checked;
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }
       
        private void btnAddBusFunction_Click_1(object sender, EventArgs e)
        {
            // A project marked as being created but still without a GUID gets a new GUID and stays
            // marked; in every other case isCreatProject is cleared. For example, true with
            // Guid.Empty gives a new GUID and true, while true with an existing GUID gives false.
            if (myGVP.isCreatProject && myGVP.GVPProjectGuid == Guid.Empty)
            {
                myGVP.GVPProjectGuid = Guid.NewGuid();
                myGVP.isCreatProject = true;
            }
            else
            {
                myGVP.isCreatProject = false;
            }
            // Needs a building that is selected and not deleted. Without one, the hint of entry
            // 2172 is shown and nothing is added.
            if (myGVP.myBuildingList.Where(p => p.isSelected && !p.isDelet).FirstOrDefault() != null)
            {
                ShowUserFunctionControl(CommonEnum.ChooseTargetDeviceOrChannel.BusFunction, CommonFunctionControl.AddTargetType.Bus);
            }
            else
            {
                FrmHint frmhint = new FrmHint(ControlCommonCscont.myLanguageList[2172].CurrentDisplay, DialogResult.OK);

                frmhint.ShowDialog(ParentForm);
            }

        }
        private void btnAddKnxFunction_Click(object sender, EventArgs e)
        {
            // Same GUID rule as the bus handler.
            if (myGVP.isCreatProject && myGVP.GVPProjectGuid == Guid.Empty)
            {
                myGVP.GVPProjectGuid = Guid.NewGuid();
                myGVP.isCreatProject = true;
            }
            else
            {
                myGVP.isCreatProject = false;
            }

            if (myGVP.myBuildingList.Where(p => p.isSelected && !p.isDelet).FirstOrDefault() != null)
            {
                // Looks up the first selected, undeleted building again to pass its BuildingGuid
                // to the KNX dialog.
                System.Guid changeBuildingGuid = myGVP.myBuildingList.Where(p => p.isSelected && !p.isDelet).FirstOrDefault().BuildingGuid;


                frmAddNewKNXFunction frm = new frmAddNewKNXFunction(myGVP, changeBuildingGuid, LinkGateWay.UserGateWayAddGroupAddressControl.DisPlayType.AddDevice,null);
                // The event is attached before the modal dialog opens, so objects added inside the
                // dialog refresh the view while it is still open.
                frm.AddSidObjectEvent += Frm_AddSidObjectEvent;
                frm.ShowDialog(ParentForm);
            }
            else
            {
                FrmHint frmhint = new FrmHint(ControlCommonCscont.myLanguageList[2172].CurrentDisplay, DialogResult.OK);

                frmhint.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// Raised by the KNX and Modbus dialogs when an object is added. It calls CheckFormOpen
        /// with "FrmGVP", then refreshes the floor view of UserGVPControlTmp when that control
        /// exists.
        /// </summary>
        private void Frm_AddSidObjectEvent(object sender, EventArgs e)
        {
            DeviceCommon.CommonFunction.CheckFormOpen("FrmGVP");
            if (UserGVPControlTmp != null) UserGVPControlTmp.SetClickFloor();
        }

        private void btnAddModbusFunction_Click_1(object sender, EventArgs e)
        {
            // Same GUID rule as the bus and KNX handlers.
            if (myGVP.isCreatProject && myGVP.GVPProjectGuid == Guid.Empty)
            {
                myGVP.GVPProjectGuid = Guid.NewGuid();
                myGVP.isCreatProject = true;
            }
            else
            {
                myGVP.isCreatProject = false;
            }
            if (myGVP.myBuildingList.Where(p => p.isSelected && !p.isDelet).FirstOrDefault() != null)
            {
                System.Guid changeBuildingGuid = myGVP.myBuildingList.Where(p => p.isSelected && !p.isDelet).FirstOrDefault().BuildingGuid;

                frmAddNewModbusFunction frm = new frmAddNewModbusFunction(myGVP, changeBuildingGuid, LinkGateWay.UserGateWayAddGroupAddressControl.DisPlayType.AddDevice, null);
                frm.AddSidObjectEvent += Frm_AddSidObjectEvent;
                frm.ShowDialog(ParentForm); //打开添加Modbus 窗口
            }
            else
            {
                FrmHint frmhint = new FrmHint(ControlCommonCscont.myLanguageList[2172].CurrentDisplay, DialogResult.OK);
                frmhint.ShowDialog(ParentForm);
                // Returns so that the refresh below runs only after the Modbus dialog has been
                // shown.
                return;
            }
            // After the dialog closes, the same refresh as in Frm_AddSidObjectEvent runs once
            // more, whether or not the event fired.
            DeviceCommon.CommonFunction.CheckFormOpen("FrmGVP");
            if (UserGVPControlTmp != null) UserGVPControlTmp.SetClickFloor();
        }

        #region 自动读取

        /// <summary>
        /// Runs on the worker thread. The grid's devices are copied into a list first and then read
        /// one at a time. isStopAutoReadFirmware is checked before each read, so a stop request
        /// takes effect between devices, not during one.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                List<DeviceBasic> DeviceList = new List<DeviceBasic>();
                for (int i = 0; i < MainGrid.RowCount; i++)
                {
                    DeviceBasic device = (DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, i].Value;
                    DeviceList.Add(device);
                }
                for (int i = 0; i < DeviceList.Count; i++)
                {
                    if (isStopAutoReadFirmware)
                    {
                        break;
                    }                                                          
                    DeviceBasic device = DeviceList[i];
                    // Only a successful read touches the grid; a device whose read fails keeps its
                    // old firmware cell.
                    if (device.ReadDeviceFireWare())
                    {
                        // Grid cells may only be changed on the UI thread, so the update goes
                        // through Invoke. The row is searched for again because the rows may have
                        // changed since the snapshot was taken.
                        MainGrid.Invoke(new Action(() =>
                        {
                            for (int j = MainGrid.RowCount - 1; j >= 0; j--)
                            {
                                if (isStopAutoReadFirmware)
                                    return;
                                DeviceBasic your = (DeviceBasic)MainGrid.Rows[j].Cells[MainGrid.clDeviceObject.Index].Value;
                                // Matches the row with Equals on the device object and writes only
                                // the first match, searching from the bottom.
                                if (your != null && your.Equals(device))
                                {
                                    MainGrid[MainGrid.clFirmware.Index, j].Value = device.FirmwareVersion;
                                    break;
                                }
                            }
                            
                        }));
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the whole pass and is only written to the debug output.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void tsmAutoReadVersion_Click(object sender, EventArgs e)
        {
            // The same menu item starts and stops the pass. While the worker is busy, a click only
            // sets the stop flag, which the loop checks before the next device.
            if (backgroundWorker2.IsBusy)
            {
                isStopAutoReadFirmware = true;
            }
            else
            {
                isStopAutoReadFirmware = false;
                backgroundWorker2.RunWorkerAsync();//开始执行
            }
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if(isStopAutoReadFirmware)
                {
                    isStopAutoReadFirmware = false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Hardware counterpart of the firmware toggle, using backgroundWorker3 and
        /// isStopAutoReadHardware.
        /// </summary>
        private void tsmAutoReadHardware_Click(object sender, EventArgs e)
        {
            if (backgroundWorker3.IsBusy)
            {
                isStopAutoReadHardware = true;
            }
            else
            {
                isStopAutoReadHardware = false;
                backgroundWorker3.RunWorkerAsync();//开始执行
            }
        }

        /// <summary>
        /// Same flow as the firmware worker, but it calls ReadDeviceHardWare and writes
        /// HardwareVersion into the clVersion column.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                List<DeviceBasic> DeviceList = new List<DeviceBasic>();
                for (int i = 0; i < MainGrid.RowCount; i++)
                {
                    DeviceBasic device = (DeviceBasic)MainGrid[MainGrid.clDeviceObject.Index, i].Value;
                    DeviceList.Add(device);
                }
                for (int i = 0; i < DeviceList.Count; i++)
                {
                    if (isStopAutoReadHardware)
                    {
                        break;
                    }
                    DeviceBasic device = DeviceList[i];
                    if (device.ReadDeviceHardWare())
                    {
                        MainGrid.Invoke(new Action(() =>
                        {
                            for (int j = MainGrid.RowCount - 1; j >= 0; j--)
                            {
                                if (isStopAutoReadHardware)
                                    return;
                                DeviceBasic your = (DeviceBasic)MainGrid.Rows[j].Cells[MainGrid.clDeviceObject.Index].Value;
                                if (your != null && your.Equals(device))
                                {
                                    MainGrid[MainGrid.clVersion.Index, j].Value = device.HardwareVersion;
                                    break;
                                }
                            }
                           
                        }));
                    }
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (isStopAutoReadHardware)
                {
                    isStopAutoReadHardware = false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose; the base class is
            // always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
