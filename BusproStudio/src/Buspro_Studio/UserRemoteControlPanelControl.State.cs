/*
 * The remote-control panel page's constructor and the state its handlers share: the panel, the
 * page whose button is edited (CurrentSelectedPage, picked in cbPage from the pages the panel's
 * buttons name) and that button (RotatingButtonBasic). ShowInfo fills the controls from the model
 * behind isLoad; setButtonEnableByTargetType and SetCycleVisible show the controls the button's
 * target type uses; btnAdd_Click opens the function list to add targets to the button.
 */
using System;
using System.Linq;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserRemoteControlPanelControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private UserMainControl UserMainControlTmp;

        /// <summary>
        /// 当前编辑的页面号（按键的 PageID）
        /// </summary>
        private byte CurrentSelectedPage;

        /// <summary>
        /// 当前页面编辑的按键
        /// </summary>
        private ButtonBasic RotatingButtonBasic;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 色温值正在取整回写
        /// </summary>
        private bool isAdjusting;

        /// <summary>
        /// 本次添加的是调色灯目标
        /// </summary>
        private bool isColorLightTarget;

        public UserRemoteControlPanelControl(PanelBasic panel, UserMainControl main)
        {
            PanelBasicTmp = panel;
            UserMainControlTmp = main;
            InitializeComponent();
            ShowInfo();
        }

        /// <summary>
        /// 按模型刷新页面：页面列表、当前页面的按键及其设置
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            cbPage.Items.Clear();
            foreach (byte page in PanelBasicTmp.myButtonList.Select(p => p.PageID).Distinct().OrderBy(p => p))
                cbPage.Items.Add(page);
            isLoad = false;
            if (cbPage.Items.Contains(CurrentSelectedPage))
                cbPage.SelectedItem = CurrentSelectedPage;
            else if (cbPage.Items.Count > 0)
                cbPage.SelectedIndex = 0;
            else
                ShowButtonInfo();
        }

        private void cbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbPage.SelectedItem == null)
                return;
            CurrentSelectedPage = (byte)cbPage.SelectedItem;
            ShowButtonInfo();
        }

        /// <summary>
        /// 显示当前页面按键的设置
        /// </summary>
        private void ShowButtonInfo()
        {
            RotatingButtonBasic = PanelBasicTmp.myButtonList.FirstOrDefault(p => p.PageID == CurrentSelectedPage);
            isLoad = true;
            pnlButton.Enabled = RotatingButtonBasic != null;
            if (RotatingButtonBasic != null)
            {
                txtRemoteAddress.Text = RotatingButtonBasic.bytPanelAddr.ToString();
                tbRemark.Text = RotatingButtonBasic.OtherRemark;
                // Target types above 2 sit one index lower in cbFunctionType (type 2 is skipped).
                int index = RotatingButtonBasic.bytTargetType > 2 ? RotatingButtonBasic.bytTargetType - 1 : RotatingButtonBasic.bytTargetType;
                cbFunctionType.SelectedIndex = index < cbFunctionType.Items.Count ? index : 0;
                btnAdd.Enabled = cbFunctionType.SelectedIndex != 0;
                picDel.Enabled = btnAdd.Enabled;
                chbCycle.Checked = RotatingButtonBasic.bytCycleCount == 1;
                cbColorLightControlType.SelectedIndex = RotatingButtonBasic.IconID == 1 ? 1 : 0;
                numLowestCT.Value = RotatingButtonBasic.Delay;
                numHighestCT.Value = RotatingButtonBasic.OFFDelay;
                setButtonEnableByTargetType(RotatingButtonBasic.bytTargetType, true);
            }
            SetCycleVisible();
            isLoad = false;
        }

        /// <summary>
        /// 调色灯目标类型（7、8）在带色温范围的型号上显示控制方式、色温范围和添加调色灯目标按钮
        /// </summary>
        private void setButtonEnableByTargetType(int TargetType, bool isVisible)
        {
            bool isColorLight = isVisible && (TargetType == 7 || TargetType == 8)
                && RemoteControlPanelDeviceTypeList.HDLRemoteControlPanelWithColorTempRangeSetting.Contains(PanelBasicTmp.DeviceType);
            cbColorLightControlType.Visible = isColorLight;
            lbControlType.Visible = isColorLight;
            btnAddColorLight.Visible = isColorLight;
            pnlColorTemp.Visible = isColorLight;
        }

        /// <summary>
        /// 循环调光只对有目标的类型（1 以上）显示
        /// </summary>
        private void SetCycleVisible()
        {
            chbCycle.Visible = RotatingButtonBasic != null && RotatingButtonBasic.bytTargetType > 1;
        }

        private void chbCycle_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || RotatingButtonBasic == null)
                return;
            RotatingButtonBasic.bytCycleCount = chbCycle.Checked ? 1 : 0;
            RotatingButtonBasic.isSaveIconType = true;
        }

        /// <summary>
        /// btnAdd itself adds plain targets; btnAddColorLight_Click calls this with no sender after
        /// setting isColorLightTarget
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (sender != null)
                isColorLightTarget = false;
            if (UserMainControlTmp != null)
                UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.自定义控制, null, null, PanelBasicTmp.DeviceType);
        }
    }
}
