/*
 * These are the mouse handlers for the config bar pnlConfig1, which shows one tab per entry of
 * AdditionOrder at that entry's CurrentRectangle, each followed by a close icon, plus left and
 * right scroll buttons when ConfigTitleSizeExtend is set. MouseDown selects a tab, closes one
 * through the close-event handler for its function kind or, for a device tab, removes its
 * UserConfigControl from pnlConfig3, or moves ConfigAndFunctionIndex to scroll. MouseMove only
 * sets the cursor and the hover flags that painting reads, under SimpleThReadLockTmp5. Both
 * measure the online/offline hint to find the right scroll button, and every change re-lays the
 * bar out through pnlConfig1_SizeChanged and then repaints it.
 */
using CommonUserControl;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        /// <summary>
        /// Only the left button is handled; the tab loop stops at the first tab or close icon hit,
        /// and the scroll buttons are tested after it on the same click.
        /// </summary>
        private void pnlConfig1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    Font Font1 = new Font(pnlConfig1.Font.FontFamily, 12, System.Drawing.GraphicsUnit.Pixel);
                    string StrLastOnline = OnlineOfflineCountHint();
                    SizeF SizeLastOnline = ControlCommonFunction.MeasureString(StrLastOnline, Font1);
                    Font1.Dispose();
                    // The right scroll button's X is the room left of the hint: width 1000, hint
                    // 150 px, LineWidth 20 gives 1000 - 150 - 12 - 40 = 798.
                    int ConfigButtonsMaxWidth = pnlConfig1.Width - (int)SizeLastOnline.Width - 12 - LineWidth * 2;
                    for (int i = 0; i < AdditionOrder.Count; i++)
                    {
                        // Tabs with no width or with X at or below zero are skipped, so only tabs
                        // laid out in view can be selected or closed.
                        if (AdditionOrder[i].CurrentRectangle.Width > 0 && AdditionOrder[i].CurrentRectangle.X > 0)
                        {
                            if (AdditionOrder[i].CurrentRectangle.Contains(e.X, e.Y))
                            {
                                // The property, not its backing field, is assigned here, so
                                // whatever its setter does runs on a selection.
                                CurrentSelectedConfig = AdditionOrder[i];
                                break;
                            }
                            else
                            {
                                // The close icon is a 16 by 16 square at y 10, six pixels right of
                                // the tab: a tab at X 100 and width 80 has its icon from 186 to
                                // 202.
                                Rectangle TmpIcon = new Rectangle(AdditionOrder[i].CurrentRectangle.X + AdditionOrder[i].CurrentRectangle.Width + 6, 10, 16, 16);
                                if (TmpIcon.Contains(e.X, e.Y))
                                {
                                    // Each named function kind is closed by calling its own
                                    // close-event handler as if its window had closed, passing the
                                    // field that holds that window and the mouse arguments as
                                    // event arguments.
                                    if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.配置)
                                    {
                                        FrmAddOfflineDeviceTmp_CloseEvent(FrmAddOfflineDeviceTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.项目)
                                    {
                                        FrmFrmProjectInfo_CloseEvent(FrmFrmProjectInfo, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.升级)
                                    {
                                        ProjectUpgrade_CloseEvent(this.ProjectUpgrade, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHost升级)
                                    {
                                        HotelHostUpgradeTmp_CloseEvent(this.HotelHostUpgradeTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.负载检测)
                                    {
                                        ProjectLoadTest_CloseEvent(ProjectLoadTest, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.初始化)
                                    {
                                        ProjectInitialize_CloseEvent(ProjectInitialize, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.首选项)
                                    {
                                        ProjectPreferences_CloseEvent(ProjectPreferences, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.上载)
                                    {
                                        ProjectUpload_CloseEvent(ProjectUpload, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.读取)
                                    {
                                        RestoreDeviceTmp_CloseEvent(RestoreDeviceTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelHost读取)
                                    {
                                        HotelHostRestoreTmp_CloseEvent(HotelHostRestoreTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.下载)
                                    {
                                        ReadDeviceConfigTmp_CloseEvent(ReadDeviceConfigTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.红外测试)
                                    {
                                        FrmIRTestTmp_CloseEvent(FrmIRTestTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.搜索设备)
                                    {
                                        UserSearchSucceeTmp_CloseEvent(UserSearchSucceeTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.识别输出)
                                    {
                                        UserSearchMacTmp_CloseEvent(UserSearchMacTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Mac授权)
                                    {
                                        UserGatewaySearchTmp_CloseEvent(UserGatewaySearchTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.工程文件)
                                    {
                                        MacManageTmp_CloseEvent(MacManageTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.建筑结构_货盘)
                                    {
                                        UserBulidingStructListTmp_CloseEvent(UserBulidingStructListTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.目标编辑)
                                    {
                                        TargetEditToolTmp_CloseEvent(TargetEditToolTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HK升级)
                                    {
                                        UserHKUpgradeControlTmp_CloseEvent(userHKUpgradeControlTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.WithRaw升级)
                                    {
                                        userRawMultiUpgradeControlTmpp_CloseEvent(userRawMultiUpgradeControlTmpp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker)
                                    {
                                        UserHotelSmartSpeakerListTmp_CloseEvent(UserHotelSmartSpeakerListTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.帮助与视频)
                                    {
                                        UserHelperVideoContainerTmp_CloseEvent(UserHelperVideoContainerTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.通用ModbusDriver)
                                    {
                                        ModbusCommonDriverTemplateTmp_CloseEvent(ModbusCommonDriverTemplateTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.场景模式)
                                    {
                                        ScenarioModeControlTmp_CloseEvent(ScenarioModeControlTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.场景配置)
                                    {
                                        UserSceneControlTmp_CloseEvent(UserSceneControlTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.群组配置)
                                    {
                                        UserGroupConrtolTmp_CloseEvent(UserGroupConrtolTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.逻辑编辑器)
                                    {
                                        UserLogicControlTmp_CloseEvent(UserLogicControlTmp, e);
                                    }
                                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.安防配置)
                                    {
                                        UserSecurityControlTmp_CloseEvent(UserSecurityControlTmp, e);
                                    }
                                    else if (AdditionOrder[i].DeviceBasicTmp != null)
                                    {
                                        for (int j = 0; j < pnlConfig3.Controls.Count; j++)
                                        {
                                            var TmpControl = pnlConfig3.Controls[j];
                                            if (pnlConfig3.Controls[j] is UserConfigControl
                                            && (pnlConfig3.Controls[j] as UserConfigControl).DeviceBasicTmp.Equals(AdditionOrder[i].DeviceBasicTmp))
                                            {
                                                pnlConfig3.Controls.RemoveAt(j);
                                                TmpControl.Dispose();
                                                TmpControl = null;
                                                break;
                                            }
                                        }
                                        // Only this branch removes the entry from AdditionOrder
                                        // here; the branches above leave AdditionOrder to the
                                        // handler they call.
                                        AdditionOrder.RemoveAt(i);
                                    }
                                    // The backing field is cleared directly, then the bar is laid
                                    // out again; the loop stops because AdditionOrder may have
                                    // changed under the index.
                                    _CurrentSelectedConfig = null;
                                    pnlConfig1_SizeChanged(pnlConfig1, e);
                                    break;
                                }
                            }
                        }
                    }
                    if (ConfigTitleSizeExtend && AdditionOrder.Count > 0)
                    {
                        // The left scroll button is a LineWidth square 32 px right of lbFloor2,
                        // centred on the Drop3 image height: a 36 px bar and a 16 px image give y
                        // 10.
                        RectangleF BtnLeft = new RectangleF(lbFloor2.Left + lbFloor2.Width + 32,
                            (pnlConfig1.Height - Properties.Resources.Drop3.Height) / 2, LineWidth, LineWidth);
                        if (BtnLeft.Contains(e.X, e.Y))
                        {
                            // The index is never moved below zero.
                            if (ConfigAndFunctionIndex > 0)
                            {
                                ConfigAndFunctionIndex--;
                                pnlConfig1_SizeChanged(pnlConfig1, e);
                            }
                        }
                        RectangleF BtnRight = new RectangleF(ConfigButtonsMaxWidth,
                                            (pnlConfig1.Height - Properties.Resources.Drop2.Height) / 2, LineWidth, LineWidth);
                        if (BtnRight.Contains(e.X, e.Y))
                        {
                            // Scrolling right stops once the last tab has been laid out at a
                            // positive X, that is, when it is already in view, and the index never
                            // passes the last entry.
                            if (ConfigAndFunctionIndex < (AdditionOrder.Count - 1) && AdditionOrder[AdditionOrder.Count - 1].CurrentRectangle.X <= 0)
                            {
                                ConfigAndFunctionIndex++;
                                pnlConfig1_SizeChanged(pnlConfig1, e);
                            }
                        }
                    }
                    // The bar is repainted after every left click, whether or not anything was
                    // hit.
                    pnlConfig1.Invalidate();
                }
            }
            catch (Exception er)
            {
                // Any exception is only written to debug output, and the click has no further
                // effect beyond the steps already taken.
                Debug.WriteLine(er.ToString());
            }
        }

        /// <summary>
        /// The hit tests here repeat those of MouseDown but change only the cursor and the hover
        /// flags; nothing is selected, closed or scrolled.
        /// </summary>
        private void pnlConfig1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The lock is taken before the try and released after the catch, so a caught
                // exception still releases it.
                SimpleThReadLockTmp5.Enter();

                pnlConfig1.Cursor = Cursors.Default;

                Font Font1 = new Font(pnlConfig1.Font.FontFamily, 12, System.Drawing.GraphicsUnit.Pixel);
                string StrLastOnline = OnlineOfflineCountHint();
                SizeF SizeLastOnline = ControlCommonFunction.MeasureString(StrLastOnline, Font1);
                Font1.Dispose();

                // All close-hover flags are cleared first, so after the loop at most one tab shows
                // its close icon as hovered.
                AdditionOrder.ToList().ForEach(t => t.isCloseMouseEnter = false);

                int ConfigButtonsMaxWidth = pnlConfig1.Width - (int)SizeLastOnline.Width - 12 - LineWidth * 2;
                for (int i = 0; i < AdditionOrder.Count; i++)
                {
                    // Every tab rectangle is tested here, without the width and X filter that
                    // MouseDown applies.
                    if (AdditionOrder[i].CurrentRectangle.Contains(e.X, e.Y))
                    {
                        pnlConfig1.Cursor = Cursors.Hand;
                        break;
                    }
                    else
                    {
                        Rectangle TmpIcon = new Rectangle(AdditionOrder[i].CurrentRectangle.X + AdditionOrder[i].CurrentRectangle.Width + 6, 10, 16, 16);
                        if (TmpIcon.Contains(e.X, e.Y))
                        {
                            AdditionOrder[i].isCloseMouseEnter = true;
                            break;
                        }
                    }
                }
                // Both scroll-button hover flags are recomputed on each move while the bar is
                // extended; when it is not, they keep their last values.
                if (ConfigTitleSizeExtend)
                {
                    RectangleF BtnLeft = new RectangleF(lbFloor2.Left + lbFloor2.Width + 32,
                        (pnlConfig1.Height - Properties.Resources.Drop3.Height) / 2, LineWidth, LineWidth);
                    if (BtnLeft.Contains(e.X, e.Y))
                    {
                        ConfigTitleSizeExtendMouseEnter1 = true;
                    }
                    else
                    {
                        ConfigTitleSizeExtendMouseEnter1 = false;
                    }
                    RectangleF BtnRight = new RectangleF(ConfigButtonsMaxWidth,
                                        (pnlConfig1.Height - Properties.Resources.Drop2.Height) / 2,
                                        LineWidth, LineWidth);
                    if (BtnRight.Contains(e.X, e.Y))
                    {
                        ConfigTitleSizeExtendMouseEnter2 = true;
                    }
                    else
                    {
                        ConfigTitleSizeExtendMouseEnter2 = false;
                    }
                }
                // The bar is repainted on every move so that cursor and hover changes show at
                // once.
                pnlConfig1.Invalidate();
            }
            catch (Exception er)
            {
                Debug.WriteLine(er.ToString());
            }

            SimpleThReadLockTmp5.Leave();
        }

        /// <summary>
        /// Also called directly by MouseDown after a close or a scroll, so that
        /// CheckPnlConfigFunctionSize recomputes the tab rectangles from the new AdditionOrder and
        /// ConfigAndFunctionIndex.
        /// </summary>
        private void pnlConfig1_SizeChanged(object sender, EventArgs e)
        {    
            CheckPnlConfigFunctionSize();
        }
    }
}
