/*
 * The refresh interval of a third-party bridge (RS232 module or one port of a SH5106BG): how often
 * the module polls the third-party devices. The value is kept on the port's parameters when a port
 * is given, else on the module.
 */
using System;
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserRS232ThirdPartInterval : CustomUserControl
    {
        private RS232 RS232Tmp;

        /// <summary>
        /// 串口参数（多串口模块），为 null 时使用模块本身
        /// </summary>
        public RS232PortParam RS232PortParamTmp { get; private set; }

        private bool isLoad;

        public UserRS232ThirdPartInterval(RS232 rs232, RS232PortParam port = null)
        {
            RS232Tmp = rs232;
            RS232PortParamTmp = port;
            InitializeComponent();
        }

        private void UserRS232ThirdPartInterval_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        public void ShowInfo()
        {
            isLoad = true;
            txtValue.Text = (RS232PortParamTmp != null ? RS232PortParamTmp.ThirdPardRefreshInterval : RS232Tmp.ThirdPardRefreshInterval).ToString();
            isLoad = false;
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || txtValue.Text == "") return;
            byte value = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtValue.Text, 0, 255, null));
            if (RS232PortParamTmp != null)
            {
                RS232PortParamTmp.ThirdPardRefreshInterval = value;
                RS232PortParamTmp.isSaveThirdPardRefreshInterval = true;
            }
            else
            {
                RS232Tmp.ThirdPardRefreshInterval = value;
                RS232Tmp.isSaveThirdPardRefreshInterval = true;
            }
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            txtValue.Text = ControlCommonFunction.IsNumStringMode(txtValue.Text, 0, 255, null);
        }
    }
}
