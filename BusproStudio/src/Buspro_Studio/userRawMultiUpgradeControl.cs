/*
 * The RAW multi-upgrade tool: the devices of the house, each checked one upgraded with the same
 * chosen firmware file through UpgradThReadWorker, one after another.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 多设备 RAW 文件升级
    /// </summary>
    [ToolboxItem(false)]
    public class userRawMultiUpgradeControl : DeviceBatchControl
    {
        protected UserMainControl UserMainControlTmp;

        public userRawMultiUpgradeControl(UserMainControl main, CompanyProject company, ProjectStruct project)
            : base(company)
        {
            UserMainControlTmp = main;
            ProjectStructTmp = project;
            AddButton("Upgrade", btnUpgrade_Click);
        }

        /// <summary>
        /// 以酒店主机方式升级
        /// </summary>
        protected virtual bool isHotelHost
        {
            get { return false; }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            RunTasks(CheckedDevices().Select(d => (CustomTask)new UpgradThReadWorker(d, ProjectStructTmp, dlg.FileName, true, false, "", false, "", isHotelHost)).ToList());
        }
    }
}
