/*
 * The music player page's Load (it shows the device's network settings, sources, PA and KNX
 * settings of its first music zone), its remaining control handlers and the sizing of its panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserMusicControl : CustomUserControl
    {
        private void UserMusicControl_Load_1(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        /// <summary>
        /// 显示设备的参数
        /// </summary>
        public void ShowInfo()
        {
            if (MusicTmp == null) return;
            // Raising isLoad makes change handlers such as chbDHCP_CheckedChanged and
            // Rb2_CheckedChanged ignore the assignments below, so filling the form does not write
            // back into MusicTmp; the finally block lowers it again even if a step throws.
            isLoad = true;
            try
            {
                txtHostIP.Text = MusicTmp.IP;
                txtRouterIP.Text = MusicTmp.RouterIP;
                txtSubnetmask.Text = MusicTmp.SubnetMaskIP;
                txtIPMAC.Text = MusicTmp.IPMac;
                lbPortValue.Text = MusicTmp.Port.ToString();
                chbDHCP.Checked = MusicTmp.DHCP;
                chbDNS.Checked = MusicTmp.AutoDNS;
                txtDNS.Text = MusicTmp.DNS1;

                // Only the first music module is shown; with an empty list the source, PA,
                // physical address and KNX controls keep whatever they held before.
                if (MusicTmp.myMusicModule.Count > 0)
                {
                    MusicModule myMusicModule = MusicTmp.myMusicModule[0];
                    chbAudioIn.Checked = myMusicModule.AudioInEnable == 1;
                    chbFTP.Checked = myMusicModule.FTPEnable == 1;
                    chbFM.Checked = myMusicModule.FMEnable == 1;
                    chbSDCard.Checked = myMusicModule.SDCardEnable == 1;
                    chbBlueTooth.Checked = myMusicModule.BlueToothEnable == 1;
                    // The two radio buttons are set as opposites: a PartyEnable of 1 checks Rb1,
                    // and any other value, such as 0 or 2, checks Rb2.
                    Rb1.Checked = myMusicModule.PartyEnable == 1;
                    Rb2.Checked = myMusicModule.PartyEnable != 1;
                    // A PAType at or beyond the number of mode entries leaves the previous
                    // selection in place instead of throwing from SelectedIndex; with four
                    // entries, a PAType of 4 is skipped.
                    if (myMusicModule.myPAInfo.PAType < cbMode.Items.Count)
                        cbMode.SelectedIndex = myMusicModule.myPAInfo.PAType;
                    txtGroup1.Text = myMusicModule.myPAInfo.Group1.ToString();
                    txtGroup2.Text = myMusicModule.myPAInfo.Group2.ToString();
                    txtGroup3.Text = myMusicModule.myPAInfo.Group3.ToString();
                    txtGroup4.Text = myMusicModule.myPAInfo.Group4.ToString();
                    chbSysVol.Checked = myMusicModule.myPAInfo.VolumeFollowEnable == 1;
                    txtPhysical.Text = myMusicModule.PhysicalAddress;

                    // Clearing the rows first keeps a repeated ShowInfo call from appending the
                    // KNX list a second time.
                    dgvObject.Rows.Clear();
                    // Each row starts unchecked, and its number column takes the grid's row count
                    // plus one at the moment that row is added.
                    foreach (MusicModule.KNXInfo knx in myMusicModule.myKNXInfoList)
                        dgvObject.Rows.Add(new object[] { false, dgvObject.RowCount + 1, knx.Name, knx.Length, knx.DataType });
                }
            }
            finally
            {
                isLoad = false;
            }
        }

        private void chbDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (MusicTmp == null) return;
            MusicTmp.DHCP = chbDHCP.Checked;
            // isSaveNetworkInfo is set only here and only for user edits, because isLoad returns
            // early while ShowInfo is filling the form.
            MusicTmp.isSaveNetworkInfo = true;
        }

        /// <summary>
        /// 派对模式：Rb1 启用，Rb2 禁用
        /// </summary>
        private void Rb2_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The value comes from Rb1.Checked rather than from the sender, so the same result is
            // stored whichever button raised the event.
            if (MusicTmp != null && MusicTmp.myMusicModule.Count > 0)
                MusicTmp.myMusicModule[0].PartyEnable = (byte)(Rb1.Checked ? 1 : 0);
        }

        /// <summary>
        /// 点击表头的选择框：全选或全不选
        /// </summary>
        private void DgvObject_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != clEnable.Index) return;
            // The flag alternates on each header click, so the first click checks every row and
            // the next unchecks every row, whatever the rows held before.
            isSelectAllDgvObject = !isSelectAllDgvObject;
            for (int i = 0; i < dgvObject.RowCount; i++)
                dgvObject[clEnable.Index, i].Value = isSelectAllDgvObject;
            // Invalidate forces the grid to redraw so the new checkbox values show at once.
            dgvObject.Invalidate();
        }

        private void DgvGroup_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != clGroupEnable.Index) return;
            isSelectAllDgvGroup = !isSelectAllDgvGroup;
            for (int i = 0; i < dgvGroup.RowCount; i++)
                dgvGroup[clGroupEnable.Index, i].Value = isSelectAllDgvGroup;
            dgvGroup.Invalidate();
        }

        #region 布局

        private void UserMusicControl_SizeChanged(object sender, EventArgs e)
        {
            SetP2Width();
            SetP3Width();
            SetpnlTestWidth();
            SetpnlGroupWidth();
        }

        private void SetP2Width()
        {
            // Keeps a 12 px gap to the tab's right edge; a tab 800 wide with P2 at Left 200 gives
            // a width of 588.
            this.P2.Width = this.tabBasic.Width - P2.Left - 12;
        }

        private void SetP3Width()
        {
            this.P3.Width = this.tabBasic.Width - P3.Left - 12;
            // The same 12 px gap is kept at the bottom, so P3 fills the rest of the tab in both
            // directions.
            this.P3.Height = this.tabBasic.Height - P3.Top - 12;
        }

        private void SetpnlTestWidth()
        {
            this.pnlTest.Width = this.tabBasic.Width - pnlTest.Left - 12;
        }

        /// <summary>
        /// 端口号文字变化时让外框适应文字
        /// </summary>
        private void lbPortValue_SizeChanged(object sender, EventArgs e)
        {
            // Centres the label vertically in pnlPort; a panel 30 high and a label 14 high give a
            // Top of 8, and odd differences round down.
            lbPortValue.Top = (pnlPort.Height - lbPortValue.Height) / 2;
        }

        #endregion
    }
}
