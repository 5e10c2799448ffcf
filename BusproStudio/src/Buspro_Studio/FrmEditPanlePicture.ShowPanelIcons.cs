/*
 * Fills the icon editor with the images of the panel held in PanelBasicTmp, one image slot per
 * entry. For DLP device types it decodes the stored ON and OFF pictures straight into named
 * picture boxes. For the Enviro, FZDLP and MatalMultiFunction families it builds one dgvIcon row
 * per slot instead. Each row's device address comes from fixed region offsets and, depending on
 * the family, from cbChooseType, cbLanguage, page data or image sizes. The IconInfo in
 * PanelBasicTmp.myIconInfo with that address (and, for the MatalMultiFunction types, matching type
 * fields) is shown if present; otherwise a placeholder is appended, so every listed slot has an
 * object in the list. myLanguageList supplies the row labels.
 */
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using myCustonForm;
using LinkGateWay;
using System.Linq;
using System.Timers;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : CustomForm
    {
        /// <summary>
        /// Chooses one display path from the device type of PanelBasicTmp, then, for grid-based
        /// panels, from cbChooseType. The method has a side effect as well as a display role: each
        /// grid slot with no matching IconInfo gets a new placeholder in myIconInfo. Later calls
        /// find those placeholders by the same address and type tests instead of adding duplicates.
        /// The DLP path only reads myIconInfo and creates nothing.
        /// </summary>
        private void showDownloadPanelIcons()
        {
            // With no panel loaded the method returns without touching any control, so pnlDIY, the
            // context menu and the grid keep their previous state.
            if (PanelBasicTmp != null)
            {
                // pnlDIY is made visible on every call and hidden again further down only for
                // Enviro panels in the new-mode list, so its visibility follows the current device
                // rather than an earlier one.
                pnlDIY.Visible = true;

                // StartAddress is shared by the Enviro and FZDLP paths. Each slot overwrites it
                // before use, and the list-icon and font views reset it to 0 per entry so that 0
                // can mean that no address was found.
                int StartAddress = 0;

                // The grid's context menu is dropped up front and reattached (as cmsFloor) only
                // for new-mode Enviro panels, so other device types never show it.
                dgvIcon.ContextMenuStrip = null;

                #region DLP
                // DLP panels are recognised by membership in any of three device-type lists. They
                // are shown in the fixed picture-box grid, and dgvIcon is neither cleared nor
                // filled on this path.
                if (DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                    DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                    DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(PanelBasicTmp.DeviceType))
                {
                    // i runs over pages 1 to 4 and j over loops 1 to 4, and they are matched
                    // against PageID and LoopID of the stored icons. That gives sixteen ON/OFF
                    // picture-box pairs.
                    for (int i = 1; i <= 4; i++)
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            #region pnlx
                            // Box names are built as pnl, the page, ON or OFF, then the loop; page
                            // 2, loop 3 gives pnl2ON3 and pnl2OFF3.
                            string name = "pnl" + i.ToString() + "ON" + j.ToString();
                            string name2 = "pnl" + i.ToString() + "OFF" + j.ToString();

                            // Controls.Find with true searches nested containers too. Find returns
                            // an empty array when no control has the name, so indexing [0] needs
                            // every one of the thirty-two boxes to exist.
                            PictureBox pb1 = this.Controls.Find(name, true)[0] as PictureBox;
                            PictureBox pb2 = this.Controls.Find(name2, true)[0] as PictureBox;
                            // A blank bitmap twice DLPImageWidth wide and DLPImageHeight high is
                            // the default. A slot with no stored ON data therefore still gets a
                            // fresh empty picture rather than keeping one from an earlier device.
                            Image image = new Bitmap(PanelBasicTmp.DLPImageWidth * 2, PanelBasicTmp.DLPImageHeight);

                            //图片ON
                            if (PanelBasicTmp.myIconInfo.Where(p => p.PageID == i && p.LoopID == j && p.IconType == 1).Count() > 0)
                            {
                                // IconType 1 picks the ON picture for this page and loop; if
                                // several icons share those keys, only the first is used.
                                IconInfo icon = PanelBasicTmp.myIconInfo.Where(p => p.PageID == i && p.LoopID == j && p.IconType == 1).FirstOrDefault();
                                // An icon whose ImageData is null or empty leaves the blank
                                // default in place.
                                if (icon.ImageData != null && icon.ImageData.Count > 0)
                                {
                                    // ByteToImage is given the same doubled width and the height
                                    // of the blank default, plus the device type.
                                    image = CommonFunction.ByteToImage(icon.ImageData.ToArray(), PanelBasicTmp.DLPImageWidth * 2, PanelBasicTmp.DLPImageHeight, PanelBasicTmp.DeviceType);
                                }
                            }
                            // If ByteToImage returned null, the box keeps whatever image it
                            // already had instead of being cleared.
                            if (image != null) pb1.Image = image;
                            //图片OFF
                            image = new Bitmap(PanelBasicTmp.DLPImageWidth * 2, PanelBasicTmp.DLPImageHeight);
                            // The OFF picture repeats the same steps with IconType 0 and a new
                            // blank bitmap, so the ON image is never reused as the OFF default.
                            if (PanelBasicTmp.myIconInfo.Where(p => p.PageID == i && p.LoopID == j && p.IconType == 0).Count() > 0)
                            {
                                IconInfo icon = PanelBasicTmp.myIconInfo.Where(p => p.PageID == i && p.LoopID == j && p.IconType == 0).FirstOrDefault();
                                if (icon.ImageData != null && icon.ImageData.Count > 0)
                                {
                                    image = CommonFunction.ByteToImage(icon.ImageData.ToArray(), PanelBasicTmp.DLPImageWidth * 2, PanelBasicTmp.DLPImageHeight, PanelBasicTmp.DeviceType);
                                }
                            }
                            if (image != null) pb2.Image = image;
                            #endregion
                        }
                    }
                }
                #endregion
                else
                {
                    #region ENVIRO

                    // Reached only when the DLP test failed; the region directives between the if
                    // and the else do not break the chain. Enviro panels in the new-panel list are
                    // handled here, and the other families follow as further else-ifs.
                    if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // New-mode Enviro panels hide pnlDIY and use cmsFloor as the grid's
                        // context menu; other Enviro panels keep the visible panel and no menu.
                        if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            pnlDIY.Visible = false;
                            dgvIcon.ContextMenuStrip = cmsFloor;
                        }

                        // From here on the grid is rebuilt from scratch. Row numbers come from
                        // dgvIcon.RowCount + 1, so they count up again after this clear.
                        dgvIcon.Rows.Clear();

                        object[] value = null;

                        // imgP is reused for every row and reset to null before each slot, so a
                        // slot with no stored image shows an empty cell rather than the previous
                        // slot's picture.
                        Image imgP = null;

                        // Index 0 lists one picture per page (272*480 or 480*272), index 1 the
                        // 46*46 list icons and index 2 the 80*24 font images. Any other index
                        // leaves the grid empty after the clear.
                        if (cbChooseType.SelectedIndex == 0)
                        {
                            if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                // The type test guards the EnviroPanel casts below; a panel of
                                // another class in the new-mode list ends up with an empty grid.
                                if (PanelBasicTmp is EnviroPanel)
                                {
                                    // pageMaxID is taken from the largest PageID in
                                    // ButtonInPageInfoList, and Max on an empty sequence would
                                    // throw. The count test avoids that, so with no button entries
                                    // no page rows are shown.
                                    if (ButtonInPageInfoList.Count > 0)
                                    {
                                        // pageMaxID stays 0 when the page loop is skipped, which
                                        // places the extra row after the loop at the first page
                                        // address.
                                        byte pageMaxID = 0;
                                        // isHorizontal is set as soon as any page has a horizontal
                                        // button and is never cleared. The extra row after the
                                        // loop is therefore horizontal whenever at least one page
                                        // was, while ratio is reset for each page.
                                        bool isHorizontal = false;

                                        // For HKVersionPanelStyle 43 the per-page rows are
                                        // skipped. Style 43 is also in the list tested after the
                                        // loop, so such panels show only the single extra row at
                                        // 269744, with PageID 1 and the 272*480 ratio.
                                        if ((PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 43)
                                        {
                                            // Pages are assumed to run from 1 up to the highest
                                            // PageID; a number with no buttons in between still
                                            // gets its own row.
                                            pageMaxID = ButtonInPageInfoList.Select(p => p.PageID).Max();

                                            for (byte p = 1; p <= pageMaxID; p++)
                                            {
                                                string ratio = "272*480";

                                                // A page counts as horizontal when any of its
                                                // buttons has isHorizontal set, and its size text is
                                                // then swapped to 480*272.
                                                if (ButtonInPageInfoList.Where(s => s.PageID == p && s.isHorizontal).Count() > 0)
                                                {
                                                    isHorizontal = true;
                                                    ratio = "480*272";
                                                }
                                                imgP = null;

                                                // Page pictures sit 65280 apart from 269744: page 1
                                                // at 269744, page 2 at 335024, page 3 at 400304.
                                                StartAddress = 269744 + 65280 * (p - 1);
                                                IconInfo icon = null;

                                                // Existing icons are matched by LoopID alone, which
                                                // holds the address on this path. A stored icon
                                                // without arayImageSource data leaves imgP null.
                                                if (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).Count() > 0)
                                                {
                                                    icon = (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).FirstOrDefault());
                                                    if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                                                    {
                                                        imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                                                    }
                                                }
                                                else
                                                {
                                                    // With no icon at the address, a placeholder with
                                                    // that address, this page and IconType 0 is appended
                                                    // to myIconInfo. A later call then finds it by the
                                                    // same address instead of adding another.
                                                    icon = new IconInfo();
                                                    icon.LoopID = StartAddress;
                                                    icon.PageID = p;
                                                    icon.IconType = 0;
                                                    PanelBasicTmp.myIconInfo.Add(icon);
                                                }

                                                // The label is language entry 255 followed directly
                                                // by the page number, with no separator.
                                                string display4 = CommonUserControl.ControlCommonCscont.myLanguageList[255].CurrentDisplay + p;
                                                // Cells in order are the sequence number, the label,
                                                // the size text, the preview, three empty cells, the
                                                // address three times, and the IconInfo the row
                                                // edits. Every row built in this method uses this
                                                // eleven-cell layout.
                                                value = new object[]{dgvIcon.RowCount + 1,
                                        display4,
                                        ratio,
                                        imgP,
                                        null,
                                        null,
                                        null,
                                        StartAddress,
                                        StartAddress,
                                        StartAddress,
                                        icon};

                                                dgvIcon.Rows.Add(value);
                                            }
                                        }

                                        // The negated chain of inequality tests is true exactly
                                        // when HKVersionPanelStyle equals one of the listed styles
                                        // or equals 240. For any other style, no extra row follows
                                        // the page rows.
                                        if (!((PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 2 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 11 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 12 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 22 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 24 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 36 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 41 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 43 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 42 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 51 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 52 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 53 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 54 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 55 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 56 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 57 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 58 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 63 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 65 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 66 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 67 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 68 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 72 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 73 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 75 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 78 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 82 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 84 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 85 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 86 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 87 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 92 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 93 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 94 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 95 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 98 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 101 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 102 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 105 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 106 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 109 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 110 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 112 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 113 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 114 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 115 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 206 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 208 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 209 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 210 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 211 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 224 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 226 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 228 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 229 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 230 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 232 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 233 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 235 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 236 &&
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle != 239) ||
                                            (PanelBasicTmp as EnviroPanel).HKVersionPanelStyle == 240)
                                        {
                                            // The extra row is portrait unless some page had a
                                            // horizontal button, as tracked by isHorizontal.
                                            string ratio = "272*480";

                                            if (isHorizontal)
                                            {
                                                ratio = "480*272";
                                            }
                                            imgP = null;

                                            // The extra slot follows the last page: with pageMaxID
                                            // 3 it lies at 269744 + 65280 * 3 = 465584.
                                            StartAddress = 269744 + 65280 * pageMaxID;
                                            IconInfo icon = null;

                                            if (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).Count() > 0)
                                            {
                                                icon = (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).FirstOrDefault());
                                                if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                                                {
                                                    imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                                                }
                                            }
                                            else
                                            {
                                                icon = new IconInfo();
                                                icon.LoopID = StartAddress;
                                                // Its placeholder takes the page number after the
                                                // last page, for example 4 when pageMaxID is 3.
                                                icon.PageID = (byte)(pageMaxID + 1);
                                                icon.IconType = 0;
                                                PanelBasicTmp.myIconInfo.Add(icon);
                                            }

                                            // This row is labelled by language entry 1855 rather
                                            // than by a page number.
                                            string display4 = CommonUserControl.ControlCommonCscont.myLanguageList[1855].CurrentDisplay;
                                            value = new object[]{dgvIcon.RowCount + 1,
                                        display4,
                                        ratio,
                                        imgP,
                                        null,
                                        null,
                                        null,
                                        StartAddress,
                                        StartAddress,
                                        StartAddress,
                                        icon};

                                            dgvIcon.Rows.Add(value);
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Enviro panels outside the new-mode list always get seven
                                // portrait rows. ButtonInPageInfoList is not consulted for them.
                                string ratio = "272*480";

                                // 显示各层255picture
                                for (int i = 0; i < 7; i++)
                                {
                                    imgP = null;

                                    // These slots start at 567652 and are also 65280 apart, so i =
                                    // 6 lands at 567652 + 391680 = 959332.
                                    StartAddress = 567652 + i * 65280;
                                    IconInfo icon = null;

                                    if (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).Count() > 0)
                                    {
                                        icon = (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).FirstOrDefault());
                                        if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                                        {
                                            imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                                        }
                                    }
                                    else
                                    {
                                        icon = new IconInfo();
                                        icon.LoopID = StartAddress;
                                        // PageID is i + 1, so the seven placeholders are numbered
                                        // 1 to 7.
                                        icon.PageID = (byte)(i + 1);
                                        icon.IconType = 0;
                                        PanelBasicTmp.myIconInfo.Add(icon);
                                    }

                                    // Labels come from the seven consecutive language entries 1851
                                    // to 1857.
                                    value = new object[]{dgvIcon.RowCount + 1,
                                CommonUserControl.ControlCommonCscont.myLanguageList[1851+i].CurrentDisplay,
                                ratio,
                                imgP,
                                null,
                                null,
                                null,
                                StartAddress,
                                StartAddress,
                                StartAddress,
                                icon};

                                    dgvIcon.Rows.Add(value);
                                }
                            }

                        }

                        #region List Font

                        else if (cbChooseType.SelectedIndex == 1)
                        {
                            // New-mode panels take their list icons from the page chosen in
                            // cbChoosePage. Its change handler is called directly with a null
                            // EventArgs, and nothing else is added to the grid here.
                            if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                cbChoosePage_SelectedIndexChanged(cbChoosePage, null);
                            }
                            else
                            {
                                (PanelBasicTmp as EnviroPanel).ReadPageInfo();
                                // 显示所有IconList
                                foreach (EnviroPanel.PageInfo p in (PanelBasicTmp as EnviroPanel).myPageInfo)
                                {
                                    // Every icon ID on every page of myPageInfo yields at most one
                                    // row, in page order and then list order. i + 1 is the icon's
                                    // position within its page and appears in the label.
                                    for (int i = 0; i < p.IConList.Count; i++)
                                    {
                                        imgP = null;
                                        // StartAddress is reset for each entry. It stays 0 when
                                        // the ID fits none of the ranges below, and such entries
                                        // are skipped.
                                        StartAddress = 0;

                                        byte LightID = p.IConList[i];

                                        // Only IDs from LightIDStart to ToLink are considered; IDs
                                        // outside that span get no row, even when they fall in a
                                        // range tested below.
                                        if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ToLink)
                                        {
                                            // Device types in the BJYH list map only the light
                                            // range, as consecutive slots 4232 apart from 1416292.
                                            // AC, FH, music and link IDs get no row for them.
                                            if (EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                                            {
                                                if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).LightIDEnd)
                                                {
                                                    StartAddress = 1416292 + (LightID - (PanelBasicTmp as EnviroPanel).LightIDStart) * 4232;
                                                }
                                            }
                                            else
                                            {
                                                // Order matters here. ID 1 is caught first and gets
                                                // 1416292 even if it also lies in the light range,
                                                // and the remaining ranges are tried in turn with
                                                // the first match winning.
                                                if (LightID == 1)
                                                {
                                                    StartAddress = 1416292;
                                                }
                                                else if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).LightIDEnd)
                                                {
                                                    // Light slots start at 1454380 and are 4232 apart:
                                                    // with LightIDStart 3, ID 5 maps to 1454380 + 2 *
                                                    // 4232 = 1462844.
                                                    StartAddress = 1454380 + (LightID - (PanelBasicTmp as EnviroPanel).LightIDStart) * 4232;
                                                }
                                                else if ((PanelBasicTmp as EnviroPanel).ACIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ACIDEnd)
                                                {
                                                    // AC slots start after MaxLight light slots; with
                                                    // MaxLight 20, the first AC ID maps to 1454380 +
                                                    // 84640 = 1539020.
                                                    StartAddress = 1454380 + 4232 * (PanelBasicTmp as EnviroPanel).MaxLight + (LightID - (PanelBasicTmp as EnviroPanel).ACIDStart) * 4232;
                                                }
                                                else if ((PanelBasicTmp as EnviroPanel).FHIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).FHIDEnd)
                                                {
                                                    // FH slots begin a fixed 38088 + 33856 = 71944 past
                                                    // the first AC slot; with MaxLight 20 the first FH
                                                    // ID maps to 1610964. The step is a constant and
                                                    // does not depend on ACIDEnd.
                                                    StartAddress = 1454380 + 4232 * (PanelBasicTmp as EnviroPanel).MaxLight + 38088 + 33856 + (LightID - (PanelBasicTmp as EnviroPanel).FHIDStart) * 4232;
                                                }
                                                else if ((PanelBasicTmp as EnviroPanel).MusicIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).MusicIDEnd)
                                                {
                                                    // Music slots add a further 38088 + 42320 = 80408
                                                    // after the FH start.
                                                    StartAddress = 1454380 + 4232 * (PanelBasicTmp as EnviroPanel).MaxLight + 38088 + 33856 + 38088 + 42320 + (LightID - (PanelBasicTmp as EnviroPanel).MusicIDStart) * 4232;
                                                }
                                                else if ((PanelBasicTmp as EnviroPanel).FrmLink <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ToLink)
                                                {
                                                    // Link slots add 38088 + 16928 + 296240 = 351256
                                                    // after the music start. The later blocks are
                                                    // chained from these constants, so changing one
                                                    // moves every range after it.
                                                    StartAddress = 1454380 + 4232 * (PanelBasicTmp as EnviroPanel).MaxLight + 38088 + 33856 + 38088 + 42320 + 38088 + 16928 + 296240 + (LightID - (PanelBasicTmp as EnviroPanel).FrmLink) * 4232;
                                                }
                                            }

                                            // Only IDs that received an address produce a row and,
                                            // if needed, a placeholder.
                                            if (StartAddress != 0)
                                            {
                                                IconInfo icon = null;

                                                if (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).Count() > 0)
                                                {
                                                    icon = (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).FirstOrDefault());
                                                    if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                                                    {
                                                        imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                                                    }
                                                }
                                                else
                                                {
                                                    icon = new IconInfo();
                                                    icon.LoopID = StartAddress;
                                                    icon.PageID = p.PageID;
                                                    // List-icon placeholders carry IconType 1 and the
                                                    // PageID of the page entry. An icon already stored
                                                    // at the address is used as it is.
                                                    icon.IconType = 1;
                                                    PanelBasicTmp.myIconInfo.Add(icon);
                                                }

                                                // The label takes the form [entry 255-PageID]
                                                // followed by entry 1216, a dash and the icon's
                                                // 1-based position on its page.
                                                string display4 = "[" + CommonUserControl.ControlCommonCscont.myLanguageList[255].CurrentDisplay + "-" + p.PageID + "]" + CommonUserControl.ControlCommonCscont.myLanguageList[1216].CurrentDisplay + "-" + (i + 1);
                                                // Every list icon is shown with the fixed size text
                                                // 46*46.
                                                value = new object[]{dgvIcon.RowCount + 1,
                                            display4,
                                            "46*46",
                                            imgP,
                                            null,
                                            null,
                                            null,
                                            StartAddress,
                                            StartAddress,
                                            StartAddress,
                                            icon};

                                                dgvIcon.Rows.Add(value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Font
                        else if (cbChooseType.SelectedIndex == 2)
                        {
                            (PanelBasicTmp as EnviroPanel).ReadPageInfo();
                            // 显示所有IconList
                            foreach (EnviroPanel.PageInfo p in (PanelBasicTmp as EnviroPanel).myPageInfo)
                            {
                                // The font view walks the same pages and IDs as the list-icon view
                                // but maps them into the area starting at FontStartAddress, with
                                // slots 3840 apart. It does not test the new-mode list, so it runs
                                // for every Enviro panel on this path.
                                for (int i = 0; i < p.IConList.Count; i++)
                                {
                                    imgP = null;
                                    StartAddress = 0;

                                    byte LightID = p.IConList[i];

                                    if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ToLink)
                                    {
                                        if (EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                                        {
                                            if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).LightIDEnd)
                                            {
                                                // For BJYH device types only light IDs are mapped,
                                                // one 3840 slot each from FontStartAddress.
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + (LightID - (PanelBasicTmp as EnviroPanel).LightIDStart) * 3840;
                                            }
                                        }
                                        else
                                        {
                                            // IDs 1 and 2 are tested before the ranges. ID 1 takes
                                            // the first slot and ID 2 the slot 9 * 3840 = 34560
                                            // further on, and both win over any range they also
                                            // fall in.
                                            if (LightID == 1)
                                            {
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress;
                                            }
                                            else if (LightID == 2)
                                            {
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 3840 * 9;
                                            }
                                            else if ((PanelBasicTmp as EnviroPanel).LightIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).LightIDEnd)
                                            {
                                                // Light IDs start 38400 (ten 3840 slots) past
                                                // FontStartAddress.
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 38400 + (LightID - (PanelBasicTmp as EnviroPanel).LightIDStart) * 3840;
                                            }
                                            else if ((PanelBasicTmp as EnviroPanel).ACIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ACIDEnd)
                                            {
                                                // Example: with MaxLight 20, ACIDStart 30 and ID 31,
                                                // the address is FontStartAddress + 38400 + 76800 +
                                                // 3840 = FontStartAddress + 119040.
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 38400 + 3840 * (PanelBasicTmp as EnviroPanel).MaxLight + (LightID - (PanelBasicTmp as EnviroPanel).ACIDStart) * 3840;
                                            }
                                            else if ((PanelBasicTmp as EnviroPanel).FHIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).FHIDEnd)
                                            {
                                                // The FH, music and link blocks each add one more
                                                // fixed 34560 step past the first AC slot, so FH
                                                // starts 34560, music 69120 and link 103680 beyond
                                                // it.
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 38400 + 3840 * (PanelBasicTmp as EnviroPanel).MaxLight + (34560) + (LightID - (PanelBasicTmp as EnviroPanel).FHIDStart) * 3840;
                                            }
                                            else if ((PanelBasicTmp as EnviroPanel).MusicIDStart <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).MusicIDEnd)
                                            {
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 38400 + 3840 * (PanelBasicTmp as EnviroPanel).MaxLight + (34560) + (34560) + (LightID - (PanelBasicTmp as EnviroPanel).MusicIDStart) * 3840;
                                            }
                                            else if ((PanelBasicTmp as EnviroPanel).FrmLink <= LightID && LightID <= (PanelBasicTmp as EnviroPanel).ToLink)
                                            {
                                                StartAddress = (PanelBasicTmp as EnviroPanel).FontStartAddress + 38400 + 3840 * (PanelBasicTmp as EnviroPanel).MaxLight + (34560) + (34560) + (34560) + (LightID - (PanelBasicTmp as EnviroPanel).FrmLink) * 3840;
                                            }
                                        }

                                        // As in the list-icon view, an entry that got no address
                                        // is skipped.
                                        if (StartAddress != 0)
                                        {
                                            IconInfo icon = null;

                                            if (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).Count() > 0)
                                            {
                                                icon = (PanelBasicTmp.myIconInfo.Where(c => (c.LoopID) == StartAddress).FirstOrDefault());
                                                if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                                                {
                                                    imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                                                }
                                            }
                                            else
                                            {
                                                icon = new IconInfo();
                                                icon.LoopID = StartAddress;
                                                icon.PageID = p.PageID;
                                                // Font placeholders are marked IconType 2, though
                                                // lookups on this path still match by address alone.
                                                icon.IconType = 2;
                                                PanelBasicTmp.myIconInfo.Add(icon);
                                            }

                                            string display4 = "[" + CommonUserControl.ControlCommonCscont.myLanguageList[255].CurrentDisplay + "-" + p.PageID + "]" + CommonUserControl.ControlCommonCscont.myLanguageList[1216].CurrentDisplay + "-" + (i + 1);
                                            // Font rows use the same label format as list icons
                                            // but show the fixed size text 80*24.
                                            value = new object[]{dgvIcon.RowCount + 1,
                                        display4,
                                        "80*24",
                                        imgP,
                                        null,
                                        null,
                                        null,
                                        StartAddress,
                                        StartAddress,
                                        StartAddress,
                                        icon};

                                            dgvIcon.Rows.Add(value);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    else if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        // FZDLP panels rebuild the grid from fixed memory regions, with
                        // cbChooseType picking the region and cbLanguage the language slot where
                        // it applies.
                        dgvIcon.Rows.Clear();

                        // The regions are laid out back to back from 2097152, each start being the
                        // previous start plus that region's length. Pages are at 2442752, key text
                        // at 2585312, reserved at 5073632 and type 7 at 5075232, running up to
                        // 5389852 for type12Extra. Changing any length shifts every region after
                        // it.
                        int baseAddress = 2097152;
                        // The page region is 142560 = 27 * 5280 long, which the index-0 formula
                        // fills for nine rows when cbLanguage.SelectedIndex stays within 0 to 2.
                        int pageAddress = baseAddress + 345600;
                        // The key-text region is 2488320 = 216 * 11520 long, that is six types of
                        // 36 slots each.
                        int keyTextAddress = pageAddress + 142560;
                        int reservedAddress = keyTextAddress + 2488320;
                        int type7Address = reservedAddress + 1600;
                        // Each type region's length equals its slot count times its slot spacing:
                        // type 7 holds fourteen slots 6496 apart, which makes 90944.
                        int type7ExtraAddress = type7Address + 90944;
                        // The type 7 extra block is 8242 long: 1242 + 2940 + 2940 + 560 + 560, one
                        // entry per extra row.
                        int type8Address = type7ExtraAddress + 8242;
                        int type8ExtraAddress = type8Address + 71456;
                        int type9Address = type8ExtraAddress + 3900;
                        int type10Address = type9Address + 58464;
                        int type11Address = type10Address + 5236;
                        int type11ExtraAddress = type11Address + 24354;
                        int type12Address = type11ExtraAddress + 3224;
                        int type12ExtraAddress = type12Address + 48800;

                        // imgF is set to null for every slot and nothing on this path loads it, so
                        // preview cells for these rows start empty even when an icon exists.
                        Image imgF = null;

                        if (cbChooseType.SelectedIndex == 0)
                        {
                            for (int i = 0; i < 9; i++)
                            {
                                imgF = null;
                                // Rows interleave with languages: row i in language L sits at slot
                                // i * 3 + L. With language 1, row 2 is at 2442752 + 5280 * 7 =
                                // 2479712.
                                StartAddress = pageAddress + 5280 * (i * 3 + cbLanguage.SelectedIndex);
                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    // FZDLP placeholders carry the cbChooseType index as IconType
                                    // (0, then 1 for indexes 1 to 6, then 7 to 12) and no PageID.
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 0;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                // Rows 0 to 5 are page labels with their 1-based number; rows 6, 7
                                // and 8 take language entries 1855, 1857 and 1856, in that order.
                                string display = "";
                                if (i < 6)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[255] + "-" + (i + 1).ToString();
                                else if (i == 6)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1855].CurrentDisplay;
                                else if (i == 7)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1857].CurrentDisplay;
                                else if (i == 8)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1856].CurrentDisplay;

                                // On this path the address cells hold strings, while the Enviro
                                // rows and some MatalMultiFunction rows hold numbers.
                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            "80*33",
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (1 <= cbChooseType.SelectedIndex && cbChooseType.SelectedIndex <= 6)
                        {
                            // Indexes 1 to 6 each list twelve rows: six pages, each in state 0 and
                            // state 1.
                            for (int page = 0; page < 6; page++)
                            {
                                for (int state = 0; state < 2; state++)
                                {
                                    imgF = null;
                                    // Slot index is page * 6 + state + language * 2 + (type - 1) *
                                    // 36. Index 2, page 1, state 1 and language 1 give slot 45, at
                                    // 2585312 + 11520 * 45 = 3103712.
                                    StartAddress = keyTextAddress + 11520 * (page * 6 + state + cbLanguage.SelectedIndex * 2 + (cbChooseType.SelectedIndex - 1) * 36);
                                    IconInfo icon = null;
                                    if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                    {
                                        icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                    }
                                    else
                                    {
                                        icon = new IconInfo();
                                        icon.LoopID = StartAddress;
                                        icon.IconType = 1;
                                        PanelBasicTmp.myIconInfo.Add(icon);
                                    }

                                    string display = "";
                                    // State 0 uses language entry 115 and state 1 entry 114 as the
                                    // suffix after the page number.
                                    string stateText = CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                                    if (state == 1) stateText = CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[255] + "-" + (page + 1).ToString() + stateText;

                                    object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            "120*48",
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                    dgvIcon.Rows.Add(value);
                                }
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 7)
                        {
                            // ratio is declared outside the loop. Rows 0 to 13 rely on its 56*58
                            // start value, and each later row sets its own, so a carried-over
                            // value never reaches the wrong row.
                            string ratio = "56*58";
                            for (int i = 0; i < 19; i++)
                            {
                                imgF = null;
                                if (i <= 13)
                                {
                                    // Rows 0 to 13 are equal 6496-spaced slots. Rows 14 to 18 sit
                                    // in the extra block at running offsets 0, 1242, 4182, 7122
                                    // and 7682, each with its own size text.
                                    StartAddress = type7Address + 6496 * i;
                                }
                                else if (i == 14)
                                {
                                    ratio = "27*23";
                                    StartAddress = type7ExtraAddress;
                                }
                                else if (i == 15)
                                {
                                    ratio = "42*35";
                                    StartAddress = type7ExtraAddress + 1242;
                                }
                                else if (i == 16)
                                {
                                    ratio = "42*35";
                                    StartAddress = type7ExtraAddress + 1242 + 2940;
                                }
                                else if (i == 17)
                                {
                                    ratio = "20*14";
                                    StartAddress = type7ExtraAddress + 1242 + 2940 + 2940;
                                }
                                else if (i == 18)
                                {
                                    ratio = "20*14";
                                    StartAddress = type7ExtraAddress + 1242 + 2940 + 2940 + 560;
                                }

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    // Type 7 placeholders carry IconType 7.
                                    icon.IconType = 7;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                // Row 0 uses entry 133 and rows 1 and 2 use entry 199 with a minus
                                // or plus sign. Rows 3 to 7 use entries 269 to 273, and rows 8 to
                                // 11 combine entry 1079 with entries 265 to 268. The last rows
                                // pair the temperature units with entries 254 and 253.
                                string display = "";
                                if (i == 0)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                                else if (i == 1)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[199].CurrentDisplay + "-";
                                else if (i == 2)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[199].CurrentDisplay + "+";
                                else if (3 <= i && i <= 7)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[269 + i - 3].CurrentDisplay;
                                else if (8 <= i && i <= 11)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[265 + i - 8].CurrentDisplay;
                                else if (i == 12)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay;
                                else if (i == 13)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1089].CurrentDisplay;
                                else if (i == 14)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1406].CurrentDisplay;
                                else if (i == 15)
                                    display = DeviceCommon.CsConst.TemperatureUnitC + " " + CommonUserControl.ControlCommonCscont.myLanguageList[254].CurrentDisplay;
                                else if (i == 16)
                                    display = DeviceCommon.CsConst.TemperatureUnitF + " " + CommonUserControl.ControlCommonCscont.myLanguageList[254].CurrentDisplay;
                                else if (i == 17)
                                    display = DeviceCommon.CsConst.TemperatureUnitC + " " + CommonUserControl.ControlCommonCscont.myLanguageList[253].CurrentDisplay;
                                else if (i == 18)
                                    display = DeviceCommon.CsConst.TemperatureUnitF + " " + CommonUserControl.ControlCommonCscont.myLanguageList[253].CurrentDisplay;

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            ratio,
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 8)
                        {
                            // Type 8 lists fourteen rows, all with the size text 56*58.
                            for (int i = 0; i < 14; i++)
                            {
                                imgF = null;
                                if (i <= 10)
                                {
                                    StartAddress = type8Address + 6496 * i;
                                }
                                else
                                {
                                    // Rows 11 to 13 use the extra block with 1300 spacing, and
                                    // their three slots fill its 3900 length exactly.
                                    StartAddress = type8ExtraAddress + 1300 * (i - 11);
                                }

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 8;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                string display = "";
                                // Rows 3 to 6 take entries 284 to 287 and rows 7 to 10 entries
                                // 1865 to 1868; the other rows use single fixed entries.
                                if (i == 0)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                                else if (i == 1)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[199].CurrentDisplay + "-";
                                else if (i == 2)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[199].CurrentDisplay + "+";
                                else if (3 <= i && i <= 6)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[284 + i - 3].CurrentDisplay;
                                else if (7 <= i && i <= 10)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1865 + i - 7].CurrentDisplay;
                                else if (i == 11)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[131].CurrentDisplay;
                                else if (i == 12)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[293].CurrentDisplay;
                                else if (i == 13)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[288].CurrentDisplay;

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            "56*58",
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 9)
                        {
                            // Type 9 has nine rows 6496 apart, filling the 58464-long region
                            // before type 10.
                            for (int i = 0; i < 9; i++)
                            {
                                imgF = null;
                                StartAddress = type9Address + 6496 * i;

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 9;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                string display = "";
                                if (i == 0)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1082].CurrentDisplay + "-";
                                else if (i == 1)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1082].CurrentDisplay + "+";
                                else if (i == 2)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1618].CurrentDisplay;
                                else if (i == 3)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1619].CurrentDisplay;
                                else if (i == 4)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[133].CurrentDisplay;
                                else if (i == 5)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1093].CurrentDisplay;
                                else if (i == 6)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1357].CurrentDisplay;
                                else if (i == 7)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1620].CurrentDisplay;
                                else if (i == 8)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1869].CurrentDisplay;

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            "56*58",
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 10)
                        {
                            // Type 10 has eleven slots 476 apart, 5236 in all, each with the size
                            // text 14*17.
                            for (int i = 0; i < 11; i++)
                            {
                                imgF = null;
                                StartAddress = type10Address + 476 * i;

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 10;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                // Rows 0 to 9 are labelled with entry 1870, their digit and entry
                                // 253 in brackets; row 10 replaces this with entries 1871 and
                                // 1872.
                                string display = CommonUserControl.ControlCommonCscont.myLanguageList[1870].CurrentDisplay + i.ToString() + "(" + CommonUserControl.ControlCommonCscont.myLanguageList[253].CurrentDisplay + ")";
                                if (i == 10)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1871].CurrentDisplay + "-(" + CommonUserControl.ControlCommonCscont.myLanguageList[1872].CurrentDisplay + ")";

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            "14*17",
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 11)
                        {
                            string ratio = "27*41";
                            // Type 11 has eleven 27*41 slots 2214 apart, then two 31*26 slots.
                            for (int i = 0; i < 13; i++)
                            {
                                imgF = null;
                                if (i <= 10)
                                {
                                    StartAddress = type11Address + 2214 * i;
                                }
                                else
                                {
                                    // Rows 11 and 12 use the extra block with 1612 spacing,
                                    // filling its 3224 length.
                                    ratio = "31*26";
                                    StartAddress = type11ExtraAddress + 1612 * (i - 11);
                                }

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 11;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                string display = CommonUserControl.ControlCommonCscont.myLanguageList[1870].CurrentDisplay + i.ToString() + "(" + CommonUserControl.ControlCommonCscont.myLanguageList[1872].CurrentDisplay + ")";
                                if (i == 10)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1871].CurrentDisplay + "-(" + CommonUserControl.ControlCommonCscont.myLanguageList[1872].CurrentDisplay + ")";
                                else if (i == 11)
                                    display = DeviceCommon.CsConst.TemperatureUnitC + "(" + CommonUserControl.ControlCommonCscont.myLanguageList[1872].CurrentDisplay + ")";
                                else if (i == 12)
                                    display = DeviceCommon.CsConst.TemperatureUnitF + "(" + CommonUserControl.ControlCommonCscont.myLanguageList[1872].CurrentDisplay + ")";

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            ratio,
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                        else if (cbChooseType.SelectedIndex == 12)
                        {
                            // Type 12 has ten 40*61 slots 4880 apart and one 42*35 slot in the
                            // extra block.
                            string ratio = "40*61";
                            for (int i = 0; i < 11; i++)
                            {
                                imgF = null;
                                if (i <= 9)
                                {
                                    StartAddress = type12Address + 4880 * i;
                                }
                                else if (i == 10)
                                {
                                    ratio = "42*35";
                                    StartAddress = type12ExtraAddress;
                                }

                                IconInfo icon = null;
                                if (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).Count() > 0)
                                {
                                    icon = (PanelBasicTmp.myIconInfo.Where(p => (p.LoopID) == StartAddress).FirstOrDefault());
                                }
                                else
                                {
                                    icon = new IconInfo();
                                    icon.LoopID = StartAddress;
                                    icon.IconType = 12;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                string display = CommonUserControl.ControlCommonCscont.myLanguageList[1870].CurrentDisplay + i.ToString() + "(" + CommonUserControl.ControlCommonCscont.myLanguageList[254].CurrentDisplay + ")";
                                // Row 10's label uses entry 1871 followed by a literal P instead
                                // of a digit.
                                if (i == 10)
                                    display = CommonUserControl.ControlCommonCscont.myLanguageList[1871].CurrentDisplay + "P(" + CommonUserControl.ControlCommonCscont.myLanguageList[254].CurrentDisplay + ")";

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                            display,
                                                            ratio,
                                                            imgF,
                                                            null,
                                                            null,
                                                            null,
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            StartAddress.ToString(),
                                                            icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }
                    }
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        // These device types get a fixed set of seven rows with no cbChooseType
                        // choice. Unlike the Enviro, FZDLP and last MatalMultiFunction paths, the
                        // grid is not cleared first, so any existing rows stay ahead of these.
                        ImageList InFangZeDimmerImages = imageFangZeDimmer9616;

                        for (byte i = 0; i < 7; i++)
                        {
                            // stAddress restarts at 176160768 for every row, so each address is an
                            // offset from that base and not from the previous row.
                            long stAddress = 176160768;

                            int i8ChannelIndex = 1;

                            string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[1757].CurrentDisplay + (i + 1);

                            // Rows 0 to 2 use channels 1 to 3, rows 3 to 5 use channels 1 to 3
                            // again under entry 229, and row 6 uses channel 1 under entry 2516.
                            i8ChannelIndex = i + 1;

                            if (i >= 3 && i <= 5)
                            {
                                i8ChannelIndex = i - 2;

                                strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[229].CurrentDisplay + (i - 2);
                            }
                            else if (i == 6)
                            {
                                i8ChannelIndex = 1;

                                strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[2516].CurrentDisplay;
                            }

                            // The offset is the image's width times height, divided by 8 and then
                            // multiplied by the channel index, with the integer division done
                            // before the multiply. An image 96 wide and 16 high gives 192 per
                            // channel, so channel 2 lies at 176160768 + 384 = 176161152.
                            if (i != 6)
                                stAddress = Convert.ToInt64(stAddress + InFangZeDimmerImages.Images[i].Width * InFangZeDimmerImages.Images[i].Height / 8 * i8ChannelIndex);
                            else
                                stAddress = Convert.ToInt64(stAddress + imageFangZeMusic4824.Images[1].Width * imageFangZeMusic4824.Images[1].Height / 8 * i8ChannelIndex);

                            // The image-list picture is the default preview and is also passed to
                            // the decoder; row 6 uses image 1 of imageFangZeMusic4824.
                            Image image = imageFangZeDimmer9616.Images[0];

                            if (i != 6)
                            {
                                image = imageFangZeDimmer9616.Images[i];
                            }
                            else
                            {
                                image = imageFangZeMusic4824.Images[1];
                            }

                            // The width and height read here feed both the decoder and the size
                            // text of the row.
                            int imageHeight = 0;
                            int imageWidth = 0;
                            if (i != 6)
                                imageHeight = InFangZeDimmerImages.Images[i].Height;
                            else
                                imageHeight = imageFangZeMusic4824.Images[1].Height;

                            if (i != 6)
                                imageWidth = InFangZeDimmerImages.Images[i].Width;
                            else
                                imageWidth = imageFangZeMusic4824.Images[1].Width;

                            IconInfo icon = null;

                            // Rows 0 and 3 both use channel index 1, so they share an address
                            // whenever their images have the same size. The match therefore also
                            // checks type fields: rows 0 to 2 need largeType 0x01 with ImgType 0,
                            // rows 3 to 5 need largeType 0x04, and row 6 needs largeType 0x01 with
                            // ImgType 1.
                            if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && (i <= 2 && p.largeType == 0x01 && p.ImgType == 0
                                                         || (i >= 3 && i <= 5 && p.largeType == 0x04) || (i == 6 && p.largeType == 0x01 && p.ImgType == 1))).Count() > 0)
                            {
                                icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && (i <= 2 && p.largeType == 0x01 && p.ImgType == 0
                                                         || (i >= 3 && i <= 5 && p.largeType == 0x04) || (i == 6 && p.largeType == 0x01 && p.ImgType == 1))).FirstOrDefault();

                                // Stored ImageData replaces the default picture only when it is
                                // not empty; the default image goes to the decoder along with the
                                // size.
                                if (icon.ImageData != null && icon.ImageData.Count > 0)
                                    image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageWidth, imageHeight, image);
                            }
                            else
                            {
                                // A new placeholder gets exactly the type fields the lookup above
                                // tests for, so a repeat call finds it again.
                                icon = new IconInfo();

                                icon.LoopID = stAddress;

                                if (i >= 3 && i <= 5)
                                {
                                    icon.largeType = 0x04;
                                    icon.smallType = 0x0C;
                                    icon.channelNo = Convert.ToByte(i - 2);
                                    icon.AttributeID = 0x09;
                                    icon.ImgType = 0;
                                }
                                else if (i == 6)
                                {
                                    icon.largeType = 0x01;
                                    icon.smallType = 0x0C;
                                    icon.channelNo = 0x01;
                                    icon.AttributeID = 0x0B;
                                    icon.ImgType = 1;
                                }
                                else
                                {
                                    icon.largeType = 0x01;
                                    icon.smallType = 0x0C;
                                    icon.channelNo = Convert.ToByte(i + 1);
                                    icon.AttributeID = 0x0B;
                                    icon.ImgType = 0;
                                }

                                PanelBasicTmp.myIconInfo.Add(icon);
                            }

                            // The size text is width, an asterisk and height; the address cells
                            // hold the long value.
                            object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageWidth.ToString() + '*' + imageHeight.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress,
                                                stAddress,
                                                stAddress,
                                                icon};
                            dgvIcon.Rows.Add(value);
                        }
                    }
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        // These device types show one music picture, labelled with language entry
                        // 502.
                        long stAddress = 176160768;

                        string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[502].CurrentDisplay;

                        // The picture sits one step, the size of image 0 divided by 8, past the
                        // base, as channel 1 would.
                        stAddress = Convert.ToInt64(stAddress + imageFangZeMusic4824.Images[0].Width * imageFangZeMusic4824.Images[0].Height / 8);

                        Image image = imageFangZeMusic4824.Images[0];
                        IconInfo icon = null;

                        // The match uses the address and largeType 0x09, the type given to the
                        // placeholder below, so a repeat call finds it.
                        if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 0x09).Count() > 0)
                        {
                            icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 0x09).FirstOrDefault();

                            if (icon.ImageData != null && icon.ImageData.Count > 0)
                                image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageFangZeMusic4824.Images[0].Width, imageFangZeMusic4824.Images[0].Height, image);
                        }
                        else
                        {
                            icon = new IconInfo();

                            icon.LoopID = stAddress;
                            icon.largeType = 0x09;
                            icon.smallType = 0x01;
                            icon.channelNo = 0x01;
                            icon.AttributeID = 0x06;
                            icon.ImgType = 0x0A;
                            PanelBasicTmp.myIconInfo.Add(icon);
                        }
                        object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageFangZeMusic4824.Images[0].Width.ToString() + "*" + imageFangZeMusic4824.Images[0].Height.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress,
                                                stAddress,
                                                stAddress,
                                                icon};
                        dgvIcon.Rows.Add(value);
                    }
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(PanelBasicTmp.DeviceType) &&
                        !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType) &&
                        !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        #region FangZePanel
                        // The remaining MatalMultiFunction device types, those outside the music
                        // and dimmer lists, rebuild the grid for the view chosen in cbChooseType:
                        // 0 for the ten AC images plus one more, 1 for seven heating images, 2 for
                        // five fan images.
                        dgvIcon.Rows.Clear();

                        ImageList imageFangze = null;

                        ImageList imageFangZe24 = null;

                        // 显示全部
                        if (cbChooseType.SelectedIndex == 0)
                        {
                            // The AC image list is picked by device type: devices in
                            // MatalMutiFunctionWithAcIcon3240Size use imgFangZeEvirAC3240, and all
                            // others use imgFangZeEvirAC4016.
                            imageFangze = imgFangZeEvirAC4016;

                            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithAcIcon3240Size.Contains(PanelBasicTmp.DeviceType))
                            {
                                imageFangze = imgFangZeEvirAC3240;
                            }

                            imageFangZe24 = imgFangZeEvir4824AC10;

                            // Ten rows use image i of the chosen list for their size and default
                            // picture, labelled with language entries 2493 to 2502.
                            for (byte i = 0; i < 10; i++)
                            {
                                long stAddress = 176160768;
                                string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[2493 + i].CurrentDisplay;
                                // The multiplier here is i, not i + 1, so row 0 sits at the base
                                // itself. With a 40 by 16 image each step is 80, which puts row 3
                                // at 176161008.
                                stAddress = Convert.ToInt64(stAddress + imageFangze.Images[i].Width * imageFangze.Images[i].Height / 8 * i);

                                Image image = imageFangze.Images[i];
                                IconInfo icon = null;

                                // Lookups key on the address and largeType 7, so each AC slot
                                // needs its own address to keep its own IconInfo.
                                if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 7).Count() > 0)
                                {
                                    icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 7).FirstOrDefault();

                                    if (icon.ImageData != null && icon.ImageData.Count > 0)
                                        image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageFangze.Images[i].Width, imageFangze.Images[i].Height, image);
                                }
                                else
                                {
                                    // AC placeholders store the row number as ImgType, running 0
                                    // to 9.
                                    icon = new IconInfo();

                                    icon.LoopID = stAddress;
                                    icon.largeType = 7;
                                    icon.smallType = 0x00;
                                    icon.channelNo = 0x01;   //通道号
                                    icon.AttributeID = 0x0E;
                                    icon.ImgType = i;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageFangze.Images[i].Width.ToString() + "*" + imageFangze.Images[i].Height.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress.ToString(),
                                                stAddress.ToString(),
                                                stAddress.ToString(),
                                                icon};
                                dgvIcon.Rows.Add(value);
                            }

                            // A one-pass loop adds an eleventh row from imgFangZeEvir4824AC10. It
                            // is placed ten steps of that image's size past the base, gets ImgType
                            // 10 and is labelled with entry 2503.
                            for (byte i = 0; i < 1; i++)
                            {
                                long stAddress = 176160768;
                                string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[2503].CurrentDisplay;
                                stAddress = Convert.ToInt64(stAddress + imageFangZe24.Images[i].Width * imageFangZe24.Images[i].Height / 8 * 10);
                                Image image = imgFangZeEvir4824AC10.Images[i];
                                IconInfo icon = null;

                                if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 7).Count() > 0)
                                {
                                    icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 7).FirstOrDefault();

                                    if (icon.ImageData != null && icon.ImageData.Count > 0)
                                        image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageFangZe24.Images[i].Width, imageFangZe24.Images[i].Height, image);
                                }
                                else
                                {
                                    icon = new IconInfo();

                                    icon.LoopID = stAddress;
                                    icon.largeType = 7;
                                    icon.smallType = 0x00;
                                    icon.channelNo = 0x01;   //通道号
                                    icon.AttributeID = 0x0E;
                                    icon.ImgType = 10;

                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageFangZe24.Images[i].Width.ToString() + "*" + imageFangZe24.Images[i].Height.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress.ToString(),
                                                stAddress.ToString(),
                                                stAddress.ToString(),
                                                icon};
                                dgvIcon.Rows.Add(value);
                            }

                        }

                        // 暖气
                        if (cbChooseType.SelectedIndex == 1)
                        {
                            // The heating view uses imgFangZeEvirHot4016 with labels 2504 to 2510.
                            imageFangze = imgFangZeEvirHot4016;
                            for (byte i = 0; i < 7; i++)
                            {
                                long stAddress = 176160768;
                                string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[2504 + i].CurrentDisplay;
                                // Steps start at i + 1, so the first heating row sits one step
                                // past the base rather than on it.
                                stAddress = Convert.ToInt64(stAddress + imageFangze.Images[i].Width * imageFangze.Images[i].Height / 8 * (i + 1));

                                Image image = imgFangZeEvirHot4016.Images[i];
                                IconInfo icon = null;

                                // Heating icons are matched on address and largeType 8, the type
                                // the placeholder below receives.
                                if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 8).Count() > 0)
                                {
                                    icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 8).FirstOrDefault();

                                    if (icon.ImageData != null && icon.ImageData.Count > 0)
                                        image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageFangze.Images[i].Width, imageFangze.Images[i].Height, image);
                                }
                                else
                                {
                                    // Heating placeholders use smallType 0x02, AttributeID 0x11
                                    // and the row number as ImgType.
                                    icon = new IconInfo();

                                    icon.LoopID = stAddress;
                                    icon.largeType = 8;
                                    icon.smallType = 0x02;
                                    icon.channelNo = 0x01;   //通道号
                                    icon.AttributeID = 0x11;
                                    icon.ImgType = i;
                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageFangze.Images[i].Width.ToString() + "*" + imageFangze.Images[i].Height.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress,
                                                stAddress,
                                                stAddress,
                                                icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }

                        // The view tests are separate ifs rather than else-ifs; since
                        // SelectedIndex holds a single value, only one of them runs.
                        if (cbChooseType.SelectedIndex == 2)
                        {
                            // The fan view uses imgFangZeEvirFan4016 with labels 2511 to 2515, and
                            // its steps also start at i + 1.
                            imageFangze = imgFangZeEvirFan4016;
                            for (byte i = 0; i < 5; i++)
                            {
                                long stAddress = 176160768;
                                string strChannelDisplay = CommonUserControl.ControlCommonCscont.myLanguageList[2511 + i].CurrentDisplay;
                                stAddress = Convert.ToInt64(stAddress + imageFangze.Images[i].Width * imageFangze.Images[i].Height / 8 * (i + 1));

                                Image image = imgFangZeEvirFan4016.Images[i];
                                IconInfo icon = null;

                                // Fan icons are matched on address and largeType 0x13, as set on
                                // the placeholder below.
                                if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 0x13).Count() > 0)
                                {
                                    icon = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == stAddress && p.largeType == 0x13).FirstOrDefault();

                                    if (icon.ImageData != null && icon.ImageData.Count > 0)
                                        image = CommonFunction.FangZePanelByteToImage(icon.ImageData.ToArray(), imageFangze.Images[i].Width, imageFangze.Images[i].Height, image);
                                }
                                else
                                {
                                    // Fan placeholders use AttributeID 0x0B and store the row
                                    // number as ImgType; their address cells, like the heating
                                    // rows, hold the long value.
                                    icon = new IconInfo();

                                    icon.LoopID = stAddress;
                                    icon.largeType = 0x13;
                                    icon.smallType = 0x00;
                                    icon.channelNo = 0x01;   //通道号
                                    icon.AttributeID = 0x0B;
                                    icon.ImgType = i;

                                    PanelBasicTmp.myIconInfo.Add(icon);
                                }

                                object[] value = new object[]{dgvIcon.RowCount + 1,
                                                strChannelDisplay,
                                                imageFangze.Images[i].Width.ToString() + "*" + imageFangze.Images[i].Height.ToString(),
                                                image,
                                                null,
                                                null,
                                                null,
                                                stAddress,
                                                stAddress,
                                                stAddress,
                                                icon};
                                dgvIcon.Rows.Add(value);
                            }
                        }

                        #endregion

                    }
                }
            }
        }
    }
}
