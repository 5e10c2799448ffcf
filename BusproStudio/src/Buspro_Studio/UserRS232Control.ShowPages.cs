/*
 * Refreshes the RS232 converter page's sub-pages from the device object RS232Tmp, and keeps their
 * layout in step with the panels around them. ShowBasicInfo creates the per-port interval and
 * count pages once: one pair per serial port of an SH5106BG, or a pair for ports 2 and 3 of an LF
 * panel type. ShowThirdPartInfo later pushes data into those pages and into the grids, cutting
 * each function list down to the loops that the relevant configured count allows. The other Show
 * methods each refresh one sub-page if it exists. The size and location handlers recompute grid
 * and panel bounds from pnlConfig so that they fill it with a 12-pixel margin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using static CommonUserControl.ControlCommonCscont;
using CommonUserControl;
using myCustonForm;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CustomUserControl
    {

        /// <summary>
        /// Pushes current device data into every third-party page and grid that has been created.
        /// Controls that are still null are simply passed over, but RS232Tmp itself is dereferenced
        /// throughout without a check, so it must be set before this runs.
        /// </summary>
        private void ShowThirdPartInfo()
        {

            // The shared interval and count pages are refreshed whenever they exist. The per-port
            // pages below must also be visible, so hidden port pages are not refreshed.
            if (UserRS232ThirdPartIntervalTmp != null)
                UserRS232ThirdPartIntervalTmp.ShowInfo();
            if (UserRS232ThirdPartConfigCountTmp != null)
                UserRS232ThirdPartConfigCountTmp.ShowInfo();
            if (SH5106BGPort1Interval != null && SH5106BGPort1Interval.Visible == true)
                SH5106BGPort1Interval.ShowInfo();
            if (SH5106BGPort2Interval != null && SH5106BGPort2Interval.Visible == true)
                SH5106BGPort2Interval.ShowInfo();
            if (SH5106BGPort3Interval != null && SH5106BGPort3Interval.Visible == true)
                SH5106BGPort3Interval.ShowInfo();
            if (SH5106BGPort4Interval != null && SH5106BGPort4Interval.Visible == true)
                SH5106BGPort4Interval.ShowInfo();
            if (SH5106BGPort5Interval != null && SH5106BGPort5Interval.Visible == true)
                SH5106BGPort5Interval.ShowInfo();
            if (SH5106BGPort1Count != null && SH5106BGPort1Count.Visible == true)
                SH5106BGPort1Count.ShowInfo();
            if (SH5106BGPort2Count != null && SH5106BGPort2Count.Visible == true)
                SH5106BGPort2Count.ShowInfo();
            if (SH5106BGPort3Count != null && SH5106BGPort3Count.Visible == true)
                SH5106BGPort3Count.ShowInfo();
            if (SH5106BGPort4Count != null && SH5106BGPort4Count.Visible == true)
                SH5106BGPort4Count.ShowInfo();
            if (SH5106BGPort5Count != null && SH5106BGPort5Count.Visible == true)
                SH5106BGPort5Count.ShowInfo();


            // The default FH list keeps every channel whose LoopID is at most the device-wide
            // count. For example, ThirdPardConfigCount 8 keeps loops with LoopID 8 or less.
            if (FHDataGridViewTmp != null && FHDataGridViewTmp.Visible == true)
            {
                List<FHModuleChannel> temList = new List<FHModuleChannel>();
                temList = RS232Tmp.myFHChannel.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();


                // When the grid is tied to a port (PortID not 0) and that port exists in an
                // SH5106BG's port settings, that port's own count replaces the device-wide one. LF
                // panel types use the second count instead.
                if (FHDataGridViewTmp.PortID != 0 && RS232Tmp is SH5106BG && (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting.Where(p => p.ID == FHDataGridViewTmp.PortID).Count() > 0)
                {
                    // The Count() test just above guarantees a matching port, so temPort is not
                    // null here.
                    RS232PortParam temPort = (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting.Where(p => p.ID == FHDataGridViewTmp.PortID).FirstOrDefault();
                    temList = RS232Tmp.myFHChannel.Where(p => p.LoopID <= temPort.ThirdPardConfigCount).ToList();
                }
                else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                {
                    temList = RS232Tmp.myFHChannel.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount2).ToList();
                }

                FHDataGridViewTmp.ShowChannelInfo(temList);
            }


            // For device types in the 4538 list, each HVAC grid follows one port: grids 1 to 4
            // show myHVACFunction to myHVACFunction4, each cut by the count of the port with the
            // matching ID. Port 5 has no HVAC grid. A device in this list that is not an SH5106BG
            // gets no HVAC refresh at all.
            if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
            {
                if (RS232Tmp is SH5106BG)
                {
                    foreach (RS232PortParam temp in (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting)
                    {
                        if (HVACDataGridViewTmp != null && HVACDataGridViewTmp.Visible == true && temp.ID == 1)
                        {
                            var temList = (RS232Tmp as SH5106BG).myHVACFunction.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList();
                            HVACDataGridViewTmp.ShowChannelInfo(temList);
                        }
                        if (HVACDataGridViewTmp2 != null && HVACDataGridViewTmp2.Visible == true && temp.ID == 2)
                        {
                            var temList = (RS232Tmp as SH5106BG).myHVACFunction2.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList();
                            HVACDataGridViewTmp2.ShowChannelInfo(temList);
                        }
                        if (HVACDataGridViewTmp3 != null && HVACDataGridViewTmp3.Visible == true && temp.ID == 3)
                        {
                            var temList = (RS232Tmp as SH5106BG).myHVACFunction3.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList();
                            HVACDataGridViewTmp3.ShowChannelInfo(temList);
                        }

                        if (HVACDataGridViewTmp4 != null && HVACDataGridViewTmp4.Visible == true && temp.ID == 4)
                        {
                            var temList = (RS232Tmp as SH5106BG).myHVACFunction4.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList();
                            HVACDataGridViewTmp4.ShowChannelInfo(temList);
                        }
                    }
                }
            }
            else
            {
                // Any other device type shows its single HVAC list, cut by the device-wide count.
                if (HVACDataGridViewTmp != null && HVACDataGridViewTmp.Visible == true)
                {
                    var temList = RS232Tmp.myHVACFunction.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    HVACDataGridViewTmp.ShowChannelInfo(temList);
                }
            }

            // Fresh-air filtering follows the FH pattern, except that the port decides the loop
            // range. Ports 4 and 5 take LoopID up to their own count. Port 3 takes the block above
            // 10, so a count of 5 gives LoopID 11 to 15. Ports 1 and 2 keep the device-wide list
            // chosen first.
            if (RS232FreshAirDataGridViewTmp != null && RS232FreshAirDataGridViewTmp.Visible == true)
            {
                List<FreshAirBasic> temList = new List<FreshAirBasic>();
                temList = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();

                if (RS232FreshAirDataGridViewTmp.PortID != 0 && RS232Tmp is SH5106BG && (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting.Where(p => p.ID == RS232FreshAirDataGridViewTmp.PortID).Count() > 0)
                {
                    RS232PortParam temPort = (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting.Where(p => p.ID == RS232FreshAirDataGridViewTmp.PortID).FirstOrDefault();

                    if (temPort.ID == (int)SH5106BGRSPort.Port4 || temPort.ID == (int)SH5106BGRSPort.Port5)
                    {
                        temList = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= temPort.ThirdPardConfigCount).ToList();
                    }
                    else if (temPort.ID == (int)SH5106BGRSPort.Port3)
                    {
                        temList = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= temPort.ThirdPardConfigCount+10 && p.LoopID >10).ToList();
                    }
                }
                else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                {
                    // LF panel types cut the fresh-air list by the third count rather than the
                    // first.
                    temList = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount3).ToList();
                }
                RS232FreshAirDataGridViewTmp.ShowChannelInfo(temList);
            }

            // The curtain grid is refreshed whenever it exists, visible or not, and is given no
            // list from here.
            if (CurtainDataGridViewTmp != null)
            {
                CurtainDataGridViewTmp.ShowChannelInfo();
            }

            // The Modbus mode page and the slave list are refreshed whenever created; the slave
            // list goes through LoadInfo rather than ShowInfo.
            if (UserRS232ThirdPartModbusModeTmp != null)
                UserRS232ThirdPartModbusModeTmp.ShowInfo();

            if (ModbusSlaveListTmp != null)
                ModbusSlaveListTmp.LoadInfo();

            // Humidity and sensor grids are refreshed only for device types in their respective
            // lists, and only while visible. Humidity uses the device-wide count.
            if (Rs232DeviceTypeList.RS232SpecialWithThirdPardHumidity.Contains(RS232Tmp.DeviceType))
            {
                if (HumidityDataGridViewTmp != null && HumidityDataGridViewTmp.Visible == true)
                {
                    var temList = RS232Tmp.myHumidityFunction.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    HumidityDataGridViewTmp.ShowChannelInfo(temList);
                }
            }

            if (Rs232DeviceTypeList.RS232WithSensorDeviceTypeList.Contains(RS232Tmp.DeviceType))
            {
                if (SensorDataGridViewTmp != null && SensorDataGridViewTmp.Visible == true)
                {
                    SensorDataGridViewTmp.ShowChannelInfo();
                }
            }


        }

        /// <summary>
        /// Refreshes the filter page only if it has been created.
        /// </summary>
        private void ShowFilterInfo()
        {
            if (UserRS232FilterControlTmp != null)
                UserRS232FilterControlTmp.ShowInfo();
        }

        /// <summary>
        /// Creates the interval and count pages for each serial port and adds them to tabThirdPart,
        /// then refreshes the basic-settings page. The null checks let repeat calls reuse pages
        /// already built. A port that appears in mySH5106BGRSPortSetting on a later call still gets
        /// its pages then.
        /// </summary>
        private void ShowBasicInfo()
        {
            if (RS232Tmp is SH5106BG)
            {
                // Port IDs outside Port1 to Port5 get no pages. Every interval page sits at (0,66)
                // and every count page at (201,66), so pages for different ports occupy the same
                // spot on the tab.
                foreach (RS232PortParam temp in (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting)
                {
                    if (temp.ID == (int)SH5106BGRSPort.Port1)
                    {
                        if (SH5106BGPort1Interval == null)
                        {
                            SH5106BGPort1Interval = new UserRS232ThirdPartInterval(RS232Tmp, temp);
                            // The first four Tag fields repeat the width, height, left and top set
                            // on the next lines: 200, 78, 0, 66.
                            SH5106BGPort1Interval.Tag = "200:78:0:66:0";
                            SH5106BGPort1Interval.Location = new Point(0, 66);
                            SH5106BGPort1Interval.Size = new System.Drawing.Size(200, 78);
                            tabThirdPart.Controls.Add(SH5106BGPort1Interval);
                        }
                        if (SH5106BGPort1Count == null)
                        {
                            SH5106BGPort1Count = new UserRS232ThirdPartConfigCount(RS232Tmp, temp);
                            // Count pages start at left 201, one pixel to the right of the
                            // 200-wide interval page beside them.
                            SH5106BGPort1Count.Tag = "200:78:201:66:0";
                            SH5106BGPort1Count.Location = new Point(201, 66);
                            SH5106BGPort1Count.Size = new System.Drawing.Size(200, 78);
                            // Every per-port count page is wired to the same handler as the shared
                            // count page.
                            SH5106BGPort1Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                            tabThirdPart.Controls.Add(SH5106BGPort1Count);
                        }

                    }
                    else if (temp.ID == (int)SH5106BGRSPort.Port2)
                    {
                        if (SH5106BGPort2Interval == null)
                        {
                            SH5106BGPort2Interval = new UserRS232ThirdPartInterval(RS232Tmp, temp);
                            SH5106BGPort2Interval.Tag = "200:78:0:66:0";
                            SH5106BGPort2Interval.Location = new Point(0, 66);
                            SH5106BGPort2Interval.Size = new System.Drawing.Size(200, 78);
                            tabThirdPart.Controls.Add(SH5106BGPort2Interval);
                        }

                        if (SH5106BGPort2Count == null)
                        {
                            SH5106BGPort2Count = new UserRS232ThirdPartConfigCount(RS232Tmp, temp);
                            SH5106BGPort2Count.Tag = "200:78:201:66:0";
                            SH5106BGPort2Count.Location = new Point(201, 66);
                            SH5106BGPort2Count.Size = new System.Drawing.Size(200, 78);
                            SH5106BGPort2Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                            tabThirdPart.Controls.Add(SH5106BGPort2Count);
                        }
                    }
                    else if (temp.ID == (int)SH5106BGRSPort.Port3)
                    {
                        if (SH5106BGPort3Interval == null)
                        {
                            SH5106BGPort3Interval = new UserRS232ThirdPartInterval(RS232Tmp, temp);
                            SH5106BGPort3Interval.Tag = "200:78:0:66:0";
                            SH5106BGPort3Interval.Location = new Point(0, 66);
                            SH5106BGPort3Interval.Size = new System.Drawing.Size(200, 78);
                            tabThirdPart.Controls.Add(SH5106BGPort3Interval);
                        }

                        if (SH5106BGPort3Count == null)
                        {
                            SH5106BGPort3Count = new UserRS232ThirdPartConfigCount(RS232Tmp, temp);
                            SH5106BGPort3Count.Tag = "200:78:201:66:0";
                            SH5106BGPort3Count.Location = new Point(201, 66);
                            SH5106BGPort3Count.Size = new System.Drawing.Size(200, 78);
                            SH5106BGPort3Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                            tabThirdPart.Controls.Add(SH5106BGPort3Count);
                        }
                    }
                    else if (temp.ID == (int)SH5106BGRSPort.Port4)
                    {
                        if (SH5106BGPort4Interval == null)
                        {
                            SH5106BGPort4Interval = new UserRS232ThirdPartInterval(RS232Tmp, temp);
                            SH5106BGPort4Interval.Tag = "200:78:0:66:0";
                            SH5106BGPort4Interval.Location = new Point(0, 66);
                            SH5106BGPort4Interval.Size = new System.Drawing.Size(200, 78);
                            tabThirdPart.Controls.Add(SH5106BGPort4Interval);
                        }

                        if (SH5106BGPort4Count == null)
                        {
                            SH5106BGPort4Count = new UserRS232ThirdPartConfigCount(RS232Tmp, temp);
                            SH5106BGPort4Count.Tag = "200:78:201:66:0";
                            SH5106BGPort4Count.Location = new Point(201, 66);
                            SH5106BGPort4Count.Size = new System.Drawing.Size(200, 78);
                            SH5106BGPort4Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                            tabThirdPart.Controls.Add(SH5106BGPort4Count);
                        }
                    }
                    else if (temp.ID == (int)SH5106BGRSPort.Port5)
                    {
                        if (SH5106BGPort5Interval == null)
                        {
                            SH5106BGPort5Interval = new UserRS232ThirdPartInterval(RS232Tmp, temp);
                            SH5106BGPort5Interval.Tag = "200:78:0:66:0";
                            SH5106BGPort5Interval.Location = new Point(0, 66);
                            SH5106BGPort5Interval.Size = new System.Drawing.Size(200, 78);
                            tabThirdPart.Controls.Add(SH5106BGPort5Interval);
                        }
                        if (SH5106BGPort5Count == null)
                        {
                            SH5106BGPort5Count = new UserRS232ThirdPartConfigCount(RS232Tmp, temp);
                            SH5106BGPort5Count.Tag = "200:78:201:66:0";
                            SH5106BGPort5Count.Location = new Point(201, 66);
                            SH5106BGPort5Count.Size = new System.Drawing.Size(200, 78);
                            SH5106BGPort5Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                            tabThirdPart.Controls.Add(SH5106BGPort5Count);
                        }
                    }
                }
            }
            else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
            {
                if (SH5106BGPort2Interval == null)
                {
                    // For LF panel types, ports 2 and 3 are built from page definitions rather
                    // than port settings. They reuse the SH5106BG port-2 and port-3 fields, so
                    // ShowThirdPartInfo refreshes them through the same visibility checks.
                    SH5106BGPort2Interval = new UserRS232ThirdPartInterval(RS232Tmp, PanelPageDefine.Port232DeviceThirdPath2);
                    SH5106BGPort2Interval.Tag = "200:78:0:66:0";
                    SH5106BGPort2Interval.Location = new Point(0, 66);
                    SH5106BGPort2Interval.Size = new System.Drawing.Size(200, 78);
                    tabThirdPart.Controls.Add(SH5106BGPort2Interval);
                }

                if (SH5106BGPort2Count == null)
                {
                    SH5106BGPort2Count = new UserRS232ThirdPartConfigCount(RS232Tmp, PanelPageDefine.Port232DeviceThirdPath2);
                    SH5106BGPort2Count.Tag = "200:78:201:66:0";
                    SH5106BGPort2Count.Location = new Point(201, 66);
                    SH5106BGPort2Count.Size = new System.Drawing.Size(200, 78);
                    SH5106BGPort2Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                    tabThirdPart.Controls.Add(SH5106BGPort2Count);
                }

                if (SH5106BGPort3Interval == null)
                {
                    SH5106BGPort3Interval = new UserRS232ThirdPartInterval(RS232Tmp, PanelPageDefine.Port232DeviceThirdPath3);
                    SH5106BGPort3Interval.Tag = "200:78:0:66:0";
                    SH5106BGPort3Interval.Location = new Point(0, 66);
                    SH5106BGPort3Interval.Size = new System.Drawing.Size(200, 78);
                    tabThirdPart.Controls.Add(SH5106BGPort3Interval);
                }

                if (SH5106BGPort3Count == null)
                {
                    SH5106BGPort3Count = new UserRS232ThirdPartConfigCount(RS232Tmp, PanelPageDefine.Port232DeviceThirdPath3);
                    SH5106BGPort3Count.Tag = "200:78:201:66:0";
                    SH5106BGPort3Count.Location = new Point(201, 66);
                    SH5106BGPort3Count.Size = new System.Drawing.Size(200, 78);
                    SH5106BGPort3Count.CountChangeEvent += new EventHandler(UserRS232ThirdPartConfigCountTmp_CountChangeEvent);
                    tabThirdPart.Controls.Add(SH5106BGPort3Count);
                }
            }

            // Runs after the port pages exist, for every device type.
            if (UserBasicSettingControlTmp != null)
                UserBasicSettingControlTmp.ShowInfo();
        }

        /// <summary>
        /// Refreshes the RS232-to-bus page only if it has been created.
        /// </summary>
        private void ShowRS232ToBus()
        {
            if (UserRS232ToBusControlTmp != null)
                UserRS232ToBusControlTmp.ShowInfo();

        }

        /// <summary>
        /// Refreshes the bus-to-RS232 page only if it has been created.
        /// </summary>
        private void ShowBusToRS232()
        {
            if (UserBusToRS232ControlTmp != null)
                UserBusToRS232ControlTmp.ShowInfo();
        }

        /// <summary>
        /// Panels are re-fitted only when their tab is currently in tabConfig, so tabs that have
        /// been removed are not laid out.
        /// </summary>
        private void UserRS232Control_SizeChanged(object sender, EventArgs e)
        {
            if (tabConfig.TabPages.Contains(tabThirdPart))
                SetpnlFHSize();

            if (tabConfig.TabPages.Contains(tabOtherRelaySetting))
            {
                SetOtherRelaySettingSize();
            }
        }

        /// <summary>
        /// Re-fits every grid to pnlConfig and re-anchors the right-aligned label and button. Each
        /// setter passes over a grid that has not been created yet.
        /// </summary>
        private void pnlFH_SizeChanged(object sender, EventArgs e)
        {
            SetFHDataGridViewTmpSize();
            SetHVACDataGridViewTmpSize();
            SetHumidityDataGridViewTmpSize();
            SeSensorDataGridViewTmppSize();
            SetHVACDataGridViewTmp2Size();
            SetHVACDataGridViewTmp3Size();
            SetHVACDataGridViewTmp4Size();
            SetRS232FreshAirDataGridViewTmpSize();
            SetCurtainDataGridViewTmpSize();
            SetlbIRFunctionLeft();
            if (tabConfig.TabPages.Contains(tabOtherRelaySetting))
            {
                SetOtherRelaySettingSize();
            }
            SetbtnReadCurrentValueLeft();
        }

        /// <summary>
        /// Moving pnlFH changes the space it can fill, so its size and the relay panels are
        /// recomputed.
        /// </summary>
        private void pnlFH_LocationChanged(object sender, EventArgs e)
        {
            SetpnlFHSize();
            if (tabConfig.TabPages.Contains(tabOtherRelaySetting))
            {
                SetOtherRelaySettingSize();

            }
        }

        /// <summary>
        /// The whole method depends on pnlOtherRelayChannel existing. Example: with pnlConfig at
        /// 800 by 600 and a 300-wide setting panel, the setting panel becomes 588 high and its grid
        /// 548 high. The channel panel becomes 800 - 300 - 24 = 476 wide and 588 high, and the
        /// relay grid inside it is 548 high.
        /// </summary>
        private void SetOtherRelaySettingSize()
        {
            if (pnlOtherRelayChannel != null)
            {
                pnlOtherRelaySetting.Height = pnlConfig.Height - 12;
                dgvOtherRelaySetting.Height = pnlOtherRelaySetting.Height - 40;
                // The channel panel is top-aligned with the setting panel so that the two columns
                // line up.
                pnlOtherRelayChannel.Top = pnlOtherRelaySetting.Top;
                pnlOtherRelayChannel.Width = pnlConfig.Width - pnlOtherRelaySetting.Width - 24;
                pnlOtherRelayChannel.Height = pnlOtherRelaySetting.Height;
                if (OtherRelaySettingGrid != null)
                {
                    // The relay grid sits 40 pixels down, leaving room above it inside the channel
                    // panel.
                    OtherRelaySettingGrid.Top = 40;
                    OtherRelaySettingGrid.Left = 12;
                    OtherRelaySettingGrid.Height = pnlOtherRelayChannel.Height - 40;

                }
            }
        }

        /// <summary>
        /// Keeps lbIRFunction right-aligned 12 pixels from pnlConfig's right edge. For example, a
        /// width of 800 and a label width of 120 put Left at 668.
        /// </summary>
        private void SetlbIRFunctionLeft()
        {
            lbIRFunction.Left = pnlConfig.Width - lbIRFunction.Width - 12;
        }

        /// <summary>
        /// Re-aligns whenever the label's own width changes, so a wider label still ends 12 pixels
        /// from the edge.
        /// </summary>
        private void lbIRFunction_SizeChanged(object sender, EventArgs e)
        {
            SetlbIRFunctionLeft();
        }
    }
}
