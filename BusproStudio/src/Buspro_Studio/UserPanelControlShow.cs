/*
 * Builds the basic settings tab for the panel held in PanelBasicTmp. First it fills the key-colour
 * and backlight-channel grids and sets the white-balance label. An if/else-if chain on DeviceType
 * then picks one device family, and that family decides which settings sub-controls appear. Each
 * sub-control is created once, the first time its field is null, and is docked into a host panel
 * (P4 to P9) or placed at a fixed point on tabBasic. ShowInfo then runs on every call to reload
 * its values. Decorative-light and colour-scheme sections come after the chain and apply to any
 * family, and isLoad stays true for the whole refresh.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 控件通用显示
    /// </summary>
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// 基础信息
        /// </summary>
        private void ShowBasicInfo()
        {
            // isLoad is set at the start and cleared only as the method's last step, so every grid
            // fill and ShowInfo call below runs while it is true; anything in the class that reads
            // isLoad during this refresh sees true.
            isLoad = true;
            //显示按键颜色
            if (dgvColor.Visible) ShowColorInfo();
            //显示背光通道颜色设置信息
            if (dgvBackChannel.Visible)
            {
                // Clearing first lets repeated calls rebuild the grid rather than append duplicate
                // rows; if BackChannelLightColor is empty the grid is simply left with no rows.
                dgvBackChannel.Rows.Clear();
                // One row is added per entry of BackChannelLightColor, in list order, so the row
                // index matches the list index.
                for (int i = 0; i < PanelBasicTmp.BackChannelLightColor.Count; i++)
                {
                    // The list entry itself supplies the LoopID used for the label and the
                    // BackChannelColor used for the swatch.
                    ButtonColorInfo myButtonColorInfo = PanelBasicTmp.BackChannelLightColor[i];
                    // The default label is language entry 522, a dash, then the LoopID, e.g.
                    // LoopID 3 gives "<entry 522>-3"; the metal touch-panel cases below overwrite
                    // it with entry 523 plus a letter.
                    string mstrRemark = ControlCommonCscont.myLanguageList[522].CurrentDisplay + "-" + myButtonColorInfo.LoopID.ToString();
                    // Only metal 4-button and 6-button touch panels get letter labels; every other
                    // type keeps the numbered label built above.
                    if (NormalPanelDeviceTypeList.mintMetal4ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        // On a 4-button metal touch panel LoopID 1 becomes "<523>A:" and LoopID 2
                        // becomes "<523>B:"; any other LoopID, e.g. 3, keeps the default "<522>-3"
                        // label.
                        if (myButtonColorInfo.LoopID == 1)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "A:";
                        else
                            if (myButtonColorInfo.LoopID == 2)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "B:";
                    }
                    else
                        if (NormalPanelDeviceTypeList.mintMetal6ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        // On a 6-button metal touch panel LoopIDs 1 to 4 map to A to D, and LoopID
                        // 5 or higher keeps the numbered label. A type listed in both lists takes
                        // the 4-button mapping, because that test comes first and the else skips
                        // this one.
                        if (myButtonColorInfo.LoopID == 1)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "A:";
                        else
                            if (myButtonColorInfo.LoopID == 2)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "B:";
                        else
                            if (myButtonColorInfo.LoopID == 3)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "C:";
                        else
                            if (myButtonColorInfo.LoopID == 4)
                            mstrRemark = ControlCommonCscont.myLanguageList[523].CurrentDisplay + "D:";
                    }
                    // The row holds the label, an empty text cell for the colour column, and the
                    // ButtonColorInfo object itself in the third cell, which ties each row back to
                    // its list entry.
                    object[] row = { mstrRemark, "", myButtonColorInfo };
                    // Rows.Add appends, so the new row is always the last one, and the next two
                    // lines address it as RowCount - 1.
                    dgvBackChannel.Rows.Add(row);
                    // The colour is shown as the cell background of the column at clColor.Index,
                    // not as text, which is why the second cell value above is empty.
                    dgvBackChannel.Rows[dgvBackChannel.RowCount - 1].Cells[clColor.Index].Style.BackColor = myButtonColorInfo.BackChannelColor;
                    // SelectionBackColor is given the same colour so the swatch still shows the
                    // real colour while the cell is selected, instead of the grid's highlight
                    // colour.
                    dgvBackChannel.Rows[dgvBackChannel.RowCount - 1].Cells[clColor.Index].Style.SelectionBackColor = myButtonColorInfo.BackChannelColor;
                }
            }
            //显示白平衡信息
            lbWhiteBalance.Visible = false;
            // The label starts hidden, and only types outside minPanelWithOutWhiteBalance can show
            // it; for a type in that list it stays hidden whatever isHaveWhiteBalance says.
            if (!NormalPanelDeviceTypeList.minPanelWithOutWhiteBalance.Contains(PanelBasicTmp.DeviceType))
            {
                // Colourful DLP and FZ DLP types always show the label; every other eligible type
                // follows its own isHaveWhiteBalance flag.
                if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                    DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    lbWhiteBalance.Visible = true;
                }
                else
                    lbWhiteBalance.Visible = PanelBasicTmp.isHaveWhiteBalance;
            }
            // The analog-value section sits outside the family chain below, so any type in
            // AddAnalogValueFunctionDeviceType gets it, whichever family branch later runs.
            if (CsConst.AddAnalogValueFunctionDeviceType.Contains(PanelBasicTmp.DeviceType))//按需添加
            {
                // This null check is the lazy-creation pattern used for every sub-control in the
                // method: construction and placement happen once, and later calls reuse the same
                // instance where it already sits.
                if (UserPanelAnalogTmp == null)
                {
                    UserPanelAnalogTmp = new UserPanelAnalog(PanelBasicTmp);
                    // XSD metal types lay their controls out by absolute position on tabBasic;
                    // every other type docks the control at the top of P5.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // An absolutely placed control gets a colon-separated Tag string together
                        // with a matching fixed Location, a white background and no Dock, unlike
                        // the panel-docked controls.
                        UserPanelAnalogTmp.Tag = "0:0:822:0:0";
                        UserPanelAnalogTmp.Location = new Point(822, 0);
                        UserPanelAnalogTmp.BackColor = Color.White;
                        tabBasic.Controls.Add(UserPanelAnalogTmp);
                    }
                    else
                    {
                        // Dock Top with a plain Controls.Add puts the newest top-docked control
                        // above the ones already in the panel, because WinForms docks controls
                        // from the last child index back to index 0.
                        UserPanelAnalogTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserPanelAnalogTmp);
                    }
                }
                // ShowInfo runs on every call, even when the control already existed, so its
                // values are reloaded from the current PanelBasicTmp each time.
                UserPanelAnalogTmp.ShowInfo();
            }
            // From here on an if/else-if chain picks at most one family per call. The order is
            // normal panels, the DLP list, new Enviro panels, metal multi-function, hotel AC,
            // doorbell, card reader, then speech control. A type that matches none of them gets
            // only the sections before and after the chain.
            if (NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // The caption of lb2 comes from language entry 458 in this family; the metal
                // multi-function branch uses entry 1316 for the same label.
                lb2.Text = ControlCommonCscont.myLanguageList[458].CurrentDisplay;
                // The brightness control is created first in this branch and sits at the top of
                // P7. The standby display below reads its Height, so this ordering must be kept.
                if (UserPanelBrightnessTmp == null)
                {
                    UserPanelBrightnessTmp = new UserPanelBrightness(PanelBasicTmp);
                    UserPanelBrightnessTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserPanelBrightnessTmp);
                }
                UserPanelBrightnessTmp.ShowInfo();
                //tft补充待机显示
                if (NormalPanelDeviceTypeList.WirelessSimpleFloorHeatingDeviceTypeList.Contains(PanelBasicTmp.DeviceType) ||
                    NormalPanelDeviceTypeList.KMLSpeicalBigButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || NormalPanelDeviceTypeList.WithStandbyFunctionPanleDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Standby display is offered only to wireless floor-heating, KML big-button
                    // and standby-function types, and the wake-up block nested inside depends on
                    // passing this test.
                    if (UserPanelStandbyDisplayTmp == null)
                    {
                        UserPanelStandbyDisplayTmp = new UserPanelStandbyDisplay(PanelBasicTmp);
                        // FY21 types get the standby display on tabBasic at x 384 with a
                        // SizeChanged handler; other types add it to P7 without docking.
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserPanelStandbyDisplayTmp.BackColor = Color.White;
                            UserPanelStandbyDisplayTmp.Tag = "426:258:384:0:0";
                            UserPanelStandbyDisplayTmp.Location = new Point(384, 0);
                            UserPanelStandbyDisplayTmp.SizeChanged += UserPanelStandbyDisplayTmp_SizeChanged;
                            tabBasic.Controls.Add(UserPanelStandbyDisplayTmp);
                        }
                        else
                        {
                            // This control is not docked, so its position in P7 comes only from
                            // the Location assigned a few lines below.
                            UserPanelStandbyDisplayTmp.SendToBack();
                            P7.Controls.Add(UserPanelStandbyDisplayTmp);
                        }
                    }
                    // The position is set on every call, outside the creation block, so the
                    // standby display follows the brightness control's current height.
                    if (!NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // UserPanelBrightnessTmp cannot be null here because this same branch
                        // creates it above. For example, a brightness control 120 pixels tall puts
                        // the standby display at (0, 120), directly beneath it in P7.
                        UserPanelStandbyDisplayTmp.Location = new Point(0, UserPanelBrightnessTmp.Height);
                    }
                    // Values are loaded after placement, whichever host was chosen at creation.
                    UserPanelStandbyDisplayTmp.ShowInfo();
                    //补充唤醒
                    if (!NormalPanelDeviceTypeList.mintFZButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.KlugerTouchButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType))
                    {
                        // Wake-up settings appear here only for standby-capable types that are not
                        // FZ touch, Kluger touch or FangZhi series panels. The trigger-key check
                        // later in the branch can also create this same field.
                        if (UserDLPWakeUpTmp == null)
                        {
                            UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                            // On FY21 types the wake-up control shares the x 384 column on
                            // tabBasic with the standby display, but its Tag string differs from
                            // the standby display's.
                            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                UserDLPWakeUpTmp.BackColor = Color.White;
                                UserDLPWakeUpTmp.Tag = "426:200:384:0:12";
                                UserDLPWakeUpTmp.Location = new Point(384, 0);
                                tabBasic.Controls.Add(UserDLPWakeUpTmp);
                            }
                            else
                            {
                                // Non-FY21 types dock wake-up at the top of P6 with a plain Add,
                                // so it lands above any top-docked control already in P6.
                                UserDLPWakeUpTmp.Dock = DockStyle.Top;
                                P6.Controls.Add(UserDLPWakeUpTmp);
                            }
                        }
                        UserDLPWakeUpTmp.ShowInfo();
                    }
                }
                //面板需显示背光通道信息
                if (NormalPanelDeviceTypeList.minHasBacklightChannelPanleDeviceType.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.minBacklightwithoutDelayTimeDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // The backlight-channel standby panel needs both the backlight-channel type
                    // and a type not in minBacklightwithoutDelayTimeDeviceType. It is placed in P7
                    // with Left 0 and no Dock.
                    if (UserPanelBackChannelStandbyDisplayTmp == null)
                    {
                        UserPanelBackChannelStandbyDisplayTmp = new UserPanelBackChannelStandbyDisplay(PanelBasicTmp);
                        UserPanelBackChannelStandbyDisplayTmp.Left = 0;
                        P7.Controls.Add(UserPanelBackChannelStandbyDisplayTmp);
                    }
                    UserPanelBackChannelStandbyDisplayTmp.ShowInfo();
                }
                //29 补充延时参数
                if (!NormalPanelDeviceTypeList.MologeOldPanleDeviceList.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.minPanelWithoutButtonTimeSettingDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Delay-time settings are skipped only for old Mologe panels and for types
                    // without button time setting; every other normal panel gets them.
                    if (UserPanelTimeControlTmp == null)
                    {
                        UserPanelTimeControlTmp = new UserPanelTimeControl(PanelBasicTmp);
                        // FY21 types place the time control on tabBasic at (822, 78) and watch its
                        // SizeChanged; other types dock it at the top of P4.
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserPanelTimeControlTmp.BackColor = Color.White;
                            tabBasic.Controls.Add(UserPanelTimeControlTmp);
                            UserPanelTimeControlTmp.SizeChanged += UserPanelTimeControlTmp_SizeChanged;
                            UserPanelTimeControlTmp.Tag = "0:0:822:78:0";
                            UserPanelTimeControlTmp.Location = new Point(822, 78);
                        }
                        else
                        {
                            UserPanelTimeControlTmp.Dock = DockStyle.Top;
                            P4.Controls.Add(UserPanelTimeControlTmp);
                        }
                    }
                    UserPanelTimeControlTmp.ShowInfo();
                }
                //45 新款面板界面显示版本选择
                if (NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType))
                {
                    // The UI-version selector is limited to the FangZhi series and docks in P4
                    // with a plain Add, with no reordering.
                    if (UserFangZhiPanelUIVersionTmp == null)
                    {
                        UserFangZhiPanelUIVersionTmp = new UserFangZhiPanelUIVersion(PanelBasicTmp);
                        UserFangZhiPanelUIVersionTmp.Dock = DockStyle.Top;
                        P4.Controls.Add(UserFangZhiPanelUIVersionTmp);
                    }
                    UserFangZhiPanelUIVersionTmp.ShowInfo();
                }
                //补充广播温度
                if (PanelBasicTmp.isHasBroadcastTemperature)
                {
                    // This control is gated by the panel's isHasBroadcastTemperature flag, not by
                    // a device-type list. It is also the one control in this branch built with
                    // ProjectStructTmp as well as the panel.
                    if (UserPanelBroadcastTmp == null)
                    {
                        UserPanelBroadcastTmp = new UserPanelBroadcast(ProjectStructTmp, PanelBasicTmp);
                        // On FY21 the broadcast control takes the same (822, 0) spot and Tag on
                        // tabBasic used by several other FY21 controls.
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserPanelBroadcastTmp.Tag = "0:0:822:0:0";
                            UserPanelBroadcastTmp.Location = new Point(822, 0);
                            UserPanelBroadcastTmp.BackColor = Color.White;
                            UserPanelBroadcastTmp.SizeChanged += UserPanelBroadcastTmp_SizeChanged;
                            tabBasic.Controls.Add(UserPanelBroadcastTmp);
                        }
                        else
                        {
                            UserPanelBroadcastTmp.Dock = DockStyle.Top;
                            P4.Controls.Add(UserPanelBroadcastTmp);
                            // Moving the control to child index 0 makes WinForms dock it last, so
                            // it sits below every top-docked control already in P4 instead of
                            // above them.
                            P4.Controls.SetChildIndex(UserPanelBroadcastTmp, 0);
                        }
                    }
                    UserPanelBroadcastTmp.ShowInfo();
                }
                //最小调光
                if (!NormalPanelDeviceTypeList.minNormalPanleWithServerTypeDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Minimum dimming is shown for every normal panel except the server-type list.
                    if (UserPanelMinDimmingTmp == null)
                    {
                        UserPanelMinDimmingTmp = new UserPanelMinDimming(PanelBasicTmp);
                        // The FY21 minimum-dimming control gets no SizeChanged handler, unlike the
                        // FY21 standby, time and broadcast controls.
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserPanelMinDimmingTmp.BackColor = Color.White;
                            UserPanelMinDimmingTmp.Tag = "0:0:822:0:0";
                            UserPanelMinDimmingTmp.Location = new Point(822, 0);
                            tabBasic.Controls.Add(UserPanelMinDimmingTmp);
                        }
                        else
                        {
                            UserPanelMinDimmingTmp.Dock = DockStyle.Top;
                            P5.Controls.Add(UserPanelMinDimmingTmp);
                            // Index 0 places it beneath the P5 controls added earlier, such as the
                            // analog control docked there at the start of the method.
                            P5.Controls.SetChildIndex(UserPanelMinDimmingTmp, 0);
                        }
                    }
                    UserPanelMinDimmingTmp.ShowInfo();
                }
                //显示其他信息
                if (!NormalPanelDeviceTypeList.mintFZButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType) &&
                    !NormalPanelDeviceTypeList.WithoutKeyLockeyDeviceType.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // The general "other" settings are skipped for FZ touch panels, types without
                    // key lock and all FY21 types.
                    if (UserPanelOtherTmp == null)
                    {
                        // Each new control in P5 here is moved to child index 0, so the last one
                        // created ends up lowest in the stack.
                        UserPanelOtherTmp = new UserPanelOther(PanelBasicTmp);
                        UserPanelOtherTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserPanelOtherTmp);
                        P5.Controls.SetChildIndex(UserPanelOtherTmp, 0);
                    }
                    UserPanelOtherTmp.ShowInfo();
                }
                // For FY21 types the panel lock is handled here instead, and only when MaxKey is
                // not 2. A two-key FY21 panel therefore gets neither this lock nor UserPanelOther.
                if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if (PanelBasicTmp.MaxKey != 2)
                    {
                        if (UserMetalPanelLockTmp == null)
                        {
                            // The lock is placed at (822, 0) on tabBasic without a Tag or a
                            // SizeChanged handler, unlike the other FY21 controls at that spot.
                            UserMetalPanelLockTmp = new UserMetalPanelLock(PanelBasicTmp);
                            UserMetalPanelLockTmp.BackColor = Color.White;
                            UserMetalPanelLockTmp.Location = new Point(822, 0);
                            tabBasic.Controls.Add(UserMetalPanelLockTmp);
                        }
                        UserMetalPanelLockTmp.ShowInfo();
                    }
                }
                //无红外处理下 去掉设置
                if (!NormalPanelDeviceTypeList.minPanelDoesNotHaveIrreceiverDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // IR receiver settings appear for every normal panel outside the list of types
                    // that have no IR receiver.
                    if (UserDLPIRReceiverTmp == null)
                    {
                        UserDLPIRReceiverTmp = new UserDLPIRReceiver(PanelBasicTmp);
                        UserDLPIRReceiverTmp.Dock = DockStyle.Top;
                        P6.Controls.Add(UserDLPIRReceiverTmp);
                        P6.Controls.SetChildIndex(UserDLPIRReceiverTmp, 0);
                    }
                    UserDLPIRReceiverTmp.ShowInfo();
                }
                if (NormalPanelDeviceTypeList.WithButtonClickSound.Contains(PanelBasicTmp.DeviceType))
                {
                    // Key-click sound settings are limited to WithButtonClickSound types and are
                    // stacked beneath earlier P6 controls through index 0.
                    if (UserDLPSoundControlTmp == null)
                    {
                        UserDLPSoundControlTmp = new UserDLPSoundControl(PanelBasicTmp);
                        UserDLPSoundControlTmp.Dock = DockStyle.Top;
                        P6.Controls.Add(UserDLPSoundControlTmp);
                        P6.Controls.SetChildIndex(UserDLPSoundControlTmp, 0);
                    }
                    UserDLPSoundControlTmp.ShowInfo();
                }
                //补充sensr设置界面
                if (NormalPanelDeviceTypeList.WithButtonSensor.Contains(PanelBasicTmp.DeviceType))
                {
                    // Sensor settings are limited to WithButtonSensor types; FY21 puts them on
                    // tabBasic at (384, 0), and others go under the existing P6 controls.
                    if (UserDLPSensorSettingTmp == null)
                    {
                        UserDLPSensorSettingTmp = new UserDLPSensorSetting(PanelBasicTmp);
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserDLPSensorSettingTmp.BackColor = Color.White;
                            UserDLPSensorSettingTmp.Tag = "426:0:384:0:0";
                            UserDLPSensorSettingTmp.Location = new Point(384, 0);
                            tabBasic.Controls.Add(UserDLPSensorSettingTmp);
                        }
                        else
                        {
                            UserDLPSensorSettingTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(UserDLPSensorSettingTmp);
                            P6.Controls.SetChildIndex(UserDLPSensorSettingTmp, 0);
                        }
                    }
                    UserDLPSensorSettingTmp.ShowInfo();
                }
                if (NormalPanelDeviceTypeList.WithButtonSensorTriggleKey.Contains(PanelBasicTmp.DeviceType) && !NormalPanelDeviceTypeList.mintFZButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // UserDLPWakeUpTmp may already exist from the standby block above. In that
                    // case creation is skipped, the control stays where it was first placed
                    // (tabBasic for FY21), and ShowInfo runs a second time in the same call.
                    if (UserDLPWakeUpTmp == null)
                    {
                        UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                        UserDLPWakeUpTmp.Dock = DockStyle.Top;
                        P6.Controls.Add(UserDLPWakeUpTmp);
                        P6. Controls.SetChildIndex(UserDLPWakeUpTmp, 0);
                    }
                    // This check excludes FZ touch panels, but unlike the earlier wake-up check it
                    // does not exclude Kluger or FangZhi series types.
                    UserDLPWakeUpTmp.ShowInfo();
                }
            }
            else if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // In the DLP branch P6 is visible only for colourful DLP types, which are the only
                // DLP types that put controls into it. Other branches either set P6 themselves or
                // leave it as it was.
                P6.Visible = DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType);
                // Brightness is added to P7 first, and the sleep setting is then moved to index 0
                // so it docks below brightness.
                if (UserDLPBrightnessTmp == null)
                {
                    UserDLPBrightnessTmp = new UserDLPBrightness(PanelBasicTmp);
                    UserDLPBrightnessTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserDLPBrightnessTmp);
                }
                UserDLPBrightnessTmp.ShowInfo();
                if (UserDLPSleepSettingTmp == null)
                {
                    UserDLPSleepSettingTmp = new UserDLPSleepSetting(PanelBasicTmp);
                    UserDLPSleepSettingTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserDLPSleepSettingTmp);
                    P7.Controls.SetChildIndex(UserDLPSleepSettingTmp, 0);
                }
                UserDLPSleepSettingTmp.ShowInfo();
                //新款没有
                if (!DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType)&&!DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Delay-time settings are shown for DLP types except the new-wind and tile OLE
                    // lists, and go beneath the existing P4 controls.
                    if (UserPanelTimeControlTmp == null)
                    {
                        UserPanelTimeControlTmp = new UserPanelTimeControl(PanelBasicTmp);
                        UserPanelTimeControlTmp.Dock = DockStyle.Top;
                        P4.Controls.Add(UserPanelTimeControlTmp);
                        P4.Controls.SetChildIndex(UserPanelTimeControlTmp, 0);
                    }
                    UserPanelTimeControlTmp.ShowInfo();
                }
                // The non-colourful and colourful blocks test the same list with opposite results.
                // For a given type each shared control (temperature, minimum dimming, wake-up,
                // standby page, IR) therefore has exactly one parent in this branch.
                if (!DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Non-colourful DLP types put the temperature control in P4; colourful types
                    // put it in P5 further below.
                    if (UserDLPTemperatureTmp == null)
                    {
                        UserDLPTemperatureTmp = new UserDLPTemperature(ProjectStructTmp, PanelBasicTmp);
                        UserDLPTemperatureTmp.Dock = DockStyle.Top;
                        P4.Controls.Add(UserDLPTemperatureTmp);
                        P4.Controls.SetChildIndex(UserDLPTemperatureTmp, 0);
                    }
                    UserDLPTemperatureTmp.ShowInfo();
                }
                // Minimum dimming for plain DLP types sits in P5 and excludes new-wind and tile
                // OLE; colourful types get it in P6 below.
                if (!DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType)&&!DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType) && !DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserPanelMinDimmingTmp == null)
                    {
                        UserPanelMinDimmingTmp = new UserPanelMinDimming(PanelBasicTmp);
                        UserPanelMinDimmingTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserPanelMinDimmingTmp);
                        P5.Controls.SetChildIndex(UserPanelMinDimmingTmp, 0);
                    }
                    UserPanelMinDimmingTmp.ShowInfo();
                }
                if (!DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Plain DLP types dock wake-up in P5; colourful types dock it in P6 further
                    // down.
                    if (UserDLPWakeUpTmp == null)
                    {
                        UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                        UserDLPWakeUpTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserDLPWakeUpTmp);
                        P5.Controls.SetChildIndex(UserDLPWakeUpTmp, 0);
                    }
                    UserDLPWakeUpTmp.ShowInfo();
                }
                // Colourful DLP types get their whole set here: standby page and sound in P4,
                // temperature and sensor in P5, wake-up and minimum dimming in P6, with the
                // index-0 moves setting the stacking order.
                if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPStandbyPageTmp == null)
                    {
                        UserDLPStandbyPageTmp = new UserDLPStandbyPage(PanelBasicTmp);
                        UserDLPStandbyPageTmp.Dock = DockStyle.Top;
                        P4.Controls.Add(UserDLPStandbyPageTmp);
                    }
                    UserDLPStandbyPageTmp.ShowInfo();
                    if (UserDLPSoundControlTmp == null)
                    {
                        UserDLPSoundControlTmp = new UserDLPSoundControl(PanelBasicTmp);
                        UserDLPSoundControlTmp.Dock = DockStyle.Top;
                        // Sound is moved to index 0 so it docks below the standby page just added
                        // to P4.
                        P4.Controls.Add(UserDLPSoundControlTmp);
                        P4.Controls.SetChildIndex(UserDLPSoundControlTmp, 0);
                    }
                    UserDLPSoundControlTmp.ShowInfo();
                    if (UserDLPTemperatureTmp == null)
                    {
                        UserDLPTemperatureTmp = new UserDLPTemperature(ProjectStructTmp, PanelBasicTmp);
                        UserDLPTemperatureTmp.Dock = DockStyle.Top;
                        // Temperature is added to P5 with a plain Add, and the sensor control that
                        // follows is moved to index 0 to sit beneath it.
                        P5.Controls.Add(UserDLPTemperatureTmp);
                    }
                    UserDLPTemperatureTmp.ShowInfo();
                    if (UserDLPSensorSettingTmp == null)
                    {
                        UserDLPSensorSettingTmp = new UserDLPSensorSetting(PanelBasicTmp);
                        UserDLPSensorSettingTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserDLPSensorSettingTmp);
                        P5.Controls.SetChildIndex(UserDLPSensorSettingTmp, 0);
                    }
                    UserDLPSensorSettingTmp.ShowInfo();
                    if (UserDLPWakeUpTmp == null)
                    {
                        UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                        UserDLPWakeUpTmp.Dock = DockStyle.Top;
                        // Wake-up goes into P6 with a plain Add, and minimum dimming is then moved
                        // to index 0 so it docks below.
                        P6.Controls.Add(UserDLPWakeUpTmp);
                    }
                    UserDLPWakeUpTmp.ShowInfo();
                    if (UserPanelMinDimmingTmp == null)
                    {
                        UserPanelMinDimmingTmp = new UserPanelMinDimming(PanelBasicTmp);
                        UserPanelMinDimmingTmp.Dock = DockStyle.Top;
                        P6.Controls.Add(UserPanelMinDimmingTmp);
                        P6.Controls.SetChildIndex(UserPanelMinDimmingTmp, 0);
                    }
                    UserPanelMinDimmingTmp.ShowInfo();
                }
                // IR settings are skipped for FZ DLP types and the DLPwithoutIR list. Otherwise
                // colourful types put the control in P6 and others in P5, and in both cases it
                // goes beneath the existing controls.
                if (!DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType)&&!DLPPanelDeviceTypeList.DLPwithoutIR.Contains(PanelBasicTmp.DeviceType))
                {
                    if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (UserDLPIRReceiverTmp == null)
                        {
                            UserDLPIRReceiverTmp = new UserDLPIRReceiver(PanelBasicTmp);
                            UserDLPIRReceiverTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(UserDLPIRReceiverTmp);
                            P6.Controls.SetChildIndex(UserDLPIRReceiverTmp, 0);
                        }
                        UserDLPIRReceiverTmp.ShowInfo();
                    }
                    else
                    {
                        if (UserDLPIRReceiverTmp == null)
                        {
                            UserDLPIRReceiverTmp = new UserDLPIRReceiver(PanelBasicTmp);
                            UserDLPIRReceiverTmp.Dock = DockStyle.Top;
                            P5.Controls.Add(UserDLPIRReceiverTmp);
                            P5.Controls.SetChildIndex(UserDLPIRReceiverTmp, 0);
                        }
                        UserDLPIRReceiverTmp.ShowInfo();
                    }
                }
                //补充室内外温度单位选项隐藏
                if (!DLPPanelDeviceTypeList.minDLPWithNewWindWithOutTempDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // This DLP path adds the other-settings control to P9 without subscribing to
                    // TemperatureUnitChanged, unlike the Enviro branch.
                    if (userDLPOtherSettingTmp == null)
                    {
                        userDLPOtherSettingTmp = new userDLPOtherSetting(PanelBasicTmp);
                        userDLPOtherSettingTmp.Dock = DockStyle.Top;
                        P9.Controls.Add(userDLPOtherSettingTmp);
                    }
                    userDLPOtherSettingTmp.ShowInfo();
                }
                if (!DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType) && !DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType) && !DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Plain DLP types (not new-wind, colourful or tile OLE) dock the standby page
                    // in P8, while colourful types already placed it in P4.
                    if (UserDLPStandbyPageTmp == null)
                    {
                        UserDLPStandbyPageTmp = new UserDLPStandbyPage(PanelBasicTmp);
                        UserDLPStandbyPageTmp.Dock = DockStyle.Top;
                        P8.Controls.Add(UserDLPStandbyPageTmp);
                    }
                    UserDLPStandbyPageTmp.ShowInfo();
                }
                //UI界面温度显示类型选择
                if (DLPPanelDeviceTypeList.mintDLPWithTemperatureUnitDisplayTypeDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPTemperatureDisplayTypeTmp == null)
                    {
                        // The second constructor argument is 0 on this path, and the metal XSD
                        // path passes 1 to the same control type.
                        UserDLPTemperatureDisplayTypeTmp = new UserDLPTemperatureDisplayType(PanelBasicTmp, 0);
                        UserDLPTemperatureDisplayTypeTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserDLPTemperatureDisplayTypeTmp);
                        P5.Controls.SetChildIndex(UserDLPTemperatureDisplayTypeTmp, 0);
                    }
                    UserDLPTemperatureDisplayTypeTmp.ShowInfo();
                }
                //数码管显示类型:温度或温度湿度
                if (DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType)||DLPPanelDeviceTypeList.mintDLPWithHumidity.Contains(PanelBasicTmp.DeviceType))
                {
                    // The OLED display-type control is for tile OLE or humidity-capable DLP types.
                    // Its constructor takes the panel first and the project second, the reverse of
                    // the temperature control's argument order.
                    if (UserFyOledDisplayTypeTmp == null)
                    {
                        UserFyOledDisplayTypeTmp = new UserFyOledDisplayType(PanelBasicTmp, ProjectStructTmp);
                        UserFyOledDisplayTypeTmp.Dock = DockStyle.Top;
                        P9.Controls.Add(UserFyOledDisplayTypeTmp);
                        P9.Controls.SetChildIndex(UserFyOledDisplayTypeTmp, 0);
                    }
                    UserFyOledDisplayTypeTmp.ShowInfo();
                }
            }
            else
                if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // Enviro panels always show P6, because wake-up, minimum dimming and the password
                // block below place controls there.
                P6.Visible = true;
                if (UserDLPBrightnessTmp == null)
                {
                    UserDLPBrightnessTmp = new UserDLPBrightness(PanelBasicTmp);
                    UserDLPBrightnessTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserDLPBrightnessTmp);
                }
                UserDLPBrightnessTmp.ShowInfo();
                // The style page is limited to four listed Enviro variants.
                if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList191.Contains(PanelBasicTmp.DeviceType) || EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList194.Contains(PanelBasicTmp.DeviceType) || EnviroPanelDeviceTypeList.EnviroNewPanleCambodiaDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserEnviroPanelStyleTmp == null)
                    {
                        // The cast to EnviroPanel throws InvalidCastException if a listed type is
                        // backed by another class. The page also receives UserConfigControlTmp,
                        // CompanyProjectTmp and ProjectStructTmp, and the object initializer sets
                        // Dock before the control is added.
                        UserEnviroPanelStyleTmp = new UserEnviroPanelStyle((EnviroPanel)PanelBasicTmp, UserConfigControlTmp, CompanyProjectTmp, ProjectStructTmp)
                        {
                            Dock = DockStyle.Top
                        };
                        P8.Controls.Add(UserEnviroPanelStyleTmp);
                    }
                    UserEnviroPanelStyleTmp.ShowInfo();
                }
                // Sleep settings are moved to index 0 so they dock below the brightness control in
                // P7.
                if (UserDLPSleepSettingTmp == null)
                {
                    UserDLPSleepSettingTmp = new UserDLPSleepSetting(PanelBasicTmp);
                    UserDLPSleepSettingTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserDLPSleepSettingTmp);
                    P7.Controls.SetChildIndex(UserDLPSleepSettingTmp, 0);
                }
                UserDLPSleepSettingTmp.ShowInfo();
                
                // The standby page is added to P4 first, and the time control is then moved to
                // index 0 so it sits beneath it.
                if (UserDLPStandbyPageTmp == null)
                {
                    UserDLPStandbyPageTmp = new UserDLPStandbyPage(PanelBasicTmp);
                    UserDLPStandbyPageTmp.Dock = DockStyle.Top;
                    P4.Controls.Add(UserDLPStandbyPageTmp);
                }
                UserDLPStandbyPageTmp.ShowInfo();
                if (UserPanelTimeControlTmp == null)
                {
                    UserPanelTimeControlTmp = new UserPanelTimeControl(PanelBasicTmp);
                    UserPanelTimeControlTmp.Dock = DockStyle.Top;
                    P4.Controls.Add(UserPanelTimeControlTmp);
                    P4.Controls.SetChildIndex(UserPanelTimeControlTmp, 0);
                }
                UserPanelTimeControlTmp.ShowInfo();
                
                // Sound settings are dropped only for EnviroPanelWithoutWhiteAndBlackSetting
                // types.
                if (!EnviroPanelDeviceTypeList.EnviroPanelWithoutWhiteAndBlackSetting.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPSoundControlTmp == null)
                    {
                        UserDLPSoundControlTmp = new UserDLPSoundControl(PanelBasicTmp);
                        UserDLPSoundControlTmp.Dock = DockStyle.Top;
                        P4.Controls.Add(UserDLPSoundControlTmp);
                        P4.Controls.SetChildIndex(UserDLPSoundControlTmp, 0);
                    }
                    UserDLPSoundControlTmp.ShowInfo();
                }
                // Temperature is added to P5, sensor settings go to the bottom of P9, and wake-up
                // goes to P6. All three are unconditional for this family.
                if (UserDLPTemperatureTmp == null)
                {
                    UserDLPTemperatureTmp = new UserDLPTemperature(ProjectStructTmp, PanelBasicTmp);
                    UserDLPTemperatureTmp.Dock = DockStyle.Top;
                    P5.Controls.Add(UserDLPTemperatureTmp);
                }
                UserDLPTemperatureTmp.ShowInfo();
                if (UserDLPSensorSettingTmp == null)
                {
                    UserDLPSensorSettingTmp = new UserDLPSensorSetting(PanelBasicTmp);
                    UserDLPSensorSettingTmp.Dock = DockStyle.Top;
                    P9.Controls.Add(UserDLPSensorSettingTmp);
                    P9.Controls.SetChildIndex(UserDLPSensorSettingTmp, 0);
                }
                UserDLPSensorSettingTmp.ShowInfo();
                if (UserDLPWakeUpTmp == null)
                {
                    UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                    UserDLPWakeUpTmp.Dock = DockStyle.Top;
                    P6.Controls.Add(UserDLPWakeUpTmp);
                }
                UserDLPWakeUpTmp.ShowInfo();

                //新品无最大调光最小调光
                if (!EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // Minimum dimming is omitted only for the BJYH Enviro list.
                    if (UserPanelMinDimmingTmp == null)
                    {
                        UserPanelMinDimmingTmp = new UserPanelMinDimming(PanelBasicTmp);
                        UserPanelMinDimmingTmp.Dock = DockStyle.Top;
                        P6.Controls.Add(UserPanelMinDimmingTmp);
                        P6.Controls.SetChildIndex(UserPanelMinDimmingTmp, 0);
                    }
                    UserPanelMinDimmingTmp.ShowInfo();
                }
                // Password info appears only when the device was added virtually
                // (DeviceAddType.Vitual) and its type is in the password list. A device of the
                // same type added any other way never shows it.
                if (PanelBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.Vitual && EnviroPanelDeviceTypeList.EnviroNewPanelWithPassWordDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserEnviroPanelPassworInfoTmp == null)
                    {
                        // The cast to EnviroPanel throws if the object is not one, so this block
                        // relies on these types being built as EnviroPanel.
                        UserEnviroPanelPassworInfoTmp = new UserEnviroPanelPassworInfo((EnviroPanel)PanelBasicTmp)
                        {
                            Dock = DockStyle.Top
                        };
                        P6.Controls.Add(UserEnviroPanelPassworInfoTmp);
                        P6.Controls.SetChildIndex(UserEnviroPanelPassworInfoTmp, 0);
                    }
                    UserEnviroPanelPassworInfoTmp.ShowInfo();
                }
                // Other settings go into P9, which already holds the sensor control at index 0, so
                // this plain Add docks it above that control.
                if (userDLPOtherSettingTmp == null)
                {
                    userDLPOtherSettingTmp = new userDLPOtherSetting(PanelBasicTmp);
                    userDLPOtherSettingTmp.Dock = DockStyle.Top;
                    // The TemperatureUnitChanged handler is subscribed only when the control is
                    // created here. It therefore attaches once, and it never attaches if another
                    // branch created the field first.
                    userDLPOtherSettingTmp.TemperatureUnitChanged += UserDLPOtherSettingTmp_TemperatureUnitChanged;
                    P9.Controls.Add(userDLPOtherSettingTmp);
                }
                userDLPOtherSettingTmp.ShowInfo();
            }
            else
                if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // The metal family sets lb2 from language entry 1316 instead of the 458 used by
                // normal panels.
                lb2.Text = ControlCommonCscont.myLanguageList[1316].CurrentDisplay;
                if (UserPanelBrightnessTmp == null)
                {
                    UserPanelBrightnessTmp = new UserPanelBrightness(PanelBasicTmp);
                    UserPanelBrightnessTmp.Dock = DockStyle.Top;
                    P7.Controls.Add(UserPanelBrightnessTmp);
                }
                UserPanelBrightnessTmp.ShowInfo();

                //补充环境配置
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithoutEnviroment.Contains(PanelBasicTmp.DeviceType))
                {
                    // The environment page fills P8 rather than docking to the top, and is skipped
                    // for types in MatalMultiFunctionDeviceTypeWithoutEnviroment.
                    if (userMetalPanelEnviromentSettingTmp == null)
                    {
                        // The cast to MatalMultiFunction assumes every type in this family is
                        // built as that class.
                        userMetalPanelEnviromentSettingTmp = new userMetalPanelEnviromentSetting((MatalMultiFunction)PanelBasicTmp);
                        userMetalPanelEnviromentSettingTmp.Dock = DockStyle.Fill;
                        P8.Controls.Add(userMetalPanelEnviromentSettingTmp);
                    }
                    userMetalPanelEnviromentSettingTmp.ShowInfo();
                }
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithHumidity.Contains(PanelBasicTmp.DeviceType))
                {
                    // Humidity settings go on tabBasic at (822, 0) with a SizeChanged handler for
                    // XSD types, and are docked in P4 for the rest.
                    if (UserMetalPanelHumidityTmp == null)
                    {
                        UserMetalPanelHumidityTmp = new UserMetalPanelHumidity(ProjectStructTmp,PanelBasicTmp);
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserMetalPanelHumidityTmp.Tag = "0:0:822:0:0";
                            UserMetalPanelHumidityTmp.Location = new Point(822, 0);
                            UserMetalPanelHumidityTmp.BackColor = Color.White;
                            UserMetalPanelHumidityTmp.SizeChanged += UserMetalPanelHumidityTmp_SizeChanged;
                            tabBasic.Controls.Add(UserMetalPanelHumidityTmp);
                        }
                        else
                        {
                            UserMetalPanelHumidityTmp.Dock = DockStyle.Top;
                            P4.Controls.Add(UserMetalPanelHumidityTmp);
                        }
                    }
                    UserMetalPanelHumidityTmp.ShowInfo();
                }
                // Broadcast is shown when the type is not in the without-broadcast list, or when
                // it is in the high-precision list. A type listed in both is still shown, because
                // the high-precision test overrides the exclusion.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOutTempBroadcast.Contains(PanelBasicTmp.DeviceType)||MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceTemperatureHighPrecision.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserPanelBroadcastTmp == null)
                    {
                        UserPanelBroadcastTmp = new UserPanelBroadcast(ProjectStructTmp, PanelBasicTmp);
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            // XSD metal types place broadcast at (822, 78), whereas FY21 normal
                            // panels place it at (822, 0).
                            UserPanelBroadcastTmp.Tag = "0:0:822:78:0";
                            UserPanelBroadcastTmp.Location = new Point(822, 78);
                            UserPanelBroadcastTmp.BackColor = Color.White;
                            UserPanelBroadcastTmp.SizeChanged += UserPanelBroadcastTmp_SizeChanged;
                            tabBasic.Controls.Add(UserPanelBroadcastTmp);
                        }
                        else
                        {
                            UserPanelBroadcastTmp.Dock = DockStyle.Top;
                            P4.Controls.Add(UserPanelBroadcastTmp);
                            P4.Controls.SetChildIndex(UserPanelBroadcastTmp, 0);
                        }
                    }
                    UserPanelBroadcastTmp.ShowInfo();
                }
                // Sensor placement has three cases: XSD types on tabBasic at (384, 0), XT knob
                // wall-mounted types at the bottom of P8, and every other type at the bottom of
                // P6.
                if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithoutSensorPromxy.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPSensorSettingTmp == null)
                    {
                        UserDLPSensorSettingTmp = new UserDLPSensorSetting(PanelBasicTmp);
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserDLPSensorSettingTmp.BackColor = Color.White;
                            UserDLPSensorSettingTmp.Tag = "426:0:384:0:0";
                            UserDLPSensorSettingTmp.Location = new Point(384, 0);
                            tabBasic.Controls.Add(UserDLPSensorSettingTmp);
                        }
                        else
                            if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserDLPSensorSettingTmp.Dock = DockStyle.Top;
                            P8.Controls.Add(UserDLPSensorSettingTmp);
                            P8.Controls.SetChildIndex(UserDLPSensorSettingTmp, 0);
                        }
                        else
                        {
                            UserDLPSensorSettingTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(UserDLPSensorSettingTmp);
                            P6.Controls.SetChildIndex(UserDLPSensorSettingTmp, 0);
                        }
                    }
                    UserDLPSensorSettingTmp.ShowInfo();
                }
                // The left test casts without an is check, while the right test checks the type
                // first. The || short-circuits, so a listed type skips the isHavePassWordInfo read
                // entirely.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWord.Contains(PanelBasicTmp.DeviceType)||(PanelBasicTmp is MatalMultiFunction&&((MatalMultiFunction)PanelBasicTmp).isHavePassWordInfo))
                {
                    // The entry with PassworType 1 is taken, the first if several match. If none
                    // exists the block shows nothing, and the cast on this line throws if the
                    // object is not a MatalMultiFunction.
                    MatalMultiFunction.PassWordInfo mypassworinfo = ((MatalMultiFunction)PanelBasicTmp).myPassWordInfoList.Where(p => p.PassworType == 1).FirstOrDefault();
                    if (mypassworinfo != null)
                    {
                        if (UserMetalPanelPassworInfoTmp == null)
                        {
                            UserMetalPanelPassworInfoTmp = new UserMetalPanelPassworInfo((MatalMultiFunction)PanelBasicTmp, mypassworinfo);
                            UserMetalPanelPassworInfoTmp.Dock = DockStyle.Top;
                            P5.Controls.Add(UserMetalPanelPassworInfoTmp);
                            P5.Controls.SetChildIndex(UserMetalPanelPassworInfoTmp, 0);
                        }
                        UserMetalPanelPassworInfoTmp.ShowInfo();
                    }
                }
                // System password uses PassworType 2 and a separate field,
                // UserMetalPanelSystemPassworInfoTmp, but the same control class as the type-1
                // password above.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSystemPassWord.Contains(PanelBasicTmp.DeviceType))
                {
                    MatalMultiFunction.PassWordInfo mypassworinfo = ((MatalMultiFunction)PanelBasicTmp).myPassWordInfoList.Where(p => p.PassworType == 2).FirstOrDefault();
                    if (mypassworinfo != null)
                    {
                        if (UserMetalPanelSystemPassworInfoTmp == null)
                        {
                            UserMetalPanelSystemPassworInfoTmp = new UserMetalPanelPassworInfo((MatalMultiFunction)PanelBasicTmp, mypassworinfo);
                            UserMetalPanelSystemPassworInfoTmp.Dock = DockStyle.Top;
                            // Both password controls move to index 0 in P5. When both are created
                            // in one call, the system password ends up docked below the type-1
                            // password.
                            P5.Controls.Add(UserMetalPanelSystemPassworInfoTmp);
                            P5.Controls.SetChildIndex(UserMetalPanelSystemPassworInfoTmp, 0);
                        }
                        UserMetalPanelSystemPassworInfoTmp.ShowInfo();
                    }
                }
                // Satin temperature, dimmer, music and MPL40E tile panels take this standby path;
                // all other metal types use the else block below.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType)||MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)||MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType)||MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType))
                {
                    // Types with the eco setting reuse the backlight-channel standby panel (P7,
                    // Left 0, no Dock); the rest get the fore-satin standby control docked at the
                    // bottom of P7.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithButtonPanelEcoSetting.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (UserPanelBackChannelStandbyDisplayTmp == null)
                        {
                            UserPanelBackChannelStandbyDisplayTmp = new UserPanelBackChannelStandbyDisplay(PanelBasicTmp);
                            UserPanelBackChannelStandbyDisplayTmp.Left = 0;
                            P7.Controls.Add(UserPanelBackChannelStandbyDisplayTmp);
                        }
                        UserPanelBackChannelStandbyDisplayTmp.ShowInfo();
                    }
                    else
                    {
                        if (UserPanelStandbyForeSatinTmp == null)
                        {
                            UserPanelStandbyForeSatinTmp = new UserPanelStandbyForeSatin((MatalMultiFunction)PanelBasicTmp);
                            UserPanelStandbyForeSatinTmp.Dock = DockStyle.Top;
                            P7.Controls.Add(UserPanelStandbyForeSatinTmp);
                            P7.Controls.SetChildIndex(UserPanelStandbyForeSatinTmp, 0);
                        }
                        UserPanelStandbyForeSatinTmp.ShowInfo();
                    }
                    // Only music types with a UI version add the other-settings control here, at
                    // the bottom of P6.
                    if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicWithUIVersion.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (userMetalPanelOtherSettingTmp == null)
                        {
                            userMetalPanelOtherSettingTmp = new userMetalPanelOtherSetting(PanelBasicTmp);
                            userMetalPanelOtherSettingTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(userMetalPanelOtherSettingTmp);
                            P6.Controls.SetChildIndex(userMetalPanelOtherSettingTmp, 0);
                        }
                        userMetalPanelOtherSettingTmp.ShowInfo();
                    }
                }
                else
                {
                    if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // Only the construction is lazy here. Dock, Controls.Add and SetChildIndex
                        // run on every call, unlike the other sub-controls, which are placed only
                        // at creation.
                        if(UserMetalPanelLightRingDisplayModeTmp == null) UserMetalPanelLightRingDisplayModeTmp = new UserMetalPanelLightRingDisplayMode((MatalMultiFunction)PanelBasicTmp);
                        UserMetalPanelLightRingDisplayModeTmp.Dock = DockStyle.Top;
                        P7.Controls.Add(UserMetalPanelLightRingDisplayModeTmp);
                        P7.Controls.SetChildIndex(UserMetalPanelLightRingDisplayModeTmp, 0);
                        UserMetalPanelLightRingDisplayModeTmp.ShowInfo();
                        // XT knob types get other settings at (360, 0) in P8 without docking; the
                        // later other-settings block then finds the field set and only calls
                        // ShowInfo again.
                        if (userMetalPanelOtherSettingTmp == null)
                        {
                            userMetalPanelOtherSettingTmp = new userMetalPanelOtherSetting(PanelBasicTmp);
                            userMetalPanelOtherSettingTmp.Tag = "0:0:360:0:0";
                            userMetalPanelOtherSettingTmp.Location = new Point(360, 0);
                            P8.Controls.Add(userMetalPanelOtherSettingTmp);
                            P8.Controls.SetChildIndex(userMetalPanelOtherSettingTmp, 0);
                        }
                        userMetalPanelOtherSettingTmp.ShowInfo();
                    }
                    // The standby display has three placements: XSD types on tabBasic at (384, 0)
                    // with a SizeChanged handler, XT knob types in P8 with no Dock or Location,
                    // and every other type at the bottom of P7.
                    if (UserPanelStandbyDisplayTmp == null)
                    {
                        UserPanelStandbyDisplayTmp = new UserPanelStandbyDisplay(PanelBasicTmp);
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserPanelStandbyDisplayTmp.BackColor = Color.White;
                            UserPanelStandbyDisplayTmp.Tag = "426:258:384:0:0";
                            UserPanelStandbyDisplayTmp.Location = new Point(384, 0);
                            UserPanelStandbyDisplayTmp.SizeChanged += UserPanelStandbyDisplayTmp_SizeChanged;
                            tabBasic.Controls.Add(UserPanelStandbyDisplayTmp);
                        }
                        else if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            P8.Controls.Add(UserPanelStandbyDisplayTmp);
                            P8.Controls.SetChildIndex(UserPanelStandbyDisplayTmp, 0);
                        }
                        else
                        {
                            UserPanelStandbyDisplayTmp.Dock = DockStyle.Top;
                            P7.Controls.Add(UserPanelStandbyDisplayTmp);
                            P7.Controls.SetChildIndex(UserPanelStandbyDisplayTmp, 0);
                        }
                    }
                    UserPanelStandbyDisplayTmp.ShowInfo();
                    // FY21 metal types skip this block. For XT knob types the field was already
                    // created just above, so only a second ShowInfo runs.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDevcieTypeListFY21.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (userMetalPanelOtherSettingTmp == null)
                        {
                            userMetalPanelOtherSettingTmp = new userMetalPanelOtherSetting(PanelBasicTmp);
                            // XSD types take the shared (822, 0) spot on tabBasic; otherwise the
                            // control docks at the bottom of P6.
                            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                userMetalPanelOtherSettingTmp.BackColor = Color.White;
                                userMetalPanelOtherSettingTmp.Tag = "0:0:822:0:0";
                                userMetalPanelOtherSettingTmp.Location = new Point(822, 0);
                                userMetalPanelOtherSettingTmp.BackColor = Color.White;
                                tabBasic.Controls.Add(userMetalPanelOtherSettingTmp);
                            }
                            else
                                if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                userMetalPanelOtherSettingTmp.Tag = "0:0:360:0:0";
                                userMetalPanelOtherSettingTmp.Location = new Point(360, 0);
                                P8.Controls.Add(userMetalPanelOtherSettingTmp);
                                P8.Controls.SetChildIndex(userMetalPanelOtherSettingTmp, 0);
                            }
                            else
                            {
                                userMetalPanelOtherSettingTmp.Dock = DockStyle.Top;
                                P6.Controls.Add(userMetalPanelOtherSettingTmp);
                                P6.Controls.SetChildIndex(userMetalPanelOtherSettingTmp, 0);
                            }
                        }
                        userMetalPanelOtherSettingTmp.ShowInfo();
                    }
                }
                // The is check guards the cast, so a non-MatalMultiFunction object never reaches
                // isHavePanelLock.
                if (PanelBasicTmp is MatalMultiFunction && ((MatalMultiFunction)PanelBasicTmp).isHavePanelLock)
                {
                    if (UserMetalPanelLockTmp == null)
                    {
                        UserMetalPanelLockTmp = new UserMetalPanelLock((MatalMultiFunction)PanelBasicTmp);
                        // BingChuan flagship is tested before XSD, so a type in both lists docks
                        // the lock in P9 rather than on tabBasic.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserMetalPanelLockTmp.Dock = DockStyle.Top;
                            P9.Controls.Add(UserMetalPanelLockTmp);
                            P9.Controls.SetChildIndex(UserMetalPanelLockTmp, 0);
                        }
                        else if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            UserMetalPanelLockTmp.BackColor = Color.White;
                            UserMetalPanelLockTmp.Tag = "0:0:822:0:0";
                            UserMetalPanelLockTmp.Location = new Point(822, 0);
                            UserMetalPanelLockTmp.BackColor = Color.White;
                            tabBasic.Controls.Add(UserMetalPanelLockTmp);
                        }
                        else
                        {
                            UserMetalPanelLockTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(UserMetalPanelLockTmp);
                            P6.Controls.SetChildIndex(UserMetalPanelLockTmp, 0);
                        }
                    }
                    UserMetalPanelLockTmp.ShowInfo();
                }
                //中控屏器补充按键操作 S21之前的用户界面老旧双按键都用不到
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)&& !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDevcieTypeListFY21.Contains(PanelBasicTmp.DeviceType))
                {
                    // Knob settings are limited to XSD types that are not FY21 and always go on
                    // tabBasic at (822, 0).
                    if (UserMetalPanelKnobSettingTmp == null)
                    {
                        UserMetalPanelKnobSettingTmp = new UserMetalPanelKnobSetting((MatalMultiFunction)PanelBasicTmp);
                        UserMetalPanelKnobSettingTmp.Tag = "0:0:822:0:0";
                        UserMetalPanelKnobSettingTmp.Location = new Point(822, 0);
                        UserMetalPanelKnobSettingTmp.BackColor = Color.White;
                        tabBasic.Controls.Add(UserMetalPanelKnobSettingTmp);
                    }
                    UserMetalPanelKnobSettingTmp.ShowInfo();
                }
                //温度单位
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithTemperatureType.Contains(PanelBasicTmp.DeviceType))
                {
                    // The temperature-unit setting reuses userDLPOtherSetting docked in P9, and no
                    // TemperatureUnitChanged handler is attached here.
                    if (userDLPOtherSettingTmp == null)
                    {
                        userDLPOtherSettingTmp = new userDLPOtherSetting(PanelBasicTmp);
                        userDLPOtherSettingTmp.Dock = DockStyle.Top;
                        P9.Controls.Add(userDLPOtherSettingTmp);
                    }
                    userDLPOtherSettingTmp.ShowInfo();
                }
                //页面温度类型选择
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(PanelBasicTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFuntionWithTemperatureDisplayTwoTypesSelect.Contains(PanelBasicTmp.DeviceType))
                {
                    // XSD types use a separate field, UserTemperatureControlTypeTmp, built with
                    // argument 1 and placed on tabBasic. Other types use
                    // UserDLPTemperatureDisplayTypeTmp with argument 0, docked in P6.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (UserTemperatureControlTypeTmp == null)
                        {
                            UserTemperatureControlTypeTmp = new UserDLPTemperatureDisplayType(PanelBasicTmp, 1);
                            UserTemperatureControlTypeTmp.Tag = "0:0:822:0:0";
                            UserTemperatureControlTypeTmp.Location = new Point(822, 0);
                            UserTemperatureControlTypeTmp.BackColor = Color.White;
                            tabBasic.Controls.Add(UserTemperatureControlTypeTmp);
                        }
                        UserTemperatureControlTypeTmp.ShowInfo();
                    }
                    else
                    {
                        if (UserDLPTemperatureDisplayTypeTmp == null)
                        {
                            UserDLPTemperatureDisplayTypeTmp = new UserDLPTemperatureDisplayType(PanelBasicTmp, 0);
                            UserDLPTemperatureDisplayTypeTmp.Dock = DockStyle.Top;
                            P6.Controls.Add(UserDLPTemperatureDisplayTypeTmp);
                        }
                        UserDLPTemperatureDisplayTypeTmp.ShowInfo();
                    }
                }
                // Wake-up needs the isHaveWakeUpControl flag or a BingChuan flagship type. The
                // outer is check makes the cast to MatalMultiFunction safe.
                if (PanelBasicTmp is MatalMultiFunction)
                {
                    if (((MatalMultiFunction)PanelBasicTmp).isHaveWakeUpControl || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        if (UserDLPWakeUpTmp == null)
                        {
                            UserDLPWakeUpTmp = new UserDLPWakeUp(PanelBasicTmp);
                            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                UserDLPWakeUpTmp.BackColor = Color.White;
                                UserDLPWakeUpTmp.Tag = "426:200:384:0:12";
                                UserDLPWakeUpTmp.Location = new Point(384, 0);
                                tabBasic.Controls.Add(UserDLPWakeUpTmp);
                            }
                            else
                            {
                                UserDLPWakeUpTmp.Dock = DockStyle.Top;
                                P6.Controls.Add(UserDLPWakeUpTmp);
                            }
                        }
                        UserDLPWakeUpTmp.ShowInfo();
                    }
                }
                // BingChuan flagship types also get delay time, added to P5 with a plain Add.
                // Minimum dimming in the next block then goes to index 0, so it docks below.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserPanelTimeControlTmp == null)
                    {
                        UserPanelTimeControlTmp = new UserPanelTimeControl(PanelBasicTmp);
                        UserPanelTimeControlTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserPanelTimeControlTmp);
                    }
                    UserPanelTimeControlTmp.ShowInfo();
                }
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserPanelMinDimmingTmp == null)
                    {
                        UserPanelMinDimmingTmp = new UserPanelMinDimming(PanelBasicTmp);
                        UserPanelMinDimmingTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserPanelMinDimmingTmp);
                        P5.Controls.SetChildIndex(UserPanelMinDimmingTmp, 0);
                    }
                    UserPanelMinDimmingTmp.ShowInfo();
                }
            }
            else
                if (HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                // Hotel AC controls in P7 are placed by position, brightness at (0, 0) and standby
                // with Left 0, with no docking.
                if (UserPanelBrightnessTmp == null)
                {
                    UserPanelBrightnessTmp = new UserPanelBrightness(PanelBasicTmp);
                    UserPanelBrightnessTmp.Location = new Point(0, 0);
                    P7.Controls.Add(UserPanelBrightnessTmp);
                }
                UserPanelBrightnessTmp.ShowInfo();
                if (UserPanelStandbyDisplayTmp == null)
                {
                    UserPanelStandbyDisplayTmp = new UserPanelStandbyDisplay(PanelBasicTmp);
                    UserPanelStandbyDisplayTmp.Left = 0;
                    P7.Controls.Add(UserPanelStandbyDisplayTmp);
                }
                UserPanelStandbyDisplayTmp.ShowInfo();
                // Temperature goes to the bottom of P4, and the other settings go to P5 with a
                // plain Add.
                if (UserDLPTemperatureTmp == null)
                {
                    UserDLPTemperatureTmp = new UserDLPTemperature(ProjectStructTmp, PanelBasicTmp);
                    UserDLPTemperatureTmp.Dock = DockStyle.Top;
                    P4.Controls.Add(UserDLPTemperatureTmp);
                    P4.Controls.SetChildIndex(UserDLPTemperatureTmp, 0);
                }
                UserDLPTemperatureTmp.ShowInfo();
                if (userDLPOtherSettingTmp == null)
                {
                    userDLPOtherSettingTmp = new userDLPOtherSetting(PanelBasicTmp);
                    userDLPOtherSettingTmp.Dock = DockStyle.Top;
                    P5.Controls.Add(userDLPOtherSettingTmp);
                }
                userDLPOtherSettingTmp.ShowInfo();
                // Only the new AC types with button sound add the sound control, beneath the other
                // P5 controls.
                if (HotelACPanelDeviceTypeList.mintHotelNewACDeviceTypeWithButtonSound.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPSoundControlTmp == null)
                    {
                        UserDLPSoundControlTmp = new UserDLPSoundControl(PanelBasicTmp);
                        UserDLPSoundControlTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserDLPSoundControlTmp);
                        P5.Controls.SetChildIndex(UserDLPSoundControlTmp, 0);
                    }
                    UserDLPSoundControlTmp.ShowInfo();
                }
            }
            else
                if (DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                // Doorbells always show brightness at (0, 0) in P7; the hotel, touch-grade, delay
                // and IR sections depend on their lists.
                if (UserPanelBrightnessTmp == null)
                {
                    UserPanelBrightnessTmp = new UserPanelBrightness(PanelBasicTmp);
                    UserPanelBrightnessTmp.Location = new Point(0, 0);
                    P7.Controls.Add(UserPanelBrightnessTmp);
                }
                UserPanelBrightnessTmp.ShowInfo();
                //不显示酒店
                if (!DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutHotel.Contains(PanelBasicTmp.DeviceType))
                {
                    // HotelRoomBasicInfoTmp is shared with the card-reader branch below. It is
                    // built from the Doorbell's myHotelConfigBasicInfo, and the cast throws if the
                    // object is not a Doorbell.
                    if (HotelRoomBasicInfoTmp == null)
                    {
                        HotelRoomBasicInfoTmp = new HotelRoomBasicInfo(PanelBasicTmp, ((Doorbell)PanelBasicTmp).myHotelConfigBasicInfo);
                        HotelRoomBasicInfoTmp.Location = new Point(0, 0);
                        P4.Controls.Add(HotelRoomBasicInfoTmp);
                    }
                    HotelRoomBasicInfoTmp.ShowInfo();
                }
                if (!DoorbellDeviceTypeList.minDoorBellDeviceTypeWithoutTouchSensitivity.Contains(PanelBasicTmp.DeviceType))
                {
                    // Touch sensitivity is shown unless the type is in the list without it, and it
                    // is docked in P5 with a plain Add.
                    if (DoorbellTouchGradeTmp == null)
                    {
                        DoorbellTouchGradeTmp = new DoorbellTouchGrade((Doorbell)PanelBasicTmp);
                        DoorbellTouchGradeTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(DoorbellTouchGradeTmp);
                    }
                    DoorbellTouchGradeTmp.ShowInfo();
                }
                //警铃延时时间
                if (!DoorbellDeviceTypeList.minDoorBellFangyue21DeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // The switch-off delay control appears only for doorbells outside the FY21
                    // doorbell list whose isOldDealyTime is true; both conditions must hold.
                    if (((Doorbell)PanelBasicTmp).isOldDealyTime)
                    {
                        if (DoorBellMechianSwitchOffDelayTmp == null)
                        {
                            DoorBellMechianSwitchOffDelayTmp = new DoorBellMechianSwitchOffDelay((Doorbell)PanelBasicTmp);
                            DoorBellMechianSwitchOffDelayTmp.Dock = DockStyle.Top;
                            P5.Controls.Add(DoorBellMechianSwitchOffDelayTmp);
                            P5.Controls.SetChildIndex(DoorBellMechianSwitchOffDelayTmp, 0);
                        }
                        DoorBellMechianSwitchOffDelayTmp.ShowInfo();
                    }
                }
                // Only the minDoorBellDeviceTypeSpecial239 doorbells add IR settings, beneath the
                // other P5 controls.
                if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial239.Contains(PanelBasicTmp.DeviceType))
                {
                    if (UserDLPIRReceiverTmp == null)
                    {
                        UserDLPIRReceiverTmp = new UserDLPIRReceiver(PanelBasicTmp);
                        UserDLPIRReceiverTmp.Dock = DockStyle.Top;
                        P5.Controls.Add(UserDLPIRReceiverTmp);
                        P5.Controls.SetChildIndex(UserDLPIRReceiverTmp, 0);
                    }
                    UserDLPIRReceiverTmp.ShowInfo();
                }
            }
            else
                    if (HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                //处理亮度处理
                if (!HotelCardReaderDeviceTypeList.DoorLockSpecialDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    // Card readers show brightness unless the type is in
                    // DoorLockSpecialDeviceType, but they always show hotel room info.
                    if (UserPanelBrightnessTmp == null)
                    {
                        UserPanelBrightnessTmp = new UserPanelBrightness(PanelBasicTmp);
                        UserPanelBrightnessTmp.Location = new Point(0, 0);
                        P7.Controls.Add(UserPanelBrightnessTmp);
                    }
                    UserPanelBrightnessTmp.ShowInfo();
                }
                if (HotelRoomBasicInfoTmp == null)
                {
                    // Here the room info comes from the HotelCardReader's myHotelConfigBasicInfo,
                    // so the object must be a HotelCardReader or the cast throws.
                    HotelRoomBasicInfoTmp = new HotelRoomBasicInfo(PanelBasicTmp, ((HotelCardReader)PanelBasicTmp).myHotelConfigBasicInfo);
                    HotelRoomBasicInfoTmp.Location = new Point(0, 0);
                    P4.Controls.Add(HotelRoomBasicInfoTmp);
                }
                HotelRoomBasicInfoTmp.ShowInfo();
            }
            else
                        if (SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // P4's Tag and Width are set on every call, and the Tag's first field matches the
                // 580 width set next.
                P4.Tag = "580:0:0:0:0";
                P4.Width = 580;
                if (UserGateWayNetworkInfoTmp == null)
                {
                    // The network view is built from the SpeechControlPanel's gateway object and
                    // fills P7. SetDisable runs once, at creation, before the first ShowInfo.
                    UserGateWayNetworkInfoTmp = new UserGateWayNetworkInfo(((SpeechControlPanel)PanelBasicTmp).myGateway);
                    UserGateWayNetworkInfoTmp.Dock = DockStyle.Fill;
                    P7.Controls.Add(UserGateWayNetworkInfoTmp);
                    UserGateWayNetworkInfoTmp.SetDisable();
                }
                UserGateWayNetworkInfoTmp.ShowInfo();
                // Brightness, other settings and password are all added to P8. The index-0 moves
                // make them stack top to bottom in the order they are added.
                if (UserDLPBrightnessTmp == null)
                {
                    UserDLPBrightnessTmp = new UserDLPBrightness(PanelBasicTmp);
                    UserDLPBrightnessTmp.Dock = DockStyle.Top;
                    P8.Controls.Add(UserDLPBrightnessTmp);
                }
                UserDLPBrightnessTmp.ShowInfo();
                if (userDLPOtherSettingTmp == null)
                {
                    userDLPOtherSettingTmp = new userDLPOtherSetting(PanelBasicTmp);
                    userDLPOtherSettingTmp.Dock = DockStyle.Top;
                    P8.Controls.Add(userDLPOtherSettingTmp);
                    P8.Controls.SetChildIndex(userDLPOtherSettingTmp, 0);
                }
                userDLPOtherSettingTmp.ShowInfo();
                if (UserPanelPasswordInfoTmp == null)
                {
                    UserPanelPasswordInfoTmp = new UserPanelPasswordInfo((SpeechControlPanel)PanelBasicTmp);
                    UserPanelPasswordInfoTmp.Dock = DockStyle.Top;
                    P8.Controls.Add(UserPanelPasswordInfoTmp);
                    P8.Controls.SetChildIndex(UserPanelPasswordInfoTmp, 0);
                }
                UserPanelPasswordInfoTmp.ShowInfo();
                if (UserPanelSensorSourceInfoTmp == null)
                {
                    // Sensor source info fills P4, which was resized above.
                    UserPanelSensorSourceInfoTmp = new UserPanelSensorSourceInfo((SpeechControlPanel)PanelBasicTmp);
                    UserPanelSensorSourceInfoTmp.Dock = DockStyle.Fill;
                    P4.Controls.Add(UserPanelSensorSourceInfoTmp);
                }
                UserPanelSensorSourceInfoTmp.ShowInfo();
            }
            //具有吸顶灯光
            if ((PanelBasicTmp is MatalMultiFunction && ((MatalMultiFunction)PanelBasicTmp).isHaveDecorativeLight) || NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // This section comes after the family chain, so any family qualifies: a
                // MatalMultiFunction with isHaveDecorativeLight, or a type in the decorative-light
                // list.
                System.Collections.ObjectModel.ObservableCollection<byte> myPanelDecoratives = PanelBasicTmp.DecorativeLightInfo;
                // A null DecorativeLightInfo skips the section entirely, so no decorative-light
                // control is created or refreshed.
                if (myPanelDecoratives != null)
                {
                    if (UserMetalPanelDecorativeLightTmp == null)
                    {
                        UserMetalPanelDecorativeLightTmp = new UserMetalPanelDecorativeLight(PanelBasicTmp);
                        UserMetalPanelDecorativeLightTmp.Dock = DockStyle.Top;
                        P8.Controls.Add(UserMetalPanelDecorativeLightTmp);
                        P8.Controls.SetChildIndex(UserMetalPanelDecorativeLightTmp, 0);
                    }
                    UserMetalPanelDecorativeLightTmp.ShowInfo();
                }
            }
            //页面配色方案处理
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType)|| MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // The colour-scheme selector applies to the Chameleon and BingChuan lists
                // whichever branch ran above.
                if (UserMetalPanelFuncSelectedHighLightTmp == null)
                {
                    UserMetalPanelFuncSelectedHighLightTmp = new UserMetalPanelFuncSelectedHighLight(PanelBasicTmp);
                    // Here the control is added and moved to index 0 before Dock is set, the
                    // reverse of the order used elsewhere; it still ends up docked at the bottom
                    // of P8.
                    P8.Controls.Add(UserMetalPanelFuncSelectedHighLightTmp);
                    P8.Controls.SetChildIndex(UserMetalPanelFuncSelectedHighLightTmp, 0);
                    UserMetalPanelFuncSelectedHighLightTmp.Dock = DockStyle.Top;
                }
                UserMetalPanelFuncSelectedHighLightTmp.ShowInfo();
            }
            // Clearing isLoad is the method's final step, after every grid fill and ShowInfo call
            // above has run.
            isLoad = false;
        }
    }
}
