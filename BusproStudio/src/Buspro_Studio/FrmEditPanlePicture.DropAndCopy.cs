/*
 * Handles image editing for the icon panels. Bitmaps dropped on the four DIY panels are cut into
 * panel-height strips. Icon panels can start drags, and a single-color text icon is rendered in
 * picTxt. The OFF/ON groups can be copied, pasted, reset, inverted and marked with a centre line.
 * Each pnlDIYn panel is paired with a pnlDIYTmpn panel that gets the same image. Copy stores one
 * strip per checked group in myCopyImage, and paste walks the same checkboxes in the same order,
 * reusing the strips cyclically and saving every slice through SaveColorDLPIcons. Controls are
 * looked up by composed names, so those name patterns must hold.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : CustomForm
    {
    //设计器中用到的Panel是PictureBox的子类。
    //改写panel的事件
    private void pnlDIY2_DragDrop(object sender, DragEventArgs e)
    {
        // Any failure in the lookups or casts below ends in the catch, which only writes to the
        // debug output. Examples are a panel name not ending in a digit, or a companion name that
        // Controls.Find does not locate.
        try
        {
            // Only Bitmap drag data is handled; any other format leaves the drop without effect.
            if (sender != null && e.Data.GetDataPresent(typeof(Bitmap)))
            {
                PictureBox pnl = (PictureBox)sender;
                // The last character of the panel name is taken as its position 1 to 4 and selects
                // which branch below fills the panels; pnlDIY3 gives 3.
                int i = Convert.ToInt32(pnl.Name.Substring(pnl.Name.Length - 1, 1));
                //当拖动图片时，在图片存放位置接受图片
                Image image = (Image)e.Data.GetData(typeof(Bitmap));

                // The companion panel is found by name, pnlDIY3 becoming pnlDIYTmp3, and every
                // image assignment in this handler sets both panels of a pair.
                string tmpPicStr = pnl.Name.ToString();
                tmpPicStr = tmpPicStr.Replace("DIY", "DIYTmp");

                PictureBox pnlTmp = (this.Controls.Find(tmpPicStr, true)[0]) as PictureBox;
                int height = image.Height;
                int width = image.Width;

                //判断拖进来的图片的大小和SIZE大小是否匹配。
                if (width % pnl.Width != 0 || height % pnl.Height != 0)
                {
                    // The hint text is the language entry followed by the required panel size, for
                    // example 40*32.
                    string strWording = ControlCommonCscont.myLanguageList[1859].CurrentDisplay +
                                        pnl.Width.ToString()
                                        + "*" + pnl.Height.ToString();
                    FrmHint fh = new FrmHint(strWording, System.Windows.Forms.DialogResult.OK);
                    fh.ShowDialog(this);
                    return;
                }

                // Reaching this point means the image is an exact multiple of the panel size in
                // both directions. For a 40*32 panel, a 40*128 image gives widthNum 1 and
                // heightNum 4, while a 40*100 image was rejected by the hint above.
                var widthNum = width / pnl.Width;
                var heightNum = height / pnl.Height;

                // A one-panel image goes only to the dropped-on pair. Larger images are cut into
                // panel-sized strips taken downward from the image's left edge at x 0.
                if (widthNum == 1 && heightNum == 1)
                {
                    pnl.Image = image;
                    pnlTmp.Image = image;
                }
                else
                {
                    // Dropping on panel 1 spreads the strips across panels 1 to 4, one per panel,
                    // and stops after four. A 40*192 image (heightNum 6) fills all four panels and
                    // leaves its last two strips unused.
                    if (i == 1)
                    {
                        for (int j = 0; j < heightNum; j++)
                        {
                            if (j <= 3)
                            {
                                PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0]) as PictureBox;
                                PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0]) as PictureBox;
                                System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                // Strip j starts j panel heights down the source; with 32-pixel
                                // panels, strip 2 covers rows 64 to 95.
                                System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                g.Dispose();
                                tmpPNL.Image = newImage;
                                tmpPNLTMP.Image = newImage;
                            }
                        }
                    }
                    else if (i == 2)
                    {
                        // For panel 2, an image of four or more strips fills all four panels from
                        // the top, exactly as for panel 1. A shorter image starts at the
                        // dropped-on panel instead.
                        if (heightNum >= 4)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0]) as PictureBox;
                                PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0]) as PictureBox;
                                System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                tmpPNL.Image = newImage;
                                tmpPNLTMP.Image = newImage;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < heightNum; j++)
                            {
                                // Strip j goes to panel j + 2, and j <= 2 stops at panel 4; a
                                // two-strip image dropped on panel 2 fills panels 2 and 3.
                                if (j <= 2)
                                {
                                    PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 2).ToString(), true)[0]) as PictureBox;
                                    PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 2).ToString(), true)[0]) as PictureBox;
                                    System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                    System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                    System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                    System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                    g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                    tmpPNL.Image = newImage;
                                    tmpPNLTMP.Image = newImage;
                                }
                            }
                        }
                    }
                    else if (i == 3)
                    {
                        // Panel 3 follows the same rule: four or more strips refill panels 1 to 4
                        // from the top.
                        if (heightNum >= 4)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0]) as PictureBox;
                                PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0]) as PictureBox;
                                System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                tmpPNL.Image = newImage;
                                tmpPNLTMP.Image = newImage;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < heightNum; j++)
                            {
                                // Only panels 3 and 4 remain from here, so strips 0 and 1 go there
                                // and any later strips are not used.
                                if (j <= 1)
                                {
                                    PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 3).ToString(), true)[0]) as PictureBox;
                                    PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 3).ToString(), true)[0]) as PictureBox;
                                    System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                    System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                    System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                    System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                    g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                    tmpPNL.Image = newImage;
                                    tmpPNLTMP.Image = newImage;
                                }
                            }
                        }
                    }
                    else if (i == 4)
                    {
                        if (heightNum >= 4)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                PictureBox tmpPNL = (this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0]) as PictureBox;
                                PictureBox tmpPNLTMP = (this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0]) as PictureBox;
                                System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(tmpPNL.Width, tmpPNL.Height);
                                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                                System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, tmpPNL.Height * j), new System.Drawing.Size(tmpPNL.Width, tmpPNL.Height));
                                g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                                tmpPNL.Image = newImage;
                                tmpPNLTMP.Image = newImage;
                            }
                        }
                        else
                        {
                            // Panel 4 is the last, so an image of fewer than four strips dropped
                            // there yields only its top strip, cut to pnlDIY4's size.
                            System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(pnlDIY4.Width, pnlDIY4.Height);
                            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                            System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(pnlDIY4.Width, pnlDIY4.Height));
                            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(pnlDIY4.Width, pnlDIY4.Height));
                            g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                            pnlDIY4.Image = newImage;
                            pnlDIYTmp4.Image = newImage;
                        }
                    }
                }

                e.Effect = DragDropEffects.Copy;
            }
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.ToString());
        }
    }
    /// <summary>
    /// A left press with more than one click calls temp_MouseDoubleClick. A single click starts a
    /// copy drag of the panel's image, which the Bitmap drop handlers in this form accept. Panels
    /// without an image start no drag.
    /// </summary>
    private void pag1OFF1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (sender != null)
            {
                if (e.Clicks > 1)
                {
                    temp_MouseDoubleClick(sender, e);
                }
                else
                {
                    if (sender != null && sender is PictureBox && ((PictureBox)sender).Image != null)
                    {
                        ((Control)sender).DoDragDrop(((PictureBox)sender).Image, DragDropEffects.Copy);
                    }
                }
            }
        }
    }
    private void pnl1OFF1_DragDrop(object sender, DragEventArgs e)
    {
        try
        {
            if (sender != null && e.Data.GetDataPresent(typeof(System.Drawing.Bitmap)))
            {
                // Get mouse drop coordinates
                System.Drawing.Point point = (sender as PictureBox).PointToClient(new System.Drawing.Point(e.X, e.Y));
                //操作对象
                System.Drawing.Image image = (System.Drawing.Image)e.Data.GetData(typeof(System.Drawing.Bitmap));
                // The screen drop point has already been converted to this panel's client
                // coordinates. The image, panel and point go to SetDLPImageWhenDragOrOpenFile,
                // which places the image.
                PictureBox destPnl = (PictureBox)sender;

                SetDLPImageWhenDragOrOpenFile(image, destPnl, point);

                e.Effect = DragDropEffects.Copy;
            }
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.ToString());
        }
    }
    /// <summary>
    /// Offering None for non-Bitmap data shows the no-drop cursor, and WinForms then raises no
    /// DragDrop for that drag.
    /// </summary>
    private void pnl1OFF1_DragEnter(object sender, DragEventArgs e)
    {
        //拖入进来
        if (e.Data.GetDataPresent(typeof(System.Drawing.Bitmap)))
        {
            e.Effect = DragDropEffects.Copy;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }
    //==============================================================================
    #region 文字设计器

    private void txtColor0_TextChanged(object sender, EventArgs e)
    {
        //当TEXT内容改变则执行下面的方法
        creatTextIConbyText();
    }
    /// <summary>
    /// The chosen font becomes MyColorFont and the icon is redrawn. numColor shows the font size as
    /// a whole number using Convert's round-half-to-even rule, so 10.5 becomes 10.
    /// </summary>
    private void btnFontColor_Click(object sender, EventArgs e)
    {
        try
        {
            //选择字体
            if (Fonts.ShowDialog() == DialogResult.OK)
            {
                //记当字体
                MyColorFont = Fonts.Font;
                numColor.Value = Convert.ToInt32(Fonts.Font.Size);
                creatTextIConbyText();
            }
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.ToString());
        }
    }
    //向上移
    private void btnUpColor_Click(object sender, EventArgs e)
    {
        // MyColorMoveTop and MyColorMoveLeft are pixel offsets added to the centred text position
        // in creatTextIConbyText. Up and left subtract one, down and right add one, and no limit
        // is applied.
        MyColorMoveTop--;
        creatTextIConbyText();
    }

    private void btnLeftColor_Click(object sender, EventArgs e)
    {
        MyColorMoveLeft--;
        creatTextIConbyText();
    }

    private void btnDownColor_Click(object sender, EventArgs e)
    {
        MyColorMoveTop++;
        creatTextIConbyText();
    }

    private void btnRightColor_Click(object sender, EventArgs e)
    {
        MyColorMoveLeft++;
        creatTextIConbyText();
    }

    /// <summary>
    /// Rebuilds the text icon in picTxt at numWidth*numHeight. The text is drawn in myColor's back
    /// colour on picTxt's back colour, centred and then shifted by the move offsets. It is then
    /// recoloured so that each pixel ends up either transparent or exactly the text colour.
    /// </summary>
    private void creatTextIConbyText()
    {
        //ICON 的宽高
        Image img = new Bitmap((int)numWidth.Value, (int)numHeight.Value);

        //画到IMG控件上
        if (picTxt.Image != null)
        {
            //转换图片大小
            pnlTxtTmp.DrawToBitmap((Bitmap)img, new System.Drawing.Rectangle(0, 0, (int)numWidth.Value, (int)numHeight.Value));
        }
        else
        {
            // On first use picTxt gets a blank canvas of the icon size, and pnlTxtTmp is given
            // that same Bitmap object.
            picTxt.Image = new Bitmap((int)numWidth.Value, (int)numHeight.Value);
            pnlTxtTmp.Image = picTxt.Image;
            //转换图片大小
            pnlTxtTmp.DrawToBitmap((Bitmap)img, new System.Drawing.Rectangle(0, 0, (int)numWidth.Value, (int)numHeight.Value));
        }

        // Text position example: with numWidth 80 and text measuring 40 wide, x = (80 - 40 + 2) /
        // 2 = 21 plus MyColorMoveLeft. y centres the measured height the same way, without the
        // added 2.
        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img);
        // Clearing to picTxt.BackColor fills the whole canvas with the colour that MakeTransparent
        // removes further down, so only the text survives.
        g.Clear(picTxt.BackColor);
        //在图标上画文字
        //文字的宽和高
        System.Drawing.SizeF sizeF = g.MeasureString(txtColor.Text, MyColorFont);
        //文字是画的位置。
        System.Drawing.PointF pointF = new System.Drawing.PointF((((int)numWidth.Value - sizeF.Width + 2) / 2) + MyColorMoveLeft,
               (((int)numHeight.Value - sizeF.Height) / 2) + MyColorMoveTop);

        //StringFormat去掉字体上状的小点
        System.Drawing.StringFormat drawFormat = new StringFormat();
        drawFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;

        //画字体
        System.Drawing.Brush brush = new System.Drawing.SolidBrush(myColor.BackColor);
        //写字符串
        g.DrawString(txtColor.Text, MyColorFont, brush, pointF, drawFormat);

        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        g.Dispose();
        brush.Dispose();
        drawFormat.Dispose();
        // img is shown in picTxt so that the next step can capture the control's rendering of it.
        picTxt.Image = img;

        Bitmap bitMap = new System.Drawing.Bitmap((int)numWidth.Value, (int)numHeight.Value);
        // picTxt is rendered into a fresh bitmap, and MakeTransparent turns every pixel of exactly
        // picTxt.BackColor transparent.
        picTxt.DrawToBitmap(bitMap, new System.Drawing.Rectangle(0, 0, (int)numWidth.Value, (int)numHeight.Value));
        bitMap.MakeTransparent(picTxt.BackColor);

        // The outer loop walks rows and the inner loop columns, so GetPixel(y, x) reads column y
        // of row x. Every pixel still opaque is set to the full text colour, including
        // anti-aliased edge pixels blended toward the background.
        for (Int32 x = 0; x < bitMap.Height; x++)
        {
            for (Int32 y = 0; y < bitMap.Width; y++)
            {
                if (bitMap.GetPixel(y, x).A == 0)
                {
                }
                else
                {
                    bitMap.SetPixel(y, x, myColor.BackColor);
                }
            }
        }

        picTxt.Image = bitMap;
        // img is disposed only after picTxt has switched to bitMap, so the control is not left
        // holding a disposed image.
        img.Dispose();

        // Blank or whitespace-only text clears picTxt, so picTxt_MouseDown has nothing to drag.
        if (txtColor.Text.Trim() == "")
        {
            this.picTxt.Image = null;
        }
    }

    /// <summary>
    /// The icon is redrawn even when the colour dialog is cancelled.
    /// </summary>
    private void btnColor_Click(object sender, EventArgs e)
    {
        //设置颜色
        if (myColorDialog.ShowDialog() == DialogResult.OK)
        {
            myColor.BackColor = myColorDialog.Color;
        }
        creatTextIConbyText();
    }
    #endregion

    /// <summary>
    /// Replaces each of the four pnlDIY images, and each pnlDIYTmp companion, with
    /// PublicFunction.ConvertToInvert of its current image. The two panels of a pair are converted
    /// separately.
    /// </summary>
    private void BtnInverse_Click(object sender, EventArgs e)
    {
        for (int i = 1; i <= 4; i++)
        {
            Image img = (this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox).Image;
            (this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox).Image = PublicFunction.ConvertToInvert(img);

            img = (this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox).Image;
            (this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox).Image = PublicFunction.ConvertToInvert(img);
        }
    }

    /// <summary>
    /// Copies one vertical strip per checked checkbox into myCopyImage, in the order OFF1, ON1,
    /// OFF2, ON2 and so on. The list is replaced on every click, and nothing happens without a
    /// device in PanelBasicTmp.
    /// </summary>
    private void btnCopy_Click(object sender, EventArgs e)
    {
        if (PanelBasicTmp != null)
        {
            myCopyImage = new List<Image>();
            int w = 0;
            int h = 0;
            // Each strip is 80 wide and 128 high, or 192 high for colourful DLP types. The four
            // icons are stacked by their own panel height, so four 32-high icons fill 128 rows
            // exactly.
            w = 80;
            h = 128;
            if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                h = 192;
            }


            for (int i = 1; i <= 4; i++)
            {
                CheckBox lbOFF = (this.Controls.Find("lbOFF" + i.ToString(), true)[0] as CheckBox);
                CheckBox lbON = (this.Controls.Find("lbON" + i.ToString(), true)[0] as CheckBox);

                if (lbOFF.Checked)
                {
                    Image img = new Bitmap(w, h);

                    //循环4个图标
                    for (int j = 0; j < 4; j++)
                    {
                        // Icon j of group i is found by the name pnl{i}OFF{j+1} and copied from
                        // its top-left corner to y = j * its height in the strip.
                        PictureBox pnlOFF = (this.Controls.Find("pnl" + i.ToString() + "OFF" + (j + 1).ToString(), true)[0] as PictureBox);
                        Graphics g = Graphics.FromImage(img);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, j * pnlOFF.Height), new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));

                        g.DrawImage(pnlOFF.Image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                        g.Dispose();
                    }
                    myCopyImage.Add(img);
                }
                if (lbON.Checked)
                {
                    Image img = new Bitmap(w, h);
                    //循环4个图标
                    for (int j = 0; j < 4; j++)
                    {
                        // The ON group is stacked the same way into its own strip, added after the
                        // group's OFF strip when both boxes are checked.
                        PictureBox pnlON = (this.Controls.Find("pnl" + i.ToString() + "ON" + (j + 1).ToString(), true)[0] as PictureBox);
                        Graphics g = Graphics.FromImage(img);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, j * pnlON.Height), new System.Drawing.Size(pnlON.Width, pnlON.Height));
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(pnlON.Width, pnlON.Height));

                        g.DrawImage(pnlON.Image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                        g.Dispose();
                    }
                    myCopyImage.Add(img);
                }
            }
        }
    }

    /// <summary>
    /// Pastes the copied strips onto the checked OFF/ON groups in the same checkbox order as
    /// btnCopy_Click. Copying and pasting with the same boxes therefore puts each group's icons
    /// back on that group.
    /// </summary>
    private void btnPaste_Click(object sender, EventArgs e)
    {
        if (PanelBasicTmp != null && myCopyImage != null && myCopyImage.Count > 0)
        {
            int m = 0;
            //循环4个方向
            for (byte i = 1; i <= 4; i++)
            {
                CheckBox lbOFF = (this.Controls.Find("lbOFF" + i.ToString(), true)[0] as CheckBox);
                CheckBox lbON = (this.Controls.Find("lbON" + i.ToString(), true)[0] as CheckBox);

                //转换OFF
                if (lbOFF.Checked)
                {
                    // m walks myCopyImage and wraps to 0. With two copied strips and four checked
                    // groups, the groups receive strips 0, 1, 0, 1.
                    if (m >= myCopyImage.Count)
                        m = 0;

                    Image image = myCopyImage[m];
                    //循环4个方向的图标，方向不改变
                    for (int j = 0; j < 4; j++)
                    {
                        PictureBox pnlOFF = (this.Controls.Find("pnl" + i.ToString() + "OFF" + (j + 1).ToString(), true)[0] as PictureBox);
                        //使用四个大图片生成的4个小图片
                        System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(pnlOFF.Width, pnlOFF.Height);
                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0),
                            new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));
                        // Rows from j * icon height onward become icon j + 1, undoing the stacking
                        // done by btnCopy_Click.
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, pnlOFF.Height * j),
                            new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));
                        g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel); //(【图片源】，【目的矩形】，【原始矩形】，【图片所在单位】)
                        g.Dispose();

                        pnlOFF.Image = newImage;
                        // Each pasted OFF icon is saved with icon number j + 1, group number i and
                        // 0, followed by false, false and an empty path.
                        SaveColorDLPIcons(j + 1, i, newImage, 0, false, false, "");
                    }
                    m++;
                }
                //转换ON
                if (lbON.Checked)
                {
                    if (m >= myCopyImage.Count)
                        m = 0;

                    Image image = myCopyImage[m];
                    //循环4个方向的图标，方向不改变
                    for (int j = 0; j < 4; j++)
                    {
                        PictureBox pnlON = (this.Controls.Find("pnl" + i.ToString() + "ON" + (j + 1).ToString(), true)[0] as PictureBox);
                        //使用四个大图片生成的4个小图片
                        System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(pnlON.Width, pnlON.Height);
                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0),
                            new System.Drawing.Size(pnlON.Width, pnlON.Height));
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, pnlON.Height * j),
                            new System.Drawing.Size(pnlON.Width, pnlON.Height));
                        g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel); //(【图片源】，【目的矩形】，【原始矩形】，【图片所在单位】)
                        g.Dispose();

                        pnlON.Image = newImage;
                        // ON icons are saved the same way, with 1 in place of 0.
                        SaveColorDLPIcons(j + 1, i, newImage, 1, false, false, "");
                    }
                    m++;
                }
            }
        }
    }

    /// <summary>
    /// Reloads stock images from the BusProStudio_Image\DLP folder under the application start
    /// folder. They are sliced into the checked groups and each slice is saved as a paste does.
    /// </summary>
    private void btnDefault_Click(object sender, EventArgs e)
    {
        if (PanelBasicTmp != null)
        {
            //循环四个方向
            for (byte i = 1; i <= 4; i++)
            {
                //创建4张图片
                string strOFF = Application.StartupPath + "\\BusProStudio_Image\\DLP\\OFF" + i.ToString() + ".bmp";
                string strON = Application.StartupPath + "\\BusProStudio_Image\\DLP\\ON" + i.ToString() + ".bmp";

                // By default each group uses OFFi.bmp and ONi.bmp. Colourful DLP types share
                // OFF.bmp and ON.bmp across all four groups, and RENVETO3PLCDDLP types use PUi.bmp
                // for OFF and PTi.bmp for ON.
                if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    strOFF = Application.StartupPath + "\\BusProStudio_Image\\DLP\\OFF.bmp";
                    strON = Application.StartupPath + "\\BusProStudio_Image\\DLP\\ON.bmp";
                }
                else if (DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(PanelBasicTmp.DeviceType))
                {
                    strOFF = Application.StartupPath + "\\BusProStudio_Image\\DLP\\PU" + i.ToString() + ".bmp";
                    strON = Application.StartupPath + "\\BusProStudio_Image\\DLP\\PT" + i.ToString() + ".bmp";
                }

                Image imgOFF = OpenImageFile(strOFF);
                Image imgON = OpenImageFile(strON);
                //循环4个方向的图标，方向不改变
                for (int j = 0; j < 4; j++)
                {
                    //OFF
                    PictureBox pnlOFF = (this.Controls.Find("pnl" + i.ToString() + "OFF" + (j + 1).ToString(), true)[0] as PictureBox);
                    // Only groups whose checkbox is ticked are redrawn and saved; unchecked groups
                    // keep their current icons.
                    if ((i == 1 && lbOFF1.Checked) || (i == 2 && lbOFF2.Checked) || (i == 3 && lbOFF3.Checked) || (i == 4 && lbOFF4.Checked))
                    {
                        //使用四个大图片生成的4个小图片
                        System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(pnlOFF.Width, pnlOFF.Height);
                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0),
                            new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));
                        // Slice j is the band of the stock image starting j icon heights down, as
                        // in the paste.
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, pnlOFF.Height * j),
                            new System.Drawing.Size(pnlOFF.Width, pnlOFF.Height));
                        g.DrawImage(imgOFF, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel); //(【图片源】，【目的矩形】，【原始矩形】，【图片所在单位】)
                        g.Dispose();

                        pnlOFF.Image = newImage;
                        SaveColorDLPIcons(j + 1, i, newImage, 0, false, false, "");
                    }


                    //ON
                    if ((i == 1 && lbON1.Checked) || (i == 2 && lbON2.Checked) || (i == 3 && lbON3.Checked) || (i == 4 && lbON4.Checked))
                    {
                        PictureBox pnlON = (this.Controls.Find("pnl" + i.ToString() + "ON" + (j + 1).ToString(), true)[0] as PictureBox);
                        //使用四个大图片生成的4个小图片
                        System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(pnlON.Width, pnlON.Height);
                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0),
                            new System.Drawing.Size(pnlON.Width, pnlON.Height));
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, pnlON.Height * j),
                            new System.Drawing.Size(pnlON.Width, pnlON.Height));
                        g.DrawImage(imgON, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel); //(【图片源】，【目的矩形】，【原始矩形】，【图片所在单位】)
                        g.Dispose();

                        pnlON.Image = newImage;
                        SaveColorDLPIcons(j + 1, i, newImage, 1, false, false, "");
                    }
                }
                // The loaded files can be disposed here because the panels hold newly drawn slices
                // rather than the loaded images.
                if (imgOFF != null) imgOFF.Dispose();
                if (imgON != null) imgON.Dispose();
            }
        }
    }

    /// <summary>
    /// Sets all eight OFF/ON group checkboxes to the master checkbox's state; those boxes decide
    /// which groups copy, paste and default act on.
    /// </summary>
    private void chbOption_CheckedChanged(object sender, EventArgs e)
    {
        for (int i = 1; i <= 4; i++)
        {
            CheckBox lbOFF = (this.Controls.Find("lbOFF" + i.ToString(), true)[0] as CheckBox);
            CheckBox lbON = (this.Controls.Find("lbON" + i.ToString(), true)[0] as CheckBox);
            if (chbOption.Checked)
            {
                lbOFF.Checked = true;
                lbON.Checked = true;
            }
            else
            {
                lbOFF.Checked = false;
                lbON.Checked = false;
            }
        }
    }

    private void FrmEditPanlePicture_Shown(object sender, EventArgs e)
    {
        LoadControlsText.DisplayTextToFormWhenFirstShow(this);
    }

    /// <summary>
    /// Draws a 2-pixel black vertical line at half the panel width, top to bottom, on each DIY
    /// panel and its companion. For a 40-wide panel the line sits at x 20.
    /// </summary>
    private void btnMiddle_Click(object sender, EventArgs e)
    {

        for (int i = 1; i <= 4; i++)
        {
            var tmpPNL = this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;
            Bitmap bitmap = new Bitmap(tmpPNL.Width, tmpPNL.Height);
            // The bitmap comes from the control's current rendering, so the line is added over
            // whatever the panel shows, and repeated clicks draw at the same place.
            tmpPNL.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, tmpPNL.Width, tmpPNL.Height));

            Graphics g = System.Drawing.Graphics.FromImage(bitmap);
            Point pointImg = new Point(tmpPNL.ClientRectangle.Width / 2, tmpPNL.ClientRectangle.Location.Y);
            Point pointImg2 = new Point(tmpPNL.ClientRectangle.Width / 2, tmpPNL.ClientRectangle.Height);
            Pen pen = new Pen(System.Drawing.Color.Black, 2);
            g.DrawLine(pen, pointImg, pointImg2);
            g.Dispose();
            pen.Dispose();
            tmpPNL.Image = bitmap;

            var tmpPNLTmp = this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;
            bitmap = new Bitmap(tmpPNLTmp.Width, tmpPNLTmp.Height);
            tmpPNLTmp.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, tmpPNLTmp.Width, tmpPNLTmp.Height));

            g = System.Drawing.Graphics.FromImage(bitmap);
            pointImg = new Point(tmpPNLTmp.ClientRectangle.Width / 2, tmpPNLTmp.ClientRectangle.Location.Y);
            pointImg2 = new Point(tmpPNLTmp.ClientRectangle.Width / 2, tmpPNLTmp.ClientRectangle.Height);
            pen = new Pen(System.Drawing.Color.Black, 2);
            g.DrawLine(pen, pointImg, pointImg2);
            g.Dispose();
            pen.Dispose();
            tmpPNLTmp.Image = bitmap;
        }
    }
}
}
