/*
 * Fills the shortcut-scene and shortcut-page combo boxes from MatalMultiFunctionTmp. It also keeps
 * that object's per-page icon data, myPageDragIconInfoList, in step with drag-and-drop, delete,
 * checkbox and name edits on the page. Icons are dragged out of picScene1 as bitmaps and dropped
 * on a slot picture box whose Tag encodes page and position. The type-channel pair held in
 * CurrentSelectingTag is then written into that page's DragIconInfo. Whenever a slot loses an
 * icon, by replacement or deletion, the matching controls in the scene, light, curtain, HVAC or
 * other panel are made visible again. Every edit sets isSavePageDragInfo on the page entry, and
 * the edit handlers return early while isLoad is set, so filling the controls never counts as a
 * change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CustomUserControl
    {
        /// <summary>
        /// 设置场景快捷
        /// </summary>
        void SetShortcutScene()
        {
            // Builds one combo per entry in ShortcutScene, named cbScene1, cbScene2 and so on;
            // Controls.Find searches child controls recursively, and indexing [0] throws if a
            // combo with that name is missing.
            for (int i = 1; i <= MatalMultiFunctionTmp.ShortcutScene.Count; i++)
            {
                ComboBox currentComboBox = Controls.Find("cbScene" + i.ToString(), true)[0] as ComboBox;
                currentComboBox.Items.Clear();
                // Index 0 always holds the language entry 280 text, which the selection loop below
                // uses for stored values outside 1 to 32.
                currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[280].CurrentDisplay);
                for (int j = 0; j < MatalMultiFunctionTmp.myButtonList.Count; j++)
                {
                    // Only buttons with FunctionEnable 1 are offered, so a stored scene whose
                    // button is disabled has no matching item when the selection is made.
                    if (MatalMultiFunctionTmp.myButtonList[j].FunctionEnable == 1)
                    {
                        // Item text is "LoopID-Name" with the name trimmed, e.g. LoopID 5 and name
                        // "Hall " give "5-Hall"; the selection step rebuilds the same string, so
                        // both formats must stay identical.
                        currentComboBox.Items.Add(MatalMultiFunctionTmp.myButtonList[j].LoopID + "-" + MatalMultiFunctionTmp.myButtonList[j].Name.Trim());
                    }
                }
            }

            for (int i = 0; i < MatalMultiFunctionTmp.ShortcutScene.Count; i++)
            {
                ComboBox currentComboBox = Controls.Find("cbScene" + (i + 1).ToString(), true)[0] as ComboBox;
                // Values 1 to 32 are looked up as button LoopIDs; any other value selects the
                // placeholder at index 0.
                if (MatalMultiFunctionTmp.ShortcutScene[i] >= 1 && MatalMultiFunctionTmp.ShortcutScene[i] <= 32)
                {
                    DeviceCommon.ButtonBasic myButtonTmp = MatalMultiFunctionTmp.myButtonList.Where(p => p.LoopID == MatalMultiFunctionTmp.ShortcutScene[i]).FirstOrDefault();
                    if (myButtonTmp != null)
                    {
                        // Selection is by text: if the button exists but is not enabled, IndexOf
                        // returns -1 and the combo ends with no selection. If no button has that
                        // LoopID, the selection stays as Items.Clear left it.
                        currentComboBox.SelectedIndex = currentComboBox.Items.IndexOf(myButtonTmp.LoopID + "-" + myButtonTmp.Name.Trim());
                    }
                }
                else
                {
                    currentComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 设置快捷页面
        /// </summary>
        void SetShortcutPage()
        {
            // Always four combos, cbFunction1 to cbFunction4; an entry appears only when its page
            // flag is set, so item positions vary with the device settings.
            for (int i = 1; i <= 4; i++)
            {
                ComboBox currentComboBox = Controls.Find("cbFunction" + i.ToString(), true)[0] as ComboBox;
                currentComboBox.Items.Clear();
                currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[280].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitScenePage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[531].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitLightPage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[532].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitCurtainPage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[533].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitACPage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[534].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitFHPage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[535].CurrentDisplay);
                if (MatalMultiFunctionTmp.bitFreshAir)
                {
                    // Same slot, but device types in the O2 version list show language entry 2821
                    // instead of 536; the selection step below applies the same swap so the texts
                    // still match.
                    string strTemp = ControlCommonCscont.myLanguageList[536].CurrentDisplay;
                    if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceO2Version.Contains(this.MatalMultiFunctionTmp.DeviceType))
                        strTemp = ControlCommonCscont.myLanguageList[2821].CurrentDisplay; //AQ1
                    currentComboBox.Items.Add(strTemp);
                }
                // The bitOther entry is offered only on device types in the other-page list, and
                // the thermostat entry further down only on types in the short-temp-choose list.
                if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOtherPage.Contains(this.MatalMultiFunctionTmp.DeviceType))
                {
                    if (MatalMultiFunctionTmp.bitOther) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[2835].CurrentDisplay);
                }
                if (MatalMultiFunctionTmp.bitMusicPage) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[537].CurrentDisplay);

                if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithShortTempChoose.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    if (MatalMultiFunctionTmp.bitThermostat) currentComboBox.Items.Add(ControlCommonCscont.myLanguageList[1765].CurrentDisplay);

                }

            }
            // Assumes ShortCutPage holds no more than four entries, since each index i is paired
            // with cbFunction(i+1).
            for (int i = 0; i < MatalMultiFunctionTmp.ShortCutPage.Count; i++)
            {
                ComboBox currentComboBox = Controls.Find("cbFunction" + (i + 1).ToString(), true)[0] as ComboBox;
                // Maps the stored page code to the same display text used when filling the combo.
                // Codes are not in item order (code 4 maps to entry 537, added near the end),
                // which is why selection is by text, not by index. Codes not listed keep the
                // placeholder text.
                string strTemp = ControlCommonCscont.myLanguageList[280].CurrentDisplay;
                if (MatalMultiFunctionTmp.ShortCutPage[i] == 1)
                    strTemp = ControlCommonCscont.myLanguageList[531].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 2)
                    strTemp = ControlCommonCscont.myLanguageList[532].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 3)
                    strTemp = ControlCommonCscont.myLanguageList[533].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 5)
                    strTemp = ControlCommonCscont.myLanguageList[534].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 6)
                    strTemp = ControlCommonCscont.myLanguageList[535].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 7)
                {
                    strTemp = ControlCommonCscont.myLanguageList[536].CurrentDisplay;
                    if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceO2Version.Contains(this.MatalMultiFunctionTmp.DeviceType))
                        strTemp = ControlCommonCscont.myLanguageList[2821].CurrentDisplay; //AQ1
                }
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 4)
                    strTemp = ControlCommonCscont.myLanguageList[537].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 8)
                    strTemp = ControlCommonCscont.myLanguageList[1765].CurrentDisplay;
                else if (MatalMultiFunctionTmp.ShortCutPage[i] == 11)
                    strTemp = ControlCommonCscont.myLanguageList[2835].CurrentDisplay;

                // If the stored page's flag was off, its text was never added, IndexOf gives -1
                // and the placeholder at index 0 is chosen instead.
                currentComboBox.SelectedIndex = currentComboBox.Items.IndexOf(strTemp);
                if (currentComboBox.SelectedIndex < 0)
                    currentComboBox.SelectedIndex = 0;
            }
        }

        private void customRoundPathPanel2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("set");
        }

        private void customRoundPathPanel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("1");
        }

        private void customRoundPathPanel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("11");
        }

        private void customRoundPathPanel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("12");
        }

        private void customRoundPathPanel2_DragLeave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("13");
        }

        private void customRoundPathPanel2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("14");
        }

        private System.Windows.Forms.Cursor dragCursor;
        private IntPtr dragIconHandle = IntPtr.Zero;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        private void SetDragCursor(System.Drawing.Image img)
        {
            IntPtr hIcon = ((System.Drawing.Bitmap)img).GetHicon();
            img.Dispose();
            System.Windows.Forms.Cursor cursor = new System.Windows.Forms.Cursor(hIcon);
            System.Windows.Forms.Cursor.Current = cursor;
            ReleaseDragCursor();
            dragCursor = cursor;
            dragIconHandle = hIcon;
        }

        private void ReleaseDragCursor()
        {
            if (dragCursor != null)
            {
                dragCursor.Dispose();
                dragCursor = null;
            }
            if (dragIconHandle != IntPtr.Zero)
            {
                DestroyIcon(dragIconHandle);
                dragIconHandle = IntPtr.Zero;
            }
        }

        private void pictureBox10_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            // Turning off default cursors lets the icon-based cursor set below be the one shown
            // during the drag.
            e.UseDefaultCursors = false;
            // 通过DoDragDrop弹出在拖拽目标上放下时是否成功的信号.
            if (e.Effect == System.Windows.Forms.DragDropEffects.None)
            {
                // The cursor is rebuilt from picScene1's image on every feedback event. The two
                // branches differ only in the 70 or 255 passed to ImgDeal, chosen by whether the
                // current target accepts the drop.
                System.Drawing.Image img = ImgDeal(picScene1.BackgroundImage, 70, picScene1.Width, picScene1.Height);
                SetDragCursor(img);
            }
            else
            {
                System.Drawing.Image img = ImgDeal(picScene1.BackgroundImage, 255, picScene1.Width, picScene1.Height);
                SetDragCursor(img);
            }
        }

        /// <summary>
        /// Records a drag-size rectangle centred on the press point, e.g. a 4x4 DragSize pressed at
        /// (10,10) gives a box starting at (8,8). MouseMove starts a drag only after the pointer
        /// leaves that box, so a plain click never starts one.
        /// </summary>
        private void pictureBox10_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 获取鼠标位置, 同时设置鼠标在移动指定的可视空间（这里指矩形
            this.dragBox = new System.Drawing.Rectangle(new System.Drawing.Point(e.X - (System.Windows.Forms.SystemInformation.DragSize.Width / 2), e.Y - (System.Windows.Forms.SystemInformation.DragSize.Height / 2)), System.Windows.Forms.SystemInformation.DragSize);
        }

        private void pictureBox10_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a held left button can start a drag, and only after MouseDown has set dragBox,
            // since an Empty rectangle never starts one.
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // 如果鼠标移出指定的可视空间, 则启动拖拽.
                if ((this.dragBox != System.Drawing.Rectangle.Empty) && !this.dragBox.Contains(e.X, e.Y))
                {
                    // The drag always carries picScene1's background image, whichever control
                    // raised the event, and does nothing while that image is null. DoDragDrop runs
                    // the whole drag and returns the effect the target chose;
                    // SetPictureBox_DragOver picks Copy unless Shift is held, so only a Shift drag
                    // clears the source image.
                    if (picScene1.BackgroundImage == null) return;

                    // 告诉编辑器开始拖仅事件.DoDragDrop的第一个参数为拖拽源指定的参数, 供目标mouse down接收.代表你的对象.
                    // 第二个参数规定了允许拖拽执行的操作,同时决定用户所使用的光标
                    System.Windows.Forms.DragDropEffects dropEffect = picScene1.DoDragDrop(picScene1.BackgroundImage, System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.Link | System.Windows.Forms.DragDropEffects.Scroll);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    ReleaseDragCursor();

                    // 如果拖拽操作为移动, 则清除图片
                    if (dropEffect == System.Windows.Forms.DragDropEffects.Move)
                        picScene1.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// The dropped bitmap is set on the target even when CurrentSelectingTag is empty. The tag,
        /// expected as "type-channel" such as "4-3", is used only to update the page data.
        /// </summary>
        private void SetPictureBox_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ((System.Windows.Forms.PictureBox)sender).BackgroundImage = (System.Drawing.Bitmap)e.Data.GetData(typeof(System.Drawing.Bitmap));
            if (CurrentSelectingTag != "")
            {
                if (CurrentSelectingTag.Contains("-"))
                {
                    string[] tempAry = CurrentSelectingTag.Split('-');
                    if (tempAry.Length > 1)
                    {
                        // Convert.ToByte throws on text that is not a whole number from 0 to 255,
                        // so both halves of the tag must be plain bytes.
                        byte Past1 = Convert.ToByte(tempAry[0]);
                        byte Past2 = Convert.ToByte(tempAry[1]);
                        // The slot Tag packs page and position as two digits: Tag 23 means page 2,
                        // position 3, which reads DragIconInfo[4] and DragIconInfo[5]. Positions
                        // start at 1 because each slot uses one pair of entries.
                        int PictureTag = Convert.ToInt16(((System.Windows.Forms.PictureBox)sender).Tag);//第几个图标
                        int iPageId = PictureTag / 10;//哪个页面
                        int iPosition = PictureTag % 10;//第几个图标
                        // The data changes only if the page already has an entry with a non-empty
                        // DragIconInfo; otherwise the image changes but nothing is recorded.
                        if (MatalMultiFunctionTmp.myPageDragIconInfoList.Count > 0)//是否存在此数据
                        {
                            if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).FirstOrDefault() != null)
                            {
                                if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo.Count > 0)
                                {
                                    int j1 = MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2];//第几个图标，设备类型
                                    int j2 = MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2 + 1];//第几个图标，通道
                                    // A pair with a zero type or channel marks an empty slot, so
                                    // there is no earlier icon to give back.
                                    if (j1 != 0 && j2 != 0)//0是空
                                    {
                                        // The "type-channel" text is rebuilt so FindControlWithTag
                                        // can find the earlier icon in the panel for its type.
                                        // Types not listed below leave ctlTemp null, and then
                                        // nothing is restored.
                                        string tag = j1.ToString() + "-" + j2.ToString();

                                        System.Windows.Forms.Control ctlTemp = null;
                                        if (j1 == 4)//场景
                                            ctlTemp = this.pnlScene;
                                        else if (j1 == 1)//灯光
                                            ctlTemp = this.pnlLight;
                                        else if (j1 == 2)//窗帘
                                            ctlTemp = this.pnlCurtain;
                                        else if (j1 == 7)//空调
                                            ctlTemp = this.pnlHVAC;
                                        else if (j1 == 128 || j1 == 19)//其他
                                            ctlTemp = this.pnlOther;
                                        if (ctlTemp != null)//是否已经有
                                        {
                                            // The controls FindControlWithTag returns for 1 and 2
                                            // are both made visible again, so the replaced icon
                                            // can be dragged from its panel once more.
                                            System.Windows.Forms.Control faf1 = FindControlWithTag(ctlTemp, tag, 1);
                                            if (faf1 != null)
                                            {
                                                faf1.Visible = true;
                                            }
                                            faf1 = null;
                                            //按钮2
                                            faf1 = FindControlWithTag(ctlTemp, tag, 2);
                                            if (faf1 != null)
                                            {
                                                faf1.Visible = true;
                                            }
                                        }
                                    }
                                    // The new pair overwrites the slot only after the old icon has
                                    // been restored, and isSavePageDragInfo then marks the page as
                                    // changed.
                                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2] = Past1;
                                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2 + 1] = Past2;
                                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().isSavePageDragInfo = true;
                                }
                            }
                        }
                    }
                }
                // Cleared after every drop that had a tag, even when parsing or the page lookup
                // changed nothing, so a later drop cannot reuse it.
                CurrentSelectingTag = "";
            }
        }

        private void SetPictureBox_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only non-Bitmap data is refused here; for a bitmap the effect is left for DragOver
            // to choose.
            if (!e.Data.GetDataPresent(typeof(System.Drawing.Bitmap)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        private void SetPictureBox_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Checks use the DragEventArgs.KeyState bits 4 Shift, 8 Ctrl and 32 Alt, so 40 means
            // Ctrl and Alt together; the first matching branch wins, so Ctrl+Alt beats Alt alone
            // and Alt beats Ctrl.
            if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.None) == 0 && (e.KeyState & 40) == 40)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;       //Ctrl+Alt压住的时候，是不允许的
            }
            else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Link) == System.Windows.Forms.DragDropEffects.Link && (e.KeyState & 32) == 32)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Link;
            }
            else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Copy) == System.Windows.Forms.DragDropEffects.Copy && (e.KeyState & 8) == 8)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Move) == System.Windows.Forms.DragDropEffects.Move && (e.KeyState & 4) == 4)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
            else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Copy) == System.Windows.Forms.DragDropEffects.Copy)
            {
                // With no modifier key and Copy allowed, a plain drag from picScene1 ends as Copy,
                // because that drag offers Copy, Move, Link and Scroll; the source therefore keeps
                // its image.
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;       //不是任何的情况，就默认为Copy
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        private void chbPage1_CheckedChanged(object sender, System.EventArgs e)
        {
            // While isLoad is set, changes made by filling the page do not mark the page data as
            // changed.
            if (isLoad) return;
            // The page id comes from the sender's Tag, so any page checkbox whose Tag holds its
            // page number can share this handler. A Tag that is not a number makes Convert.ToInt16
            // throw.
            int iPageId = Convert.ToInt16(((CommonUserControl.UserCheckBox)sender).Tag);//哪个页面
            if (MatalMultiFunctionTmp.myPageDragIconInfoList != null && MatalMultiFunctionTmp.myPageDragIconInfoList.Count > 0)//是否存在此数据
            {
                if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).FirstOrDefault() != null)
                {
                    // Checked maps to PageEnable 1 and unchecked to 0; a page with no entry in
                    // myPageDragIconInfoList is ignored.
                    if (((CommonUserControl.UserCheckBox)sender).Checked)//位置层
                        MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).First().PageEnable = 1;
                    else
                        MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).First().PageEnable = 0;

                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).First().isSavePageDragInfo = true;
                }
            }
        }

        private void UserPageRemark1_AccountChanged(object sender, System.EventArgs e)
        {
            // Uses the same isLoad guard and Tag-based page lookup as the page checkbox handler.
            if (isLoad) return;
            int iPageId = Convert.ToInt16(((CommonUserControl.UserStringComboBox)sender).Tag);//哪个页面
            if (MatalMultiFunctionTmp.myPageDragIconInfoList != null && MatalMultiFunctionTmp.myPageDragIconInfoList.Count > 0)//是否存在此数据
            {
                if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).FirstOrDefault() != null)
                {
                    // The combo's current Text becomes the page Name unchanged, and the page is
                    // marked for saving.
                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).First().Name = ((CommonUserControl.UserStringComboBox)sender).Text;
                    MatalMultiFunctionTmp.myPageDragIconInfoList.Where(p => p.PageID == iPageId).First().isSavePageDragInfo = true;
                }
            }
        }

        private void picScene1_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clears the picture box that csm reports as its SourceControl before any data lookup, so
        /// the image goes even when the page has no recorded data.
        /// </summary>
        private void tsmDelete_Click(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.PictureBox)csm.SourceControl).BackgroundImage = null;
            string PictureTagTmp1 = ((System.Windows.Forms.PictureBox)csm.SourceControl).Tag.ToString();
            // Uses the same two-digit Tag decoding as the drop handler, e.g. Tag 14 is page 1,
            // position 4, which uses entries 6 and 7.
            int PictureTag = Convert.ToInt16(PictureTagTmp1);
            int iPageId = PictureTag / 10;//哪个页面
            int iPosition = PictureTag % 10;//第几个图标
            int j1 = 0;//设备类型
            int j2 = 0;//通道
            if (MatalMultiFunctionTmp.myPageDragIconInfoList.Count > 0)//是否存在此数据
            {
                if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).FirstOrDefault() != null)
                {
                    if (MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo.Count > 0)
                    {
                        // The old pair is read before being zeroed because it is needed below to
                        // find the icon to restore.
                        j1 = MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2];//第几个图标，设备类型
                        j2 = MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2 + 1];//第几个图标，通道
                        MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2] = 0;
                        MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().DragIconInfo[(iPosition - 1) * 2 + 1] = 0;
                        MatalMultiFunctionTmp.myPageDragIconInfoList.Where(P => P.PageID == iPageId).First().isSavePageDragInfo = true;

                        // For a slot that was already empty the tag is "0-0"; no panel matches
                        // type 0, so nothing is made visible.
                        string tag = j1.ToString() + "-" + j2.ToString();

                        System.Windows.Forms.Control ctlTemp = null;
                        if (j1 == 4)//场景
                            ctlTemp = this.pnlScene;
                        else if (j1 == 1)//灯光
                            ctlTemp = this.pnlLight;
                        else if (j1 == 2)//窗帘
                            ctlTemp = this.pnlCurtain;
                        else if (j1 == 7)//空调
                            ctlTemp = this.pnlHVAC;
                        else if (j1 == 128 || j1 == 19)//其他
                            ctlTemp = this.pnlOther;
                        if (ctlTemp != null)//是否已经有
                        {
                            // As on drop, the controls FindControlWithTag finds for 1 and 2 are
                            // both shown again, returning the deleted icon to its source panel.
                            System.Windows.Forms.Control faf1 = FindControlWithTag(ctlTemp, tag, 1);
                            if (faf1 != null)
                            {
                                faf1.Visible = true;
                            }
                            faf1 = null;
                            //按钮2
                            faf1 = FindControlWithTag(ctlTemp, tag, 2);
                            if (faf1 != null)
                            {
                                faf1.Visible = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases components only when disposing is true, as on an explicit Dispose call, then
        /// lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
