/*
 * Handles the events of a device-list user control. A context menu acts on the grid's current row,
 * a BackgroundWorker loads scanned devices into the grid, and a chain of handlers keeps the
 * toolbar controls laid out. Floor/room and device filters update the selection state of
 * CurrentSelectProject before the list is reloaded, and guide hints are painted on the overview
 * tab. DoWork sorts LoadDeviceListTmp and adds each device to MainGrid through Invoke on the UI
 * thread. RunWorkerCompleted clears isAddDevice and calls ShowDeviceList again if loading was
 * stopped. Setting a control's Left raises its LocationChanged event, so moving one control can
 * shift the controls placed after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DeviceCommon;
using CommonUserControl;
using System.Drawing;

namespace Buspro_Studio
{
    public partial class MainDeviceList : CommonUserControl.CustomUserControl
    {
        //********************************
        // 右键菜单-搜索其他设备 - 点击
        //********************************
        private void tsmSearch_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no selected row, and then the click does
            // nothing.
            if (this.MainGrid.CurrentRow != null)
            {
                // The device object is read from the cell in the clDeviceObject column of the
                // current row. Only a HotelHost passes the type test below.
                DeviceBasic tmpDevice = (DeviceBasic)this.MainGrid[MainGrid.clDeviceObject.Index, this.MainGrid.CurrentRow.Index].Value;//获取设备
                if (tmpDevice is DeviceCommon.HotelHost)
                {
                    #region//控制搜索其他在线宾果网关主机中的设备

                    // The flag and the host device are written to shared static state before
                    // SearchEvent is called, so code reached through that call can read them.
                    BusproConst.isSearchDeviceUnderHotelHost = true;//设置搜索出来的设备属性
                    BusproConst.HotelHostDeviceBasicTmp = tmpDevice;
                    BusproConst.FrmMainTmp.SearchEvent();//调用myMainFormTmp打开搜索设备的窗口

                    #endregion
                    return;
                }
            }
        }

        //********************************
        // 右键菜单-打开前 - 检查选中状态
        //********************************
        private void cmsDev_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both items are hidden on every opening, so at most one becomes visible below.
            // Neither is shown when no row is selected.
            this.tsmSearch.Visible = false;
            this.tsmReadBaseVersion.Visible = false;

            if (this.MainGrid.CurrentRow != null)
            {
                // Same lookup of the device object as in tsmSearch_Click.
                DeviceBasic tmpDevice = (DeviceBasic)this.MainGrid[MainGrid.clDeviceObject.Index, this.MainGrid.CurrentRow.Index].Value;//获取设备
                #region//搜索其他在线宾果网关主机中的设备

                // Only devices with DeviceAddType 添加设备 qualify. A HotelHost gets the search item,
                // and a device type listed in NormalButtonPanelSatinSeriesWithBaseVersion gets the
                // read-base-version item.
                if (tmpDevice.DeviceAddType == CommonEnum.DeviceAddType.添加设备)
                {
                    if (tmpDevice is DeviceCommon.HotelHost)
                        this.tsmSearch.Visible = true;
                    else if (NormalPanelDeviceTypeList.NormalButtonPanelSatinSeriesWithBaseVersion.Contains(tmpDevice.DeviceType))
                        this.tsmReadBaseVersion.Visible = true;
                }

                #endregion
            }
        }

        //********************************
        // 加载扫描的设备到设备列表
        //********************************
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception is written to debug output and swallowed,
            // so the grid may be left with only some of the rows.
            try
            {
                // With a null list nothing is added and isAddDevice is left unchanged.
                if (this.LoadDeviceListTmp != null)
                {
                    // isAddDevice stays true while rows are being appended. It is cleared after
                    // the loop and again in RunWorkerCompleted.
                    isAddDevice = true;//开启设备添加线程

                    #region//重新排序

                    // The base order is subnet, then device ID, then remark. Each other
                    // DeviceoOrder value re-sorts by its own key and uses these fields as
                    // tie-breakers. For example, with Reamrk two devices both remarked "Hall" at
                    // 1-5 and 1-2 come out as 1-2 then 1-5. Any other DeviceoOrder value keeps the
                    // base order.
                    List<DeviceBasic> temp = LoadDeviceListTmp.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();
                    if (DeviceoOrder == DeviceListOrderIndex.Reamrk)
                        temp = temp.OrderBy(p => p.Remark).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();
                    else if (DeviceoOrder == DeviceListOrderIndex.Model)
                        temp = temp.OrderBy(p => p.strModel).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();
                    else if (DeviceoOrder == DeviceListOrderIndex.Description)
                        temp = temp.OrderBy(p => p.strDescription).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();
                    else if (DeviceoOrder == DeviceListOrderIndex.DeviceCatalog)
                        temp = temp.OrderBy(p => p.DeviceCategory).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();

                    #endregion
                    // index is shared with the delegate passed to Invoke. Invoke waits until the
                    // UI thread has run the delegate, so temp[index] still refers to the current
                    // device when it is read.
                    int index;
                    for (index = 0; index < temp.Count; index++)
                    {
                        //退出加载
                        if (this.isStopLoadDevice == true)
                            break;

                        //获取当前设备对应的区域信息
                        string strDeviceBox = ControlCommonCscont.myLanguageList[155].CurrentDisplay;//未分配区域
                        // Defaults to index 0 with the unassigned-area text. A matching node gives
                        // its position plus one, so a device in the third child node gets 3.
                        int deviceboxindex = 0;
                        // Project child nodes take precedence, and the GVP node list is only
                        // consulted when no project is selected.
                        if (this.CurrentSelectProject != null)
                        {
                            for (int i = 0; i < this.CurrentSelectProject.DeviceChildNodeList.Count; i++)
                            {
                                if (this.CurrentSelectProject.DeviceChildNodeList[i].DeviceChildNodeGuid == temp[index].DeviceChildNodeGuid)
                                {
                                    deviceboxindex = i + 1;
                                    strDeviceBox = this.CurrentSelectProject.DeviceChildNodeList[i].Name;
                                    break;
                                }
                            }
                        }
                        else if (this.myGVP != null)
                        {
                            for (int i = 0; i < this.myGVP.myDeviceChildNodeList.Count; i++)
                            {
                                // Only GVPModuleInfo devices are matched here, by comparing the
                                // node Guid as a string with PowerBoxGuid. Other devices keep the
                                // unassigned area.
                                if (temp[index] is DeviceCommon.GVP.GVPModuleInfo)
                                {
                                    if (this.myGVP.myDeviceChildNodeList[i].DeviceChildNodeGuid.ToString() == ((DeviceCommon.GVP.GVPModuleInfo)temp[index]).PowerBoxGuid)
                                    {
                                        deviceboxindex = i + 1;
                                        strDeviceBox = this.myGVP.myDeviceChildNodeList[i].Name;
                                        break;
                                    }
                                }
                            }
                        }

                        //添加到设备列表
                        this.MainGrid.Invoke(new Action
                        (
                            delegate
                            {
                                // Adds one grid row on the UI thread, since MainGrid must not be
                                // touched from the worker thread.
                                PublicFunction.AddDeviceToGird(this.CompanyProjectTmp, false, temp[index], this.MainGrid, strDeviceBox, deviceboxindex, 0, false);
                            }
                        ));
                    }

                    // Also reached after a break caused by isStopLoadDevice.
                    isAddDevice = false;//关闭设备添加线程
                }

            }
            catch (System.Exception ex)
            {
                // Errors are only logged, and RunWorkerCompleted still runs afterwards.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

        }

        //********************************
        // 重新显示设备列表
        //********************************
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cleared here as well, because DoWork skips its own reset when an exception
                // leaves the loop early.
                isAddDevice = false;//设置设备添加线程为false

                //未加载完成，重新加载设备列表
                if (isStopLoadDevice == true)
                {
                    // A stopped load is started again with the same LoadDeviceListTmp through
                    // ShowDeviceList.
                    this.ShowDeviceList(LoadDeviceListTmp);
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        //********************************
        // 显示按钮界面
        //********************************
        private void pnlView1_Click(object sender, EventArgs e)
        {
            // Button view: SetbtnBuildingVisible runs first, whether or not UserMainControlTmp is
            // set.
            SetbtnBuildingVisible();

            // Without UserMainControlTmp, neither the floor panel nor the view images change.
            if (this.UserMainControlTmp != null)
            {
                this.UserMainControlTmp.pnlFloorTmp.Visible = false;
                this.pnlView1.BackgroundImage = this.picView1Selected.Image;
                this.pnlView2.BackgroundImage = this.picView2Normal.Image;
            }
        }

        //********************************
        // 显示平面图
        //********************************
        public void pnlView2_Click(object sender, EventArgs e)
        {
            // Plan view: hiding btnBuilding raises VisibleChanged, which moves txtSearch next to
            // pnlView2.
            this.btnBuilding.Visible = false;

            if (this.UserMainControlTmp != null)
            {
                this.UserMainControlTmp.pnlFloorTmp.Visible = true;
                this.pnlView1.BackgroundImage = this.picView1Normal.Image;
                this.pnlView2.BackgroundImage = this.picView2Selected.Image;
            }
        }

        //********************************
        // 楼层按钮 - 控件绘制
        //********************************
        private void btnBuilding_Paint(object sender, PaintEventArgs e)
        {
            // Anti-aliasing is used only for the rounded border and is switched back to None at
            // the end of the handler.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle tabDisplayRectangle = this.btnBuilding.DisplayRectangle;
            // Width and height are reduced by 1 so the right and bottom edges of the 1-pixel
            // border fall inside the control. When the right padding exceeds 40, the switch icon
            // is drawn 12 px from the right edge and centred vertically.
            tabDisplayRectangle.Width = tabDisplayRectangle.Width - 1;
            tabDisplayRectangle.Height = tabDisplayRectangle.Height - 1;
            //绘制 树, 列表图标
            if (this.btnBuilding.Padding.Right > 40)
                e.Graphics.DrawImage(this.picSwitch.Image, tabDisplayRectangle.Width - this.picSwitch.Image.Width - 12, (tabDisplayRectangle.Height - this.picSwitch.Image.Height) / 2);

            //绘制漂亮的蓝色边框线
            using (Pen p = new Pen(ControlCommonCscont.SelectedColorBlue))
            {
                // The border is a rounded rectangle with radius 2, drawn in SelectedColorBlue.
                using (System.Drawing.Drawing2D.GraphicsPath wPath = ControlCommonFunction.GetRoundRectPath(tabDisplayRectangle, 2))
                {
                    e.Graphics.DrawPath(p, wPath);
                }
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        }

        //********************************
        // 楼层按钮 - 大小改变时
        //********************************
        private void btnBuilding_SizeChanged(object sender, EventArgs e)
        {
            SetpnlSearchLeft();
        }

        //********************************
        // 设置搜索框的左边位置
        //********************************
        private void SetpnlSearchLeft()
        {
            // txtSearch follows btnBuilding when it is visible, otherwise pnlView2, with an 8 px
            // gap. For example, btnBuilding at Left 100 with Width 80 puts txtSearch at 188.
            if (btnBuilding.Visible)
                this.txtSearch.Left = this.btnBuilding.Left + this.btnBuilding.Width + 8;
            else
                this.txtSearch.Left = this.pnlView2.Left + this.pnlView2.Width + 8;
        }

        //********************************
        // 楼层按钮 - 位置改变时
        //********************************
        private void btnBuilding_LocationChanged(object sender, EventArgs e)
        {
            // Keeps txtSearch attached when btnBuilding moves.
            SetpnlSearchLeft();
        }

        //********************************
        // 平面图按钮 - 位置改变时
        //********************************
        private void pnlView2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSearchLeft();
        }

        //********************************
        // 搜索按钮(放大镜) - 大小改变时
        //********************************
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            // Triggered by pnlSearch changes, although the position is computed from txtSearch.
            Setcb1Left();
        }

        //********************************
        // 搜索按钮(放大镜) - 位置改变时
        //********************************
        private void pnlSearch_LocationChanged(object sender, EventArgs e)
        {
            Setcb1Left();
        }

        //********************************
        // 设置筛选或楼层的左边位置
        //********************************
        private void Setcb1Left()
        {
            // Places cb1 8 px right of txtSearch. Moving cb1 raises its LocationChanged, which
            // then repositions cb2.
            this.cb1.Left = this.txtSearch.Left + this.txtSearch.Width + 8;
        }

        //********************************
        //筛选设备 - 显示筛选按钮,设置大小改变
        //********************************
        private void cb1_SizeChanged(object sender, EventArgs e)
        {
            Setcb2Left();
        }

        //********************************
        // 筛选设备 - 显示筛选按钮，位置改变
        //********************************
        private void cb1_LocationChanged(object sender, EventArgs e)
        {
            Setcb2Left();
        }

        //********************************
        // 设置筛选设备按钮左边的位置
        //********************************
        private void Setcb2Left()
        {
            // Places cb2 8 px right of cb1.
            this.cb2.Left = this.cb1.Left + this.cb1.Width + 8;
        }

        //********************************
        // 楼层按钮 - 可见性改变
        //********************************
        private void btnBuilding_VisibleChanged(object sender, EventArgs e)
        {
            // Visibility decides which control SetpnlSearchLeft anchors txtSearch to.
            SetpnlSearchLeft();
        }
        #region//区域，房号相关

        //********************************
        // 楼层按钮 - 点击，打开楼层与房间
        //********************************
        private void btnBuilding_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the area list is reloaded only after it closes.
            using (FrmChooseHouseAndAddHouse frm = new FrmChooseHouseAndAddHouse(this.CompanyProjectTmp, this.UserMainControlTmp))
                frm.ShowDialog(this.ParentForm);
            this.UserMainControlTmp.GetDeviceCatalogList();//加载区域
        }

        //********************************
        // 设计概览 - 楼层与房间的过滤，位置改变
        //********************************
        private void pnlSearchFunction_LocationChanged(object sender, EventArgs e)
        {
            // Both position and size changes of pnlSearchFunction call the same placement.
            SetcbFunctionLeft();
        }

        //********************************
        // 设计概览 - 楼层与房间的过滤，大小改变
        //********************************
        private void pnlSearchFunction_SizeChanged(object sender, EventArgs e)
        {
            SetcbFunctionLeft();
        }

        //********************************
        //设置选择设备的左边位置
        //********************************
        private void SetcbDeviceLeft()
        {
            // First link of the chain cbFunction1 → cbDevice → pnlFloorAndRoom → lbFilterRemark,
            // with an 8 px gap between each pair.
            this.cbDevice.Left = this.cbFunction1.Left + this.cbFunction1.Width + 8;
        }

        //********************************
        // 选择设备 - 位置更改
        //********************************
        private void cbFunction1_LocationChanged(object sender, EventArgs e)
        {
            SetcbDeviceLeft();
        }

        //********************************
        // 选择设备 - 大小更改
        //********************************
        private void cbFunction1_SizeChanged(object sender, EventArgs e)
        {
            SetcbDeviceLeft();
        }

        //********************************
        // 设置区域筛选的左边位置
        //********************************
        private void SetpnlFloorAndRoomLeft()
        {
            // Moving pnlFloorAndRoom in turn moves lbFilterRemark through
            // pnlFloorAndRoom_LocationChanged.
            this.pnlFloorAndRoom.Left = this.cbDevice.Left + this.cbDevice.Width + 8;
        }

        //********************************
        //选择设备 - 位置更改
        //********************************
        private void cbDevice_LocationChanged(object sender, EventArgs e)
        {
            SetpnlFloorAndRoomLeft();
        }

        //********************************
        // 选择设备 - 大小更改
        //********************************
        private void cbDevice_SizeChanged(object sender, EventArgs e)
        {
            SetpnlFloorAndRoomLeft();
        }

        //********************************
        // 设计概览 - 楼层与房间过滤，单击
        //********************************
        private void pnlFloorAndRoom_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so it always lists the project's current floors
            // and rooms.
            cmsFloorAndRoom.Items.Clear();
            //显示项目节点
            BusproProjectCustomMenuStripMenuItem tmpItem2 = new BusproProjectCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[1997].CurrentDisplay);
            tmpItem2.AutoSize = true;
            tmpItem2.isProjectNode = true;
            tmpItem2.Click += FunctionBuilding_Click;
            tmpItem2.Padding = new Padding(0, 6, 0, 7);
            tmpItem2.Margin = new Padding(0, 0, 0, 0);
            tmpItem2.TextAlign = ContentAlignment.MiddleLeft;
            tmpItem2.Font = this.cmsFloorAndRoom.Font;
            tmpItem2.ForeColor = this.lbFoorAndRoom.ForeColor;
            tmpItem2.BackColor = Color.White;
            this.cmsFloorAndRoom.Items.Add(tmpItem2);
            //未分配区域节点
            tmpItem2 = new BusproProjectCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            tmpItem2.AutoSize = true;
            tmpItem2.isUnAssignedNode = true;
            tmpItem2.Click += FunctionBuilding_Click;
            tmpItem2.Padding = new Padding(0, 6, 0, 7);
            tmpItem2.Margin = new Padding(0, 0, 0, 0);
            tmpItem2.TextAlign = ContentAlignment.MiddleLeft;
            tmpItem2.Font = this.cmsFloorAndRoom.Font;
            tmpItem2.ForeColor = this.lbFoorAndRoom.ForeColor;
            tmpItem2.BackColor = Color.White;
            this.cmsFloorAndRoom.Items.Add(tmpItem2);

            if (this.CurrentSelectProject != null)
            {
                var myBuildingList = this.CurrentSelectProject.myBuildingList.ToList();
                // Any entry with no parent (Guid.Empty) or of type Floor is listed at the top
                // level.
                var QueryList = myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.Floor).ToList();
                foreach (var p in QueryList)
                {
                    //添加楼层
                    tmpItem2 = new BusproProjectCustomMenuStripMenuItem(p.Room);
                    tmpItem2.AutoSize = true;
                    tmpItem2.Padding = new Padding(0, 6, 0, 7);
                    tmpItem2.Margin = new Padding(0, 0, 0, 0);
                    tmpItem2.TextAlign = ContentAlignment.MiddleLeft;
                    tmpItem2.Font = this.cmsFloorAndRoom.Font;
                    tmpItem2.ForeColor = this.lbFoorAndRoom.ForeColor;
                    tmpItem2.BuildingStructTmp = p;
                    tmpItem2.Click += FunctionBuilding_Click;
                    tmpItem2.BackColor = Color.White;
                    //添加房间
                    LoadBuildingList(tmpItem2, myBuildingList, p);
                    this.cmsFloorAndRoom.Items.Add(tmpItem2);
                }
            }

            // Opens the menu directly below pnlFloorAndRoom.
            this.cmsFloorAndRoom.Show(this.pnlFloorAndRoom, 0, this.pnlFloorAndRoom.Height);
        }

        //********************************
        // 加载楼层与房间
        //********************************
        private void LoadBuildingList(BusproProjectCustomMenuStripMenuItem node, List<DeviceCommon.BuildingStruct> myBuildingList, DeviceCommon.BuildingStruct building)
        {
            // Selects the direct children by ParentGuid. With none, the node gets no submenu and
            // IsShowItemHint is left unchanged.
            var QueryList = myBuildingList.Where(P => P.ParentGuid == building.BuildingGuid).ToList();
            foreach (var p in QueryList)
            {
                BusproProjectCustomMenuStripMenuItem tmpItem = new BusproProjectCustomMenuStripMenuItem(p.Room);
                tmpItem.AutoSize = true;
                tmpItem.Padding = new Padding(0, 6, 0, 7);
                tmpItem.Margin = new Padding(0, 0, 0, 0);
                tmpItem.TextAlign = ContentAlignment.MiddleLeft;
                tmpItem.BuildingStructTmp = p;
                tmpItem.Click += FunctionBuilding_Click;
                tmpItem.Font = this.cmsFloorAndRoom.Font;
                tmpItem.ForeColor = this.lbFoorAndRoom.ForeColor;
                tmpItem.BackColor = Color.White;

                node.DropDownItems.Add(tmpItem);
                // Set once any child is added.
                node.IsShowItemHint = true;
                // Each child is sized to the current drop-down width.
                tmpItem.Width = node.DropDown.Width;
            }
        }

        //********************************
        // 设计概览 - 楼层与房间筛选 - 单击过滤
        //********************************
        private void FunctionBuilding_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the sender is a menu item and a project is selected.
            if (sender is BusproProjectCustomMenuStripMenuItem)
            {
                if (this.CurrentSelectProject != null)
                {
                    // All selection state is cleared first, so after the click only one of these
                    // is marked: the project node, the unassigned node, or a single building
                    // entry.
                    this.CurrentSelectProject.isProjectDevcieSelected = false;
                    this.CurrentSelectProject.isZoneUnallocateSelected = false;

                    this.CurrentSelectProject.myBuildingList.ToList().ForEach(p => p.isSelected = false);
                    // myRoomGuid stays empty unless a floor or room is chosen.
                    this.myRoomGuid = Guid.Empty;
                    BusproProjectCustomMenuStripMenuItem tmpItem = (BusproProjectCustomMenuStripMenuItem)sender;
                    if (tmpItem.isProjectNode)
                    {
                        this.CurrentSelectProject.isProjectDevcieSelected = true;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
                    }
                    else if (tmpItem.isUnAssignedNode)
                    {
                        this.CurrentSelectProject.isZoneUnallocateSelected = true;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                    }
                    else
                    {
                        if (tmpItem.BuildingStructTmp != null)
                        {
                            this.myRoomGuid = tmpItem.BuildingStructTmp.BuildingGuid;
                            tmpItem.BuildingStructTmp.isSelected = true;

                            // A floor shows its own Room text. Any other type shows the name built
                            // by GetZoneAllName.
                            if (tmpItem.BuildingStructTmp.roomType == RoomType.Floor)
                                lbFoorAndRoom.Text = tmpItem.BuildingStructTmp.Room;
                            else
                                lbFoorAndRoom.Text = BuildingStruct.GetZoneAllName(tmpItem.BuildingStructTmp, this.CurrentSelectProject);
                        }
                    }

                    // Reloads the list after the new filter state is set.
                    GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
                }
            }
        }

        #endregion

        #region//设计概览 - 设备筛选相关

        //********************************
        // 设计概览 - 设备概览筛选 - 加载项目设备信息
        //********************************
        public void LoadDeviceInfo()
        {
            // isLoadDeviceList makes cbDevice_SelectedIndexChanged return early while items are
            // filled and SelectedIndex is set here. This stops the filter from being reapplied
            // during the rebuild.
            isLoadDeviceList = true;
            this.cbDevice.Items.Clear();
            // ProjectDeviceList runs parallel to the combo items, offset by one: item 0 is [all
            // devices] and item i+1 is ProjectDeviceList[i].
            this.ProjectDeviceList.Clear();
            this.cbDevice.Items.Add(ControlCommonCscont.myLanguageList[335].CurrentDisplay);//[所有设备]

            if (this.CurrentSelectProject != null)//请排除 设备通道 - 设备绑定的是设备类型
            {
                // Entries added as device channels (添加设备设备通道) are excluded.
                List<DeviceBasic> myDeviceList = this.CurrentSelectProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.添加设备设备通道).ToList();
                List<DeviceBasic> ProjectDeviceListTmp = myDeviceList.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();
                for (int i = 0; i < ProjectDeviceListTmp.Count; i++)
                {
                    DeviceBasic tmpDevice = ProjectDeviceListTmp[i];
                    this.ProjectDeviceList.Add(tmpDevice);
                    // The item text is subnet-device(remark). For example, subnet 1, device 12 and
                    // remark Lobby give "1-12(Lobby)".
                    this.cbDevice.Items.Add(String.Format("{0}-{1}({2})", tmpDevice.SubnetID.ToString(), tmpDevice.DeviceID.ToString(), tmpDevice.Remark));

                    // Reselects the device stored in the current filter, so the choice survives a
                    // reload.
                    if (tmpDevice.Equals(ProjectDeviceFilterTmp.DeviceBasicTmp))
                    {
                        this.cbDevice.SelectedIndex = i + 1;
                    }
                }

                // Falls back to [all devices] when no stored device matched. Without a project,
                // only that item exists and no index is set.
                if (this.cbDevice.SelectedIndex < 0)
                    this.cbDevice.SelectedIndex = 0;
            }
            isLoadDeviceList = false;
        }

        //********************************
        // 设计概览 - 设备概览筛选 - 选中改变
        //********************************
        private void cbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes made by LoadDeviceInfo itself.
            if (isLoadDeviceList)
                return;

            if (this.cbDevice.SelectedIndex < 0)
                return;

            // Index 0 ([all devices]) clears the device filter.
            if (this.cbDevice.SelectedIndex == 0)
                ProjectDeviceFilterTmp.DeviceBasicTmp = null;
            else
            {
                // Index n maps to ProjectDeviceList[n-1], so index 3 needs at least 3 entries and
                // reads element 2. Otherwise the previous filter is kept.
                if (ProjectDeviceList.Count >= this.cbDevice.SelectedIndex)
                    ProjectDeviceFilterTmp.DeviceBasicTmp = ProjectDeviceList[this.cbDevice.SelectedIndex - 1];
            }

            // Reloads the list with the updated device filter.
            GetSelectedCustomLabelToolStripMenuItemAddStarThreadLoadList();
        }

        #endregion
        //********************************
        // 设置备注筛选的左边位置
        //********************************
        private void SetlbFilterRemarkLeft()
        {
            // Places lbFilterRemark 8 px right of pnlFloorAndRoom.
            this.lbFilterRemark.Left = this.pnlFloorAndRoom.Left + this.pnlFloorAndRoom.Width + 8;
        }

        //********************************
        // 设计概览 - 备注筛选 - 大小改变
        //********************************
        private void lbFilterRemark_SizeChanged(object sender, EventArgs e)
        {
        }

        //********************************
        // 设计概览 - 房间，区域过滤，位置改变
        //********************************
        private void pnlFloorAndRoom_LocationChanged(object sender, EventArgs e)
        {
            // Keeps lbFilterRemark attached when pnlFloorAndRoom moves.
            SetlbFilterRemarkLeft();
        }

        //********************************
        // 设计概览 - 备注区域，位置改变
        //********************************
        private void lbFilterRemark_LocationChanged(object sender, EventArgs e)
        {
        }

        private void pnlFloorAndRoom_SizeChanged(object sender, EventArgs e)
        {
            // Width changes also shift lbFilterRemark.
            SetlbFilterRemarkLeft();
        }

        //********************************
        // 设计概览 - 绘制 - 房间引导页
        //********************************
        private void tabBasic_Paint(object sender, PaintEventArgs e)
        {
            // The guide is drawn only for the project types "RealEstate" and "Hotel" while no
            // project node is selected.
            if (this.CompanyProjectTmp.projectType == "RealEstate" || this.CompanyProjectTmp.projectType == "Hotel")
            {
                if (this.CurrentSelectProject == null)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // The image is centred horizontally and placed 50 px above the vertical
                    // centre.
                    e.Graphics.DrawImage(this.picHintOpen.Image, (this.tabBasic.Width - this.picHintOpen.Image.Width) / 2, (this.tabBasic.Height - this.picHintOpen.Image.Height) / 2 - 50);

                    using (Brush blackBrush = new SolidBrush(System.Drawing.Color.FromArgb(153, 153, 153)))
                    {
                        string strString = ControlCommonCscont.myLanguageList[1448].CurrentDisplay;//添加房间提示语
                        using (Font drawFontNormal = new System.Drawing.Font(this.tabBasic.Font.FontFamily, 18, FontStyle.Regular))
                        {
                            SizeF drawSizef = e.Graphics.MeasureString(strString, drawFontNormal);
                            // y = (H - h + 162) / 2 - 50 equals the centred position plus 81 minus
                            // 50. This places the text 31 px below vertical centre.
                            e.Graphics.DrawString(strString, drawFontNormal, blackBrush, (this.tabBasic.Width - drawSizef.Width) / 2, (this.tabBasic.Height - drawSizef.Height + 162) / 2 - 50);
                        }
                    }

                    string strAdd = ControlCommonCscont.myLanguageList[2226].CurrentDisplay;
                    SizeF s1 = e.Graphics.MeasureString(strAdd, this.Font);
                    // A 120×32 button centred horizontally, 81 px below vertical centre. With a
                    // tab height of 400, the top is (400 - 32 + 162) / 2 = 265, so it spans y
                    // 265–297.
                    Rectangle tmpremark = new Rectangle((this.tabBasic.Width - 120) / 2, (this.tabBasic.Height - 32 + 162) / 2, 120, 32);
                    using (Brush darkBrush = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                    {
                        using (System.Drawing.Drawing2D.GraphicsPath path1 = ControlCommonFunction.GetRoundRectPath(tmpremark, 4))
                        {
                            e.Graphics.FillPath(darkBrush, path1);
                        }
                    }

                    //白色文字
                    using (Brush w = new SolidBrush(System.Drawing.Color.White))
                    {
                        using (StringFormat tmpsf = new StringFormat())
                        {
                            tmpsf.LineAlignment = StringAlignment.Center;
                            tmpsf.Alignment = StringAlignment.Center;

                            // The text is centred both ways inside the button rectangle, using
                            // btnBuilding's font.
                            e.Graphics.DrawString(strAdd, this.btnBuilding.Font, w, tmpremark, tmpsf);
                        }
                    }

                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                }
            }
        }

        //********************************
        // 设计概览 - 房间引导页 - 添加房号
        //********************************
        private void tabBasic_MouseDown(object sender, MouseEventArgs e)
        {
            // Same project-type test as in tabBasic_Paint, but the hit test does not check
            // CurrentSelectProject.
            if (this.CompanyProjectTmp.projectType == "RealEstate" || this.CompanyProjectTmp.projectType == "Hotel")
            {
                // Must match the rectangle painted in tabBasic_Paint, or clicks will miss the
                // drawn button.
                Rectangle remark1 = new Rectangle((this.tabBasic.Width - 120) / 2, (this.tabBasic.Height - 32 + 162) / 2, 120, 32);
                if (remark1.Contains(e.X, e.Y))
                {
                    // Reuses the floor-and-room click handler, so the same dialog and area reload
                    // follow.
                    btnBuilding_Click(this.btnBuilding, e);//打开楼层与房间
                }
            }
        }

        //********************************
        // 引导导航页
        //********************************
        private void tsmSysHouse_Click(object sender, EventArgs e)
        {
            if (this.UserMainControlTmp != null)
            {
                // Forwards the click to UserMainControlTmp. Nothing happens when it is null.
                this.UserMainControlTmp.tsmSysHouse_Click(sender, e);
            }
        }
    }
}
