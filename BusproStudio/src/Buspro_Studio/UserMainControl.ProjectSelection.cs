/*
 * Handles selecting a project and the floor panel's selection, drag and catalog state, and shows
 * or hides the library and project-info panels that share pnlConfig3. SetSelectedProject finds the
 * matching ProjectStruct in CompanyProjectTmp, loads its devices if needed and makes it
 * CurrentSelectedProject. GetDeviceCatalogList then brings the catalog entries under each device
 * box in line with the project's devices. SetClickFloor restores the highlight by sending a
 * synthetic left click through pnlFloor_MouseDown at the rectangle of whichever node is flagged
 * selected. The library and project-info views each add a child to pnlConfig3 and pick an
 * AdditionOrder entry, and their close handlers undo this and call ShowFunctionInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using System.Collections.Specialized;
using System.Linq;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {

        #region Public 變數

        /// <summary>
        /// A null argument falls through to the parameterless overload. Otherwise, for RealEstate
        /// and Hotel projects only, the match is found by houseId, houseNo, floorNo and buildNo
        /// together. Other project types also fall through to the overload.
        /// </summary>
        public void SetSelectedProject(ProjectStruct projectStruct)
        {
            if (projectStruct == null)
            {
                SetSelectedProject();
            }
            else
            {
                if (CompanyProjectTmp.projectType == "RealEstate"
                    || CompanyProjectTmp.projectType == "Hotel")
                {
                    // The lookup runs only for these two project types, so tsmSysHouse is shown
                    // just for them.
                    tsmSysHouse.Visible = true;
                    // If the project list is empty, CurrentSelectedProject stays as it was, and
                    // its catalogs are still refreshed below.
                    if (CompanyProjectTmp.ProjectStructList.Count > 0)
                    {
                        List<ProjectStruct> List =
                            CompanyProjectTmp.ProjectStructList.ToList();
                        // Sorting a copy leaves CompanyProjectTmp's list order untouched, and
                        // makes the first match in ProjectStruct's sort order win when several
                        // entries share the four keys.
                        List.Sort();
                        List<ProjectStruct> List1 =
                            (from s in List
                             where s.houseId == projectStruct.houseId
                                    && s.houseNo == projectStruct.houseNo
                                    && s.floorNo == projectStruct.floorNo
                                    && s.buildNo == projectStruct.buildNo
                             select s).ToList();
                        // When nothing matches, the method returns before touching the current
                        // selection or the catalogs.
                        if (List1.Count == 0)
                            return;
                        // The device list is opened only for projects not already loaded from a
                        // local file, so switching back to a loaded project does not reload it.
                        if (!List1[0].isLoadedFileFromLocal)
                            CommonFunction.OpenProjectDeviceList(CompanyProjectTmp, List1[0]);
                        if (List1[0] != null)
                            CurrentSelectedProject = List1[0];
                    }
                }
                else
                {
                    SetSelectedProject();
                    return;
                }
                // Catalogs are rebuilt only when a project ended up selected.
                if (CurrentSelectedProject != null)
                {
                    GetDeviceCatalogList();
                }
            }

        }

        /// <summary>
        /// Loops until one synthetic click has been replayed. Each click lands at X+1, Y+1 of the
        /// target rectangle, so the point falls inside it. When nothing is flagged,
        /// isProjectDevcieSelected is set and the loop repeats, so the second pass clicks the
        /// project name. The loop therefore runs at most twice.
        /// </summary>
        public void SetClickFloor()
        {
            while (true)
            {
                if (CurrentSelectedProject == null)
                {
                    // With no project selected, clicking the project-name area is the fallback.
                    pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, ProjectNameRect.X + 1, ProjectNameRect.Y + 1, 0));
                    break;
                }
                else if (CurrentSelectedProject.isProjectDevcieSelected)
                {
                    pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, ProjectNameRect.X + 1, ProjectNameRect.Y + 1, 0));
                    break;
                }
                else
                {
                    // Zone mode checks the unallocated-zone entry first, then the first building
                    // flagged selected.
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        Boolean isSelected = false;
                        if (CurrentSelectedProject.isZoneUnallocateSelected)
                        {
                            pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, ZoneUnallocateRect.X + 1, ZoneUnallocateRect.Y + 1, 0));
                            isSelected = true;
                        }
                        if (!isSelected)
                        {
                            foreach (BuildingStruct SingleBuilding in CurrentSelectedProject.myBuildingList)
                            {
                                if (SingleBuilding.isSelected)
                                {
                                    pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, SingleBuilding.CurrentRectangle.X + 1, SingleBuilding.CurrentRectangle.Y + 1, 0));
                                    isSelected = true;
                                    break;
                                }
                            }
                        }
                        if (!isSelected)
                        {
                            // Nothing is flagged in zone mode, so marking the project node makes
                            // the next pass click ProjectNameRect and break.
                            CurrentSelectedProject.isProjectDevcieSelected = true;
                            continue;
                        }
                        break;

                    }

                    else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        // DeviceBox mode checks in this order: the unallocated node (also when the
                        // unallocated zone is flagged), then each device box, then the first
                        // selected catalog of a box that is not itself selected, then single
                        // devices.
                        Boolean isSelected = false;
                        if (CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected
                            || CurrentSelectedProject.isZoneUnallocateSelected)
                        {
                            isSelected = true;
                            pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, CurrentSelectedProject.UnallocatedDeviceChildNode.CurrentRectangele.X + 1, CurrentSelectedProject.UnallocatedDeviceChildNode.CurrentRectangele.Y + 1, 0));
                        }
                        else
                        {
                            foreach (DeviceChildNode SingleChildNode in CurrentSelectedProject.DeviceChildNodeList)
                            {
                                // This stops scanning further boxes once a catalog inside an
                                // earlier box was clicked.
                                if (isSelected)
                                    break;
                                if (SingleChildNode.isSelected)
                                {
                                    isSelected = true;
                                    pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, SingleChildNode.CurrentRectangele.X + 1, SingleChildNode.CurrentRectangele.Y + 1, 0));
                                    break;
                                }
                                if (!isSelected)
                                {
                                    foreach (DeviceCatalog SingleCatalog in SingleChildNode.DeviceCatalogList)
                                    {
                                        if (SingleCatalog.isSelected)
                                        {
                                            isSelected = true;
                                            pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, SingleCatalog.StringRectangleF.X + 1, SingleCatalog.StringRectangleF.Y + 1, 0));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // This loop runs even when an earlier step already clicked, so a selected
                        // catalog under the unallocated node sends a second synthetic click after
                        // that one.
                        foreach (DeviceCatalog SingleCatalog in CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList)
                        {
                            if (SingleCatalog.isSelected)
                            {
                                pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, SingleCatalog.StringRectangleF.X + 1, SingleCatalog.StringRectangleF.Y + 1, 0));
                                isSelected = true;
                                break;
                            }
                        }
                        if (!isSelected)
                        {
                            // Device rows are tried last and use StringRectangle, their text row,
                            // as the click target.
                            foreach (DeviceBasic SingleDevice in CurrentSelectedProject.myDeviceList)
                            {
                                if (SingleDevice.isSelected)
                                {
                                    isSelected = true;
                                    pnlFloor_MouseDown(pnlFloor, new MouseEventArgs(MouseButtons.Left, 1, SingleDevice.StringRectangle.X + 1, SingleDevice.StringRectangle.Y + 1, 0));
                                    break;
                                }
                            }
                        }
                        if (!isSelected)
                        {
                            // Same fallback as zone mode: the next pass clicks the project name.
                            CurrentSelectedProject.isProjectDevcieSelected = true;
                            continue;
                        }
                        break;
                    }
                    else
                    {
                        // Any other SelectedType leaves without replaying a click.
                        break;
                    }
                }
            }


        }

        /// <summary>
        /// Writes the backing field _SelectedType instead of going through SelectedType, then
        /// repaints the floor panel.
        /// </summary>
        public void UpdateSelectedTypeWithDeviceBox()
        {
            _SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;
            pnlFloor.Invalidate();
        }

        #endregion

        #region private method

        /// <summary>
        /// 比較拖放的位置，更改狀態以顯示拖放狀態
        /// </summary>
        /// <param name="e"></param>
        private void ShowDoDragStatus(MouseEventArgs e)
        {
            // Drag feedback is computed only in DeviceBox mode.
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                if (CurrentSelectedProject != null)
                {
                    // Boxes are scanned until the first one whose CheckDragStatus returns true.
                    // The unallocated node is checked afterwards in every case.
                    for (int devicegateway = 0; devicegateway < CurrentSelectedProject.DeviceChildNodeList.Count; devicegateway++)
                    {
                        DeviceChildNode temp = CurrentSelectedProject.DeviceChildNodeList[devicegateway];
                        if (CheckDragStatus(CurrentSelectedProject, temp, e))
                        {
                            break;
                        }
                    }
                    CheckDragStatus(CurrentSelectedProject, CurrentSelectedProject.UnallocatedDeviceChildNode, e);
                }
                // The panel is repainted even when no project is selected.
                pnlFloor.Invalidate();
            }
        }

        /// <summary>
        /// 檢查繪製的狀態更新
        /// </summary>
        /// <param name="project">ProjectStruct</param>
        /// <param name="Node">DeviceChildNode</param>
        /// <param name="e">MouseEventArgs</param>
        /// <returns></returns>
        private Boolean CheckDragStatus(ProjectStruct project, DeviceChildNode Node, MouseEventArgs e)
        {
            // For a collapsed node, hovering over its rectangle expands it and returns true. For
            // an expanded node, hovering over a collapsed catalog row expands that catalog, stops
            // the scan and returns false. Hovering over a dragged-in device row of an expanded
            // catalog marks it as the only drag-over target and returns true.
            Boolean isSelected;
            if (Node.isExtend)
            {
                for (int i = 0; i < Node.DeviceCatalogList.Count; i++)
                {
                    DeviceCatalog temp = Node.DeviceCatalogList[i];
                    // The hit row runs from the catalog's expand marker to the panel's right side
                    // at the text row's Y and height. For example, ExtendRectangleF.X=20,
                    // ImageRectangleF.X=36 and a panel width of 300 give x=20 and width 264.
                    RectangleF tempRect = new RectangleF(temp.ExtendRectangleF.X, temp.StringRectangleF.Y, pnlFloorTmp.Width - temp.ImageRectangleF.X, temp.StringRectangleF.Height);
                    if (tempRect.Contains(e.X, e.Y))
                    {
                        if (!temp.isExtend)
                        {
                            temp.isExtend = true;
                            // Catalog sizes are recalculated right after the state changes, so the
                            // repaint lays the newly expanded rows out correctly.
                            GetFunctionDeviceCatalogSize();
                            break;
                        }
                    }

                    if (temp.isExtend)
                    {
                        // Only devices of this node and category that were not added by mouse
                        // click are hit-tested. These are the same rows GetDeviceCatalogList
                        // groups into catalogs.
                        List<DeviceBasic> tempList = project.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.MouseClick && p.DeviceChildNodeGuid == Node.DeviceChildNodeGuid && p.DeviceCategory == temp.CatalogName).ToList();
                        foreach (DeviceBasic devicebasic in tempList)
                        {
                            if (devicebasic.StringRectangle.Contains(e.X, e.Y) && devicebasic.DeviceAddType == CommonEnum.DeviceAddType.DoDrag)
                            {
                                // isDragOver is cleared on every device in the project before the
                                // hit one is set, so at most one row shows the drag marker.
                                project.myDeviceList.ToList().ForEach(t => t.isDragOver = false);
                                devicebasic.isDragOver = true;
                                isSelected = true;
                                return isSelected;
                            }

                        }

                    }
                }
            }
            else
            {
                // A collapsed node expands as soon as the pointer enters its rectangle while
                // dragging.
                if (Node.CurrentRectangele.Contains(e.X, e.Y))
                {
                    Node.isExtend = true;
                    GetFunctionDeviceCatalogSize();
                    isSelected = true;
                    return isSelected;
                }
            }
            return false;
        }

        /// <summary>
        /// Brings DeviceCatalogList of the unallocated node and of each device box in line with the
        /// categories in myDeviceList, ignoring devices added by mouse click. Unallocated devices
        /// are those whose DeviceChildNodeGuid matches no device box. Existing DeviceCatalog
        /// objects are kept, so their expand and selection flags survive. Stale ones are removed,
        /// and new ones are inserted in sorted position.
        /// </summary>
        public void GetDeviceCatalogList()
        {
            if (CurrentSelectedProject != null)
            {
                List<DeviceBasic> tempList =
                    CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.MouseClick && !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)).OrderBy(p => p.DeviceAddType).ToList();
                // Category names are made distinct and ordered by the DeviceBasic.CompareStrings
                // key, so new names are inserted in ascending key order.
                List<String> catalognameList = tempList.Select(p => p.DeviceCategory).Distinct().OrderBy(p => DeviceBasic.CompareStrings(p)).ToList();
                if (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count > 0)
                {
                    // Removal runs back to front so RemoveAt does not shift entries that have not
                    // been checked yet.
                    for (int i = CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count - 1; i >= 0; i--)
                    {
                        if (!catalognameList.Contains(CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[i].CatalogName))
                        {
                            CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.RemoveAt(i);
                        }
                    }
                }
                List<string> temp = CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Select(p => p.CatalogName).ToList();
                // Only names without an existing catalog entry go on to insertion.
                catalognameList = catalognameList.Where(p => !temp.Contains(p)).ToList();
                foreach (String catalogname in catalognameList)
                {
                    Boolean isInsert = true;
                    for (int i = 0; i < CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count; i++)
                    {
                        // Each new name goes before the first entry whose key is ordinally greater
                        // than its own. For example, with existing keys kA and kC and a new key kB
                        // between them, kB is not less than kA but is less than kC, so it is
                        // inserted at index 1. If no entry is greater, the name is appended.
                        if (string.CompareOrdinal(DeviceBasic.CompareStrings(catalogname),
                            DeviceBasic.CompareStrings(CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[i].CatalogName)) < 0)
                        {
                            isInsert = false;
                            CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Insert(i, new DeviceCatalog(catalogname));
                            break;
                        }
                    }
                    if (isInsert)
                    {
                        CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Add(new DeviceCatalog(catalogname));
                    }

                }
                // Each device box repeats the unallocated-node steps, but only over devices whose
                // DeviceChildNodeGuid equals the box's own.
                foreach (DeviceChildNode devicebox in CurrentSelectedProject.DeviceChildNodeList)
                {
                    tempList = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.MouseClick && p.DeviceChildNodeGuid == devicebox.DeviceChildNodeGuid).OrderBy(p => p.DeviceAddType).ToList();
                    catalognameList = tempList.Select(p => p.DeviceCategory).Distinct().OrderBy(p => DeviceBasic.CompareStrings(p)).ToList();
                    if (devicebox.DeviceCatalogList.Count > 0)
                    {
                        for (int i = devicebox.DeviceCatalogList.Count - 1; i >= 0; i--)
                        {
                            if (!catalognameList.Contains(devicebox.DeviceCatalogList[i].CatalogName))
                            {
                                devicebox.DeviceCatalogList.RemoveAt(i);
                            }
                        }
                    }
                    temp = devicebox.DeviceCatalogList.Select(p => p.CatalogName).ToList();
                    catalognameList = catalognameList.Where(p => !temp.Contains(p)).ToList();
                    foreach (String catalogname in catalognameList)
                    {
                        Boolean isInsert = true;
                        for (int i = 0; i < devicebox.DeviceCatalogList.Count; i++)
                        {
                            if (string.CompareOrdinal(DeviceBasic.CompareStrings(catalogname),
                                DeviceBasic.CompareStrings(devicebox.DeviceCatalogList[i].CatalogName)) < 0)
                            {
                                isInsert = false;
                                devicebox.DeviceCatalogList.Insert(i, new DeviceCatalog(catalogname));
                                break;
                            }
                        }
                        if (isInsert)
                        {
                            devicebox.DeviceCatalogList.Add(new DeviceCatalog(catalogname));
                        }

                    }
                }
            }
            // Catalog sizes are recalculated and GetFunctionDeviceRectangle.Leave is called on
            // every path, including when no project is selected.
            GetFunctionDeviceCatalogSize();
            GetFunctionDeviceRectangle.Leave();
        }
        #endregion

        #region ShowLibrary

        /// <summary>
        /// Covers the main window with an FrmDisableParant of the same size and location, owned by
        /// FrmMainTmp. While an undisposed instance exists, nothing is done. The location is set
        /// after Show.
        /// </summary>
        public void ShowDiableForm()
        {
            if (FrmDisableParantTmp == null
                || FrmDisableParantTmp.IsDisposed)
            {
                FrmDisableParantTmp = new FrmDisableParant();
                FrmDisableParantTmp.Width = ParentForm.Width;
                FrmDisableParantTmp.Height = ParentForm.Height;
                FrmDisableParantTmp.Show(FrmMainTmp);
                FrmDisableParantTmp.Location = ParentForm.Location;
                FrmDisableParantTmp.BringToFront();
            }
        }


        #region 附加視窗


        /// <summary>
        /// Changes to AdditionOrder may arrive off the UI thread, so the pnlConfig1 relayout is
        /// marshalled with Invoke. SimpleThReadLockTmp4 runs overlapping notifications one at a
        /// time.
        /// </summary>
        private void AdditionOrder_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SimpleThReadLockTmp4.Enter();

            pnlConfig1.Invoke(new Action(() => { pnlConfig1_SizeChanged(pnlConfig1, new EventArgs()); }));

            SimpleThReadLockTmp4.Leave();
        }
        #endregion

        /// <summary>
        /// Shows the offline device library in pnlConfig3 and points CurrentSelectedConfig at the
        /// Config entry of AdditionOrder, which may be null.
        /// </summary>
        public void ShowLibraryInfo()
        {

            isShowLibrary = true;
            // The offline device types are loaded from the database only when the shared list is
            // empty, then ordered by FunctionType and OrderIndex. The close handler empties the
            // list, so each opening reloads it.
            if (CsConst.myOffLineDeviceList.Count == 0)
            {
                OffLineDeviceType.LoadDeviceTypeListFromDatabaseToPublicClass();
                CsConst.myOffLineDeviceList = CsConst.myOffLineDeviceList.OrderBy(P => P.FunctionType).ThenBy(P => P.OrderIndex).ToList();
            }
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.Config)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Config).FirstOrDefault();

            // An undisposed form is reused. A new one subscribes to CloseEvent once, at creation.
            if (FrmAddOfflineDeviceTmp == null || FrmAddOfflineDeviceTmp.IsDisposed)
            {
                FrmAddOfflineDeviceTmp = new FrmAddOfflineDevice(CompanyProjectTmp, FrmAddOfflineDevice.AddDeviceEnumDefine.busproDevice, this);
                FrmAddOfflineDeviceTmp.Dock = DockStyle.Fill;
                // ProjectStructTmp is set only when the form is created, so a reused form keeps
                // the project it was created with.
                FrmAddOfflineDeviceTmp.ProjectStructTmp = CurrentSelectedProject;
                FrmAddOfflineDeviceTmp.Location = new Point(0, 0);
                FrmAddOfflineDeviceTmp.CloseEvent += FrmAddOfflineDeviceTmp_CloseEvent;
                FrmAddOfflineDeviceTmp.SetDefaultDisPlay();
            }

            // The Contains check keeps the form from being added to pnlConfig3 twice.
            if (!pnlConfig3.Controls.Contains(FrmAddOfflineDeviceTmp))
                pnlConfig3.Controls.Add(FrmAddOfflineDeviceTmp);
            FrmAddOfflineDeviceTmp.Visible = true;
            FrmAddOfflineDeviceTmp.BringToFront();
        }

        /// <summary>
        /// The local CurrentSelectedConfig shadows the field, so removing the Config entry from
        /// AdditionOrder leaves the field set. ShowFunctionInfo then sees it, clears it and
        /// switches back to the floor view.
        /// </summary>
        void FrmAddOfflineDeviceTmp_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Config).Count() > 0)
            {
                AdditionalFunction CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Config).FirstOrDefault();
                AdditionOrder.Remove(CurrentSelectedConfig);

            }
            pnlConfig3.Controls.Remove(FrmAddOfflineDeviceTmp);
            FrmAddOfflineDeviceTmp = null;
            isShowLibrary = false;
            ShowFunctionInfo();
            // Every entry is removed back to front, leaving the shared list empty so the next
            // ShowLibraryInfo reloads it from the database.
            for (int i = CsConst.myOffLineDeviceList.Count - 1; i >= 0; i--)
            {
                OffLineDeviceType temp = CsConst.myOffLineDeviceList[i];
                CsConst.myOffLineDeviceList.RemoveAt(i);
                temp = null;
            }
        }



        #endregion

        #region ShowProjectInfo
        /// <summary>
        /// Same pattern as ShowLibraryInfo, with the ProjectInfo entry of AdditionOrder and an
        /// FrmProjectInfo bound to CompanyProjectTmp.
        /// </summary>
        public void ShowProjectInfo()
        {
            isShowProjectInfo = true;
            if (CurrentSelectedConfig == null || CurrentSelectedConfig.ConfigAndFunctionTmp != BusproConfigAndFunction.ConfigAndFunction.ProjectInfo)
                CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInfo).FirstOrDefault();

            #region FrmProjectInfo
            if (FrmFrmProjectInfo == null || FrmFrmProjectInfo.IsDisposed)
            {
                FrmFrmProjectInfo = new FrmProjectInfo(CompanyProjectTmp);
                FrmFrmProjectInfo.Dock = DockStyle.Fill;
                FrmFrmProjectInfo.CloseEvent += FrmFrmProjectInfo_CloseEvent;
                // Both handlers are attached only when the form is created, so a reused form does
                // not subscribe twice.
                FrmFrmProjectInfo.ProjectChangedEvent += FrmFrmProjectInfo_ProjectChangedEvent;
                FrmFrmProjectInfo.Location = new Point(0, 0);
            }

            if (!pnlConfig3.Controls.Contains(FrmFrmProjectInfo))
                pnlConfig3.Controls.Add(FrmFrmProjectInfo);
            FrmFrmProjectInfo.Visible = true;
            FrmFrmProjectInfo.BringToFront();
            #endregion
        }

        /// <summary>
        /// Repaints the floor panel for the changed project. When hosted in FrmMain, it renames the
        /// label found by CompanyProjectGuid to the new communityName.
        /// </summary>
        void FrmFrmProjectInfo_ProjectChangedEvent(CompanyProject project, EventArgs e)
        {
            pnlFloor.Invalidate();
            if (ParentForm is FrmMain)
            {
                (ParentForm as FrmMain).ReNameLableText(project.CompanyProjectGuid, project.communityName);
            }
        }

        /// <summary>
        /// As in the library close handler, the local variable shadows the CurrentSelectedConfig
        /// field, so ShowFunctionInfo still finds the field set.
        /// </summary>
        void FrmFrmProjectInfo_CloseEvent(object sender, EventArgs e)
        {
            if (AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInfo).Count() > 0)
            {
                AdditionalFunction CurrentSelectedConfig = AdditionOrder.Where(p => p.ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInfo).FirstOrDefault();
                AdditionOrder.Remove(CurrentSelectedConfig);

            }
            pnlConfig3.Controls.Remove(FrmFrmProjectInfo);
            FrmFrmProjectInfo = null;
            isShowProjectInfo = false;
            ShowFunctionInfo();
        }
        #endregion

        /// <summary>
        /// Acts only when a config view was selected. It clears CurrentSelectedConfig and replays
        /// the lbFloor1 link click with null event args to show the floor view again.
        /// </summary>
        void ShowFunctionInfo()
        {
            if (CurrentSelectedConfig != null)
            {
                CurrentSelectedConfig = null;
                lbFloor1_LinkClicked(lbFloor1, null);
            }
        }

    }
}
