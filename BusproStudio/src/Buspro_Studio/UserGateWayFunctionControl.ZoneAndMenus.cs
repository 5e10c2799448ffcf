/*
 * Builds the floor-and-room filter menu and reacts to its choices, and handles the grid's context
 * menu and the layout of the button bar. lbZone_Click fills cmsFloorAndRoom with a whole-project
 * entry, an unassigned entry and one entry per top-level zone, each with its direct children.
 * Every entry routes to FunctionBuilding_Click. That handler records the choice in
 * isProjectDevcieSelected, CurrentSelectedZoneGuid and the label, then re-runs the search refresh
 * so the grid is filtered again. The layout handlers chain right to left: a size or visibility
 * change repositions one button, whose move in turn repositions the button to its left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;


namespace Buspro_Studio
{
    public partial class UserGateWayFunctionControl : CommonUserControl.CustomUserControl
    {
        #region Air

        private void lbZone_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt from scratch on every click, so zones added or renamed since the
            // last opening show up without extra bookkeeping.
            cmsFloorAndRoom.Items.Clear();
            // First fixed entry: flagged isProjectNode so the click handler treats it as the whole
            // project rather than a zone.
            DeviceCommon.DeviceCommonCustomMenuStripMenuItem newdisplayEnabledItem = new DeviceCommon.DeviceCommonCustomMenuStripMenuItem(CommonUserControl.ControlCommonCscont.myLanguageList[1997].CurrentDisplay);
            newdisplayEnabledItem.AutoSize = true;
            newdisplayEnabledItem.isProjectNode = true;

            newdisplayEnabledItem.Click += FunctionBuilding_Click;
            newdisplayEnabledItem.Padding = new Padding(0, 6, 0, 7);
            newdisplayEnabledItem.Margin = new Padding(0, 0, 0, 0);
            newdisplayEnabledItem.TextAlign = ContentAlignment.MiddleLeft;
            newdisplayEnabledItem.Font = cmsFloorAndRoom.Font;
            newdisplayEnabledItem.ForeColor = lbFoorAndRoom.ForeColor;
            newdisplayEnabledItem.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(newdisplayEnabledItem);

            // Second fixed entry: flagged isUnAssignedNode; choosing it filters by Guid.Empty.
            newdisplayEnabledItem = new DeviceCommon.DeviceCommonCustomMenuStripMenuItem(CommonUserControl.ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            newdisplayEnabledItem.AutoSize = true;
            newdisplayEnabledItem.isUnAssignedNode = true;
            newdisplayEnabledItem.Click += FunctionBuilding_Click;
            newdisplayEnabledItem.Padding = new Padding(0, 6, 0, 7);
            newdisplayEnabledItem.Margin = new Padding(0, 0, 0, 0);
            newdisplayEnabledItem.TextAlign = ContentAlignment.MiddleLeft;
            newdisplayEnabledItem.Font = cmsFloorAndRoom.Font;
            newdisplayEnabledItem.ForeColor = lbFoorAndRoom.ForeColor;
            newdisplayEnabledItem.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(newdisplayEnabledItem);

            if (this.ProjectCommonTmp != null)
            {
                // Copies the building list once so the top-level filter and every child lookup in
                // LoadBuildingList work on the same snapshot.
                List<DeviceCommon.BuildingStruct> tmp = this.ProjectCommonTmp.myBuildingList.ToList();
                // Top level is roots plus every Floor, so a floor that has a parent appears both
                // here and under its parent.
                List<DeviceCommon.BuildingStruct> levelOneWithDevceTypeEqualZone = tmp.Where(p => p.ParentGuid == Guid.Empty || p.roomType == DeviceCommon.RoomType.Floor).ToList();
                foreach (var item in levelOneWithDevceTypeEqualZone)
                {
                    DeviceCommon.DeviceCommonCustomMenuStripMenuItem displayEnabledItem = new DeviceCommon.DeviceCommonCustomMenuStripMenuItem(item.Room);
                    displayEnabledItem.AutoSize = true;
                    displayEnabledItem.Padding = new Padding(0, 6, 0, 7);
                    displayEnabledItem.Margin = new Padding(0, 0, 0, 0);
                    displayEnabledItem.TextAlign = ContentAlignment.MiddleLeft;
                    displayEnabledItem.Font = cmsFloorAndRoom.Font;
                    displayEnabledItem.ForeColor = lbFoorAndRoom.ForeColor;
                    displayEnabledItem.BuildingStructTmp = item;
                    displayEnabledItem.Click += FunctionBuilding_Click;
                    displayEnabledItem.BackColor = Color.White;
                    // Children are attached before the item is added to the strip, so its
                    // drop-down is complete when shown.
                    LoadBuildingList(displayEnabledItem, tmp, item);
                    cmsFloorAndRoom.Items.Add(displayEnabledItem);
                }

            }
            // Pops the menu just under the panel's bottom edge, aligned with its left side.
            cmsFloorAndRoom.Show(pnlFloorAndRoom, 0, pnlFloorAndRoom.Height);
        }
        /// <summary>
        /// Adds only the direct children of building (ParentGuid equal to its BuildingGuid) as
        /// drop-down items; it does not recurse, so a menu shows at most two levels. With no
        /// children, node gets no drop-down and IsShowItemHint stays unchanged.
        /// </summary>
        private void LoadBuildingList(DeviceCommon.DeviceCommonCustomMenuStripMenuItem node, List<DeviceCommon.BuildingStruct> myBuildingList, DeviceCommon.BuildingStruct building)
        {
            var datasTemp = myBuildingList.Where(P => P.ParentGuid == building.BuildingGuid).ToList<DeviceCommon.BuildingStruct>();
            foreach (var item in datasTemp)
            {
                DeviceCommon.DeviceCommonCustomMenuStripMenuItem displayEnabledItem = new DeviceCommon.DeviceCommonCustomMenuStripMenuItem(item.Room);
                displayEnabledItem.AutoSize = true;
                displayEnabledItem.Padding = new Padding(0, 6, 0, 7);
                displayEnabledItem.Margin = new Padding(0, 0, 0, 0);
                displayEnabledItem.TextAlign = ContentAlignment.MiddleLeft;
                displayEnabledItem.BuildingStructTmp = item;
                displayEnabledItem.Click += FunctionBuilding_Click;
                displayEnabledItem.Font = cmsFloorAndRoom.Font;
                displayEnabledItem.ForeColor = lbFoorAndRoom.ForeColor;
                displayEnabledItem.BackColor = Color.White;
                node.DropDownItems.Add(displayEnabledItem);
                node.IsShowItemHint = true;
                // Child items take the width of the parent's drop-down so the rows line up.
                displayEnabledItem.Width = node.DropDown.Width;
            }
        }

        private void FunctionBuilding_Click(object sender, EventArgs e)
        {
            // Ignores clicks from anything that is not one of the custom menu items, since the
            // flags read below exist only on that type.
            if (sender is DeviceCommon.DeviceCommonCustomMenuStripMenuItem)
            {
                if (this.ProjectCommonTmp != null)
                {
                    // Cleared first so that only the project entry leaves it true; zone and
                    // unassigned choices fall through with it false.
                    isProjectDevcieSelected = false;
                    DeviceCommon.DeviceCommonCustomMenuStripMenuItem node = (DeviceCommon.DeviceCommonCustomMenuStripMenuItem)sender;
                    if (node.isProjectNode)
                    {
                        // The project entry does not touch CurrentSelectedZoneGuid, so the
                        // previous zone value remains stored.
                        isProjectDevcieSelected = true;
                        lbFoorAndRoom.Text = CommonUserControl.ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
                    }
                    else if (node.isUnAssignedNode)
                    {
                        CurrentSelectedZoneGuid = Guid.Empty;
                        lbFoorAndRoom.Text = CommonUserControl.ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                    }
                    else if (node.BuildingStructTmp != null)
                    {
                        CurrentSelectedZoneGuid = node.BuildingStructTmp.BuildingGuid;
                        // Floors are labelled with their own room name; deeper zones use
                        // GetZoneAllName, which is given the project to build the label.
                        if (node.BuildingStructTmp.roomType == DeviceCommon.RoomType.Floor)
                            lbFoorAndRoom.Text = node.BuildingStructTmp.Room;
                        else
                            lbFoorAndRoom.Text = DeviceCommon.BuildingStruct.GetZoneAllName(node.BuildingStructTmp, this.ProjectCommonTmp);
                    }

                    // Re-runs the search refresh so the grid is redrawn under the new zone filter;
                    // it does nothing while isLoad is set.
                    this.txtSearch_AccountChanged(this.txtSearch, null);
                }
            }
        }
        private void btnZigbeeDevice_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLetf();
        }
        private void btnMonitor_VisibleChanged(object sender, EventArgs e)
        {
            SetbtnZigbeeDeviceLeft();
        }
        /// <summary>
        /// Pins btnMonitor to the right edge of pnlButton with an 8 px gap, e.g. panel width 800
        /// and button width 100 give Left 692.
        /// </summary>
        private void SetbtnMonitorLeft()
        {
            btnMonitor.Left = pnlButton.Width - btnMonitor.Width - 8;
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            FrmAddSourceMonitor frm = new FrmAddSourceMonitor(this.CompanyProjectTmp, this.ProjectCommonTmp, this.GateWayCommonTmp);
            frm.ShowDialog(this.ParentForm);
            // Redisplays the gateway's sid list in stored order after the dialog closes, since the
            // dialog works on the same gateway object.
            ShowInfo(GateWayCommonTmp.SidLists.objects.ToList(), false);
        }

        private void btnZigbeeDevice_VisibleChanged(object sender, EventArgs e)
        {
            SetbtnAddLetf();
        }
        #endregion

        /// <summary>
        /// Runs each time the grid's context menu opens: both optional items are hidden first, and
        /// only the size item is re-shown when its conditions hold.
        /// </summary>
        private void tsm_Opening(object sender, CancelEventArgs e)
        {
            this.tsmChangedCCT.Visible = false;
            tsmBigAnSmall.Visible = false;
            if (MainGrid.CurrentRow != null)
            {
                // The object column holds the sidObject itself, so the row's data is read from
                // that cell.
                if (MainGrid.Rows[MainGrid.CurrentRow.Index].Cells[this.clObjectIndex.Index].Value != null
                    && MainGrid.Rows[MainGrid.CurrentRow.Index].Cells[this.clObjectIndex.Index].Value is DeviceCommon.GateWayCommon.sidObject)
                {
                    DeviceCommon.GateWayCommon.sidObject temp = (DeviceCommon.GateWayCommon.sidObject)MainGrid.Rows[MainGrid.CurrentRow.Index].Cells[this.clObjectIndex.Index].Value;
                    // The size item is offered only for an object whose src is set, is not the
                    // literal "velveren", and already has a Buspro driver entry with the same sid.
                    if (temp.src != null 
                        && temp.src != "velveren"
                        && GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count() > 0)
                    {
                        tsmBigAnSmall.Visible = true;
                    }
                }
            }
        }

        private void tsmChangedCCT_Click(object sender, EventArgs e)
        {
            // Visits every selected row; only rows whose spk is "light.dimming" are changed.
            for (int i = MainGrid.RowCount - 1; i >= 0; i--)
            {
                if (MainGrid.Rows[i].Selected)
                {
                    DeviceCommon.GateWayCommon.sidObject temp = (DeviceCommon.GateWayCommon.sidObject)MainGrid.Rows[i].Cells[this.clObjectIndex.Index].Value;
                    if (temp.spk == "light.dimming")
                    {
                        temp.spk = "light.cct";
                        // Re-checks the object's attributes after the type change so they match
                        // the new spk.
                        DeviceCommon.GateWayCommon.CheckSidObjectAttribut(temp);
                        foreach (var item in GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects)
                        {
                            if (item.sid == temp.sid)
                            {
                                // The matching Buspro driver entries get the same spk so the
                                // stored driver data agrees with the grid.
                                item.spk = temp.spk; //chaned display on db
                            }
                        }
                        temp.isSaveInfo = true;
                    }
                }
            }
            // Marks the Buspro driver list as changed once, after all rows are processed.
            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
            var saveDataTmp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(p => p.spk).ToList<DeviceCommon.GateWayCommon.sidObject>();
            ShowInfo(saveDataTmp, true);
        }

        private void tsmBigAnSmall_Click(object sender, EventArgs e)
        {

            // Works on the current row; tsm_Opening shows this item only when that row holds a
            // sidObject with a Buspro entry.
            DeviceCommon.GateWayCommon.sidObject temp = (DeviceCommon.GateWayCommon.sidObject)MainGrid.Rows[MainGrid.CurrentRow.Index].Cells[this.clObjectIndex.Index].Value;
            FrmSetBusproBigAndSmall frm = new FrmSetBusproBigAndSmall(GateWayCommonTmp, temp);
            frm.ShowDialog(this.ParentForm);
        }

        private void lbRefreshTime_SizeChanged(object sender, EventArgs e)
        {
            SetlbRefreshTimeLeft();
        }
        private void pnlButton_LocationChanged(object sender, EventArgs e)
        {
            SetpnlButtonWidth();
        }

        /// <summary>
        /// Repositions the buttons anchored to the panel's right edge; the buttons placed relative
        /// to them follow through their own location events.
        /// </summary>
        private void pnlButton_SizeChanged(object sender, EventArgs e)
        {
            SetbtnZigbeeDeviceLeft();
            SetbtnMonitorLeft();
            SetbtnAddLetf();
        }

        private void btnAddBusFunction_LocationChanged(object sender, EventArgs e)
        {
            // Places btnExportKNX 8 px to the left of btnAddBusFunction, the last link of the
            // right-to-left button chain.
            btnExportKNX.Left = btnAddBusFunction.Left - btnExportKNX.Width - 8;
        }
    }
}
