/*
 * The metal panel's air-conditioner page: its constructor (the panel, the project for the device
 * chooser and the hosting UserPanelControl), ShowInfo, which shows the panel's first air
 * conditioner unless one is already selected, and the layout helpers the move handlers call to
 * keep the panels 12 px from the right edge. SetCoolHeatEnable lets the set temperature of a mode
 * be edited only where the air conditioner offers that mode.
 */
using System.Linq;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelACControl : CommonUserControl.CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// 当前选择的空调
        /// </summary>
        private PanelAC CurrentSelectAC;
        /// <summary>
        /// 正在加载数据时为true，编辑事件不记录修改
        /// </summary>
        private bool isLoad;

        public MetalPanelACControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl panel)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            InitializeComponent();
            cbSetACMode.Items.AddRange(CsConst.ModeChoose.ToArray());
            cbType.Items.Add("AC");
            cbType.Items.Add("Thermostat");
            clReadType.Items.Add(ControlCommonCscont.myLanguageList[281].CurrentDisplay);
            clReadType.Items.Add(ControlCommonCscont.myLanguageList[282].CurrentDisplay);
        }

        /// <summary>
        /// 显示空调信息
        /// </summary>
        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            if (CurrentSelectAC == null || !MatalMultiFunctionTmp.myPanelACList.Contains(CurrentSelectAC))
                CurrentSelectAC = MatalMultiFunctionTmp.myPanelACList.FirstOrDefault();
            ShowSelectACInfo();
        }

        /// <summary>
        /// 只有空调支持的模式才能设置温度
        /// </summary>
        private void SetCoolHeatEnable(PanelAC ac)
        {
            if (ac == null || ac.ModeChoose.Count == 0)
                return;
            numCool.Enabled = CommonFunction.GetBit(ac.ModeChoose[0], 0) == 1;
            numHeat.Enabled = CommonFunction.GetBit(ac.ModeChoose[0], 1) == 1;
            numAuto.Enabled = CommonFunction.GetBit(ac.ModeChoose[0], 3) == 1;
            numDry.Enabled = CommonFunction.GetBit(ac.ModeChoose[0], 4) == 1;
        }

        private void SetP6Width()
        {
            P6.Width = this.Width - P6.Left - 12;
        }

        private void SetPnlRestoreWidth()
        {
            pnlRestore.Width = this.Width - pnlRestore.Left - 12;
        }

        private void SetpnlAutoWindTempSettingWidth()
        {
            pnlAutoWindTempSetting.Width = this.Width - pnlAutoWindTempSetting.Left - 12;
        }
    }
}
