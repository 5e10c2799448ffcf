/*
 * Shows and edits one owner logic rule's check-in timeout in a numeric box that the designer
 * limits to 0–255. ShowInfo must run before any user edit, because the change handler writes
 * straight into the rule it stores. ShowInfo also sets the label and unit: seconds for Logic02,
 * minutes otherwise.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostOwnerLogicCheckInTimeOutTime : CustomUserControl
    {
        HotelHost HotelHostTmp;
        HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;

        /// <summary>
        /// Set while ShowInfo fills the box, so the value-change event this raises is not written
        /// back into the rule.
        /// </summary>
        bool isLoad = false;
        public HotelHostOwnerLogicCheckInTimeOutTime()
        {
            InitializeComponent();
        }

        public HotelHostOwnerLogicCheckInTimeOutTime(HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        /// <summary>
        /// 显示设备列表中的信息。
        /// </summary>
        public void ShowInfo(HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;

            numCheckIn.Value = HotelHostOwnerLogicTmp.CheckInTimeoutTime;
            if (HotelHostOwnerLogicTmp.ID ==
                HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.Logic02)
            {
                lbDay.Text = ControlCommonCscont.myLanguageList[2432].CurrentDisplay;
                lbMin.Text = "(s)";
            }
            else
            {
                lbDay.Text = ControlCommonCscont.myLanguageList[2639].CurrentDisplay;
                lbMin.Text = "(min)";
            }
            isLoad = false;
        }


        private void numStart_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            // The box's 0–255 range fits in a Byte, and the cast drops any fraction, so 12.7
            // becomes 12.
            HotelHostOwnerLogicTmp.CheckInTimeoutTime = (Byte)value;

        }
    }
}
