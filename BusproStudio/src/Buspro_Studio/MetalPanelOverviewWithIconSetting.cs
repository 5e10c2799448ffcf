/*
 * Rebuilds the wall-panel overview from MatalMultiFunctionTmp in one pass. ShowInfo first resets
 * the scene, dimmer, curtain and climate slot panels. It then turns on one icon and label for each
 * enabled button, choosing the slot by LoopID range (1–8 scenes, 33–48 dimmers, 97–100 curtains)
 * and each climate slot by list position. After the fresh-air slot and a few fixed hidden slots,
 * it walks the page drag list to set nine user pages' checkbox, remark and four icon boxes. A
 * placed icon has its image copied into the page box and its source icon and label hidden, so the
 * button passes must run before the page pass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using DeviceCommon;
using Newtonsoft.Json;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MetalPanelOverviewWithIconSetting : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing; every effect lands on the form's controls,
        /// driven only by MatalMultiFunctionTmp. When that object is null the whole body is skipped
        /// apart from toggling isLoad, so the screen keeps whatever an earlier call drew. With the
        /// same data, a second call gives the same picture, because each run starts by hiding the
        /// slot panels again. Page boxes, labels and checkboxes are not reset, though: they change
        /// only where the data names them.
        /// </summary>
        public void ShowInfo()
        {
            // Raised before any control is touched and lowered only on the last line. Every
            // Checked, Text, Visible and BackgroundImage change below therefore happens while
            // isLoad is true, including the CheckBox.Checked assignments that raise CheckedChanged
            // in Windows Forms when the value changes.
            isLoad = true;
            // A null MatalMultiFunctionTmp skips straight to the final isLoad reset. No slot is
            // hidden or cleared in that case, so the previous drawing stays on screen.
            if (MatalMultiFunctionTmp != null)
            {
                //先把调光场景按键全部隐藏
                SetControlsVisible(pnlLight, false);
                // The four panels are reset independently of each other. Their order here does not
                // matter, as long as all four resets come before the loops that switch individual
                // slots back on.
                SetControlsVisible(pnlCurtain, false);
                SetControlsVisible(pnlScene, false);
                SetControlsVisible(pnlHVAC, false);
                // pnlOther is passed true, unlike the four panels above. Its individual entries
                // are handled below: the fresh-air pair is hidden and then re-shown only if
                // enabled, and the two Other slots are hidden after all the button passes.
                SetControlsVisible(pnlOther, true);

                // Hidden here so that a missing fresh-air entry, or one whose FunctionEnable is
                // not 1, leaves the pair off. The fresh-air block further down only turns it back
                // on.
                lbFreshAir1.Visible = false;
                picFreshAir1.Visible = false;

                // An empty button list skips all three button passes, so the scene, dimmer and
                // curtain panels stay as reset above. The climate, fresh-air and page passes still
                // run, because they sit outside this block.
                if (MatalMultiFunctionTmp.myButtonList.Count > 0)
                {
                    //先显示情景按键
                    List<ButtonBasic> tmpButtonlist1 = MatalMultiFunctionTmp.myButtonList.Where(P => P.LoopID >= 1 && P.LoopID <= 8).ToList();
                    // ToList returns an empty list rather than null, so the Count test is what
                    // actually skips the loop. Only LoopID 1–8 gets this far, and the branch
                    // chosen equals the LoopID: LoopID 5 drives picScene5 and lbScene5.
                    if (tmpButtonlist1 != null && tmpButtonlist1.Count > 0)
                    {
                        // Buttons are visited in list order, not LoopID order. If two enabled
                        // buttons share a LoopID, both switch the same slot on and the later one's
                        // icon and name win. Example: entries (LoopID 3, "Hall") then (LoopID 3,
                        // "Bed") leave lbScene3 reading "Bed".
                        for (int i = 0; i < tmpButtonlist1.Count; i++)
                        {
                            // curButton is a reference into myButtonList. It is only read here;
                            // nothing in this pass writes back to the button.
                            DeviceCommon.ButtonBasic curButton = tmpButtonlist1[i];
                            // Only a FunctionEnable of exactly 0 is skipped. Any other value, 2
                            // included, shows the slot. The climate pass below is stricter and
                            // requires exactly 1.
                            if (curButton.FunctionEnable == 0)
                                continue;
                            // The chain has no final else. The filter above guarantees every
                            // remaining button matches one of the eight LoopID branches.
                            if (curButton.LoopID == 1)
                            {
                                // Both the picture and its label are switched on together. This
                                // undoes, for this slot only, the panel-wide reset done at the
                                // top.
                                picScene1.Visible = true;
                                lbScene1.Visible = true;
                                // IconType is used as an index into imageListXT only when it is
                                // below Images.Count; otherwise image 0 is shown. With 12 images,
                                // IconType 5 shows image 5, while IconType 12 or 200 shows image
                                // 0. The fallback still indexes 0, so imageListXT must hold at
                                // least one image.
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    // Cleared and then reassigned straight away. Whichever branch
                                    // runs, the final value is always an image taken from
                                    // imageListXT.
                                    picScene1.BackgroundImage = null;
                                    picScene1.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene1.BackgroundImage = null;
                                    picScene1.BackgroundImage = imageListXT.Images[0];
                                }
                                // Trim is used only for the test. A non-blank name is written
                                // untrimmed, so " Hall " keeps its spaces. A blank or all-space
                                // name leaves the label with whatever text it already had, because
                                // nothing resets it. Name must not be null here, since Trim is
                                // called on it.
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene1.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 2)
                            {
                                // Same steps as slot 1, for LoopID 2. Each branch touches only its
                                // own picture and label pair, so one button can never change
                                // another slot.
                                picScene2.Visible = true;
                                lbScene2.Visible = true;
                                // Same bound as the first slot: the image index is checked against
                                // imageListXT's count, and out-of-range values fall back to image
                                // 0.
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene2.BackgroundImage = null;
                                    picScene2.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene2.BackgroundImage = null;
                                    picScene2.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene2.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 3)
                            {
                                // LoopID 3 fills the third scene slot. A disabled LoopID 3 button
                                // never gets here, so picScene3 stays hidden from the reset above.
                                picScene3.Visible = true;
                                lbScene3.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene3.BackgroundImage = null;
                                    picScene3.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene3.BackgroundImage = null;
                                    picScene3.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene3.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 4)
                            {
                                // LoopID 4 fills the fourth scene slot, using the same rules for
                                // the icon index and the blank name.
                                picScene4.Visible = true;
                                lbScene4.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene4.BackgroundImage = null;
                                    picScene4.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene4.BackgroundImage = null;
                                    picScene4.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene4.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 5)
                            {
                                // LoopID 5 maps to picScene5 and lbScene5. The slot number is
                                // always equal to the LoopID in this pass.
                                picScene5.Visible = true;
                                lbScene5.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene5.BackgroundImage = null;
                                    picScene5.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene5.BackgroundImage = null;
                                    picScene5.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene5.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 6)
                            {
                                // LoopID 6 maps to picScene6. Its label keeps its previous text
                                // when the button name is blank.
                                picScene6.Visible = true;
                                lbScene6.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene6.BackgroundImage = null;
                                    picScene6.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene6.BackgroundImage = null;
                                    picScene6.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene6.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 7)
                            {
                                // LoopID 7 maps to picScene7 and lbScene7. The icon comes from
                                // imageListXT, as for every scene slot.
                                picScene7.Visible = true;
                                lbScene7.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene7.BackgroundImage = null;
                                    picScene7.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene7.BackgroundImage = null;
                                    picScene7.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene7.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 8)
                            {
                                // LoopID 8 is the last scene slot. The 1–8 filter means LoopID 9
                                // and above never reach this chain.
                                picScene8.Visible = true;
                                lbScene8.Visible = true;
                                if (curButton.IconType < imageListXT.Images.Count)
                                {
                                    picScene8.BackgroundImage = null;
                                    picScene8.BackgroundImage = imageListXT.Images[curButton.IconType];
                                }
                                else
                                {
                                    picScene8.BackgroundImage = null;
                                    picScene8.BackgroundImage = imageListXT.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbScene8.Text = curButton.Name;
                                }
                            }
                        }
                    }

                    // Dimmer slots come from LoopID 33–48, and the slot number is LoopID minus 32:
                    // LoopID 33 fills picLight1 and LoopID 48 fills picLight16. Images come from
                    // imageListXTLight, not imageListXT, so the same IconType can show a different
                    // picture here than in the scene pass.
                    List<ButtonBasic> tmpButtonlist2 = MatalMultiFunctionTmp.myButtonList.Where(P => P.LoopID >= 33 && P.LoopID <= 48).ToList();
                    //显示调光按键
                    if (tmpButtonlist2 != null && tmpButtonlist2.Count > 0)
                    {
                        // Buttons are visited in list order. A later enabled button with the same
                        // LoopID overwrites the earlier one's icon and name, just as in the scene
                        // pass.
                        for (int i = 0; i < tmpButtonlist2.Count; i++)
                        {
                            DeviceCommon.ButtonBasic curButton = tmpButtonlist2[i];
                            // As in the scene pass, only a FunctionEnable of exactly 0 skips the
                            // button; every other value shows its slot.
                            if (curButton.FunctionEnable == 0)
                                continue;
                            // LoopID 33 → slot 1. Every branch in this chain follows the same
                            // "LoopID − 32" rule, and the filter keeps anything outside 33–48 away
                            // from it.
                            if (curButton.LoopID == 33)
                            {
                                picLight1.Visible = true;
                                lbLight1.Visible = true;
                                // Bounded by imageListXTLight's own count. With 8 light images,
                                // IconType 8 falls back to image 0 even if imageListXT holds more
                                // images.
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight1.BackgroundImage = null;
                                    picLight1.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight1.BackgroundImage = null;
                                    picLight1.BackgroundImage = imageListXTLight.Images[0];
                                }
                                // A blank name leaves lbLight1's text unchanged. A non-blank name
                                // is copied as is, without trimming.
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight1.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 34)
                            {
                                // LoopID 34 → slot 2, following 34 − 32 = 2.
                                picLight2.Visible = true;
                                lbLight2.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight2.BackgroundImage = null;
                                    picLight2.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight2.BackgroundImage = null;
                                    picLight2.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight2.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 35)
                            {
                                // LoopID 35 → slot 3. It is shown only when the button's
                                // FunctionEnable is not 0.
                                picLight3.Visible = true;
                                lbLight3.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight3.BackgroundImage = null;
                                    picLight3.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight3.BackgroundImage = null;
                                    picLight3.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight3.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 36)
                            {
                                // LoopID 36 → slot 4, with the same icon fallback to
                                // imageListXTLight image 0.
                                picLight4.Visible = true;
                                lbLight4.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight4.BackgroundImage = null;
                                    picLight4.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight4.BackgroundImage = null;
                                    picLight4.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight4.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 37)
                            {
                                // LoopID 37 → slot 5, following 37 − 32 = 5.
                                picLight5.Visible = true;
                                lbLight5.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight5.BackgroundImage = null;
                                    picLight5.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight5.BackgroundImage = null;
                                    picLight5.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight5.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 38)
                            {
                                // LoopID 38 → slot 6. A duplicate LoopID 38 later in the list
                                // would overwrite this icon and name.
                                picLight6.Visible = true;
                                lbLight6.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight6.BackgroundImage = null;
                                    picLight6.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight6.BackgroundImage = null;
                                    picLight6.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight6.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 39)
                            {
                                // LoopID 39 → slot 7, using the same pattern as the slots above.
                                picLight7.Visible = true;
                                lbLight7.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight7.BackgroundImage = null;
                                    picLight7.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight7.BackgroundImage = null;
                                    picLight7.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight7.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 40)
                            {
                                // LoopID 40 → slot 8, the last of the first eight dimmer slots.
                                picLight8.Visible = true;
                                lbLight8.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight8.BackgroundImage = null;
                                    picLight8.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight8.BackgroundImage = null;
                                    picLight8.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight8.Text = curButton.Name;
                                }

                            }
                            //9-16按键显示
                            else if (curButton.LoopID == 41)
                            {
                                // LoopID 41 → slot 9, following 41 − 32 = 9. The second group of
                                // eight dimmer slots keeps exactly the same rules as the first.
                                picLight9.Visible = true;
                                lbLight9.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight9.BackgroundImage = null;
                                    picLight9.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight9.BackgroundImage = null;
                                    picLight9.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight9.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 42)
                            {
                                // LoopID 42 → slot 10. Its label is the control named lbLigh10. It
                                // is referenced here and again at the Text assignment below, so
                                // both places must change together if the control is renamed.
                                picLight10.Visible = true;
                                lbLigh10.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight10.BackgroundImage = null;
                                    picLight10.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight10.BackgroundImage = null;
                                    picLight10.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLigh10.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 43)
                            {
                                // LoopID 43 → slot 11, following 43 − 32 = 11.
                                picLight11.Visible = true;
                                lbLight11.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight11.BackgroundImage = null;
                                    picLight11.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight11.BackgroundImage = null;
                                    picLight11.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight11.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 44)
                            {
                                // LoopID 44 → slot 12, with the icon index bounded by
                                // imageListXTLight.
                                picLight12.Visible = true;
                                lbLight12.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight12.BackgroundImage = null;
                                    picLight12.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight12.BackgroundImage = null;
                                    picLight12.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight12.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 45)
                            {
                                // LoopID 45 → slot 13. A blank name keeps lbLight13's existing
                                // text.
                                picLight13.Visible = true;
                                lbLight13.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight13.BackgroundImage = null;
                                    picLight13.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight13.BackgroundImage = null;
                                    picLight13.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight13.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 46)
                            {
                                // LoopID 46 → slot 14, using the same pattern.
                                picLight14.Visible = true;
                                lbLight14.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight14.BackgroundImage = null;
                                    picLight14.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight14.BackgroundImage = null;
                                    picLight14.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight14.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 47)
                            {
                                // LoopID 47 → slot 15, following 47 − 32 = 15.
                                picLight15.Visible = true;
                                lbLight15.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight15.BackgroundImage = null;
                                    picLight15.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight15.BackgroundImage = null;
                                    picLight15.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight15.Text = curButton.Name;
                                }

                            }
                            else if (curButton.LoopID == 48)
                            {
                                // LoopID 48 → slot 16, the last dimmer slot. It is the upper end
                                // of the 33–48 filter.
                                picLight16.Visible = true;
                                lbLight16.Visible = true;
                                if (curButton.IconType < imageListXTLight.Images.Count)
                                {
                                    picLight16.BackgroundImage = null;
                                    picLight16.BackgroundImage = imageListXTLight.Images[curButton.IconType];
                                }
                                else
                                {
                                    picLight16.BackgroundImage = null;
                                    picLight16.BackgroundImage = imageListXTLight.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbLight16.Text = curButton.Name;
                                }

                            }
                        }
                    }

                    //显示窗帘按键
                    List<ButtonBasic> tmpButtonlist3 = MatalMultiFunctionTmp.myButtonList.Where(P => P.LoopID >= 97 && P.LoopID <= 100).ToList();
                    // Curtain slots come from LoopID 97–100, and the slot number is LoopID minus
                    // 96: LoopID 98 fills picCurtain2. Images are taken from imageListXTCurtain.
                    // As before, ToList never yields null, so the Count test decides whether the
                    // loop runs.
                    if (tmpButtonlist3 != null && tmpButtonlist3.Count > 0)
                    {
                        for (int i = 0; i < tmpButtonlist3.Count; i++)
                        {
                            DeviceCommon.ButtonBasic curButton = tmpButtonlist3[i];
                            // Only a FunctionEnable of exactly 0 hides a curtain button; any other
                            // value shows it.
                            if (curButton.FunctionEnable == 0)
                                continue;
                            // LoopID 97 → curtain slot 1. The four branches cover the whole 97–100
                            // filter, so there is no final else.
                            if (curButton.LoopID == 97)
                            {
                                picCurtain1.Visible = true;
                                lbCurtain1.Visible = true;
                                // Bounded by imageListXTCurtain's count. With 4 curtain images,
                                // IconType 6 falls back to image 0.
                                if (curButton.IconType < imageListXTCurtain.Images.Count)
                                {
                                    picCurtain1.BackgroundImage = null;
                                    picCurtain1.BackgroundImage = imageListXTCurtain.Images[curButton.IconType];
                                }
                                else
                                {
                                    picCurtain1.BackgroundImage = null;
                                    picCurtain1.BackgroundImage = imageListXTCurtain.Images[0];
                                }
                                // A blank name keeps lbCurtain1's existing text. A non-blank name
                                // is copied without trimming.
                                if (curButton.Name.Trim() != "")
                                {
                                    lbCurtain1.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 98)
                            {
                                // LoopID 98 → slot 2, following 98 − 96 = 2.
                                picCurtain2.Visible = true;
                                lbCurtain2.Visible = true;
                                if (curButton.IconType < imageListXTCurtain.Images.Count)
                                {
                                    picCurtain2.BackgroundImage = null;
                                    picCurtain2.BackgroundImage = imageListXTCurtain.Images[curButton.IconType];
                                }
                                else
                                {
                                    picCurtain2.BackgroundImage = null;
                                    picCurtain2.BackgroundImage = imageListXTCurtain.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbCurtain2.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 99)
                            {
                                // LoopID 99 → slot 3, using the same icon and name rules.
                                picCurtain3.Visible = true;
                                lbCurtain3.Visible = true;
                                if (curButton.IconType < imageListXTCurtain.Images.Count)
                                {
                                    picCurtain3.BackgroundImage = null;
                                    picCurtain3.BackgroundImage = imageListXTCurtain.Images[curButton.IconType];
                                }
                                else
                                {
                                    picCurtain3.BackgroundImage = null;
                                    picCurtain3.BackgroundImage = imageListXTCurtain.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbCurtain3.Text = curButton.Name;
                                }
                            }
                            else if (curButton.LoopID == 100)
                            {
                                // LoopID 100 → slot 4, the last curtain slot and the upper end of
                                // the filter.
                                picCurtain4.Visible = true;
                                lbCurtain4.Visible = true;
                                if (curButton.IconType < imageListXTCurtain.Images.Count)
                                {
                                    picCurtain4.BackgroundImage = null;
                                    picCurtain4.BackgroundImage = imageListXTCurtain.Images[curButton.IconType];
                                }
                                else
                                {
                                    picCurtain4.BackgroundImage = null;
                                    picCurtain4.BackgroundImage = imageListXTCurtain.Images[0];
                                }
                                if (curButton.Name.Trim() != "")
                                {
                                    lbCurtain4.Text = curButton.Name;
                                }
                            }
                        }
                    }
                }

                //添加地暖
                if (MatalMultiFunctionTmp.myPanelACList.Count > 0)
                {
                    // Climate slots are chosen by position in myPanelACList, not by any ID field:
                    // entry 0 fills picHVAC1 and entry 3 fills picHVAC4. No image is assigned to
                    // these slots, so their pictures come from whatever the controls already show.
                    for (int i = 0; i < MatalMultiFunctionTmp.myPanelACList.Count; i++)
                    {
                        // The loop uses continue, not break. With six entries, indices 4 and 5 are
                        // still visited but do nothing.
                        if (i > 3)//最多四个温控的
                            continue;

                        DeviceCommon.PanelAC curButton = MatalMultiFunctionTmp.myPanelACList[i];

                        // Together with the test below, this lets only FunctionEnable == 1
                        // through. A value of 0 is caught here, and any other value, such as 2, is
                        // caught by the second test.
                        if (curButton.FunctionEnable == 0)
                            continue;


                        if (curButton.FunctionEnable != 1)
                            continue;
                        // Each slot depends only on its own entry. If entry 1 is disabled,
                        // picHVAC2 stays hidden while entries 0 and 2 still show their slots.
                        if (i == 0)
                        {
                            picHVAC1.Visible = true;
                            lbHVAC1.Visible = true;
                            // A blank name keeps lbHVAC1's existing text, as with the button
                            // labels.
                            if (curButton.Name.Trim() != "")
                                lbHVAC1.Text = curButton.Name;
                        }
                        else if (i == 1)
                        {
                            picHVAC2.Visible = true;
                            lbHVAC2.Visible = true;
                            if (curButton.Name.Trim() != "")
                                lbHVAC2.Text = curButton.Name;
                        }
                        else if (i == 2)
                        {
                            picHVAC3.Visible = true;
                            lbHVAC3.Visible = true;
                            if (curButton.Name.Trim() != "")
                                lbHVAC3.Text = curButton.Name;
                        }
                        else if (i == 3)
                        {
                            // Entry 3 switches this pair on. However, the fixed hiding after the
                            // fresh-air block sets picHVAC4 and lbHVAC4 back to hidden, so on
                            // screen only entries 0–2 can appear.
                            picHVAC4.Visible = true;
                            lbHVAC4.Visible = true;
                            if (curButton.Name.Trim() != "")
                                lbHVAC4.Text = curButton.Name;
                        }
                    }
                }
                //添加新风
                if (MatalMultiFunctionTmp.myPanelFreshAir.Count > 0)
                {
                    // Only the first fresh-air entry is read, and it must have FunctionEnable of
                    // exactly 1. Any further entries in myPanelFreshAir are ignored.
                    if (MatalMultiFunctionTmp.myPanelFreshAir[0].FunctionEnable == 1)
                    {
                        picFreshAir1.Visible = true;
                        lbFreshAir1.Visible = true;
                        // A blank name leaves lbFreshAir1's text unchanged. Otherwise the name is
                        // copied without trimming.
                        if (MatalMultiFunctionTmp.myPanelFreshAir[0].Name.Trim() != "")
                            lbFreshAir1.Text = MatalMultiFunctionTmp.myPanelFreshAir[0].Name;
                    }
                }
                //添加结束
                picHVAC4.Visible = false;
                // These assignments run after every pass above and without any condition. As a
                // result, picHVAC4, lbHVAC4 and both Other slots end up hidden whatever the lists
                // hold. They come before the page pass, which itself only hides controls and never
                // shows them.
                lbHVAC4.Visible = false;
                picOther1.Visible = false;
                picOther2.Visible = false;
                lbOther1.Visible = false;
                lbOther2.Visible = false;


                // A null or empty drag list leaves all nine checkboxes, remarks and page boxes
                // exactly as they were before the call, since none of them is reset beforehand.
                if (MatalMultiFunctionTmp.myPageDragIconInfoList != null && MatalMultiFunctionTmp.myPageDragIconInfoList.Count > 0)
                {
                    // Entries are visited in list order. If two entries share a PageID, the later
                    // one wins for the checkbox and remark, and both entries can hide source
                    // icons.
                    for (int i = 0; i < MatalMultiFunctionTmp.myPageDragIconInfoList.Count; i++)
                    {
                        // Each entry describes one user page: its PageID, PageEnable, Name and
                        // DragIconInfo.
                        MatalMultiFunction.DragInfo curInfo = MatalMultiFunctionTmp.myPageDragIconInfoList[i];
                        // PageID 1–9 each pick their own checkbox, remark box and four page boxes.
                        // Page N uses pictureBoxN1 to pictureBoxN4, so page 1 uses
                        // pictureBox11–14. Any other PageID, 0 or 10 for example, is skipped
                        // without effect.
                        if (curInfo.PageID == 1)
                        {
                            // Only a PageEnable of 1 checks the box; 0, 2 or any other value
                            // unchecks it. The assignment happens while isLoad is true.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage1.Checked = true;
                            }
                            else
                            {
                                chbPage1.Checked = false;
                            }
                            // The remark is overwritten even when Name is blank, unlike the button
                            // labels above, which keep their old text in that case.
                            UserPageRemark1.Text = curInfo.Name;
                            // Count > 0 is the only length test, yet the loop below reads indices
                            // 0 to 7. A non-empty DragIconInfo must therefore hold at least eight
                            // entries; with four entries, the read at index 4 throws an
                            // index-out-of-range exception. An empty DragIconInfo leaves all four
                            // page boxes unchanged.
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                // Entries are read as four pairs. Pair j is (type, index) at
                                // positions 2j and 2j+1 and fills page box j+1. For example, j = 2
                                // reads entries 4 and 5 into pictureBox13.
                                for (int j = 0; j < 4; j++)
                                {
                                    // itemStr joins the pair with a hyphen, giving for example
                                    // "4-3" for type 4 and index 3. It is the key passed to
                                    // FindControlWithTag below.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    // The same first byte that went into itemStr also selects the
                                    // source panel and the switch case.
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    // Stays null when the type matches none of the tests below.
                                    // Such a type also lands in the switch's default case, so a
                                    // null curControl is never passed to FindControlWithTag.
                                    Control curControl = null;
                                    // Type picks the panel to search: 4 → pnlScene, 1 → pnlLight,
                                    // 2 → pnlCurtain, 7 → pnlHVAC, and 128 or 0x13 → pnlOther.
                                    // This mapping must stay in step with the case list of the
                                    // switch below.
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128||type==0x13)
                                        curControl = pnlOther;

                                    // The case labels list exactly the types that set curControl
                                    // above. A type added to one list without the other would
                                    // either reach FindControlWithTag with null or never be drawn.
                                    switch (type)
                                    {
                                        // 0x13 and 128 both search pnlOther. 0x13 is the same
                                        // value written as 19 in the other page blocks.
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 0x13:
                                        case 128:
                                            // j selects which of the page's four boxes receives
                                            // the icon. The four branches differ only in the
                                            // target box.
                                            if (j == 0)
                                            {
                                                // Looked up with 1 to find the control whose image
                                                // is copied and which is then hidden. The same
                                                // itemStr is looked up again with 2 below to find
                                                // the second control to hide.
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                // When no match is found, nothing happens for this
                                                // pair. pictureBox11 then keeps whatever image it
                                                // had before, unlike the default case, which clears
                                                // it.
                                                if (tmpControl != null)
                                                {
                                                    // Copies the image reference from the source
                                                    // control, so the page box shows the same icon the
                                                    // button pass chose from the image lists.
                                                    this.pictureBox11.BackgroundImage = tmpControl.BackgroundImage;
                                                    // Hiding happens after the button pass made this
                                                    // icon visible, so the page pass must stay last. Run
                                                    // earlier, a placed icon would be switched back on
                                                    // by the button loops.
                                                    tmpControl.Visible = false;

                                                    // Requires that a match for 2 exists whenever one
                                                    // for 1 does, because tmpControl1 is used without a
                                                    // null check. If it is missing, setting Visible
                                                    // throws.
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                // Pair 1, read from entries 2 and 3, fills
                                                // pictureBox12.
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox12.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                // Pair 2, read from entries 4 and 5, fills
                                                // pictureBox13.
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox13.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                // Pair 3, read from entries 6 and 7, is the last one
                                                // read, so DragIconInfo must reach index 7.
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox14.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        // Any type not listed above, 0 included, clears the
                                        // matching page box. No source control is hidden in this
                                        // case.
                                        default:
                                            if (j == 0)
                                                this.pictureBox11.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox12.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox13.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox14.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 2)
                        {
                            // Page 2 follows the same steps as page 1. Its targets are chbPage2,
                            // UserPageRemark2 and pictureBox21–24.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage2.Checked = true;

                            }
                            else
                            {
                                chbPage2.Checked = false;
                            }
                            // Written even when Name is blank, so an empty name empties the remark
                            // box.
                            UserPageRemark2.Text = curInfo.Name;

                            // As for page 1, a non-empty DragIconInfo must hold at least eight
                            // entries.
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // For example, type 2 with index 1 gives "2-1", which is
                                    // searched in pnlCurtain.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    // Uses the same type-to-panel mapping as page 1. Here the
                                    // pnlOther case is written as 19 rather than 0x13, which is
                                    // the same value.
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    // The case list again mirrors the mapping above, so every
                                    // matched case has a non-null curControl.
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox21. The source icon and its
                                                    // label are then hidden from their panel.
                                                    this.pictureBox21.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    // A match with 2 is expected whenever the match with
                                                    // 1 succeeded.
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox22.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox23.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox24.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        // An unlisted type clears the corresponding box among
                                        // pictureBox21–24.
                                        default:
                                            if (j == 0)
                                                this.pictureBox21.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox22.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox23.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox24.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 3)
                        {
                            // Page 3 writes to chbPage3, UserPageRemark3 and pictureBox31–34.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage3.Checked = true;

                            }
                            else
                            {
                                chbPage3.Checked = false;
                            }
                            // The remark is replaced even when the page's Name is blank.
                            UserPageRemark3.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // For example, a first byte of 7 and a second byte of 2 give
                                    // "7-2", which is looked up in pnlHVAC.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    // 19 is the same value as the 0x13 used in page 1's case list.
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox31. When the lookup finds
                                                    // nothing, the old image stays.
                                                    this.pictureBox31.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox32.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox33.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox34.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox31–34.
                                            if (j == 0)
                                                this.pictureBox31.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox32.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox33.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox34.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 4)
                        {
                            // Page 4 writes to chbPage4, UserPageRemark4 and pictureBox41–44.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage4.Checked = true;

                            }
                            else
                            {
                                chbPage4.Checked = false;
                            }
                            // The remark takes Name directly, blank or not.
                            UserPageRemark4.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    // The first byte of each pair picks the source panel, and the
                                    // pair itself forms the lookup key.
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox41 and hides the matched
                                                    // source controls.
                                                    this.pictureBox41.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox42.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox43.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 3, read from entries 6 and 7, fills
                                                    // pictureBox44.
                                                    this.pictureBox44.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox41–44.
                                            if (j == 0)
                                                this.pictureBox41.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox42.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox43.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox44.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 5)
                        {
                            // Page 5 writes to chbPage5, UserPageRemark5 and pictureBox51–54.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage5.Checked = true;
                            }
                            else
                            {
                                chbPage5.Checked = false;
                            }
                            // The remark is set from Name even when it is blank.
                            UserPageRemark5.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // For example, type 1 with index 12 gives "1-12", which is
                                    // searched in pnlLight.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox51. The source icon and
                                                    // label are hidden afterwards.
                                                    this.pictureBox51.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox52.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 2, read from entries 4 and 5, fills
                                                    // pictureBox53.
                                                    this.pictureBox53.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox54.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox51–54.
                                            if (j == 0)
                                                this.pictureBox51.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox52.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox53.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox54.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 6)
                        {
                            // Page 6 writes to chbPage6, UserPageRemark6 and pictureBox61–64.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage6.Checked = true;

                            }
                            else
                            {
                                chbPage6.Checked = false;
                            }
                            // Blank names still overwrite the remark.
                            UserPageRemark6.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    // This block's case list writes the pnlOther type as 0x13, as
                                    // page 1 does; the mapping above spells the same value as 19.
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                    case 2:
                                        case 7:
                                        case 0x13:
                                        case 128:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox61. A failed lookup keeps
                                                    // the previous image.
                                                    this.pictureBox61.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox62.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox63.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 3 fills pictureBox64, reading DragIconInfo
                                                    // indices 6 and 7.
                                                    this.pictureBox64.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox61–64.
                                            if (j == 0)
                                                this.pictureBox61.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox62.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox63.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox64.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 7)
                        {
                            // Page 7 writes to chbPage7, UserPageRemark7 and pictureBox71–74.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage7.Checked = true;

                            }
                            else
                            {
                                chbPage7.Checked = false;
                            }
                            // The remark is replaced with Name unconditionally.
                            UserPageRemark7.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // For example, type 128 with index 0 gives "128-0", which is
                                    // searched in pnlOther.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    // Uses the same six types as the other pages, with 19 standing
                                    // for the value 0x13.
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox71 and hides the matched
                                                    // source controls.
                                                    this.pictureBox71.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox72.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox73.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                // Pair 3 fills pictureBox74.
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox74.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox71–74.
                                            if (j == 0)
                                                this.pictureBox71.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox72.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox73.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox74.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 8)
                        {
                            // Page 8 writes to chbPage8, UserPageRemark8 and pictureBox81–84.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage8.Checked = true;

                            }
                            else
                            {
                                chbPage8.Checked = false;
                            }
                            // The remark takes Name even when it is blank.
                            UserPageRemark8.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // Each pair is read again from DragIconInfo here, so every
                                    // page needs at least eight entries once its list is
                                    // non-empty.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox81. The source icon and
                                                    // label are hidden from their panel.
                                                    this.pictureBox81.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;

                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox82.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 2 fills pictureBox83.
                                                    this.pictureBox83.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox84.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox81–84.
                                            if (j == 0)
                                                this.pictureBox81.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox82.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox83.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox84.BackgroundImage = null;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (curInfo.PageID == 9)
                        {
                            // Page 9 is the highest PageID handled; its targets are chbPage9,
                            // UserPageRemark9 and pictureBox91–94.
                            if (curInfo.PageEnable == 1)
                            {
                                chbPage9.Checked = true;

                            }
                            else
                            {
                                chbPage9.Checked = false;
                            }
                            // The remark is overwritten with Name whether or not it is blank.
                            UserPageRemark9.Text = curInfo.Name;
                            if (curInfo.DragIconInfo.Count > 0)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // For example, type 4 with index 8 gives "4-8", which is
                                    // searched in pnlScene.
                                    string itemStr = curInfo.DragIconInfo[j * 2].ToString() + "-" + curInfo.DragIconInfo[j * 2 + 1].ToString();
                                    byte type = curInfo.DragIconInfo[j * 2];
                                    Control curControl = null;
                                    if (type == 4)
                                        curControl = pnlScene;
                                    else if (type == 1)
                                        curControl = pnlLight;
                                    else if (type == 2)
                                        curControl = pnlCurtain;
                                    else if (type == 7)
                                        curControl = pnlHVAC;
                                    else if (type == 128 || type == 19)
                                        curControl = pnlOther;
                                    switch (type)
                                    {
                                        case 4:
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 128:
                                        case 19:
                                            if (j == 0)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 0 fills pictureBox91 and hides the matched
                                                    // source controls.
                                                    this.pictureBox91.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 1)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox92.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    this.pictureBox93.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                Control tmpControl = FindControlWithTag(curControl, itemStr, 1);
                                                if (tmpControl != null)
                                                {
                                                    // Pair 3 fills pictureBox94, the last box on the
                                                    // last page.
                                                    this.pictureBox94.BackgroundImage = tmpControl.BackgroundImage;
                                                    tmpControl.Visible = false;
                                                    Control tmpControl1 = FindControlWithTag(curControl, itemStr, 2);
                                                    tmpControl1.Visible = false;
                                                }
                                            }
                                            break;
                                        default:
                                            // An unlisted type clears the matching box among
                                            // pictureBox91–94.
                                            if (j == 0)
                                                this.pictureBox91.BackgroundImage = null;
                                            else if (j == 1)
                                                this.pictureBox92.BackgroundImage = null;
                                            else if (j == 2)
                                                this.pictureBox93.BackgroundImage = null;
                                            else if (j == 3)
                                                this.pictureBox94.BackgroundImage = null;
                                            break;
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // Reached whether MatalMultiFunctionTmp was null or not, so every call that finishes
            // leaves isLoad false.
            isLoad = false;
        }
    }
}
