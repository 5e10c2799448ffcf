/*
 * Edits the four DIY text icons. Position i has a template picture pnlDIYTmp i and a shown picture
 * pnlDIY i. The text of txtDIY i is kept in myString[i-1] and drawn over a fresh snapshot of the
 * template, using MyFont[i-1] and the offsets MyMoveLeft[i-1] and MyMoveTop[i-1]. The move and
 * size controls change those values for one icon (SelectedText, 1 to 4, 0 for none) or for all
 * icons, then redraw. Double-clicking a picture loads an image and spreads its vertical strips
 * over the templates. The pictures are found by name with Controls.Find, and a name that matches
 * nothing throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonUserControl;

using DeviceCommon;

using myCustonForm;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : CustomForm
    {
        /// <summary>
        /// For each of the four positions, both the template and the shown picture get their
        /// one-pixel outer frame turned white, with each pixel's alpha kept. For a 100x40 image
        /// these are rows y=0 and y=39 and columns x=0 and x=99. The work is done on a copy, which
        /// then replaces the picture's image.
        /// </summary>
        private void btnClearBorder_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 4; i++)
                {

                    for (int j = 0; j < 2; j++)
                    {
                        Bitmap mImg = null;
                        PictureBox pB = null;
                        PictureBox pB1 = null;
                        // Pass j=0 handles the template and j=1 handles the shown picture.
                        if (j == 0)
                            pB = Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;
                        else if (j == 1)
                            pB1 = Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;


                        // A picture with no image leaves mImg null, so it is skipped below and its
                        // Image is set to null again.
                        if (j == 0 && pB != null && pB.Image != null)
                            mImg = new Bitmap(pB.Image);
                        else if (j == 1 && pB1 != null && pB1.Image != null)
                            mImg = new Bitmap(pB1.Image);

                        if (mImg != null)
                        {
                            for (int k = 0; k < mImg.Width; k++)
                            {
                                Color orgColorTop = mImg.GetPixel(k, 0);
                                // Red, green and blue go to 255 while the alpha stays, so
                                // transparent frame pixels stay transparent.
                                Color ChangeColorTop = Color.FromArgb(orgColorTop.A, 255, 255, 255);
                                mImg.SetPixel(k, 0, ChangeColorTop);

                                orgColorTop = mImg.GetPixel(k, 0);
                                ChangeColorTop = Color.FromArgb(orgColorTop.A, 255, 255, 255);
                                mImg.SetPixel(k, 0, ChangeColorTop);

                            }

                            for (int k = 0; k < mImg.Width; k++)
                            {
                                Color orgColorBottom = mImg.GetPixel(k, mImg.Height - 1);
                                Color ChangeColorBottom = Color.FromArgb(orgColorBottom.A, 255, 255, 255);
                                mImg.SetPixel(k, mImg.Height - 1, ChangeColorBottom);

                                orgColorBottom = mImg.GetPixel(k, mImg.Height - 1);
                                ChangeColorBottom = Color.FromArgb(orgColorBottom.A, 255, 255, 255);
                                mImg.SetPixel(k, mImg.Height - 1, ChangeColorBottom);


                            }

                            for (int k = 0; k < mImg.Height; k++)
                            {
                                Color orgColorLeft = mImg.GetPixel(0, k);
                                Color ChangeColorLeft = Color.FromArgb(orgColorLeft.A, 255, 255, 255);
                                mImg.SetPixel(0, k, ChangeColorLeft);

                                orgColorLeft = mImg.GetPixel(0, k);
                                ChangeColorLeft = Color.FromArgb(orgColorLeft.A, 255, 255, 255);
                                mImg.SetPixel(0, k, ChangeColorLeft);

                            }
                            for (int k = 0; k < mImg.Height; k++)
                            {
                                Color orgColorRight = mImg.GetPixel(mImg.Width - 1, k);
                                Color ChangeColorRight = Color.FromArgb(orgColorRight.A, 255, 255, 255);
                                mImg.SetPixel(mImg.Width - 1, k, ChangeColorRight);

                                orgColorRight = mImg.GetPixel(mImg.Width - 1, k);
                                ChangeColorRight = Color.FromArgb(orgColorRight.A, 255, 255, 255);
                                mImg.SetPixel(mImg.Width - 1, k, ChangeColorRight);

                            }

                        }



                        // The template is whitened too, so every later text redraw, which starts
                        // from a snapshot of the template, keeps the white frame.
                        if (j == 0 && pB != null)
                            pB.Image = mImg;
                        else if (j == 1 && pB1 != null)
                            pB1.Image = mImg;
                    }

                }
            }
            catch (Exception e1)
            {
                System.Diagnostics.Debug.WriteLine(e1.ToString());
            }
        }


        /// <summary>
        /// Redraws all four icons; any failure is only written to the debug output.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            try
            {
                WriteStringToIcons();
            }
            catch (Exception e1)
            {
                System.Diagnostics.Debug.WriteLine(e1.ToString());
            }
        }

        /// <summary>
        /// Setting a box's text to empty raises that box's TextChanged handler if the text changes,
        /// and the handler also sets SelectedText. After that, myString is replaced by four null
        /// entries, which WriteStringToIcons turns into empty strings as it draws.
        /// </summary>
        private void btnClearText_Click(object sender, EventArgs e)
        {
            txtDIY1.Text = "";
            txtDIY2.Text = "";
            txtDIY3.Text = "";
            txtDIY4.Text = "";

            myString = new string[4];

            cbType_SelectedIndexChanged(cbChooseType, e);

            WriteStringToIcons();
        }

        /// <summary>
        /// For each position from 1 to myString.Length, the template is snapshotted with
        /// DrawToBitmap and the text is drawn on it in black at (6 + MyMoveLeft, 8 + MyMoveTop).
        /// For example, offsets of -2 and 3 give the point (4, 11). The result becomes the shown
        /// picture's image. Because each redraw starts from the template, text drawn at an old
        /// position never remains. myString must not be null, and MyFont, MyMoveLeft and MyMoveTop
        /// need at least as many entries as myString.
        /// </summary>
        private void WriteStringToIcons()
        {


            for (int i = 1; i <= myString.Length; i++)
            {

                PictureBox pB = this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;
                PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;

                // A null entry is stored back as an empty string, so DrawString always gets a
                // string.
                if (myString[i - 1] == null) myString[i - 1] = "";
                string sString = myString[i - 1];

                Bitmap bmp = new Bitmap(pB1.Width, pB1.Height);
                pB1.DrawToBitmap(bmp, new Rectangle(0, 0, pB1.Width, pB1.Height));

                Graphics g = Graphics.FromImage(bmp);
                Brush br = Brushes.Black;
                PointF drawPoint = new PointF(6 + MyMoveLeft[i - 1], 8 + MyMoveTop[i - 1]);
                StringFormat f = new StringFormat(); 	//Use this to force the string to display the leading spaces.
                f.FormatFlags = StringFormatFlags.DisplayFormatControl;

                g.DrawString(sString.ToString(), MyFont[i - 1], br, drawPoint, f);
                // The Graphics and StringFormat are released here; bmp stays alive as the shown
                // picture's image.
                g.Dispose();
                f.Dispose();



                pB.Image = bmp;


            }

        }

        /// <summary>
        /// Performs one pass of WriteStringToIcons for icon i with empty text, so the shown picture
        /// becomes a plain copy of its template.
        /// </summary>
        private void WriteBlankStringToIcons(int i)
        {


            PictureBox pB = this.Controls.Find("pnlDIY" + i.ToString(), true)[0] as PictureBox;
            PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + i.ToString(), true)[0] as PictureBox;

            string sString = "";

            Bitmap bmp = new Bitmap(pB1.Width, pB1.Height);
            pB1.DrawToBitmap(bmp, new Rectangle(0, 0, pB1.Width, pB1.Height));

            Graphics g = Graphics.FromImage(bmp);
            Brush br = Brushes.Black;
            PointF drawPoint = new PointF(6 + MyMoveLeft[i - 1], 8 + MyMoveTop[i - 1]);
            StringFormat f = new StringFormat(); 	//Use this to force the string to display the leading spaces.
            f.FormatFlags = StringFormatFlags.DisplayFormatControl;

            g.DrawString(sString.ToString(), MyFont[i - 1], br, drawPoint, f);
            g.Dispose();
            f.Dispose();



            pB.Image = bmp;




        }

        /// <summary>
        /// MyMoveTop is added to y, and screen y grows downward, so adding one moves the text one
        /// pixel down. With no icon selected and chbAllIcons unchecked, the handler returns without
        /// redrawing.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (chbAllIcons.Checked == true)
            {
                for (int i = 1; i <= MyMoveTop.Length; i++)
                {
                    MyMoveTop[i - 1]++;
                }

            }
            else
            {
                if (SelectedText == 0) return;

                MyMoveTop[SelectedText - 1]++;


            }

            WriteStringToIcons();

        }

        /// <summary>
        /// Subtracting one from MyMoveTop moves the text one pixel up. The offset may go negative,
        /// which draws above the base point of y = 8.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            if (chbAllIcons.Checked == true)
            {
                for (int i = 1; i <= MyMoveTop.Length; i++)
                {
                    MyMoveTop[i - 1]--;
                }

            }
            else
            {
                if (SelectedText == 0) return;
                MyMoveTop[SelectedText - 1]--;


            }


            WriteStringToIcons();
        }

        /// <summary>
        /// Moves the text one pixel left. Any failure here, including one in the redraw, is
        /// swallowed by the empty catch.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {

                if (chbAllIcons.Checked == true)
                {
                    for (int i = 1; i <= MyMoveLeft.Length; i++)
                    {
                        MyMoveLeft[i - 1]--;
                    }

                }
                else
                {
                    if (SelectedText == 0) return;
                    MyMoveLeft[SelectedText - 1]--;


                }

                WriteStringToIcons();
            }
            catch { }
        }

        /// <summary>
        /// Moves the text one pixel right, for all icons or only the selected one.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (chbAllIcons.Checked == true)
            {
                for (int i = 1; i <= MyMoveLeft.Length; i++)
                {
                    MyMoveLeft[i - 1]++;
                }

            }
            else
            {
                if (SelectedText == 0) return;
                MyMoveLeft[SelectedText - 1]++;


            }

            WriteStringToIcons();
        }

        /// <summary>
        /// Clicking a text box makes its icon the target of the move and size controls when
        /// chbAllIcons is unchecked.
        /// </summary>
        private void txtDIY1_Click(object sender, EventArgs e)
        {
            SelectedText = 1;
        }

        private void txtDIY2_Click(object sender, EventArgs e)
        {
            SelectedText = 2;
        }

        private void txtDIY3_Click(object sender, EventArgs e)
        {
            SelectedText = 3;
        }

        private void txtDIY4_Click(object sender, EventArgs e)
        {
            SelectedText = 4;
        }



        /// <summary>
        /// Marks icon 1 as selected, creates myString if it does not exist yet, and stores the new
        /// text. When the stored value equals the previous one, for example "AB" followed by "AB",
        /// the icon is first drawn blank from its template; all icons are then redrawn.
        /// </summary>
        private void txtDIY1_TextChanged(object sender, EventArgs e)
        {
            SelectedText = 1;
            if (myString == null) myString = new string[4];

            string sStringTmp = myString[SelectedText - 1];

            myString[SelectedText - 1] = txtDIY1.Text;

            if (sStringTmp == myString[SelectedText - 1])
            {
                WriteBlankStringToIcons(SelectedText);
            }

            WriteStringToIcons();
        }

        /// <summary>
        /// Same steps as the first box, for icon 2.
        /// </summary>
        private void txtDIY2_TextChanged(object sender, EventArgs e)
        {
            SelectedText = 2;
            if (myString == null) myString = new string[4];

            string sStringTmp = myString[SelectedText - 1];

            myString[SelectedText - 1] = txtDIY2.Text;

            if (sStringTmp == myString[SelectedText - 1])
            {
                WriteBlankStringToIcons(SelectedText);
            }
            WriteStringToIcons();
        }


        /// <summary>
        /// Same steps as the first box, for icon 3.
        /// </summary>
        private void txtDIY3_TextChanged(object sender, EventArgs e)
        {
            SelectedText = 3;
            if (myString == null) myString = new string[4];
            string sStringTmp = myString[SelectedText - 1];

            myString[SelectedText - 1] = txtDIY3.Text;

            if (sStringTmp == myString[SelectedText - 1])
            {
                WriteBlankStringToIcons(SelectedText);
            }
            WriteStringToIcons();
        }

        /// <summary>
        /// Same steps as the first box, for icon 4.
        /// </summary>
        private void txtDIY4_TextChanged(object sender, EventArgs e)
        {
            SelectedText = 4;
            if (myString == null) myString = new string[4];
            string sStringTmp = myString[SelectedText - 1];

            myString[SelectedText - 1] = txtDIY4.Text;
           
            if (sStringTmp == myString[SelectedText - 1])
            {
                WriteBlankStringToIcons(SelectedText);
            }
            WriteStringToIcons();
        }


        /// <summary>
        /// A font's size cannot be changed in place, so a new Font is built with the same name,
        /// style, unit and character set and the new size. The old font is disposed only after it
        /// has been replaced. With no icon selected and chbAllIcons unchecked, nothing changes.
        /// </summary>
        private void numValue_ValueChanged(object sender, float value)
        {
            if (chbAllIcons.Checked == true)
            {
                for (int i = 1; i <= MyFont.Length; i++)
                {
                    Font oldFont = MyFont[i - 1];
                    MyFont[i - 1] = new Font(MyFont[i - 1].Name, value, MyFont[i - 1].Style, MyFont[i - 1].Unit, MyFont[i - 1].GdiCharSet);
                    oldFont.Dispose();

                }

            }
            else
            {
                if (SelectedText == 0) return;
                Font oldFont = MyFont[SelectedText - 1];
                MyFont[SelectedText - 1] = new Font(MyFont[SelectedText - 1].Name, value, MyFont[SelectedText - 1].Style, MyFont[SelectedText - 1].Unit, MyFont[SelectedText - 1].GdiCharSet);
                oldFont.Dispose();
            }
            WriteStringToIcons();
        }

        /// <summary>
        /// A cancelled dialog gives a null or empty path and ends the handler. The click position
        /// and type 1 are passed on with the file name.
        /// </summary>
        private void picDIY1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point pt = e.Location;
            string sPicPath = CommonFunction.OpenFileDialog("BMP Image|*.bmp|JPEG Image|*.jpg|PNG Image|*.png", "Add Icons");

            if (sPicPath == null || sPicPath == "") return;

            DrawIconsAccordinglyPs(sender, 1, pt.X, pt.Y, sPicPath);
        }

        /// <summary>
        /// The loaded image must be a whole multiple of the clicked picture in both width and
        /// height. It is then cut into strips as tall as the picture, starting at its top, and the
        /// picture's Tag (1 to 4) decides which icons receive them. Any other Tag value draws
        /// nothing, but the image is still disposed.
        /// </summary>
        private void DrawIconsAccordinglyPs(object sender, byte bytType, int intX, int intY, string FileName)
        {
            if (sender == null) return;

            Image image = OpenImageFile(FileName);

            // Example: for a 40x20 picture, a 40x60 image passes and yields 3 strips, while a
            // 40x50 image fails because 50 % 20 = 10. A 120-wide image also passes, but only its
            // left 40 columns are copied, since each source strip starts at x = 0 and is one
            // picture wide.
            if (image.Width % ((PictureBox)sender).Width != 0 || image.Height % ((PictureBox)sender).Height != 0)
            {
                // The hint joins language entry 1859 with the required size, for example "40*20".
                string sHint = ControlCommonCscont.myLanguageList[1859].CurrentDisplay + ((PictureBox)sender).Width.ToString() + "*" + ((PictureBox)sender).Height.ToString();



                FrmHint aFrmHint = new FrmHint(sHint, DialogResult.OK);
                aFrmHint.ShowDialog(this);

                image.Dispose();
                return;
            }


            int intTag = Convert.ToInt32(((PictureBox)sender).Tag);

            if (intTag == 1)
            {
                int intFileHeight = image.Height;

                int intNumTimes = intFileHeight / ((PictureBox)sender).Height;

                for (int j = 0; j < intNumTimes; j++)
                {
                    // With Tag 1, strip j goes to icon 1 + j, so strips after the fourth are
                    // skipped.
                    if (j > 3) continue;

                    PictureBox pB = this.Controls.Find("pnlDIY" + (intTag + j).ToString(), true)[0] as PictureBox;
                    PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (intTag + j).ToString(), true)[0] as PictureBox;

                    Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                    Graphics graph = Graphics.FromImage(btmImage);

                    Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                    Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                    graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                    graph.Dispose();

                    // The strip becomes both the shown image and the template, so later text is
                    // drawn over the loaded picture.
                    pB.Image = btmImage;
                    pB1.Image = btmImage;
                }


            }
            else if (intTag == 2)
            {

                int intFileHeight = image.Height;

                int intNumTimes = intFileHeight / ((PictureBox)sender).Height;

                // With four or more strips, the first four fill icons 1 to 4 whatever the clicked
                // picture, and any further strips are ignored.
                if (intNumTimes >= 4)
                {
                    for (int j = 0; j < 4; j++)
                    {



                        PictureBox pB = this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0] as PictureBox;
                        PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0] as PictureBox;

                        Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                        Graphics graph = Graphics.FromImage(btmImage);

                        Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                        Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                        graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                        graph.Dispose();

                        pB.Image = btmImage;
                        pB1.Image = btmImage;

                    }
                }
                else
                {

                    for (int j = 0; j < intNumTimes; j++)
                    {
                        // With Tag 2 and fewer than four strips, strip j goes to icon 2 + j, so at
                        // most three strips are used, reaching icon 4.
                        if (j > 2) continue;

                        PictureBox pB = this.Controls.Find("pnlDIY" + (intTag + j).ToString(), true)[0] as PictureBox;
                        PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (intTag + j).ToString(), true)[0] as PictureBox;

                        Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                        Graphics graph = Graphics.FromImage(btmImage);

                        Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                        Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                        graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                        graph.Dispose();

                        pB.Image = btmImage;
                        pB1.Image = btmImage;
                    }

                }


            }
            else if (intTag == 3)
            {
                int intFileHeight = image.Height;

                int intNumTimes = intFileHeight / ((PictureBox)sender).Height;


                if (intNumTimes >= 4)
                {
                    for (int j = 0; j < 4; j++)
                    {



                        PictureBox pB = this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0] as PictureBox;
                        PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0] as PictureBox;

                        Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                        Graphics graph = Graphics.FromImage(btmImage);

                        Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                        Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                        graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                        graph.Dispose();

                        pB.Image = btmImage;
                        pB1.Image = btmImage;

                    }
                }
                else
                {
                    for (int j = 0; j < intNumTimes; j++)
                    {
                        // With Tag 3, at most two strips are used, going to icons 3 and 4.
                        if (j > 1) continue;

                        PictureBox pB = this.Controls.Find("pnlDIY" + (intTag + j).ToString(), true)[0] as PictureBox;
                        PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (intTag + j).ToString(), true)[0] as PictureBox;

                        Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                        Graphics graph = Graphics.FromImage(btmImage);

                        Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                        Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                        graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                        graph.Dispose();

                        pB.Image = btmImage;
                        pB1.Image = btmImage;
                    }

                }
            }
            else if (intTag == 4)
            {

                int intFileHeight = image.Height;

                int intNumTimes = intFileHeight / ((PictureBox)sender).Height;

                if (intNumTimes >= 4)
                {
                    for (int j = 0; j < 4; j++)
                    {



                        PictureBox pB = this.Controls.Find("pnlDIY" + (j + 1).ToString(), true)[0] as PictureBox;
                        PictureBox pB1 = this.Controls.Find("pnlDIYTmp" + (j + 1).ToString(), true)[0] as PictureBox;

                        Bitmap btmImage = new Bitmap(pB.Width, pB.Height);
                        Graphics graph = Graphics.FromImage(btmImage);

                        Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pB.Width, pB.Height));
                        Rectangle srcRect = new Rectangle(new Point(0, pB.Height * j), new Size(pB.Width, pB.Height));
                        graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                        graph.Dispose();

                        pB.Image = btmImage;
                        pB1.Image = btmImage;

                    }
                }
                else
                {
                    // With Tag 4 and fewer than four strips, only the top strip is copied, into
                    // icon 4.
                    Bitmap btmImage = new Bitmap(pnlDIY4.Width, pnlDIY4.Height);
                    Graphics graph = Graphics.FromImage(btmImage);

                    Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pnlDIY4.Width, pnlDIY4.Height));
                    Rectangle srcRect = new Rectangle(new Point(0, 0), new Size(pnlDIY4.Width, pnlDIY4.Height));
                    graph.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
                    graph.Dispose();


                    pnlDIY4.Image = btmImage;
                    pnlDIYTmp4.Image = btmImage;

                }
            }

            // The file image is released after copying; each picture holds its own new bitmap.
            image.Dispose();



        }

        /// <summary>
        /// A left press with a click count above one goes to the double-click loader, and a single
        /// left press starts a copy drag of the picture's current image. Other mouse buttons do
        /// nothing.
        /// </summary>
        private void picDIY1_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (e.Clicks > 1)
                    {
                        picDIY1_MouseDoubleClick(sender, e);
                    }
                    else
                    {
                        ((PictureBox)sender).DoDragDrop(((PictureBox)sender).Image, DragDropEffects.Copy);
                    }
                }
            }

        }


        /// <summary>
        /// Only data that carries a Bitmap is accepted, and then only as a copy; anything else is
        /// refused.
        /// </summary>
        private void pnlDIY2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.Drawing.Bitmap)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }


    }
}
