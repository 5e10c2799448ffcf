/*
 * Backs the panel skin editor form. It fills the device grid with qualifying panels and sizes the
 * custom and per-key picture boxes for the panel type. When a user double-clicks a key box and
 * picks an image, the image is sliced into one icon per page and each slice goes to
 * SaveColorDLPIcons. SaveFangZeIcons turns an image into bytes stored on the panel's icon records.
 * Every key box is looked up by a name built as "pnl" + key + "OFF"/"ON" + page, so these methods
 * depend on that naming. Defining DEBUG keeps the Debug.WriteLine call in this file active.
 */
#define DEBUG
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using SplashForm;
using Convert = System.Convert;

namespace Buspro_Studio
{
    /// <summary>
    /// 界面皮肤编辑器类
    /// </summary>
    public partial class FrmEditPanlePicture : CustomForm
    {
        /// <summary>
        /// 加载设备列表
        /// </summary>
        /// <param name="panel"></param>
        public void LoadDeviceList(PanelBasic panel)
        {
            // Rows are cleared first, so calling this again rebuilds the list without duplicates;
            // when ProjectStructTmp is null the grid stays empty.
            dgvDevice.MainGrid.Rows.Clear();
            if (ProjectStructTmp != null)
            {
                for (int i = 0; i < ProjectStructTmp.myDeviceList.Count; i++)
                {
                    DeviceBasic item = ProjectStructTmp.myDeviceList[i];
                    // Only devices whose DeviceAddType is CreateNewDevice are candidates.
                    if (item.DeviceAddType == CommonEnum.DeviceAddType.CreateNewDevice)
                    {
                        // A type is accepted if it is in HDLDLPPanelDeviceTypeList, or in
                        // EnviroNewPanelDeviceTypeList but not in the Support7First list, or in
                        // either wireless list, or in intDraleLorDeviceType.
                        if ((DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(item.DeviceType)) ||
                            (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(item.DeviceType) &&
                             !EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport7First
                                 .Contains(item.DeviceType))
                            ||
                            (NormalPanelDeviceTypeList.WirelessSimpleFloorHeatingDeviceTypeList.Contains(item.DeviceType) ||
                             NormalPanelDeviceTypeList.minWirelessOLEDDeviceType.Contains(item.DeviceType))
                            || MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(item.DeviceType))
                        {
                            // The row, including its device object cell, is built by
                            // PublicFunction.AddDeviceToGird.
                            PublicFunction.AddDeviceToGird(item, dgvDevice.MainGrid, ProjectStructTmp);
                        }
                    }
                }

                // Selects the first row whose device object cell equals panel, placing the current
                // cell in the SubID column; with no match the selection is left as the grid set
                // it.
                if (panel != null)
                    for (int i = 0; i < dgvDevice.MainGrid.RowCount; i++)
                    {
                        if (dgvDevice.MainGrid[dgvDevice.clDeviceOject.Index, i].Value.Equals(panel))
                        {
                            dgvDevice.MainGrid.CurrentCell = dgvDevice.MainGrid[dgvDevice.clSubID.Index, i];
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// 根据图片路径打开的图片
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        private Image OpenImageFile(string strPath)
        {
            // A missing file gives null, which callers treat as no image.
            Image img = null;
            if (File.Exists(strPath))
            {
                // Image.FromStream needs its stream open for the image's lifetime, so the image is
                // copied into a new Bitmap; this lets the stream and source image be disposed and
                // releases the file.
                using (FileStream fs = new FileStream(strPath, FileMode.Open, FileAccess.Read))
                using (Image imgSrc = Image.FromStream(fs))
                {
                    img = new Bitmap(imgSrc);
                }
            }
            return img;

        }

        /// <summary>
        /// DIY切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four custom text boxes are emptied on every style change.
            txtDIY1.Text = "";
            txtDIY2.Text = "";
            txtDIY3.Text = "";
            txtDIY4.Text = "";

            // btnMiddle is hidden here and shown again only for the 80-pixel-wide styles, indexes
            // 1 and 3.
            btnMiddle.Visible = false;
            // Each row i uses pnlDIYi, txtDIYi and pnlDIYTmpi; Find(...)[0] requires all three
            // controls to exist.
            for (int i = 1; i <= 4; i++)
            {
                PictureBox tmpPic = this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;
                TextBox tmpText = this.Controls.Find("txtDIY" + i.ToString(), true)[0] as TextBox;
                PictureBox tmp = this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;
                // Index 0 is 40x32, 1 is 80x32, 2 is 40x48 and 3 is 80x48. Rows stack down from
                // pnlDIY1.Top by the row height; for example index 2 with i = 3 gives Top =
                // pnlDIY1.Top + 96.
                if (cbDIY.SelectedIndex == 0)
                {
                    tmpPic.Width = 40;
                    tmpPic.Height = 32;

                    tmpText.Width = 40;
                    tmpText.Height = 32;

                    tmp.Width = 40;
                    tmp.Height = 32;

                    tmpPic.Top = pnlDIY1.Top + 32 * (i - 1);
                    tmpText.Top = pnlDIY1.Top + 32 * (i - 1);
                    tmp.Top = pnlDIY1.Top + 32 * (i - 1);

                    // Each style loads its matching Empty bitmap; if the file is missing,
                    // OpenImageFile returns null and the box shows nothing.
                    tmp.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty1.bmp");
                    tmpPic.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty1.bmp");
                }
                else if (cbDIY.SelectedIndex == 1)
                {
                    btnMiddle.Visible = true;
                    tmpPic.Width = 80;
                    tmpPic.Height = 32;

                    tmpText.Width = 80;
                    tmpText.Height = 32;

                    tmp.Width = 80;
                    tmp.Height = 32;

                    tmpPic.Top = pnlDIY1.Top + 32 * (i - 1);
                    tmpText.Top = pnlDIY1.Top + 32 * (i - 1);
                    tmp.Top = pnlDIY1.Top + 32 * (i - 1);

                    tmp.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty2.bmp");
                    tmpPic.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty2.bmp");
                }
                else if (cbDIY.SelectedIndex == 2)
                {
                    tmpPic.Width = 40;
                    tmpPic.Height = 48;

                    tmpText.Width = 40;
                    tmpText.Height = 48;

                    tmp.Width = 40;
                    tmp.Height = 48;

                    tmpPic.Top = pnlDIY1.Top + 48 * (i - 1);
                    tmpText.Top = pnlDIY1.Top + 48 * (i - 1);
                    tmp.Top = pnlDIY1.Top + 48 * (i - 1);

                    tmp.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty3.bmp");
                    tmpPic.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty3.bmp");
                }
                else if (cbDIY.SelectedIndex == 3)
                {
                    btnMiddle.Visible = true;
                    tmpPic.Width = 80;
                    tmpPic.Height = 48;

                    tmpText.Width = 80;
                    tmpText.Height = 48;

                    tmp.Width = 80;
                    tmp.Height = 48;

                    tmpPic.Top = pnlDIY1.Top + 48 * (i - 1);
                    tmpText.Top = pnlDIY1.Top + 48 * (i - 1);
                    tmp.Top = pnlDIY1.Top + 48 * (i - 1);

                    tmp.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty4.bmp");
                    tmpPic.Image = OpenImageFile(Application.StartupPath + "\\BusProStudio_Image\\DLP\\Empty4.bmp");
                }
            }
        }

        /// <summary>
        /// 加到按鈕及設置大小
        /// </summary>
        private void addDaulfIconAndSetupRightSize()
        {
            // Does nothing until a panel is loaded into PanelBasicTmp.
            if (PanelBasicTmp != null)
            {
                // Panels outside RENVETO3PLCDDLP get all sixteen key boxes in each state, four
                // keys by four pages. Each box is shown at 80 wide, 48 high for colorful types and
                // 32 high otherwise.
                if (!(DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(PanelBasicTmp.DeviceType)))
                {
                    for (int j = 1; j <= 4; j++)
                    {
                        for (int i = 1; i <= 4; i++)
                        {
                            PictureBox tmp = this.Controls.Find("pnl" + j.ToString() + "OFF" + i.ToString(), true)[0] as PictureBox;
                            PictureBox tmpOn = this.Controls.Find("pnl" + j.ToString() + "ON" + i.ToString(), true)[0] as PictureBox;

                            tmp.Width = 80;
                            tmpOn.Width = 80;
                            tmp.Visible = true;
                            tmpOn.Visible = true;
                            if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                            {
                                tmp.Height = 48;
                                tmpOn.Height = 48;
                            }
                            else
                            {
                                tmp.Height = 32;
                                tmpOn.Height = 32;
                            }

                            if (i >= 5)
                            {
                                tmp.Top = 25 + (i - 5) * tmp.Height;
                                tmpOn.Top = 25 + (i - 5) * tmpOn.Height;
                            }
                            else
                            {
                                // Pages stack from y = 25; for example height 48 and i = 3 give
                                // Top = 25 + 2 * 48 = 121.
                                tmp.Top = 25 + (i - 1) * tmp.Height;
                                tmpOn.Top = 25 + (i - 1) * tmpOn.Height;
                            }
                        }
                    }
                }
                else
                {
                    // RENVETO3PLCDDLP panels always use 80x32 boxes, and their Visible state is
                    // not changed.
                    for (int j = 1; j <= 4; j++)
                    {
                        for (int i = 1; i <= 4; i++)
                        {
                            PictureBox tmp = this.Controls.Find("pnl" + j.ToString() + "OFF" + i.ToString(), true)[0] as PictureBox;
                            PictureBox tmpOn = this.Controls.Find("pnl" + j.ToString() + "ON" + i.ToString(), true)[0] as PictureBox;

                            tmp.Width = 80;
                            tmp.Height = 32;
                            tmpOn.Width = 80;
                            tmpOn.Height = 32;
                            tmp.Top = 25 + (i - 1) * tmp.Height;
                            tmpOn.Top = 25 + (i - 1) * tmpOn.Height;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 双击时操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void temp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A null or empty path means the dialog was cancelled, so nothing changes.
            string strPath = CommonFunction.OpenFileDialog("BMP Image|*.bmp|JPEG Image|*.jpg|PNG Image|*.png", "Add Icons");
            if (strPath == null || strPath == "")
                return;
            Image img = OpenImageFile(strPath);
            // The handler assumes its sender is one of the key PictureBoxes, since the name
            // parsing below depends on that.
            PictureBox temp = (PictureBox)sender;
            if (img != null)
            {
                // The click position is passed on so a half-width image can go to the clicked
                // half.
                Point point = new Point(e.X, e.Y);

                SetDLPImageWhenDragOrOpenFile(img, temp, point);
            }
        }

        /// <summary>
        /// 拖放或者点击图片时应执行的命令
        /// </summary>
        /// <param name="img"></param>
        /// <param name="tmp"></param>
        /// <param name="point"></param>
        private void SetDLPImageWhenDragOrOpenFile(Image img, PictureBox tmp, Point point)
        {
            // Reads the target from the box name: the last character is the page and the character
            // at index 3 is the key. For example "pnl2ON3" gives page 3, key 2 and OnOff 1.
            bool isDouble = false;
            bool isDoubleRight = false;
            int PageID = Convert.ToInt32(tmp.Name.Substring(tmp.Name.Length - 1, 1));
            byte PanelKeyID = Convert.ToByte(tmp.Name.Substring(3, 1));
            byte OnOff = 0;
            if (tmp.Name.Contains("ON"))
                OnOff = 1;
            // Accepted sizes are exact multiples of the box in both directions, or exactly half
            // the box width at full height. For a box of 80x48, 80x96 covers two pages, 40x48 is a
            // half icon, and 60x48 shows a hint with the required width*height and stops.
            if (img.Width % tmp.Width != 0 || img.Height % tmp.Height != 0)
            {
                if (img.Width == tmp.Width / 2 && img.Height == tmp.Height)
                {
                    // A click at or past the box midpoint chooses the right half.
                    if (point.X >= tmp.Width / 2)
                        isDoubleRight = true;
                    isDouble = true;
                }
                else
                {
                    string message = ControlCommonCscont.myLanguageList[1859].CurrentDisplay + tmp.Width + "" + "*" + tmp.Height + "";
                    FrmHint frm = new FrmHint(message, DialogResult.OK);
                    frm.ShowDialog(this);
                    return;
                }
            }
            // Despite the variable names, X counts box widths across the image and Y counts box
            // heights down it; 80x96 on an 80x48 box gives X = 1 and Y = 2.
            int intWidth = img.Height;
            int intHeight = img.Width;
            int X = intHeight / tmp.Width;
            int Y = intWidth / tmp.Height;
            Bitmap bmp = null;
            Graphics gph = null;
            // For a half icon, a fresh box-sized bitmap gets the new half at the chosen side. The
            // other half is copied from the box's current image at the same position, so it is
            // kept. For example, on an 80x32 box a 40x32 image clicked at X = 50 fills x 40–79 and
            // keeps x 0–39.
            if (isDouble)
            {
                bmp = new Bitmap(tmp.Width, tmp.Height);
                gph = Graphics.FromImage(bmp);
                if (isDoubleRight)
                {
                    Rectangle rect = new Rectangle(new Point(img.Width, 0),
                        new Size(img.Width, img.Height));
                    Rectangle rect1 = new Rectangle(new Point(0, 0),
                        new Size(img.Width, img.Height));
                    gph.DrawImage(img, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置

                    rect = new Rectangle(new Point(0, 0),
                        new Size(img.Width, img.Height));
                    rect1 = new Rectangle(new Point(0, 0),
                        new Size(img.Width, img.Height));
                    gph.DrawImage(tmp.Image, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置
                }
                else
                {
                    Rectangle rect = new Rectangle(new Point(0, 0),
                        new Size(img.Width, img.Height));
                    Rectangle rect1 = new Rectangle(new Point(0, 0),
                        new Size(img.Width, img.Height));
                    gph.DrawImage(img, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置

                    rect = new Rectangle(new Point(img.Width, 0),
                        new Size(img.Width, img.Height));
                    rect1 = new Rectangle(new Point(img.Width, 0),
                        new Size(img.Width, img.Height));
                    gph.DrawImage(tmp.Image, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置
                }

                gph.Dispose();
                tmp.Image = bmp;
                // The combined bitmap is saved under the page, key and on/off state parsed from
                // the name.
                SaveColorDLPIcons(PageID, PanelKeyID, bmp, OnOff, false);
            }
            else
            {
                // An image of exactly one box is assigned as-is, not copied, and saved for the
                // clicked page.
                if (X == 1 && Y == 1)
                {
                    tmp.Image = img;
                    SaveColorDLPIcons(PageID, PanelKeyID, img, OnOff, false);
                }
                else
                {
                    // An image at least four boxes tall fills pages 1 to 4 of the same key and
                    // state, whatever page was clicked. Slice i is read from y = box height * i,
                    // and rows past the fourth are ignored.
                    if (Y >= 4)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            PictureBox tmp1 = this.Controls.Find("pnl" + PanelKeyID + "OFF" + (i + 1), true)[0] as PictureBox;
                            if (OnOff == 1)
                                tmp1 = this.Controls.Find("pnl" + PanelKeyID + "ON" + (i + 1), true)[0] as PictureBox;

                            // Each slice is only the leftmost box width of the image; extra
                            // columns (X > 1) are never drawn.
                            bmp = new Bitmap(tmp1.Width, tmp1.Height);
                            gph = Graphics.FromImage(bmp);
                            Rectangle rect = new Rectangle(new Point(0, 0),
                                new Size(tmp1.Width, tmp1.Height));
                            Rectangle rect1 = new Rectangle(new Point(0, tmp1.Height * (i)),
                                new Size(tmp1.Width, tmp1.Height));
                            gph.DrawImage(img, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置
                            gph.Dispose();
                            tmp1.Image = bmp;
                            SaveColorDLPIcons(i + 1, PanelKeyID, bmp, OnOff, false);
                        }
                    }
                    else
                    {
                        // A shorter strip fills pages downward from the clicked page, one slice
                        // per page. For example, from page 3 with Y = 3, page 3 gets slice 0, page
                        // 4 gets slice 1, and i = 5 is skipped because pages stop at 4.
                        for (int i = PageID; i < PageID + Y; i++)
                        {
                            if (i <= 4)
                            {
                                PictureBox tmp1 = this.Controls.Find("pnl" + PanelKeyID + "OFF" + i, true)[0] as PictureBox;
                                if (OnOff == 1)
                                    tmp1 = this.Controls.Find("pnl" + PanelKeyID + "ON" + i, true)[0] as PictureBox;
                                bmp = new Bitmap(tmp1.Width, tmp1.Height);
                                gph = Graphics.FromImage(bmp);
                                Rectangle rect = new Rectangle(new Point(0, 0),
                                    new Size(tmp1.Width, tmp1.Height));
                                Rectangle rect1 = new Rectangle(new Point(0, tmp1.Height * (i - PageID)),
                                    new Size(tmp1.Width, tmp1.Height));
                                gph.DrawImage(img, rect, rect1, GraphicsUnit.Pixel); //将资源位图绘制到指定位置
                                gph.Dispose();

                                tmp1.Image = bmp;
                                SaveColorDLPIcons(i, PanelKeyID, bmp, OnOff, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置边界默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefaultBorder_Click(object sender, EventArgs e)
        {
            // Draws a one-pixel black outline over the current look of each custom box and its Tmp
            // partner. DrawToBitmap captures what the control shows, so the existing picture stays
            // inside the border.
            try
            {
                for (int i = 1; i <= 4; i++)
                {
                    PictureBox tmp = this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;
                    Bitmap bmp = new Bitmap(tmp.Width, tmp.Height);
                    tmp.DrawToBitmap(bmp, new Rectangle(0, 0, tmp.Width, tmp.Height));
                    Graphics gph = Graphics.FromImage(bmp);
                    // Width and height are computed as X + Width - 1 and Y + Height - 1. With the
                    // client origin at 0,0, an 80x32 box gets 0,0,79,31, so DrawRectangle's
                    // outline falls on the last pixel row and column.
                    Rectangle rectangle = new Rectangle(tmp.ClientRectangle.X,
                        tmp.ClientRectangle.Location.Y,
                        (tmp.ClientRectangle.X + tmp.ClientRectangle.Width - 1),
                        (tmp.ClientRectangle.Y + tmp.ClientRectangle.Height - 1));
                    Pen drawPen = new Pen(System.Drawing.Color.Black);
                    gph.DrawRectangle(drawPen, rectangle);
                    drawPen.Dispose();
                    gph.Dispose();

                    tmp.Image = bmp;

                    tmp = this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;
                    bmp = new Bitmap(tmp.Width, tmp.Height);
                    tmp.DrawToBitmap(bmp, new Rectangle(0, 0, tmp.Width, tmp.Height));
                    gph = Graphics.FromImage(bmp);
                    rectangle = new Rectangle(tmp.ClientRectangle.X, tmp.ClientRectangle.Location.Y,
                        (tmp.ClientRectangle.X + tmp.ClientRectangle.Width - 1),
                        (tmp.ClientRectangle.Y + tmp.ClientRectangle.Height - 1));
                    drawPen = new Pen(System.Drawing.Color.Black);
                    gph.DrawRectangle(drawPen, rectangle);
                    drawPen.Dispose();
                    gph.Dispose();

                    tmp.Image = bmp;
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output; boxes handled before the failure keep
                // their new border.
                Debug.WriteLine(ex.ToString());
            }
        }

        #region SaveFangZeIcons
        /// <summary>
        /// 保存面板图片和大小
        /// </summary>
        /// <param name="StartAddress"></param>
        /// <param name="PageID"></param>
        /// <param name="img"></param>
        /// <param name="bytLarge"></param>
        /// <param name="bytSmall"></param>
        /// <param name="bytImageType"></param>
        private void SaveFangZeIcons(long StartAddress, byte PageID, Image img, byte bytLarge, byte bytSmall,
            byte bytImageType)
        {
            // Needs both a panel and a project, otherwise nothing is recorded.
            if (PanelBasicTmp != null && ProjectStructTmp != null)
            {
                // Creates the per-project folder and the per-device subfolder under DLPImagePath;
                // this method itself writes no file into them.
                if (!Directory.Exists(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid);
                }

                if (!Directory.Exists(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid + "\\" +
                                      PanelBasicTmp.DeviceGuid))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid + "\\" +
                                              PanelBasicTmp.DeviceGuid);
                }

                // Default record for non-Enviro panels, with channelNo 1 and AttributeID 0x0e; it
                // is added only if no matching record already exists.
                IconInfo icon = new IconInfo();
                icon.LoopID = StartAddress;
                icon.PageID = PageID;
                icon.largeType = bytLarge;
                icon.smallType = bytSmall;
                icon.ImgType = bytImageType;
                icon.channelNo = 1;
                icon.AttributeID = 0x0e;

                // EnviroPanel records are matched only by LoopID, PageID and IconType 2, and their
                // large, small and image types are left unset. An existing match is reused, so
                // repeated saves update one record instead of adding another.
                if (PanelBasicTmp is EnviroPanel)
                {
                    icon = new IconInfo();
                    icon.LoopID = StartAddress;
                    icon.PageID = PageID;
                    icon.IconType = 2;
                    if ((from p in PanelBasicTmp.myIconInfo
                         where p.LoopID == StartAddress && p.PageID == PageID && p.IconType == 2
                         select p).Count() > 0)
                    {
                        icon = (from p in PanelBasicTmp.myIconInfo
                                where p.LoopID == StartAddress && p.PageID == PageID && p.IconType == 2
                                select p).FirstOrDefault();
                    }
                    else
                    {
                        PanelBasicTmp.myIconInfo.Add(icon);
                    }
                }
                else
                {
                    // Other panels match on LoopID, PageID, large type, small type and image type;
                    // a match is reused, otherwise the default record is appended.
                    if ((from p in PanelBasicTmp.myIconInfo
                         where
                         p.LoopID == StartAddress && p.PageID == PageID && p.largeType == bytLarge &&
                         p.smallType == bytSmall && p.ImgType == bytImageType
                         select p).Count() > 0)
                    {
                        icon = (from p in PanelBasicTmp.myIconInfo
                                where
                                p.LoopID == StartAddress && p.PageID == PageID && p.largeType == bytLarge &&
                                p.smallType == bytSmall && p.ImgType == bytImageType
                                select p).FirstOrDefault();
                    }
                    else
                    {
                        PanelBasicTmp.myIconInfo.Add(icon);
                    }
                }

                // The record is added or found before conversion, so a device type without a
                // converter below can still leave a record with no image data and isSaveIcon not
                // set.
                byte[] arr = null;
                if (MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    arr = CommonFunction.FangZePanelConvertoByte((Bitmap)(object)img);
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // The (Bitmap)(object) cast throws InvalidCastException if img is not a
                    // Bitmap. For the BJYH version list, the first result is replaced by a
                    // conversion of a disposable copy using the other flags.
                    arr = PublicFunction.ColorfulImageToByte((Bitmap)(object)img, true);
                    if (EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        using (Bitmap newImg = new Bitmap(img))
                        arr = PublicFunction.ColorfulImageToByte(newImg, false, true);
                    }
                }

                if (arr != null)
                {
                    // Image data is replaced, not appended, and isSaveIcon flags the record as
                    // holding an icon.
                    icon.ImageData.Clear();
                    foreach (var item in arr)
                        icon.ImageData.Add(item);
                    icon.isSaveIcon = true;
                }
            }
        }
        #endregion
    }
}
