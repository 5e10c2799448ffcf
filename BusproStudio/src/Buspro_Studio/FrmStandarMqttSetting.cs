/*
 * A dialog that hosts a gateway settings panel and moves its project, server and custom MQTT
 * values to and from the device. On Load it copies the gateway's identity into
 * NetworkDeviceBasicTmp and builds the panel around it. On Shown it starts a read, and the Save
 * button starts a write. Each read or write runs as a fixed chain of device calls inside a modal
 * FrmLoading. The chain reports the outcome through isShowTimeOut, which the button handler checks
 * after the dialog closes.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.Windows.Forms;
using static CommonUserControl.ControlCommonCscont;
using myCustonForm;

namespace Buspro_Studio
{
    public partial class FrmStandarMqttSetting : AlphaForm
    {
        private CompanyProject CompanyProjectTmp = null;
        private ProjectStruct ProjectStructTmp = null;
        private GateWayCommon GateWayCommonTmp = null;
        private UserGatewayBasicInfo UserGatewayBasicInfoTmp = null;
        private UserConfigControl UserConfigControlTmp;
        /// <summary>
        /// The task handlers set this to true on entry and clear it only when every step has
        /// succeeded. After ShowDialog returns, a true value means some call returned false, and a
        /// timeout message is shown.
        /// </summary>
        private bool isShowTimeOut = true;

        public FrmStandarMqttSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The references are stored before InitializeComponent so that they are ready when Load
        /// runs. Load dereferences panel without a null check.
        /// </summary>
        public FrmStandarMqttSetting(CompanyProject company, ProjectStruct project, GateWayCommon panel, UserConfigControl userConfig)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            GateWayCommonTmp = panel;
            UserConfigControlTmp = userConfig;
            InitializeComponent();
        }
 
        private void FrmACSlaveList_Load(object sender, EventArgs e)
        {
            
            // Every identity field, old IDs included, is copied before the panel is built. The
            // panel then receives a NetworkDeviceBasicTmp that already carries the gateway's
            // current addressing.
            GateWayCommonTmp.NetworkDeviceBasicTmp.DeviceAddType = CommonEnum.DeviceAddType.ADDMANUALLY;
            GateWayCommonTmp.NetworkDeviceBasicTmp.DeviceType = GateWayCommonTmp.DeviceType;
            GateWayCommonTmp.NetworkDeviceBasicTmp.SubnetID = GateWayCommonTmp.SubnetID;
            GateWayCommonTmp.NetworkDeviceBasicTmp.DeviceID = GateWayCommonTmp.DeviceID;
            GateWayCommonTmp.NetworkDeviceBasicTmp.OldSubnetID = GateWayCommonTmp.OldSubnetID;
            GateWayCommonTmp.NetworkDeviceBasicTmp.OldDeviceID = GateWayCommonTmp.OldDeviceID;
            // The IP from objects wins only when objects exists and its address is non-empty.
            // Otherwise the gateway's own DeviceIP is used.
            if ((GateWayCommonTmp.objects != null) && GateWayCommonTmp.objects.ip_address != "")
                GateWayCommonTmp.NetworkDeviceBasicTmp.DeviceIP = GateWayCommonTmp.objects.ip_address;
            else
                GateWayCommonTmp.NetworkDeviceBasicTmp.DeviceIP = GateWayCommonTmp.DeviceIP;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The panel gets the same NetworkDeviceBasicTmp that the read and save chains use, so
            // both sides work on one shared object.
            UserGatewayBasicInfoTmp = new UserGatewayBasicInfo(CompanyProjectTmp, ProjectStructTmp, GateWayCommonTmp.NetworkDeviceBasicTmp, UserConfigControlTmp);
            // The panel keeps its own size (1187 x 866) and the 900 x 430 holder scrolls, as the main
            // window's config area scrolls a page narrower than the page's least width.
            pnlMain.AutoScrollMinSize = UserGatewayBasicInfoTmp.Size;
            pnlMain.AutoScroll = true;
            UserGatewayBasicInfoTmp.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(UserGatewayBasicInfoTmp);
        }

        private void LoadInfo()
        {

         
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var param = base.CreateParams;

                // 0x80 is the Win32 WS_EX_TOOLWINDOW extended style. It keeps the window out of
                // the taskbar and the Alt+Tab list.
                param.ExStyle |= 0x80;

                return param;
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            FrmLoading Frm = new FrmLoading();
            Frm.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(Frm_TaskEventWithoutParam);
            Frm.ShowDialog(this);
            // ShowInfo runs after every read, even one that failed partway. Values from the steps
            // that completed are still displayed.
            this.UserGatewayBasicInfoTmp.ShowInfo();

            if(isShowTimeOut)
            {
                BusproConst.frmProgramTmp.ShowTimeoutMessage("");
            }
        }

        private void Frm_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            isShowTimeOut = true;
            // The steps run in this order, and the chain stops at the first call that returns
            // false. Later values are left unread, and isShowTimeOut stays true.
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadRemoteProjectInfo()) //查询project信息
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadRemoteServerInfo()) //查询Server信息
                return;
             if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadCustomMqttServerAddress()) //1308对客户开放的搜索Server地址和主题信息
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadCustomMQTTClientIdUserNamePasswordInfo()) //1308对客户开放的搜索ClientID和UserName，Password   
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadCustomMQTTSubscribeInfo(true)) //查询自定义MQTT订阅Topic
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadCustomMQTTSecretKey())
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.ReadCustomMQTTPublishInfo(true)) //查询自定义MQTT推送Topic
                return;
            isShowTimeOut = false;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Both topics are trimmed before they are compared. For example, " a/b " and "a/b"
            // count as equal and block the save. An empty publish topic never blocks, even when
            // the subscribe topic is also empty.
            if (UserGatewayBasicInfoTmp.UserGateWayCustomMqttInfoTmp.txtPublishing.Text.Trim() != "" && UserGatewayBasicInfoTmp.UserGateWayCustomMqttInfoTmp.txtPublishing.Text.Trim() == UserGatewayBasicInfoTmp.UserGateWayCustomMqttInfoTmp.txtSubscription.Text.Trim())
            {
                FrmHint Frm6 = new FrmHint(myLanguageList[2927].CurrentDisplay, DialogResult.OK);
                Frm6.ShowDialog(this);
            }
            else
            {
                // The timeout message is shown only on this path. The hint path above leaves
                // isShowTimeOut as the last read or save set it.
                FrmLoading Frm = new FrmLoading();
                Frm.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(FrmSave_TaskEventWithoutParam);
                Frm.ShowDialog(this);

                if (isShowTimeOut)
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
        }

        private void FrmSave_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            isShowTimeOut = true;
            // The write mirrors the read order and stops at the first failed call. Settings
            // already written stay on the device.
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveRemoteProjectInfo(DeviceBasic.DeviceReadPageDefine.All)) //Project信息
                return;

            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveRemoteServerInfo(DeviceBasic.DeviceReadPageDefine.All)) //Server信息
                return;

            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveCustomMqttServerAddress(DeviceBasic.DeviceReadPageDefine.All)) //1308对客户开放的Server地址和主题
                return;

            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveCustomMQTTClientIdUserNamePasswordInfo(DeviceBasic.DeviceReadPageDefine.All)) //1308对客户开放的ClientID和UserName，Password     
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveCustomMQTTSubscribeInfo(DeviceBasic.DeviceReadPageDefine.All, true)) //设置自定义MQTT订阅Topic
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveCustomMQTTSecretKey(DeviceBasic.DeviceReadPageDefine.All))
                return;
            if (!GateWayCommonTmp.NetworkDeviceBasicTmp.SaveCustomMQTTPublishInfo(DeviceBasic.DeviceReadPageDefine.All, true)) //设置自定义MQTT推送Topic
                return;
            isShowTimeOut = false;
        }

        private void FrmStandarMqttSetting_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the panel exists by the time this automatic read runs.
            btnRead_Click(this.btnRead, e);
        }


    }
}
