/*
 * The serial port settings of a module (Param1, Param2 of its RS232PortParam), shown on the energy
 * meter's Modbus page. Every edit marks the port settings for saving.
 */
using System;
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserRS232Port : CustomUserControl
    {
        /// <summary>
        /// The caller's port parameter object; edits write straight into it.
        /// </summary>
        private RS232PortParam RS232PortParamTmp;

        /// <summary>
        /// Set while ShowInfo fills the boxes, so the TextChanged events that raises do not write
        /// back or flag a save.
        /// </summary>
        private bool isLoad;

        public UserRS232Port(RS232PortParam port)
        {
            RS232PortParamTmp = port;
            InitializeComponent();
        }

        private void UserRS232Port_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        public void ShowInfo()
        {
            isLoad = true;
            txtParam1.Text = RS232PortParamTmp.Param1.ToString();
            txtParam2.Text = RS232PortParamTmp.Param2.ToString();
            isLoad = false;
        }

        private void txtParam_TextChanged(object sender, EventArgs e)
        {
            // One handler serves both boxes and rewrites both parameters. While either box is
            // empty, for example mid-retype, nothing is written until both hold text again.
            if (isLoad || txtParam1.Text == "" || txtParam2.Text == "") return;
            RS232PortParamTmp.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtParam1.Text, 0, 255, null));
            RS232PortParamTmp.Param2 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtParam2.Text, 0, 255, null));
            // Set only after both values are stored.
            RS232PortParamTmp.isSavePortInfo = true;
        }
    }
}
