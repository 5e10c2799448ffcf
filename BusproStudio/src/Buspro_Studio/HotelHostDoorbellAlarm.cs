/*
 * Edits the HotelHost's DoorLongTimeOpenAlarm byte list in place, with no copy kept. ShowInfo
 * fills an empty list with nine default bytes, then pushes bytes into the controls while isLoad is
 * set. Afterwards each change handler writes one byte back: 0 enable, 3 delay, 4 control type, 5
 * dimmer channel, 6 open time, 7 close time, 8 scene. Load must add the type entries before
 * ShowInfo runs, because ShowInfo selects cbType by index from byte 4.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class HotelHostDoorbellAlarm : CustomUserControl
    {
        private HotelHost HotelHostTmp = null;
        private ProjectStruct ProjectStructTmp = null;

        #region 构造

        public HotelHostDoorbellAlarm()
        {
            InitializeComponent();
        }

        public HotelHostDoorbellAlarm(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// True only while ShowInfo assigns stored values to controls, so the handlers those
        /// assignments fire return early instead of writing the bytes back.
        /// </summary>
        bool isLoad = false;
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Entry positions are the type codes kept in byte 4: 0 controls nothing, 1 a dimmer
            // channel, 2 a scene.
            cbType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[960].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[239].CurrentDisplay);
        }

        public void ShowInfo()
        {
            isLoad = true;
            // Defaults: disabled, delay 0, type 0, dimmer channel 1, open and close times 0, scene
            // 1. Bytes 1 and 2 are never read or written here.
            if (HotelHostTmp.DoorLongTimeOpenAlarm.Count <= 0)
            {
                //默认值
                byte[] temp = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x01 };
                for (int i = 0; i < temp.Length; i++) HotelHostTmp.DoorLongTimeOpenAlarm.Add(temp[i]);
            }
            if (HotelHostTmp.DoorLongTimeOpenAlarm[0] == 0x01)
                rbProtect1.Checked = true;
            else rbProtect2.Checked = true;
            numDelay.Value = HotelHostTmp.DoorLongTimeOpenAlarm[3];
            // This fires cbProtectSource_SelectedIndexChanged, which sets visibility and the label
            // but stops at isLoad, so the channel list is rebuilt below.
            cbType.SelectedIndex = HotelHostTmp.DoorLongTimeOpenAlarm[4];
            cbChannel.Items.Clear();
            if (cbType.SelectedIndex == 1)//调光
            {
                foreach (LightBasic item in HotelHostTmp.myLightDimmerList)
                {
                    cbChannel.Items.Add(item.LoopID + "-" + item.Name);
                }
                // Stored channels are 1-based: byte 5 = 3 selects the third dimmer at index 2. Out
                // of range, nothing stays selected and the byte is left as it is.
                if (HotelHostTmp.DoorLongTimeOpenAlarm[5] >= 0x01 && HotelHostTmp.DoorLongTimeOpenAlarm[5] <= HotelHostTmp.myLightDimmerList.Count)
                    cbChannel.SelectedIndex = HotelHostTmp.DoorLongTimeOpenAlarm[5] - 1;
            }
            else if (cbType.SelectedIndex == 2)//情景
            {
                foreach (HotelHost.HotelSceneInfo item in HotelHostTmp.myHotelSceneInfo)
                {
                    cbChannel.Items.Add(item.LoopID + "-" + item.Name);
                }
                if (HotelHostTmp.DoorLongTimeOpenAlarm[8] >= 0x01 && HotelHostTmp.DoorLongTimeOpenAlarm[8] <= HotelHostTmp.myHotelSceneInfo.Count)
                    cbChannel.SelectedIndex = HotelHostTmp.DoorLongTimeOpenAlarm[8] - 1;
            }
            // Open and close times load whatever the type, so they survive switching types.
            numOpen.Value = HotelHostTmp.DoorLongTimeOpenAlarm[6];
            numClose.Value = HotelHostTmp.DoorLongTimeOpenAlarm[7];
            isLoad = false;
        }

        private void cbProtectSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel row shows for types 1 and 2; open and close times only for the dimmer
            // type.
            lbChannel.Visible = cbType.SelectedIndex != 0;
            cbChannel.Visible = cbType.SelectedIndex != 0;
            lbOpen.Visible = cbType.SelectedIndex == 1;
            numOpen.Visible = cbType.SelectedIndex == 1;
            lbClose.Visible = cbType.SelectedIndex == 1;
            numClose.Visible = cbType.SelectedIndex == 1;
            if (cbType.SelectedIndex == 1)
                lbChannel.Text = ControlCommonCscont.myLanguageList[1294].CurrentDisplay;
            else if (cbType.SelectedIndex == 2)
                lbChannel.Text = ControlCommonCscont.myLanguageList[1295].CurrentDisplay;
            // The rest runs only on user changes: it stores the type and rebuilds the channel list
            // for it.
            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return;
            HotelHostTmp.DoorLongTimeOpenAlarm[4] = Convert.ToByte(cbType.SelectedIndex);
            cbChannel.Items.Clear();
            if (cbType.SelectedIndex == 1)//调光
            {
                foreach (LightBasic item in HotelHostTmp.myLightDimmerList)
                {
                    cbChannel.Items.Add(item.LoopID + "-" + item.Name);
                }
                // If the stored channel is out of range, it falls back to the first entry. That
                // selection fires cbChannel_SelectedIndexChanged, which writes 1 into byte 5.
                if (HotelHostTmp.DoorLongTimeOpenAlarm[5] >= 0x01 && HotelHostTmp.DoorLongTimeOpenAlarm[5] <= HotelHostTmp.myLightDimmerList.Count)
                    cbChannel.SelectedIndex = HotelHostTmp.DoorLongTimeOpenAlarm[5] - 1;
                else if (cbChannel.Items.Count > 0) cbChannel.SelectedIndex = 0;
            }
            else if (cbType.SelectedIndex == 2)//情景
            {
                foreach (HotelHost.HotelSceneInfo item in HotelHostTmp.myHotelSceneInfo)
                {
                    cbChannel.Items.Add(item.LoopID + "-" + item.Name);
                }
                if (HotelHostTmp.DoorLongTimeOpenAlarm[8] >= 0x01 && HotelHostTmp.DoorLongTimeOpenAlarm[8] <= HotelHostTmp.myHotelSceneInfo.Count)
                    cbChannel.SelectedIndex = HotelHostTmp.DoorLongTimeOpenAlarm[8] - 1;
                else if (cbChannel.Items.Count > 0) cbChannel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch fires it twice. Each call reads
        /// rbProtect1.Checked, so the final byte is 1 for enabled and 0 for disabled.
        /// </summary>
        private void rbProtect1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (rbProtect1.Checked)
                HotelHostTmp.DoorLongTimeOpenAlarm[0] = 0x01;
            else HotelHostTmp.DoorLongTimeOpenAlarm[0] = 0x00;
        }

        private void numDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // The value's text goes through IsNumStringMode with bounds 0 and 250 before
            // Convert.ToByte.
            HotelHostTmp.DoorLongTimeOpenAlarm[3] = Convert.ToByte(numDelay.Value.ToString().IsNumStringMode(0, 250));
        }
        private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // Clearing the item list drops the selection to -1 and fires this handler, which is
            // ignored here.
            if (cbChannel.SelectedIndex < 0) return;
            if (cbType.SelectedIndex == 1)//调光
            {
                // Index 0 is stored as 1. Only the current type's byte is written, so the other
                // type's saved selection is kept.
                HotelHostTmp.DoorLongTimeOpenAlarm[5] = Convert.ToByte(cbChannel.SelectedIndex + 1);
            }
            else if (cbType.SelectedIndex == 2)//情景
            {
                HotelHostTmp.DoorLongTimeOpenAlarm[8] = Convert.ToByte(cbChannel.SelectedIndex + 1);
            }
        }

        private void numOpen_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HotelHostTmp.DoorLongTimeOpenAlarm[6] = Convert.ToByte(numOpen.Value.ToString().IsNumStringMode(0, 250));
        }

        private void numClose_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HotelHostTmp.DoorLongTimeOpenAlarm[7] = Convert.ToByte(numClose.Value.ToString().IsNumStringMode(0, 250));
        }
    }
}
