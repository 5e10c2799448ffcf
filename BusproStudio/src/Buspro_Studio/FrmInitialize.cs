/*
 * Project Data Initialize: initialises each checked device of the house (InitializeThReadWorker),
 * one after another, with the result in the device's row.
 */
using System.ComponentModel;
using System.Linq;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 项目初始化：把房屋中勾选的设备恢复出厂设置
    /// </summary>
    [ToolboxItem(false)]
    public class FrmInitialize : DeviceBatchControl
    {
        private FrmMain FrmMainTmp;

        public FrmInitialize(CompanyProject company, FrmMain frm)
            : base(company)
        {
            FrmMainTmp = frm;
            AddButton("Initialize", (s, e) => RunTasks(CheckedDevices()
                .Select(d => (CustomTask)new InitializeThReadWorker(d, d.SubnetID, d.DeviceID, d.DeviceGuid.ToString(), d.DeviceIP)).ToList()));
        }

        /// <summary>
        /// 列出当前房屋的设备
        /// </summary>
        public void SetUpradeList()
        {
            ShowDevices();
        }
    }
}
