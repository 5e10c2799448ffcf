/*
 * Adds and deletes nodes in the project tree drawn on pnlFloor. The floor button and two menu
 * items add either a device-box child node or a top-level zone floor, depending on SelectedType.
 * The Delete menu item removes whatever is selected. Device deletion works outward from the data:
 * devices leave myDeviceList, their AdditionOrder entries and UserConfigControl panels in
 * pnlConfig3 are dropped, CommonFunction.DeleteDeviceBasic is told, and ReSetDeviceCatalogList
 * rebuilds the catalogs. Each confirmation is a modal FrmHint owned by FrmDisableParantTmp, and
 * its checkbox events set the isHint flags that decide whether the next prompt appears.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using myCustonForm;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Shared Click handler for btnFloor, tsmAdddistributionbox and tsmAddFloor. SelectedType
        /// decides which kind of node is added, not the sender.
        /// </summary>
        private void btnFloor_Click(object sender, EventArgs e)
        {
            // This check gates the whole method. When it fails, nothing is added and pnlFloor is
            // not repainted.
            if (!FrmMainTmp.CheckProjectOrTemplateSelected(false)) return;

            // Any in-place edit boxes on pnlFloor are hidden before the tree changes underneath
            // them.
            TxtZone.Visible = false;
            txtRemark.Visible = false;

            if (CurrentSelectedProject != null)
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    // The fresh Guid is what devices later match through DeviceChildNodeGuid. Name
                    // is assigned only when the trimmed text is non-blank, but the untrimmed text
                    // is what gets stored.
                    DeviceChildNode deviceChildNode = new DeviceChildNode();
                    deviceChildNode.DeviceChildNodeGuid = Guid.NewGuid();
                    if (txtFloor.Text.Trim() != "") deviceChildNode.Name = txtFloor.Text;

                    CurrentSelectedProject.DeviceChildNodeList.Add(deviceChildNode);
                    // Recomputes the device catalog layout now that the child-node list has grown
                    // by one.
                    GetFunctionDeviceCatalogSize();
                    FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, btnFloor, true, ControlCommonCscont.myLanguageList[2007].Chinese);
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    // Level 0, RoomType.Floor and an empty ParentGuid set up a top-level floor,
                    // which is appended at the end of myBuildingList.
                    BuildingStruct building = new BuildingStruct();
                    building.Level = 0;
                    building.roomType = RoomType.Floor;
                    building.BuildingGuid = Guid.NewGuid();
                    building.ParentGuid = Guid.Empty;
                    CurrentSelectedProject.myBuildingList.Add(building);
                    GetZoneFunctionSize();
                    FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[77].Chinese, btnFloor, true, ControlCommonCscont.myLanguageList[2007].Chinese);
                }
            }
            // Runs even when CurrentSelectedProject is null, so the tree repaints after any click
            // that passed the selection check.
            pnlFloor.Invalidate();
        }

        /// <summary>
        /// Clears the selection on every child node of the company project, then marks this
        /// project's unallocated node as selected. With no project selected, everything ends up
        /// unselected.
        /// </summary>
        public void setSearchStatus()
        {
            CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
            if (CurrentSelectedProject != null)
            {
                CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected = true;
            }

            pnlFloor.Invalidate();
        }

        /// <summary>
        /// 设置所有配置控件不可见
        /// </summary>
        /// <param name="bl">可见</param>
        public void SetAllConfigControlVisible(bool bl)
        {
            // Hides every child of pnlConfig3, both the designer picture boxes and any config
            // controls added at runtime.
            for (int i = 0; i < pnlConfig3.Controls.Count; i++)
            {
                pnlConfig3.Controls[i].Visible = false;
            }
        }

        /// <summary>
        /// 右键删除事件
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception below is caught at the end and only written to Debug output. Steps
            // already done before the throw stay done.
            try
            {
                if (CurrentSelectedProject != null)
                {
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        // Config panels are hidden first, whichever device branch then runs.
                        SetAllConfigControlVisible(false);

                        // The flag stays true through all the removals below and is cleared just
                        // before BatchDeleteOrAddDeviceThenNotifiy runs.
                        CurrentSelectedProject.isLoadingDeviceListFormFile = true;
                        if (CurrentSelectedProject.isProjectDevcieSelected)
                        {
                            // Deletion is the default. Only Cancel turns it off, and the prompt is
                            // skipped entirely once isHintDeleteAllDevice has been cleared through
                            // the dialog's checkbox.
                            bool IsNeedDeleteData = true;
                            if (isHintDeleteAllDevice)
                            {
                                ShowDiableForm();
                                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[423].CurrentDisplay);
                                FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                                FrmHintTmp.CheckChangeEvent += FrmHintDeleteAllDevice_CheckChangeEvent;
                                DialogResult hintResult = FrmHintTmp.ShowDialog(FrmDisableParantTmp);
                                FrmHintTmp.Dispose();
                                if (hintResult == DialogResult.Cancel)
                                {
                                    IsNeedDeleteData = false;
                                }
                            }

                            if (IsNeedDeleteData)
                            {
                                // The project-wide DeleteDeviceBasic overload is used here because
                                // every device is going, not a single one.
                                CurrentSelectedProject.RemoveAllDevice();
                                CommonFunction.DeleteDeviceBasic(CompanyProjectTmp, CurrentSelectedProject);

                                //删除全部设备时
                                //删除对应附加功能
                                for (int i = AdditionOrder.Count - 1; i >= 0; i--)
                                {
                                    // AdditionOrder is walked backward so each removal does not
                                    // shift entries still to be visited. Every entry bound to a
                                    // device is removed; entries with a null DeviceBasicTmp
                                    // remain.
                                    AdditionalFunction t = AdditionOrder[i];
                                    if (t.DeviceBasicTmp != null)
                                    {
                                        AdditionOrder.Remove(t);
                                    }
                                }
                                //删除对应所有设备类属
                                ReSetDeviceCatalogList();
                                //移除设备对应属性配置
                                for (int i = pnlConfig3.Controls.Count - 1; i >= 0; i--)
                                {
                                    // Walks backward again because of RemoveAt. Only
                                    // UserConfigControl children are removed and disposed, so the
                                    // designer picture boxes stay in pnlConfig3.
                                    if (pnlConfig3.Controls[i] is UserConfigControl)
                                    {
                                        Control configCon = pnlConfig3.Controls[i];
                                        pnlConfig3.Controls.RemoveAt(i);
                                        configCon.Dispose();
                                    }
                                }
                            }
                            // Logged whether the user confirmed or cancelled the prompt.
                            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmDelete, true, ControlCommonCscont.myLanguageList[423].CurrentDisplay);
                        }
                        else
                        {
                            // Marks that one of the selection branches below handled the click, so
                            // the single-device search further down is skipped.
                            bool isDelete = false;
                            //设备属性中选择全部，则删除该设备下所有的设备
                            if (CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected)
                            {
                                ShowDiableForm();
                                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[2184].CurrentDisplay);
                                FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                                DialogResult hintResult = FrmHintTmp.ShowDialog(FrmDisableParantTmp);
                                FrmHintTmp.Dispose();
                                if (hintResult == DialogResult.OK)
                                {
                                    // Takes the devices that belong to no child node of the
                                    // project, UserDefined devices excluded. With child nodes A
                                    // and B, a device whose node Guid is C is taken, while a
                                    // device in A, or any UserDefined device, is kept.
                                    var temp = (from p in CurrentSelectedProject.myDeviceList
                                                where p.DeviceAddType != CommonEnum.DeviceAddType.UserDefined &&
                                                      !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)
                                                select p).ToList();

                                    // temp is a separate list, so removing from myDeviceList
                                    // inside the loop does not disturb the iteration. Each device
                                    // goes through list removal, its AdditionOrder entry,
                                    // DeleteDeviceBasic, its config control, then Dispose.
                                    for (int i = temp.Count - 1; i >= 0; i--)
                                    {
                                        DeviceBasic tempDeviceBasic = temp[i];
                                        CurrentSelectedProject.myDeviceList.Remove(tempDeviceBasic);

                                        //删除全部设备时
                                        //删除对应附加功能
                                        for (int j = AdditionOrder.Count - 1; j >= 0; j--)
                                        {
                                            AdditionalFunction t = AdditionOrder[j];
                                            if (t.DeviceBasicTmp != null && t.DeviceBasicTmp.Equals(tempDeviceBasic))
                                            {
                                                AdditionOrder.Remove(t);
                                                // Only the first AdditionOrder entry for the device
                                                // is removed here. RemoveDeviceConfigControl just
                                                // below removes one more matching entry if there is
                                                // one.
                                                break;
                                            }
                                        }
                                        CommonFunction.DeleteDeviceBasic(CompanyProjectTmp, CurrentSelectedProject, tempDeviceBasic);
                                        RemoveDeviceConfigControl(tempDeviceBasic);
                                        tempDeviceBasic.Dispose();
                                        tempDeviceBasic = null;
                                    }
                                    //删除对应所有设备类属
                                    ReSetDeviceCatalogList();
                                    // All MainGrid rows are cleared at once rather than removing
                                    // one row per device.
                                    DeviceListGrid.MainGrid.Rows.Clear();
                                }
                                // Set even after Cancel, so cancelling this prompt ends the click
                                // without falling through to single-device deletion.
                                isDelete = true;

                            }
                            else if (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Where(p => p.isSelected).Count() > 0)//判断是否选择了设备类属
                            {
                                // DeleteCalalogDevice shows its own prompt and removes only
                                // devices of the selected catalog that carry the unallocated
                                // node's Guid.
                                DeleteCalalogDevice(CurrentSelectedProject, CurrentSelectedProject.UnallocatedDeviceChildNode);
                                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmDelete, false, "");
                                isDelete = true;
                            }
                            else if (CurrentSelectedProject.DeviceChildNodeList.Where(p => p.isSelected).Count() > 0)//判断是否选择了设备分类
                            {
                                // Only the first selected child node is deleted.
                                // DeleteDeviceChildNodeDevice prompts by itself, and isDelete
                                // below is set even if the user cancels there.
                                foreach (DeviceChildNode floor1 in CurrentSelectedProject.DeviceChildNodeList)
                                {
                                    if (floor1.isSelected)
                                    {
                                        DeleteDeviceChildNodeDevice(CurrentSelectedProject, floor1);
                                        break;
                                    }
                                }
                                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, tsmDelete, false, "");
                                isDelete = true;
                            }
                            else if (CurrentSelectedProject.DeviceChildNodeList.Where(p => p.DeviceCatalogList != null && p.DeviceCatalogList.Count > 0 && p.DeviceCatalogList.Where(t => t.isSelected).Count() > 0).Count() > 0)
                            {
                                // DeleteCalalogDevice is called once for each child node that has
                                // a selected catalog. The inner break stops after the first hit,
                                // and the called method also handles only that node's first
                                // selected catalog.
                                foreach (DeviceChildNode floor1 in CurrentSelectedProject.DeviceChildNodeList)
                                {
                                    foreach (DeviceCatalog catalog in floor1.DeviceCatalogList)
                                    {
                                        if (catalog.isSelected)
                                        {
                                            DeleteCalalogDevice(CurrentSelectedProject, floor1);
                                            break;
                                        }
                                    }
                                }
                                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmDelete, false, "");
                                isDelete = true;
                            }

                            if (!isDelete)
                            {
                                // This is the fallback when nothing else was selected. Only the
                                // first selected device in myDeviceList is deleted, because of the
                                // break after it.
                                bool IsNeedDeleteData = false;
                                for (int i = 0; i < CurrentSelectedProject.myDeviceList.Count; i++)
                                {
                                    if (CurrentSelectedProject.myDeviceList[i].isSelected)
                                    {
                                        isDelete = true;
                                        IsNeedDeleteData = true;
                                        // This prompt shares isHintDelete with catalog deletion,
                                        // so unchecking it in either place silences both.
                                        if (isHintDelete)
                                        {
                                            ShowDiableForm();
                                            FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[422].CurrentDisplay);
                                            FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                                            FrmHintTmp.CheckChangeEvent += FrmHintTmp_CheckChangeEvent1;
                                            DialogResult hintResult = FrmHintTmp.ShowDialog(FrmDisableParantTmp);
                                            FrmHintTmp.Dispose();
                                            if (hintResult == DialogResult.Cancel)
                                            {
                                                IsNeedDeleteData = false;
                                            }
                                        }
                                        if (IsNeedDeleteData)
                                        {
                                            // Every cleanup call reads the device as
                                            // myDeviceList[i]. It is removed from the list only
                                            // after DeleteDeviceBasic, because removing it earlier
                                            // would make index i point at the next device.
                                            RemoveDeviceConfigControl(CurrentSelectedProject.myDeviceList[i]);

                                            //删除对应附加功能
                                            for (int j = AdditionOrder.Count - 1; j >= 0; j--)
                                            {
                                                AdditionalFunction t = AdditionOrder[j];
                                                if (t.DeviceBasicTmp != null && t.DeviceBasicTmp.Equals(CurrentSelectedProject.myDeviceList[i]))
                                                {
                                                    AdditionOrder.Remove(t);
                                                    break;
                                                }
                                            }
                                            CommonFunction.DeleteDeviceBasic(CompanyProjectTmp, CurrentSelectedProject, CurrentSelectedProject.myDeviceList[i]);
                                            CurrentSelectedProject.myDeviceList.Remove(CurrentSelectedProject.myDeviceList[i]);
                                            //删除对应所有设备类属
                                            ReSetDeviceCatalogList();
                                            pnlFloor.Invalidate();
                                            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmDelete, false, "");
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // Reached on every device path, including cancelled prompts, before the
                        // batch notification.
                        CurrentSelectedProject.isLoadingDeviceListFormFile = false;
                        CurrentSelectedProject.BatchDeleteOrAddDeviceThenNotifiy();
                        //刷新设备清单
                        SetClickFloor();
                    }
                    else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        // With the project itself selected, all zones are cleared, after a prompt
                        // that isHintDeleteAllZone can switch off.
                        if (CurrentSelectedProject.isProjectDevcieSelected)
                        {
                            bool IsNeedDeleteData = true;
                            if (isHintDeleteAllZone)
                            {
                                ShowDiableForm();
                                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1223].CurrentDisplay, true);
                                FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                                FrmHintTmp.CheckChangeEvent += FrmHintDeleteAllZone_CheckChangeEvent;
                                if (FrmHintTmp.ShowDialog(FrmDisableParantTmp) == DialogResult.Cancel)
                                {
                                    IsNeedDeleteData = false;
                                }
                            }

                            if (IsNeedDeleteData)
                            {
                                ClearBuildingStruct();
                            }
                            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmDelete, true, ControlCommonCscont.myLanguageList[1223].CurrentDisplay);
                        }
                        else
                        {
                            // Only the first selected building is handled. After OK, its
                            // descendants from GetChildList are removed, then the building itself.
                            // The break follows immediately, on Cancel as well, so the foreach
                            // never advances over the changed list.
                            foreach (BuildingStruct building in CurrentSelectedProject.myBuildingList)
                            {
                                if (building.isSelected)
                                {
                                    ShowDiableForm();
                                    FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[418].CurrentDisplay);

                                    FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                                    if (FrmHintTmp.ShowDialog(FrmDisableParantTmp) == DialogResult.OK)
                                    {
                                        List<BuildingStruct> buildings = BuildingStruct.GetChildList(building, CurrentSelectedProject);
                                        foreach (BuildingStruct buildingTmp in buildings)
                                        {
                                            CurrentSelectedProject.myBuildingList.Remove(buildingTmp);
                                        }
                                        CurrentSelectedProject.myBuildingList.Remove(building);
                                        FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, tsmDelete, false, "");
                                    }
                                    break;
                                }
                            }
                        }
                        // Zone sizes are recomputed after either zone branch, even when nothing
                        // was removed.
                        GetZoneFunctionSize();
                    }
                    pnlFloor.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Removes the first AdditionOrder entry bound to the device. It then searches pnlConfig3
        /// from the end for the UserConfigControl whose DeviceBasicTmp equals the device, detaches
        /// it, hides it and disposes it. A device with no entry or no control leaves that part
        /// untouched.
        /// </summary>
        public void RemoveDeviceConfigControl(DeviceBasic device)
        {
            Control con = null;
            if (AdditionOrder.Where(p => p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(device)).Count() > 0)
            {
                AdditionalFunction t = AdditionOrder.Where(p => p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(device)).FirstOrDefault();
                AdditionOrder.Remove(t);
            }
            if (pnlConfig3.Controls.Count > 0)
            {
                for (int i = pnlConfig3.Controls.Count - 1; i >= 0; i--)
                {
                    // The break keeps removal to the single matching control nearest the end of
                    // the collection.
                    if (pnlConfig3.Controls[i] is UserConfigControl && (pnlConfig3.Controls[i] as UserConfigControl).DeviceBasicTmp.Equals(device))
                    {
                        con = pnlConfig3.Controls[i];
                        pnlConfig3.Controls.Remove(con);
                        break;
                    }
                }
                if (con != null)
                {
                    con.Visible = false;
                    con.Dispose();
                    con = null;
                }
            }
        }

        /// <summary>
        /// 删除设备分类设施
        /// </summary>
        /// <param name="temp"></param>
        private void DeleteDeviceChildNodeDevice(ProjectStruct project, DeviceChildNode temp)
        {
            try
            {
                // Asks for confirmation, then removes the node from the device lists and from both
                // grids' drop-downs before deleting the node's devices. On Cancel nothing changes.
                ShowDiableForm();
                FrmHint FrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[420].CurrentDisplay);
                FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                if (FrmHintTmp.ShowDialog(FrmDisableParantTmp) == DialogResult.OK)
                {
                    // index is the node's position before removal, and the drop-downs are offset
                    // from it. cb2 has two leading items, so the node sits at index+2; the grid
                    // columns and cells have one, so it sits at index+1. Removing the third node
                    // (index 2) deletes cb2 item 4 and column item 3.
                    int index = project.DeviceChildNodeList.IndexOf(temp);
                    //删除设备列表
                    if (DeviceListGrid.cb2.Items.Count > index + 2)
                        DeviceListGrid.cb2.Items.RemoveAt(index + 2);

                    //修改所有设备项目
                    for (int i = 0; i < DeviceListGrid.MainGrid.RowCount; i++)
                    {
                        // Cells that pointed at the removed node fall back to item 0, and cells
                        // past it shift down by one so they keep their node. With index 2, a cell
                        // at 3 becomes 0, a cell at 5 becomes 4, and a cell at 2 stays.
                        if (DeviceListGrid.MainGrid.Rows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index] is CustomComboBoxDatagridvieCell)
                        {
                            if ((DeviceListGrid.MainGrid.Rows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieCell).CurrentSelectIndex == index + 1)
                                (DeviceListGrid.MainGrid.Rows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieCell).CurrentSelectIndex = 0;
                            if ((DeviceListGrid.MainGrid.Rows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieCell).CurrentSelectIndex > index + 1)
                                (DeviceListGrid.MainGrid.Rows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieCell).CurrentSelectIndex -= 1;
                        }
                    }
                    // The column item is removed only after the cells are renumbered, and only if
                    // the column is the custom type and the item exists.
                    if (DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] is CustomComboBoxDatagridvieColumn && (DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieColumn).Items.Count > index + 1)
                    {
                        (DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieColumn).Items.RemoveAt(index + 1);
                    }

                    //修改附加功能下拉菜单
                    for (int i = 0; i < DeviceListGrid.FunctionMainGrid.RowCount; i++)
                    {
                        // Applies the same renumbering to the function grid, whose device-box
                        // column is addressed through FunctionDeviceBox.
                        if (DeviceListGrid.FunctionMainGrid.Rows[i].Cells[DeviceListGrid.FunctionDeviceBox] is CustomComboBoxDatagridvieCell)
                        {
                            if ((DeviceListGrid.FunctionMainGrid.Rows[i].Cells[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieCell).CurrentSelectIndex == index + 1)
                                (DeviceListGrid.FunctionMainGrid.Rows[i].Cells[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieCell).CurrentSelectIndex = 0;
                            if ((DeviceListGrid.FunctionMainGrid.Rows[i].Cells[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieCell).CurrentSelectIndex > index + 1)
                                (DeviceListGrid.FunctionMainGrid.Rows[i].Cells[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieCell).CurrentSelectIndex -= 1;
                        }
                    }
                    if (DeviceListGrid.FunctionMainGrid.Columns[DeviceListGrid.FunctionDeviceBox] is CustomComboBoxDatagridvieColumn && (DeviceListGrid.FunctionMainGrid.Columns[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieColumn).Items.Count > index + 1)
                    {
                        (DeviceListGrid.FunctionMainGrid.Columns[DeviceListGrid.FunctionDeviceBox] as CustomComboBoxDatagridvieColumn).Items.RemoveAt(index + 1);
                    }

                    //删除设备类别
                    project.DeviceChildNodeList.Remove(temp);

                    //删除该设施对应的所有设备
                    var temp2 = project.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.UserDefined && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).ToList();
                    // The node's devices, UserDefined ones excluded, are copied to a list first so
                    // myDeviceList can change during ForEach. Each device then goes through the
                    // same cleanup as the other delete paths.
                    temp2.ForEach(t =>
                    {
                        project.myDeviceList.Remove(t);
                        //删除对应附加功能
                        for (int i = AdditionOrder.Count - 1; i >= 0; i--)
                        {
                            AdditionalFunction d = AdditionOrder[i];
                            if (d.DeviceBasicTmp != null && d.DeviceBasicTmp.Equals(t))
                            {
                                AdditionOrder.Remove(d);
                                break;
                            }
                        }
                        CommonFunction.DeleteDeviceBasic(CompanyProjectTmp, project, t);
                        RemoveDeviceConfigControl(t);

                        t.Dispose();
                        // Setting t to null only clears the lambda parameter; the device object is
                        // unaffected.
                        t = null;
                    });

                    //删除对应所有设备类属
                    ReSetDeviceCatalogList();
                    DeviceListGrid.MainGrid.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised midway through the grid updates, is only
                // written to Debug output.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 删除设备分类设施对应设备列表下的设施
        /// </summary>
        /// <param name="temp"></param>
        private bool DeleteCalalogDevice(ProjectStruct project, DeviceChildNode temp)
        {
            // Handles only the first selected catalog of the node. Returns true whenever a
            // selected catalog exists, whether the user confirmed or cancelled, and false when
            // there is none.
            bool isHave = false;
            for (int i = 0; i < temp.DeviceCatalogList.Count; i++)
            {
                if (temp.DeviceCatalogList[i].isSelected)
                {
                    isHave = true;
                    bool IsNeedDeleteData = true;
                    if (isHintDelete)
                    {
                        ShowDiableForm();
                        FrmHint FrmHintTmp = new FrmHint(String.Format(ControlCommonCscont.myLanguageList[421].CurrentDisplay, temp.DeviceCatalogList[i].CatalogName));
                        FrmHintTmp.FormClosed += new FormClosedEventHandler(FrmHintTmp_FormClosed);
                        FrmHintTmp.CheckChangeEvent += FrmHintTmp_CheckChangeEvent1;
                        if (FrmHintTmp.ShowDialog(FrmDisableParantTmp) == DialogResult.Cancel)
                        {
                            // Cancel returns true at once, which skips hiding the config controls,
                            // rebuilding the catalogs and repainting.
                            return true;
                        }
                    }
                    if (IsNeedDeleteData)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Devices match by catalog name and by the node's Guid. For catalog X in
                        // node N, a device with DeviceCategory X in N is removed, while one with X
                        // in another node stays.
                        var temp2 = project.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.UserDefined && p.DeviceCategory == temp.DeviceCatalogList[i].CatalogName && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).ToList();
                        temp2.ForEach(t =>
                        {
                            project.myDeviceList.Remove(t);
                            //删除对应附加功能
                            for (int j = AdditionOrder.Count - 1; j >= 0; j--)
                            {
                                AdditionalFunction d = AdditionOrder[j];
                                if (d.DeviceBasicTmp != null && d.DeviceBasicTmp.Equals(t))
                                {
                                    AdditionOrder.Remove(d);
                                    break;
                                }
                            }
                            CommonFunction.DeleteDeviceBasic(CompanyProjectTmp, project, t);
                            RemoveDeviceConfigControl(t);

                            t.Dispose();
                            t = null;
                        });
                    }
                    break;
                }
            }
            // Runs only after a confirmed or unprompted deletion, so the catalog list and tree
            // reflect the removed devices.
            if (isHave)
            {
                SetAllConfigControlVisible(false);

                ReSetDeviceCatalogList();
                pnlFloor.Invalidate();
                return true;
            }
            return false;
        }

        public void ReSetDeviceCatalogList()
        {
            // The catalog rebuild and the size pass run between Enter and Leave on
            // GetFunctionDeviceRectangle, so they happen together as one step. pnlConfig1 is
            // invalidated before them and repaints later on the UI thread.
            GetFunctionDeviceRectangle.Enter();

            pnlConfig1.Invalidate();
            GetDeviceCatalogList();
            GetFunctionDeviceCatalogSize();
            GetFunctionDeviceRectangle.Leave();
        }

        private void FrmHintTmp_CheckChangeEvent1(bool Check)
        {
            // Stores the checkbox state from the single-device and catalog prompts, which decides
            // whether those prompts appear next time.
            isHintDelete = Check;
        }

        private void FrmHintDeleteAllDevice_CheckChangeEvent(bool Check)
        {
            // Stores the checkbox state from the delete-all-devices prompt.
            isHintDeleteAllDevice = Check;
        }

        private void FrmHintDeleteAllZone_CheckChangeEvent(bool Check)
        {
            // Stores the checkbox state from the delete-all-zones prompt.
            isHintDeleteAllZone = Check;
        }

        public void FrmHintTmp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shared FormClosed handler for every FrmHint here. If the owner form
            // FrmDisableParantTmp is still live, it is closed only once the hint's window handle
            // is destroyed, not at FormClosed itself. The parent form is then re-activated.
            if (FrmDisableParantTmp != null && FrmDisableParantTmp.IsHandleCreated && !FrmDisableParantTmp.IsDisposed) ((Form)sender).HandleDestroyed += (s, a) => FrmDisableParantTmp.Close();
            CommonFunction.ActiveForm(this.ParentForm);
        }


    }
}
