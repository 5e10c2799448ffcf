/*
 * Drives the device grid and the icon grid. Selecting a device row stores it in PanelBasicTmp,
 * fills the page chooser for new-mode Enviro panels and reloads the icon list. Choosing a type
 * switches which image columns and choosers are shown. Icon rows take their height from the row's
 * W*H size text and image cells are painted scaled to fit. A click previews an image, while a
 * double click or a Bitmap drop replaces it after an exact size check and saves it under the
 * address column matching the image column. picTxt can have its background changed or be dragged
 * out as a bitmap.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using SplashForm;
using CommonUserControl;
using System.Drawing;
using System.Diagnostics;
using NeoTabControlLibrary;
using myCustonForm;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : CustomForm
    {
        public void dgvDevice_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDevice.MainGrid.CurrentRow != null)
            {
                // The page chooser is emptied for every device and refilled only for new-mode
                // Enviro panels below.
                cbChoosePage.Items.Clear();

                // The device object is read from the clDeviceOject column of the current row and
                // kept in PanelBasicTmp. The copy, paste, default and icon handlers in this form
                // check or use it.
                PanelBasicTmp = (PanelBasic)dgvDevice.MainGrid[dgvDevice.clDeviceOject.Index, dgvDevice.MainGrid.CurrentRow.Index].Value;

                // Only new-mode Enviro device types that are also EnviroPanel objects get page
                // entries. For them ButtonInPageInfoList is reloaded from the device, and an empty
                // list adds nothing.
                if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && PanelBasicTmp is EnviroPanel)
                {
                    ButtonInPageInfoList = (PanelBasicTmp as EnviroPanel).GetPanelStypeButtonInfo(false);

                    if (ButtonInPageInfoList.Count > 0)
                    {
                        if ((PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 43)
                        {
                            // Adds one numbered entry per page up to the highest PageID, so pages
                            // 1 to 3 when the largest PageID is 3. Style 43 skips this loop.
                            byte MaxPageID = ButtonInPageInfoList.Select(p => p.PageID).Max();
                            for (int i = 1; i <= MaxPageID; i++)
                            {
                                string InfoStr = ControlCommonCscont.myLanguageList[255].CurrentDisplay + i;
                                cbChoosePage.Items.Add(InfoStr);
                            }
                        }

                        // The listed HKVersionPanelStyle values get one extra entry after the
                        // numbered pages. Because 43 is in the list, a style 43 panel ends up with
                        // that entry alone.
                        if (((PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(2) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(11) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(12) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(22) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(24) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(36) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(41) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(43) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(42) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(51) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(52) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(53) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(54) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(55) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(56) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(57) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(58) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(63) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(65) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(66) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(67) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(68) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(72) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(73) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(75) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(78) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(82) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(84) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(85) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(86) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(87) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(92) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(93) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(94) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(95) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(98) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(101) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(102) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(105) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(106) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(109) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(110) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(112) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(113) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(114) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(115) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(206) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(208) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(209) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(210) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(211) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(224) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(226) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(228) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(229) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(230) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(232) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(233) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(235) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(236) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(239)) ||
                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle.Equals(240))
                        {
                            cbChoosePage.Items.Add(ControlCommonCscont.myLanguageList[126].CurrentDisplay);
                        }

                        // The first entry is selected whenever any entry was added.
                        if (cbChoosePage.Items.Count > 0) cbChoosePage.SelectedIndex = 0;
                    }
                }

                // With the device and pages set, the controls are initialised and the icon list is
                // reloaded. When the DLP tab is active, addDaulfIconAndSetupRightSize also runs.
                InitialCtrlsAndLoadComboboxWhenFirstEnter();

                showDownloadPanelIcons();

                if (tabConfig.SelectedTab == tabDLP) addDaulfIconAndSetupRightSize();
            }
        }

        /// <summary>
        /// Resets to the single-image column, then adjusts for the device. minFZDLP types show the
        /// language chooser only for type indexes 0 to 6. New-mode Enviro types show the single
        /// image column for index 0, the OFF, ON and press columns plus the page chooser for index
        /// 1, and no image column for any other index.
        /// </summary>
        private void cbChooseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            clImage.Visible = true;
            clOffImage.Visible = false;
            clOnImage.Visible = false;
            clPressImage.Visible = false;

            if (PanelBasicTmp != null)
            {
                if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    cbLanguage.Visible = cbChooseType.SelectedIndex <= 6;
                    lbLanguage.Visible = cbChooseType.SelectedIndex <= 6;
                }

                if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    lbHint2.Visible = cbChooseType.SelectedIndex == 1;
                    clImage.Visible = cbChooseType.SelectedIndex == 0;
                    clOffImage.Visible = cbChooseType.SelectedIndex == 1;
                    clOnImage.Visible = cbChooseType.SelectedIndex == 1;
                    clPressImage.Visible = cbChooseType.SelectedIndex == 1;

                    lbChoosePage.Visible = cbChooseType.SelectedIndex == 1;
                    cbChoosePage.Visible = cbChooseType.SelectedIndex == 1;
                }
            }

            showDownloadPanelIcons();
        }

        private void numColor_ValueChanged(object sender, float value)
        {
            // The font keeps its name, style, unit and character set; only the size takes the new
            // value before the text icon is redrawn.
            MyColorFont = new Font(MyColorFont.Name, value, MyColorFont.Style, MyColorFont.Unit, MyColorFont.GdiCharSet);
            creatTextIConbyText();
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only while the language chooser is shown, which
            // cbChooseType_SelectedIndexChanged limits to minFZDLP devices at type indexes up to
            // 6.
            if (cbLanguage.Visible)
            {
                showDownloadPanelIcons();
            }
        }

        /// <summary>
        /// Stretches the icon grid to fill pnlColor, leaving 12 pixels right and bottom. With
        /// pnlColor 600 wide and the grid at Left 20, the grid becomes 568 wide.
        /// </summary>
        private void SetdgIconSize()
        {
            dgvIcon.Width = pnlColor.Width - dgvIcon.Left - 12;
            dgvIcon.Height = pnlColor.Height - dgvIcon.Top - 12;
        }

        private void pnlColor_SizeChanged(object sender, EventArgs e)
        {
            SetdgIconSize();
        }

        private void dgvIcon_LocationChanged(object sender, EventArgs e)
        {
            SetdgIconSize();
        }

        private void dgvIcon_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            // The size cell holds text such as 80*192. The part after the star sets the row
            // height, capped at 100, so 80*192 gives 100 and 40*32 gives 32.
            string str = dgvIcon[clSize.Index, e.RowIndex].Value.ToString();

            if (str.Contains("*"))
            {
                int Height = Convert.ToInt32(str.Split('*')[1]);
                if (Height > 100) Height = 100;
                (sender as DataGridView).Rows[e.RowIndex].Height = Height;
            }

            // Rows at odd indexes get a light grey background, giving alternate shading.
            if (e.RowIndex % 2 != 0)
            {
                dgvIcon.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Every cell is painted here and then marked handled. Image cells show their Image scaled
        /// to fit, and all other cells get normal content painting.
        /// </summary>
        private void dgvIcon_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);

            // Header cells, row -1, get a 2-pixel left padding.
            if (e.RowIndex < 0) e.CellStyle.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);

            if (e.ColumnIndex == clImage.Index || e.ColumnIndex == clOffImage.Index || e.ColumnIndex == clOnImage.Index || e.ColumnIndex == clPressImage.Index)
            {
                if ((e.RowIndex >= 0))
                {
                    if (dgvIcon[e.ColumnIndex, e.RowIndex].Value != null && dgvIcon[e.ColumnIndex, e.RowIndex].Value is Image)
                    {
                        Image img = (Image)dgvIcon[e.ColumnIndex, e.RowIndex].Value;

                        int FitWidth = img.Width;
                        int FitHeight = img.Height;

                        // Images taller than the row or wider than the column shrink by the
                        // smaller of two ratios, each allowing a 6-pixel margin, which keeps the
                        // aspect ratio. An 80*192 image in a 100-high row and 120-wide column
                        // compares 94/192 with 114/80, takes 0.49 and draws at 39*94.
                        if (FitHeight > dgvIcon.Rows[e.RowIndex].Height || FitWidth > dgvIcon.Columns[e.ColumnIndex].Width)
                        {
                            double HightRate = Convert.ToDouble(dgvIcon.Rows[e.RowIndex].Height - 6) / Convert.ToDouble(FitHeight);
                            double WidthRate = Convert.ToDouble(dgvIcon.Columns[e.ColumnIndex].Width - 6) / Convert.ToDouble(FitWidth);

                            double FitRate = HightRate > WidthRate ? WidthRate : HightRate;
                            FitWidth = Convert.ToInt32((double)FitWidth * FitRate);

                            FitHeight = Convert.ToInt32((double)FitHeight * FitRate);
                        }

                        // The image is drawn at the cell's left edge and centred vertically, so
                        // the 39*94 example in a 100-high row starts 3 pixels down. Images that
                        // already fit are drawn at their own size.
                        e.Graphics.DrawImage(img, e.CellBounds.X, e.CellBounds.Y + (dgvIcon.Rows[e.RowIndex].Height - FitHeight) / 2, FitWidth, FitHeight);
                    }
                    else e.PaintContent(e.CellBounds);
                }
                else e.PaintContent(e.CellBounds);
            }
            else
            {
                e.PaintContent(e.CellBounds);
            }

            e.Handled = true;
        }

        /// <summary>
        /// A single click on an image cell opens a borderless preview at the image's own size in
        /// the centre of the screen.
        /// </summary>
        private void dgvIcon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clImage.Index || e.ColumnIndex == clOffImage.Index || e.ColumnIndex == clOnImage.Index || e.ColumnIndex == clPressImage.Index)
                {
                    if (dgvIcon[e.ColumnIndex, e.RowIndex].Value != null && dgvIcon[e.ColumnIndex, e.RowIndex].Value is Image)
                    {
                        Image img = (Image)dgvIcon[e.ColumnIndex, e.RowIndex].Value;
                        Form frm = new Form();
                        frm.Deactivate += new EventHandler(Frm_Deactivate);
                        frm.ShowInTaskbar = false;
                        PictureBox pic = new PictureBox();
                        pic.Image = img;
                        pic.Dock = DockStyle.Fill;
                        frm.Controls.Add(pic);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.Width = img.Width;
                        frm.Height = img.Height;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the preview as soon as it loses activation.
        /// </summary>
        private void Frm_Deactivate(object sender, EventArgs e)
        {
            (sender as Form).Close();
        }

        /// <summary>
        /// A double click on an image cell replaces that single image from a file and saves it;
        /// cells showing N/A cannot be replaced.
        /// </summary>
        private void dgvIcon_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == clImage.Index || e.ColumnIndex == clOffImage.Index || e.ColumnIndex == clOnImage.Index
                        || e.ColumnIndex == clPressImage.Index)
                    {
                        if (dgvIcon[e.ColumnIndex, e.RowIndex].Value != null && dgvIcon[e.ColumnIndex, e.RowIndex].Value.ToString() == "N/A")
                        {
                            return;
                        }

                        IconInfo iconInfo = (IconInfo)dgvIcon[clObject.Index, e.RowIndex].Value;

                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Multiselect = false;
                        ofd.Title = "Select the Image";
                        // New Enviro panels and minFZDLP devices take PNG files; every other
                        // device takes BMP.
                        if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
                            || DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                        {
                            ofd.Filter = "PNG files (*.png)|*.png";
                        }
                        else
                        {
                            ofd.Filter = "BMP files (*.bmp)|*.bmp";
                        }
                        ofd.RestoreDirectory = true;
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            Image img = Image.FromFile(ofd.FileName);
                            if (img != null)
                            {
                                string str = dgvIcon[clSize.Index, e.RowIndex].Value.ToString();
                                int width = Convert.ToInt32(str.Split('*')[0].ToString());
                                int height = Convert.ToInt32(str.Split('*')[1].ToString());
                                // The file must match the row's size text exactly. A mismatch
                                // shows the hint with the expected W*H and leaves the cell
                                // unchanged.
                                if (img.Width != width || img.Height != height)
                                {
                                    string Str = ControlCommonCscont.myLanguageList[1859].CurrentDisplay + str;
                                    FrmHint frm = new FrmHint(Str, DialogResult.OK);
                                    frm.ShowDialog(this);
                                    return;
                                }

                                dgvIcon[e.ColumnIndex, e.RowIndex].Value = img;

                                long LoopID = Convert.ToInt64(dgvIcon[clAddress.Index, e.RowIndex].Value.ToString());
                                bool isLoopOn = false;
                                bool isSPOn = false;
                                bool isLongPressOn = false;

                                if (iconInfo != null)
                                {
                                    if ((PanelBasicTmp as EnviroPanel).myPageInfo.Where(p => p.PageID == iconInfo.PageID).Count() > 0)
                                    {
                                        var item = (PanelBasicTmp as EnviroPanel).myPageInfo.Where(p => p.PageID == iconInfo.PageID).FirstOrDefault();

                                        // ButtonDisPlayStyle holds three flags per icon, at
                                        // IconIndex*3, +1 and +2, for loop, SP and long press.
                                        // Icon 2 reads entries 6, 7 and 8 and needs at least 9
                                        // entries; otherwise all three flags stay false.
                                        if (item.ButtonDisPlayStyle.Count > iconInfo.IconIndex * 3 + 2)
                                        {
                                            if (item.ButtonDisPlayStyle[iconInfo.IconIndex * 3] == 1) isLoopOn = true;
                                            if (item.ButtonDisPlayStyle[iconInfo.IconIndex * 3 + 1] == 1) isSPOn = true;
                                            if (item.ButtonDisPlayStyle[iconInfo.IconIndex * 3 + 2] == 1) isLongPressOn = true;
                                        }
                                    }
                                }

                                // The OFF and single-image columns use clAddress with the loop
                                // flag. The ON column switches to clOnAddress with the SP flag,
                                // and the press column to clPressAddress with the long-press flag.
                                var isMatchDisplayStyle = isLoopOn;

                                if (e.ColumnIndex == clOnImage.Index)
                                {
                                    LoopID = Convert.ToInt64(dgvIcon[clOnAddress.Index, e.RowIndex].Value.ToString());
                                    isMatchDisplayStyle = isSPOn;
                                }
                                else if (e.ColumnIndex == clPressImage.Index)
                                {
                                    LoopID = Convert.ToInt64(dgvIcon[clPressAddress.Index, e.RowIndex].Value.ToString());
                                    isMatchDisplayStyle = isLongPressOn;
                                }

                                // The save receives the chosen address, the icon's page, icon type
                                // and TV-page flag, the matching display flag and the file path.
                                SaveColorDLPIcons(LoopID, iconInfo.PageID, img, iconInfo.IconType, iconInfo.isTVPage, isMatchDisplayStyle, ofd.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Offers a copy when the data is available as either Bitmap or Image.
        /// </summary>
        private void dgvIcon_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(Bitmap)) || e.Data.GetDataPresent(typeof(Image)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        /// <summary>
        /// While dragging, the current cell follows the row under the pointer in column 1. Outside
        /// any row, each DragOver event moves it up one row until it reaches row 0.
        /// </summary>
        private void dgvIcon_DragOver(object sender, DragEventArgs e)
        {
            if (dgvIcon.RowCount > 0)
            {
                Point c = dgvIcon.PointToClient(new Point(e.X, e.Y));
                DataGridView.HitTestInfo info;
                info = dgvIcon.HitTest(c.X, c.Y);
                int row_index = info.RowIndex;
                if (row_index >= 0)
                {
                    dgvIcon.CurrentCell = dgvIcon.Rows[row_index].Cells[1];
                }
                else
                {
                    if (dgvIcon.CurrentRow.Index > 0)
                    {
                        dgvIcon.CurrentCell = dgvIcon.Rows[dgvIcon.CurrentRow.Index - 1].Cells[1];
                    }
                }
            }
        }

        /// <summary>
        /// Handles only Bitmap data dropped on a row. This path saves through SaveFangZeIcons with
        /// the icon's large, small and image types, not through the save used by the double-click
        /// path.
        /// </summary>
        private void dgvIcon_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(Bitmap)))
                {
                    Bitmap map = (Bitmap)e.Data.GetData(typeof(Bitmap));

                    DataGridView.HitTestInfo info;
                    Point p;
                    p = dgvIcon.PointToClient(new Point(e.X, e.Y));
                    info = dgvIcon.HitTest(p.X, p.Y);

                    int row_index = info.RowIndex;

                    if (row_index >= 0 && row_index < dgvIcon.RowCount)
                    {
                        // The size is read from column 2 as W*H, and the bitmap must match it
                        // exactly.
                        string str = dgvIcon[2, row_index].Value.ToString();
                        int width = Convert.ToInt32(str.Split('*')[0].ToString());
                        int height = Convert.ToInt32(str.Split('*')[1].ToString());
                        if (map.Width != width || map.Height != height)
                        {
                            string Str = ControlCommonCscont.myLanguageList[1859].CurrentDisplay + str;
                            FrmHint frm = new FrmHint(Str, DialogResult.OK);
                            frm.ShowDialog(this);
                            return;
                        }

                        IconInfo iconInfo = (IconInfo)dgvIcon[clObject.Index, row_index].Value;

                        long LoopID = iconInfo.LoopID;

                        // In single-image mode the bitmap goes to clImage and keeps
                        // iconInfo.LoopID. Otherwise the dropped-on column picks both the cell and
                        // the address column. A drop on any other column updates no cell but still
                        // saves with iconInfo.LoopID.
                        if (clImage.Visible)
                        {
                            dgvIcon[clImage.Index, row_index].Value = map;
                        }
                        else
                        {
                            if (info.ColumnIndex == clOffImage.Index)
                            {
                                LoopID = Convert.ToInt64(dgvIcon[clAddress.Index, row_index].Value.ToString());
                                dgvIcon[clOffImage.Index, row_index].Value = map;
                            }
                            else if (info.ColumnIndex == clOnImage.Index)
                            {
                                LoopID = Convert.ToInt64(dgvIcon[clOnAddress.Index, row_index].Value.ToString());
                                dgvIcon[clOnImage.Index, row_index].Value = map;
                            }
                            else if (info.ColumnIndex == clPressImage.Index)
                            {
                                LoopID = Convert.ToInt64(dgvIcon[clPressAddress.Index, row_index].Value.ToString());
                                dgvIcon[clPressImage.Index, row_index].Value = map;
                            }
                        }

                        SaveFangZeIcons(LoopID, iconInfo.PageID, map, iconInfo.largeType, iconInfo.smallType, iconInfo.ImgType);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Two or more clicks pick the background colour of picTxt and pnlTxtTmp, which is the
        /// colour creatTextIConbyText clears to and makes transparent; it takes effect on the next
        /// redraw. A single click drags the text icon, a Bitmap, so this form's Bitmap drop targets
        /// accept it.
        /// </summary>
        private void picTxt_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks >= 2)
            {
                if (myColorDialog.ShowDialog() == DialogResult.OK)
                {
                    picTxt.BackColor = myColorDialog.Color;
                    pnlTxtTmp.BackColor = myColorDialog.Color;
                }
            }
            else
            {
                if (picTxt.Image != null) picTxt.DoDragDrop(picTxt.Image, DragDropEffects.Copy);
            }
        }
    }
}
