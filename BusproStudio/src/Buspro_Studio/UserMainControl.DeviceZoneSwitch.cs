/*
 * Switches the main control between a device-list view and a zone view when one of two link labels
 * is clicked. Each switch clears the config panel selection, resets selection flags on the current
 * project and recolours both links so the active one is blue. Opening the zone view can also start
 * a four-step onboarding guide, where each press of the guide's confirm button advances
 * iOperateIndex from 0 to 3 and moves the highlight border on the main form's overlay to the next
 * target. SwichFunctionLanguage replays the handler for the current view so its language-list
 * texts are set again.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Principal;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Threading.Timer;
using System.Management;
using System.Drawing.Imaging;


namespace Buspro_Studio
{
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Shows the zone view: hides the floor panel and config controls, makes the project-level
        /// device entry the only selection, reloads the device grid and may open step 1 of the
        /// onboarding guide.
        /// </summary>
        public void lbFloor2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the selected config and repainting pnlConfig1 removes the previous view's
            // config highlight before the config controls are hidden.
            CurrentSelectedConfig = null; //追加判断确认不属于客疏类
            pnlConfig1.Invalidate();
            TxtZone.Visible = false;
            txtRemark.Visible = false;

            SetAllConfigControlVisible(false);

            /// 设备列表和区域只有一个是显示的
            pnlFloorTmp.Visible = false;

            /// 设备管理到区域管理
            SelectedType = PublicEnum.DeviceBoxAndZone.Zone;
            // With no project loaded, only the visible controls switch and no selection flags
            // change.
            if (CurrentSelectedProject != null)
            {
                // Clearing the unallocated-zone flag and every building's isSelected leaves the
                // project-level device entry as the only selection in the zone view.
                CurrentSelectedProject.isZoneUnallocateSelected = false;

                /// 解决设备分区到设备列表这种操作后按钮亮起的问题
                CurrentSelectedProject.myBuildingList.ToList().ForEach(t => t.isSelected = false);

                CurrentSelectedProject.isProjectDevcieSelected = true;
            }
            //刷新PnlView2是为了更新网络统计（或其他三个状态）
            DeviceListGrid.LoadDeviceInfo();
            // The header label takes language-list entry 1997 in the current display language.
            DeviceListGrid.lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
            // CheckHeight and ProjectSelected run after the selection flags are set, so they see
            // the project-level entry as selected.
            CheckHeight();
            ProjectSelected();

            // Help Doc Guide
            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, lbFloor1, false);

            // SelectedType was set to Zone above, so only the second branch runs here: the active
            // link gets blue (58,133,255) and the other grey (102,102,102).
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                lbFloor1.LinkColor = Color.FromArgb(58, 133, 255);
                lbFloor2.LinkColor = Color.FromArgb(102, 102, 102);
            }
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                lbFloor1.LinkColor = Color.FromArgb(102, 102, 102);
                lbFloor2.LinkColor = Color.FromArgb(58, 133, 255);
            }

            //引导流程
            if (!CsConst.IsNotShowFunctionAddToLinkGuide)
            {
                // The guide starts only while both the global CsConst switch and the instance flag
                // allow it; BtnSure_Click clears the instance flag after the last step, so later
                // clicks skip the guide.
                if (isShowFunctionAddToLinkGuide)
                {
                    // The overlay border is placed around lbFloor2 with 20 pixels of margin on
                    // each side (left minus 20, width plus 40) at a fixed top of 128.
                    if (ParentForm is FrmMain)
                    {
                        (ParentForm as FrmMain).ShowOnboardingForm();

                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Left = (lbFloor2.Location.X - 20);
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Top = 128;
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Size = new Size(lbFloor2.Width + 40, 54);
                        // A new guide form is created on each entry here and placed at a fixed
                        // offset of (230,195) from the parent form's top-left corner as step 1 of
                        // 4.
                        frmOnboardingGuideTmp = new FrmOnboardingGuide();
                        frmOnboardingGuideTmp.StartPosition = FormStartPosition.Manual;
                        frmOnboardingGuideTmp.Left = 230 + ParentForm.Location.X;
                        frmOnboardingGuideTmp.Top = 195 + ParentForm.Location.Y;
                        frmOnboardingGuideTmp.lbNum.Text = "1/4";
                        frmOnboardingGuideTmp.lbTitle.Text = ControlCommonCscont.myLanguageList[2365].CurrentDisplay;
                        frmOnboardingGuideTmp.lbContent.Text = ControlCommonCscont.myLanguageList[2366].CurrentDisplay;
                        frmOnboardingGuideTmp.btnSure.Text = ControlCommonCscont.myLanguageList[2373].CurrentDisplay;
                        // BtnSure_Click detaches itself on every press and reattaches only when
                        // another step follows, so at most one subscription exists at a time.
                        frmOnboardingGuideTmp.btnSure.Click += BtnSure_Click;
                        // Show with an owner opens the guide modeless on top of the parent form.
                        frmOnboardingGuideTmp.Show(ParentForm);  
                    }
                }
            }
        }

        /// <summary>
        /// Advances the onboarding guide one step per press, using iOperateIndex as the current
        /// step (0 to 3). Each step hides the guide, moves the overlay border to the next target,
        /// fills in new texts and shows the guide again.
        /// </summary>
        private void BtnSure_Click(object sender, EventArgs e)
        {
            // If ParentForm is not FrmMain in steps 0 to 2, the handler is not reattached and the
            // guide stays hidden.
            frmOnboardingGuideTmp.btnSure.Click -= BtnSure_Click;
            frmOnboardingGuideTmp.Visible = false;
            if (iOperateIndex == 0)
            {
                if (ParentForm is FrmMain)
                {
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Left = 6;
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Top = 182;
                    // The border spans the row at (6,182), 1466 pixels wide when LanguageID is 0
                    // and 1406 otherwise.
                    if (ControlCommonCscont.LanguageID == 0)
                    {
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Size = new Size(1466, 54);
                    }
                    else
                    {
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Size = new Size(1406, 54);
                    }
                    // The index moves on before the guide is reshown, so the next press handles
                    // step 3.
                    iOperateIndex = 1;
                    frmOnboardingGuideTmp.Visible = true;
                    frmOnboardingGuideTmp.StartPosition = FormStartPosition.Manual;
                    frmOnboardingGuideTmp.Left = 700 + ParentForm.Location.X;
                    frmOnboardingGuideTmp.Top = 260 + ParentForm.Location.Y;
                    frmOnboardingGuideTmp.lbNum.Text = "2/4";
                    frmOnboardingGuideTmp.lbTitle.Text = ControlCommonCscont.myLanguageList[2367].CurrentDisplay;
                    frmOnboardingGuideTmp.lbContent.Text = ControlCommonCscont.myLanguageList[2368].CurrentDisplay;
                    frmOnboardingGuideTmp.btnSure.Click += BtnSure_Click;

                }
            }
            else if (iOperateIndex == 1)
            {
                if (ParentForm is FrmMain)
                {
                    Point newPoint = DeviceListGrid.FunctionMainGrid.PointToScreen(Point.Empty);
                    int x = newPoint.X; // 求出来的x值
                    int y = newPoint.Y; // 求出来的y值
                    // The header cell (row -1) of clAddToGateway gives the column's offset inside
                    // the grid. Example: grid origin on screen (300,400), header cell at (850,0),
                    // parent form at (100,50) gives newX = 1050 and newY = 350, relative to the
                    // parent form.
                    int gridX = DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).X; // 单元格相对于datagridview的横坐标
                    int gridY = DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).Y; // 单元格相对于datagridview的纵坐标

                    // 相对于程序窗体的单元格位置
                    var newX = x + gridX - ParentForm.Location.X;
                    // The overlay border below starts 12 pixels above and left of that cell, is as
                    // wide as the column header and is 290 pixels tall.
                    var newY = y + gridY - ParentForm.Location.Y;

                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Left = newX - 12;
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Top = newY - 12;
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Size = new
                        Size(DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).Width, 290);
                    iOperateIndex = 2;
                    frmOnboardingGuideTmp.Visible = true;
                    frmOnboardingGuideTmp.StartPosition = FormStartPosition.Manual;
                    // Adding the parent location back turns the form-relative point into screen
                    // coordinates; the guide sits 310 pixels below the header cell's top.
                    frmOnboardingGuideTmp.Left = newX + ParentForm.Location.X;
                    frmOnboardingGuideTmp.Top = newY + 310 + ParentForm.Location.Y;
                    // Each pass lifts the guide by 40 pixels and shortens the border by 40 until
                    // the guide's bottom fits the working-area height. Example: height 1040, guide
                    // top 900 and height 200 gives bottom 1100; two passes move the top to 820 and
                    // shrink a 290 border to 210.
                    while ((frmOnboardingGuideTmp.Location.Y + frmOnboardingGuideTmp.Height) > Screen.GetWorkingArea(this).Height)
                    {
                        frmOnboardingGuideTmp.Top = frmOnboardingGuideTmp.Top - 40;
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Height = (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Height - 40;
                    }

                    frmOnboardingGuideTmp.lbNum.Text = "3/4";
                    frmOnboardingGuideTmp.lbTitle.Text = ControlCommonCscont.myLanguageList[2369].CurrentDisplay;
                    frmOnboardingGuideTmp.lbContent.Text = ControlCommonCscont.myLanguageList[2370].CurrentDisplay;
                    frmOnboardingGuideTmp.btnSure.Click += BtnSure_Click;

                }
            }
            else if (iOperateIndex == 2)
            {
                if (ParentForm is FrmMain)
                {
                    // The last step recomputes the same header-cell position, so the border stays
                    // on the same column as step 3.
                    Point newPoint = DeviceListGrid.FunctionMainGrid.PointToScreen(Point.Empty);
                    int x = newPoint.X; // 求出来的x值
                    int y = newPoint.Y; // 求出来的y值
                    int gridX = DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).X; // 单元格相对于datagridview的横坐标
                    int gridY = DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).Y; // 单元格相对于datagridview的纵坐标

                    // 相对于程序窗体的单元格位置
                    var newX = x + gridX - ParentForm.Location.X;
                    var newY = y + gridY - ParentForm.Location.Y;

                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Left = newX - 12;
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Top = newY - 12;
                    (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Size = new
                        Size(DeviceListGrid.FunctionMainGrid.GetCellDisplayRectangle
                        (DeviceListGrid.FunctionMainGrid.clAddToGateway.Index, -1, false).Width, 290);
                    iOperateIndex = 3;
                    frmOnboardingGuideTmp.Visible = true;
                    frmOnboardingGuideTmp.StartPosition = FormStartPosition.Manual;
                    frmOnboardingGuideTmp.Left = newX + ParentForm.Location.X;
                    frmOnboardingGuideTmp.Top = newY + 310 + ParentForm.Location.Y;
                    while ((frmOnboardingGuideTmp.Location.Y + frmOnboardingGuideTmp.Height) > Screen.GetWorkingArea(this).Height)
                    {
                        frmOnboardingGuideTmp.Top = frmOnboardingGuideTmp.Top - 40;
                        (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Height = (ParentForm as FrmMain).FrmOnboardingTmp.plBorder.Height - 40;
                    }

                    frmOnboardingGuideTmp.lbNum.Text = "4/4";
                    // Only the final step shows the chbHint checkbox and changes the button text
                    // to entry 2374.
                    frmOnboardingGuideTmp.chbHint.Visible = true;
                    frmOnboardingGuideTmp.lbTitle.Text = ControlCommonCscont.myLanguageList[2371].CurrentDisplay;
                    frmOnboardingGuideTmp.lbContent.Text = ControlCommonCscont.myLanguageList[2372].CurrentDisplay;
                    frmOnboardingGuideTmp.btnSure.Text = ControlCommonCscont.myLanguageList[2374].CurrentDisplay;
                    frmOnboardingGuideTmp.btnSure.Click += BtnSure_Click;

                }
            }
            else if (iOperateIndex == 3)
            {
                // Clearing the flag stops lbFloor2_LinkClicked from restarting the guide, and
                // resetting the index makes any later guide begin at step 1.
                isShowFunctionAddToLinkGuide = false;
                frmOnboardingGuideTmp.Close();
                (ParentForm as FrmMain).CloseOnboardingForm();
                iOperateIndex = 0;
            }

        }


        /// <summary>
        /// Shows the device view: shows the floor panel, refreshes the device grid through
        /// pnlView2_Click, clears device and child-node selections and selects the project-level
        /// entry.
        /// </summary>
        private void lbFloor1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CurrentSelectedConfig = null; //追加判断确认不属于客疏类
            pnlConfig1.Invalidate();
            TxtZone.Visible = false;
            txtRemark.Visible = false;

            /// 区域管理到设备管理
            SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;

            // The config controls are hidden after SelectedType changes, in the same order as the
            // zone handler.
            SetAllConfigControlVisible(false);

            /// 设备列表和区域只有一个是显示的
            pnlFloorTmp.Visible = true;

            //刷新PnlView1是为了更新网络统计（或其他三个状态）
            if (DeviceListGrid != null)
            {
                // The sender and event args are passed on as received; when called from
                // SwichFunctionLanguage, e is null.
                DeviceListGrid.pnlView2_Click(sender, e);
            }

            if (CurrentSelectedProject != null)
            {
                // All device and child-node selections are cleared first, so the project-level
                // entry ends up as the only selection.
                CurrentSelectedProject.SetDeviceAndDeviceChildNodeUnselected();
                CurrentSelectedProject.isProjectDevcieSelected = true;
            }
            
            // The panel is repainted again because the selection flags changed after the first
            // repaint.
            pnlConfig1.Invalidate();
            //加载设备页面后重新设置pnlFloor的高度
            CheckHeight();
            SetClickFloor();

            // Help Doc Guide
            FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, lbFloor2, false);

            // SelectedType is DeviceBox here, so only the first branch runs and lbFloor1 becomes
            // the blue link.
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                lbFloor1.LinkColor = Color.FromArgb(58, 133, 255);
                lbFloor2.LinkColor = Color.FromArgb(102, 102, 102);
            }
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                lbFloor1.LinkColor = Color.FromArgb(102, 102, 102);
                lbFloor2.LinkColor = Color.FromArgb(58, 133, 255);
            }


        }

        /// <summary>
        /// Sets isProjectDevcieSelected when the floor panel is hidden or nothing else is selected
        /// in the current view; it only sets the flag and never clears another selection.
        /// </summary>
        private void ResizeHotelAndEstateWhenSwitchSelectType()
        {
            if (CurrentSelectedProject != null)
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    // lbFloor2_LinkClicked hides pnlFloorTmp, so after it has run the first test
                    // alone is true in the zone view and the flag is always set.
                    if (!this.pnlFloorTmp.Visible || (CurrentSelectedProject.isProjectDevcieSelected == false && CurrentSelectedProject.isZoneUnallocateSelected == false && CurrentSelectedProject.myBuildingList.Where(t => t.isSelected).Count() <= 0))
                    {
                        CurrentSelectedProject.isProjectDevcieSelected = true;
                    }
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    //确认自建设备是否处于选中状态
                    if (!this.pnlFloorTmp.Visible || (
                        //1.当用户在设备管理下的设备种类子节点（包括自建类别、第三方接入、项目设备种类名称）上进行右键操作，然后再点击项目区域管理时：将项目设备种类名称选中
                        CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected == false && CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Where(p => p.isSelected).Count() <= 0 &&
                        //2.当用户在项目设备种类下的自建类别/第三方接入类型【未再细分】上进行右键操作，然后再点击项目区域管理时：将项目设备种类名称选中
                        CurrentSelectedProject.myDeviceList.Where(t => t.isSelected).Count() <= 0 &&
                        //3.当用户在项目设备种类下的自建类别/第三方接入类型【有细分项】上进行右键操作，然后再点击项目区域管理时：不用选择项目设备种类名称，只将当前选中的设备种类名称选中
                        CurrentSelectedProject.DeviceChildNodeList.Where(t => t.isSelected || t.DeviceCatalogList.Where(p => p.isSelected).Count() > 0).Count() <= 0))
                    {
                        CurrentSelectedProject.isProjectDevcieSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Re-runs the click handler of the current view with null event args, so each
        /// language-list text and link colour is set again. In the zone view this can also open the
        /// onboarding guide again while its flags still allow it.
        /// </summary>
        public void SwichFunctionLanguage()
        {
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                lbFloor1_LinkClicked(lbFloor1, null);
            }
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                lbFloor2_LinkClicked(lbFloor2, null);
            }
            // pnlFloor is repainted last, after the handler has reset the selections it draws.
            pnlFloor.Invalidate();
        }

        private void MainGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

            }
        }

    }
}
