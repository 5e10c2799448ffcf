/*
 * Main logic of the gateway function control: it keeps the rows of MainGrid in step with the
 * gateway's sid objects and their KNX and Buspro driver entries. Cell edits are written back to
 * the sidObject in the hidden object column, and driver entries are added or removed as the
 * control checkboxes are ticked. Every refresh takes GateWayCommonTmp.SidLists, sorts it and
 * passes it to ShowInfo; header clicks, the view switch, the search box and the filter combo all
 * end there. The shared isLoad flag suppresses the edit and search handlers while code writes grid
 * cells itself. Button positions are computed right to left inside pnlButton with 8 px gaps.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using SplashForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;
using static DeviceCommon.GateWayCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 用户自定义控件-网关功能主界面控件
    /// </summary>
    public partial class UserGateWayFunctionControl : CustomUserControl
    {
        /// <summary>
        /// KNX设备项修改的时候触发的方法
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from an edit is only written to debug output, so a bad value leaves
            // the grid as it was and does not reach the user.
            try
            {
                //加载中不触发
                if (isLoad)
                    return;

                // Header cells (index -1) raise this event too and carry no object row.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // A cleared cell is replaced by an empty string; that write raises the event
                // again, and the second pass handles the value.
                if (MainGrid[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    MainGrid[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
                // Every branch below edits this sidObject, which is stored whole in the object
                // column.
                sidObject temp = (sidObject)MainGrid[clObjectIndex.Index, e.RowIndex].Value;
                string tmpValue = MainGrid[e.ColumnIndex, e.RowIndex].Value.ToString();

                if (e.ColumnIndex == clCheck.Index)
                {
                    // The checkbox applies only to these three sources; a ticked box ("true")
                    // means the function is uploaded, so the "un-upload" flag is set to its
                    // negation.
                    if (temp.src == "zigbee" ||
                        temp.src == "MultModbusClient" ||
                        temp.src == "DKAirConditioner")
                    {
                        if (tmpValue.ToLower() == "true")
                            temp.isUnUploadZigbeeFunction = false;
                        else temp.isUnUploadZigbeeFunction = true;
                    }
                }
                else if (e.ColumnIndex == clName.Index)
                {
                    if (MainGrid[e.ColumnIndex, e.RowIndex].Value == null)
                        MainGrid[e.ColumnIndex, e.RowIndex].Value = "";
                    temp.name = tmpValue;
                }
                else if (e.ColumnIndex == clKnxControl.Index)
                {
                    // Ticking adds a KNX driver entry and shows a placeholder text in the group
                    // address column until an address is set.
                    if (tmpValue.ToLower() == "true")
                    {
                        CommonFunction.AddKnxDiverControl(GateWayCommonTmp, temp);

                        MainGrid[clGroupAddress.Index, e.RowIndex].Value = ControlCommonCscont.myLanguageList[256].CurrentDisplay;
                    }
                    else
                    {
                        // Unticking removes the first KNX entry with the same sid and resets the
                        // address column to "-"; with no entry, nothing changes.
                        if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
                        {
                            AddDeviceDBKNXObjects oo = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).FirstOrDefault();
                            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Remove(oo);
                            MainGrid[clGroupAddress.Index, e.RowIndex].Value = "-";

                            MainGrid.Invalidate();
                        }
                    }

                    // In the KNX view the side panel shows the current row, so it is refreshed to
                    // reflect the new entry.
                    if (MySwitch.CurrentSelectedIndex == 1)
                    {
                        MainGrid_SelectionChanged(MainGrid, e);
                    }
                }
                else if (e.ColumnIndex == clBusControl.Index)
                {

                    if (tmpValue.ToLower() == "true")
                    {
                        // A Buspro entry is created only if none exists for this sid, so ticking
                        // twice does not duplicate it.
                        if (!(GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count() > 0))
                        {
                            sidObject temp1 = (sidObject)MainGrid[clObjectIndex.Index, e.RowIndex].Value;
                            int tmpID = temp1.Channel;
                            // Channel is capped at 254 before use as the entry's channel, e.g.
                            // Channel 300 becomes 254; subnet and device both start at 0x01.
                            if (tmpID > 254) tmpID = 254;
                            CommonFunction.AddBusproDriversObejects(GateWayCommonTmp, null, null, temp1, tmpID, 0x01, 0x01);
                        }


                        // The stored attributes are hex strings; "0A" for net_id shows as 10.
                        // isLoad is raised around these writes so they do not re-enter this
                        // handler as user edits.
                        AddDeviceDBBUSObjects d1 = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                        if (d1 != null)
                        {
                            isLoad = true;
                            MainGrid[clSubNetId.Index, e.RowIndex].Value = Convert.ToByte(d1.attrs.net_id, 16).ToString();
                            MainGrid[clDeviceId.Index, e.RowIndex].Value = Convert.ToByte(d1.attrs.dev_id, 16).ToString();
                            MainGrid[clChannel.Index, e.RowIndex].Value = Convert.ToInt32(d1.attrs.channel, 16).ToString();
                            isLoad = false;
                            MainGrid[clSubNetId.Index, e.RowIndex].ReadOnly = false;
                            MainGrid[clDeviceId.Index, e.RowIndex].ReadOnly = false;

                            // While the project holds any SpeechControlPanel the channel cell
                            // stays read-only; subnet and device become editable in all cases.
                            if (!(ProjectCommonTmp.myDeviceList.Where(p => (p is SpeechControlPanel)).Count() > 0))
                                MainGrid[clChannel.Index, e.RowIndex].ReadOnly = false;
                        }
                    }
                    else
                    {
                        // Unticking removes the first Buspro entry with this sid, shows "-" in the
                        // three address cells and locks them; isLoad again blocks re-entry.
                        if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count() > 0)
                        {
                            AddDeviceDBBUSObjects oo = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Remove(oo);
                            isLoad = true;
                            MainGrid[clSubNetId.Index, e.RowIndex].Value = "-";
                            MainGrid[clDeviceId.Index, e.RowIndex].Value = "-";
                            MainGrid[clChannel.Index, e.RowIndex].Value = "-";

                            MainGrid[clSubNetId.Index, e.RowIndex].ReadOnly = true;
                            MainGrid[clDeviceId.Index, e.RowIndex].ReadOnly = true;
                            MainGrid[clChannel.Index, e.RowIndex].ReadOnly = true;
                            isLoad = false;
                        }

                    }
                }
                else if (e.ColumnIndex == clSubNetId.Index ||
                    e.ColumnIndex == clDeviceId.Index ||
                    e.ColumnIndex == clChannel.Index)
                {
                    sidObject tmp1 = (sidObject)MainGrid[clObjectIndex.Index, e.RowIndex].Value;
                    // The edited cell is rewritten with the value IsNumStringMode returns for the
                    // range 1–254, then all three cells are read back and the entry is updated.
                    MainGrid[e.ColumnIndex, e.RowIndex].Value =
                        ControlCommonFunction.IsNumStringMode(MainGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), 1, 254, MainGrid[e.ColumnIndex, e.RowIndex]);
                    byte iNetId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(MainGrid[clSubNetId.Index, e.RowIndex].Value.ToString(), 1, 254));
                    byte iDevId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(MainGrid[clDeviceId.Index, e.RowIndex].Value.ToString(), 1, 254));
                    // Channel is checked against 1–255, unlike subnet and device, which use 1–254.
                    byte iChannel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(MainGrid[clChannel.Index, e.RowIndex].Value.ToString(), 1, 255));
                    CommonFunction.AddBusproDriversObejects(GateWayCommonTmp, null, null, tmp1, iChannel, iNetId, iDevId);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// P3改变 设置P3的宽度
        /// </summary>
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            // Keeps P3's width in step with its new position.
            SetP3Width();
        }

        /// <summary>
        /// P3 大小改变的时候    设置窗口大小
        /// </summary>
        private void P3_SizeChanged(object sender, EventArgs e)
        {
            SetUserGateWayAddDeviceControlSidTmpWidth();
        }

        /// <summary>
        /// 设置按钮
        /// </summary>
        private void SetbtnAddLetf()
        {
            // btnAddKNX sits 8 px left of btnZigbeeDevice, or takes that button's place at the
            // right edge when it is hidden.
            if (btnZigbeeDevice.Visible)
            {
                btnAddKNX.Left = btnZigbeeDevice.Left - btnAddKNX.Width - 8;
            }
            else
            {
                btnAddKNX.Left = pnlButton.Width - btnAddKNX.Width - 8;
            }
        }

        private void SetbtnAddBusFunctionLeft()
        {
            // btnAddBusFunction sits 8 px left of btnAddKNX, so it must be recomputed whenever
            // btnAddKNX moves or its own width changes.
            btnAddBusFunction.Left = btnAddKNX.Left - btnAddBusFunction.Width - 8;
        }

        private void MainGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each sortable header rebuilds the whole list in a fixed order rather than toggling
            // direction; other headers do nothing.
            if (e.ColumnIndex == clName.Index)
            {
                List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.name).ThenBy(q => q.src).ThenBy(r => r.spk).ToList();
                ShowInfo(temp, true);
            }
            else if (e.ColumnIndex == clType.Index)
            {
                List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.spk).ToList();
                ShowInfo(temp, true);
            }
            else if (e.ColumnIndex == clZone.Index)
            {
                // Zone sorting groups by source first, then by the zone text StrZone builds from
                // the gateway and project, then by type.
                List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.StrZone(GateWayCommonTmp, ProjectCommonTmp)).ThenBy(r => r.spk).ToList();
                ShowInfo(temp, true);
            }
        }

        /// <summary>
        /// 点击添加按钮触发的方法
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddNewGroupAddress tmpForm = new frmAddNewGroupAddress(CompanyProjectTmp, ProjectCommonTmp, GateWayCommonTmp);
            // The dialog hands back new objects and imports through these events while it is open.
            tmpForm.AddSidObjectEvent += Frm_AddSidObjectEvent;
            tmpForm.ImportExcelEvent += Frm_ImportExcelEvent;
            tmpForm.ShowDialog(this.ParentForm);

        }



        /// <summary>
        /// 当按钮返回具体的实例的时候
        /// </summary>
        private void Frm_AddSidObjectEvent(object sender, EventArgs e)
        {
            // The dialog passes the new sidObject itself as the sender; other senders are ignored.
            if (sender is sidObject)
            {
                sidObject temp = (sidObject)sender;
                AddSidObjectToGrid(temp);
            }
        }

        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLetf();
        }

        /// <summary>
        /// 两次点击大数据列表项目的时候，呼出参数设置窗口
        /// </summary>
        private void MainGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking opens the property dialog from any cell except the test, name and
            // zone columns, and never from the header row.
            if (e.RowIndex >= 0 && e.ColumnIndex != clTest.Index && e.ColumnIndex != clName.Index && e.ColumnIndex != clZone.Index)
            {
                sidObject temp = (sidObject)MainGrid[clObjectIndex.Index, e.RowIndex].Value;
                // Sensor types get their key and unit list only when the list exists but is empty,
                // so existing configuration is not replaced.
                if (temp.spk == "sensor.environment.hailin" ||
                    temp.spk == "sensor.environment" ||
                    temp.spk == "sensor.co2" ||
                    temp.spk == "sensor.pm25" ||
                    temp.spk == "sensor.pm10" ||
                    temp.spk == "sensor.humidity" ||
                    temp.spk == "sensor.temperature" ||
                    temp.spk == "sensor.tvoc" ||
                    temp.spk == "sensor.hcho"
                    )
                {
                    if (temp.attrKeyConfigs != null && (!(temp.attrKeyConfigs.Count > 0)))
                    {
                        temp.setSensorKeyAndUnit();
                    }
                }

                if (temp.attrKeyConfigs != null && temp.attrKeyConfigs.Count > 0)
                {
                    foreach (SidObjAdditionalConfigs signleconfigs in temp.attrKeyConfigs)
                    {
                        // Each key config that has no range entries gets default ones before the
                        // dialog opens; configs that already have ranges are kept.
                        if (!(signleconfigs.configs != null && signleconfigs.configs.Count > 0))
                        {
                            temp.getDefaultSensorRange(signleconfigs);
                        }
                    }
                }
                frmChooseSidProperty TCWSctlFrm = new frmChooseSidProperty(ProjectCommonTmp, GateWayCommonTmp, temp);
                TCWSctlFrm.ShowDialog(base.ParentForm);
            }
        }



        private void btnAddBusFunction_Click(object sender, EventArgs e)
        {
            // Raises the AddBusproFunction event for a listener outside this control; with no
            // subscriber the click does nothing.
            if (AddBusproFunction != null)
                AddBusproFunction(this, e);
        }

        private void btnAdd_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddBusFunctionLeft();
        }

        private void btnAddBusFunction_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddBusFunctionLeft();
        }

        private void SetbtnZigbeeDeviceLeft()
        {
            // btnZigbeeDevice sits 8 px left of btnMonitor, or at the right edge when the monitor
            // button is hidden.
            if (btnMonitor.Visible)
            {
                btnZigbeeDevice.Left = btnMonitor.Left - btnZigbeeDevice.Width - 8;
            }
            else
            {
                btnZigbeeDevice.Left = pnlButton.Width - btnZigbeeDevice.Width - 8;
            }
        }

        /// <summary>
        /// Index 0 shows the Buspro and KNX control columns and the group addresses, index 1 shows
        /// the KNX column with panel P3, and index 2 shows only the subnet, device and channel
        /// columns.
        /// </summary>
        private void MySwitch_SelectChangeEvent(object sender, EventArgs e)
        {
            clSubNetId.Visible = (MySwitch.CurrentSelectedIndex == 0) || (MySwitch.CurrentSelectedIndex == 2);
            clDeviceId.Visible = (MySwitch.CurrentSelectedIndex == 0) || (MySwitch.CurrentSelectedIndex == 2);
            clChannel.Visible = (MySwitch.CurrentSelectedIndex == 0) || (MySwitch.CurrentSelectedIndex == 2);

            P3.Visible = MySwitch.CurrentSelectedIndex == 1;
            clBusControl.Visible = MySwitch.CurrentSelectedIndex == 0;
            clKnxControl.Visible = MySwitch.CurrentSelectedIndex == 0 || MySwitch.CurrentSelectedIndex == 1;
            clGroupAddress.Visible = MySwitch.CurrentSelectedIndex == 0;

            // The KNX view adds a 12 px gap under the button bar and 8 px above the grid.
            if (MySwitch.CurrentSelectedIndex == 1)
            {
                MainGrid.Top = 8;
                P1.Top = pnlButton.Top + pnlButton.Height + 12;
            }
            else
            {
                MainGrid.Top = 0;
                P1.Top = pnlButton.Top + pnlButton.Height;
            }


            List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.spk).ToList();
            ShowInfo(temp, true);

        }

        /// <summary>
        /// 显示选中的sid的数据
        /// </summary>
        private void ShowUserGateWayAddDeviceControlSidTmpInfo()
        {
            // Assumes a current row exists; the row's sidObject is handed to the side panel, which
            // then redraws from it.
            sidObject tmp1 = (sidObject)MainGrid[clObjectIndex.Index, MainGrid.CurrentRow.Index].Value;
            UserGateWayAddDeviceControlSidTmp.sidObjectTmp = tmp1;
            UserGateWayAddDeviceControlSidTmp.ShowInfo();

        }

        /// <summary>
        /// Visible属性不同的时候的设置宽度
        /// </summary>
        private void P3_VisibleChanged(object sender, EventArgs e)
        {
            SetP1Width();
        }

        /// <summary>
        /// 设置列表的大小
        /// </summary>
        private void SetMainGridSize()
        {
            // Fits the grid inside P1, leaving an 8 px margin on the right and bottom.
            MainGrid.Width = P1.Width - MainGrid.Left - 8;
            MainGrid.Height = (P1.Height) - MainGrid.Top - 8;
        }

        /// <summary>
        /// zigbee设备列表
        /// </summary>
        private void btnZigbeeDevice_Click(object sender, EventArgs e)
        {
            LinkGateWay.Zigbee.FrmZigbeeDeviceFunctionList tmpZigbeeDevice = new LinkGateWay.Zigbee.FrmZigbeeDeviceFunctionList(ProjectCommonTmp, GateWayCommonTmp);
            tmpZigbeeDevice.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// 右键菜单-删除Zigbee设备
        /// </summary>
        private void tsmDelZigbee_Click(object sender, EventArgs e)
        {
            if (MainGrid.RowCount <= 0) return;
            bool DoingFlag = false;
            List<int> TmpIndexs = new List<int>();
            List<sidObject> TmpSidObjsnot = new List<sidObject>();
            // Selected zigbee rows are collected from the bottom up, so removing them in that
            // order does not shift the indexes still to be removed.
            for (int k = MainGrid.RowCount - 1; k >= 0; k--)
            {
                if (MainGrid.Rows[k].Selected)
                {
                    sidObject TmpSidObj = ((sidObject)MainGrid.Rows[k].Cells[this.clObjectIndex.Index].Value);
                    if (TmpSidObj.src == "zigbee")
                    {
                        DoingFlag = true;
                        TmpSidObjsnot.Add(TmpSidObj);
                        TmpIndexs.Add(k);
                    }
                }
            }

            // With no zigbee rows selected, no confirmation is shown and nothing is removed.
            if (!DoingFlag) return;
            FrmHint TmpFrm = new FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[1656].CurrentDisplay);
            if (TmpFrm.ShowDialog(this.ParentForm) != DialogResult.OK) return;
            // Grid rows go first, then DeletSidList removes the same objects from the gateway
            // data.
            TmpIndexs.ForEach(t => this.MainGrid.Rows.RemoveAt(t));
            UserGateWayBusProFunctionControl.DeletSidList(GateWayCommonTmp, TmpSidObjsnot, false);
        }

        /// <summary>
        /// 输入状态发生变化，触发过滤和分组操作
        /// </summary>
        private void txtSearch_ShowList(object sender, bool e)
        {
            txtSearch_AccountChanged(sender, null);
        }

        /// <summary>
        /// 输入状态发生变化，触发选项目修改
        /// </summary>
        private void txtSearch_AccountChanged(object sender, EventArgs e)
        {
            // Skipped during loading so that programmatic changes to the search box or filters do
            // not redraw a grid that is being filled.
            if (isLoad)
                return;

            // SearchLock is entered before and left after the redraw, so the refresh runs between
            // the two calls.
            SearchLock.Enter();

            List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.spk).ToList();
            ShowInfo(temp, true);
            SearchLock.Leave();

        }


        /// <summary>
        /// 过滤条件改变的时候刷新列表
        /// </summary>
        private void cbFunction1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filter changes made during loading are ignored; otherwise the list is redrawn
            // through the search path.
            if (isLoad)
                return;
            txtSearch_AccountChanged(txtSearch, e);
        }

        /// <summary>
        /// 更新设备列表
        /// </summary>
        private void tsmReadDriver_Click(object sender, EventArgs e)
        {
            // Both scans run on the UI thread, so the wait cursor is shown until they finish and
            // the list is redrawn.
            Cursor.Current = Cursors.WaitCursor;

            //重新扫描一次
            GateWayCommonTmp.GetKnxGateWayGroupAddressList(false, "");
            //重新扫描一次
            GateWayCommonTmp.GetBusGateWayBusroAddressList(false, "");

            // After the rescan the list is sorted by source and type, as in the other refresh
            // paths.
            List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.spk).ToList();


            ShowInfo(temp, false);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Click handler with an empty body; clicking the picture has no effect.
        /// </summary>
        private void pic1_Click(object sender, EventArgs e)
        {

        }
    }
}
