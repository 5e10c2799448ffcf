/*
 * Paints the floor panel for the selected project. It draws a header row with an expand icon, the
 * project or house name and connected/total device counts, then one of two trees. The device-box
 * tree shows the unallocated node, the child nodes, their catalogs and their devices. The zone
 * tree shows the unallocated zone, the top-level and in-unit rooms, and their child rooms.
 * Positions come from rectangles that the layout pass in GetFunctionDeviceCatalogSize stores on
 * nodes, catalogs and devices, so that pass has to run before a repaint for rows to line up with
 * clicks. pnlFloor_Paint hands each device node to DrawPnlFloorDevice, which calls DrawDevice for
 * every visible device row. SetOneDeviceSelected selects a device from code by expanding its path,
 * laying out again and replaying a left click on its row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DeviceCommon;
using CommonUserControl;
using System.Linq;

namespace Buspro_Studio
{
    public partial class UserMainControl: CustomUserControl
    {
        /// <summary>
        /// Draws nothing but the background unless a project is selected. With ShowDeviceBox it
        /// draws the tree for the current SelectedType. For RealEstate or Hotel projects it also
        /// draws the add-house label in the top-right corner, whether or not the box is shown.
        /// </summary>
        private void pnlFloor_Paint(object sender,PaintEventArgs e)
        {
            // These quality settings apply to everything drawn below. Smoothing is set back to
            // None at the end of the project branch.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Brushes are created on every paint and disposed at the end of this method.
            // DrawPnlFloorDevice creates its own set, so none of these cross into it.
            Brush whiteBrush = new SolidBrush(Color.White);
            Brush projectNameBrush = new SolidBrush(Color.FromArgb(34,34,34));
            Brush textBrush = new SolidBrush(Color.FromArgb(102,102,102));
            Brush selectedBrush = new SolidBrush(Color.FromArgb(223,235,255));
            Brush blueBrush = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
            Brush lightGrayBrush = new SolidBrush(Color.FromArgb(221,221,221));
            Brush grayBrush = new SolidBrush(Color.FromArgb(102,102,102));
            Brush redBrush = new SolidBrush(Color.FromArgb(255,107,107));


            if(CurrentSelectedProject != null)
            {
                if(HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox)
                {
                    if(CurrentSelectedProject.isProjectDevcieSelected)
                    {
                        // The highlight band is moved 22 px left so it starts under the expand
                        // icon, then widened to the full panel width. For example, a name
                        // rectangle at X 34 gives a band from X 12 that is pnlFloor.Width wide.
                        var projectRowRect = ProjectNameRect;
                        projectRowRect.Offset(-22,0);
                        projectRowRect.Width = pnlFloor.Width;
                        e.Graphics.FillRectangle(selectedBrush,projectRowRect);
                    }


                    // The project expand icon sits at a fixed 12,12 with size 16x16: picTmp4 when
                    // the project is extended, picTmp3 when collapsed. The click box in
                    // pnlFloor_MouseDown (12,9,12,12) overlaps it, so clicking the icon toggles
                    // isProjectExtended.
                    e.Graphics.DrawImage(CurrentSelectedProject.isProjectExtended ? picTmp4.Image : picTmp3.Image,12,12,16,16);

                    // Pixel-sized font at fsize2, used for zone and room text. It is disposed at
                    // the end of the ShowDeviceBox branch.
                    var f = new Font(pnlFloor.Font.FontFamily,fsize2,GraphicsUnit.Pixel);
                    var projectName = CompanyProjectTmp.communityName;
                    // RealEstate and Hotel projects replace the community name with building,
                    // unit, floor and house number joined with no separators.
                    if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        projectName =  CurrentSelectedProject.BuildingName + CurrentSelectedProject.UnitName + CurrentSelectedProject.FloorName + CurrentSelectedProject.houseNo;
                        // A house number of at most two characters gets a suffix: a localized
                        // label, the floor number, and the house number run through AddLeftZero
                        // with width 2, all in parentheses. A house number of "12" gets the
                        // suffix; "101" does not.
                        if(!(CurrentSelectedProject.houseNo.Length>2))
                        {
                            projectName= projectName + "(" + ControlCommonCscont.myLanguageList[2474].CurrentDisplay + ":";
                            projectName= projectName + CurrentSelectedProject.floorNo + CommonFunction.AddLeftZero(CurrentSelectedProject.houseNo,2) + ")";
                        }
                    }

                    int connectedCount = 0;
                    int deviceCount = 0;

                    // connectedCount counts only Connected devices, while deviceCount counts every
                    // device whose add type is not Auto. For example, five devices with two
                    // Connected and one Auto give the suffix "(2/4)".
                    connectedCount = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count();
                    deviceCount = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.Auto).Count();

                    projectName = projectName + "(" + connectedCount.ToString() + "/" + deviceCount.ToString() + ")";

                    // For RealEstate and Hotel the name rectangle is shortened by the label width
                    // plus 8. The add-house label drawn below uses the same measurement and sits
                    // flush right, so the name stops before it.
                    var nameRect = new RectangleF(ProjectNameRect.X,ProjectNameRect.Y,ProjectNameRect.Width,ProjectNameRect.Height);
                    if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        var labelSize = ControlCommonFunction.MeasureString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font);
                        nameRect = new RectangleF(ProjectNameRect.X,ProjectNameRect.Y,ProjectNameRect.Width - (int)labelSize.Width - 8,ProjectNameRect.Height);
                    }

                    using(var format = new StringFormat())
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Near;
                        e.Graphics.DrawString(projectName,pnlFloor.Font,projectNameBrush,nameRect,format);
                    }
                    
                    // The device tree is drawn only while the project is extended. Collapsing the
                    // project leaves just the header row.
                    if(SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        if(CurrentSelectedProject.isProjectExtended)
                        {
                            // Unallocated devices are non-Auto devices whose child-node guid
                            // matches none of the project's child nodes. They are drawn first,
                            // under UnallocatedDeviceChildNode.
                            var unallocatedDevices = CurrentSelectedProject.myDeviceList.Where(p=>p.DeviceAddType != CommonEnum.DeviceAddType.Auto && !CurrentSelectedProject.DeviceChildNodeList.Select(t=>t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)).ToList();
                            var nodeDevices = new List<DeviceBasic>();
                            nodeDevices = unallocatedDevices;
                            DrawPnlFloorDevice(e.Graphics,CurrentSelectedProject.UnallocatedDeviceChildNode,nodeDevices);

                            foreach(DeviceChildNode node in CurrentSelectedProject.DeviceChildNodeList)
                            {
                                // A child node is drawn only when its rectangle X is positive.
                                // GetFunctionDeviceCatalogSize sets X from
                                // DeviceChildNodeIniRectangele.X when it lays out an extended
                                // project, so a node still at X 0 is left out.
                                if(node.CurrentRectangele.X > 0)
                                {
                                    nodeDevices = CurrentSelectedProject.myDeviceList.Where(p=>p.DeviceAddType != CommonEnum.DeviceAddType.Auto && p.DeviceChildNodeGuid == node.DeviceChildNodeGuid).ToList();
                                    DrawPnlFloorDevice(e.Graphics,node,nodeDevices);
                                }
                            }
                            
                        }
                    }
                    else if(SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        // In zone mode the unallocated highlight starts as an empty rectangle. It
                        // takes the value of ZoneUnallocateRect only when that entry is selected,
                        // or while a function drag is over the unallocated node.
                        var unallocatedRect = new RectangleF(0,0,0,0);
                        if(CurrentSelectedProject.isZoneUnallocateSelected || (isDoDragFunction && CurrentSelectedProject.isUnallocatedNodeDragOver))
                        {
                            unallocatedRect = ZoneUnallocateRect;
                        }

                        if(CurrentSelectedProject.isZoneUnallocateSelected || (isDoDragFunction && (CurrentSelectedProject.isHouseAreaDragOver || CurrentSelectedProject.isUnallocatedNodeDragOver)))
                        {
                            // The highlight is widened 10 px to the left to cover the indent. For
                            // example, X 40 and width 100 become X 30 and width 110.
                            unallocatedRect.Offset(-10,0);
                            unallocatedRect.Width = unallocatedRect.Width + 10;
                            e.Graphics.FillRectangle(selectedBrush,unallocatedRect);
                        }
                        // sf is a StringFormat field shared across this control. DrawDevice sets
                        // NoWrap on it, and that flag carries over to later text drawn with sf.
                        e.Graphics.DrawString(ControlCommonCscont.myLanguageList[155].CurrentDisplay,f,textBrush,	  ZoneUnallocateRect,sf);
                        // Top-level rows are buildings with an empty ParentGuid plus rooms of type
                        // RoomInUnit. Each row's children are found by ParentGuid and listed only
                        // when the row is extended.
                        var rooms = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.RoomInUnit).ToList();
                        foreach(BuildingStruct room in rooms)
                        {
                            if(room.isSelected)
                            {
                                var highlightRect = room.CurrentRectangle;
                                highlightRect.Offset(-10,0);
                                highlightRect.Width = highlightRect.Width + 10;
                                e.Graphics.FillRectangle(selectedBrush,highlightRect);
                            }

                            e.Graphics.DrawString(room.Room,	f,	textBrush,	room.CurrentRectangle,	sf);
                            if(room.isLocalZoneForDevice)
                            {
                                // The local-zone marker sits left of where the expand icon goes:
                                // room X minus ExtendImageDistance, minus ExtendImageWidth, minus
                                // the marker width, and centred vertically in the row.
                                e.Graphics.DrawImage(picOff.Image,new RectangleF(room.CurrentRectangle.X-ExtendImageDistance-ExtendImageWidth-picOff.Image.Width,room.CurrentRectangle.Y+(room.CurrentRectangle.Height-picOff.Image.Height)/2,picOff.Image.Width,picOff.Image.Height));
                            }

                            // The child list decides two things: whether an expand icon is drawn,
                            // and which rows are listed when the room is extended.
                            var childRooms = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == room.BuildingGuid).ToList();

                            if(childRooms.Count>0)
                            {
                                // This icon rectangle uses the same formula as the click box in
                                // ZoneSelectClick, so a click on the icon toggles isExtended.
                                e.Graphics.DrawImage(room.isExtended ? picTmp4.Image : picTmp3.Image,new RectangleF(room.CurrentRectangle.X-ExtendImageDistance-ExtendImageWidth,room.CurrentRectangle.Y+(room.CurrentRectangle.Height-ExtendImageWidth)/2,ExtendImageWidth,ExtendImageWidth));
                            }

                            if(room.isExtended)
                            {
                                foreach(var childRoom in childRooms)
                                {
                                    // Child rooms are also highlighted while a function drag
                                    // hovers over them; top-level rooms are highlighted only when
                                    // selected.
                                    if(childRoom.isSelected || (isDoDragFunction && childRoom.isDragOver))
                                    {
                                        var highlightRect = childRoom.CurrentRectangle;
                                        highlightRect.Offset(-10,0);
                                        highlightRect.Width = highlightRect.Width + 10;
                                        e.Graphics.FillRectangle(selectedBrush,highlightRect);
                                    }

                                    if(childRoom.isLocalZoneForDevice)
                                    {
                                        // Child rooms have no expand icon, so the marker offset
                                        // leaves out ExtendImageWidth and sits ExtendImageDistance
                                        // plus the marker width left of the row.
                                        e.Graphics.DrawImage(picOff.Image,new RectangleF(childRoom.CurrentRectangle.X-ExtendImageDistance-picOff.Image.Width,childRoom.CurrentRectangle.Y+(childRoom.CurrentRectangle.Height-picOff.Image.Height)/2,picOff.Image.Width,picOff.Image.Height));
                                    }

                                    e.Graphics.DrawString(childRoom.Room,	f,	textBrush,	childRoom.CurrentRectangle,	sf);
                                }
                            }
                        }
                    }
                    f.Dispose();
                }
                
                // The label rectangle is the text width plus 8, by 30 px high, at the right edge.
                // This must match the rectangle tested in pnlFloor_MouseDown, which opens the
                // house dialog when clicked.
                if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                {
                    var labelSize = ControlCommonFunction.MeasureString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font);
                    var labelRect = new Rectangle(pnlFloor.Width - (int)labelSize.Width - 8,0,(int)labelSize.Width + 8,30);
                    // The rounded path from GetRoundRectPath is disposed by this using block; only
                    // the centred text is drawn here.
                    using(ControlCommonFunction.GetRoundRectPath(labelRect,2F))
                    {
                        using(var format = new StringFormat())
                        {
                            format.LineAlignment = StringAlignment.Center;
                            format.Alignment = StringAlignment.Center;
                            e.Graphics.DrawString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font,blueBrush,labelRect,format);
                        }
                    }

                }

                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
            projectNameBrush.Dispose();
            textBrush.Dispose();
            selectedBrush.Dispose();
            blueBrush.Dispose();
            lightGrayBrush.Dispose();
            grayBrush.Dispose();
            redBrush.Dispose();
            whiteBrush.Dispose();
        }

        /// <summary>
        /// Draws one device node: a selection band, an expand icon when the node has devices, its
        /// catalogs with counts when extended, and device rows for extended catalogs. It finishes
        /// with the bold title "Name(connected/total)". A null node draws nothing. The total is the
        /// size of the list passed in, which the caller has already stripped of Auto devices.
        /// </summary>
        private void DrawPnlFloorDevice(Graphics g,DeviceChildNode node,List<DeviceBasic> nodeDevices)
        {
            if(node != null)
            {
                Brush whiteBrush = new SolidBrush(Color.White);
                Brush textBrush = new SolidBrush(Color.FromArgb(102,102,102));
                Brush dimTextBrush = new SolidBrush(Color.FromArgb(204,204,204));
                Brush selectedBrush = new SolidBrush(Color.FromArgb(223,235,255));
                Brush redBrush = new SolidBrush(Color.FromArgb(255,107,107));
                Brush orangeBrush = new SolidBrush(Color.FromArgb(252,151,65));

                
                Font f2 = new Font(pnlFloor.Font.FontFamily,fsize2,GraphicsUnit.Pixel);
                
                int connected = 0;
                // An empty list skips the count, so the title ends in "(0/0)".
                if(nodeDevices.Count > 0)
                    connected = nodeDevices.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count();
                int total = nodeDevices.Count;


                if(node.isSelected)
                {
                    // The selection band spans the whole panel width at the node's Y and height.
                    var selectedRect = new Rectangle(0,node.CurrentRectangele.Y,pnlFloor.Width,node.CurrentRectangele.Height);
                    g.FillRectangle(selectedBrush,selectedRect);
                }


                // A node without devices gets no expand icon and no catalog rows, only its title.
                if(nodeDevices.Count > 0)
                {
                    // The node icon is drawn 16 px left of the node rectangle and 7 px down. A
                    // node at X 30, Y 60 gets its icon at 14,67.
                    g.DrawImage(node.isExtend ? picTmp4.Image : picTmp3.Image,		new RectangleF(node.CurrentRectangele.X-16,node.CurrentRectangele.Y+7,16,16));

                    if(node.isExtend)
                    {
                        for(int x = 0;x<node.DeviceCatalogList.Count;x++)
                        {
                            var catalog = node.DeviceCatalogList[x];
                            // Devices belong to a catalog when DeviceCategory equals CatalogName.
                            // Each device paints at its own StringRectangle from the layout pass,
                            // so this sort only sets the drawing sequence.
                            var catalogDevices = nodeDevices.Where(p=>p.DeviceCategory == catalog.CatalogName).OrderBy(p=>p.SubnetID).ThenBy(p=>p.DeviceID).ToList();
                            
                            var catalogText =  catalog.CatalogName;
                            // The catalog label adds connected and total counts for that catalog
                            // alone; for example, three connected out of five gives "Name(3/5)".
                            catalogText = catalogText + "("+ catalogDevices.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count().ToString() + "/" + catalogDevices.Count.ToString() + ")";

                            // A selected catalog gets a full-width band at its text row before its
                            // text and icons are drawn on top.
                            if(catalog.isSelected)
                            {
                                var selectedRect = new Rectangle(0,catalog.StringRectangleF.Y,pnlFloor.Width,catalog.StringRectangleF.Height);
                                g.FillRectangle(selectedBrush,selectedRect);
                            }
                            g.DrawString(catalogText,pnlFloor.Font,textBrush,catalog.StringRectangleF,sf);
                            g.DrawImage(catalog.Image,						catalog.ImageRectangleF);
                            // The catalog expand icon is drawn 30 px left of the catalog text and
                            // 7 px down.
                            g.DrawImage(catalog.isExtend ? picTmp4.Image : picTmp3.Image,new Rectangle(catalog.StringRectangleF.X-30,catalog.StringRectangleF.Y+7,16,16));
                            if(catalog.isExtend)
                            {
                                foreach(var device in catalogDevices)
                                {
                                    DrawDevice(device,g,pnlFloor.Font, whiteBrush, textBrush, dimTextBrush, selectedBrush, redBrush, orangeBrush);
                                }
                            }
                        }
                    }
                    
                }
                // The title is drawn last in a bold pixel font of the panel font's size, so it
                // sits above the selection band.
                using(var fBold = new Font(pnlFloor.Font.FontFamily,pnlFloor.Font.Size ,FontStyle.Bold,GraphicsUnit.Pixel))
                    g.DrawString(node.Name + "(" + connected.ToString() +"/"+ total.ToString() + ")",	fBold,		textBrush,	node.CurrentRectangele,	sf);

                whiteBrush.Dispose();
                textBrush.Dispose();
                dimTextBrush.Dispose();
                selectedBrush.Dispose();
                redBrush.Dispose();
                orangeBrush.Dispose();
                f2.Dispose();
            }
        }

        /// <summary>
        /// Draws one device row. It adds a band when the device is selected or dragged over, then
        /// the hint text cut to fit, then a status tag at X 4. For Connected devices the tag is
        /// chosen in this order: resetting with its success or fail variants, uploading, upload
        /// failed, uploaded and unchanged, changed and idle, and finally online or offline. Manual
        /// devices get a single tag; every other add type gets none.
        /// </summary>
        private void DrawDevice(DeviceBasic device,Graphics g,Font font,Brush whiteBrush,Brush textBrush,Brush dimTextBrush,Brush selectedBrush,Brush redBrush,Brush orangeBrush)
        {
            if (device.isSelected || (isDoDrag && device.isDragOver))
            {
                var selectedRect =new Rectangle(0,device.StringRectangle.Y,pnlFloor.Width,device.StringRectangle.Height);
                g.FillRectangle(selectedBrush,selectedRect);
            }

            // Setting NoWrap changes the shared sf field, so it applies to every later string
            // drawn with sf.
            sf.FormatFlags = StringFormatFlags.NoWrap;
            string hintText = device.DeviceHint;
            // If the hint is wider than the row, a prefix grows one character at a time with "..."
            // appended. The loop stops at the first candidate wider than the row width minus 20,
            // and that candidate is kept. On a 100 px row it stops at the first candidate over 80
            // px. If none is that wide, the last candidate is every character but the last plus
            // "...".
            if(ControlCommonFunction.MeasureString(hintText,font).Width > device.StringRectangle.Width)
            {
                hintText = "";
                for(int i = 0;i<device.DeviceHint.Length;i++)
                {
                    hintText = device.DeviceHint.Substring(0,i) + "...";
                    if(ControlCommonFunction.MeasureString(hintText,font).Width > device.StringRectangle.Width-20)
                    {
                        break;
                    }
                }
            }
            
            // Connected devices use the normal grey text; all other add types are dimmed.
            if(device.DeviceAddType == CommonEnum.DeviceAddType.Connected)
                g.DrawString(hintText,font,textBrush,device.StringRectangle,sf);
            else
                g.DrawString(hintText,font,dimTextBrush,device.StringRectangle,sf);

            if(device.DeviceAddType == CommonEnum.DeviceAddType.Connected)
            {
                // A reset starts with a blue brush and text 981. ResetSuccess is checked before
                // ResetFail, so if both are set the success text 982 in SelectedColorBlue wins
                // over 983 in CloseReadColor.
                if(device.Resetting)
                {
                    var statusBrush = new SolidBrush(Color.FromArgb(82,121,227));
                    var statusText = ControlCommonCscont.myLanguageList[981].CurrentDisplay;
                    if(device.ResetSuccess)
                    {
                        statusText = ControlCommonCscont.myLanguageList[982].CurrentDisplay;
                        statusBrush.Dispose();
                        statusBrush = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
                    }
                    else if(device.ResetFail)
                    {
                        statusText = ControlCommonCscont.myLanguageList[983].CurrentDisplay;
                        statusBrush.Dispose();
                        statusBrush = new SolidBrush(ControlCommonCscont.CloseReadColor);
                    }
                    var statusSize = ControlCommonFunction.MeasureString(statusText,font);
                    // Each tag rectangle starts at X 4 and is the measured text width plus 12
                    // wide, with the row's height. The width is measured with the row font but
                    // drawn with lbFontStatus.Font.
                    var  statusRect = new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                    using(var format = new StringFormat())
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Near;
                        g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                    }

                    statusBrush.Dispose();
                }
                else if(device.Uploading)
                {
                    var statusText = ControlCommonCscont.myLanguageList[916].CurrentDisplay;
                    var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                    var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                    using(var format = new StringFormat())
                    {
                        using(Brush statusBrush = new SolidBrush(Color.FromArgb(82,121,227)))
                        {
                            format.LineAlignment = StringAlignment.Center;
                            format.Alignment = StringAlignment.Near;
                            g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                        }
                    }
                }
                else
                {
                    // Upload failure is checked only when the device is neither resetting nor
                    // uploading.
                    if(device.UploaFail)
                    {
                        var statusText = ControlCommonCscont.myLanguageList[1445].CurrentDisplay;
                        var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                        var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                        using(var format = new StringFormat())
                        {
                            using(Brush statusBrush = new SolidBrush(ControlCommonCscont.CloseReadColor))
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Near;
                                g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                            }
                        }
                    }
                    else
                    {
                        // Uploaded with no pending changes shows text 1446.
                        if(device.isUploaded && !device.isDeviceInfoChanged)
                        {
                            var statusText = ControlCommonCscont.myLanguageList[1446].CurrentDisplay;
                            var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                            var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                            // ConfigFunctionDistance is the red component, so Color.FromArgb
                            // throws if it is outside 0–255.
                            var statusBrush = new SolidBrush(Color.FromArgb(ConfigFunctionDistance,203,163));
                            using(var format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Near;
                                g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                            }
                            statusBrush.Dispose();
                        }
                        else if(device.isDeviceInfoChanged && !device.Downloading && !device.Uploading)
                        {
                            var statusText = ControlCommonCscont.myLanguageList[917].CurrentDisplay;
                            var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                            var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                            using(var format = new StringFormat())
                            {
                                using(Brush statusBrush = new SolidBrush(Color.FromArgb(252,151,65)))
                                {
                                    format.LineAlignment = StringAlignment.Center;
                                    format.Alignment = StringAlignment.Near;
                                    g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                                }
                            }
                        }
                        else
                        {
                            // The fallback tag shows online text 338 or offline text 339, with the
                            // offline brush swapped to grey.
                            var statusText = "";
                            var statusBrush = new SolidBrush(Color.FromArgb(ConfigFunctionDistance,203,163));
                            if(device.DeviceOnlineStatus)
                                statusText = ControlCommonCscont.myLanguageList[338].CurrentDisplay;
                            else
                            {
                                statusText = ControlCommonCscont.myLanguageList[339].CurrentDisplay;
                                statusBrush.Dispose();
                                statusBrush = new SolidBrush(Color.FromArgb(160,165,173));
                            }
                            var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                            var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                            using(var format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Near;
                                g.DrawString(statusText,lbFontStatus.Font,statusBrush,statusRect,format);
                            }
                            statusBrush.Dispose();
                        }
                    }
                    
                }
            }
            else if(device.DeviceAddType == CommonEnum.DeviceAddType.Manual)
            {
                // Manual devices always show text 1444 in orange, whatever their other flags.
                var statusText = ControlCommonCscont.myLanguageList[1444].CurrentDisplay;
                var statusSize 	= ControlCommonFunction.MeasureString(statusText,font);
                var statusRect		= new RectangleF(4,device.StringRectangle.Y,statusSize.Width+12,device.StringRectangle.Height);
                using(var format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Near;
                    g.DrawString(statusText,lbFontStatus.Font,orangeBrush,statusRect,format);
                }
            }
        }

        /// <summary>
        /// The parameter is a DeviceBasic matched with Equals; only the first match is used. The
        /// method clears all device-node selections, marks the device, and expands its node and
        /// catalog. It then lays out again so StringRectangle is current, and replays a left click
        /// inside the row. The layout must come before the click, or the click would test an old or
        /// zero rectangle.
        /// </summary>
        public void SetOneDeviceSelected(DeviceBasic deviceguid)
        {
            if(CurrentSelectedProject != null)
            {
                foreach(DeviceBasic device in CurrentSelectedProject.myDeviceList)
                {
                    if(device.Equals(deviceguid))
                    {
                        CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();

                        device.isSelected = true;

                        SetOneDeviceCatalogSelected(CurrentSelectedProject,deviceguid,device.DeviceCategory);
                        GetFunctionDeviceCatalogSize();

                        // The synthetic click lands 1 px inside the row's top-left corner. A row
                        // at 54,120 is clicked at 55,121, which sends it through the normal
                        // hit-testing in DeviceCatalogClick.
                        pnlFloor_MouseDown(pnlFloor,new MouseEventArgs(MouseButtons.Left,1,device.StringRectangle.Left+1,device.StringRectangle.Top+1,0));
                        break;
                    }
                }
            }
        }

    }
}
