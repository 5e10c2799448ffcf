/*
 * Responds to a selection change in the project tree in two phases. First it rebuilds the device
 * grid's FunctionDeviceList from the current project, filtered by whichever tree entry is
 * selected. Then it either shows the device list grid with its cb2 combobox synced to that entry,
 * or opens the configuration panel of a single selected device. ShowDeviceConfig keeps one
 * AdditionOrder entry and one UserConfigControl in pnlConfig3 per device, and reuses both when the
 * device is selected again. The remaining helpers switch the grid's tabConfig between the basic
 * tab and the function tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using myCustonForm;
using CommonUserControl;
using DeviceCommon;
using System.Diagnostics;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        #region Functions

        /// <summary>
        /// The first matching case decides the device list: the whole project, then the unallocated
        /// node, then a selected category under the unallocated node, and otherwise the child node
        /// temp. In that last case temp is read without a null check, so callers must pass a node
        /// there. strCatalog filters by DeviceCategory only in the category cases.
        /// </summary>
        private void DeviceSelectedChanged(DeviceCommon.DeviceChildNode temp, string strCatalog)
        {
            this.pnlConfig1.Invalidate();
            // The grid is emptied and its zone and sleep-group columns are hidden before any
            // branch below fills it.
            DeviceListGrid.MainGrid.Rows.Clear();
            DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceZone.Index].Visible = false;
            DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clSleepGroup.Index].Visible = false;

            DeviceListGrid.BringToFront();
            // The branches below only ever add to FunctionDeviceList, so it must be cleared here
            // or devices would pile up across selections.
            DeviceListGrid.FunctionDeviceList.Clear();

            if (CurrentSelectedProject != null)
            {
                #region Get device list

                if (CurrentSelectedProject.isProjectDevcieSelected)
                {
                    // Batch-added devices are left out in every branch. Devices are ordered by
                    // subnet, then by device ID, so (1,12), (2,3), (1,5) are listed as (1,5),
                    // (1,12), (2,3).
                    foreach (DeviceCommon.DeviceBasic tmp in CurrentSelectedProject.myDeviceList.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList())
                    {
                        if (tmp.DeviceAddType != CommonEnum.DeviceAddType.ByBatchOperation)
                            DeviceListGrid.FunctionDeviceList.Add(tmp);
                    }
                }
                else if (CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected)
                {
                    // A device counts as unallocated when its DeviceChildNodeGuid matches the guid
                    // of no node in DeviceChildNodeList.
                    List<DeviceCommon.DeviceBasic> deviceListUnNew = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.ByBatchOperation
                   && !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid))
                       .OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();

                    foreach (DeviceCommon.DeviceBasic b in deviceListUnNew)
                    {
                        DeviceListGrid.FunctionDeviceList.Add(b);
                    }
                }
                else if (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Where(p => p.isSelected).Count() > 0)
                {
                    // Uses the same unallocated test as above, narrowed further to devices whose
                    // DeviceCategory equals strCatalog.
                    List<DeviceCommon.DeviceBasic> deviceListUnNew = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.ByBatchOperation
                        && !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)
                        && p.DeviceCategory == strCatalog).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();
                    foreach (DeviceCommon.DeviceBasic b in deviceListUnNew)
                    {
                        DeviceListGrid.FunctionDeviceList.Add(b);
                    }
                }
                else
                {
                    List<DeviceCommon.DeviceBasic> deviceList = new List<DeviceCommon.DeviceBasic>();

                    // When one of temp's categories is selected, only that node's devices of
                    // category strCatalog are listed; otherwise every device of the node is
                    // listed.
                    if (temp.DeviceCatalogList.Where(p => p.isSelected).Count() > 0)
                        deviceList = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.ByBatchOperation && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid && p.DeviceCategory == strCatalog).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();
                    else
                        deviceList = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.ByBatchOperation && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();

                    foreach (DeviceCommon.DeviceBasic b in deviceList)
                    {
                        DeviceListGrid.FunctionDeviceList.Add(b);
                    }
                }
                #endregion

                #region Get selected order
                // The cases below pick cb2 entries as 0 for the whole project, 1 for the
                // unallocated node and i + 2 for DeviceChildNodeList[i].
                if (CurrentSelectedProject.isProjectDevcieSelected)
                {
                    SetAllConfigControlVisible(false);
                    CurrentSelectedConfig = null;

                    ShowDeviceListGridWhenDeviceBoxSelected();

                    // isSetDeviceChildNode is raised only while cb2's index is set and lowered
                    // right after, so it is true only during that change.
                    DeviceListGrid.isSetDeviceChildNode = true;
                    DeviceListGrid.cb2.SelectedIndex = 0;
                    DeviceListGrid.isSetDeviceChildNode = false;

                    DeviceListGrid.SetMainDeviceListCombobox(strCatalog);
                    DeviceListGrid.SetFunctionList();
                    DeviceListGrid.SetFunctionMainDeviceListCombobox();


                }
                else if (temp != null && (temp.isSelected || temp.DeviceCatalogList.Where(p => p.isSelected).Count() > 0))
                {
                    SetAllConfigControlVisible(false);
                    CurrentSelectedConfig = null;
                    ShowDeviceListGridWhenDeviceBoxSelected();

                    DeviceListGrid.isLoadDeviceAndDeviceBoxType = true;
                    DeviceListGrid.isSetDeviceChildNode = true;
                    if (CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected || (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count > 0 && CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Where(p => p.isSelected).Count() > 0))
                    {
                        if (DeviceListGrid.cb2.Items.Count > 0 && DeviceListGrid.cb2.SelectedIndex != 1)
                            DeviceListGrid.cb2.SelectedIndex = 1;
                    }
                    else
                    {
                        // Only the first selected node is used. For example, if node 3 is
                        // selected, cb2 moves to index 5, but only when cb2 holds more than 5
                        // items.
                        for (int i = 0; i < CurrentSelectedProject.DeviceChildNodeList.Count; i++)
                        {
                            if (CurrentSelectedProject.DeviceChildNodeList[i].isSelected || CurrentSelectedProject.DeviceChildNodeList[i].DeviceCatalogList.Where(p => p.isSelected).Count() > 0)
                            {
                                if (DeviceListGrid.cb2.Items.Count > i + 2)
                                    DeviceListGrid.cb2.SelectedIndex = i + 2;
                                break;
                            }
                        }
                    }
                    DeviceListGrid.isSetDeviceChildNode = false;
                    DeviceListGrid.isLoadDeviceAndDeviceBoxType = false;

                    // These grid refreshes run only after both flags have been lowered again.
                    DeviceListGrid.SetMainDeviceListCombobox(strCatalog);
                    DeviceListGrid.SetFunctionList();
                    DeviceListGrid.SetFunctionMainDeviceListCombobox();
                }
                else if (CurrentSelectedProject.myDeviceList.Where(t => t.isSelected).Count() > 0)
                {
                    // When no node or category is selected but a device is, the first selected
                    // device in myDeviceList is opened.
                    DeviceCommon.DeviceBasic DeviceBasicTmp = CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).FirstOrDefault();

                    ShowDeviceConfig(DeviceBasicTmp);
                }
                #endregion
            }
        }

        /// <summary>
        /// 当用户选择一个device 时对应的用户控制界面显示出来
        /// </summary>
        /// <param name="DeviceBasicTmp"></param>
        public void ShowDeviceConfig(DeviceCommon.DeviceBasic DeviceBasicTmp)
        {
            // Any exception in this method is only written to debug output, and the panel may be
            // left partly updated.
            try
            {
                SetAllConfigControlVisible(false);
                if (DeviceBasicTmp != null)
                {
                    // AdditionOrder holds at most one entry per device. A new one is inserted at
                    // index 0 and becomes CurrentSelectedConfig; an existing one is only made
                    // current.
                    if (AdditionOrder.Where(p => p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(DeviceBasicTmp)).Count() <= 0)
                    {
                        AdditionalFunction order = new AdditionalFunction(DeviceBasicTmp);
                        AdditionOrder.Insert(0, order);
                        CurrentSelectedConfig = order;
                    }
                    else
                    {
                        AdditionalFunction order = AdditionOrder.Where(p => p.DeviceBasicTmp != null && p.DeviceBasicTmp.Equals(DeviceBasicTmp)).FirstOrDefault();
                        if (CurrentSelectedConfig == null || (!CurrentSelectedConfig.Equals(order)))
                        {
                            CurrentSelectedConfig = order;
                        }
                    }

                    UserConfigControl UserConfigTmp = null;

                    // Looks for a UserConfigControl in pnlConfig3 that was already built for this
                    // device. If one is found, it is shown again and brought to the front rather
                    // than rebuilt.
                    for (int i = 0; i < pnlConfig3.Controls.Count; i++)
                    {
                        if (pnlConfig3.Controls[i] is UserConfigControl && ((pnlConfig3.Controls[i] as UserConfigControl).DeviceBasicTmp).Equals(DeviceBasicTmp))
                        {
                            UserConfigTmp = (UserConfigControl)pnlConfig3.Controls[i];
                            UserConfigTmp.CancelTheBbox();
                            UserConfigTmp.Visible = true;
                            UserConfigTmp.BringToFront();
                            break;
                        }
                    }


                    // A control is created only on the first visit to a device. It is placed at
                    // the panel origin with a fixed height of 905 pixels.
                    if (UserConfigTmp == null)
                    {
                        UserConfigTmp = new UserConfigControl(DeviceBasicTmp, CompanyProjectTmp, CurrentSelectedProject, this, FrmMainTmp, false);
                        UserConfigTmp.Location = new System.Drawing.Point(0, 0);
                        UserConfigTmp.Height = 905;
                        pnlConfig3.Controls.Add(UserConfigTmp);
                        UserConfigTmp.BringToFront();
                    }
                }



            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

        }



        /// <summary>
        /// An entry whose rectangle has zero width is moved to the front of AdditionOrder, and
        /// ConfigAndFunctionIndex is reset to 0 before the function strip is resized. Entries with
        /// a nonzero width are left where they are.
        /// </summary>
        private void ResetLabelLocation(AdditionalFunction order)
        {

            if (order.CurrentRectangle.Width == 0)
            {
                int counter = AdditionOrder.IndexOf(order);
                ConfigAndFunctionIndex = 0;
                AdditionOrder.Move(counter, 0);
                CheckPnlConfigFunctionSize();
            }


        }



        #region ConfigAndFunctionForShowOrHide
        /// <summary>
        /// Shows the grid with the basic tab present and placed first, and takes the function tab
        /// away. SetFunctionControlVisible does the reverse.
        /// </summary>
        private void ShowDeviceListGridWhenDeviceBoxSelected()
        {
            DeviceListGrid.Visible = true;
            DeviceListGrid.pnlMain.Visible = true;

            #region tabConfig

            if (DeviceListGrid.tabConfig.TabPages.Contains(DeviceListGrid.tabBasic) == false)
            {
                DeviceListGrid.tabConfig.TabPages.Add(DeviceListGrid.tabBasic);
                DeviceListGrid.tabConfig.Controls.SetChildIndex(DeviceListGrid.tabBasic, 0);
            }

            DeviceListGrid.tabConfig.TabPages.Remove(DeviceListGrid.tabFunction);

            #endregion
        }

        /// <summary>
        /// Keeps SetControls from being applied to tabFunction more than once for this control.
        /// </summary>
        private bool isLoadtabFunctionControl { get; set; }

        /// <summary>
        /// Passing false only hides the grid and leaves its tabs as they are. Passing true swaps
        /// the basic tab for the function tab and puts the function tab first.
        /// </summary>
        private void SetFunctionControlVisible(bool bl)
        {
            DeviceListGrid.Visible = bl;
            if (bl)
            {
                #region DeviceListGrid control
                // Uses tabConfig.Contains, which checks child controls, rather than
                // TabPages.Contains, to test whether the tab is present.
                if (DeviceListGrid.tabConfig.Contains(DeviceListGrid.tabBasic))
                    DeviceListGrid.tabConfig.TabPages.Remove(DeviceListGrid.tabBasic);


                #region Add function page
                if (!DeviceListGrid.tabConfig.Contains(DeviceListGrid.tabFunction))
                {
                    DeviceListGrid.tabConfig.TabPages.Add(DeviceListGrid.tabFunction);

                    if (!isLoadtabFunctionControl && this.ParentForm is myCustonForm.CustomForm)
                    {
                        isLoadtabFunctionControl = true;
                        (this.ParentForm as myCustonForm.CustomForm).SetControls(DeviceListGrid.tabFunction);
                    }
                    DeviceListGrid.tabConfig.Controls.SetChildIndex(DeviceListGrid.tabFunction, 0);
                    DeviceListGrid.tabFunction.Show();
                }

                #endregion


                DeviceListGrid.BringToFront();

                #endregion
            }
        }


        #endregion

        /// <summary>
        /// Builds the hint text as "IP: " followed by CommonHelper.myLocalIP.
        /// </summary>
        private String OnlineOfflineCountHint()
        {
            string ip = CommonHelper.myLocalIP;
            return "IP: " + ip;
        }

        #endregion


    }
}
