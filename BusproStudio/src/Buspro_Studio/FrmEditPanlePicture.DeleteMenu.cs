/*
 * Handles the icon grid's delete menu and the preview's size boxes. Each delete handler reads a
 * numeric address from one of the grid's address columns in the current row. It finds the IconInfo
 * in PanelBasicTmp.myIconInfo whose LoopID equals that address, empties its image source and data,
 * and blanks the matching image cell. cmsFloor_Opening decides which delete items the menu offers,
 * based on the chosen type and page. Dispose detaches the device grid's selection handler before
 * the components go.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using myCustonForm;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : CustomForm
    {
        #region priview numWidth and numHeight
        /// <summary>
        /// Both size boxes lead to the same rebuild of the text icon preview, so a change to either
        /// one redraws it at the new size.
        /// </summary>
        private void numWidth_ValueChangedEvent(object sender, float value)
        {
            creatTextIConbyText();
        }

        private void numHeight_ValueChangedEvent(object sender, float value)
        {
            creatTextIConbyText();
        }
        #endregion

        #region tsmDel
        /// <summary>
        /// The Off image is addressed through clAddress: a row whose clAddress cell holds "12"
        /// clears the IconInfo with LoopID 12 and blanks clOffImage. Unlike the Press and all-image
        /// deletes, isSaveIcon is left as it was.
        /// </summary>
        private void tsmDelOff_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row nothing happens. An empty address cell or non-numeric text
                // throws inside the try and is only written to the debug output.
                if (dgvIcon.CurrentRow != null)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clAddress.Index, dgvIcon.CurrentRow.Index].Value.ToString());
                    // An address with no IconInfo leaves both the model and the grid cell
                    // untouched, so the cell and the icon list stay in step.
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        dgvIcon[clOffImage.Index, dgvIcon.CurrentRow.Index].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Same steps as the Off delete, but the address comes from clOnAddress and clOnImage is
        /// blanked; isSaveIcon is kept.
        /// </summary>
        private void tsmDelOn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvIcon.CurrentRow != null)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clOnAddress.Index, dgvIcon.CurrentRow.Index].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        dgvIcon[clOnImage.Index, dgvIcon.CurrentRow.Index].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// The Press image has its own address column, and deleting it also resets isSaveIcon on
        /// that IconInfo.
        /// </summary>
        private void tsmDelPress_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvIcon.CurrentRow != null)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clPressAddress.Index, dgvIcon.CurrentRow.Index].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        iconinfo.isSaveIcon = false;
                        dgvIcon[clPressImage.Index, dgvIcon.CurrentRow.Index].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same clAddress lookup as the Off delete, but blanks the clImage cell and resets
        /// isSaveIcon.
        /// </summary>
        private void tsmDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvIcon.CurrentRow != null)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clAddress.Index, dgvIcon.CurrentRow.Index].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        iconinfo.isSaveIcon = false;
                        dgvIcon[clImage.Index, dgvIcon.CurrentRow.Index].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same steps as tsmDeleteAll_Click: the clAddress lookup, a reset of isSaveIcon
        /// and a blank clImage cell.
        /// </summary>
        private void tsmDelAC_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvIcon.CurrentRow != null)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clAddress.Index, dgvIcon.CurrentRow.Index].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        iconinfo.isSaveIcon = false;
                        dgvIcon[clImage.Index, dgvIcon.CurrentRow.Index].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// All five items are hidden first so that no item from an earlier opening stays visible.
        /// Type index 0 shows only tsmDeleteBack. Any other type shows tsmDelAC when the page text
        /// contains language entry 126's display text, and otherwise the three Off, On and Press
        /// items.
        /// </summary>
        private void cmsFloor_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tsmDelOff.Visible = false;
            tsmDelOn.Visible = false;
            tsmDelPress.Visible = false;
            tsmDeleteBack.Visible = false;
            tsmDelAC.Visible = false;
            if (cbChooseType.SelectedIndex == 0)
            {
                tsmDeleteBack.Visible = true;
            }
            else
            {
                if (cbChoosePage.Text.Contains(ControlCommonCscont.myLanguageList[126].CurrentDisplay))
                    tsmDelAC.Visible = true;
                else
                {
                    tsmDelOff.Visible = true;
                    tsmDelOn.Visible = true;
                    tsmDelPress.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears every row, up to three icons per row. The clAddress icon blanks both the clImage
        /// and the clOffImage cells. A throw on one row, such as a row with an empty address cell,
        /// ends the loop there; rows before it stay cleared.
        /// </summary>
        private void tsmDeleteAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                for (int intIndex = 0; intIndex < dgvIcon.RowCount; intIndex++)
                {
                    Int64 Address = Convert.ToInt64(dgvIcon[clAddress.Index, intIndex].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        iconinfo.isSaveIcon = false;
                        dgvIcon[clImage.Index, intIndex].Value = null;
                        dgvIcon[clOffImage.Index, intIndex].Value = null;
                    }
                    // The On icon keeps its isSaveIcon flag, while the other two icons in the row
                    // have it reset.
                    Address = Convert.ToInt64(dgvIcon[clOnAddress.Index, intIndex].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        dgvIcon[clOnImage.Index, intIndex].Value = null;
                    }
                    Address = Convert.ToInt64(dgvIcon[clPressAddress.Index, intIndex].Value.ToString());
                    if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).Count() > 0)
                    {
                        IconInfo iconinfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == Address).FirstOrDefault();
                        iconinfo.arayImageSource.Clear();
                        iconinfo.ImageData.Clear();
                        iconinfo.isSaveIcon = false;
                        dgvIcon[clPressImage.Index, intIndex].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Mono clears the device grid's rows as it disposes it, after the image lists are gone:
            // the selection handler would then show the icons from disposed lists and throw
            if (disposing && dgvDevice != null)
                dgvDevice.MainGrid.SelectionChanged -= dgvDevice_SelectionChanged;
            // Components are disposed only on an explicit dispose, never from the finalizer path;
            // base.Dispose runs last in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
