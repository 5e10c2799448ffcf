/*
 * Draws an empty-state prompt on the main control panel and keeps the horizontal strip of project
 * tabs laid out and scrollable. The paint and mouse-down handlers each check for themselves
 * whether pnlProjectList holds any UserZoneItem. When it holds none, Paint draws a centered image,
 * hint text and a rounded add button, and MouseDown hit-tests that same rectangle. The
 * control-added and control-removed handlers recompute the strip width and decide whether the
 * scroll arrows show. The arrows shift CurrentSelectedProjectIndex and call pnlLable_Resize to
 * relayout. timer3 stops itself and logs the user out when a new login is needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Resources;
using System.Net.Sockets;

namespace Buspro_Studio
{
    public partial class FrmMain : myCustonForm.CustomForm
    {
        #region 显示
        #region 项目控制

        private void pnlMainControl_Paint(object sender, PaintEventArgs e)
        {
            // Stays true only when no child is a UserZoneItem, because other control types in the
            // list do not count as projects.
            bool isProjectDisPlayed = true;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem)
                {
                    isProjectDisPlayed = false;
                    break;
                }
            }
            if (isProjectDisPlayed)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Centers the image horizontally and raises it 50 px above the vertical center.
                e.Graphics.DrawImage(picHintOpen.Image, (pnlMainControl.Width - picHintOpen.Image.Width) / 2, (pnlMainControl.Height - picHintOpen.Image.Height) / 2 - 50);

                using (Brush brush = new SolidBrush(Color.FromArgb(153, 153, 153)))
                {
                    string sHintOpen = ControlCommonCscont.myLanguageList[1220].CurrentDisplay;
                    using (Font font = new Font(pnlMainControl.Font.FontFamily, 18, FontStyle.Regular))
                    {
                        SizeF sizeF = e.Graphics.MeasureString(sHintOpen, font);
                        // Adding 162 inside the halved term moves the text 81 px below center
                        // before the 50 px lift; with a 600 px panel and 24 px text, Y =
                        // (600-24+162)/2-50 = 319.
                        e.Graphics.DrawString(sHintOpen, font, brush, (pnlMainControl.Width - sizeF.Width) / 2, (pnlMainControl.Height - sizeF.Height + 162) / 2 - 50);
                    }
                }

                string sAddProject = ControlCommonCscont.myLanguageList[2215].CurrentDisplay;
                SizeF currentObjectSizeF = e.Graphics.MeasureString(sAddProject, Font);
                // This 140x32 button rectangle must stay identical to the one MouseDown hit-tests;
                // with a 600 px panel, Y = (600-32+162)/2 = 365.
                Rectangle objectBounds = new Rectangle((pnlMainControl.Width - 140) / 2, (pnlMainControl.Height - 32 + 162) / 2, 140, 32);
                using (Brush brush = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                {
                    using (GraphicsPath graphicsPath = ControlCommonFunction.GetRoundRectPath(objectBounds, 4))
                    {
                        e.Graphics.FillPath(brush, graphicsPath);
                    }
                }
                using (Brush brush = new SolidBrush(Color.White))
                {
                    using (var sFormat = new StringFormat())
                    {
                        sFormat.LineAlignment = StringAlignment.Center;
                        sFormat.Alignment = StringAlignment.Center;
                        // Shifts the text 10 px right to leave room for the plus icon; the icon
                        // position below is computed from this shifted rectangle.
                        objectBounds.Offset(10, 0);
                        e.Graphics.DrawString(sAddProject, pnlAdd.Font, brush, objectBounds, sFormat);
                    }
                }
                // Places the icon so that its right edge sits where the centered label text
                // starts, and centers it vertically in the button.
                e.Graphics.DrawImage(picWhiteAdd.Image, objectBounds.X + (objectBounds.Width - currentObjectSizeF.Width) / 2 - picWhiteAdd.Image.Width,
                     objectBounds.Y + (objectBounds.Height - picWhiteAdd.Image.Height) / 2);

                // Restores the default smoothing after the anti-aliased drawing.
                e.Graphics.SmoothingMode = SmoothingMode.None;
            }
        }
        private void pnlMainControl_MouseDown(object sender, MouseEventArgs e)
        {
            bool isProjectDisPlayed = true;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                if (pnlProjectList.Controls[i] is UserZoneItem)
                {
                    isProjectDisPlayed = false;
                    break;
                }
            }
            if (isProjectDisPlayed)
            {
                // Uses the unshifted rectangle from Paint, so a click anywhere on the drawn button
                // counts.
                Rectangle objectBounds = new Rectangle((pnlMainControl.Width - 140) / 2, (pnlMainControl.Height - 32 + 162) / 2, 140, 32);
                if (objectBounds.Contains(e.X, e.Y))
                {
                    // Shows the sign-in dialog when no account is signed in.
                    if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() == 0)
                    {
                        ShowUserSignInTmp();
                    }
                    // Checks again after the dialog so the add action runs only if sign-in
                    // succeeded.
                    if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() > 0)
                    {
                        pnlAdd_Click(pnlAdd, e);
                    }
                }
            }
        }
        #endregion
        #endregion
        private void pnlProjectList_ControlAdded(object sender, ControlEventArgs e)
        {
            CheckPnlProjectListWidth();
        }
        /// <summary>
        /// Overflow is judged by counting 220 px per tab, but the fitted width uses real widths;
        /// five tabs give 1100 plus pnlAdd.Width against pnlLable.Width, and a zero-width pnlLable
        /// never triggers scrolling.
        /// </summary>
        private void CheckPnlProjectListWidth()
        {
            int plWidth = 0;
            int proListWidth = 0;
            for (int i = 0; i < pnlProjectList.Controls.Count; i++)
            {
                plWidth += 220;
                proListWidth += pnlProjectList.Controls[i].Width;
            }
            if (pnlLable.Width > 0 && (plWidth + pnlAdd.Width) > pnlLable.Width)
            {
                pnlLeft.Visible = true;
                pnlRight.Visible = true;
                pnlProjectList.Width = pnlLable.Width - pnlLeft.Width - pnlRight.Width - pnlAdd.Width;
            }
            else
            {
                // Everything fits, so the scroll offset resets to the first tab.
                CurrentSelectedProjectIndex = 0;
                pnlLeft.Visible = false;
                pnlRight.Visible = false;
                pnlProjectList.Width = proListWidth;
            }
        }
        private void pnlLeft_Click(object sender, EventArgs e)
        {
            // Index never goes below zero.
            if (CurrentSelectedProjectIndex > 0)
            {
                CurrentSelectedProjectIndex--;
                pnlLable_Resize(pnlProjectList, e);
            }
        }
        private void pnlRight_Click(object sender, EventArgs e)
        {
            if (pnlProjectList.Controls.Count > 0)
            {
                // Advances only while the last tab's right edge extends past the visible width,
                // and caps the index at the last tab.
                if (pnlProjectList.Controls[pnlProjectList.Controls.Count - 1].Left + pnlProjectList.Controls[pnlProjectList.Controls.Count - 1].Width > pnlProjectList.Width)
                {
                    if (CurrentSelectedProjectIndex < pnlProjectList.Controls.Count - 1)
                    {
                        CurrentSelectedProjectIndex++;
                        pnlLable_Resize(pnlProjectList, e);
                    }
                }
            }
        }
        private void tsmProjectList_Click(object sender, EventArgs e)
        {
            // Unlike the add button, this returns after prompting and does not continue even if
            // sign-in succeeds.
            if (CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() == 0)
            {
                ShowUserSignInTmp();
                return;
            }
            UserAccountPropertieTmp_ManageEvent(CurrentSignAccount);
        }
        private void pnlLable_ControlRemoved(object sender, ControlEventArgs e)
        {
            CheckPnlProjectListWidth();
        }
        private void tsmACDriverTemplate_Click(object sender, EventArgs e)
        {
            // Does nothing unless CheckProjectOrTemplateSelected passes.
            if (!CheckProjectOrTemplateSelected(false))
                return;
            // Logs the operation using the Chinese text of language entry 2295.
            BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[2295].Chinese, tsmVedio, false, "");

            CurrentShowUserMainControl.ShowModbusCommonDriverTemplate();
        }

        #region 挂载

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Either flag stops the timer; with only the break flag set it stops silently.
            if (isBreakCheckLoginTimmer || isNeedLoginAgain)
                timer3.Enabled = false;
            if (isNeedLoginAgain)
            {
                // The flag is cleared first, so the hint and logout happen once per request.
                isNeedLoginAgain = false;

                using (FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2431].CurrentDisplay, DialogResult.OK))
                {
                    frmHint.ShowDialog(this);
                }
                // Runs only after the user closes the modal hint.
                SetUnLogicStatus();
            }
        }
        #endregion
    }
}
