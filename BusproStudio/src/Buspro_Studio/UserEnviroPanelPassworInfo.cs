/*
 * Shows and saves the password lock of an EnviroPanel device. ShowInfo copies the device's enable
 * bit and four stored digits into the radio buttons and old-password box, with isLoad stopping
 * write-back while it does so. Toggling the radio buttons afterwards writes the enable bytes on
 * the device object. btnSet_Click checks the four-digit lengths, then runs
 * FrmLoad_TaskEventWithoutParam inside a loading dialog, which sends the enable state and, when
 * enabled, the old and new digits. The task leaves its outcome in isSetTimout and
 * bytSetPassworkRespone, which the click handler reads after the dialog closes to pick a message.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserEnviroPanelPassworInfo : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Device object read by ShowInfo and written by the radio handler and the send task; the
        /// parameterless constructor leaves it null, and ShowInfo then shows nothing.
        /// </summary>
        EnviroPanel PanelBasicTmp;
        /// <summary>
        /// True only while ShowInfo fills the controls, so the CheckedChanged events it raises do
        /// not write back to the device.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Set by the send task when a packet cannot be sent; cleared before each run and read
        /// after the loading dialog closes.
        /// </summary>
        private bool isSetTimout = false;

        private byte bytSetPassworkRespone = 0;//0为暂时未收到密码设置回复，248为成功，245表示原密码错误，244表示没有原密码
        public UserEnviroPanelPassworInfo()
        {
            InitializeComponent();
        }
        public UserEnviroPanelPassworInfo(EnviroPanel temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();

        }
        private void UserPanelTimeControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        public void ShowInfo()
        {
            isLoad = true;
            if (PanelBasicTmp != null)
            {
                // Only bit 0 of PasswordEnable1 decides which radio button is checked.
                if (CommonFunction.GetBit(PanelBasicTmp.PasswordEnable1, 0) == 1)
                    this.rbEnable.Checked = true;
                else
                    this.rbDisable.Checked = true;
                // Called directly because setting Checked to its current value raises no event,
                // and the panels' enabled state must still follow the loaded value.
                rbEnable_CheckedChanged(null, null);


                // A stored digit above 9 cannot be shown as one character, so the box falls back
                // to a fixed default; otherwise digits 1, 2, 3, 4 become "1234".
                if (PanelBasicTmp.PasswordNumber1 > 9 || PanelBasicTmp.PasswordNumber2 > 9 || PanelBasicTmp.PasswordNumber3 > 9 || PanelBasicTmp.PasswordNumber4 > 9)
                {
                    this.txtOld.Text = "8465";
                }
                else
                {
                    this.txtOld.Text = PanelBasicTmp.PasswordNumber1.ToString() + PanelBasicTmp.PasswordNumber2.ToString() + PanelBasicTmp.PasswordNumber3.ToString() + PanelBasicTmp.PasswordNumber4.ToString();
                }
            }
            isLoad = false;
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {

        }

        private void rbEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The password boxes are editable only while the lock is enabled; this runs even
            // during loading.
            pnlOld.Enabled = rbEnable.Checked;
            pnlNew.Enabled = rbEnable.Checked;
            if (isLoad)
                return;
            if (rbEnable.Checked)
            {
                PanelBasicTmp.PasswordEnable1 = 1;
                PanelBasicTmp.PasswordEnable2 = 0;
            }
            else
            {
                PanelBasicTmp.PasswordEnable1 = 0;
                PanelBasicTmp.PasswordEnable2 = 0;
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
          
        }

    

        private void txtOld_Leave(object sender, EventArgs e)
        {

        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Lengths are checked only when enabling; disabling sends just the enable packet.
            if (rbEnable.Checked)
            {

                if (txtOld.Text.Length != 4)
                {
                    FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2820].CurrentDisplay, DialogResult.OK);
                    fh.ShowDialog(ParentForm);
                    return;
                }
                if (txtNew.Text.Length != 4)
                {
                    FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2819].CurrentDisplay, DialogResult.OK);
                    fh.ShowDialog(ParentForm);
                    return;
                }

            }

          
                // Cleared first so a timeout from an earlier attempt does not produce a false
                // timeout message.
                isSetTimout = false;
                bytSetPassworkRespone = 0;
                FrmLoading frmLoad = new FrmLoading();
                frmLoad.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(FrmLoad_TaskEventWithoutParam);
                frmLoad.ShowDialog(ParentForm);
                if (isSetTimout)
                {
                    FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[0].CurrentDisplay, DialogResult.OK);
                    fh.ShowDialog(ParentForm);
                }
                else
                {
                    // Any other response value shows no message.
                    if (bytSetPassworkRespone == 248)
                    {
                       
                        FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2818].CurrentDisplay, DialogResult.OK);
                        fh.ShowDialog(ParentForm);
                    }
                    else if (bytSetPassworkRespone == 245)
                    {
                        FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2817].CurrentDisplay, DialogResult.OK);
                        fh.ShowDialog(ParentForm);
                    }
                    else if (bytSetPassworkRespone == 244)
                    {
                        FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2816].CurrentDisplay, DialogResult.OK);
                        fh.ShowDialog(ParentForm);
                    }
                }
        }
        private void FrmLoad_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            //开启
            byte[] arrBytData = new byte[3];
            // The first byte is 1 for this enable packet and 0 for the password-change packet
            // below, both sent with the same command number.
            arrBytData[0] = 1;
            arrBytData[1] = PanelBasicTmp.PasswordEnable1;
            arrBytData[2] = PanelBasicTmp.PasswordEnable2;
            if (HDLUDP.AddBufToSndList(ref arrBytData, 6592, PanelBasicTmp.SubnetID, PanelBasicTmp.DeviceID, false, true, false, PanelBasicTmp.DeviceIP, PanelBasicTmp))
            {
                CommonFunction.TimeBetwnNext(20, PanelBasicTmp); //需要加延时，增强连续超过20ms的有效性，这样屏幕才接受得到
            }
            else
            {
                isSetTimout = true;
                return;
            }

            if (rbEnable.Checked)
            {
                //改密码
                arrBytData = new byte[9];
                arrBytData[0] = 0;
                string oldPAssword = txtOld.Text;
                string newPassword= txtNew.Text;
                for (int i = 0; i < 4; i++)
                {
                    // Each character is parsed as one digit, so "1234" fills bytes 1 to 4 with 1,
                    // 2, 3, 4 and the new password fills bytes 5 to 8; a non-digit character makes
                    // Convert.ToByte throw.
                    arrBytData[i + 1] = Convert.ToByte(oldPAssword.Substring(i, 1));
                }
                for (int i = 0; i < 4; i++)
                {
                    arrBytData[i + 5] = Convert.ToByte(newPassword.Substring(i, 1));
                }
                if (HDLUDP.AddBufToSndList(ref arrBytData, 6592, PanelBasicTmp.SubnetID, PanelBasicTmp.DeviceID, false, true, false, PanelBasicTmp.DeviceIP, PanelBasicTmp))
                {
                    // The array is passed by ref, and the status byte is read from it as the send
                    // call leaves it.
                    bytSetPassworkRespone = arrBytData[25];
                }
                else
                {
                    isSetTimout = true;
                    return;
                }
            }
        }
    }
}
