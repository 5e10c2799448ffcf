/*
 * Builds the fan-coil page for one IOU by placing child panels into the two designer panels on
 * Load: the channel grid and work/control-mode panel go into P1, and the linkage, test, relay-test
 * and terminal panels go into P2, all sharing IOUTmp.myHVAC. Resizing cascades from the control to
 * P1 and P2, then to the grid and the linkage panel, so each fills its parent's width. ShowInfo
 * refreshes every child that was created. Events from the mode and terminal panels change which
 * panels show and which items the test panel offers.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using System.ComponentModel;
using NeoTabControlLibrary;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserIOUHVACFunctionControl : CustomUserControl
    {
        #region 全局公共变量
        /// <summary>
        /// These child panels are created only in Load and only when IOUTmp is not null, so each
        /// may stay null, and every later use checks for that.
        /// </summary>
        HVACDataGridView HVACDataGridViewTmp;
        DeviceCommon.IOU IOUTmp;
        DeviceCommon.ProjectStruct ProjectStructTmp;

        UserHVACComplexSetting UserHVACComplexSettingTmp;
        UserHVACWorkAndControlMode UserHVACWorkAndControlModeTmp;
        UserHVACTerminalSetting UserHVACTerminalSettingTmp;
        UserHVACTestControl UserHVACTestControlTmp;
        UserHVACRelayTest UserHVACRelayTestTmp;
        UserIOUHVACOprationControl UserIOUHVACOprationControlTmp;
        NeoTabWindow NeoTabWindowTmp;
        #endregion

        /// <summary>
        /// With this constructor IOUTmp stays null, so Load adds no child panels and the page shows
        /// only the designer layout.
        /// </summary>
        public UserIOUHVACFunctionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the IOU and project that the child panels bind to, plus the operation control and
        /// tab window that the link switches between.
        /// </summary>
        public UserIOUHVACFunctionControl(DeviceCommon.IOU temp, DeviceCommon.ProjectStruct project, 
            UserIOUHVACOprationControl opration, NeoTabWindow tabconfi)
        {
            IOUTmp = temp;
            ProjectStructTmp = project;
            this.UserIOUHVACOprationControlTmp = opration;
            this.NeoTabWindowTmp = tabconfi;

            InitializeComponent();
        }
        private void UserIOUHVACFunctionControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            if (IOUTmp != null)
            {
                //各回路的基本信息展示
                #region 各回路的基本信息展示
                HVACDataGridViewTmp = new HVACDataGridView(IOUTmp.myHVAC, ProjectStructTmp, true);
                // Makes the enable column of the channel grid visible on this page.
                HVACDataGridViewTmp.Columns[HVACDataGridViewTmp.clEnable.Index].Visible = true;
                HVACDataGridViewTmp.LocationChanged += new EventHandler(HVACDataGridViewTmp_LocationChanged);
                this.P1.Controls.Add(HVACDataGridViewTmp);
                #endregion
                //联动设置及施放名称
                #region 联动设置及施放名称
                UserHVACComplexSettingTmp = new UserHVACComplexSetting(IOUTmp.myHVAC);
                UserHVACComplexSettingTmp.LocationChanged += new EventHandler(UserHVACComplexSettingTmp_LocationChanged);
                this.P2.Controls.Add(UserHVACComplexSettingTmp);
                #endregion
                //风机盘管联动接口控制方式
                #region 风机盘管联动接口控制方式
                UserHVACWorkAndControlModeTmp = new UserHVACWorkAndControlMode(IOUTmp.myHVAC);
                UserHVACWorkAndControlModeTmp.myCustomCheckChange += new UserHVACWorkAndControlMode.CustomCheckChange(UserHVACWorkAndControlModeTmp_myCustomCheckChange);
                this.P1.Controls.Add(UserHVACWorkAndControlModeTmp);
                #endregion
                //风机盘管测试
                #region 风机盘管测试
                UserHVACTestControlTmp = new UserHVACTestControl(IOUTmp.myHVAC);
                // Pins the test panel to the top-left corner of P2, which it shares with the
                // linkage, relay-test and terminal panels.
                UserHVACTestControlTmp.Location = new Point(0,0);
                this.P2.Controls.Add(UserHVACTestControlTmp);
                #endregion
                //风机盘管回路测试
                #region 风机盘管回路测试
                UserHVACRelayTestTmp = new UserHVACRelayTest(IOUTmp.myHVAC);
                this.P2.Controls.Add(UserHVACRelayTestTmp);
                #endregion
                //Terminal Setting
                #region Terminal Setting
                UserHVACTerminalSettingTmp = new UserHVACTerminalSetting(IOUTmp.myHVAC);
                UserHVACTerminalSettingTmp.ModeChangeEvent += new EventHandler(UserHVACTerminalSettingTmp_ModeChangeEvent);
                UserHVACTerminalSettingTmp.FanChangeEvent += new EventHandler(UserHVACTerminalSettingTmp_FanChangeEvent);
                this.P2.Controls.Add(UserHVACTerminalSettingTmp);
                #endregion
            }
        }
        private void UserHVACComplexSettingTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserHVACComplexSettingWidth();
        }
        /// <summary>
        /// Keeps the linkage panel as wide as P2; this runs both when the panel moves and when P2
        /// resizes.
        /// </summary>
        private void SetUserHVACComplexSettingWidth()
        {
            if (UserHVACComplexSettingTmp != null)
                UserHVACComplexSettingTmp.Width = this.P2.Width;
        }

        private void HVACDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmpWidth();
        }
        private void SetHVACDataGridViewTmpWidth()
        {
            // Keeps the same margin on both sides of the grid: with P1 793 wide and the grid at
            // Left 12, the width becomes 793 - 24 = 769.
            if (HVACDataGridViewTmp!=null)
                HVACDataGridViewTmp.Width = this.P1.Width - 2 * HVACDataGridViewTmp.Left;
        }

        private void UserIOUHVACFunctionControl_SizeChanged(object sender, EventArgs e)
        {
            SetP1Width();
            SetP2Width();
        }

        private void SetP1Width()
        {
            // Leaves a 12-pixel right margin: with the control 986 wide and P1 at Left 44, P1
            // becomes 986 - 44 - 12 = 930.
            this.P1.Width = this.Width - this.P1.Left -12;
        }
        private void SetP2Width()
        {
            this.P2.Width = this.Width - this.P2.Left - 12;
        }

        private void P1_SizeChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmpWidth();
        }

        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetUserHVACComplexSettingWidth();
        }

        /// <summary>
        /// 展示信息
        /// </summary>
        public void ShowInfo()
        {
            if (UserHVACTerminalSettingTmp != null) UserHVACTerminalSettingTmp.ShowInfo();
            if (UserHVACWorkAndControlModeTmp != null) UserHVACWorkAndControlModeTmp.ShowInfo();
            // This call runs even when no child panels exist, so ShowInfo needs a non-null IOUTmp.
            // It runs before the test panels refresh.
            IOUTmp.SetHVACSubnetIDAndDeviceID();
            if (UserHVACTestControlTmp != null)
            {
                // When the test panel has no function selected yet, it defaults to the first
                // channel; with no channels, it keeps its null function.
                if (UserHVACTestControlTmp.HVACFunctionTmp == null && IOUTmp.myHVAC != null && IOUTmp.myHVAC.myHVACFunction.Count > 0)
                    UserHVACTestControlTmp.HVACFunctionTmp = IOUTmp.myHVAC.myHVACFunction[0];
                UserHVACTestControlTmp.ShowInfo();
            }            
            if (UserHVACRelayTestTmp != null)
            { 
                UserHVACRelayTestTmp.ShowInfo();
            }
            if (UserHVACComplexSettingTmp!=null) UserHVACComplexSettingTmp.ShowInfo();
            if (HVACDataGridViewTmp != null) 
            {
                // The grid receives a new list built from the current channel collection.
                HVACDataGridViewTmp.ShowChannelInfo(IOUTmp.myHVAC.myHVACFunction.ToList());
            }
        }

        /// <summary>
        /// When the fan selection in the terminal panel changes, the test panel rebuilds its fan
        /// choices.
        /// </summary>
        void UserHVACTerminalSettingTmp_FanChangeEvent(object sender, EventArgs e)
        {
            if (UserHVACTestControlTmp != null)
                UserHVACTestControlTmp.SetFanItems();
        }

        /// <summary>
        /// When the mode selection in the terminal panel changes, the test panel rebuilds its mode
        /// choices.
        /// </summary>
        void UserHVACTerminalSettingTmp_ModeChangeEvent(object sender, EventArgs e)
        {
            if (UserHVACTestControlTmp != null)
                UserHVACTestControlTmp.SetModeItems();
        }

        /// <summary>
        /// Only rb2 and rbMode2 are used: rb2 shows or hides the linkage panel, and rbMode2 shows
        /// or hides the terminal panel.
        /// </summary>
        void UserHVACWorkAndControlModeTmp_myCustomCheckChange(bool rb1, bool rb2, bool rb3, bool rbMode1, bool rbMode2)
        {
            if (UserHVACComplexSettingTmp!=null) UserHVACComplexSettingTmp.Visible = rb2;
            if (UserHVACTerminalSettingTmp != null) UserHVACTerminalSettingTmp.Visible = rbMode2;
        }

        private void P1_LocationChanged(object sender, EventArgs e)
        {
            SetP1Width();
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }

        /// <summary>
        /// Switches from this tab window to the operation control. Both references come from the
        /// four-argument constructor; the parameterless one leaves them null.
        /// </summary>
        private void lbCombinationWays_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.UserIOUHVACOprationControlTmp.Visible =true;
            this.NeoTabWindowTmp.Visible =false;
        }
    }
}
