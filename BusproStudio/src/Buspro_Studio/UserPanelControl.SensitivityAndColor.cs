/*
 * Builds the rows of the dgvColor grid for the panel held in PanelBasicTmp. Each row shows one
 * button's or light channel's ON and OFF colors, sensitivity, color mode and light type. The
 * device type picks the path. Colorful DLP panels list ButtonColorInfoList entries, filtered by
 * the page chosen in cbColorPage unless the type is also a Kulger type. Combination-capable button
 * panels walk loop numbers, with an optional second row per combined button. LED-backlight
 * multifunction devices list BackChannelLightColor, and all other panels list ButtonColorInfoList
 * with device-specific labels. Each row keeps its data object in the last cell, and two helpers
 * paint the color cells from it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// Clears and refills the grid on every call, so calling it again after PanelBasicTmp or
        /// cbColorPage changes replaces the rows instead of adding to them. clRGB and clLightType
        /// must each hold at least one item, because Items[0] is read for every row.
        /// </summary>
        private void ShowSensitivityAndColorSetup()
        {
            try
            {
                // Rows added before a failure stay in the grid, because the catch at the end only
                // logs.
                dgvColor.Rows.Clear();

                // This test runs first, so a type listed here never reaches the instruction-set
                // branches below, even if it also appears in their lists.
                if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    //变色NS指令集新变色面板通讯设置
                    if (cbColorPage.SelectedIndex < 0)
                    {
                        // With no page chosen the grid is left empty, since the rows were already
                        // cleared above.
                        return;
                    }

                    // Every entry is visited; which ones become rows depends on the Kulger test
                    // and the selected page below.
                    for (int i = 0; i < PanelBasicTmp.ButtonColorInfoList.Count; i++)
                    {
                        ButtonColorInfo temp = PanelBasicTmp.ButtonColorInfoList[i];
                        // Kulger types ignore PageID: each entry becomes a row labelled by its
                        // LoopID. Only the ON color cell is painted, so the OFF cell keeps the
                        // grid's default style.
                        if (DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                        {
                            //颜色灯
                            string bindTemp = ControlCommonCscont.myLanguageList[311].CurrentDisplay + temp.LoopID.ToString() + ":";
                            string brightness = clLightType.Items[0];//默认0
                            // Cell order is label, ON color, OFF color, sensitivity, color mode,
                            // light type, data object. It must match the grid's column order, and
                            // the painting code relies on columns 1 and 2 being the color cells.
                            // Sensitivity is fixed at "0" and both choice cells show their first
                            // item here.
                            object[] rowData = new object[] { bindTemp, "", "", "0", clRGB.Items[0], brightness, temp };
                            dgvColor.Rows.Add(rowData);
                            // RowCount - 1 addresses the row just added. Setting
                            // SelectionBackColor as well keeps the color visible while the row is
                            // selected.
                            dgvColor[1, dgvColor.RowCount - 1].Style.BackColor =
                                temp.ONColor;
                            dgvColor[1, dgvColor.RowCount - 1].Style.SelectionBackColor =
                                temp.ONColor;
                        }
                        else
                        {
                            //点光源
                            if (temp.PageID != cbColorPage.SelectedIndex + 1)
                            {
                                // PageID counts from 1 while SelectedIndex counts from 0. With the
                                // third page selected (index 2), only entries whose PageID is 3
                                // pass.
                                continue;
                            }
                            else
                            {
                                // The LoopID 0 entry of the page gives no row; its ON and OFF
                                // colors go to the PathColor of pnlShort1 and pnlShort2 instead.
                                if (temp.LoopID == 0 && !DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                                {
                                    //主页面须显示在按键上
                                    pnlShort1.PathColor = temp.ONColor;
                                    pnlShort2.PathColor = temp.OFFColor;
                                    continue;
                                }

                                // The label is the language text followed by the LoopID and a
                                // colon, e.g. LoopID 3 gives the text plus "3:".
                                string bindTemp = ControlCommonCscont.myLanguageList[228].CurrentDisplay + temp.LoopID.ToString() + ":";
                                string brightness = clLightType.Items[0];//默认0
                                object[] rowData = new object[] { bindTemp, "", "", "0", clRGB.Items[0], brightness, temp };
                                dgvColor.Rows.Add(rowData);
                                dgvColor[1, dgvColor.RowCount - 1].Style.BackColor =
                                    temp.ONColor;
                                dgvColor[1, dgvColor.RowCount - 1].Style.SelectionBackColor =
                                    temp.ONColor;
                                // Unlike the Kulger rows, the OFF cell is painted here too.
                                dgvColor[2, dgvColor.RowCount - 1].Style.BackColor =
                                    temp.OFFColor;
                                dgvColor[2, dgvColor.RowCount - 1].Style.SelectionBackColor =
                                    temp.OFFColor;
                            }
                        }
                    }
                }
                else
                {
                    //指令集
                    if (NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                        NormalPanelDeviceTypeList.FangYueWithoutGroup2ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                        NormalPanelDeviceTypeList.FangYueWithoutGroup4ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                        NormalPanelDeviceTypeList.FangYueWithoutGroup8ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        //带面板
                        for (int i = 1; i <= PanelBasicTmp.intMaxValue / 2; i++)
                        {
                            // Loop numbers run from 1 to intMaxValue / 2 with integer division, so
                            // intMaxValue 8 or 9 both give 1..4. Numbers above that half are
                            // looked up only as the second part of a combined button. A loop
                            // number with no matching entry produces no row, and its second part
                            // is skipped too.
                            if (PanelBasicTmp.ButtonColorInfoList.Where(p => p.LoopID == i).Count() > 0)
                            {
                                #region
                                // Only the first entry with this LoopID is used; any further
                                // entries with the same LoopID are ignored.
                                var ticntrlInfo1 = PanelBasicTmp.ButtonColorInfoList.Where(p => p.LoopID == i).FirstOrDefault();
                                if (ticntrlInfo1 != null)
                                {
                                    // A button flagged 1 in ButtonCombination gets the suffix
                                    // "-1:" and may get a second row below. The Count >= i test
                                    // keeps index i - 1 inside the list, so a short list simply
                                    // means no combination for that button.
                                    string bindTemp = ControlCommonCscont.myLanguageList[228].CurrentDisplay + i.ToString() + ((PanelBasicTmp.ButtonCombination.Count >= i && PanelBasicTmp.ButtonCombination[i - 1] == 1) ? "-1:" : ":");
                                    string icon = "";
                                    string statusTitle = "";
                                    string sensitivity = "0";
                                    string colorModeTemp = clRGB.Items[0];
                                    // A stored ColorMode beyond the clRGB items is written back to
                                    // 0 on the data object and the first item is shown. For
                                    // example, with 3 items a ColorMode of 5 becomes 0.
                                    if (ticntrlInfo1.ColorMode < clRGB.Items.Count)
                                        colorModeTemp = clRGB.Items[ticntrlInfo1.ColorMode];
                                    else
                                        ticntrlInfo1.ColorMode = 0;

                                    // Light type is not read from the entry on this path; the
                                    // first item is always shown.
                                    string intColoeTypeIndex = clLightType.Items[0];
                                    object[] rowData = new object[] { bindTemp, icon, statusTitle, sensitivity, colorModeTemp, intColoeTypeIndex, ticntrlInfo1 };
                                    dgvColor.Rows.Add(rowData);
                                    // icon and statusTitle are empty strings here, so both color
                                    // cells are always painted.
                                    if (icon != "N/A")
                                    {
                                        SetdgvColorONBackColor(dgvColor.RowCount - 1, ticntrlInfo1);
                                    }
                                    if (statusTitle != "N/A")
                                    {
                                        SetdgvColorOFFBackColor(dgvColor.RowCount - 1, ticntrlInfo1);
                                    }
                                }

                                #endregion

                                if (PanelBasicTmp.ButtonCombination.Count >= i && PanelBasicTmp.ButtonCombination[i - 1] == 1)
                                {
                                    // The second part lives at LoopID i + intMaxValue / 2. With
                                    // intMaxValue 8, button 2 looks for LoopID 6 and labels that
                                    // row "2-2:". If that entry is missing, no second row is
                                    // added.
                                    var ticntrlInfo2 = PanelBasicTmp.ButtonColorInfoList.Where(p => p.LoopID == i + PanelBasicTmp.intMaxValue / 2).FirstOrDefault();
                                    if (ticntrlInfo2 != null)
                                    {
                                        string bindTemp = ControlCommonCscont.myLanguageList[228].CurrentDisplay + i.ToString() + "-2:";
                                        string icon = "";
                                        string statusTitle = "";
                                        string sensitivity = "0";
                                        string colorModeTemp = clRGB.Items[0];
                                        if (ticntrlInfo2.ColorMode < clRGB.Items.Count)
                                            colorModeTemp = clRGB.Items[ticntrlInfo2.ColorMode];
                                        else
                                            ticntrlInfo2.ColorMode = 0;

                                        string intColoeTypeIndex = clLightType.Items[0];
                                        object[] rowData = new object[] { bindTemp, icon, statusTitle, sensitivity, colorModeTemp, intColoeTypeIndex, ticntrlInfo2 };
                                        dgvColor.Rows.Add(rowData);
                                        if (icon != "N/A")
                                        {
                                            SetdgvColorONBackColor(dgvColor.RowCount - 1, ticntrlInfo2);
                                        }
                                        if (statusTitle != "N/A")
                                        {
                                            SetdgvColorOFFBackColor(dgvColor.RowCount - 1, ticntrlInfo2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType) ||
                        MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                        MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                        MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType)||
                        MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        //LED背光
                        for (int i = 0; i < PanelBasicTmp.BackChannelLightColor.Count; i++)
                        {
                            // One row per backlight channel. The entry is handed to the same
                            // ON/OFF painting helpers as button entries, so it carries both
                            // colors.
                            var temp = PanelBasicTmp.BackChannelLightColor[i];
                            // The label is set in stages and the last matching assignment wins.
                            // For the two DraleLor types, channels are numbered i + 1, but indexes
                            // 1 and 2 are then replaced by language texts: four channels read "1",
                            // text 1047, text 131, "4". For MPL40E_TILE and XSD types, indexes 0
                            // to 3 get their own texts, overriding the earlier ones.
                            string bindTemp = ControlCommonCscont.myLanguageList[126].CurrentDisplay;
                            if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                                ||MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType))
                            {
                                int intLoopID = i + 1;
                                bindTemp = intLoopID.ToString();
                            }
                            if (i == 1)
                                bindTemp = ControlCommonCscont.myLanguageList[1047].CurrentDisplay;
                            else if (i == 2)
                                bindTemp = ControlCommonCscont.myLanguageList[131].CurrentDisplay;

                            if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType)||
                                MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                if (i == 0)
                                    bindTemp = ControlCommonCscont.myLanguageList[47].CurrentDisplay;
                                else if(i==1)
                                    bindTemp = ControlCommonCscont.myLanguageList[1078].CurrentDisplay;
                                else if (i == 2)
                                    bindTemp = ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                                else if (i == 3)
                                    bindTemp = ControlCommonCscont.myLanguageList[1079].CurrentDisplay;
                            }


                            string sensitivity = "0";
                            string icon = "";
                            // The OFF cell shows "N/A" and stays unpainted, except on XSD types,
                            // which clear the mark and so get both colors.
                            string statusTitle = "N/A";
                            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                statusTitle = "";
                            }

                            string colorModeTemp = clRGB.Items[0];
                            // Color mode and light type are not read from the entry here; both
                            // cells show their first item.
                            string intColoeTypeIndex = clLightType.Items[0];//无，默认选中

                            object[] rowData = new object[] { bindTemp, icon, statusTitle, sensitivity, colorModeTemp, intColoeTypeIndex, temp };
                            dgvColor.Rows.Add(rowData);
                            if (icon != "N/A")
                            {
                                SetdgvColorONBackColor(dgvColor.RowCount - 1, temp);
                            }
                            if (statusTitle != "N/A")
                            {
                                SetdgvColorOFFBackColor(dgvColor.RowCount - 1, temp);
                            }
                        }
                    }
                    else//NormalPanelDeviceTypeList
                    {
                        //普通面板
                        if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            // For FangYue21 types the sync-color label is shown only when there
                            // are at least two entries; other types leave its visibility
                            // unchanged.
                            if (PanelBasicTmp.ButtonColorInfoList.Count <= 1)//如果小于2个按键就不显示了
                            {
                                this.lbSyncColor.Visible = false;
                            }
                            else
                            {
                                this.lbSyncColor.Visible = true;
                            }
                        }
                        if (NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeriesWithSensorTriggleKey.Contains(PanelBasicTmp.DeviceType))
                        {
                            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                // Types that are also in the sensor-trigger series need at least
                                // three entries, and this second test overrides the first. With
                                // exactly two entries the label ends up hidden.
                                if (PanelBasicTmp.ButtonColorInfoList.Count <= 2)//如果小于3个按键就不显示了
                                {
                                    this.lbSyncColor.Visible = false;
                                }
                                else
                                {
                                    this.lbSyncColor.Visible = true;
                                }
                            }
                        }

                        for (int i = 0; i < PanelBasicTmp.ButtonColorInfoList.Count; i++)
                        {
                            #region
                            ButtonColorInfo temp = PanelBasicTmp.ButtonColorInfoList[i];
                            // The default label is text 228 plus the LoopID; FangYue21 types
                            // instead use text 2933 as a format string with the LoopID as its
                            // argument.
                            string bindTemp = ControlCommonCscont.myLanguageList[228].CurrentDisplay + temp.LoopID.ToString() + ":";
                            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                bindTemp = string.Format(ControlCommonCscont.myLanguageList[2933].CurrentDisplay, temp.LoopID.ToString());
                            }
                            // For the sensor-trigger series, the entry at position
                            // myButtonList.Count - 1 is skipped; with 5 buttons, the entry at
                            // index 4 gets no row. The position comes from myButtonList, not from
                            // ButtonColorInfoList.
                            if (NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeriesWithSensorTriggleKey.Contains(PanelBasicTmp.DeviceType)
                                && i == PanelBasicTmp.myButtonList.Count - 1)
                            {
                                continue;
                            }
                            else
                            {

                                // Device-specific labels go by position i, not by LoopID, and
                                // positions past the listed ones keep the default label. Because
                                // of the else-if chain, a type in several lists takes labels only
                                // from the first list it matches.
                                if (HotelACPanelDeviceTypeList.mintHotelNewACDeviceType.Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (i == 0)
                                        bindTemp = ControlCommonCscont.myLanguageList[269].CurrentDisplay;
                                    else if (i == 1)
                                        bindTemp = ControlCommonCscont.myLanguageList[270].CurrentDisplay;
                                    else if (i == 2)
                                        bindTemp = ControlCommonCscont.myLanguageList[271].CurrentDisplay;
                                    else if (i == 3)
                                        bindTemp = ControlCommonCscont.myLanguageList[272].CurrentDisplay;
                                    else if (i == 4)
                                        bindTemp = ControlCommonCscont.myLanguageList[273].CurrentDisplay;
                                    else if (i == 5)
                                        bindTemp = ControlCommonCscont.myLanguageList[576].CurrentDisplay;
                                }
                                else if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3081.Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (i == 0)
                                        bindTemp = ControlCommonCscont.myLanguageList[985].CurrentDisplay;
                                    else if (i == 1)
                                        bindTemp = ControlCommonCscont.myLanguageList[986].CurrentDisplay;
                                    else if (i == 2)
                                        bindTemp = ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-1";
                                }
                                else if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3082.Contains(PanelBasicTmp.DeviceType) ||
                                    DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3077.Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (i == 0)
                                        bindTemp = ControlCommonCscont.myLanguageList[988].CurrentDisplay;
                                    else if (i == 1)
                                        bindTemp = ControlCommonCscont.myLanguageList[985].CurrentDisplay;
                                    else if (i == 2)
                                        bindTemp = ControlCommonCscont.myLanguageList[986].CurrentDisplay;
                                }
                                else if (DoorbellDeviceTypeList.minDoorBellSpecialColorDeviceType.Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (i == 0)
                                        bindTemp = ControlCommonCscont.myLanguageList[988].CurrentDisplay;
                                    else if (i == 1)
                                        bindTemp = ControlCommonCscont.myLanguageList[989].CurrentDisplay;
                                    else if (i == 2)
                                        bindTemp = ControlCommonCscont.myLanguageList[985].CurrentDisplay;
                                    else if (i == 3)
                                        bindTemp = ControlCommonCscont.myLanguageList[986].CurrentDisplay;

                                    // Within the special color doorbells, 3084 and 3092 types
                                    // relabel positions 2 and 3 again with numbered suffixes,
                                    // replacing texts 985 and 986.
                                    if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3084.Contains(PanelBasicTmp.DeviceType))
                                    {
                                        if (i == 2)
                                            bindTemp = $"{ControlCommonCscont.myLanguageList[334].CurrentDisplay}-2";//唤醒按键
                                        else if (i == 3)
                                            bindTemp = $"{ControlCommonCscont.myLanguageList[334].CurrentDisplay}-3";//唤醒按键
                                    }
                                    else if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3092.Contains(PanelBasicTmp.DeviceType))
                                    {
                                        if (i == 2)
                                            bindTemp = $"{ControlCommonCscont.myLanguageList[334].CurrentDisplay}-1";//唤醒按键
                                        else if (i == 3)
                                            bindTemp = $"{ControlCommonCscont.myLanguageList[334].CurrentDisplay}-2";//唤醒按键
                                    }
                                }

                                // Sensitivity is read by position only when the clSensitivity
                                // column is visible and SensitivityList has an entry at i;
                                // otherwise "0" is shown. A list of 3 values leaves the fourth row
                                // at "0".
                                string sensitivity = "0";
                                if (clSensitivity.Visible)
                                {
                                    if (PanelBasicTmp.SensitivityList.Count > i)
                                    {
                                        sensitivity = PanelBasicTmp.SensitivityList[i].ToString();
                                    }
                                }

                                // These overrides apply even after a value was read: 3085 card
                                // readers mark only position 4 as "N/A", and 3072 card readers
                                // mark every position from 1 on.
                                if (HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3085.Contains(PanelBasicTmp.DeviceType) && i == 4)
                                    sensitivity = "N/A";
                                else if (HotelCardReaderDeviceTypeList.CardReaderSpecialDevice3072.Contains(PanelBasicTmp.DeviceType) && i >= 1)
                                    sensitivity = "N/A";

                                // "N/A" in the icon cell also stops the ON color from being
                                // painted; for new hotel AC type 3 this holds from position 2 on.
                                string icon = "";
                                if (HotelACPanelDeviceTypeList.mintHotelNewACDeviceType3.Contains(PanelBasicTmp.DeviceType) && i >= 2)
                                    icon = "N/A";
                                string statusTitle = "";
                                // Likewise, "N/A" in the OFF cell stops OFF painting, here for
                                // positions 2 and above on these doorbells.
                                if (DoorbellDeviceTypeList.minDoorBellSpecialColorDeviceType.Contains(PanelBasicTmp.DeviceType) && i > 1)
                                    statusTitle = "N/A";
                                else if (DoorbellDeviceTypeList.minDoorBellDeviceTypeSpecial3082.Contains(PanelBasicTmp.DeviceType) && i > 1)
                                    statusTitle = "N/A";

                                string colorModeTemp = clRGB.Items[0];
                                // Only RGB-mode types show the stored ColorMode, and out-of-range
                                // values are written back as 0. Other types show the first item
                                // and their stored value is left alone.
                                if (NormalPanelDeviceTypeList.minWithRGBModePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (temp.ColorMode < clRGB.Items.Count)
                                        colorModeTemp = clRGB.Items[temp.ColorMode];
                                    else
                                        temp.ColorMode = 0;
                                }

                                string intColoeTypeIndex = clLightType.Items[0];
                                // The same rule applies to ColorType against clLightType, on types
                                // that allow a light-type change.
                                if (NormalPanelDeviceTypeList.minPanelDeviceTypeWithLightTypeChange
                                    .Contains(PanelBasicTmp.DeviceType))
                                {
                                    if (temp.ColorType < clLightType.Items.Count)
                                        intColoeTypeIndex = clLightType.Items[temp.ColorType];
                                    else
                                        temp.ColorType = 0;
                                }

                                // The entry itself goes into the last cell, so the row keeps a
                                // reference to its ButtonColorInfo.
                                object[] rowData = new object[] { bindTemp, icon, statusTitle, sensitivity, colorModeTemp, intColoeTypeIndex, temp };
                                dgvColor.Rows.Add(rowData);
                                if (icon != "N/A")
                                {
                                    SetdgvColorONBackColor(dgvColor.RowCount - 1, temp);
                                }
                                if (statusTitle != "N/A")
                                {
                                    SetdgvColorOFFBackColor(dgvColor.RowCount - 1, temp);
                                }
                            }
                            #endregion
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure ends the build with the rows added so far and is written only to the
                // debug output; nothing is shown to the user.
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Paints column 1 of the given row with the entry's ON color for both normal and selected
        /// state; RowIndex must be an existing row.
        /// </summary>
        private void SetdgvColorONBackColor(int RowIndex, ButtonColorInfo temp)
        {
            dgvColor[1, RowIndex].Style.BackColor = temp.ONColor;
            dgvColor[1, RowIndex].Style.SelectionBackColor = temp.ONColor;
        }

        /// <summary>
        /// Same as above for column 2 with the entry's OFF color.
        /// </summary>
        private void SetdgvColorOFFBackColor(int RowIndex, ButtonColorInfo temp)
        {
            dgvColor[2, RowIndex].Style.BackColor = temp.OFFColor;
            dgvColor[2, RowIndex].Style.SelectionBackColor = temp.OFFColor;
        }
    }
}
