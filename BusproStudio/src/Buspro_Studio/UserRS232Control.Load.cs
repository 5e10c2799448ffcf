/*
 * Builds the RS232 device page when the control loads, choosing sub-controls, grids, column
 * headers and tabs from RS232Tmp.DeviceType. The handler reads fields that must be set before it
 * runs: RS232Tmp, ProjectStructTmp, UserConfigControlTmp, UserMainControlTmp and myLanguageList.
 * If RS232Tmp is null, only the text load and the T-BUS renaming run. Otherwise it adds the four
 * common tab contents, then optional third-party controls, then grids into pnlConfig. The FH and
 * HVAC checks stand alone, while fresh air, curtain, Modbus, humidity and sensor form one chain
 * where only the first match runs. Last, it removes the tabs that do not apply.
 */
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Later writes to tabThirdPart.Text override earlier ones, in this order: HVAC, then the
        /// chain branch, then the SH5106BG check. For example, a type in both the HVAC list and the
        /// fresh-air list ends with text 1306, or with 1643 if it is also an SH5106BG type.
        /// </summary>
        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // This runs before any per-device change, so the header and tab texts set below
            // replace whatever it applied.
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            if (RS232Tmp != null)
            {
                // Each run of this handler adds one more subscription, and nothing here removes
                // it.
                RS232Tmp.PropertyChanged += RS232Tmp_PropertyChanged;

                // The IR function link is shown only for types in either LF panel list.
                lbIRFunction.Visible = Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialLFPanel1041.Contains(RS232Tmp.DeviceType);

                // The basic settings control gets the device and the project, and its mode changes
                // are reported back to this page through ModeChangeEvent.
                UserBasicSettingControlTmp = new UserRS232BasicSettingControl(RS232Tmp, ProjectStructTmp);

                UserBasicSettingControlTmp.ModeChangeEvent += UserBasicSettingControlTmp_ModeChangeEvent;
                UserBasicSettingControlTmp.Dock = DockStyle.Fill;
                tabBasic.Controls.Add(UserBasicSettingControlTmp);

                // The RS232-to-bus, bus-to-RS232 and filter controls are built for every device
                // type. Removing their tab further down leaves the control built but off screen.
                UserRS232ToBusControlTmp = new UserRS232ToBusControl(RS232Tmp, ProjectStructTmp, UserConfigControlTmp, UserMainControlTmp, RS233CommandDataGridView.ViewType.RS232Command);
                UserRS232ToBusControlTmp.Dock = DockStyle.Fill;
                tabRS232ToBus.Controls.Add(UserRS232ToBusControlTmp);

                UserBusToRS232ControlTmp = new UserBusToRS232Control(RS232Tmp, ProjectStructTmp, UserConfigControlTmp, RS233UVDataGridView.ViewType.BusToRS232UV);
                UserBusToRS232ControlTmp.Dock = DockStyle.Fill;
                tabBusToRS232.Controls.Add(UserBusToRS232ControlTmp);

                UserRS232FilterControlTmp = new UserRS232FilterControl(RS232Tmp);
                UserRS232FilterControlTmp.Dock = DockStyle.Fill;
                tabFilter.Controls.Add(UserRS232FilterControlTmp);

                // This uses the same list check that later keeps or removes tabPanel, so tabPanel
                // is kept exactly when this control has been added to it.
                if (Rs232DeviceTypeList.RS232SpecialWithThirdPardPanelButton.Contains(RS232Tmp.DeviceType))
                {
                    UserRS232ThirdPartPanelSettingTmp = new UserRS232ThirdPartPanelSetting(RS232Tmp, UserMainControlTmp, this);
                    UserRS232ThirdPartPanelSettingTmp.Dock = DockStyle.Fill;
                    tabPanel.Controls.Add(UserRS232ThirdPartPanelSettingTmp);
                }

                if (Rs232DeviceTypeList.RS232SpecialWithThirdPardInterval.Contains(RS232Tmp.DeviceType))
                {
                    UserRS232ThirdPartIntervalTmp = new UserRS232ThirdPartInterval(RS232Tmp);

                    // For LF panel types, the interval control is fixed at 0,66 with size 200 by
                    // 78. Its Tag repeats those values in the order width, height, x, y.
                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        UserRS232ThirdPartIntervalTmp.Tag = "200:78:0:66:0";
                        UserRS232ThirdPartIntervalTmp.Location = new Point(0, 66);
                        UserRS232ThirdPartIntervalTmp.Size = new Size(200, 78);
                    }

                    tabThirdPart.Controls.Add(UserRS232ThirdPartIntervalTmp);
                }

                if (Rs232DeviceTypeList.RS232SpecialWithThirdPardCount.Contains(RS232Tmp.DeviceType) || Rs232DeviceTypeList.RS232DeviceListHasCurtainCount.Contains(RS232Tmp.DeviceType))
                {
                    UserRS232ThirdPartConfigCountTmp = new UserRS232ThirdPartConfigCount(RS232Tmp);

                    // The count control is placed at x 201, just right of the interval control,
                    // which spans x 0 to 199. Both fill y 66 to 143, and pnlConfig is later moved
                    // down to y 144.
                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        UserRS232ThirdPartConfigCountTmp.Tag = "200:78:201:66:0";
                        UserRS232ThirdPartConfigCountTmp.Location = new Point(201, 66);
                        UserRS232ThirdPartConfigCountTmp.Size = new Size(200, 78);
                    }

                    // Count changes made in this control are reported back to the page through
                    // CountChangeEvent.
                    UserRS232ThirdPartConfigCountTmp.CountChangeEvent += UserRS232ThirdPartConfigCountTmp_CountChangeEvent;
                    tabThirdPart.Controls.Add(UserRS232ThirdPartConfigCountTmp);
                }

                // The FH grid is for 1141-style, 4541, 4542 and LF panel types, and clID1 is shown
                // for all of them. The extra columns come from the first matching family in the
                // else-if order, so a type in both the 1146 list and the LF panel list gets the
                // 1146 columns.
                if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1141.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                {
                    FHDataGridViewTmp = new FHDataGridView(RS232Tmp, ProjectStructTmp);
                    FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID1.Index].Visible = true;

                    if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1146.Contains(RS232Tmp.DeviceType))
                    {
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clSubnetID.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clDeviceID.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clChannel.Index].Visible = true;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        // LF panel types get headers from language entries 1648 and 2101, and the
                        // subnet and device ID columns are shown as well.
                        FHDataGridViewTmp.clID1.HeaderText = myLanguageList[1648].CurrentDisplay;
                        FHDataGridViewTmp.clID2.HeaderText = myLanguageList[2101].CurrentDisplay;

                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID2.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clSubnetID.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clDeviceID.Index].Visible = true;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeSpecial1004.Contains(RS232Tmp.DeviceType))
                    {
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID2.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID3.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID4.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID5.Index].Visible = true;
                    }
                    else
                    {
                        // Any other type in the outer list shows clID2 and clID3 as well as clID1.
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID2.Index].Visible = true;
                        FHDataGridViewTmp.Columns[FHDataGridViewTmp.clID3.Index].Visible = true;
                    }

                    FHDataGridViewTmp.LocationChanged += FHDataGridViewTmp_LocationChanged;
                    FHDataGridViewTmp.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(FHDataGridViewTmp);

                    // PortID is set to 2 for 4541/4542 and to 31 for LF panel types; 4541/4542 is
                    // checked first. Other types keep the value the grid's constructor gives.
                    if (SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(RS232Tmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType))
                    {
                        FHDataGridViewTmp.PortID = 2;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        FHDataGridViewTmp.PortID = 31;
                    }
                }

                // The HVAC grid is for third-party AC and 4538 types. clAcNo, clId1 and clId2 are
                // shown in every case, and the subtype checks only rename headers or show more
                // columns.
                if (Rs232DeviceTypeList.RS232SpecialWithThirdPardAC.Contains(RS232Tmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                {
                    HVACDataGridViewTmp = new HVACDataGridView(RS232Tmp, ProjectStructTmp, false);
                    HVACDataGridViewTmp.clAcNo.Visible = true;
                    HVACDataGridViewTmp.clId1.Visible = true;
                    HVACDataGridViewTmp.clId2.Visible = true;

                    // 1117 types show clId3 and clId4 under texts 208 and 209, plus the command
                    // type column.
                    if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(RS232Tmp.DeviceType))
                    {
                        HVACDataGridViewTmp.clId3.HeaderText = myLanguageList[208].CurrentDisplay;
                        HVACDataGridViewTmp.clId4.HeaderText = myLanguageList[209].CurrentDisplay;

                        HVACDataGridViewTmp.clId3.Visible = true;
                        HVACDataGridViewTmp.clId4.Visible = true;
                        HVACDataGridViewTmp.clCMDType.Visible = true;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1149.Contains(RS232Tmp.DeviceType))
                    {//R818通风
                        // 1149 types reuse clId2 and clId3 with headers 2682 and 2683.
                        HVACDataGridViewTmp.clId2.HeaderText = myLanguageList[2682].CurrentDisplay;
                        HVACDataGridViewTmp.clId3.HeaderText = myLanguageList[2683].CurrentDisplay;
                        HVACDataGridViewTmp.clId3.Visible = true;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1151.Contains(RS232Tmp.DeviceType))
                    {//地暖
                        HVACDataGridViewTmp.clId1.HeaderText = myLanguageList[2462].CurrentDisplay;
                        HVACDataGridViewTmp.clId2.HeaderText = myLanguageList[2463].CurrentDisplay;
                        HVACDataGridViewTmp.clId3.HeaderText = myLanguageList[2461].CurrentDisplay;
                        HVACDataGridViewTmp.clId3.Visible = true;
                    }

                    HVACDataGridViewTmp.LocationChanged += HVACDataGridViewTmp_LocationChanged;
                    HVACDataGridViewTmp.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(HVACDataGridViewTmp);

                    // The Tag was set before adding and is replaced here for LF panel and LF1041
                    // types, so only this final value stays on the grid.
                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        HVACDataGridViewTmp.Tag = "0:0:12:38:12:26:26";//打开状态gridview高度需要扩大一倍
                        tabThirdPart.Text = myLanguageList[2100].CurrentDisplay;
                        tabThirdPart.ToolTipText = myLanguageList[2100].CurrentDisplay;
                    }
                    else
                    {
                        if (Rs232DeviceTypeList.RS232SpecialLFPanel1041.Contains(RS232Tmp.DeviceType))
                        {
                            HVACDataGridViewTmp.Tag = "0:0:12:38:12:26:26";//打开状态gridview高度需要扩大一倍
                        }
                        // Text 126 is set for every non-LF-panel type in this branch. 1061 types
                        // then replace it with 126 and 131 joined by a slash, so texts A and B
                        // give "A/B".
                        tabThirdPart.Text = myLanguageList[126].CurrentDisplay;
                        tabThirdPart.ToolTipText = myLanguageList[126].CurrentDisplay;

                        if (Rs232DeviceTypeList.RS232SpecialLFPanel1061.Contains(RS232Tmp.DeviceType))
                        {//由空调控制模块改为场景模块
                            tabThirdPart.Text = myLanguageList[126].CurrentDisplay + "/" + myLanguageList[131].CurrentDisplay;
                            tabThirdPart.ToolTipText = myLanguageList[126].CurrentDisplay + "/" + myLanguageList[131].CurrentDisplay;
                        }
                    }

                    //新增HVAC可控设备表
                    HVACDataGridViewTmp2 = new HVACDataGridView(RS232Tmp, ProjectStructTmp, false);
                    // Three more HVAC grids are built the same way but start hidden. Each reports
                    // its moves through its own LocationChanged handler, and all of them share
                    // pnlConfig with the main HVAC grid.
                    HVACDataGridViewTmp2.Visible = false;
                    HVACDataGridViewTmp2.clAcNo.Visible = true;
                    HVACDataGridViewTmp2.clId1.Visible = true;
                    HVACDataGridViewTmp2.clId2.Visible = true;
                    HVACDataGridViewTmp2.LocationChanged += HVACDataGridViewTmp2_LocationChanged;
                    HVACDataGridViewTmp2.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(HVACDataGridViewTmp2);

                    HVACDataGridViewTmp3 = new HVACDataGridView(RS232Tmp, ProjectStructTmp, false);
                    HVACDataGridViewTmp3.Visible = false;
                    HVACDataGridViewTmp3.clAcNo.Visible = true;
                    HVACDataGridViewTmp3.clId1.Visible = true;
                    HVACDataGridViewTmp3.clId2.Visible = true;
                    HVACDataGridViewTmp3.LocationChanged += HVACDataGridViewTmp3_LocationChanged;
                    HVACDataGridViewTmp3.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(HVACDataGridViewTmp3);

                    HVACDataGridViewTmp4 = new HVACDataGridView(RS232Tmp, ProjectStructTmp, false);
                    HVACDataGridViewTmp4.Visible = false;
                    HVACDataGridViewTmp4.clAcNo.Visible = true;
                    HVACDataGridViewTmp4.clId1.Visible = true;
                    HVACDataGridViewTmp4.clId2.Visible = true;
                    HVACDataGridViewTmp4.LocationChanged += HVACDataGridViewTmp4_LocationChanged;
                    HVACDataGridViewTmp4.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(HVACDataGridViewTmp4);
                }

                // The fresh-air branch heads the chain, so a type also in the curtain, Modbus,
                // humidity or sensor lists only gets the fresh-air grid. The 4541, 4542, 4538 and
                // LF panel types arrive here having already received an FH or HVAC grid, so
                // pnlConfig holds several grids for them.
                if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1136.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1122.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1074.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs4543.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1125.Contains(RS232Tmp.DeviceType))
                {
                    RS232FreshAirDataGridViewTmp = new RS232FreshAirDataGridView(RS232Tmp, ProjectStructTmp);

                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        // LF panel types get headers 1649 and 2101 on the first two ID columns,
                        // and the subnet and device columns are shown.
                        RS232FreshAirDataGridViewTmp.clID1.HeaderText = myLanguageList[1649].CurrentDisplay;
                        RS232FreshAirDataGridViewTmp.clID2.HeaderText = myLanguageList[2101].CurrentDisplay;
                        RS232FreshAirDataGridViewTmp.clID1.Visible = true;
                        RS232FreshAirDataGridViewTmp.clID2.Visible = true;

                        RS232FreshAirDataGridViewTmp.clSubnetID.Visible = true;
                        RS232FreshAirDataGridViewTmp.clDeviceID.Visible = true;
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs4543.Contains(RS232Tmp.DeviceType))
                    {
                        // 4543 types show clID2 under the literal header "ID" and hide clType.
                        RS232FreshAirDataGridViewTmp.clID2.HeaderText = "ID";
                        RS232FreshAirDataGridViewTmp.Columns[RS232FreshAirDataGridViewTmp.clID2.Index].Visible = true;
                        RS232FreshAirDataGridViewTmp.Columns[RS232FreshAirDataGridViewTmp.clType.Index].Visible = false;
                    }
                    else
                    {
                        // The remaining types show clID1 to clID3. 1125 types also rename them to
                        // text 1649, "ID1" and "ID2".
                        RS232FreshAirDataGridViewTmp.Columns[RS232FreshAirDataGridViewTmp.clID1.Index].Visible = true;
                        RS232FreshAirDataGridViewTmp.Columns[RS232FreshAirDataGridViewTmp.clID2.Index].Visible = true;
                        RS232FreshAirDataGridViewTmp.Columns[RS232FreshAirDataGridViewTmp.clID3.Index].Visible = true;

                        if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1125.Contains(RS232Tmp.DeviceType))
                        {
                            RS232FreshAirDataGridViewTmp.clID1.HeaderText = myLanguageList[1649].CurrentDisplay;
                            RS232FreshAirDataGridViewTmp.clID2.HeaderText = "ID1";
                            RS232FreshAirDataGridViewTmp.clID3.HeaderText = "ID2";
                        }
                    }

                    RS232FreshAirDataGridViewTmp.LocationChanged += RS232FreshAirDataGridViewTmp_LocationChanged;
                    RS232FreshAirDataGridViewTmp.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(RS232FreshAirDataGridViewTmp);

                    // Tab text 1306 is the default for this branch. 4543 types replace it with
                    // 2825, and the SH5106BG check further down can replace it again.
                    tabThirdPart.Text = myLanguageList[1306].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[1306].CurrentDisplay;

                    if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs4543.Contains(RS232Tmp.DeviceType))
                    {
                        tabThirdPart.Text = myLanguageList[2825].CurrentDisplay;
                        tabThirdPart.ToolTipText = myLanguageList[2825].CurrentDisplay;
                    }

                    // PortID is 4 for 4541/4542, 5 for 4538 and 41 for LF panel types, with the
                    // first match winning. Other types keep the constructor's value.
                    if (SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(RS232Tmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType))
                        RS232FreshAirDataGridViewTmp.PortID = 4;
                    else if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                        RS232FreshAirDataGridViewTmp.PortID = 5;
                    else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        RS232FreshAirDataGridViewTmp.PortID = 41;
                    }
                }
                else if (Rs232DeviceTypeList.RS232DeviceListHasCurtain.Contains(RS232Tmp.DeviceType))
                {
                    // For curtain types outside the interval list, the count control gets a Tag
                    // with zero position fields, but only if it was created above. Only the Tag
                    // changes here; Location is left as it was.
                    if (!Rs232DeviceTypeList.RS232SpecialWithThirdPardInterval.Contains(RS232Tmp.DeviceType))
                        if (UserRS232ThirdPartConfigCountTmp != null)
                            UserRS232ThirdPartConfigCountTmp.Tag = "200:78:0:0:0";

                    CurtainDataGridViewTmp = new CurtainDataGridView(RS232Tmp, ProjectStructTmp);

                    // Every curtain type shows the function name column and has an editable type
                    // column. 58060 types hide the test column instead of showing the two
                    // third-party address columns.
                    CurtainDataGridViewTmp.Columns[CurtainDataGridViewTmp.clRS232FunctionName.Index].Visible = true;
                    CurtainDataGridViewTmp.Columns[CurtainDataGridViewTmp.clType.Index].ReadOnly = false;
                    if (!Rs232DeviceTypeList.RS232DeviceTypeSpecial58060.Contains(RS232Tmp.DeviceType))
                    {
                        CurtainDataGridViewTmp.clThirdPartHighAdr.Visible = true;
                        CurtainDataGridViewTmp.clThirdPartLowAdr.Visible = true;
                    }
                    else
                    {
                        CurtainDataGridViewTmp.clTest.Visible = false;
                    }
                    //高低位都设置成10H或都设置成20H时，测试按钮只测控制高位10H/20H的那一路
                    if (Rs232DeviceTypeList.RS232WithCurtainTestOneChannelDeviceTypeList.Contains(RS232Tmp.DeviceType) ||
                        Rs232DeviceTypeList.RS232CurtainLEWUDeviceTypeList.Contains(RS232Tmp.DeviceType))
                    {
                        // Types in either list get the address button and P3, with a single
                        // address column renamed to text 2642. The low address, type, status and
                        // test columns are hidden.
                        btnModifyAddress.Visible = true;

                        P3.Visible = true;
                        CurtainDataGridViewTmp.clTest.Visible = false;
                        CurtainDataGridViewTmp.clThirdPartLowAdr.Visible = false;
                        CurtainDataGridViewTmp.clType.Visible = false;
                        CurtainDataGridViewTmp.clStatus.Visible = false;
                        CurtainDataGridViewTmp.clThirdPartHighAdr.HeaderText = myLanguageList[2642].CurrentDisplay;
                    }
                    // This is a separate check, so a type can also match the one above. It hides
                    // the limit, open/close, hint, paging and angle-test controls and shows the
                    // two small step buttons.
                    if (Rs232DeviceTypeList.RS232WithCurtainTestOneChannelOnlyOnePartFuncDeviceTypeList.Contains(RS232Tmp.DeviceType))
                    {
                        P3.Visible = true;
                        CurtainDataGridViewTmp.clTest.Visible = false;
                        CurtainDataGridViewTmp.clType.Visible = false;
                        CurtainDataGridViewTmp.clDirection.Visible = false;
                        btnDelAllLimit.Visible = false;
                        lbOpen.Visible = false;
                        lbClose.Visible = false;
                        chbOpen.Visible = false;
                        chbClose.Visible = false;
                        lbHint1.Visible = lbHint2.Visible = lbHint3.Visible = false;
                        btnPageDown.Visible = btnUpPage.Visible = btnPageStop.Visible = false;
                        lbTestCurtainAngle.Visible = numAngle.Visible = btnTestAngle.Visible = false;
                        btnChuanMingSmallDown.Visible = btnChuanMingSmallUp.Visible = true;
                    }

                    if (Rs232DeviceTypeList.RS232CurtainLEWUDeviceTypeList.Contains(RS232Tmp.DeviceType))
                    {
                        // For LEWU types, the channel label becomes text 2088 plus a colon, the
                        // curtain number column is hidden and the address column is read-only. The
                        // page up, page down and clear-all buttons take texts 2774, 2775 and 2776.
                        lbChannel.Text = myLanguageList[2088].CurrentDisplay + ":";

                        CurtainDataGridViewTmp.clCurtainNo.Visible = false;
                        CurtainDataGridViewTmp.clThirdPartHighAdr.ReadOnly = true;
                        btnUpPage.Text = myLanguageList[2774].CurrentDisplay;
                        btnPageDown.Text = myLanguageList[2775].CurrentDisplay;
                        btnClearUpperLimit.Visible = false;
                        btnClearLowerLimit.Visible = false;
                        lbOpen.Visible = false; lbClose.Visible = false;
                        lbOpenValue.Visible = false;
                        lbCloseValue.Visible = false;
                        lbHint1.Visible = false;
                        lbHint2.Visible = false;
                        lbHint3.Visible = false;
                        chbOpen.Visible = false;
                        chbClose.Visible = false;
                        lbHint4.Visible = true;
                        lbLimit.Visible = true;//20T点击上下限标签

                        //为避免按钮文字翻译后位置不对
                        lbTestCurtainPercent.Tag = "0:0:66:114:0";
                        numPercent.Tag = "94:0:124:110:0";
                        btnTest.Tag = "72:24:234:112:0";

                        lbTestCurtainAngle.Tag = "0:0:430:114:0";
                        numAngle.Tag = "94:0:488:110:0";
                        btnTestAngle.Tag = "72:24:598:112:0";
                        btnDelAllLimit.Text = myLanguageList[2776].CurrentDisplay;
                    }

                    (CurtainDataGridViewTmp.Columns[CurtainDataGridViewTmp.clType.Index] as CommonUserControl.CustomComboBoxDatagridvieColumn).isDropDown = true;
                    // The cast just above requires clType to be a CustomComboBoxDatagridvieColumn.
                    // Row selection changes on the curtain grid go to
                    // CurtainDataGridViewTmp_SelectionChanged.
                    CurtainDataGridViewTmp.LocationChanged += CurtainDataGridViewTmp_LocationChanged;
                    CurtainDataGridViewTmp.SelectionChanged += CurtainDataGridViewTmp_SelectionChanged;
                    CurtainDataGridViewTmp.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(CurtainDataGridViewTmp);

                    // Curtain types get tab text 184 unless the SH5106BG check below overrides it.
                    tabThirdPart.Text = myLanguageList[184].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[184].CurrentDisplay;
                }
                else if (Rs232DeviceTypeList.RS232SpecialWithThirdPardModbus.Contains(RS232Tmp.DeviceType) ||
                    Rs232DeviceTypeList.RS232SpecialForClowirePanel.Contains(RS232Tmp.DeviceType))
                {
                    tabThirdPart.Text = myLanguageList[256].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[256].CurrentDisplay;

                    // Modbus and Clowire panel types get no grid: pnlConfig is hidden and the
                    // slave list fills the tab instead.
                    pnlConfig.Visible = false;
                    ModbusSlaveListTmp = new ModbusSlaveList(ProjectStructTmp, RS232Tmp);
                    ModbusSlaveListTmp.Dock = DockStyle.Fill;
                    tabThirdPart.Controls.Add(ModbusSlaveListTmp);

                    UserRS232ThirdPartModbusModeTmp = new UserRS232ThirdPartModbusMode(RS232Tmp);
                    tabThirdPart.Controls.Add(UserRS232ThirdPartModbusModeTmp);
                    // The mode control is added after the docked slave list and brought to the
                    // front so that it draws above the list.
                    UserRS232ThirdPartModbusModeTmp.BringToFront();
                }
                else if (Rs232DeviceTypeList.RS232SpecialWithThirdPardHumidity.Contains(RS232Tmp.DeviceType))
                {
                    // Humidity types get tab text 3047 and a humidity grid in pnlConfig, laid out
                    // the same way as the other grids.
                    tabThirdPart.Text = myLanguageList[3047].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[3047].CurrentDisplay;

                    HumidityDataGridViewTmp = new HumidityDataGridView(RS232Tmp, ProjectStructTmp);
                    HumidityDataGridViewTmp.LocationChanged += HumidityDataGridViewTmp_LocationChanged;
                    HumidityDataGridViewTmp.Tag = "0:0:12:12:12:26:26";
                    pnlConfig.Controls.Add(HumidityDataGridViewTmp);
                }
                else if (Rs232DeviceTypeList.RS232WithSensorDeviceTypeList.Contains(RS232Tmp.DeviceType))
                {
                    // Sensor types get a 20000 ms (20 s) timer that is created but not started
                    // here. It is a System.Timers.Timer with no SynchronizingObject, so
                    // Timer1_Elapsed runs on a thread-pool thread, not the UI thread.
                    timer1 = new System.Timers.Timer
                    {
                        Interval = 20000
                    };
                    timer1.Elapsed += Timer1_Elapsed;
                    chbAuto.Visible = true;
                    btnReadCurrentValue.Visible = true;
                    tabThirdPart.Text = myLanguageList[63].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[63].CurrentDisplay;

                    SensorDataGridViewTmp = new SensorDataGridView(RS232Tmp, ProjectStructTmp);
                    SensorDataGridViewTmp.LocationChanged += SensorDataGridViewTmp_LocationChanged;
                    SensorDataGridViewTmp.Tag = "0:0:12:42:12:26:26";
                    pnlConfig.Controls.Add(SensorDataGridViewTmp);
                    // This subscribes to the static E441 queue's CollectionChanged event. A static
                    // event keeps a reference to this control until the handler is removed.
                    UDPReceive.CMD_E441Quene.CollectionChanged += CMD_E441Quene_CollectionChanged;
                }

                // This runs after the chain, so every SH5106BG type ends with tab text 1643,
                // whatever was set above.
                if (SH5106BGDeviceType.AllSH5106BGDeviceType.Contains(RS232Tmp.DeviceType))
                {
                    tabThirdPart.Text = myLanguageList[1643].CurrentDisplay;
                    tabThirdPart.ToolTipText = myLanguageList[1643].CurrentDisplay;
                }

                if (SH5106BGDeviceType.SH5106BGDeviceType4541.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                {
                    // Paged types show pnlPage and move pnlConfig down, setting both Tag and
                    // Location so that they agree.
                    pnlPage.Visible = true;
                    pnlConfig.Tag = "0:0:12:144:0";
                    pnlConfig.Location = new Point(12, 144);//串口页的间隔与数量框（66 起，高 78）之下

                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        // Each call adds one page label, and the first call in each group passes
                        // 23 while the rest pass 70. LF panel types get three pages, 4538 five,
                        // 4541 two and 4542 three.
                        AddPageToolstripLable(myLanguageList[126].CurrentDisplay, PanelPageDefine.RS232PageSettings11, 23);
                        AddPageToolstripLable(myLanguageList[131].CurrentDisplay, PanelPageDefine.RS232PageSettings31, 70);
                        AddPageToolstripLable(myLanguageList[130].CurrentDisplay, PanelPageDefine.RS232PageSettings41, 70);
                    }
                    else if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
                    {
                        // 4538 pages are labelled with text 2661 plus "-1" to "-3", then 2662 and
                        // 2394.
                        AddPageToolstripLable(myLanguageList[2661].CurrentDisplay + "-1", PanelPageDefine.RS232Settings1NetPageSetting1, 23);
                        AddPageToolstripLable(myLanguageList[2661].CurrentDisplay + "-2", PanelPageDefine.RS232Settings1NetPageSetting2, 70);
                        AddPageToolstripLable(myLanguageList[2661].CurrentDisplay + "-3", PanelPageDefine.RS232Settings1NetPageSetting3, 70);
                        AddPageToolstripLable(myLanguageList[2662].CurrentDisplay, PanelPageDefine.RS232Settings1NetPageSetting4, 70);
                        AddPageToolstripLable(myLanguageList[2394].CurrentDisplay, PanelPageDefine.RS232Settings1NetPageSetting5, 70);
                    }
                    else
                    {
                        AddPageToolstripLable(myLanguageList[1644].CurrentDisplay, PanelPageDefine.RS232Settings1NetPageSetting2, 23);
                        AddPageToolstripLable(myLanguageList[1645].CurrentDisplay, PanelPageDefine.RS232Settings1NetPageSetting4, 70);
                        if (SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType))
                        {
                            AddPageToolstripLable(myLanguageList[2394].CurrentDisplay, PanelPageDefine.RS232Settings1NetPageSetting3, 70);
                        }
                    }
                }

                //隐藏无用页
                if (Rs232DeviceTypeList.RS232SpecialWithThirdPardModbus.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232DeviceTypeSpecial58060.Contains(RS232Tmp.DeviceType)
                    || Rs232DeviceTypeList.RS232SpecialForClowirePanel.Contains(RS232Tmp.DeviceType)
                    )
                {
                    // Tabs are removed after their contents were built, so the sub-controls above
                    // exist even on removed pages. The basic tab is removed for Modbus, 58060 and
                    // Clowire panel types.
                    tabConfig.TabPages.Remove(tabBasic);
                }

                if (Rs232DeviceTypeList.RS232WithoutRS232ToBusDeviceList.Contains(RS232Tmp.DeviceType)
                    || SH5106BGDeviceType.AllSH5106BGDeviceType.Contains(RS232Tmp.DeviceType))
                {
                    // The RS232-to-bus tab is removed for types in the without list and for every
                    // SH5106BG type.
                    tabConfig.TabPages.Remove(tabRS232ToBus);
                }
                // The bus-to-RS232 and filter tabs work the other way round: each stays only for
                // types in its own list.
                if (!Rs232DeviceTypeList.RS232DeviceTypeHasBusToRS232DeviceTypeList.Contains(RS232Tmp.DeviceType))
                {
                    tabConfig.TabPages.Remove(tabBusToRS232);
                }
                if (!Rs232DeviceTypeList.Rs232FilterConvertorGateway.Contains(RS232Tmp.DeviceType))
                {
                    tabConfig.TabPages.Remove(tabFilter);
                }
                
                // The third-party tab stays if the type is in any of these five lists. Otherwise
                // it is removed, together with any interval or count control added to it above.
                if (!Rs232DeviceTypeList.RS232SpecialWithThirdPardCountAndInterval.Contains(RS232Tmp.DeviceType)
                    && !SH5106BGDeviceType.AllSH5106BGDeviceType.Contains(RS232Tmp.DeviceType)
                    && !Rs232DeviceTypeList.RS232SpecialWithThirdPardModbus.Contains(RS232Tmp.DeviceType)
                    && !Rs232DeviceTypeList.RS232DeviceTypeSpecial58060.Contains(RS232Tmp.DeviceType)
                    && !Rs232DeviceTypeList.RS232SpecialForClowirePanel.Contains(RS232Tmp.DeviceType)
                    )
                {
                    tabConfig.TabPages.Remove(tabThirdPart);
                }
                if (!Rs232DeviceTypeList.RS232SpecialWithThirdPardPanelButton.Contains(RS232Tmp.DeviceType))
                {
                    tabConfig.TabPages.Remove(tabPanel);
                }

                if (!Rs232DeviceTypeList.RS232WithOtherRelaySettingDeviceTypeList.Contains(RS232Tmp.DeviceType))
                {
                    tabConfig.TabPages.Remove(tabOtherRelaySetting);
                }
                else
                {
                    // Types in the other-relay list get a RelayDataGridView with ten of its
                    // columns hidden, and the channel header takes text 112.
                    OtherRelaySettingGrid = new RelayDataGridView();

                    OtherRelaySettingGrid.clEnable.Visible = false;
                    OtherRelaySettingGrid.clName.Visible = false;
                    OtherRelaySettingGrid.clZone.Visible = false;
                    OtherRelaySettingGrid.clLightZone.Visible = false;
                    OtherRelaySettingGrid.clType.Visible = false;
                    OtherRelaySettingGrid.clONDelay.Visible = false;
                    OtherRelaySettingGrid.clOFFDelay.Visible = false;
                    OtherRelaySettingGrid.clProtectDelay.Visible = false;
                    OtherRelaySettingGrid.clStair.Visible = false;
                    OtherRelaySettingGrid.clTest.Visible = false;

                    OtherRelaySettingGrid.clChn.HeaderText = myLanguageList[112].CurrentDisplay;

                    pnlOtherRelayChannel.Controls.Add(OtherRelaySettingGrid);

                    // The width is set after the grid is added and is 24 less than the panel, so a
                    // 600-pixel panel gives a 576-pixel grid.
                    OtherRelaySettingGrid.Width = pnlOtherRelayChannel.Width - 24;
                    // The list is cleared first so the combo column holds exactly the five entries
                    // "0" to "4", with no duplicates from an earlier fill.
                    clChannelCount.Items.Clear();
                    for (int i = 0; i < 5; i++)
                    {
                        clChannelCount.Items.Add(i.ToString());
                    }
                }

            }
            // This runs even when RS232Tmp is null. Each tooltip is taken from the
            // already-replaced Text, so both end the same: "X Buspro Y" becomes "X T-BUS Y".
            if (CommonUserControl.ControlCommonCscont.isJALRITRO)
            {
                tabRS232ToBus.Text = tabRS232ToBus.Text.Replace("Buspro", "T-BUS");
                tabRS232ToBus.ToolTipText = tabRS232ToBus.Text.Replace("Buspro", "T-BUS");

                tabBusToRS232.Text = tabBusToRS232.Text.Replace("Buspro", "T-BUS");
                tabBusToRS232.ToolTipText = tabBusToRS232.Text.Replace("Buspro", "T-BUS");
            }
        }
    }
}
