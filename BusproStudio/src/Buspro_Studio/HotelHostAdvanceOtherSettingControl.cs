/*
 * Builds a settings page for one hotel host by placing child editors into design-time panels,
 * choosing them by whether the device type is in the generation-two list. Every child gets the
 * HotelHost and ProjectStruct given to the constructor, so all panels work on the same objects.
 * The children exist only after the Load handler runs, so ShowInfo refreshes nothing before then.
 * After that, ShowInfo refreshes whichever children exist and gives each port panel its port
 * entry. The SizeChanged and panel LocationChanged handlers stretch chosen panels toward the right
 * or bottom edge, keeping a 12-pixel margin.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机高级其他设置
    /// </summary>
    [ToolboxItem(false)]
    public partial class HotelHostAdvanceOtherSettingControl : CommonUserControl.CustomUserControl
    {
        #region 全局变量

        /// <summary>
        /// 声明临时类
        /// </summary>
        DeviceCommon.HotelHost HotelHostTmp;
        /// <summary>
        /// Project object handed unchanged to most child editors; this page never reads it itself.
        /// </summary>
        DeviceCommon.ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The child editors below stay null until Load, and only one generation's set is ever
        /// created, so ShowInfo has to null-check each one.
        /// </summary>
        HotelHostNetworkInfoControl HotelHostNetworkInfoControlTmp;
        HotelHostCarReaderControl HotelHostCarReaderControlTmp;
        HotelHostCarReaderForGenertionTwo HotelHostCarReaderForGenertionTwoTmp;
        HotelHostExtendDoorbellControl HotelHostExtendDoorbellControlTmp;
        HotelHostExtendChannelControl HotelHostExtendChannelControlTmp;
        HotelHostDoorbellAlarm HotelHostDoorbellAlarmTmp;
        HotelHostUvTriggleSceneControl HotelHostUvTriggleSceneControlTmp;
        UserLogicSystemTimeSetting UserLogicSystemTimeSettingTmp;
        /// <summary>
        /// Two instances of the same port editor: Tmp1 is bound to the port entry with ID 1 and
        /// Tmp2 to the one with ID 2, but only when ShowInfo runs.
        /// </summary>
        HotelHost475PortForGenertionTwo HotelHost475PortForGenertionTwoTmp1;
        HotelHost475PortForGenertionTwo HotelHost475PortForGenertionTwoTmp2;
        HotelHostSensorListForNoCardGetPower HotelHostSensorListForNoCardGetPowerTmp;
        HotelHostCardReadWays HotelHostCardReadWaysTmp;
        #endregion

        /// <summary>
        /// 基础配置
        /// </summary>
        public HotelHostAdvanceOtherSettingControl()
        {
            // Leaves HotelHostTmp and ProjectStructTmp unassigned; the Load handler reads
            // HotelHostTmp.DeviceType, so building the panels depends on the two-argument
            // constructor.
            InitializeComponent();
            
        }

        /// <summary>
        /// 一般属性--全部其他设置
        /// </summary>
        /// <param name="temp">HotelHost临时类</param>
        /// <param name="project"></param>
        public HotelHostAdvanceOtherSettingControl(DeviceCommon.HotelHost temp, DeviceCommon.ProjectStruct project)
        {
            // The data objects are stored before InitializeComponent; children are built later, in
            // Load, from these fields.
            this.HotelHostTmp = temp;
            this.ProjectStructTmp = project;
            InitializeComponent();
        }


        /// <summary>
        /// 控件Load事件
        /// </summary>
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this); //本函数只在用户控件初始化加载时自动调用
            // 各面板与本控件（页面给的 Tag）按 Tag 放置：宽:高:左:上，宽、高为 0 时由下面的尺寸函数设定
            foreach (Control c in this.Controls.Cast<Control>().Concat(new Control[] { this }))
            {
                string[] v = (c.Tag ?? "").ToString().Split(':');
                if (v.Length < 4) continue;
                c.Location = new System.Drawing.Point(Convert.ToInt32(v[2]), Convert.ToInt32(v[3]));
                if (v[0] != "0") c.Width = Convert.ToInt32(v[0]);
                if (v[1] != "0") c.Height = Convert.ToInt32(v[1]);
            }

            //初始化-延长通道
            this.HotelHostExtendChannelControlTmp = new HotelHostExtendChannelControl(this.HotelHostTmp, this.ProjectStructTmp);
            // The extend-channel editor is created for both generations, before the generation
            // branch. Dock Fill makes each child follow its panel's size, which the resize helpers
            // below set.
            this.HotelHostExtendChannelControlTmp.Dock = DockStyle.Fill;
            this.pnlHotelHostExtendChannelControlTmp.Controls.Add(this.HotelHostExtendChannelControlTmp);
            this.pnlHotelHostExtendChannelControlTmp.Visible = true;


            // Device types outside the generation-two list get the first-generation set: card
            // reader, network info, extended doorbell, doorbell alarm and UV trigger scene. The
            // generation-two panels stay hidden as set in the designer.
            if (!DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(this.HotelHostTmp.DeviceType))
            {
                this.HotelHostCarReaderControlTmp = new HotelHostCarReaderControl(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostCarReaderControlTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostCarReaderControlTmp.Visible = true;
                this.pnlHotelHostCarReaderControlTmp.Controls.Add(this.HotelHostCarReaderControlTmp);

                this.HotelHostNetworkInfoControlTmp = new HotelHostNetworkInfoControl(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostNetworkInfoControlTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostNetworkInfoControlTmp.Visible = true;
                this.pnlHotelHostNetworkInfoControlTmp.Controls.Add(this.HotelHostNetworkInfoControlTmp);

                this.HotelHostExtendDoorbellControlTmp = new HotelHostExtendDoorbellControl(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostExtendDoorbellControlTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostExtendDoorbellControlTmp.Visible = true;
                this.pnlHotelHostExtendDoorbellControlTmp.Controls.Add(this.HotelHostExtendDoorbellControlTmp);

                this.HotelHostDoorbellAlarmTmp = new HotelHostDoorbellAlarm(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostDoorbellAlarmTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostDoorbellAlarmTmp.Visible = true;
                this.pnlHotelHostDoorbellAlarmTmp.Controls.Add(this.HotelHostDoorbellAlarmTmp);

                this.HotelHostUvTriggleSceneControlTmp = new HotelHostUvTriggleSceneControl(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostUvTriggleSceneControlTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostUvTriggleSceneControlTmp.Visible = true;
                this.pnlHotelHostUvTriggleSceneControlTmp.Controls.Add(this.HotelHostUvTriggleSceneControlTmp);
            }

            else
            {
                // Makes sure a port entry with ID 1 exists before its editor is created; ShowInfo
                // later finds it with FirstOrDefault. A list that already holds an ID 1 entry is
                // left alone, so repeated loads add no duplicate. New entries are appended: a list
                // holding only ID 2 becomes [2, 1].
                if (!(this.HotelHostTmp.myHotelHostPortInfo.Where(p => p.ID == 1).ToList().Count > 0))
                {
                    DeviceCommon.HotelHost.HotelHostPortInfo HotelHostPortInfoTmp =
                        new DeviceCommon.HotelHost.HotelHostPortInfo();
                    HotelHostPortInfoTmp.ID = 0x01;
                    this.HotelHostTmp.myHotelHostPortInfo.Add(HotelHostPortInfoTmp);
                }
                // Both port editors get the same constructor arguments. Which port each one edits
                // is set only in ShowInfo, through HotelHostPortInfoTmp.
                this.HotelHost475PortForGenertionTwoTmp1 =
                    new HotelHost475PortForGenertionTwo(this.ProjectStructTmp,this.HotelHostTmp);
                this.HotelHost475PortForGenertionTwoTmp1.Dock = DockStyle.Fill;
                this.pnlHotelHost475PortForGenertionTwoTmp1.Visible = true;
                this.pnlHotelHost475PortForGenertionTwoTmp1.Controls.Add(this.HotelHost475PortForGenertionTwoTmp1);
                // Same guard for port ID 2; "Count <= 0" is the same test as the negated "Count >
                // 0" above.
                if (this.HotelHostTmp.myHotelHostPortInfo.Where(p => p.ID == 2).ToList().Count <= 0)
                {
                    DeviceCommon.HotelHost.HotelHostPortInfo HotelHostPortInfoTmp1 =
                        new DeviceCommon.HotelHost.HotelHostPortInfo();
                    HotelHostPortInfoTmp1.ID = 0x02;
                    this.HotelHostTmp.myHotelHostPortInfo.Add(HotelHostPortInfoTmp1);
                }
                
                this.HotelHost475PortForGenertionTwoTmp2 = new HotelHost475PortForGenertionTwo(this.ProjectStructTmp, this.HotelHostTmp);
                this.HotelHost475PortForGenertionTwoTmp2.Dock = DockStyle.Fill;
                this.pnlHotelHost475PortForGenertionTwoTmp2.Visible = true;
                this.pnlHotelHost475PortForGenertionTwoTmp2.Controls.Add(this.HotelHost475PortForGenertionTwoTmp2);

                // Unlike its siblings, this editor gets only the card-read-ways object, not the
                // whole host.
                this.HotelHostCardReadWaysTmp = new HotelHostCardReadWays(this.HotelHostTmp.myHotelHostCardReadWays);
                this.HotelHostCardReadWaysTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostCardReadWaysTmp.Controls.Add(this.HotelHostCardReadWaysTmp);
                this.pnlHotelHostCardReadWaysTmp.Visible = true;
                

                this.HotelHostCarReaderForGenertionTwoTmp = new HotelHostCarReaderForGenertionTwo(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostCarReaderForGenertionTwoTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostCarReaderForGenertionTwoTmp.Visible = true;
                this.pnlHotelHostCarReaderForGenertionTwoTmp.Controls.Add(this.HotelHostCarReaderForGenertionTwoTmp);

                // The time editor gets the host together with the system-time object inside its
                // logic data.
                this.UserLogicSystemTimeSettingTmp = new UserLogicSystemTimeSetting(this.HotelHostTmp,this.HotelHostTmp.myLogic.mySystemTime);
                this.UserLogicSystemTimeSettingTmp.Dock = DockStyle.Fill;
                this.pnlUserLogicSystemTimeSettingTmp.Visible = true;
                this.pnlUserLogicSystemTimeSettingTmp.Controls.Add(this.UserLogicSystemTimeSettingTmp);

                this.HotelHostSensorListForNoCardGetPowerTmp = new HotelHostSensorListForNoCardGetPower(this.HotelHostTmp, this.ProjectStructTmp);
                this.HotelHostSensorListForNoCardGetPowerTmp.Dock = DockStyle.Fill;
                this.pnlHotelHostSensorListForNoCardGetPowerTmp.Visible = true;
                this.pnlHotelHostSensorListForNoCardGetPowerTmp.Controls.Add(this.HotelHostSensorListForNoCardGetPowerTmp);
            }

        }


        /// <summary>
        /// 控件内容显示
        /// </summary>
        public void ShowInfo()
        {
            // Each refresh is guarded because, depending on generation, about half of these
            // children are never created.
            if(this.HotelHostNetworkInfoControlTmp != null)
            this.HotelHostNetworkInfoControlTmp.ShowInfo();

            if (this.HotelHostCarReaderControlTmp != null)
            this.HotelHostCarReaderControlTmp.ShowInfo();

            if (this.HotelHostCarReaderForGenertionTwoTmp != null)
            this.HotelHostCarReaderForGenertionTwoTmp.ShowInfo();

            if (this.HotelHostExtendDoorbellControlTmp != null)
            this.HotelHostExtendDoorbellControlTmp.ShowInfo();

            if (this.HotelHostExtendChannelControlTmp != null)
            this.HotelHostExtendChannelControlTmp.ShowInfo();

            if (this.HotelHostDoorbellAlarmTmp != null)
            this.HotelHostDoorbellAlarmTmp.ShowInfo();

            if (this.HotelHostUvTriggleSceneControlTmp != null)
            this.HotelHostUvTriggleSceneControlTmp.ShowInfo();

            if (this.UserLogicSystemTimeSettingTmp != null)
            this.UserLogicSystemTimeSettingTmp.ShowInfo();

            // Before each refresh, the port entry is looked up again and passed to the editor. If
            // several entries share ID 1, the first wins. If the entry was removed after Load,
            // null is passed.
            if (this.HotelHost475PortForGenertionTwoTmp1 != null)
            {
                DeviceCommon.HotelHost.HotelHostPortInfo hotelHostPortInfoTmp= this.HotelHostTmp.myHotelHostPortInfo.Where(p => p.ID == 1).
                    FirstOrDefault();
                this.HotelHost475PortForGenertionTwoTmp1.HotelHostPortInfoTmp = hotelHostPortInfoTmp;
                this.HotelHost475PortForGenertionTwoTmp1.ShowInfo();
            }

            // Same binding for the second port editor, using the entry with ID 2.
            if (this.HotelHost475PortForGenertionTwoTmp2 != null)
            {
                DeviceCommon.HotelHost.HotelHostPortInfo hotelHostPortInfoTmp = this.HotelHostTmp.myHotelHostPortInfo.Where(p => p.ID == 2).
                    FirstOrDefault();
                this.HotelHost475PortForGenertionTwoTmp2.HotelHostPortInfoTmp = hotelHostPortInfoTmp;
                this.HotelHost475PortForGenertionTwoTmp2.ShowInfo();
            }

            // The card-read-ways and sensor editors exist only for generation-two devices.
            if (this.HotelHostCardReadWaysTmp != null)
            {
                this.HotelHostCardReadWaysTmp.ShowInfo();
            }

            if (this.HotelHostSensorListForNoCardGetPowerTmp != null)
            {
                this.HotelHostSensorListForNoCardGetPowerTmp.ShowInfo();
            }
        }


        /// <summary>
        /// 设置HotelHostDoorbellAlarmControl左上角面板的尺寸大小
        /// </summary>
        private void SetpnlHotelHostDoorbellAlarmTmpWidth()
        {
            // Stretches the panel to 12 pixels short of the right edge. For example, with the
            // designer width 709 and Left 342: 709 - 342 - 12 = 355. Only the width changes.
            this.pnlHotelHostDoorbellAlarmTmp.Width = this.Width - this.pnlHotelHostDoorbellAlarmTmp.Left - 12;
        }

        

        /// <summary>
        /// 控件尺寸改变时
        /// </summary>
        private void HotelHostPanelFilterSettingControl_SizeChanged(object sender, EventArgs e)
        {
            // Every setter runs on each resize whatever the generation, so hidden panels are
            // resized too. Most follow only the width; the UV and sensor panels follow both width
            // and height; the first-generation card reader follows only the height.
            this.SetHotelHostSensorListForNoCardGetPowerTmpWidth();
            this.SetpnlHotelHost475PortForGenertionTwoTmp1Width();
            this.SetpnlHotelHost475PortForGenertionTwoTmp2Width();
            this.SetpnlHotelHostCarReaderForGenertionTwoTmpWidth();
            this.SetpnlHotelHostDoorbellAlarmTmpWidth();
            this.SetpnlHotelHostUvTriggleSceneControlTmpWidth();
            this.SetpnlHotelHostCarReaderControlTmpHeight();
        }

        /// <summary>
        /// 设置HotelHostUvTriggleScene左上角的面板尺寸大小
        /// </summary>
        private void SetpnlHotelHostUvTriggleSceneControlTmpWidth()
        {
            this.pnlHotelHostUvTriggleSceneControlTmp.Width = this.Width - this.pnlHotelHostUvTriggleSceneControlTmp.Left - 12;

            // Also fills down to 12 pixels above the bottom edge. With the designer height 293 and
            // Top 110: 293 - 110 - 12 = 171.
            this.pnlHotelHostUvTriggleSceneControlTmp.Height = this.Height - this.pnlHotelHostUvTriggleSceneControlTmp.Top - 12;
        }

        /// <summary>
        /// 设置pnlHotelHost475PortForGenertionTwoTmp1左上角面板的尺寸大小
        /// </summary>
        private void SetpnlHotelHost475PortForGenertionTwoTmp1Width()
        {
            // Same right-margin rule for port 1. With Left 102: 709 - 102 - 12 = 595.
            this.pnlHotelHost475PortForGenertionTwoTmp1.Width = this.Width - this.pnlHotelHost475PortForGenertionTwoTmp1.Left - 12;
        }

        /// <summary>
        /// Same right-margin rule for the port 2 panel.
        /// </summary>
        private void SetpnlHotelHost475PortForGenertionTwoTmp2Width()
        {
            this.pnlHotelHost475PortForGenertionTwoTmp2.Width = this.Width - this.pnlHotelHost475PortForGenertionTwoTmp2.Left - 12;
        }

        /// <summary>
        /// 设置pnlHotelHostCarReaderForGenertionTwoTmp左上角面板的尺寸大小
        /// </summary>
        private void SetpnlHotelHostCarReaderForGenertionTwoTmpWidth()
        {
            // Same right-margin rule for the generation-two card reader panel.
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Width = this.Width - this.pnlHotelHostCarReaderForGenertionTwoTmp.Left - 12;
        }

        /// <summary>
        /// 设置HotelHostSensorListForNoCardGetPowerTmp左上角的面板尺寸大小
        /// </summary>
        private void SetHotelHostSensorListForNoCardGetPowerTmpWidth()
        {
            // The sensor list fills both ways. With the designer values (Left 12, Top 132): 709 -
            // 12 - 12 = 685 wide and 293 - 132 - 12 = 149 high.
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Width = this.Width - this.pnlHotelHostSensorListForNoCardGetPowerTmp.Left - 12;

            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Height = this.Height - this.pnlHotelHostSensorListForNoCardGetPowerTmp.Top - 12;
        }


        /// <summary>
        /// 控件范围发生改变
        /// </summary>
        private void pnlHotelHostSensorListForNoCardGetPowerTmp_LocationChanged(object sender, EventArgs e)
        {
            // When the panel moves, its Left and Top change, so the fill is worked out again from
            // the new position. Without this, a moved panel would keep a size based on where it
            // was.
            this.SetHotelHostSensorListForNoCardGetPowerTmpWidth();
        }

        /// <summary>
        /// 控件范围发生改变
        /// </summary>
        private void pnlHotelHost475PortForGenertionTwoTmp1_LocationChanged(object sender, EventArgs e)
        {
            // Recomputes port 1's width from its new Left.
            this.SetpnlHotelHost475PortForGenertionTwoTmp1Width();
        }

        /// <summary>
        /// 控件范围发生改变
        /// </summary>
        private void pnlHotelHost475PortForGenertionTwoTmp2_LocationChanged(object sender, EventArgs e)
        {
            // Recomputes port 2's width from its new Left.
            this.SetpnlHotelHost475PortForGenertionTwoTmp2Width();
        }

        /// <summary>
        /// 控件范围发生改变
        /// </summary>
        private void pnlHotelHostCarReaderForGenertionTwoTmp_LocationChanged(object sender, EventArgs e)
        {
            // Recomputes the generation-two card reader's width from its new Left.
            this.SetpnlHotelHostCarReaderForGenertionTwoTmpWidth();
        }

        /// <summary>
        /// pnlHotelHostDoorbellAlarmTmp范围发生改变
        /// </summary>
        private void pnlHotelHostDoorbellAlarmTmp_LocationChanged(object sender, EventArgs e)
        {
            // Recomputes the doorbell alarm's width from its new Left.
            this.SetpnlHotelHostDoorbellAlarmTmpWidth();
        }

        /// <summary>
        /// 控件范围发生改变
        /// </summary>
        private void pnlHotelHostUvTriggleSceneControlTmp_LocationChanged(object sender, EventArgs e)
        {
            // Recomputes both the width and height of the UV panel from its new position.
            this.SetpnlHotelHostUvTriggleSceneControlTmpWidth();
        }

        /// <summary>
        /// For the first-generation card reader, only the height follows a move; its width stays as
        /// set elsewhere.
        /// </summary>
        private void pnlHotelHostCarReaderControlTmp_LocationChanged(object sender, EventArgs e)
        {
            this.SetpnlHotelHostCarReaderControlTmpHeight();
        }

        /// <summary>
        /// 设置pnlHotelHostCarReaderControlTmp左上角面板的高度尺寸大小
        /// </summary>
        private void SetpnlHotelHostCarReaderControlTmpHeight()
        {
            // Fills to 12 pixels above the bottom edge. With Top 120 and height 293: 293 - 120 -
            // 12 = 161.
            this.pnlHotelHostCarReaderControlTmp.Height = this.Height - this.pnlHotelHostCarReaderControlTmp.Top - 12;
        }
    }
}
