namespace Buspro_Studio
{
    partial class HotelHostAdvanceOtherSettingControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlHotelHostExtendChannelControlTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostCarReaderControlTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostNetworkInfoControlTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostExtendDoorbellControlTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostDoorbellAlarmTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostUvTriggleSceneControlTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHost475PortForGenertionTwoTmp2 = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostCardReadWaysTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostCarReaderForGenertionTwoTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlUserLogicSystemTimeSettingTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHostSensorListForNoCardGetPowerTmp = new CommonUserControl.CustomRoundPathPanel();
            this.pnlHotelHost475PortForGenertionTwoTmp1 = new CommonUserControl.CustomRoundPathPanel();
            this.SuspendLayout();
            // 
            // pnlHotelHostExtendChannelControlTmp
            // 
            this.pnlHotelHostExtendChannelControlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostExtendChannelControlTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostExtendChannelControlTmp.BorderVisiable = false;
            this.pnlHotelHostExtendChannelControlTmp.CornerRadius = 1;
            this.pnlHotelHostExtendChannelControlTmp.Image = null;
            this.pnlHotelHostExtendChannelControlTmp.Location = new System.Drawing.Point(12, 36);
            this.pnlHotelHostExtendChannelControlTmp.Name = "pnlHotelHostExtendChannelControlTmp";
            this.pnlHotelHostExtendChannelControlTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostExtendChannelControlTmp.Size = new System.Drawing.Size(50, 44);
            this.pnlHotelHostExtendChannelControlTmp.TabIndex = 2;
            this.pnlHotelHostExtendChannelControlTmp.Tag = "504:118:12:213:0";
            this.pnlHotelHostExtendChannelControlTmp.Visible = false;
            // 
            // pnlHotelHostCarReaderControlTmp
            // 
            this.pnlHotelHostCarReaderControlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostCarReaderControlTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostCarReaderControlTmp.BorderVisiable = false;
            this.pnlHotelHostCarReaderControlTmp.CornerRadius = 1;
            this.pnlHotelHostCarReaderControlTmp.Image = null;
            this.pnlHotelHostCarReaderControlTmp.Location = new System.Drawing.Point(262, 120);
            this.pnlHotelHostCarReaderControlTmp.Name = "pnlHotelHostCarReaderControlTmp";
            this.pnlHotelHostCarReaderControlTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostCarReaderControlTmp.Size = new System.Drawing.Size(57, 39);
            this.pnlHotelHostCarReaderControlTmp.TabIndex = 3;
            this.pnlHotelHostCarReaderControlTmp.Tag = "504:0:12:525:0";
            this.pnlHotelHostCarReaderControlTmp.Visible = false;
            this.pnlHotelHostCarReaderControlTmp.LocationChanged += new System.EventHandler(this.pnlHotelHostCarReaderControlTmp_LocationChanged);
            // 
            // pnlHotelHostNetworkInfoControlTmp
            // 
            this.pnlHotelHostNetworkInfoControlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostNetworkInfoControlTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostNetworkInfoControlTmp.BorderVisiable = false;
            this.pnlHotelHostNetworkInfoControlTmp.CornerRadius = 1;
            this.pnlHotelHostNetworkInfoControlTmp.Image = null;
            this.pnlHotelHostNetworkInfoControlTmp.Location = new System.Drawing.Point(262, 3);
            this.pnlHotelHostNetworkInfoControlTmp.Name = "pnlHotelHostNetworkInfoControlTmp";
            this.pnlHotelHostNetworkInfoControlTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostNetworkInfoControlTmp.Size = new System.Drawing.Size(57, 30);
            this.pnlHotelHostNetworkInfoControlTmp.TabIndex = 4;
            this.pnlHotelHostNetworkInfoControlTmp.Tag = "504:200:12:1:0";
            this.pnlHotelHostNetworkInfoControlTmp.Visible = false;
            // 
            // pnlHotelHostExtendDoorbellControlTmp
            // 
            this.pnlHotelHostExtendDoorbellControlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostExtendDoorbellControlTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostExtendDoorbellControlTmp.BorderVisiable = false;
            this.pnlHotelHostExtendDoorbellControlTmp.CornerRadius = 1;
            this.pnlHotelHostExtendDoorbellControlTmp.Image = null;
            this.pnlHotelHostExtendDoorbellControlTmp.Location = new System.Drawing.Point(262, 75);
            this.pnlHotelHostExtendDoorbellControlTmp.Name = "pnlHotelHostExtendDoorbellControlTmp";
            this.pnlHotelHostExtendDoorbellControlTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostExtendDoorbellControlTmp.Size = new System.Drawing.Size(57, 39);
            this.pnlHotelHostExtendDoorbellControlTmp.TabIndex = 5;
            this.pnlHotelHostExtendDoorbellControlTmp.Tag = "504:170:12:343:0";
            this.pnlHotelHostExtendDoorbellControlTmp.Visible = false;
            // 
            // pnlHotelHostDoorbellAlarmTmp
            // 
            this.pnlHotelHostDoorbellAlarmTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostDoorbellAlarmTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostDoorbellAlarmTmp.BorderVisiable = false;
            this.pnlHotelHostDoorbellAlarmTmp.CornerRadius = 1;
            this.pnlHotelHostDoorbellAlarmTmp.Image = null;
            this.pnlHotelHostDoorbellAlarmTmp.Location = new System.Drawing.Point(342, 5);
            this.pnlHotelHostDoorbellAlarmTmp.Name = "pnlHotelHostDoorbellAlarmTmp";
            this.pnlHotelHostDoorbellAlarmTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostDoorbellAlarmTmp.Size = new System.Drawing.Size(75, 99);
            this.pnlHotelHostDoorbellAlarmTmp.TabIndex = 6;
            this.pnlHotelHostDoorbellAlarmTmp.Tag = "0:330:528:1:0";
            this.pnlHotelHostDoorbellAlarmTmp.Visible = false;
            this.pnlHotelHostDoorbellAlarmTmp.LocationChanged += new System.EventHandler(this.pnlHotelHostDoorbellAlarmTmp_LocationChanged);
            // 
            // pnlHotelHostUvTriggleSceneControlTmp
            // 
            this.pnlHotelHostUvTriggleSceneControlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostUvTriggleSceneControlTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostUvTriggleSceneControlTmp.BorderVisiable = false;
            this.pnlHotelHostUvTriggleSceneControlTmp.CornerRadius = 1;
            this.pnlHotelHostUvTriggleSceneControlTmp.Image = null;
            this.pnlHotelHostUvTriggleSceneControlTmp.Location = new System.Drawing.Point(342, 110);
            this.pnlHotelHostUvTriggleSceneControlTmp.Name = "pnlHotelHostUvTriggleSceneControlTmp";
            this.pnlHotelHostUvTriggleSceneControlTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostUvTriggleSceneControlTmp.Size = new System.Drawing.Size(75, 49);
            this.pnlHotelHostUvTriggleSceneControlTmp.TabIndex = 7;
            this.pnlHotelHostUvTriggleSceneControlTmp.Tag = "0:0:528:343:0";
            this.pnlHotelHostUvTriggleSceneControlTmp.Visible = false;
            this.pnlHotelHostUvTriggleSceneControlTmp.LocationChanged += new System.EventHandler(this.pnlHotelHostUvTriggleSceneControlTmp_LocationChanged);
            // 
            // pnlHotelHost475PortForGenertionTwoTmp2
            // 
            this.pnlHotelHost475PortForGenertionTwoTmp2.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHost475PortForGenertionTwoTmp2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHost475PortForGenertionTwoTmp2.BorderVisiable = false;
            this.pnlHotelHost475PortForGenertionTwoTmp2.CornerRadius = 1;
            this.pnlHotelHost475PortForGenertionTwoTmp2.Image = null;
            this.pnlHotelHost475PortForGenertionTwoTmp2.Location = new System.Drawing.Point(102, 36);
            this.pnlHotelHost475PortForGenertionTwoTmp2.Name = "pnlHotelHost475PortForGenertionTwoTmp2";
            this.pnlHotelHost475PortForGenertionTwoTmp2.PathColor = System.Drawing.Color.White;
            this.pnlHotelHost475PortForGenertionTwoTmp2.Size = new System.Drawing.Size(62, 44);
            this.pnlHotelHost475PortForGenertionTwoTmp2.TabIndex = 8;
            this.pnlHotelHost475PortForGenertionTwoTmp2.Tag = "0:189:528:213:0";
            this.pnlHotelHost475PortForGenertionTwoTmp2.Visible = false;
            this.pnlHotelHost475PortForGenertionTwoTmp2.LocationChanged += new System.EventHandler(this.pnlHotelHost475PortForGenertionTwoTmp2_LocationChanged);
            // 
            // pnlHotelHostCardReadWaysTmp
            // 
            this.pnlHotelHostCardReadWaysTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostCardReadWaysTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostCardReadWaysTmp.BorderVisiable = false;
            this.pnlHotelHostCardReadWaysTmp.CornerRadius = 1;
            this.pnlHotelHostCardReadWaysTmp.Image = null;
            this.pnlHotelHostCardReadWaysTmp.Location = new System.Drawing.Point(12, 86);
            this.pnlHotelHostCardReadWaysTmp.Name = "pnlHotelHostCardReadWaysTmp";
            this.pnlHotelHostCardReadWaysTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostCardReadWaysTmp.Size = new System.Drawing.Size(50, 40);
            this.pnlHotelHostCardReadWaysTmp.TabIndex = 9;
            this.pnlHotelHostCardReadWaysTmp.Tag = "504:243:12:343:0";
            this.pnlHotelHostCardReadWaysTmp.Visible = false;
            // 
            // pnlHotelHostCarReaderForGenertionTwoTmp
            // 
            this.pnlHotelHostCarReaderForGenertionTwoTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostCarReaderForGenertionTwoTmp.BorderVisiable = false;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.CornerRadius = 1;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Image = null;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Location = new System.Drawing.Point(102, 86);
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Name = "pnlHotelHostCarReaderForGenertionTwoTmp";
            this.pnlHotelHostCarReaderForGenertionTwoTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Size = new System.Drawing.Size(62, 40);
            this.pnlHotelHostCarReaderForGenertionTwoTmp.TabIndex = 10;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Tag = "0:172:528:414:0";
            this.pnlHotelHostCarReaderForGenertionTwoTmp.Visible = false;
            this.pnlHotelHostCarReaderForGenertionTwoTmp.LocationChanged += new System.EventHandler(this.pnlHotelHostCarReaderForGenertionTwoTmp_LocationChanged);
            // 
            // pnlUserLogicSystemTimeSettingTmp
            // 
            this.pnlUserLogicSystemTimeSettingTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserLogicSystemTimeSettingTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlUserLogicSystemTimeSettingTmp.BorderVisiable = false;
            this.pnlUserLogicSystemTimeSettingTmp.CornerRadius = 1;
            this.pnlUserLogicSystemTimeSettingTmp.Image = null;
            this.pnlUserLogicSystemTimeSettingTmp.Location = new System.Drawing.Point(12, 1);
            this.pnlUserLogicSystemTimeSettingTmp.Name = "pnlUserLogicSystemTimeSettingTmp";
            this.pnlUserLogicSystemTimeSettingTmp.PathColor = System.Drawing.Color.White;
            this.pnlUserLogicSystemTimeSettingTmp.Size = new System.Drawing.Size(50, 29);
            this.pnlUserLogicSystemTimeSettingTmp.TabIndex = 11;
            this.pnlUserLogicSystemTimeSettingTmp.Tag = "504:200:12:1:0";
            this.pnlUserLogicSystemTimeSettingTmp.Visible = false;
            // 
            // pnlHotelHostSensorListForNoCardGetPowerTmp
            // 
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.BorderVisiable = false;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.CornerRadius = 1;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Image = null;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Location = new System.Drawing.Point(12, 132);
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Name = "pnlHotelHostSensorListForNoCardGetPowerTmp";
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.PathColor = System.Drawing.Color.White;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Size = new System.Drawing.Size(152, 45);
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.TabIndex = 9;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Tag = "0:0:12:598:0";
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.Visible = false;
            this.pnlHotelHostSensorListForNoCardGetPowerTmp.LocationChanged += new System.EventHandler(this.pnlHotelHostSensorListForNoCardGetPowerTmp_LocationChanged);
            // 
            // pnlHotelHost475PortForGenertionTwoTmp1
            // 
            this.pnlHotelHost475PortForGenertionTwoTmp1.BackColor = System.Drawing.Color.Transparent;
            this.pnlHotelHost475PortForGenertionTwoTmp1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlHotelHost475PortForGenertionTwoTmp1.BorderVisiable = false;
            this.pnlHotelHost475PortForGenertionTwoTmp1.CornerRadius = 1;
            this.pnlHotelHost475PortForGenertionTwoTmp1.Image = null;
            this.pnlHotelHost475PortForGenertionTwoTmp1.Location = new System.Drawing.Point(102, 0);
            this.pnlHotelHost475PortForGenertionTwoTmp1.Name = "pnlHotelHost475PortForGenertionTwoTmp1";
            this.pnlHotelHost475PortForGenertionTwoTmp1.PathColor = System.Drawing.Color.White;
            this.pnlHotelHost475PortForGenertionTwoTmp1.Size = new System.Drawing.Size(62, 30);
            this.pnlHotelHost475PortForGenertionTwoTmp1.TabIndex = 12;
            this.pnlHotelHost475PortForGenertionTwoTmp1.Tag = "0:200:528:1:0";
            this.pnlHotelHost475PortForGenertionTwoTmp1.Visible = false;
            this.pnlHotelHost475PortForGenertionTwoTmp1.LocationChanged += new System.EventHandler(this.pnlHotelHost475PortForGenertionTwoTmp1_LocationChanged);
            // 
            // HotelHostAdvanceOtherSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlHotelHost475PortForGenertionTwoTmp1);
            this.Controls.Add(this.pnlHotelHostSensorListForNoCardGetPowerTmp);
            this.Controls.Add(this.pnlUserLogicSystemTimeSettingTmp);
            this.Controls.Add(this.pnlHotelHostCarReaderForGenertionTwoTmp);
            this.Controls.Add(this.pnlHotelHostCardReadWaysTmp);
            this.Controls.Add(this.pnlHotelHost475PortForGenertionTwoTmp2);
            this.Controls.Add(this.pnlHotelHostUvTriggleSceneControlTmp);
            this.Controls.Add(this.pnlHotelHostDoorbellAlarmTmp);
            this.Controls.Add(this.pnlHotelHostExtendDoorbellControlTmp);
            this.Controls.Add(this.pnlHotelHostNetworkInfoControlTmp);
            this.Controls.Add(this.pnlHotelHostCarReaderControlTmp);
            this.Controls.Add(this.pnlHotelHostExtendChannelControlTmp);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostAdvanceOtherSettingControl";
            this.Size = new System.Drawing.Size(709, 293);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.SizeChanged += new System.EventHandler(this.HotelHostPanelFilterSettingControl_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonUserControl.CustomRoundPathPanel pnlHotelHostExtendChannelControlTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostCarReaderControlTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostNetworkInfoControlTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostExtendDoorbellControlTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostDoorbellAlarmTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostUvTriggleSceneControlTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHost475PortForGenertionTwoTmp2;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostCardReadWaysTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostCarReaderForGenertionTwoTmp;
        private CommonUserControl.CustomRoundPathPanel pnlUserLogicSystemTimeSettingTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHostSensorListForNoCardGetPowerTmp;
        private CommonUserControl.CustomRoundPathPanel pnlHotelHost475PortForGenertionTwoTmp1;
    }
}
