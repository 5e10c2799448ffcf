/*
 * Lets the installer choose the owner logic's occupied-room output. ShowInfo binds a logic object
 * and checks the matching radio button. Both buttons' CheckedChanged events then write
 * LogicTrueOutputType back: 1 restores the last status, 2 outputs the scene. ShowInfo must run
 * first, because the handler writes to the bound logic.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostOwnerLogicRoomOccupiedOutputType : CustomUserControl
    {

        HotelHost HotelHostTmp;
        HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;

        /// <summary>
        /// This is set only while ShowInfo checks a button, so the loaded value isn't written back.
        /// </summary>
        bool isLoad = false;

        public HotelHostOwnerLogicRoomOccupiedOutputType()
        {
            InitializeComponent();
        }
        public HotelHostOwnerLogicRoomOccupiedOutputType(HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="temp"></param>
        public void ShowInfo(HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;

            // Any other value leaves both buttons as they were.
            if (HotelHostOwnerLogicTmp.LogicTrueOutputType == 1) rbLast.Checked = true;
            else if (HotelHostOwnerLogicTmp.LogicTrueOutputType == 2) rbScene.Checked = true;

            isLoad = false;
        }

        private void rbLast_CheckedChanged(object sender, EventArgs e)
        {
            // The result depends only on rbLast, so the two events that one switch raises write
            // the same value.
            if (isLoad) return;

            if (rbLast.Checked) HotelHostOwnerLogicTmp.LogicTrueOutputType = 1;
            else HotelHostOwnerLogicTmp.LogicTrueOutputType = 2;
        }
    }
}
