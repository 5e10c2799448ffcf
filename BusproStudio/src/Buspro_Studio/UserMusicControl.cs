/*
 * Handles the music page's controls and sends its player commands. Edits to the network fields,
 * source checkboxes, PA mode and group boxes are written into MusicTmp or its first music module,
 * and only when isLoad is false; these handlers store the values in memory and send nothing to the
 * device. The transport buttons queue command frames through HDLUDP.AddBufToSndList, choosing a
 * two-byte binary frame for AudioBoxD3DeviceType devices or a CR-terminated text frame for the
 * others. The KNX part keeps myKNXInfoList in step with two grids: dgvObject lists channels and
 * dgvGroup shows the group addresses of dgvObject's current row. btnAdd_Click starts a play-list
 * read that ends in ShowMusicPlayList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using SplashForm;
namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserMusicControl : CustomUserControl
    {
        #region *** 初始化代码 [注意] 禁止VS自动对代码格式进行编排【ctrl+kd】 ****

        /// <summary>
        /// 设置pnlGroup控件的宽度
        /// </summary>
        private void SetpnlGroupWidth()
        {
            // The width leaves a 12 px margin inside this control, while the height is measured
            // against tabKNX rather than the control, leaving 12 px at tabKNX's bottom. Example: a
            // control 800 wide with pnlGroup.Left at 300 gives a width of 488.
            this.pnlGroup.Width = this.Width - pnlGroup.Left - 12;
            this.pnlGroup.Height = this.tabKNX.Height - this.pnlGroup.Top - 12;
        }

        ///<summary>
        /// 设置pnlKNX控件的高度
        ///</summary>
        private void SetpnlKNXHeight()
        {
            // Uses the same 12 px bottom margin against tabKNX; pnlKNX_SizeChanged then fits
            // dgvObject inside the resized panel.
            this.pnlKNX.Height = this.tabKNX.Height - this.pnlKNX.Top - 12;
        }

        #endregion

        #region 控件事件代码 [注意] 禁止VS自动对代码格式进行编排【ctrl+kd】 ****

        /// <summary>
        /// [cbPlay]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【T】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :NULL</para>
        /// <para>最小值  :NULL</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// <para> [cbPlay] 事件 开始 >> </para>
        /// </summary>
        private void cbPlay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While isLoad is set, programmatic changes to the selection are ignored. A change by
            // the user reruns the play-list read through btnAdd_Click, which clears tvPlay1 and
            // requests the top-level list for the new cbPlay index.
            if (isLoad) return;


            // << [cbPlay] 事件 结束 <<
            btnAdd_Click(this.btnRefresh, e);
        }

        /// <summary>
        ///  [txtRouterIP] 事件
        /// </summary>
        private void txtRouterIP_TextChanged(object sender, EventArgs e)
        {
            // The typed text is stored as it stands, with no format check, and nothing is stored
            // when MusicTmp is null.
            if (isLoad) return;
            // [begin]事件代码 [txtRouterIP]*******

            if (MusicTmp != null) MusicTmp.RouterIP = this.txtRouterIP.Text;


        }

        /// <summary>
        ///  [txtHostIP] 事件
        /// </summary>
        private void txtHostIP_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // [begin]事件代码 [txtHostIP]*******

            if (MusicTmp != null) MusicTmp.IP = this.txtHostIP.Text;

        }

        /// <summary>
        ///  [txtSubnetmask] 事件
        /// </summary>
        private void txtSubnetmask_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // [begin]事件代码 [txtSubnetmask]*******

            if (MusicTmp != null) MusicTmp.SubnetMaskIP = this.txtSubnetmask.Text;

        }

        /// <summary>
        ///  [txtIPMAC] 事件
        /// </summary>
        private void txtIPMAC_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // [begin]事件代码 [txtIPMAC]*******

            if (MusicTmp != null) MusicTmp.IPMac = this.txtIPMAC.Text;

        }

        /// <summary>
        /// [chbAudioIn]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbAudioIn] 事件 开始 >> </para>
        /// </summary>
        private void chbAudioIn_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;


            // Each module setting goes to myMusicModule[0] only. With no module the change is
            // dropped without notice; the checkbox is stored as the byte flag 1 or 0.
            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                if (chbAudioIn.Checked) myMusicModule.AudioInEnable = 1;
                else myMusicModule.AudioInEnable = 0;
            }

            // << [chbAudioIn] 事件 结束 <<
        }

        /// <summary>
        /// [chbFTP]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbFTP] 事件 开始 >> </para>
        /// </summary>
        private void chbFTP_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chbAudioIn: the first module's FTPEnable flag follows the checkbox
            // as 1 or 0.
            if (isLoad) return;

            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                if (chbFTP.Checked) myMusicModule.FTPEnable = 1;
                else myMusicModule.FTPEnable = 0;
            }

            // << [chbFTP] 事件 结束 <<
        }

        /// <summary>
        /// [chbFM]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbFM] 事件 开始 >> </para>
        /// </summary>
        private void chbFM_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            // Same pattern for FMEnable on the first module.
            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                var myMusicModule = MusicTmp.myMusicModule[0];
                if (chbFM.Checked) myMusicModule.FMEnable = 1;
                else myMusicModule.FMEnable = 0;
            }

            // << [chbFM] 事件 结束 <<
        }

        /// <summary>
        /// [chbSDCard]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbSDCard] 事件 开始 >> </para>
        /// </summary>
        private void chbSDCard_CheckedChanged(object sender, EventArgs e)
        {


            if (isLoad) return;
            // Same pattern for SDCardEnable; the isLoad check comes first, so programmatic fills
            // never reach the module.
            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                if (chbSDCard.Checked) myMusicModule.SDCardEnable = 1;
                else myMusicModule.SDCardEnable = 0;
            }

            // << [chbSDCard] 事件 结束 <<
        }

        /// <summary>
        /// [cbMode]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [cbMode] 事件 开始 >> </para>
        /// </summary>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                // The combo's SelectedIndex becomes PAType directly, so the meaning of each PA
                // type follows the order of the items in cbMode.
                myMusicModule.myPAInfo.PAType = (byte)this.cbMode.SelectedIndex;
            }



            // << [cbMode] 事件 结束 <<
        }

        /// <summary>
        /// [txtGroup1]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :255</para>
        /// <para>最小值  :0</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// < isLoad > false</para>     
        /// <para> [txtGroup1] 事件 开始 >> </para>
        /// </summary>
        private void txtGroup1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;



            // Empty text is skipped, so clearing the box keeps the previously stored Group1.
            // Otherwise the text goes through ControlCommonFunction.IsNumStringMode with the range
            // 0 to 255 before it is converted to a byte.
            if (this.txtGroup1.Text.Length > 0 && MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];

                myMusicModule.myPAInfo.Group1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtGroup1.Text, 0, 255, null, false, false));
            }

            // << [txtGroup1] 事件 结束 <<
        }

        /// <summary>
        /// [txtGroup2]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :255</para>
        /// <para>最小值  :0</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// < isLoad > false</para>     
        /// <para> [txtGroup2] 事件 开始 >> </para>
        /// </summary>
        private void txtGroup2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;



            // Same rule as txtGroup1, writing Group2.
            if (this.txtGroup2.Text.Length > 0 && MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                myMusicModule.myPAInfo.Group2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtGroup2.Text, 0, 255, null, false, false));
            }

            // << [txtGroup2] 事件 结束 <<
        }

        /// <summary>
        /// [txtGroup3]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :255</para>
        /// <para>最小值  :0</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// < isLoad > false</para>     
        /// <para> [txtGroup3] 事件 开始 >> </para>
        /// </summary>
        private void txtGroup3_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;



            // Same rule as txtGroup1, writing Group3.
            if (this.txtGroup3.Text.Length > 0 && MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                var myMusicModule = MusicTmp.myMusicModule[0];
                myMusicModule.myPAInfo.Group3 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtGroup3.Text, 0, 255, null, false, false));
            }

            // << [txtGroup3] 事件 结束 <<
        }

        /// <summary>
        /// [txtGroup4]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :255</para>
        /// <para>最小值  :0</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// < isLoad > false</para>     
        /// <para> [txtGroup4] 事件 开始 >> </para>
        /// </summary>
        private void txtGroup4_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;



            // Same rule as txtGroup1, writing Group4.
            if (this.txtGroup4.Text.Length > 0 && MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                var myMusicModule = MusicTmp.myMusicModule[0];
                myMusicModule.myPAInfo.Group4 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtGroup4.Text, 0, 255, null, false, false));
            }

            // << [txtGroup4] 事件 结束 <<
        }

        /// <summary>
        /// [chbSysVol]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbSysVol] 事件 开始 >> </para>
        /// </summary>
        private void chbSysVol_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                // Unlike the source flags, this flag lives in myPAInfo rather than on the module
                // itself.
                if (chbSysVol.Checked) myMusicModule.myPAInfo.VolumeFollowEnable = 1;
                else myMusicModule.myPAInfo.VolumeFollowEnable = 0;
            }

            // << [chbSysVol] 事件 结束 <<
        }

        /// <summary>
        /// [chbBlueTooth]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbBlueTooth] 事件 开始 >> </para>
        /// </summary>
        private void chbBlueTooth_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                var myMusicModule = MusicTmp.myMusicModule[0];
                // Same pattern, setting BlueToothEnable on the first module.
                if (chbBlueTooth.Checked) myMusicModule.BlueToothEnable = 1;
                else myMusicModule.BlueToothEnable = 0;
            }

            // << [chbBlueTooth] 事件 结束 <<
        }

        /// <summary>
        /// [chbDNS]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>     
        /// <para> [chbDNS] 事件 开始 >> </para>
        /// </summary>
        private void chbDNS_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            // AutoDNS is stored on the device object. chbDHCP is then set to the same state, so
            // after a user change the two checkboxes always agree.
            if (this.MusicTmp != null) this.MusicTmp.AutoDNS = chbDNS.Checked;
            this.chbDHCP.Checked = chbDNS.Checked;

            // << [chbDNS] 事件 结束 <<
        }

        /// <summary>
        /// [txtDNS]事件
        ///<para> 需要更改标志【T】, 需要验证有效性【F】 </para> 
        ///<para>需要处理的器件 : null</para>
        /// <para>以下条件满足其一需要处理   
        /// < isLoad > false</para>   
        /// <para>填充默认值  :NULL</para>
        /// <para>最大值  :NULL</para>
        /// <para>最小值  :NULL</para>
        /// <para>默认值  :NULL</para>
        /// <para>限制输入长度  :NULL</para>
        /// <para> [txtDNS] 事件 开始 >> </para>
        /// </summary>
        private void txtDNS_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            // DNS1 takes the raw text, with no address format check.
            if (MusicTmp != null) MusicTmp.DNS1 = this.txtDNS.Text;

            // << [txtDNS] 事件 结束 <<
        }

        /// <summary>
        /// 播放
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The state flips before the frame is built, so the frame carries the new state.
            // PlayOrStop starts at 0, so the first click sets it to 1, shows pic1 and sends the
            // play value.
            if (PlayOrStop == 0)
            {
                PlayOrStop = 1;
                btnPlay.Image = pic1.Image;
            }
            else
            {
                PlayOrStop = 0;
                btnPlay.Image = pic0.Image;
            }

            Cursor.Current = Cursors.WaitCursor;

            // D3-type devices get 0xC9 followed by 0xFF for play or 0x00 for stop, sent with 57372
            // (0xE01C, the same command the volume buttons use). Other devices get a text frame
            // sent with 6446 (0x192E).
            if (AudioDeviceTypeList.AudioBoxD3DeviceType.Contains(MusicTmp.DeviceType))
            {
                byte[] sendBuf = new byte[2];
                sendBuf[0] = 0xc9;
                if (PlayOrStop == 1)
                    sendBuf[1] = 0xff;
                else
                    sendBuf[1] = 0x00;
                HDLUDP.AddBufToSndList(ref sendBuf, 57372, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else
            {
                // The text names the source from MusicTmp.SourceTest and is the same for both
                // states, unlike the binary frame. Example: SourceTest 2 gives "*S2PLAYPAUSE", 12
                // characters, in a 13-byte buffer.
                string CMD = "*S" + MusicTmp.SourceTest.ToString() + "PLAYPAUSE";
                byte[] curCMD = new byte[CMD.Length + 1];
                byte[] curSTring = CommonFunction.StringToByte(CMD);
                Array.Copy(curSTring, 0, curCMD, 0, curSTring.Length);
                // The buffer is one byte longer than the text, so the CR written into the last
                // byte follows the copied characters directly.
                curCMD[curCMD.Length - 1] = 0x0d;
                HDLUDP.AddBufToSndList(ref curCMD, 6446, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 上一首
        /// </summary>
        private void btnPreSong_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (AudioDeviceTypeList.AudioBoxD3DeviceType.Contains(MusicTmp.DeviceType))
            {
                byte[] sendBuf = new byte[2];
                // For D3-type devices, 0xCC selects song stepping; its second byte 0xFF means
                // previous here, and btnNextSong_Click sends 0x00 for next.
                sendBuf[0] = 0xcc;
                sendBuf[1] = 0xff;
                HDLUDP.AddBufToSndList(ref sendBuf, 57372, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else
            {
                // Other devices get "*S<source>PREV" closed by CR, built the same way as the
                // PLAYPAUSE frame.
                string CMD = "*S" + MusicTmp.SourceTest.ToString() + "PREV";
                byte[] curCMD = new byte[CMD.Length + 1];
                byte[] curSTring = CommonFunction.StringToByte(CMD);
                Array.Copy(curSTring, 0, curCMD, 0, curSTring.Length);
                curCMD[curCMD.Length - 1] = 0x0d;

                HDLUDP.AddBufToSndList(ref curCMD, 6446, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 下一首
        /// </summary>
        private void btnNextSong_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (AudioDeviceTypeList.AudioBoxD3DeviceType.Contains(MusicTmp.DeviceType))
            {
                byte[] sendBuf = new byte[2];
                sendBuf[0] = 0xcc;
                sendBuf[1] = 0x00;
                HDLUDP.AddBufToSndList(ref sendBuf, 57372, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else
            {
                // Same construction as the previous-song text, with "NEXT".
                string CMD = "*S" + MusicTmp.SourceTest.ToString() + "NEXT";
                byte[] curCMD = new byte[CMD.Length + 1];
                byte[] curSTring = CommonFunction.StringToByte(CMD);
                Array.Copy(curSTring, 0, curCMD, 0, curSTring.Length);
                curCMD[curCMD.Length - 1] = 0x0d;
                HDLUDP.AddBufToSndList(ref curCMD, 6446, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 上一列
        /// </summary>
        private void btnPreList_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Every device type gets this text frame; unlike the song buttons, list stepping has
            // no binary D3 branch.
            string CMD = "*S" + MusicTmp.SourceTest.ToString() + "PREVLIST";
            byte[] curCMD = new byte[CMD.Length + 1];
            byte[] curSTring = CommonFunction.StringToByte(CMD);
            Array.Copy(curSTring, 0, curCMD, 0, curSTring.Length);
            curCMD[curCMD.Length - 1] = 0x0d;
            HDLUDP.AddBufToSndList(ref curCMD, 6446, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 下一列
        /// </summary>
        private void btnNextList_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same as btnPreList_Click, with "NEXTLIST".
            string CMD = "*S" + MusicTmp.SourceTest.ToString() + "NEXTLIST";
            byte[] curCMD = new byte[CMD.Length + 1];
            byte[] curSTring = CommonFunction.StringToByte(CMD);
            Array.Copy(curSTring, 0, curCMD, 0, curSTring.Length);
            curCMD[curCMD.Length - 1] = 0x0d;
            HDLUDP.AddBufToSndList(ref curCMD, 6446, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            Cursor.Current = Cursors.Default;
        }

        private void lbFTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both link labels open a modal dialog built on MusicTmp, owned by the parent form.
            FrmFTPInfo FrmFTPInfo = new FrmFTPInfo(MusicTmp);
            FrmFTPInfo.ShowDialog(this.ParentForm);
        }
        private void lbFMList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmFMList  FrmFMList = new FrmFMList(MusicTmp); 
            FrmFMList.ShowDialog(this.ParentForm);
        }
        private void dgvFM_SelectionChanged(object sender, EventArgs e)
        {
        }


        #region 拖动面板

        private void lbPhysical_SizeChanged(object sender, EventArgs e)
        {
            // pnlPhysical follows the right edge of lbPhysical with a 12 px gap, so longer label
            // text pushes the panel right.
            this.pnlPhysical.Left = this.lbPhysical.Left + this.lbPhysical.Width + 12;
        }

        #endregion

        #region ================================== 通道 ==================================

        /// <summary>
        /// [BaseDataGirdViewControl]行添加事件
        /// </summary>
        private void dgvObject_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Gives dgvObject the same alternating stripes as dgvGroup: rows with an odd
            // zero-based index get grey 241.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// [BaseDataGirdViewControl]单元格自定义事件
        /// </summary>
        private void dgvObject_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same painting scheme as dgvGroup_CellPainting, but the enable-column header shows
            // isSelectAllDgvObject.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvObject.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clEnable.Index)
                {
                    int cellX = e.CellBounds.X + 8;
                    int cellY = e.CellBounds.Y + (e.CellBounds.Height - 14) / 2;
                    if (isSelectAllDgvObject)
                    {
                        using (Image checkImage = Properties.Resources.Check)
                            e.Graphics.DrawImage(checkImage, cellX, cellY);
                    }
                    else
                    {
                        using (Image uncheckImage = Properties.Resources.Uncheck)
                            e.Graphics.DrawImage(uncheckImage, cellX, cellY);
                    }
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// 删除选中通道点击事件
        /// </summary>
        private void btnDeleteObject_Click(object sender, EventArgs e)
        {
            // Walks the rows from last to first. Each checked row clears the GroupList at the same
            // index i in myKNXInfoList, so dgvObject's row order must match that list. dgvGroup is
            // emptied because it shows only the current row's addresses.
            for (int i = dgvObject.RowCount - 1; i >= 0; i--)
            {
                if (dgvObject[clEnable.Index, i].Value.ToString().ToLower() == "true")
                {
                    if (this.MusicTmp.myMusicModule.Count > 0)
                    {
                        MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                        myMusicModule.myKNXInfoList[i].GroupList.Clear();
                        dgvGroup.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 分配地址点击事件
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only the first two parts of the normalized address are kept. Example: "1/2/7"
            // becomes "1/2", and the confirmation text shows "1/2/1" as the first address to be
            // given out.
            string groupAddress = PublicFunction.CheckGroupAddress(this.txtAddress.Text);
            groupAddress = groupAddress.Split('/')[0] + "/" + groupAddress.Split('/')[1];
            if (this.MusicTmp.myMusicModule.Count > 0)
            {
                FrmHint FrmHint = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[484].CurrentDisplay, groupAddress + "/1"));
                if (FrmHint.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                    // Once confirmed, every channel's list is emptied first, so each channel ends
                    // up with exactly one address.
                    for (int i = 0; i < myMusicModule.myKNXInfoList.Count; i++)
                    {
                        myMusicModule.myKNXInfoList[i].GroupList.Clear();
                    }
                    // The counter is 1-based so the last part equals the channel's position.
                    // Example: three channels with base "1/2" get "1/2/1", "1/2/2" and "1/2/3".
                    for (int i = 1; i <= myMusicModule.myKNXInfoList.Count; i++)
                    {
                        myMusicModule.myKNXInfoList[i - 1].GroupList.Add(groupAddress + "/" + i.ToString());
                    }
                }
                // dgvGroup is rebuilt whether or not the dialog was confirmed, so the grid always
                // shows the current list.
                dgvObject_SelectionChanged(this.dgvObject, e);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 调整选择行事件
        /// </summary>
        private void dgvObject_SelectionChanged(object sender, EventArgs e)
        {
            this.dgvGroup.Rows.Clear();
            if (this.MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                // dgvGroup has already been cleared, so returning here leaves it empty when there
                // are no channels or no current row.
                if (myMusicModule.myKNXInfoList.Count <= 0 || dgvObject.CurrentRow == null) return;
                for (int i = 0; i < myMusicModule.myKNXInfoList[dgvObject.CurrentRow.Index].GroupList.Count; i++)
                {
                    // Each row holds an unchecked box, a running 1-based index (RowCount + 1
                    // before the add) and the address.
                    object[] objNew = new object[] { false, this.dgvGroup.RowCount + 1, myMusicModule.myKNXInfoList[dgvObject.CurrentRow.Index].GroupList[i] };
                    dgvGroup.Rows.Add(objNew);
                }
            }
        }

        /// <summary>
        /// txtAddress的Leave事件
        /// </summary>
        private void txtAddress_Leave(object sender, EventArgs e)
        {
            // Normalizes the typed address when focus leaves, so btnAdd_Click and the other
            // handlers read the checked form.
            this.txtAddress.Text = PublicFunction.CheckGroupAddress(this.txtAddress.Text);
        }

        /// <summary>
        /// 删除地址
        /// </summary>
        private void btnDeleteAddress_Click(object sender, EventArgs e)
        {
            // Walking backwards keeps RemoveAt from shifting the rows still to be visited. The
            // address is removed by value from the current channel's list; btnAddAddress_Click's
            // Contains check prevents duplicates there.
            for (int i = dgvGroup.RowCount - 1; i >= 0; i--)
            {
                if (dgvGroup[this.clGroupEnable.Index, i].Value.ToString().ToLower() == "true")
                {
                    if (this.MusicTmp.myMusicModule.Count > 0)
                    {
                        MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                        // The list entry is removed before the row, because the address is read
                        // from the row that RemoveAt deletes next.
                        myMusicModule.myKNXInfoList[dgvObject.CurrentRow.Index].GroupList.Remove(dgvGroup[clGroupAddress.Index, i].Value.ToString());
                    }
                    dgvGroup.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 添加地址
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            // "0/0/0" is refused with a hint dialog (language entry 823) and is never stored.
            if (this.txtAddress.Text == "0/0/0")
            {
                FrmHint FrmHint = new FrmHint(ControlCommonCscont.myLanguageList[823].CurrentDisplay, DialogResult.OK);
                FrmHint.ShowDialog(this.ParentForm);
            }
            else if (this.MusicTmp.myMusicModule.Count > 0)
            {
                MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                // An address already in the current channel's list is ignored without a message.
                // After an add, dgvGroup is rebuilt and the last part of txtAddress steps up for
                // the next entry.
                if (!myMusicModule.myKNXInfoList[dgvObject.CurrentRow.Index].GroupList.Contains(this.txtAddress.Text))
                {
                    myMusicModule.myKNXInfoList[dgvObject.CurrentRow.Index].GroupList.Add(this.txtAddress.Text);
                    dgvObject_SelectionChanged(dgvGroup, e);

                    int LastGroupAddress = Convert.ToInt32(txtAddress.Text.Split('/')[2]);
                    // Example: "1/2/5" becomes "1/2/6". An address ending in 255 or more is left
                    // unchanged.
                    if (LastGroupAddress < 255) txtAddress.Text = txtAddress.Text.Split('/')[0] + "/" + txtAddress.Text.Split('/')[1] + "/" + (LastGroupAddress + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 调整行索引名称
        /// </summary>
        private void dgvGroup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Renumbers the index column after any removal, so indices stay 1 to n with no gaps.
            for (int i = 0; i < dgvGroup.RowCount; i++)
            {
                dgvGroup.Rows[i].Cells[this.clGroupIndex.Index].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// txtPhysical的Leave事件
        /// </summary>
        private void txtPhysical_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            // Normalizes the physical address when focus leaves, except while isLoad is set.
            this.txtPhysical.Text = PublicFunction.CheckPhysicalAddress(this.txtPhysical.Text);
        }

        private void txtPhysical_KeyPress(object sender, KeyPressEventArgs e)
        {
            string oldContent = txtPhysical.Text;
            // Allows only digits, backspace (0x08) and '.'. A '.' is refused when the text already
            // ends with one, so ".." cannot be typed at the end.
            if ((char.IsDigit(e.KeyChar)) || e.KeyChar == 0x08 || e.KeyChar == '.')
            {
                if (oldContent.EndsWith(".") && e.KeyChar == '.') e.Handled = true;
                else e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            string oldContent = txtAddress.Text;
            // Same filter as txtPhysical_KeyPress, with '/' as the separator.
            if ((char.IsDigit(e.KeyChar)) || e.KeyChar == 0x08 || e.KeyChar == '/')
            {
                if (oldContent.EndsWith("/") && e.KeyChar == '/') e.Handled = true;
                else e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// txtPhysical的TextChanged事件
        /// </summary>
        private void txtPhysical_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;

            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
            {
                var myMusicModule = MusicTmp.myMusicModule[0];
                // If normalizing changes the text, assigning Text raises TextChanged again; the
                // module then receives the normalized form.
                this.txtPhysical.Text = PublicFunction.CheckPhysicalAddress(this.txtPhysical.Text);
                myMusicModule.PhysicalAddress = PublicFunction.CheckPhysicalAddress(this.txtPhysical.Text);
            }
        }

        #endregion

        #endregion

        #region 读取歌曲 **********************

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The end flag is reset before sending, so the wait loop in FrmTmp_TaskEventWithObject
            // does not stop at once on a stale flag. The queue and the list are emptied so that
            // only replies to this request are parsed.
            CsConst.isEndReceiveAudioFileCMD = false;
            tvPlay1.Nodes.Clear();
            UDPReceive.receiveQueueForAudio.Clear();
            strFileList.Clear();
       
            //读取ID3的文件列表
            if (MusicTmp != null)
            {
                //先请求当前正在播放的路径
                ReadFileIndex = 2;
                byte[] Array ={ 0x0d, 0x00, 0, 01, 0, 0, 0 };
                // Byte 1 is 0 for cbPlay index 0 and 1 for index 1; any other index keeps 0. The
                // frame goes out with 4964 (0x1364), the same command number the level-1 request
                // in tvPlay1_AfterSelect uses.
                if (cbPlay.SelectedIndex == 0) Array[1] = 0x00;
                else if (cbPlay.SelectedIndex == 1) Array[1] = 0x01;
                HDLUDP.AddBufToSndList(ref Array, 4964, MusicTmp.SubnetID, MusicTmp.DeviceID, true, false, false, MusicTmp.DeviceIP, MusicTmp);
                FrmLoading FrmTmp = new FrmLoading();
                FrmTmp.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmTmp_TaskEventWithObject);
                // ShowDialog is modal, so ShowMusicPlayList below runs only after the loading
                // dialog's task has finished filling strFileList.
                FrmTmp.ShowDialog(this.ParentForm);

                ShowMusicPlayList();
            }
        }

        private void ShowMusicPlayList ()
        {
                // An empty result changes no tree, so after btnAdd_Click cleared tvPlay1 the tree
                // stays empty.
                if (strFileList.Count > 0)
                {
                    // Kinds 0 and 2 replace tvPlay1's root nodes. Kinds 1 and 3 become children of
                    // tvPlay1's selected node, which in the kind-3 path is the level-0 node just
                    // chosen. Kind 4 fills tvPlay2, which tvPlay1_AfterSelect cleared before
                    // sending.
                    if (ReadFileIndex == 0 || ReadFileIndex == 2)
                    {
                        tvPlay1.Nodes.Clear();
                        for (int i = 0; i < strFileList.Count; i++)
                        {
                            tvPlay1.Nodes.Add(strFileList[i]);
                        }
                    }
                    else if (ReadFileIndex == 1 || ReadFileIndex == 3)
                    {
                        tvPlay1.SelectedNode.Nodes.Clear();
                        for (int i = 0; i < strFileList.Count; i++)
                        {
                            tvPlay1.SelectedNode.Nodes.Add(strFileList[i]);
                        }
                        if (tvPlay1.SelectedNode.Nodes.Count > 0)
                        {
                            // Expands the node so its new children show at once, and their glyphs
                            // are drawn by tvPlay1_DrawNode.
                            tvPlay1.SelectedNode.Expand();
                        }
                    }
                    else if (ReadFileIndex == 4)
                    {
                        tvPlay2.Nodes.Clear();
                        for (int i = 0; i < strFileList.Count; i++)
                        {
                            tvPlay2.Nodes.Add(strFileList[i]);
                        }
                    }
                }
        }

        #endregion
    }
}
