/*
 * Event handlers that copy edits from the panel editor's controls into the selected button model,
 * PanelBasicTmp's button for CurrentSelectedPage or RotatingButtonBasic, and set that model's save
 * flags. Every model-writing handler first checks isLoad, so filling the controls from the model
 * does not write values back. The function-type handler resets shared controls and, for
 * colour-light target types, loads the colour-temperature range into numLowestCT and numHighestCT.
 * The two Leave handlers later round that range and store it back. The two find buttons queue a
 * short identify command to the panel's subnet, device ID and IP through HDLUDP.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using Buspro_Studio;
using myCustonForm;

namespace Buspro_Studio
{
    public partial class UserRemoteControlPanelControl : CustomUserControl
    {
        private void txtRemoteAddress_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
            {
                return;
            }
            // The button is picked by page ID only, so edits go to the first button on the current
            // page.
            ButtonBasic btn = PanelBasicTmp.myButtonList.First(p => p.PageID == CurrentSelectedPage);
            if (btn != null)
            {
                // Convert.ToByte throws if the text returned by IsNumStringMode is not a whole
                // number from 0 to 255.
                btn.bytPanelAddr = Convert.ToByte(txtRemoteAddress.Text.IsNumStringMode(0, 255));
            }
        }

        private void tbRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
            {
                return;
            }
            ButtonBasic btn = PanelBasicTmp.myButtonList.First(p => p.PageID == CurrentSelectedPage);
            if (btn != null)
            {
                btn.OtherRemark = tbRemark.Text;
            }
        }

        private void cbFunctionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These controls are reset before the isLoad check, so they are reset during loading
            // as well.
            cbColorLightControlType.Visible = false;
            btnAddColorLight.Visible = false;

            lbControlType.Visible = false;

            btnAdd.Enabled = true;
            picDel.Enabled = true;

            if (isLoad)
                return;

            if (RotatingButtonBasic == null)
                return;

            // Index 0 turns off adding and deleting targets, and any other index turns them back
            // on.
            if (cbFunctionType.SelectedIndex == 0)
            {
                btnAdd.Enabled = false;
                picDel.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
                picDel.Enabled = true;
            }
            RotatingButtonBasic.bytTargetType = cbFunctionType.SelectedIndex;

            // Indexes above 1 skip target type 2, so index 2 maps to 3 and index 3 maps to 4,
            // while indexes 0 and 1 map to themselves.
            if (cbFunctionType.SelectedIndex > 1)
                RotatingButtonBasic.bytTargetType = cbFunctionType.SelectedIndex + 1;

            RotatingButtonBasic.isSaveXiangTianPanelSetting = true;

            setButtonEnableByTargetType(RotatingButtonBasic.bytTargetType, true);

            SetCycleVisible();

            // Both ranges are cleared first, so a button whose type is not a colour-light type
            // shows 0 to 0.
            numLowestCT.Value = 0;
            numHighestCT.Value = 0;

            if (RemoteControlPanelDeviceTypeList.HDLRemoteControlPanelWithColorTempRangeSetting.Contains(PanelBasicTmp.DeviceType))
            {
                // Only target types 7 and 8 on device types in the colour-temperature list use the
                // range and the control-type box.
                if (RotatingButtonBasic.bytTargetType == 8 || RotatingButtonBasic.bytTargetType == 7)
                {
                    // IconID stores the colour-light control mode here: 1 selects index 1, and any
                    // other value selects index 0.
                    if (RotatingButtonBasic.IconID == 1)
                    {
                        cbColorLightControlType.SelectedIndex = 1;
                    }
                    else
                    {
                        cbColorLightControlType.SelectedIndex = 0;
                    }

                    // Delay and OFFDelay hold the lowest and highest colour temperature. If both
                    // are zero, the defaults 2700 and 6500 are shown and also written into the
                    // model.
                    if (RotatingButtonBasic.Delay == 0 && RotatingButtonBasic.OFFDelay == 0)
                    {
                        numLowestCT.Value = 2700;
                        RotatingButtonBasic.Delay = 2700;
                        numHighestCT.Value = 6500;
                        RotatingButtonBasic.OFFDelay = 6500;
                    }
                    else
                    {
                        numLowestCT.Value = RotatingButtonBasic.Delay;
                        numHighestCT.Value = RotatingButtonBasic.OFFDelay;
                    }
                }
            }
        }

        private void btnFindDevice1_Click(object sender, System.EventArgs e)
        {
            // An empty address sends nothing.
            if (txtModuleAddress.Text == null || txtModuleAddress.Text == "")
                return;

            // The typed module address, bounded 17 to 255 by IsNumStringMode, is the last byte,
            // and the first four bytes are also passed as separate trailing arguments.
            byte[] uploadCommondText = { 0x04, 0x01, 0x01, 0x0d, Convert.ToByte(txtModuleAddress.Text.IsNumStringMode(17, 255)) };
            if (HDLUDP.AddBufToSndList(ref uploadCommondText, 12036, PanelBasicTmp.SubnetID, PanelBasicTmp.DeviceID, false, true, false, PanelBasicTmp.DeviceIP, PanelBasicTmp, true, uploadCommondText[0], uploadCommondText[1], uploadCommondText[2], uploadCommondText[3]))
            {
                
            }
        }

        private void btnFindModule2_Click(object sender, System.EventArgs e)
        {
            if (txtModuleAddress1.Text == null || txtModuleAddress1.Text == "")
                return;

            // Same command as btnFindDevice1_Click, but the address comes from txtModuleAddress1.
            byte[] uploadCommondText = { 0x04, 0x01, 0x01, 0x0d, Convert.ToByte(txtModuleAddress1.Text.IsNumStringMode(17, 255)) };
            if (HDLUDP.AddBufToSndList(ref uploadCommondText, 12036, PanelBasicTmp.SubnetID, PanelBasicTmp.DeviceID, false, true, false, PanelBasicTmp.DeviceIP, PanelBasicTmp, true, uploadCommondText[0], uploadCommondText[1], uploadCommondText[2], uploadCommondText[3]))
            {
                
            }
        }

        /// <summary>
        /// Hovering over pnlTip shows backPanel1 on top. Leaving backPanel1 or entering pnlButton
        /// hides it again.
        /// </summary>
        private void pnlTip_MouseEnter(object sender, EventArgs e)
        {
            backPanel1.Visible = true;
            backPanel1.BringToFront();
        }

        private void backPanel1_MouseLeave(object sender, EventArgs e)
        {
            backPanel1.Visible = false;
        }

        private void pnlButton_MouseEnter(object sender, EventArgs e)
        {
            backPanel1.Visible = false;
        }

        private void txtModuleAddress_Leave(object sender, System.EventArgs e)
        {
            // The typed address is normalised when focus leaves only for device types in the
            // UI-change list.
            if (RemoteControlPanelDeviceTypeList.HDLRemoteControlPanelUIChangeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                txtModuleAddress.Text = txtModuleAddress.Text.IsNumStringMode(17, 255);
            }
        }
        #region 色温面板相关

        private void numLowestCT_ValueChangedEvent(object sender, float value)
        {

        }

        private void numHighestCT_ValueChangedEvent(object sender, float value)
        {

        }

        private void cbColorLightControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
            {
                return;
            }

            if (RotatingButtonBasic != null)
            {
                // The selected index is stored in IconID, which is the same field
                // cbFunctionType_SelectedIndexChanged reads back.
                RotatingButtonBasic.IconID = Convert.ToByte(cbColorLightControlType.SelectedIndex);
                RotatingButtonBasic.isSaveIconType = true;
            }
        }
        private void btnAddColorLight_Click(object sender, EventArgs e)
        {
            // The flag is set before the call, so it is already true while btnAdd_Click runs.
            isColorLightTarget = true;
            btnAdd_Click(null, null);
        }

        private void lbTargetMaxCountHint_Click(object sender, EventArgs e)
        {

        }

        private void numLowestCT_Leave(object sender, EventArgs e)
        {
            if (isLoad)
            {
                return;
            }

            // isAdjusting is true while the value is being rewritten below, so a second pass
            // through this handler during that write returns early.
            if (isAdjusting)
            {
                return;               
            }
            
            if (numLowestCT.Value % 100 != 0)
            {          
                isAdjusting = true;
                // The value is rounded to the nearest 100, and Math.Round sends halves to the even
                // number: 2750 becomes 2800, 2650 becomes 2600, and 2730 becomes 2700.
                int tmp = (int)Math.Round((double)numLowestCT.Value / 100) * 100;
                // The rounded value is then clamped to the control's MinNum and MaxNum.
                tmp = Math.Max((int)numLowestCT.MinNum, Math.Min(tmp, (int)numLowestCT.MaxNum));
                numLowestCT.Value = tmp;
                isAdjusting = false;
            }

            if (RotatingButtonBasic != null)
            {
                // The lowest temperature is stored in Delay and marked for saving with
                // isSaveONDelay.
                RotatingButtonBasic.Delay = Convert.ToInt32(numLowestCT.Value);
                RotatingButtonBasic.isSaveONDelay = true;
            }
        }

        private void numHighestCT_Leave(object sender, EventArgs e)
        {
            if (isLoad)
            {
                return;
            }

            if (isAdjusting)
            {
                return;
            }

            if (numHighestCT.Value % 100 != 0)
            {             
                isAdjusting = true;
                // Same rounding as the lowest value, for example 6450 becomes 6400 and 6550
                // becomes 6600, followed by clamping to MinNum and MaxNum.
                int tmp = (int)Math.Round((double)numHighestCT.Value / 100) * 100;
                tmp = Math.Max((int)numHighestCT.MinNum, Math.Min(tmp, (int)numHighestCT.MaxNum));
                numHighestCT.Value = tmp;
                isAdjusting = false;
            }

            if (RotatingButtonBasic != null)
            {
                // The highest temperature goes into OFFDelay but sets the same isSaveONDelay flag
                // as the lowest value.
                RotatingButtonBasic.OFFDelay = Convert.ToInt32(numHighestCT.Value);
                RotatingButtonBasic.isSaveONDelay = true;
            }
        }
        #endregion

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components are released only on explicit disposal; when disposing is false, only
            // the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
