/*
 * Lays out the floor panel's device tree and handles clicks on it. GetFunctionDeviceCatalogSize
 * walks the unallocated node and then each child node from the top down. It gives catalogs and
 * devices rectangles from a running Y that moves 30 px per header and per device row. CheckHeight
 * then resizes the panel and Invalidate triggers a repaint. pnlFloor_MouseDown tests those stored
 * rectangles, toggles expand flags or changes the selection, and passes selection on to the device
 * list grid through DeviceSelectedChanged or FunctionSelectionChange. Paths that select something
 * first clear the previous selection with the project's unselect helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.CommonEnum;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        /// <summary>
        /// Finds the node that owns the device: the unallocated node when the device's guid matches
        /// no child node, otherwise the child node with that guid. It expands that node and the
        /// first catalog whose name equals strCategory. Nothing is collapsed, and a device missing
        /// from the list changes nothing.
        /// </summary>
        public void SetOneDeviceCatalogSelected(ProjectStruct project, DeviceBasic device,string strCategory)
        {
            // This is true only when the device is in the project list and belongs to no child
            // node.
            if (project.myDeviceList.Where(p => p.Equals(device) && !project.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)).Count() > 0)
            {
                foreach (DeviceCatalog tmpCatalog in project.UnallocatedDeviceChildNode.DeviceCatalogList)
                {
                    if(tmpCatalog.CatalogName==strCategory)
                    {
                        project.UnallocatedDeviceChildNode.isExtend = true;
                        tmpCatalog.isExtend = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (DeviceChildNode temp in project.DeviceChildNodeList)
                {
                    if (project.myDeviceList.Where(p => p.Equals(device) && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).Count() > 0)
                    {
                        foreach (DeviceCatalog tmpCatalog in temp.DeviceCatalogList)
                        {
                            if (tmpCatalog.CatalogName == strCategory)
                            {
                                temp.isExtend = true;
                                tmpCatalog.isExtend = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Layout pass, run only for an extended project. Every device rectangle is reset to zero
        /// first, so devices in collapsed catalogs or nodes keep an empty rectangle and cannot be
        /// clicked. CheckHeight and Invalidate run even when there is no project or it is
        /// collapsed.
        /// </summary>
        public void GetFunctionDeviceCatalogSize()
        {
            if (CurrentSelectedProject != null)
            {
                if (CurrentSelectedProject.isProjectExtended)
                {
                    foreach (DeviceBasic tmp in CurrentSelectedProject.myDeviceList)
                    {
                        tmp.StringRectangle = new Rectangle(0, 0, 0, 0);
                    }
                    // The running Y starts 30 px below the top of the unallocated row. With
                    // UnallocatedNodeRect.Y at 40, the first catalog starts at 70.
                    int IniFloadt = UnallocatedNodeRect.Y + 30;
                    int iniStringLeft = FunctionDeviceIniStringRectangele.X;
                    int iniDeviceLeftTop = DeviceChildNodeIniRectangele.X;

                    // The unallocated node's expand click box sits left of its row: X minus
                    // distance minus icon width, centred vertically. Only this box is set here,
                    // not the row rectangle.
                    CurrentSelectedProject.UnallocatedDeviceChildNode.ExtendRectangleF = new Rectangle(UnallocatedNodeRect.X - ExtendImageDistance - ExtendImageWidth, UnallocatedNodeRect.Y + (UnallocatedNodeRect.Height - ExtendImageWidth) / 2, ExtendImageWidth, ExtendImageWidth);
                    if (CurrentSelectedProject.UnallocatedDeviceChildNode.isExtend)
                    {
                        for (int i = 0; i < CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count;i++ )
                        {
                            DeviceCatalog temp = CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[i];

                            // The catalog text row starts at the initial string left and ends 1 px
                            // short of the panel's right edge; the image and extend boxes are
                            // centred in that row's height.
                            temp.StringRectangleF = new Rectangle(iniStringLeft, IniFloadt, pnlFloor.Width - iniStringLeft - 1, FunctionDeviceIniStringRectangele.Height);
                            temp.ImageRectangleF = new Rectangle(FunctionDeviceIniImageRectangele.X, IniFloadt + (FunctionDeviceIniStringRectangele.Height - FunctionDeviceIniImageRectangele.Height) / 2, FunctionDeviceIniImageRectangele.Width, FunctionDeviceIniImageRectangele.Height);
                            temp.ExtendRectangleF = new Rectangle(FunctionDeviceIniExtendRectangele.X, IniFloadt + (FunctionDeviceIniStringRectangele.Height - FunctionDeviceIniExtendRectangele.Height) / 2, FunctionDeviceIniExtendRectangele.Width, FunctionDeviceIniExtendRectangele.Height);

                            // Layout leaves out Delete devices but keeps Auto ones, unlike the
                            // counts in paint. The add-type ordering is overridden by the SubnetID
                            // and DeviceID sort in GetFunctionDeviceCatalogHeight, where it only
                            // breaks ties.
                            List<DeviceBasic> tmpList = CurrentSelectedProject.myDeviceList.Where(p =>
                            {
                                return p.DeviceAddType != DeviceAddType.Delete && !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid) && p.DeviceCategory == temp.CatalogName;
                            }).OrderBy(p=>p.DeviceAddType).ToList();

                            // The running Y moves past the catalog header and any device rows
                            // assigned inside it.
                            IniFloadt += GetFunctionDeviceCatalogHeight(IniFloadt, temp, tmpList);
                        }
                    }

                    // Every child node gets a header row at the current Y, whether or not it has
                    // devices. Its expand box uses the same formula as the unallocated node.
                    for (int intI = 0; intI < CurrentSelectedProject.DeviceChildNodeList.Count;intI++ )
                    {
                        CurrentSelectedProject.DeviceChildNodeList[intI].CurrentRectangele = new Rectangle(iniDeviceLeftTop, IniFloadt, pnlFloor.Width - iniDeviceLeftTop - 1, DeviceChildNodeIniRectangele.Height);
                        CurrentSelectedProject.DeviceChildNodeList[intI].ExtendRectangleF = new Rectangle(CurrentSelectedProject.DeviceChildNodeList[intI].CurrentRectangele.X - ExtendImageDistance - ExtendImageWidth, CurrentSelectedProject.DeviceChildNodeList[intI].CurrentRectangele.Y
                        + (CurrentSelectedProject.DeviceChildNodeList[intI].CurrentRectangele.Height - ExtendImageWidth) / 2, ExtendImageWidth, ExtendImageWidth);
                        // This 30 px step matches the row height GetFunctionDeviceCatalogHeight
                        // uses when it moves the running Y.
                        IniFloadt += 30;

                        if (CurrentSelectedProject.DeviceChildNodeList[intI].isExtend)
                        {
                            for (int intDeviceCatalog = 0; intDeviceCatalog < CurrentSelectedProject.DeviceChildNodeList[intI].DeviceCatalogList.Count; intDeviceCatalog++)
                            {
                                DeviceCatalog temp = CurrentSelectedProject.DeviceChildNodeList[intI].DeviceCatalogList[intDeviceCatalog];
                                temp.StringRectangleF = new Rectangle(iniStringLeft, IniFloadt, pnlFloor.Width - iniStringLeft - 1, FunctionDeviceIniStringRectangele.Height);
                                temp.ImageRectangleF = new Rectangle(FunctionDeviceIniImageRectangele.X, IniFloadt + (FunctionDeviceIniStringRectangele.Height - FunctionDeviceIniImageRectangele.Height) / 2, FunctionDeviceIniImageRectangele.Width, FunctionDeviceIniImageRectangele.Height);
                                temp.ExtendRectangleF = new Rectangle(FunctionDeviceIniExtendRectangele.X, IniFloadt + (FunctionDeviceIniStringRectangele.Height - FunctionDeviceIniExtendRectangele.Height) / 2, FunctionDeviceIniExtendRectangele.Width, FunctionDeviceIniExtendRectangele.Height);

                                List<DeviceBasic> tmpList = CurrentSelectedProject.myDeviceList.Where(p =>
                                {
                                    return p.DeviceAddType != DeviceAddType.Delete && p.DeviceChildNodeGuid == CurrentSelectedProject.DeviceChildNodeList[intI].DeviceChildNodeGuid && p.DeviceCategory == temp.CatalogName;
                                }).OrderBy(p=>p.DeviceAddType).ToList();

                                IniFloadt += GetFunctionDeviceCatalogHeight(IniFloadt, temp, tmpList);
                            }
                        }
                    }
                }
            }
            CheckHeight();
            pnlFloor.Invalidate();
        }

        /// <summary>
        /// Finds the lowest painted content and sizes pnlFloor to fit. In device-box mode the last
        /// item is the last child node, or the unallocated node when there are none, plus its last
        /// catalog and that catalog's devices. In zone mode it is the lowest building rectangle.
        /// With the box hidden it is the bottom of HideBoxRect2 plus 1.
        /// </summary>
        private void CheckHeight()
        {
            // Height starts at 10, so empty content still gives a 10 px bottom.
            int Height = 10;
            if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox)
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    if (CurrentSelectedProject != null)
                    {
                        // Layout stacks items from the top down, so only the last node and its
                        // last catalog need checking to find the bottom.
                        if (CurrentSelectedProject.DeviceChildNodeList.Count <= 0)
                        {
                            DeviceChildNode UnallocatedNode = CurrentSelectedProject.UnallocatedDeviceChildNode;
                            if (UnallocatedNode.isExtend)
                            {
                                if (UnallocatedNode.DeviceCatalogList.Count > 0)
                                {
                                    DeviceCatalog tmpLastCatalog = UnallocatedNode.DeviceCatalogList[UnallocatedNode.DeviceCatalogList.Count - 1];

                                    if (tmpLastCatalog.isExtend)
                                    {
                                        List<DeviceBasic> tmpList = CurrentSelectedProject.myDeviceList.Where(p =>
                                        {
                                            return p.DeviceAddType != DeviceAddType.Delete && !CurrentSelectedProject.DeviceChildNodeList.Select(t => t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid) && p.DeviceCategory == tmpLastCatalog.CatalogName;
                                        }).ToList();
                                        foreach (DeviceBasic temp in tmpList)
                                        {
                                            if ((temp.StringRectangle.Top + temp.StringRectangle.Height) > Height)
                                                Height = temp.StringRectangle.Top + temp.StringRectangle.Height;
                                        }
                                    }
                                    if ((tmpLastCatalog.StringRectangleF.Top + tmpLastCatalog.StringRectangleF.Height) > Height)
                                        Height = tmpLastCatalog.StringRectangleF.Top + tmpLastCatalog.StringRectangleF.Height;
                                }
                            }
                            if ((UnallocatedNode.CurrentRectangele.Top + UnallocatedNode.CurrentRectangele.Height) > Height)
                                Height = UnallocatedNode.CurrentRectangele.Top + UnallocatedNode.CurrentRectangele.Height;
                        }
                        else
                        {
                            DeviceChildNode childNode = CurrentSelectedProject.DeviceChildNodeList[CurrentSelectedProject.DeviceChildNodeList.Count - 1];
                            if (childNode.isExtend)
                            {
                                if (childNode.DeviceCatalogList.Count > 0)
                                {
                                    DeviceCatalog tmpLastCatalog = childNode.DeviceCatalogList[childNode.DeviceCatalogList.Count - 1];
                                    if (tmpLastCatalog.isExtend)
                                    {
                                        List<DeviceBasic> tmpList = CurrentSelectedProject.myDeviceList.Where(p =>
                                        {
                                            return p.DeviceAddType != DeviceAddType.Delete && p.DeviceChildNodeGuid == childNode.DeviceChildNodeGuid && p.DeviceCategory == tmpLastCatalog.CatalogName;
                                        }).ToList();
                                        foreach (DeviceBasic temp in tmpList)
                                        {
                                            if ((temp.StringRectangle.Top + temp.StringRectangle.Height) > Height)
                                                Height = temp.StringRectangle.Top + temp.StringRectangle.Height;
                                        }
                                    }
                                    if (tmpLastCatalog.StringRectangleF.Top + tmpLastCatalog.StringRectangleF.Height > Height)
                                        Height = tmpLastCatalog.StringRectangleF.Top + tmpLastCatalog.StringRectangleF.Height;
                                }
                            }
                            if ((childNode.CurrentRectangele.Top + childNode.CurrentRectangele.Height) > Height)
                                Height = childNode.CurrentRectangele.Top + childNode.CurrentRectangele.Height;
                        }
                    }


                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    if (CurrentSelectedProject != null)
                    {
                        foreach (BuildingStruct tmpBuilding in CurrentSelectedProject.myBuildingList)
                        {
                            if ((tmpBuilding.CurrentRectangle.Top + tmpBuilding.CurrentRectangle.Height) > Height)
                                Height = tmpBuilding.CurrentRectangle.Top + tmpBuilding.CurrentRectangle.Height;
                        }
                    }

                }
            }
            else if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.HideDeviceBox)
            {
                Height = HideBoxRect2.Y + HideBoxRect2.Height + 1;
            }

            // If content plus pnlFloor2 overflows pnlBack, the panel takes the content height.
            // Otherwise it is pinned to fill pnlBack minus pnlFloor2. With pnlBack 600, pnlFloor2
            // 100 and content 550, 650 > 599 gives height 550. With content 300, a panel at 520
            // drops to 499, and one at 450 grows to 498.
            if (Height + pnlFloor2.Height > pnlBack.Height - 1)
            {
                // Both branches assign the same value, so the panel always ends at the content
                // height here.
                if (pnlFloor.Height < Height)
                    pnlFloor.Height = Height;
                else if (pnlFloor.Height != Height)
                    pnlFloor.Height = Height;
            }
            else if (pnlFloor.Height > pnlBack.Height - pnlFloor2.Height)
            {
                pnlFloor.Height = pnlBack.Height - pnlFloor2.Height - 1;
            }
            else if (pnlFloor.Height < pnlBack.Height - pnlFloor2.Height - 2)
            {
                pnlFloor.Height = pnlBack.Height - pnlFloor2.Height - 2;
            }
        }

        /// <summary>
        /// Gives each device of an extended catalog a row under the catalog header at X 54, and
        /// returns the space used: 30 × (rows + 1). A collapsed or empty catalog returns 30. For
        /// example, three devices at IniFloadt 100 with a 30 px string height get rows at 130, 160
        /// and 190, and it returns 120.
        /// </summary>
        private int GetFunctionDeviceCatalogHeight(int IniFloadt, DeviceCatalog catalog, List<DeviceBasic> device)
        {
            int DeviceCount = 0;
            int Height;
            if (catalog.isExtend)
            {
                int iniStringLeft = 54;
                if (device != null && device.Count() > 0)
                {
                    // The sort by SubnetID then DeviceID matches the order DeviceCatalogClick uses
                    // to search rows, so rows and hit-tests line up device by device.
                    device = (device.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID)).ToList();
                    foreach (DeviceBasic tmp in device)
                    {
                        DeviceCount++;
                        tmp.StringRectangle = new Rectangle(iniStringLeft, IniFloadt + FunctionDeviceIniStringRectangele.Height * DeviceCount, pnlFloor.Width - iniStringLeft, FunctionDeviceIniStringRectangele.Height);
                    }
                }
            }
            Height = 30 * (DeviceCount + 1);
            return Height;
        }

        /// <summary>
        /// Hides the edit boxes and clears the drag flags before testing anything. For RealEstate
        /// or Hotel the add-house label is tested first; its modal dialog returns and then the rest
        /// of the tests still run on the same point. With a project, the tests are the expand icon,
        /// the name row, then the tree, which only reacts to left or right clicks while the box is
        /// shown. With no project, any click calls ProjectSelected. Exceptions are written to debug
        /// output and swallowed.
        /// </summary>
        private void pnlFloor_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                TxtZone.Visible = false;
                txtRemark.Visible = false;
                isDoDrag = false;
                isDoDragFunction = false;
                if (CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                {
                    SizeF AddBuildingSize = ControlCommonFunction.MeasureString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay, pnlFloor.Font);
                    Rectangle tmpRectangle = new Rectangle(pnlFloor.Width - (int)AddBuildingSize.Width - 8, 0, (int)AddBuildingSize.Width + 8, 30);
                    if (tmpRectangle.Contains(e.X, e.Y))
                    {
                        // The dialog is modal on FrmMainTmp. After it closes, the catalog list is
                        // rebuilt and pnlConfig1 is repainted.
                        FrmChooseHouseAndAddHouse from = new FrmChooseHouseAndAddHouse(CompanyProjectTmp, this);
                        from.ShowDialog(FrmMainTmp);
                        GetDeviceCatalogList();
                        pnlConfig1.Invalidate();
                    }
                }
                if (CurrentSelectedProject != null)
                {
                    // This 12x12 box at 12,9 covers the painted project expand icon.
                    Rectangle checkExtendRectangle = new Rectangle(12, 9, 12, 12);
                    if (checkExtendRectangle.Contains(e.X, e.Y))
                    {
                        CurrentSelectedProject.isProjectExtended = !CurrentSelectedProject.isProjectExtended;
                    }
                    else if (ProjectNameRect.Contains(e.X, e.Y))
                    {
                        ProjectSelected();
                    }
                    else
                    {
                        if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox)
                        {
                            if (e.Button == MouseButtons.Left ||
                            e.Button == MouseButtons.Right)
                            {
                                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                                {
                                    bool isClicked = false;
                                    // A click on the unallocated zone entry clears all zone
                                    // selections and the function grid, and sets the grid's room
                                    // guid to Guid.Empty.
                                    if (ZoneUnallocateRect.Contains(e.X, e.Y))
                                    {
                                        isClicked = true;
                                        CompanyProjectTmp.SetAllZoneFloorRoomNodeUnSelected();
                                        CurrentSelectedProject.isZoneUnallocateSelected = true;
                                        if (DeviceListGrid != null)
                                        {
                                            DeviceListGrid.FunctionMainGrid.Rows.Clear();
                                            DeviceListGrid.myRoomGuid = Guid.Empty;
                                        }
                                        FunctionSelectionChange();
                                    }
                                    if (!isClicked)
                                    {
                                        // Buildings are tested in list order, and the first one
                                        // whose expand icon or row contains the point takes the
                                        // click.
                                        foreach (BuildingStruct tmp in CurrentSelectedProject.myBuildingList)
                                        {
                                            if (ZoneSelectClick(tmp, e))
                                            {
                                                isClicked = true;
                                                break;
                                            }
                                        }
                                    }
                                    // Zone layout is recomputed only when something was hit.
                                    // CurrentSelectedConfig is cleared on every zone-mode click,
                                    // hit or miss.
                                    if (isClicked)
                                    {
                                        GetZoneFunctionSize();
                                        pnlFloor.Invalidate();
                                    }
                                    CurrentSelectedConfig = null;
                                }
                                else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                                {
                                    //UnallocatedNode
                                    if (CurrentSelectedProject.UnallocatedDeviceChildNode.ExtendRectangleF.Contains(e.X, e.Y))
                                    {
                                        // The unallocated node's expand toggle runs the layout
                                        // pass again, which also repaints and resizes.
                                        CurrentSelectedProject.UnallocatedDeviceChildNode.isExtend = !CurrentSelectedProject.UnallocatedDeviceChildNode.isExtend;
                                        GetFunctionDeviceCatalogSize();
                                    }
                                    else if (CurrentSelectedProject.UnallocatedDeviceChildNode.CurrentRectangele.Contains(e.X, e.Y))
                                    {
                                        CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                                        CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected = true;
                                        DeviceSelectedChanged(CurrentSelectedProject.UnallocatedDeviceChildNode, ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                                    }
                                    else
                                    {
                                        // The unallocated node's rows are tested first, then each
                                        // child node in order, until one reports a hit.
                                        if (!DeviceCatalogClick(CurrentSelectedProject, CurrentSelectedProject.UnallocatedDeviceChildNode, e))
                                        {
                                            foreach (DeviceChildNode temp in CurrentSelectedProject.DeviceChildNodeList)
                                            {
                                                if (DeviceCatalogClick(CurrentSelectedProject, temp, e))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    ProjectSelected();
                }
                pnlFloor.Invalidate();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Hides the config controls, clears every zone and device selection and marks the project
        /// as selected. In zone mode the grid gets the project guid as its room. In device-box mode
        /// selection goes to DeviceSelectedChanged with the unallocated node and text 343. With no
        /// project, only the grid is cleared and refreshed for the current mode.
        /// </summary>
        private void ProjectSelected()
        {
            SetAllConfigControlVisible(false);
            CompanyProjectTmp.SetAllZoneFloorRoomNodeUnSelected();
            CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
            if (CurrentSelectedProject != null)
            {
                CurrentSelectedProject.isProjectDevcieSelected = true;
                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    #region zone
                    if (DeviceListGrid != null)
                    {
                        DeviceListGrid.FunctionMainGrid.Rows.Clear();
                        DeviceListGrid.myRoomGuid = CurrentSelectedProject.ProjectGuid;
                    }
                    FunctionSelectionChange();
                    #endregion
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    DeviceSelectedChanged(CurrentSelectedProject.UnallocatedDeviceChildNode, ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                }
            }
            else
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    #region zone
                    if (DeviceListGrid != null)
                    {
                        DeviceListGrid.FunctionMainGrid.Rows.Clear();
                    }
                    FunctionSelectionChange();
                    #endregion
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    DeviceListGrid.MainGrid.Rows.Clear();
                    ShowDeviceListGridWhenDeviceBoxSelected();
                    DeviceListGrid.pnlMain.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns true when the click hit the building's expand icon, which toggles isExtended, or
        /// its row, which selects it. The icon box uses the same formula as the painted icon. A row
        /// click clears selections for the current mode, then sets the grid room guid in zone mode
        /// or calls DeviceSelectedChanged with a null node in device-box mode.
        /// </summary>
        private bool ZoneSelectClick(BuildingStruct tmp, MouseEventArgs e)
        {
            bool result = false;
            RectangleF tmpRect = new RectangleF(tmp.CurrentRectangle.X - ExtendImageDistance - ExtendImageWidth, tmp.CurrentRectangle.Y + (tmp.CurrentRectangle.Height - ExtendImageWidth) / 2, ExtendImageWidth, ExtendImageWidth);
            if (tmpRect.Contains(e.X, e.Y))
            {
                tmp.isExtended = !tmp.isExtended;
                result = true;
            }
            else if (tmp.CurrentRectangle.Contains(e.X, e.Y))
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    CompanyProjectTmp.SetAllZoneFloorRoomNodeUnSelected();
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                tmp.isSelected = true;
                if (DeviceListGrid != null)
                {
                    DeviceListGrid.FunctionMainGrid.Rows.Clear();
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        DeviceListGrid.myRoomGuid = tmp.BuildingGuid;
                    }
                    else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        DeviceSelectedChanged(null, ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                    }
                }
                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    FunctionSelectionChange();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Hit-tests one node in a fixed order: its expand box, its row, then, if expanded, each
        /// catalog's row, the catalog's expand box and the catalog's device rows. It returns true
        /// on the first hit and false otherwise. Expand toggles run layout again; selections clear
        /// all device-node selections first and report the node and catalog to
        /// DeviceSelectedChanged.
        /// </summary>
        private bool DeviceCatalogClick(ProjectStruct project, DeviceChildNode temp, MouseEventArgs e)
        {
            bool result = false;
            if (temp.ExtendRectangleF.Contains(e.X, e.Y))
            {
                temp.isExtend = !temp.isExtend;
                GetFunctionDeviceCatalogSize();
                result = true;
            }
            else if (temp.CurrentRectangele.Contains(e.X, e.Y))
            {
                if (DeviceListGrid != null)
                    DeviceListGrid.FunctionMainGrid.Rows.Clear();
                CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                temp.isSelected = true;
                DeviceSelectedChanged(temp, ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                result = true;
                return true;
            }
            else if (!result)
            {
                if (temp.isExtend)
                {
                    for (int intDeviceCatalog = 0; intDeviceCatalog < temp.DeviceCatalogList.Count; intDeviceCatalog++)
                    {
                        DeviceCatalog tmp = temp.DeviceCatalogList[intDeviceCatalog];
                        // The catalog row's click area runs from the image left edge to the panel
                        // edge. It is tested before the expand box, so where the two overlap the
                        // row selection wins.
                        RectangleF tmpRect = new RectangleF(tmp.ImageRectangleF.X, tmp.StringRectangleF.Y, pnlFloorTmp.Width - tmp.ImageRectangleF.X, tmp.StringRectangleF.Height);
                        if (tmpRect.Contains(e.X, e.Y))
                        {
                            CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                            tmp.isSelected = true;
                            DeviceSelectedChanged(temp, temp.DeviceCatalogList[intDeviceCatalog].CatalogName);
                            return true;
                        }
                        else if (tmp.ExtendRectangleF.Contains(e.X, e.Y))
                        {
                            tmp.isExtend = !tmp.isExtend;
                            GetFunctionDeviceCatalogSize();
                            return true;
                        }
                        else
                        {
                            tmpRect = new RectangleF(tmp.ExtendRectangleF.X, tmp.StringRectangleF.Y, pnlFloorTmp.Width - tmp.ExtendRectangleF.X, tmp.StringRectangleF.Height);
                            if (tmp.isExtend)
                            {
                                {
                                    List<DeviceBasic> tmpList = project.myDeviceList.Where(p =>
                                        {
                                            // A node with an empty guid is treated as the
                                            // unallocated node: it matches devices whose guid is
                                            // in no child node. Any other node matches devices
                                            // with its own guid. Delete devices are left out, and
                                            // the sort matches the layout order.
                                            return p.DeviceAddType != DeviceAddType.Delete && (temp.DeviceChildNodeGuid != Guid.Empty && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid
                                                || temp.DeviceChildNodeGuid == Guid.Empty && !project.DeviceChildNodeList.Select(d => d.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid))
                                                && p.DeviceCategory == tmp.CatalogName;
                                        }).OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();

                                    foreach (DeviceBasic tmp1 in tmpList)
                                    {
                                        if (tmp1.StringRectangle.Contains(e.X, e.Y))
                                        {
                                            CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
                                            tmp1.isSelected = true;
                                            DeviceSelectedChanged(temp, tmp.CatalogName);
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached when the node is collapsed or nothing inside it contains the point.
                return false;

            }
            return result;
        }

        /// <summary>
        /// Shows the function controls, then refills the grid's FunctionDeviceList with every
        /// non-deleted device of the current project. The list is cleared first, so with no project
        /// it stays empty. The grid then rebuilds its function list and device combobox from it.
        /// </summary>
        private void FunctionSelectionChange()
        {
            SetFunctionControlVisible(true);

            this.DeviceListGrid.FunctionDeviceList.Clear();
            if (CurrentSelectedProject != null)
            {
                foreach (DeviceBasic tmp in CurrentSelectedProject.myDeviceList)
                {
                    if (tmp.DeviceAddType != DeviceAddType.Delete)
                        DeviceListGrid.FunctionDeviceList.Add(tmp);
                }
            }
            DeviceListGrid.SetFunctionList();
            DeviceListGrid.SetFunctionMainDeviceListCombobox();
        }
    }
}
