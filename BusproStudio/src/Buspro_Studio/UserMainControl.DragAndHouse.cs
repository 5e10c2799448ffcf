/*
 * Keeps the floor panel's device and zone views in step with drag-and-drop, mouse, resize and menu
 * actions, mostly on CurrentSelectedProject. When a scanned device is dropped, the one project
 * device flagged as dragged over takes that device's identity, addresses and versions if their
 * models are compatible. The result is then written back through CommonFunction. During a drag,
 * the isDoDrag and isDoDragFunction flags choose which status routine runs, and DragLeave clears
 * them. Other handlers export and import houses, build a zone tree from clipboard text and switch
 * the local-zone flag across parent and child nodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using HDL_Buspro_Setup_Tool;
using DeviceCommon;
using CommonUserControl;
using System.ComponentModel;

namespace Buspro_Studio
{
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Finds the project device currently marked isDragOver and merges the dropped device into
        /// it when they are compatible. Compatible means the same runtime type and any one of
        /// these: an equal model, a model differing only by an "-A" suffix, both in the Satin panel
        /// series with equal intMaxValue, an equal model prefix before the first '.', both Logic,
        /// both gateways, or both DALI dimmers. For example, "X.1" and "X.2" match on the prefix
        /// "X".
        /// </summary>
        private void CheckDropDragDevice(DeviceBasic device)
        {
            if (CurrentSelectedProject != null)
            {
                foreach (DeviceBasic temp in CurrentSelectedProject.myDeviceList)
                {
                    if (temp.isDragOver)
                    {
                        if (device.GetType() == temp.GetType())
                        {
                            if (device.strModel == temp.strModel || device.strModel + "-A" == temp.strModel || temp.strModel + "-A" == device.strModel
                                 || (NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(temp.DeviceType) && NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(device.DeviceType) && temp.intMaxValue == device.intMaxValue)
                                 || (temp.strModel.Contains('.') && device.strModel.Contains('.') && device.strModel.Split('.')[0] == temp.strModel.Split('.')[0])
                                 || (device is Logic && temp is Logic)
                                 || (device is GateWayCommon && temp is GateWayCommon)
                                 || (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(device.DeviceType) && DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(temp.DeviceType))
                            )
                            {
                                MatchDevice(CurrentSelectedProject, temp, device);
                            }
                        }
                        // Stops at the first device flagged as dragged over, whether or not it
                        // matched, so at most one device is ever merged per drop.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the project device temp with the live data of device and keeps temp's own
        /// configuration where it can. Downloading is raised for the whole merge. Any exception is
        /// only written to debug output, after which Downloading is reset and the project copy is
        /// updated anyway. isCheckVersion is not read here.
        /// </summary>
        public void MatchDevice(ProjectStruct project, DeviceBasic temp, DeviceBasic device, bool isCheckVersion = false)
        {
            temp.Downloading = true;
            try
            {
                temp.isHotelSend = device.isHotelSend;

                // Saves the old type before it is overwritten, because the scene-mode check
                // further down compares the old type with the new one.
                int tempDeviceType = temp.DeviceType;
                temp.DeviceType = device.DeviceType;
                temp.DeviceOnlineStatus = true;
                temp.PageIndex = DeviceBasic.DeviceReadPageDefine.Config0;

                // Drops any open configuration control for this device so it is not left showing
                // data from before the merge.
                RemoveUserConfigByDevice(temp);

                temp.DeviceAddType = CommonEnum.DeviceAddType.Online;
                // Marks every page number from 100 through 4872 as already read, and Contains
                // skips numbers already present so there are no duplicates.
                for (int i = 100; i < 4873; i++)
                {
                    if (!temp.ReadedPages.Contains(i))
                        temp.ReadedPages.Add(i);
                }

                // When the two sensors have different maximum sensitivities, the stored IR and UL
                // sensitivities are rescaled by a factor of ten. If temp's maximum is larger, the
                // values are divided, with 1 as the floor: 55 becomes 5 and 8 becomes 1.
                if (temp is SensorBasic && device is SensorBasic)
                {
                    if (!((SensorBasic)temp).MaxSensitivity.Equals(((SensorBasic)device).MaxSensitivity))
                    {
                        if (((SensorBasic)temp).MaxSensitivity > ((SensorBasic)device).MaxSensitivity)
                        {
                            // A value of exactly 10 takes the else branch and becomes 1, the same
                            // result the division would give.
                            if (((SensorBasic)temp).IRSensitivity > 10)
                                ((SensorBasic)temp).IRSensitivity = Convert.ToByte(((SensorBasic)temp).IRSensitivity / 10);
                            else
                                ((SensorBasic)temp).IRSensitivity = 1;
                            // When the scale goes up, values above 25 times 10 exceed a byte.
                            // Convert.ToByte then throws, the catch handles it, and the field
                            // copies below are skipped.
                            if (((SensorBasic)temp).ULSensitivity > 10)
                                ((SensorBasic)temp).ULSensitivity = Convert.ToByte(((SensorBasic)temp).ULSensitivity / 10);
                            else
                                ((SensorBasic)temp).ULSensitivity = 1;
                        }
                        else if (((SensorBasic)temp).MaxSensitivity < ((SensorBasic)device).MaxSensitivity)
                        {
                            ((SensorBasic)temp).IRSensitivity = Convert.ToByte(((SensorBasic)temp).IRSensitivity * 10);
                            ((SensorBasic)temp).ULSensitivity = Convert.ToByte(((SensorBasic)temp).ULSensitivity * 10);
                        }
                    }
                }

                // Copies firmware, hardware, IP, MAC and both current and old subnet/device IDs
                // from the live device, then marks the info as changed and turns address sync off.
                temp.FirmwareVersion = device.FirmwareVersion;
                temp.MCUHint = device.MCUHint;
                temp.HardwareVersion = device.HardwareVersion;
                temp.DeviceIP = device.DeviceIP;
                temp.isHasE548Resopne = device.isHasE548Resopne;
                temp.SubnetID = device.SubnetID;
                temp.DeviceID = device.DeviceID;
                temp.OldSubnetID = device.OldSubnetID;
                temp.OldDeviceID = device.OldDeviceID;
                temp.MAC = device.MAC;
                temp.isNeedSysDeviceAddress = false;
                temp.isDeviceInfoChanged = true;
                if (temp is GateWayCommon && device is GateWayCommon)
                {
                    // Gateways also take the linked object info from the live gateway, and their
                    // spk names are renamed when a spk type list is present.
                    CommonFunction.SetLinkGatewayObjectInfoFormOther(temp, device);
                    if (((GateWayCommon)temp).objects.spkType != null)
                    {
                        ChangeGatewaySpkToNew((GateWayCommon)temp);
                    }
                }
                else if (temp is SensorBasic && device is SensorBasic)
                {
                    // Only when the live sensor allows at most 12 logic blocks are logic entries
                    // with a LoopID above the limit removed. The loop runs backwards so that
                    // Remove does not shift entries that are still to be visited.
                    if (((SensorBasic)device).MaxLogicCount <= 12)
                    {
                        for (int i = ((SensorBasic)temp).mySensorLogicList.Count - 1; i >= 0; i--)
                        {
                            SensorBasic.SensorLogic logIc = ((SensorBasic)temp).mySensorLogicList[i];
                            if (logIc.LoopID > ((SensorBasic)temp).MaxLogicCount)
                            {
                                ((SensorBasic)temp).mySensorLogicList.Remove(logIc);
                            }
                        }
                    }
                }
                if (temp is MatalMultiFunction)
                {
                    // Only when the device moves from a type without scene mode to one with it
                    // does every button's Mode become 4. Moving the other way leaves button modes
                    // as they are.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSceneMode.Contains(tempDeviceType) &&
                    MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSceneMode.Contains(device.DeviceType))
                    {
                        foreach (ButtonBasic toButton in ((PanelBasic)temp).myButtonList)
                        {
                            toButton.Mode = (byte)4;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Debug.WriteLine(x.ToString());
            }
            temp.Downloading = false;
            // Runs after the try/catch, so the project structure is updated even when the merge
            // failed partway.
            CommonFunction.UpdateProjectStructdeDeviceBasic(CompanyProjectTmp, project, temp);
        }

        /// <summary>
        /// Rewrites legacy spk identifiers to their new names in three gateway collections: the SID
        /// objects, the driver-bus objects and the KNX objects. For example, "ac.standard" becomes
        /// "hvac.ac" and "music.standard" becomes "av.music".
        /// </summary>
        public static void ChangeGatewaySpkToNew(GateWayCommon GateWayCommonTmp)
        {
            List<GateWayCommon.sidObject> GateWayCommon1 = GateWayCommonTmp.SidLists.objects.Where(p => p.spk == "ac.standard" || p.spk == "hvac.floorHeat" || p.spk == "music.standard" || p.spk == "airFresh.standard" || p.spk == "airFresh.altevo").ToList();
            foreach (GateWayCommon.sidObject tmp in GateWayCommon1)
            {
                if (tmp.spk == "ac.standard")
                    tmp.spk = "hvac.ac";
                else if (tmp.spk == "hvac.floorHeat")
                    tmp.spk = "hvac.floorHeat";
                else if (tmp.spk == "music.standard")
                    tmp.spk = "av.music";
                else if (tmp.spk == "airFresh.standard")
                    tmp.spk = "hvac.airFresh";
                else if (tmp.spk == "airFresh.altevo")
                    tmp.spk = "hvac.airFresh.altevo";
                // Only SID objects have their attributes rebuilt after the rename, from the new
                // spk through CheckSidObjectAttribut.
                tmp.attributes.Clear();
                GateWayCommon.CheckSidObjectAttribut(tmp, true, null, "", null, false);
            }

            List<GateWayCommon.AddDeviceDBBUSObjects> lstAddDeviceDBBUSObjects = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.spk == "ac.standard" || p.spk == "hvac.floorHeat" || p.spk == "music.standard" || p.spk == "airFresh.standard" || p.spk == "airFresh.altevo").ToList();
            foreach (GateWayCommon.AddDeviceDBBUSObjects tmp in lstAddDeviceDBBUSObjects)
            {
                if (tmp.spk == "ac.standard")
                    tmp.spk = "hvac.ac";
                else if (tmp.spk == "hvac.floorHeat")
                    tmp.spk = "hvac.floorHeat";
                else if (tmp.spk == "music.standard")
                    tmp.spk = "av.music";
                else if (tmp.spk == "airFresh.standard")
                    tmp.spk = "hvac.airFresh";
                else if (tmp.spk == "airFresh.altevo")
                    tmp.spk = "hvac.airFresh.altevo";
            }

            // Unlike the other two queries, this one skips null KNX entries before reading spk.
            List<GateWayCommon.AddDeviceDBKNXObjects> lstAddDeviceDBKNXObjects = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && (p.spk == "ac.standard" || p.spk == "hvac.floorHeat" || p.spk == "music.standard" || p.spk == "airFresh.standard" || p.spk == "airFresh.altevo")).ToList();
            foreach (GateWayCommon.AddDeviceDBKNXObjects tmp in lstAddDeviceDBKNXObjects)
            {
                if (tmp.spk == "ac.standard")
                    tmp.spk = "hvac.ac";
                else if (tmp.spk == "hvac.floorHeat")
                    tmp.spk = "hvac.floorHeat";
                else if (tmp.spk == "music.standard")
                    tmp.spk = "av.music";
                else if (tmp.spk == "airFresh.standard")
                    tmp.spk = "hvac.airFresh";
                else if (tmp.spk == "airFresh.altevo")
                    tmp.spk = "hvac.airFresh.altevo";
            }
        }

        /// <summary>
        /// Takes the first UserConfigControl on pnlConfig3 whose device equals temp off the panel
        /// and hides it. The loop breaks right after Remove, so the shifted indexes do not matter.
        /// Exceptions are only written to debug output.
        /// </summary>
        public void RemoveUserConfigByDevice(DeviceBasic temp)
        {
            try
            {
                for (int i = 0; i < pnlConfig3.Controls.Count; i++)
                {
                    if (pnlConfig3.Controls[i] is UserConfigControl
                        && ((UserConfigControl)pnlConfig3.Controls[i]).DeviceBasicTmp.Equals(temp))
                    {
                        Control cntTmp = pnlConfig3.Controls[i];
                        pnlConfig3.Controls.Remove(cntTmp);
                        cntTmp.Visible = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the tooltip off and clears both hidden-box hover flags when the pointer leaves the
        /// floor.
        /// </summary>
        private void pnlFloor_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            isDeviceBoxEnterWhenHide = false;
            isZoneEnterWhenHide = false;
        }
        /// <summary>
        /// While the device box is hidden, the two hidden-box rectangles show their own tooltips
        /// and set the matching hover flag. Otherwise the tooltip shows the hint of the first
        /// device whose label rectangle holds the pointer. Both flags are cleared first, so at most
        /// one is set on each move.
        /// </summary>
        private void pnlFloor_MouseMove(object sender, MouseEventArgs e)
        {
            isDeviceBoxEnterWhenHide = false;
            isZoneEnterWhenHide = false;
            if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.HideDeviceBox)
            {
                if (HideBoxRect1.Contains(e.X, e.Y))
                {
                    isDeviceBoxEnterWhenHide = true;
                    toolTip1.Active = true;
                    // The tooltip is placed at the panel's right edge and at the pointer's height.
                    toolTip1.Show(ControlCommonCscont.myLanguageList[508].CurrentDisplay, pnlFloor, pnlFloor.Width, e.Y);
                }
                else if (HideBoxRect2.Contains(e.X, e.Y))
                {
                    isZoneEnterWhenHide = true;
                    toolTip1.Active = true;
                    toolTip1.Show(ControlCommonCscont.myLanguageList[77].CurrentDisplay, pnlFloor, pnlFloor.Width, e.Y);
                }
                else
                {
                    toolTip1.Active = false;
                }
            }
            else
            {
                toolTip1.Active = false;
                foreach (DeviceBasic temp in CurrentSelectedProject.myDeviceList)
                {
                    if (temp.StringRectangle.Contains(e.X, e.Y))
                    {
                        toolTip1.Active = true;
                        toolTip1.Show(temp.DeviceHint, pnlFloor, pnlFloor.Width, e.Y);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no project is selected.
        /// </summary>
        private void btnShowBox_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
                HideOrShowDeviceBox = PublicEnum.DeviceBoxAndZone.ShowDeviceBox;
        }

        /// <summary>
        /// Hides the zone and remark edit boxes on scroll so they are not left floating away from
        /// the item they edit.
        /// </summary>
        private void pnlFloorTmp_Scroll(object sender, ScrollEventArgs e)
        {
            TxtZone.Visible = false;
            txtRemark.Visible = false;
        }

        /// <summary>
        /// Puts the scroll panel under pnlFloor2 and fills the rest of pnlBack, keeping one pixel
        /// free on the right and at the bottom.
        /// </summary>
        private void pnlFloorTmp_SizeChanged(object sender, EventArgs e)
        {
            pnlFloorScroll.Left = 0;
            pnlFloorScroll.Top = pnlFloor2.Height;
            pnlFloorScroll.Height = pnlBack.Height - pnlFloor2.Height - 1;
            pnlFloorScroll.Width = pnlBack.Width - 1;
        }

        private void pnlFloorScroll_SizeChanged(object sender, EventArgs e)
        {
            SetpnlFloorWidth();
        }

        /// <summary>
        /// Sets the floor width from the scroll panel. With the box hidden, or when the floor is no
        /// taller than the viewport, the width is the scroll panel width minus 1 (for example 800
        /// gives 799). When the floor is taller, a width above the scroll width minus 22 is cut to
        /// pnlBack's width minus 22. Widths are only assigned when they change.
        /// </summary>
        private void SetpnlFloorWidth()
        {
            if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.HideDeviceBox)
            {
                if (pnlFloor.Width != pnlFloorScroll.Width - 1)
                    pnlFloor.Width = pnlFloorScroll.Width - 1;
            }
            else
            {
                if (pnlFloor.Height > pnlFloorScroll.Height)
                {
                    if (pnlFloor.Width > pnlFloorScroll.Width - 22)
                        pnlFloor.Width = pnlBack.Width - 22;
                }
                else
                {
                    if (pnlFloor.Width != pnlFloorScroll.Width - 1)
                        pnlFloor.Width = pnlFloorScroll.Width - 1;
                }
            }
        }

        /// <summary>
        /// Turns the screen-coordinate drag position into pnlFloor client coordinates and wraps it
        /// in a left-button MouseEventArgs. The device-box or zone drag-status routine then runs,
        /// depending on which drag flag is set. The shared lock keeps the updates of one drag-over
        /// from mixing with another.
        /// </summary>
        private void pnlFloor_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (isDoDrag)
                {
                    SimpleThReadLockTmp6.Enter();
                    Point p = pnlFloor.PointToClient(new Point(e.X, e.Y));
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        ShowDoDragStatus(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
                    }
                    SimpleThReadLockTmp6.Leave();
                }
                else if (isDoDragFunction)
                {
                    SimpleThReadLockTmp6.Enter();
                    Point p = pnlFloor.PointToClient(new Point(e.X, e.Y));
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        ShowFunctionDoDragStatus(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
                    }
                    SimpleThReadLockTmp6.Leave();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the drag highlight in the zone view. The unallocated area has priority. Otherwise,
        /// the first house under the pointer that is collapsed is expanded and a re-layout is
        /// requested, and a room under the pointer becomes the only drag-over node. The panel is
        /// repainted in every case.
        /// </summary>
        private void ShowFunctionDoDragStatus(MouseEventArgs e)
        {
            if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                bool isReDraw = false;
                if (CurrentSelectedProject != null)
                {
                    if (ZoneUnallocateRect.Contains(e.X, e.Y))
                    {
                        SetAllDragStatusFalse();
                        CurrentSelectedProject.isUnallocatedNodeDragOver = true;
                    }
                    else
                    {
                        foreach (BuildingStruct temp in CurrentSelectedProject.myBuildingList)
                        {
                            if (temp.CurrentRectangle.Contains(e.X, e.Y) && temp.roomType == RoomType.HouseType)
                            {
                                if (!temp.isExtended)
                                {
                                    isReDraw = true;
                                    temp.isExtended = true;
                                    // Expanding changes the tree layout, so the scan stops here,
                                    // and the sizes are recomputed below before the repaint.
                                    break;
                                }
                            }
                            if (temp.CurrentRectangle.Contains(e.X, e.Y) && temp.roomType == RoomType.RoomType && temp.CurrentRectangle.Contains(e.X, e.Y))
                            {
                                SetAllDragStatusFalse();
                                temp.isDragOver = true;
                                break;
                            }
                        }
                    }
                }

                if (isReDraw)
                    GetZoneFunctionSize();
                pnlFloor.Invalidate();
            }
        }

        /// <summary>
        /// Clears drag-over and selection on every building node and the project's three area
        /// flags, so exactly one target can be highlighted next.
        /// </summary>
        private void SetAllDragStatusFalse()
        {
            CurrentSelectedProject.myBuildingList.ToList().ForEach(t =>
               {
                   t.isDragOver = false;
                   t.isSelected = false;
               });
            CurrentSelectedProject.isHouseAreaDragOver = false;
            CurrentSelectedProject.isUnallocatedNodeDragOver = false;
            CurrentSelectedProject.isZoneUnallocateSelected = false;
        }

        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
            // isLoadRemark is set while the box is being filled by code, so that text is not
            // written back to a device as an edit.
            if (isLoadRemark)
                return;
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                if (CurrentSelectedProject != null)
                {
                    foreach (DeviceBasic temp in CurrentSelectedProject.myDeviceList)
                    {
                        // Only the first selected device receives the remark.
                        if (temp.isSelected)
                        {
                            temp.Remark = txtRemark.Text;
                            break;
                        }
                    }
                }
            }
        }

        private void txtRemark_VisibleChanged(object sender, EventArgs e)
        {
            if (txtRemark.Visible)
            {
                // Logs the rename operation and stretches the remark box to the panel's right
                // edge, leaving a 2-pixel margin.
                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, tsmReName, false, "");
                txtRemark.Width = pnlFloor.Width - txtRemark.Left - 2;
            }
        }

        /// <summary>
        /// Saves the selected project to the chosen file through a loading form, which hands the
        /// file name to FrmExport_TaskEventWithObject as obj. The operation is logged even when no
        /// project is selected or the dialog is cancelled.
        /// </summary>
        public void tsmExportHouse_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FrmLoading Frm = new FrmLoading("", saveFileDialog1.FileName);
                    Frm.TaskEventWithObject += FrmExport_TaskEventWithObject;
                    Frm.ShowDialog(ParentForm);
                }
            }
            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1144].Chinese, tsmExportHouse, false, "");
        }

        private void FrmExport_TaskEventWithObject(Object obj, CustomTask CustomTaskTmp)
        {
            CommonFunction.SaveOneProjectWithouEncrypt(CurrentSelectedProject, obj.ToString(), false);
        }

        /// <summary>
        /// isLoadingDeviceListFormFile is set while the loading form runs the import. Afterwards
        /// the floor view is reopened through the lbFloor1 link handler, and one batch notification
        /// covers all the devices that were added.
        /// </summary>
        public void tsmImportHouse_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    CurrentSelectedProject.isLoadingDeviceListFormFile = true;
                    FrmLoading Frm = new FrmLoading("", openFileDialog1.FileName);
                    Frm.TaskEventWithObject += Frm_TaskEventWithObject;
                    Frm.ShowDialog(ParentForm);
                    CurrentSelectedProject.isLoadingDeviceListFormFile = false;
                    lbFloor1_LinkClicked(lbFloor1, null);
                    CurrentSelectedProject.BatchDeleteOrAddDeviceThenNotifiy();
                }
            }
            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1144].Chinese, tsmImportHouse, false, "");
        }

        /// <summary>
        /// A path ending in ".dat" (case-sensitive) is read as a binary list of device backups
        /// through HdlDeviceBackupBinder. The list is converted into devices, and each device gets
        /// a new GUID, the current project's GUID, an empty MAC and the Import add type before
        /// being added. Any other path is imported as a template.
        /// </summary>
        private void Frm_TaskEventWithObject(Object obj, CustomTask CustomTaskTmp)
        {
            if (obj.ToString().EndsWith(".dat"))
            {
                List<HdlDeviceBackupAndRestore> myDeviceTemp;
                using (FileStream fs = new FileStream(obj.ToString(), FileMode.Open))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new HdlDeviceBackupBinder();
                    //对象反序列化
                    myDeviceTemp = formatter.Deserialize(fs) as List<HdlDeviceBackupAndRestore>;
                    fs.Close();
                }

                List<DeviceBasic> lstDevciceBasic = RestoreDevice.ImprotDATFile(CurrentSelectedProject, myDeviceTemp);
                if (lstDevciceBasic != null && lstDevciceBasic.Count > 0)
                {
                    foreach (DeviceBasic temp in lstDevciceBasic)
                    {
                        temp.DeviceGuid = Guid.NewGuid();
                        temp.ProjectGuid = CurrentSelectedProject.ProjectGuid;
                        temp.MAC = "";
                        temp.DeviceAddType = CommonEnum.DeviceAddType.Import;
                        CurrentSelectedProject.myDeviceList.Add(temp);
                    }
                }
                if (myDeviceTemp != null && myDeviceTemp.Count > 0)
                    myDeviceTemp.Clear();
            }
            else
            {
                Projecthelper.ImportTemplate(CompanyProjectTmp, CurrentSelectedProject, obj.ToString(), this);
            }
        }

        /// <summary>
        /// Clears only the drag flag that belongs to the current view, which stops the matching
        /// DragOver branch.
        /// </summary>
        private void pnlFloor_DragLeave(object sender, EventArgs e)
        {
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                isDoDrag = false;
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                isDoDragFunction = false;
        }

        /// <summary>
        /// Builds a new top-level house from the clipboard, with one room per non-blank entry. For
        /// example, {"Kitchen", " ", "Bed"} gives a house with two rooms. Nothing is created when
        /// every entry is blank. Room names keep their untrimmed text.
        /// </summary>
        private void tsmClipboard_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                object[] objs = BaseDataGirdViewControl.GetPasteDataAry();
                if (objs != null && objs.Length > 0 && objs.Where(p => p.ToString().Trim() != "").Count() > 0)
                {
                    BuildingStruct bs = new BuildingStruct();
                    bs.Level = 0;
                    bs.roomType = RoomType.HouseType;
                    bs.BuildingGuid = Guid.NewGuid();
                    bs.ParentGuid = Guid.Empty;
                    CurrentSelectedProject.myBuildingList.Add(bs);

                    for (int i = 0; i < objs.Length; i++)
                    {
                        if (objs[i].ToString().Trim() != "")
                        {
                            BuildingStruct bstmp = new BuildingStruct();
                            bstmp.Room = objs[i].ToString();
                            bstmp.Level = bs.Level + 1;
                            bstmp.roomType = RoomType.RoomType;
                            bstmp.ParentGuid = bs.BuildingGuid;
                            bstmp.BuildingGuid = Guid.NewGuid();
                            CurrentSelectedProject.myBuildingList.Add(bstmp);
                        }
                    }
                    // The new house is expanded and the sizes are recomputed so that its rooms
                    // show up at once.
                    bs.isExtended = true;
                    GetZoneFunctionSize();
                }
                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, tsmClipboard, false, "");
            }
        }

        public void tsmSysHouse_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                // Opens the house sync dialog at 800 by 700, owned by the main form. The operation
                // is logged even with no project.
                FrmChooseHouseToSys Frm = new FrmChooseHouseToSys(CompanyProjectTmp, CurrentSelectedProject);
                Frm.UserWidth = 800;
                Frm.UserHeight = 700;
                Frm.ShowDialog(FrmMainTmp);
            }
            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[1144].Chinese, tsmSysHouse, false, "");
        }

        private void TxtZone_VisibleChanged(object sender, EventArgs e)
        {
            if (TxtZone.Visible)
            {
                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, tsmReName, false, "");
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        /// <summary>
        /// specific upload status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmChangedUploadStatus_Click(object sender, EventArgs e)
        {
            // Flips isLocalZoneForDevice on the first selected node. For a house, every child from
            // GetChildList takes the new value. For a room that is switched off, its parent house
            // is switched off too, while switching a room on leaves the parent unchanged.
            if (CurrentSelectedProject != null && CurrentSelectedProject.myBuildingList.Where(p => p.isSelected).Count() > 0)
            {
                BuildingStruct node = CurrentSelectedProject.myBuildingList.Where(p => p.isSelected).FirstOrDefault();
                node.isLocalZoneForDevice = !node.isLocalZoneForDevice;

                if (node.roomType == RoomType.HouseType)
                {
                    List<BuildingStruct> lstChild = BuildingStruct.GetChildList(node, (CurrentSelectedProject));
                    foreach (BuildingStruct temp2 in lstChild)
                    {
                        temp2.isLocalZoneForDevice = node.isLocalZoneForDevice;
                    }
                }
                else if (node.roomType == RoomType.RoomType && node.ParentGuid != Guid.Empty)
                {
                    BuildingStruct Zone = CurrentSelectedProject.myBuildingList.Where(p => p.BuildingGuid == node.ParentGuid).FirstOrDefault();
                    if (!node.isLocalZoneForDevice)
                    {
                        if (Zone != null)
                            Zone.isLocalZoneForDevice = false;
                    }
                }
                pnlFloor.Invalidate();

            }
        }
    }
}
