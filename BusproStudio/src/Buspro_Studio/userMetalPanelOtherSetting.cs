/*
 * Builds a settings block for one panel device object and edits that object in place. The Load
 * handler decides which rows (language, theme, UI version, Vcom, screen direction) appear and
 * fills their lists from the device type. ShowInfo then copies the device's current values into
 * those controls, so it must run after Load has filled the lists. While ShowInfo runs, isLoad is
 * true so the change handlers do not write back. Once it clears, each handler writes the user's
 * choice straight into the shared PanelBasicTmp, and SetThisHeight resizes the control to the rows
 * left visible.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class userMetalPanelOtherSetting : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// True only while ShowInfo is pushing device values into the controls, so the change
        /// handlers skip writing those same values back to the device.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Device being edited; every handler writes into this same object, so changes take effect
        /// on the caller's instance with no separate save step.
        /// </summary>
        private PanelBasic PanelBasicTmp;

        public userMetalPanelOtherSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's device object before building the controls; later edits land directly
        /// on it.
        /// </summary>
        public userMetalPanelOtherSetting(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        private void userDLPOtherSetting_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            cbTheme.Items.Clear();
            cbTheme.Items.Add(ControlCommonCscont.myLanguageList[524].CurrentDisplay);
            cbTheme.Items.Add(ControlCommonCscont.myLanguageList[525].CurrentDisplay);
            cbScreenDirect.Items.Clear();
            cbScreenDirect.Items.Add(ControlCommonCscont.myLanguageList[2160].CurrentDisplay);
            cbScreenDirect.Items.Add(ControlCommonCscont.myLanguageList[2159].CurrentDisplay);

            // The UI version row shows only for MatalMultiFunction devices that report
            // isHaveUIVersion; for any other PanelBasic the left side is false and the cast is
            // never reached.
            pnlUI.Visible = PanelBasicTmp is MatalMultiFunction && (PanelBasicTmp as MatalMultiFunction).isHaveUIVersion;

            if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicWithUIVersion.Contains(PanelBasicTmp.DeviceType))
            {
                lbUI.Text = ControlCommonCscont.myLanguageList[2433].CurrentDisplay;
            }

            // The Vcom row needs both a device type in the Vcom list and at least one signed-in
            // account whose name is in CsConst.MACEditorList.
            pnlVcom.Visible = MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithVcom.Contains(PanelBasicTmp.DeviceType) &&
                CommonHelper.myAccountInfo.Where(p => p.isSignIned && CsConst.MACEditorList.Contains(p.Account)).Count() > 0;

            // The item order matters because the chosen index is stored as FZLanguageChoose: for
            // example the branch at 63 gives entries 526–529 at indexes 0–3 and 1513–1520 at 4–11,
            // plus 2021–2024 at 12–15 when the extra-function list also holds the type.
            cbLanguage.Items.Clear();
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceO2Version.Contains(PanelBasicTmp.DeviceType))
            {     
                    cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[526].CurrentDisplay);
            }
            else if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithRussianLanguage.Contains(PanelBasicTmp.DeviceType))
            {
                for (int i = 526; i <= 529; i++)
                    cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[1513].CurrentDisplay);
            }
            else if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithMoreLanguage.Contains(PanelBasicTmp.DeviceType))
            {
                for (int i = 526; i <= 529; i++)
                    cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                for (int i = 1513; i <= 1520; i++)
                    cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(PanelBasicTmp.DeviceType))
                {
                    for (int i = 2021; i <= 2024; i++)
                        cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
            }
            else if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // This branch gets only two entries, so combo index 1 stands for stored value 2;
                // ShowInfo and cbLanguage_SelectedIndexChanged translate between the two.
                cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[526].CurrentDisplay);
                cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[528].CurrentDisplay);
            }
            else
            {
                for (int i = 526; i <= 529; i++)
                    cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            } 

            if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType)
                || MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                ||MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                // These device types never show language or theme; ShowInfo skips the same three
                // lists at 112 so P2 is not shown again later.
                pnlLangaue.Visible = false;
                P2.Visible = false;
            }

            pnlScreen.Visible =MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithScreenDirect.Contains(PanelBasicTmp.DeviceType);
            // For XTKnob wall-mounted types the screen row keeps its panel but gets a different
            // label and two different choices, replacing the two added at 38–40.
            if(MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                lbScreenDiect.Text = ControlCommonCscont.myLanguageList[3038].CurrentDisplay;
                cbScreenDirect.Items.Clear();
                cbScreenDirect.Items.Add(ControlCommonCscont.myLanguageList[3036].CurrentDisplay);
                cbScreenDirect.Items.Add(ControlCommonCscont.myLanguageList[3037].CurrentDisplay);
            }
            // Called here because visibility was just set above while the VisibleChanged events
            // may not have produced a final height yet.
            SetThisHeight();
        }

        public void ShowInfo()
        {
            // Set before any SelectedIndex assignment so the SelectedIndexChanged handlers return
            // early instead of echoing values back.
            isLoad = true;
            if (PanelBasicTmp != null)
            {
                if (PanelBasicTmp is MatalMultiFunction)
                {
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType)
                    && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType)
                        &&!MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType))
                    {
                        P2.Visible = (PanelBasicTmp as MatalMultiFunction).isShowUIStyle;
                    }
 
                    if (P2.Visible)
                    {
                        // A stored UIStyle beyond the list falls back to the first theme; the
                        // device value itself is left unchanged until the user picks one.
                        if ((PanelBasicTmp as MatalMultiFunction).UIStyle < cbTheme.Items.Count)
                            cbTheme.SelectedIndex = (PanelBasicTmp as MatalMultiFunction).UIStyle;
                        else
                            cbTheme.SelectedIndex = 0;
                    }

                    // An out-of-range orientation leaves the combo as it is, unlike theme and
                    // language, which fall back to index 0.
                    if ((PanelBasicTmp as MatalMultiFunction).ScreenHorizontalAndVertical < cbScreenDirect.Items.Count)
                        cbScreenDirect.SelectedIndex = (PanelBasicTmp as MatalMultiFunction).ScreenHorizontalAndVertical;

                    if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // Stored 2 maps to the second of the two entries; any other value selects
                        // the first and is reset to 0 on the device.
                        if(PanelBasicTmp.FZLanguageChoose==2)
                            cbLanguage.SelectedIndex = 1;
                        else
                        {
                            cbLanguage.SelectedIndex = 0;
                            PanelBasicTmp.FZLanguageChoose = 0;
                        }
                    }
                    else
                    {
                        if (PanelBasicTmp.FZLanguageChoose < cbLanguage.Items.Count)
                        {
                            cbLanguage.SelectedIndex = PanelBasicTmp.FZLanguageChoose;
                        }
                        else
                        {
                            cbLanguage.SelectedIndex = 0;
                            // Resetting the device value keeps FZLanguageChoose equal to the
                            // selected index, because isLoad stops the handler from doing it.
                            PanelBasicTmp.FZLanguageChoose = 0;
                        }
                    }

                    lbUIValue.Text = (PanelBasicTmp as MatalMultiFunction).UIVersion;
                    if(pnlVcom.Visible)
                    {
                        // Values outside 20–100, the same range set as MinNum and MaxNum on
                        // numVcom, leave the control's current value in place.
                        if ((PanelBasicTmp as MatalMultiFunction).VcomValue <= 100&& (PanelBasicTmp as MatalMultiFunction).VcomValue >= 20)
                            numVcom.Value = (PanelBasicTmp as MatalMultiFunction).VcomValue;
                    }
                }
            }
            isLoad = false;

            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
                || NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                SetLabelRightLocation();

        }

        /// <summary>
        /// Right-aligns every label at iRight and starts every input at iLeft, 24 pixels further
        /// right; when LanguageID is 0 both move 80 pixels right, to 250 and 274.
        /// </summary>
        private void SetLabelRightLocation(int iRight = 170, int iLeft = 194)
        {
            if (ControlCommonCscont.LanguageID == 0) //$DateUpdate041
            {
                iRight = 250;
                iLeft = 274;
            }

            SetOneControlRightLocation(lbLanguage, iRight);
            SetOneControlRightLocation(lbFontSize, iRight);
            SetOneControlRightLocation(lbUI, iRight);
            SetOneControlRightLocation(lbVcom, iRight);
            SetOneControlRightLocation(lbScreenDiect, iRight);

            // Each moved control's Tag is emptied, replacing the colon-separated layout strings
            // the designer assigned.
            cbLanguage.Tag = "";
            cbTheme.Tag = "";
            cbScreenDirect.Tag = "";
            lbUIValue.Tag = "";
            numVcom.Tag = "";

            cbLanguage.Left = iLeft;
            cbTheme.Left = iLeft;
            cbScreenDirect.Left = iLeft;
            lbUIValue.Left = iLeft;
            numVcom.Left = iLeft;       
        }

        private void SetOneControlRightLocation(Control controls, int iRight)
        {
            controls.Tag = "";
            // Aligns the control's right edge to iRight; for example lbLanguage with width 68 and
            // iRight 170 gets Left = 102.
            controls.Left = iRight - controls.Width;
        }

        /// <summary>
        /// 俚헹밑낮쳔맏綠포
        /// </summary>
        /// <param name="sender">뚤蹶</param>
        /// <param name="e">慤숭</param>
        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the theme choice from cbTheme into UIStyle.
            if (isLoad)
                return;
            if (PanelBasicTmp is MatalMultiFunction)
                (PanelBasicTmp as MatalMultiFunction).UIStyle = (byte)cbTheme.SelectedIndex;
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (cbLanguage.SelectedIndex < 0)
                return;

            // XTKnob types store by matching the displayed text: entry 526 stores 0 and entry 528
            // stores 2; any other text leaves the value unchanged.
            if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                if (cbLanguage.Text == ControlCommonCscont.myLanguageList[526].CurrentDisplay)
                    PanelBasicTmp.FZLanguageChoose = 0;
                else if (cbLanguage.Text == ControlCommonCscont.myLanguageList[528].CurrentDisplay)
                    PanelBasicTmp.FZLanguageChoose = 2;
            }
            else
            {
                // Other types store the list index directly, which depends on the item order built
                // in the Load handler.
                PanelBasicTmp.FZLanguageChoose = (byte)cbLanguage.SelectedIndex;
            }
        }

        private void P3_VisibleChanged(object sender, EventArgs e)
        {
            SetThisHeight();
        }

        private void SetThisHeight()
        {
            bool isNoVisible = true;
            // The height starts at the header plus 12 pixels and adds each visible row; for
            // example with the language, theme and screen rows shown, 37 + 12 + 3 × 37 = 160.
            int iHeight = P1.Height + 12;
            if (pnlLangaue.Visible)
            {
                iHeight += pnlLangaue.Height;
                isNoVisible = false;
            }
            if (P2.Visible)
            {
                iHeight += P2.Height;
                isNoVisible = false;
            }
            if (pnlUI.Visible)
            {
                iHeight += pnlUI.Height;
                isNoVisible = false;
            }
            if (pnlVcom.Visible)
            {
                iHeight += pnlVcom.Height;
                isNoVisible = false;
            }
            if (pnlScreen.Visible)
            {
                iHeight += pnlScreen.Height;
                isNoVisible = false;
            }
            // The header panel P1 is hidden when no row below it is visible.
            if (isNoVisible)
                P1.Visible = false;
            else
                P1.Visible = true;
            this.Height = iHeight;
        }

        private void lbScreenDiect_SizeChanged(object sender, EventArgs e)
        {
            SetcbScreenDirectLeft();
        }

        private void lbScreenDiect_LocationChanged(object sender, EventArgs e)
        {
            SetcbScreenDirectLeft();
        }

        private void SetcbScreenDirectLeft()
        {
            // XTKnob types line the orientation combo up with the language combo; others place it
            // 5 pixels after the label's right edge, e.g. 12 + 184 + 5 = 201.
            if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                cbScreenDirect.Left = cbLanguage.Left;
            }
            else
            {
                cbScreenDirect.Left = lbScreenDiect.Left + lbScreenDiect.Width + 5;
            }
        }

        private void userMetalPanelOtherSetting_SizeChanged(object sender, EventArgs e)
        {

        }

        private void numVcom_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;

            // Convert.ToByte rounds the float to the nearest whole number; the control's 20–100
            // range keeps it within a byte.
            if (PanelBasicTmp is MatalMultiFunction)
                (PanelBasicTmp as MatalMultiFunction).VcomValue = Convert.ToByte(value);
        }

        private void cbScreenDirect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // Skips the -1 index a combo reports when its items are cleared, so it is never stored
            // as an orientation.
            if (cbScreenDirect.SelectedIndex < 0)
                return;

            if (PanelBasicTmp is MatalMultiFunction)
                (PanelBasicTmp as MatalMultiFunction).ScreenHorizontalAndVertical = Convert.ToByte(cbScreenDirect.SelectedIndex);
        }

        /// <summary>
        /// The screen row has its own VisibleChanged hook that recomputes the height, like the
        /// other rows.
        /// </summary>
        private void pnlScreen_VisibleChanged(object sender, EventArgs e)
        {
            SetThisHeight();
        }
    }
}
