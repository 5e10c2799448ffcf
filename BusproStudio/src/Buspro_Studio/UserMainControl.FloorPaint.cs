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
        private void pnlFloor_Paint(object sender,PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            Brush b = new SolidBrush(Color.White);
            Brush b3 = new SolidBrush(Color.FromArgb(34,34,34));
            Brush b2 = new SolidBrush(Color.FromArgb(102,102,102));
            Brush b4 = new SolidBrush(Color.FromArgb(223,235,255));
            Brush b5 = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
            Brush b6 = new SolidBrush(Color.FromArgb(221,221,221));
            Brush b7 = new SolidBrush(Color.FromArgb(102,102,102));
            Brush b8 = new SolidBrush(Color.FromArgb(255,107,107));


            if(CurrentSelectedProject != null)
            {
                if(HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox)
                {
                    if(CurrentSelectedProject.isProjectDevcieSelected)
                    {
                        var tmp = ProjectNameRect;
                        tmp.Offset(-22,0);
                        tmp.Width = pnlFloor.Width;
                        e.Graphics.FillRectangle(b4,tmp);
                    }


                    e.Graphics.DrawImage(CurrentSelectedProject.isProjectExtended ? picTmp4.Image : picTmp3.Image,12,12,16,16);

                    var f = new Font(pnlFloor.Font.FontFamily,fsize2,GraphicsUnit.Pixel);
                    var projectName = CompanyProjectTmp.communityName;
                    if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        projectName =  CurrentSelectedProject.BuildingName + CurrentSelectedProject.UnitName + CurrentSelectedProject.FloorName + CurrentSelectedProject.houseNo;
                        if(!(CurrentSelectedProject.houseNo.Length>2))
                        {
                            projectName= projectName + "(" + ControlCommonCscont.myLanguageList[2474].CurrentDisplay + ":";
                            projectName= projectName + CurrentSelectedProject.floorNo + CommonFunction.AddLeftZero(CurrentSelectedProject.houseNo,2) + ")";
                        }
                    }

                    int connectedCount = 0;
                    int deviceCount = 0;

                    connectedCount = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count();
                    deviceCount = CurrentSelectedProject.myDeviceList.Where(p => p.DeviceAddType != CommonEnum.DeviceAddType.Auto).Count();

                    projectName = projectName + "(" + connectedCount.ToString() + "/" + deviceCount.ToString() + ")";

                    var str = new RectangleF(ProjectNameRect.X,ProjectNameRect.Y,ProjectNameRect.Width,ProjectNameRect.Height);
                    if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                    {
                        var str3 = ControlCommonFunction.MeasureString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font);
                        str = new RectangleF(ProjectNameRect.X,ProjectNameRect.Y,ProjectNameRect.Width - (int)str3.Width - 8,ProjectNameRect.Height);
                    }

                    using(var ss = new StringFormat())
                    {
                        ss.LineAlignment = StringAlignment.Center;
                        ss.Alignment = StringAlignment.Near;
                        e.Graphics.DrawString(projectName,pnlFloor.Font,b3,str,ss);
                    }
                    
                    if(SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        if(CurrentSelectedProject.isProjectExtended)
                        {
                            var selected = CurrentSelectedProject.myDeviceList.Where(p=>p.DeviceAddType != CommonEnum.DeviceAddType.Auto && !CurrentSelectedProject.DeviceChildNodeList.Select(t=>t.DeviceChildNodeGuid).Contains(p.DeviceChildNodeGuid)).ToList();
                            var tempList = new List<DeviceBasic>();
                            tempList = selected;
                            DrawPnlFloorDevice(e.Graphics,CurrentSelectedProject.UnallocatedDeviceChildNode,tempList);

                            foreach(DeviceChildNode temp in CurrentSelectedProject.DeviceChildNodeList)
                            {
                                if(temp.CurrentRectangele.X > 0)
                                {
                                    tempList = CurrentSelectedProject.myDeviceList.Where(p=>p.DeviceAddType != CommonEnum.DeviceAddType.Auto && p.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).ToList();
                                    DrawPnlFloorDevice(e.Graphics,temp,tempList);
                                }
                            }
                            
                        }
                    }
                    else if(SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        var tmpRect = new RectangleF(0,0,0,0);
                        if(CurrentSelectedProject.isZoneUnallocateSelected || (isDoDragFunction && CurrentSelectedProject.isUnallocatedNodeDragOver))
                        {
                            tmpRect = ZoneUnallocateRect;
                        }

                        if(CurrentSelectedProject.isZoneUnallocateSelected || (isDoDragFunction && (CurrentSelectedProject.isHouseAreaDragOver || CurrentSelectedProject.isUnallocatedNodeDragOver)))
                        {
                            tmpRect.Offset(-10,0);
                            tmpRect.Width = tmpRect.Width + 10;
                            e.Graphics.FillRectangle(b4,tmpRect);
                        }
                        e.Graphics.DrawString(ControlCommonCscont.myLanguageList[155].CurrentDisplay,f,b2,	  ZoneUnallocateRect,sf);
                        var room = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.RoomInUnit).ToList();
                        foreach(BuildingStruct tmp in room)
                        {
                            if(tmp.isSelected)
                            {
                                var tmp1 = tmp.CurrentRectangle;
                                tmp1.Offset(-10,0);
                                tmp1.Width = tmp1.Width + 10;
                                e.Graphics.FillRectangle(b4,tmp1);
                            }

                            e.Graphics.DrawString(tmp.Room,	f,	b2,	tmp.CurrentRectangle,	sf);
                            if(tmp.isLocalZoneForDevice)
                            {
                                e.Graphics.DrawImage(picOff.Image,new RectangleF(tmp.CurrentRectangle.X-ExtendImageDistance-ExtendImageWidth-picOff.Image.Width,tmp.CurrentRectangle.Y+(tmp.CurrentRectangle.Height-picOff.Image.Height)/2,picOff.Image.Width,picOff.Image.Height));
                            }

                            var chnList = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == tmp.BuildingGuid).ToList();

                            if(chnList.Count>0)
                            {
                                e.Graphics.DrawImage(tmp.isExtended ? picTmp4.Image : picTmp3.Image,new RectangleF(tmp.CurrentRectangle.X-ExtendImageDistance-ExtendImageWidth,tmp.CurrentRectangle.Y+(tmp.CurrentRectangle.Height-ExtendImageWidth)/2,ExtendImageWidth,ExtendImageWidth));
                            }

                            if(tmp.isExtended)
                            {
                                foreach(var chn in chnList)
                                {
                                    if(chn.isSelected || (isDoDragFunction && chn.isDragOver))
                                    {
                                        var tmp1 = chn.CurrentRectangle;
                                        tmp1.Offset(-10,0);
                                        tmp1.Width = tmp1.Width + 10;
                                        e.Graphics.FillRectangle(b4,tmp1);
                                    }

                                    if(chn.isLocalZoneForDevice)
                                    {
                                        e.Graphics.DrawImage(picOff.Image,new RectangleF(chn.CurrentRectangle.X-ExtendImageDistance-picOff.Image.Width,chn.CurrentRectangle.Y+(chn.CurrentRectangle.Height-picOff.Image.Height)/2,picOff.Image.Width,picOff.Image.Height));
                                    }

                                    e.Graphics.DrawString(chn.Room,	f,	b2,	chn.CurrentRectangle,	sf);
                                }
                            }
                        }
                    }
                    f.Dispose();
                }
                
                if(CompanyProjectTmp.projectType == "RealEstate" || CompanyProjectTmp.projectType == "Hotel")
                {
                    var str = ControlCommonFunction.MeasureString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font);
                    var r = new Rectangle(pnlFloor.Width - (int)str.Width - 8,0,(int)str.Width + 8,30);
                    using(ControlCommonFunction.GetRoundRectPath(r,2F))
                    {
                        using(var ss = new StringFormat())
                        {
                            ss.LineAlignment = StringAlignment.Center;
                            ss.Alignment = StringAlignment.Center;
                            e.Graphics.DrawString(ControlCommonCscont.myLanguageList[1449].CurrentDisplay,pnlFloor.Font,b5,r,ss);
                        }
                    }

                }

                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
            b3.Dispose();
            b2.Dispose();
            b4.Dispose();
            b5.Dispose();
            b6.Dispose();
            b7.Dispose();
            b8.Dispose();
            b.Dispose();
        }

        private void DrawPnlFloorDevice(Graphics g,DeviceChildNode temp,List<DeviceBasic> listNode)
        {
            if(temp != null)
            {
                Brush b = new SolidBrush(Color.White);
                Brush b2 = new SolidBrush(Color.FromArgb(102,102,102));
                Brush b3 = new SolidBrush(Color.FromArgb(204,204,204));
                Brush b4 = new SolidBrush(Color.FromArgb(223,235,255));
                Brush b5 = new SolidBrush(Color.FromArgb(255,107,107));
                Brush b6 = new SolidBrush(Color.FromArgb(252,151,65));

                
                Font f2 = new Font(pnlFloor.Font.FontFamily,fsize2,GraphicsUnit.Pixel);
                
                int connected = 0;
                if(listNode.Count > 0)
                    connected = listNode.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count();
                int total = listNode.Count;


                if(temp.isSelected)
                {
                    var rect2 = new Rectangle(0,temp.CurrentRectangele.Y,pnlFloor.Width,temp.CurrentRectangele.Height);
                    g.FillRectangle(b4,rect2);
                }


                if(listNode.Count > 0)
                {
                    g.DrawImage(temp.isExtend ? picTmp4.Image : picTmp3.Image,		new RectangleF(temp.CurrentRectangele.X-16,temp.CurrentRectangele.Y+7,16,16));

                    if(temp.isExtend)
                    {
                        for(int x = 0;x<temp.DeviceCatalogList.Count;x++)
                        {
                            var catolo = temp.DeviceCatalogList[x];
                            var catoloList = listNode.Where(p=>p.DeviceCategory == catolo.CatalogName).OrderBy(p=>p.SubnetID).ThenBy(p=>p.DeviceID).ToList();
                            
                            var g2 =  catolo.CatalogName;
                            g2 = g2 + "("+ catoloList.Where(p => p.DeviceAddType == CommonEnum.DeviceAddType.Connected).Count().ToString() + "/" + catoloList.Count.ToString() + ")";

                            if(catolo.isSelected)
                            {
                                var rect2 = new Rectangle(0,catolo.StringRectangleF.Y,pnlFloor.Width,catolo.StringRectangleF.Height);
                                g.FillRectangle(b4,rect2);
                            }
                            g.DrawString(g2,pnlFloor.Font,b2,catolo.StringRectangleF,sf);
                            g.DrawImage(catolo.Image,						catolo.ImageRectangleF);
                            g.DrawImage(catolo.isExtend ? picTmp4.Image : picTmp3.Image,new Rectangle(catolo.StringRectangleF.X-30,catolo.StringRectangleF.Y+7,16,16));
                            if(catolo.isExtend)
                            {
                                foreach(var dt in catoloList)
                                {
                                    DrawDevice(dt,g,pnlFloor.Font, b, b2, b3, b4, b5, b6);
                                }
                            }
                        }
                    }
                    
                }
                using(var fBold = new Font(pnlFloor.Font.FontFamily,pnlFloor.Font.Size ,FontStyle.Bold,GraphicsUnit.Pixel))
                    g.DrawString(temp.Name + "(" + connected.ToString() +"/"+ total.ToString() + ")",	fBold,		b2,	temp.CurrentRectangele,	sf);

                b.Dispose();
                b2.Dispose();
                b3.Dispose();
                b4.Dispose();
                b5.Dispose();
                b6.Dispose();
                f2.Dispose();
            }
        }

        private void DrawDevice(DeviceBasic device,Graphics g,Font f2,Brush bs,Brush bs2,Brush bs3,Brush bs4,Brush bs5,Brush bs6)
        {
            if (device.isSelected || (isDoDrag && device.isDragOver))
            {
                var rect4 =new Rectangle(0,device.StringRectangle.Y,pnlFloor.Width,device.StringRectangle.Height);
                g.FillRectangle(bs4,rect4);
            }

            sf.FormatFlags = StringFormatFlags.NoWrap;
            string a = device.DeviceHint;
            if(ControlCommonFunction.MeasureString(a,f2).Width > device.StringRectangle.Width)
            {
                a = "";
                for(int i = 0;i<device.DeviceHint.Length;i++)
                {
                    a = device.DeviceHint.Substring(0,i) + "...";
                    if(ControlCommonFunction.MeasureString(a,f2).Width > device.StringRectangle.Width-20)
                    {
                        break;
                    }
                }
            }
            
            if(device.DeviceAddType == CommonEnum.DeviceAddType.Connected)
                g.DrawString(a,f2,bs2,device.StringRectangle,sf);
            else
                g.DrawString(a,f2,bs3,device.StringRectangle,sf);

            if(device.DeviceAddType == CommonEnum.DeviceAddType.Connected)
            {
                if(device.Resetting)
                {
                    var bcolor = new SolidBrush(Color.FromArgb(82,121,227));
                    var wSet = ControlCommonCscont.myLanguageList[981].CurrentDisplay;
                    if(device.ResetSuccess)
                    {
                        wSet = ControlCommonCscont.myLanguageList[982].CurrentDisplay;
                        bcolor.Dispose();
                        bcolor = new SolidBrush(ControlCommonCscont.SelectedColorBlue);
                    }
                    else if(device.ResetFail)
                    {
                        wSet = ControlCommonCscont.myLanguageList[983].CurrentDisplay;
                        bcolor.Dispose();
                        bcolor = new SolidBrush(ControlCommonCscont.CloseReadColor);
                    }
                    var size12 = ControlCommonFunction.MeasureString(wSet,f2);
                    var  r3 = new RectangleF(4,device.StringRectangle.Y,size12.Width+12,device.StringRectangle.Height);
                    using(var ss = new StringFormat())
                    {
                        ss.LineAlignment = StringAlignment.Center;
                        ss.Alignment = StringAlignment.Near;
                        g.DrawString(wSet,lbFontStatus.Font,bcolor,r3,ss);
                    }

                    bcolor.Dispose();
                }
                else if(device.Uploading)
                {
                    var wSet = ControlCommonCscont.myLanguageList[916].CurrentDisplay;
                    var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                    var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                    using(var ss = new StringFormat())
                    {
                        using(Brush bt = new SolidBrush(Color.FromArgb(82,121,227)))
                        {
                            ss.LineAlignment = StringAlignment.Center;
                            ss.Alignment = StringAlignment.Near;
                            g.DrawString(wSet,lbFontStatus.Font,bt,r,ss);
                        }
                    }
                }
                else
                {
                    if(device.UploaFail)
                    {
                        var wSet = ControlCommonCscont.myLanguageList[1445].CurrentDisplay;
                        var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                        var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                        using(var ss = new StringFormat())
                        {
                            using(Brush bt = new SolidBrush(ControlCommonCscont.CloseReadColor))
                            {
                                ss.LineAlignment = StringAlignment.Center;
                                ss.Alignment = StringAlignment.Near;
                                g.DrawString(wSet,lbFontStatus.Font,bt,r,ss);
                            }
                        }
                    }
                    else
                    {
                        if(device.isUploaded && !device.isDeviceInfoChanged)
                        {
                            var wSet = ControlCommonCscont.myLanguageList[1446].CurrentDisplay;
                            var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                            var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                            var bt = new SolidBrush(Color.FromArgb(ConfigFunctionDistance,203,163));
                            using(var ss = new StringFormat())
                            {
                                ss.LineAlignment = StringAlignment.Center;
                                ss.Alignment = StringAlignment.Near;
                                g.DrawString(wSet,lbFontStatus.Font,bt,r,ss);
                            }
                            bt.Dispose();
                        }
                        else if(device.isDeviceInfoChanged && !device.Downloading && !device.Uploading)
                        {
                            var wSet = ControlCommonCscont.myLanguageList[917].CurrentDisplay;
                            var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                            var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                            using(var ss = new StringFormat())
                            {
                                using(Brush bt = new SolidBrush(Color.FromArgb(252,151,65)))
                                {
                                    ss.LineAlignment = StringAlignment.Center;
                                    ss.Alignment = StringAlignment.Near;
                                    g.DrawString(wSet,lbFontStatus.Font,bt,r,ss);
                                }
                            }
                        }
                        else
                        {
                            var wSet = "";
                            var bt = new SolidBrush(Color.FromArgb(ConfigFunctionDistance,203,163));
                            if(device.DeviceOnlineStatus)
                                wSet = ControlCommonCscont.myLanguageList[338].CurrentDisplay;
                            else
                            {
                                wSet = ControlCommonCscont.myLanguageList[339].CurrentDisplay;
                                bt.Dispose();
                                bt = new SolidBrush(Color.FromArgb(160,165,173));
                            }
                            var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                            var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                            using(var ss = new StringFormat())
                            {
                                ss.LineAlignment = StringAlignment.Center;
                                ss.Alignment = StringAlignment.Near;
                                g.DrawString(wSet,lbFontStatus.Font,bt,r,ss);
                            }
                            bt.Dispose();
                        }
                    }
                    
                }
            }
            else if(device.DeviceAddType == CommonEnum.DeviceAddType.Manual)
            {
                var wSet = ControlCommonCscont.myLanguageList[1444].CurrentDisplay;
                var size 	= ControlCommonFunction.MeasureString(wSet,f2);
                var r		= new RectangleF(4,device.StringRectangle.Y,size.Width+12,device.StringRectangle.Height);
                using(var ss = new StringFormat())
                {
                    ss.LineAlignment = StringAlignment.Center;
                    ss.Alignment = StringAlignment.Near;
                    g.DrawString(wSet,lbFontStatus.Font,bs6,r,ss);
                }
            }
        }

        public void SetOneDeviceSelected(DeviceBasic deviceguid)
        {
            if(CurrentSelectedProject != null)
            {
                foreach(DeviceBasic device1 in CurrentSelectedProject.myDeviceList)
                {
                    if(device1.Equals(deviceguid))
                    {
                        CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();

                        device1.isSelected = true;

                        SetOneDeviceCatalogSelected(CurrentSelectedProject,deviceguid,device1.DeviceCategory);
                        GetFunctionDeviceCatalogSize();

                        pnlFloor_MouseDown(pnlFloor,new MouseEventArgs(MouseButtons.Left,1,device1.StringRectangle.Left+1,device1.StringRectangle.Top+1,0));
                        break;
                    }
                }
            }
        }

    }
}
