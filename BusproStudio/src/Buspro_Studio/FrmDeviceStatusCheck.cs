/*
 * Device status check: the devices of a house; Check asks each checked device for its remark on
 * the bus and shows in its row whether it answered.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using myCustonForm;

namespace Buspro_Studio
{
    /// <summary>
    /// 设备在线状态检查
    /// </summary>
    public class FrmDeviceStatusCheck : CustomForm
    {
        private StatusList StatusListTmp;

        public FrmDeviceStatusCheck(ProjectStruct project)
        {
            StatusListTmp = new StatusList(project);
            StatusListTmp.Dock = DockStyle.Fill;
            StatusListTmp.CloseEvent += (s, e) => Close();
            pnlContent.Controls.Add(StatusListTmp);
            Name = "FrmDeviceStatusCheck";
            ClientSize = new Size(900, 600);
        }

        [ToolboxItem(false)]
        private class StatusList : DeviceBatchControl
        {
            public StatusList(ProjectStruct project)
                : base(null)
            {
                ProjectStructTmp = project;
                AddButton("Check", (s, e) => RunForCheckedDevices(d => d.ReadDeviceRemark()));
            }
        }
    }
}
