/*
 * The link gateway's basic settings page: the gateway's name, model, MAC and IP address, its
 * cloud ids, whether it is the master gateway and whether remote access is on, and the server,
 * account, project and group it connects with. Edits are written to the gateway's record and flag
 * the changed field for saving. The page's buttons ask the host to open third-party gateway
 * access, to back the gateway up, or to restore it from a chosen file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class UserBasicSettingControl : CustomUserControl
    {
        private GateWayCommon GateWayCommonTmp;
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 宿主传入的第四个参数（网关主页面传 false）
        /// </summary>
        private bool isFlag;

        private bool isLoad;

        /// <summary>
        /// 第三方网关接入
        /// </summary>
        public event EventHandler ThirdPartGateWayAccess;

        /// <summary>
        /// 备份网关
        /// </summary>
        public event EventHandler BackGateWay;

        /// <summary>
        /// 从文件恢复网关（参数为文件路径）
        /// </summary>
        public event UserLinkGatewayMainControl.UpdateGatewayDriverDelegate RestoreGateWay;

        public UserBasicSettingControl(GateWayCommon gateway, CompanyProject company, ProjectStruct project, bool flag)
        {
            GateWayCommonTmp = gateway;
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            isFlag = flag;
            InitializeComponent();
        }

        private void UserBasicSettingControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        /// <summary>
        /// 显示网关的基本信息
        /// </summary>
        public void ShowInfo()
        {
            GateWayCommon.GatewayInfo info = GateWayCommonTmp.objects;
            if (info == null) return;
            isLoad = true;
            txtName.Text = info.device_name;
            txtModel.Text = info.device_model;
            txtMac.Text = info.device_mac;
            txtIP.Text = info.ip_address;
            txtGatewayId.Text = info.gatewayId;
            txtHomeId.Text = info.homeId;
            chbMaster.Checked = info.master == "true";
            chbRemote.Checked = info.remote == "true";
            txtServer.Text = info.server_addr;
            txtAccount.Text = info.user_account;
            txtProject.Text = info.project_name;
            txtGroup.Text = info.group_name;
            isLoad = false;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.device_name = txtName.Text;
            GateWayCommonTmp.isSaveRemark = true;
        }

        private void chbMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.master = chbMaster.Checked ? "true" : "false";
            GateWayCommonTmp.objects.isSavemaster = true;
        }

        private void chbRemote_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.remote = chbRemote.Checked ? "true" : "false";
            GateWayCommonTmp.objects.isSaveremote = true;
        }

        private void txtServer_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.server_addr = txtServer.Text.Trim();
            GateWayCommonTmp.objects.isSaveserver_addr = true;
        }

        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.user_account = txtAccount.Text.Trim();
            GateWayCommonTmp.objects.isSaveuser_account = true;
        }

        private void txtProject_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.project_name = txtProject.Text.Trim();
            GateWayCommonTmp.objects.isSaveproject_name = true;
        }

        private void txtGroup_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            GateWayCommonTmp.objects.group_name = txtGroup.Text.Trim();
            GateWayCommonTmp.objects.isSavegroup_name = true;
        }

        private void btnThirdPart_Click(object sender, EventArgs e)
        {
            ThirdPartGateWayAccess?.Invoke(this, e);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            BackGateWay?.Invoke(this, e);
        }

        /// <summary>
        /// 选择备份文件后请求恢复
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this.ParentForm) == DialogResult.OK)
                    RestoreGateWay?.Invoke(this, dialog.FileName);
            }
        }
    }
}
