/*
 * Recomputes which third-party channels count as in use after a configured count changes, and
 * routes display and read/write page selection by the selected tab of an RS232 module's
 * configuration. The count handler deals with each grid that exists (FH, HVAC, fresh air, curtain,
 * humidity, sensor) in the same way: it clears FunctionEnable on every entry, sets it to 1 on
 * entries whose LoopID is within the relevant count, and shows only those entries. Which count
 * applies depends on whether the sender carries a port, whether the device type is in
 * RS232SpecialLFPanel, and whether it is an SH5106BG-type module with HVAC lists per port.
 * ShowFilterPage adds or removes the filter tab according to RS232ToBusMode.
 * GetDownloadOrUploadPageIndex and ShowInfo both branch on tabConfig.SelectedTab, so a new tab
 * needs a branch in each.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CommonUserControl.CustomUserControl
    {
        #region "12.0支持标准RS232控制模块,通过不同DeviceType赋值解决"

        /// <summary>
        /// Each grid step below runs only when its grid exists, and each is independent of the
        /// others, so one missing grid does not stop the rest.
        /// </summary>
        private void UserRS232ThirdPartConfigCountTmp_CountChangeEvent(object sender, EventArgs e)
        {
            //由于12.0之前的所有支持可配置数量的模块，都是把所有的的产品设置为0，再把里面通道设置为1，这样才可showinfo，造成的问题：只要改变数量，配置全部清零 
            //因考虑有的产品不适合用此方法
            //目前适合的产品是SH5106BG三个面板
            bool isNeedSetFunctionEnable = false;
            // Stays 0 when the sender carries no port and the device type is not in
            // RS232SpecialLFPanel.
            int PortID = 0;
            // A sender that carries a port takes precedence over the device-type check below.
            if(sender is UserRS232ThirdPartConfigCount
                && (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp != null)
            {
                PortID = (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ID;
                isNeedSetFunctionEnable = true;
            }
            else if(Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
            {
                if(sender is UserRS232ThirdPartConfigCount)
                {
                    if((sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp != null)
                        PortID = (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ID;
                    else
                        PortID =(int)CurrentSelectedPage;
                }
                isNeedSetFunctionEnable = true;
            }

            if (FHDataGridViewTmp != null)
            {
                // If the sender gives port 2 and the FH grid belongs to port 1, the grid is
                // skipped; without port filtering it is always rebuilt.
                if (!isNeedSetFunctionEnable || (isNeedSetFunctionEnable && FHDataGridViewTmp.PortID == PortID))
                {
                    // Every FH channel is cleared first, so channels beyond a lowered count end up
                    // disabled: lowering the count from 5 to 3 leaves loops 4 and 5 at 0.
                    RS232Tmp.myFHChannel.ToList().ForEach(t => t.FunctionEnable = 0);

                    List<DeviceCommon.FHModuleChannel> temp = new List<FHModuleChannel>();
                    if (sender is UserRS232ThirdPartConfigCount &&
                        (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp != null)
                    {
                        // A count of 3 enables LoopID 1 to 3, and a count of 0 enables no channel
                        // with a LoopID of 1 or more.
                        temp = RS232Tmp.myFHChannel.Where(p => p.LoopID <= (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ThirdPardConfigCount).ToList();
                    }
                    else if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                            // Panels in RS232SpecialLFPanel take their FH count from
                            // ThirdPardConfigCount2.
                            temp = RS232Tmp.myFHChannel.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount2).ToList();
                        
                    }
                    else
                    {
                        temp = RS232Tmp.myFHChannel.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    }
                    temp.ForEach(t => t.FunctionEnable = 1);

                    // The grid is given only the enabled channels, not the whole list.
                    FHDataGridViewTmp.ShowChannelInfo(temp);
                }
            }
            //panel
            if (SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(RS232Tmp.DeviceType))
            {
                // A device type in the list whose object is not an SH5106BG changes no HVAC
                // entries.
                if (this.RS232Tmp is SH5106BG)
                {
                    foreach (RS232PortParam temp in ((SH5106BG)(this.RS232Tmp)).mySH5106BGRSPortSetting)
                    {
                        if (HVACDataGridViewTmp != null && temp.ID == 1)
                        {

                            (this.RS232Tmp as SH5106BG).myHVACFunction.ToList().ForEach(t =>
                            {
                                // Writes only where the value differs, and the end state is the
                                // same as assigning 0 to every entry.
                                if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                            });

                            List<HVACFunction> temp2 = (this.RS232Tmp as SH5106BG).myHVACFunction.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList();
                            temp2.ForEach(t =>
                            {
                                if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                            });

                            HVACDataGridViewTmp.ShowChannelInfo(temp2);
                        }

                        if (HVACDataGridViewTmp2 != null && temp.ID == 2)
                        {
                            ((SH5106BG)(this.RS232Tmp)).myHVACFunction2.ToList().ForEach(t =>
                            {
                                if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                            });

                            List<HVACFunction> temp2 = ((SH5106BG)(this.RS232Tmp)).myHVACFunction2.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList(); ;
                            temp2.ForEach(t =>
                            {
                                if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                            });

                            HVACDataGridViewTmp2.ShowChannelInfo(temp2);

                        }

                        if (HVACDataGridViewTmp3 != null && temp.ID == 3)
                        {
                            ((SH5106BG)(this.RS232Tmp)).myHVACFunction3.ToList().ForEach(t =>
                            {
                                if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                            });

                            List<HVACFunction> temp2 = ((SH5106BG)(this.RS232Tmp)).myHVACFunction3.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList(); ;
                            temp2.ForEach(t =>
                            {
                                if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                            });

                            HVACDataGridViewTmp3.ShowChannelInfo(temp2);
                        }

                        if (HVACDataGridViewTmp4 != null && temp.ID == 4)
                        {
                            ((SH5106BG)(this.RS232Tmp)).myHVACFunction4.ToList().ForEach(t =>
                            {
                                if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                            });

                            List<HVACFunction> temp2 = ((SH5106BG)(this.RS232Tmp)).myHVACFunction4.Where(p => p.LoopID <= temp.ThirdPardConfigCount).ToList(); ;
                            temp2.ForEach(t =>
                            {
                                if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                            });

                            HVACDataGridViewTmp4.ShowChannelInfo(temp2);


                        }
                    }
                }
            }
            else
            {
                // Other modules have a single HVAC list bounded by the module-wide
                // ThirdPardConfigCount.
                if (HVACDataGridViewTmp != null)
                {
                    RS232Tmp.myHVACFunction.ToList().ForEach(t =>
                    {
                        if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                    });

                    List<HVACFunction> temp = RS232Tmp.myHVACFunction.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    temp.ForEach(t =>
                    {
                        if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                    });

                    HVACDataGridViewTmp.ShowChannelInfo(temp);
                }

            }

            //RS232FreshAirDataGridViewTmp如果存在
            if (RS232FreshAirDataGridViewTmp != null)
            {
                // Beyond matching the grid's port, the grid is also rebuilt when the selected
                // page's number equals PortID.
                if (!isNeedSetFunctionEnable
                    || (isNeedSetFunctionEnable && RS232FreshAirDataGridViewTmp.PortID == PortID)
                    || (isNeedSetFunctionEnable && (int)CurrentSelectedPage == PortID))
                {
                    // Cleared before filtering for the same reason as the FH channels: entries
                    // past the new count end up disabled.
                    RS232Tmp.myFreshAirList.ToList().ForEach(t => t.FunctionEnable = 0);
                    List<DeviceCommon.FreshAirBasic> temp = new List<FreshAirBasic>();
                    if (sender is UserRS232ThirdPartConfigCount &&
                    (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp != null)
                    {
                        if (SH5106BGDeviceType.SH5106BGDeviceType4542.Contains(RS232Tmp.DeviceType))
                        {
                            // Port 3 uses loops 11 upwards, so a count of 4 enables LoopID 11 to
                            // 14; port 4 uses 1 to count; for any other port temp stays empty, so
                            // every fresh-air entry stays disabled and the grid shows none.
                            if (PortID == 3)
                            {
                                temp = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ThirdPardConfigCount + 10 && p.LoopID > 10).ToList();
                            }
                            else if (PortID == 4)
                            {
                                temp = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ThirdPardConfigCount).ToList();
                            }
                        }
                        else
                        {
                            temp = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= (sender as UserRS232ThirdPartConfigCount).RS232PortParamTmp.ThirdPardConfigCount).ToList();
                        }
                    }
                    else if(Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(RS232Tmp.DeviceType))
                    {
                        // Panels in RS232SpecialLFPanel take their fresh-air count from
                        // ThirdPardConfigCount3.
                        temp = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount3).ToList();
                    }
                    else
                    {
                        temp = RS232Tmp.myFreshAirList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    }

                    temp.ForEach(t => t.FunctionEnable = 1);
                    RS232FreshAirDataGridViewTmp.ShowChannelInfo(temp);
                }
                
            }

            //CurtainDataGridViewTmp如果存在
            if(this.CurtainDataGridViewTmp != null && UserRS232ThirdPartConfigCountTmp.Visible)
            {
                RS232Tmp.myCurtainList.ToList().ForEach(t => t.FunctionEnable = 0);
                // The clearing above runs before MakeThirdPartCurtainsToCount, and the LoopID
                // filter runs after it, over the list as that call leaves it.
                RS232Tmp.MakeThirdPartCurtainsToCount();
                List<CurtainChannelBasic> temp = RS232Tmp.myCurtainList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                temp.ForEach(t => t.FunctionEnable = 1);
                // Unlike the other grids, this one gets no filtered list.
                this.CurtainDataGridViewTmp.ShowChannelInfo();
            }

            //HumidityDataGridViewTmp如果存在
            if (Rs232DeviceTypeList.RS232SpecialWithThirdPardHumidity.Contains(RS232Tmp.DeviceType))
            {
                if (HumidityDataGridViewTmp != null)
                {
                    RS232Tmp.myHumidityFunction.ToList().ForEach(t =>
                    {
                        if (t.FunctionEnable != 0) t.FunctionEnable = 0;
                    });

                    List<HumidityFunction> temp = RS232Tmp.myHumidityFunction.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).ToList();
                    temp.ForEach(t =>
                    {
                        if (t.FunctionEnable != 1) t.FunctionEnable = 1;
                    });

                    HumidityDataGridViewTmp.ShowChannelInfo(temp);
                }

            }

            //SensorDataGridViewTmp如果存在
            if (Rs232DeviceTypeList.RS232WithSensorDeviceTypeList.Contains(RS232Tmp.DeviceType))
            {
                if (SensorDataGridViewTmp != null)
                {
                    // The sensor grid is only redrawn; no FunctionEnable value changes here.
                    SensorDataGridViewTmp.ShowChannelInfo();
                }

            }
        }
        #endregion


        /// <summary>
        /// Stretches the grid to 12 px short of pnlConfig's right and bottom edges: with pnlConfig
        /// 800 wide and the grid at Left 10, the width becomes 778.
        /// </summary>
        private void SetRS232FreshAirDataGridViewTmpSize()
        {
            if (RS232FreshAirDataGridViewTmp != null)
            {
                RS232FreshAirDataGridViewTmp.Width = pnlConfig.Width - RS232FreshAirDataGridViewTmp.Left - 12;
                RS232FreshAirDataGridViewTmp.Height = pnlConfig.Height - RS232FreshAirDataGridViewTmp.Top - 12;
            }
        }

        private void SetFHDataGridViewTmpSize()
        {
            if (FHDataGridViewTmp != null)
            {
                FHDataGridViewTmp.Width = pnlConfig.Width - FHDataGridViewTmp.Left - 12;
                FHDataGridViewTmp.Height = pnlConfig.Height - FHDataGridViewTmp.Top - 12;
            }
        }


        /// <summary>
        /// Leaves a 12 px margin on the right, and at the bottom the tab title height is taken off
        /// as well: with Height 600, Top 40 and TitleHeight 28, pnlConfig becomes 520 high.
        /// </summary>
        private void SetpnlFHSize()
        {
            pnlConfig.Width = this.Width - pnlConfig.Left - 12;
            pnlConfig.Height = this.Height - pnlConfig.Top - tabConfig.TitleHeight - 12;
        }



        /// <summary>
        /// Keeps the 12 px right and bottom margins when the grid moves.
        /// </summary>
        private void FHDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetFHDataGridViewTmpSize();
        }

        private void UserBasicSettingControlTmp_ModeChangeEvent(object sender, EventArgs e)
        {
            ShowFilterPage();
        }





        private void ShowFilterPage()
        {

            // Only filter-convertor gateway types gain or lose the filter tab; for other types
            // this method changes nothing.
            if (DeviceCommon.Rs232DeviceTypeList.Rs232FilterConvertorGateway.Contains(RS232Tmp.DeviceType))
            {
                if (RS232Tmp.RS232ToBusMode == 4)
                {
                    // SetControls on the parent form runs once for tabFilter, the first time the
                    // tab is shown, and needs the control to sit on a CustomForm at that point.
                    if (!isSetFilterLocation)
                    {
                        isSetFilterLocation = true;
                        (this.ParentForm as CustomForm).SetControls(tabFilter);
                    }

                    
                    // The Contains check stops the tab from being added twice when mode 4 is
                    // chosen again.
                    if (!tabConfig.TabPages.Contains(tabFilter))
                    {
                        tabConfig.TabPages.Add(tabFilter);
                    }

                }
                else
                {
                    if (tabConfig.TabPages.Contains(tabFilter))
                        tabConfig.TabPages.Remove(tabFilter);
                }
            }
        }

        public DeviceCommon.DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            // 2049 is also the result for a selected tab that none of the branches below names.
            DeviceCommon.DeviceBasic.DeviceReadPageDefine result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2049;

            if (tabConfig.SelectedTab == tabBasic)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2049;
            }
            else if (tabConfig.SelectedTab == tabRS232ToBus)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2050;
            }
            else if (tabConfig.SelectedTab == tabBusToRS232)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2051;
            }
            else if (tabConfig.SelectedTab == tabFilter)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2052;
            }
            else if (tabConfig.SelectedTab == tabThirdPart)
            {
                // With the page bar visible, the page comes from the first selected tool-strip
                // item, so Page904 gives 2057; with no selected item, or a page not listed, the
                // result stays at 2049.
                if (pnlPage.Visible)
                {
                    for (int i = 0; i < myTs.Items.Count; i++)
                    {
                        if (myTs.Items[i] is CustomLabelToolStripMenuItem &&
                            (myTs.Items[i] as CustomLabelToolStripMenuItem).isSelected)
                        {

                            if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page901)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2054;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page902)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2055;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page903)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2056;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page904)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2057;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page905)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2058;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page011)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2059;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page031FHair)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2062;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page041FHcurtain)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2061;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page906)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2063;
                            }
                            else if ((myTs.Items[i] as CustomLabelToolStripMenuItem).PanelPageDefine == ControlCommonCscont.PanelPageDefine.Page907)
                            {
                                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2064;
                            }
                            break;
                        }
                    }
                   

                }
                else
                    result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2053;
            }
            else if (tabConfig.SelectedTab == tabPanel)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2060;
            }
            else if (tabConfig.SelectedTab == tabOtherRelaySetting)
            {
                result = DeviceCommon.DeviceBasic.DeviceReadPageDefine.DeviceReadPage2065;
            }
            return result;

        }

        /// <summary>
        /// Refreshes only the selected tab, through the same tab branches as
        /// GetDownloadOrUploadPageIndex.
        /// </summary>
        public void ShowInfo()
        {
            if (tabConfig.SelectedTab == tabBasic)
            {
                ShowBasicInfo();
            }
            else if (tabConfig.SelectedTab == tabRS232ToBus)
            {
                ShowRS232ToBus();
            }
            else if (tabConfig.SelectedTab == tabBusToRS232)
            {
                ShowBusToRS232();
            }
            else if (tabConfig.SelectedTab == tabFilter)
            {
                ShowFilterInfo();
            }
            else if (tabConfig.SelectedTab == tabThirdPart)
            {
                if (this.pnlPage.Visible)
                {
                    DisplayPage();
                }
                else
                    ShowThirdPartInfo();
            }
            else if (tabConfig.SelectedTab == tabPanel)
            {
                // A panel tab with no settings control shows nothing.
                if (UserRS232ThirdPartPanelSettingTmp != null)
                    UserRS232ThirdPartPanelSettingTmp.ShowInfo();
            }
            else if (tabConfig.SelectedTab == tabOtherRelaySetting)
            {
                ShowOtherRelaySetting();
            }
        }

        public void ShowOtherRelaySetting()
        {
            // isLoad covers numCount and the row adds, and is reset on both return paths.
            isLoad = true;
            numCount.Value = RS232Tmp.myOtherRelayCount;
            dgvOtherRelaySetting.Rows.Clear();

            // A count of 0 or less leaves the grid empty even if myOtherRelayList still has
            // entries.
            if (RS232Tmp.myOtherRelayCount <= 0)
            {
                isLoad = false;
                return;
            }

            for (int i = 0; i < RS232Tmp.myOtherRelayList.Count; i++)
            {
                DeviceCommon.RS232.OtherRelayInfo temp = RS232Tmp.myOtherRelayList[i];
                // Deleted entries are skipped, so a row index can differ from the list index; the
                // last cell carries the OtherRelayInfo itself so that each row maps back to its
                // entry.
                if (temp.isDelete)
                    continue;
                object[] row = new object[] { temp.Index, temp.Enable, temp.Remark, temp.ID1, temp.ID2, temp.ChannelCount, temp};
                dgvOtherRelaySetting.Rows.Add(row);
            }
            isLoad = false;
        }
    }
}
