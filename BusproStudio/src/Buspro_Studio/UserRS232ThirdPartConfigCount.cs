/*
 * The number of third-party channels a bridge (RS232 module or one port of a SH5106BG) handles.
 * The value is kept on the port's parameters when a port is given, else on the module (for a
 * module with several third-party paths, on the path's own value); every
 * change is reported through CountChangeEvent so the page can show the new number of channels.
 */
using System;
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserRS232ThirdPartConfigCount : CustomUserControl
    {
        private RS232 RS232Tmp;

        /// <summary>
        /// 串口参数（多串口模块），为 null 时使用模块本身
        /// </summary>
        public RS232PortParam RS232PortParamTmp { get; private set; }

        /// <summary>
        /// 数量改变
        /// </summary>
        public event EventHandler CountChangeEvent;

        /// <summary>
        /// 第三方路径（多路径模块：Port232DeviceThirdPath2/3），为 null 时为第一路
        /// </summary>
        private ControlCommonCscont.PanelPageDefine? ThirdPathTmp;

        private bool isLoad;

        public UserRS232ThirdPartConfigCount(RS232 rs232, RS232PortParam port = null)
        {
            RS232Tmp = rs232;
            RS232PortParamTmp = port;
            InitializeComponent();
        }

        public UserRS232ThirdPartConfigCount(RS232 rs232, ControlCommonCscont.PanelPageDefine thirdPath)
        {
            RS232Tmp = rs232;
            ThirdPathTmp = thirdPath;
            InitializeComponent();
        }

        /// <summary>
        /// 模块本身的值（按第三方路径）
        /// </summary>
        private byte ModuleValue
        {
            get
            {
                if (ThirdPathTmp == ControlCommonCscont.PanelPageDefine.Port232DeviceThirdPath2) return RS232Tmp.ThirdPardConfigCount2;
                if (ThirdPathTmp == ControlCommonCscont.PanelPageDefine.Port232DeviceThirdPath3) return RS232Tmp.ThirdPardConfigCount3;
                return RS232Tmp.ThirdPardConfigCount;
            }
            set
            {
                if (ThirdPathTmp == ControlCommonCscont.PanelPageDefine.Port232DeviceThirdPath2) RS232Tmp.ThirdPardConfigCount2 = value;
                else if (ThirdPathTmp == ControlCommonCscont.PanelPageDefine.Port232DeviceThirdPath3) RS232Tmp.ThirdPardConfigCount3 = value;
                else RS232Tmp.ThirdPardConfigCount = value;
                RS232Tmp.isSaveThirdPardConfigCount = true;
            }
        }

        private void UserRS232ThirdPartConfigCount_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        public void ShowInfo()
        {
            isLoad = true;
            txtValue.Text = (RS232PortParamTmp != null ? RS232PortParamTmp.ThirdPardConfigCount : ModuleValue).ToString();
            isLoad = false;
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || txtValue.Text == "") return;
            byte value = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtValue.Text, 0, 255, null));
            if (RS232PortParamTmp != null)
            {
                RS232PortParamTmp.ThirdPardConfigCount = value;
                RS232PortParamTmp.isSaveThirdPardConfigCount = true;
            }
            else
            {
                ModuleValue = value;
            }
            CountChangeEvent?.Invoke(this, e);
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            txtValue.Text = ControlCommonFunction.IsNumStringMode(txtValue.Text, 0, 255, null);
        }
    }
}
