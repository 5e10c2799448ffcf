/*
 * Shows a curtain module's settings on the page and writes the user's edits back into the model.
 * ShowInfo reads the first curtain channel's group numbers, master/slave flags and stop mode, plus
 * the module-wide dry-contact, remote-control and fire-lock choices. It raises isLoadValue while
 * doing so, so the change handlers skip writing, and it runs on Load and each time the page
 * becomes visible again. The group 1 master/slave handler writes its choice into config index 1,
 * and it refuses to make group 1 master while another group is already master.
 */
using System;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 窗帘模块页面：组号与主从（HotelHostCurtainChannelConfig：组 n 的组号在 [2n-2]，主从在 [2n-1]）、
    /// 干接点停止方式与控制对象、遥控控制对象、消防锁定，以及各项测试
    /// </summary>
    public partial class UserCurtainControl
    {
        /// <summary>
        /// The model behind the page; ShowInfo and the group 1 handler act only when it is a
        /// CurtainModule, and otherwise do nothing.
        /// </summary>
        private CurtainBasic CurtainBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 显示模型的值时置位，各控件的修改事件据此不回写模型
        /// </summary>
        private bool isLoadValue;

        /// <summary>
        /// 回路表格：CurtainDataGridView 列出灯光类设备的窗帘回路，窗帘模块没有，为 null
        /// </summary>
        private CurtainDataGridView MainGrid;

        /// <summary>
        /// The models are stored before InitializeComponent, so they are already in place if a
        /// designer-wired event fires during initialisation.
        /// </summary>
        public UserCurtainControl(CurtainBasic temp, ProjectStruct project, UserMainControl main)
        {
            CurtainBasicTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // Control texts are set before ShowInfo fills in the values.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        private void UserDimmerControl_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes each time the page is shown again, so values changed elsewhere in the
            // model appear; becoming hidden does nothing.
            if (Visible) ShowInfo();
        }

        /// <summary>
        /// 把模型的值显示到页面
        /// </summary>
        public void ShowInfo()
        {
            CurtainModule module = CurtainBasicTmp as CurtainModule;
            if (module == null) return;
            isLoadValue = true;
            // Only the first channel's settings are shown. With no channel, P3 keeps its current
            // visibility and the group, master/slave and stop-mode controls keep their old values,
            // while the module-wide lists below are still loaded.
            if (module.myCurtainChannel.Count > 0)
            {
                CurtainChannel channel = module.myCurtainChannel[0];
                P3.Visible = true;
                IPAddressControlLib.NumberUpDown[] groups = { numGroupID1, numGroupID2, numGroupID3, numGroupID4 };
                CustomRadioButton[] masters = { rbMaster1, rbMaster2, rbMaster3, rbMaster4 };
                CustomRadioButton[] slaves = { rbSlave1, rbSlave2, rbSlave3, rbSlave4 };
                for (int i = 0; i < 4; i++)
                {
                    // Each group is read only if its entry exists. With a 5-byte config, group 3
                    // (i = 2) gets its number from [4], but its radio pair is left as it was, and
                    // group 4 is skipped entirely.
                    if (channel.HotelHostCurtainChannelConfig.Count > 2 * i)
                        groups[i].Value = channel.HotelHostCurtainChannelConfig[2 * i];
                    if (channel.HotelHostCurtainChannelConfig.Count > 2 * i + 1)
                    {
                        // Only a value of 1 counts as master; 0 or any other value shows slave.
                        masters[i].Checked = channel.HotelHostCurtainChannelConfig[2 * i + 1] == 1;
                        slaves[i].Checked = !masters[i].Checked;
                    }
                }
                // A stored index at or past the item count would make SelectedIndex throw, so such
                // a value leaves the previous selection in place; the three lists below use the
                // same guard.
                if (channel.CutainStopMode < cbControlModeOfDryContact.Items.Count)
                    cbControlModeOfDryContact.SelectedIndex = channel.CutainStopMode;
            }
            if (module.DrycontactSingleOrGroupControl < cbControlObjectOfDrycontact.Items.Count)
                cbControlObjectOfDrycontact.SelectedIndex = module.DrycontactSingleOrGroupControl;
            if (module.RemoteControlSingleOrGroupControl < cbControlObjectOfRemoteControl.Items.Count)
                cbControlObjectOfRemoteControl.SelectedIndex = module.RemoteControlSingleOrGroupControl;
            if (module.FireLockStatus < cbFireLockSetting.Items.Count)
                cbFireLockSetting.SelectedIndex = module.FireLockStatus;
            isLoadValue = false;
        }

        /// <summary>
        /// 组 1 的主从（rbMaster1 / rbSlave1），与 rbMaster2_CheckedChanged 等相同：只能有一组为主
        /// </summary>
        private void rbMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadValue) return;
            // If another group is already master, group 1 is pushed back to slave and nothing is
            // written, so this handler never leaves two masters.
            if (rbMaster2.Checked || rbMaster3.Checked || rbMaster4.Checked)
            {
                rbMaster1.Checked = false;
                rbSlave1.Checked = true;
                return;
            }
            CurtainModule module = CurtainBasicTmp as CurtainModule;
            // The guard needs at least three config bytes, although only index 1 (group 1's
            // master/slave byte) is written; master stores 1 and slave stores 0.
            if (module != null && module.myCurtainChannel.Count > 0 && module.myCurtainChannel[0].HotelHostCurtainChannelConfig.Count > 2)
                module.myCurtainChannel[0].HotelHostCurtainChannelConfig[1] = (byte)(rbMaster1.Checked ? 1 : 0);
        }

        /// <summary>
        /// 停止方式按钮：打开窗帘停止方式窗口（主窗口激活时带到前面的对话框之一）
        /// </summary>
        private void btnStopMode_Click(object sender, EventArgs e)
        {
            // The dialog is modal to the parent form and is disposed when it closes; nothing is
            // read back from it here.
            using (FrmCurtainStopMode frm = new FrmCurtainStopMode())
                frm.ShowDialog(ParentForm);
        }

        // 两个布局事件：各面板保持设计器中的位置
        private void UserCurtainControl_SizeChanged(object sender, EventArgs e)
        {
        }

        private void P2_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
