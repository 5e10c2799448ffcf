/*
 * Edits the card-reader settings of a HotelHost: a type choice of three entries, a dry-contact
 * loop, subnet and device ID, channel, query interval and remark. ShowInfo fills the controls from
 * HotelHostTmp and its first myCardReaderInfo entry while isLoad is true, so the change handlers
 * it triggers write nothing back. After that, each handler writes its edit straight into
 * myCardReaderInfo[0] or CardReadType. The Load handler must add the type entries before ShowInfo
 * runs, or the stored type cannot be selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class HotelHostCarReaderForGenertionTwo : CustomUserControl
	{
		/// <summary>
		/// Host edited in place; every handler writes into it directly, so edits take effect
		/// without a separate save step.
		/// </summary>
		private HotelHost HotelHostTmp;
		private ProjectStruct ProjectStructTmp;
		/// <summary>
		/// True only while ShowInfo is filling controls; handlers check it and return so that
		/// loading does not write back into the host.
		/// </summary>
		private bool isLoad = false;
		public HotelHostCarReaderForGenertionTwo()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// ShowInfo and the handlers dereference HotelHostTmp, so only this constructor gives a
		/// usable panel.
		/// </summary>
		public HotelHostCarReaderForGenertionTwo(HotelHost temp,ProjectStruct project)
		{
			HotelHostTmp = temp;
			ProjectStructTmp = project;
			InitializeComponent();
		}
		/// <summary>
		/// The position of each entry is the value stored in CardReadType: 0 turns the reader off,
		/// 1 uses a dry contact, 2 addresses it on the bus.
		/// </summary>
		void HotelHostSceneLightControl_Load(object sender, EventArgs e)
		{
			LoadControlsText.DisplayTextToFormWhenFirstShow(this);
			cbType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[68].CurrentDisplay);
        }

		public void ShowInfo()
		{
            isLoad = true;
            // An out-of-range stored type leaves the selection as it was.
            if (HotelHostTmp.CardReadType < cbType.Items.Count) cbType.SelectedIndex = HotelHostTmp.CardReadType;//类型

            cbDryContact.Items.Clear();
            // Leading entry at index 0, so combo index i is loop number i and can be stored as
            // ChannelID directly.
            cbDryContact.Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);
            for (int i = 1; i <= HotelHostTmp.intMaxValue; i++)//干节点 遍历添加
            {
                string TmpName = i.ToString();
                // First loop number shown as a bus loop rather than a plain number; the device
                // type moves it from 49 to 52 or 17.
                int LoopMode = 49; //回路总线号
                if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(HotelHostTmp.DeviceType))
                {
                    LoopMode = 52; //回路总线号
                }
                else if (DeviceCommon.HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                {
                    LoopMode = 17; //回路总线号
                }
                if (i >= LoopMode)
                {
                    // Bus loops are grouped by eight: with LoopMode 49, loop 49 shows as prefix +
                    // "1-1" and loop 58 gives (9/8+1)=2 and 9%8+1=2, so prefix + "2-2".
                    TmpName = ControlCommonCscont.myLanguageList[1039].CurrentDisplay + ((i - LoopMode) / 8 + 1) + "-" + ((i - LoopMode) % 8 + 1);
                }

                // Only the first key for this loop is used, and its name is appended only when it
                // is not blank.
                int oldcount = HotelHostTmp.myDryContactKey.Where(p => p.LoopID == i).Count();
                if (oldcount > 0)
                {
                    DryContactKey oldInfo = HotelHostTmp.myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();
                    if (oldInfo.Name.Trim() != "")
                        TmpName = TmpName + "(" + oldInfo.Name + ")";
                }

                cbDryContact.Items.Add(TmpName);
            }
            // Default to the leading entry before any stored channel is applied.
            cbDryContact.SelectedIndex = 0;
            if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
            {
                PanelAC.SensorInfo tmpinfo = HotelHostTmp.myCardReaderInfo[0];

                this.txtQuery.Text = tmpinfo.Inversion.ToString();//查询间隔
                this.txtRemark.Text = tmpinfo.Remark;//备注
                this.txtSubnetID.Text = tmpinfo.SubnetID.ToString();//子网ID
                this.txtDeviceID.Text = tmpinfo.DeviceID.ToString();//设备ID
                this.txtChannel.Text = tmpinfo.ChannelID.ToString();//通道
                // ChannelID doubles as the dry-contact index and is applied only if it falls
                // inside the list.
                if (tmpinfo.ChannelID < cbDryContact.Items.Count) cbDryContact.SelectedIndex = tmpinfo.ChannelID;//输出回路
                // A reader that is not enabled shows type 0 whatever CardReadType holds.
                if (tmpinfo.Enable != (byte)1)//卡类未启用
                    cbType.SelectedIndex = 0;
            }
			// Called directly so visibility matches the loaded type even when the selection did
			// not change; with isLoad still true only SetVisible runs.
			cbType_SelectedIndexChanged(cbType, null);
            isLoad = false;
        }
		void SetVisible()
        {
            // Index 1 shows the dry-contact picker, index 2 shows the query, subnet and device
            // fields, and index 0 hides both groups.
            lbDryContact.Visible = cbType.SelectedIndex == 1;
            cbDryContact.Visible = cbType.SelectedIndex == 1;
            lbQuery.Visible = cbType.SelectedIndex == 2;
            pnlQuery.Visible = cbType.SelectedIndex == 2;
            lbHint.Visible = cbType.SelectedIndex == 2;
            lbOutdoorSub.Visible = cbType.SelectedIndex == 2;
            pnlOutdoorSub.Visible = cbType.SelectedIndex == 2;
            lbOutdoorDev.Visible = cbType.SelectedIndex == 2;
            pnlOutdoorDev.Visible = cbType.SelectedIndex == 2;
        }

        /// <summary>
        /// Both IDs are re-read and written together because the setter takes the pair; the device
        /// ID text is converted too, so it must hold a number.
        /// </summary>
        void txtSubnetID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtSubnetID.TextLength > 0)
            {
                string val = ControlCommonFunction.IsNumStringMode(this.txtSubnetID.Text, 0, 255, null, false, false);
                byte tmpSubnetId = Convert.ToByte(val);
                byte tmpDeviceId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this.txtDeviceID.Text, 0, 255, null, false, false));

                if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
                {
                    HotelHostTmp.myCardReaderInfo[0].SetSubnetIDAndDeviceIDManual(tmpSubnetId, tmpDeviceId);
                }
            }
        }
        void txtDeviceID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtDeviceID.TextLength > 0)
            {
                byte tmpSubnetId = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this.txtSubnetID.Text, 0, 255, null, false, false));
                string val = ControlCommonFunction.IsNumStringMode(this.txtDeviceID.Text, 0, 255, null, false, false);
                byte tmpDeviceId = Convert.ToByte(val);

                if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
                {
                    HotelHostTmp.myCardReaderInfo[0].SetSubnetIDAndDeviceIDManual(tmpSubnetId, tmpDeviceId);
                }
            }
        }
        void txtChannel_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtChannel.TextLength > 0)
            {
                string val = ControlCommonFunction.IsNumStringMode(this.txtChannel.Text, 0, 255, null, false, false);
                if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
                {
                    HotelHostTmp.myCardReaderInfo[0].ChannelID = Convert.ToByte(val);
                }
            }
        }
        /// <summary>
        /// Rewriting the text with the string IsNumStringMode returns raises TextChanged again,
        /// which then stores that value.
        /// </summary>
        void txtSubnetID_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.txtSubnetID.Text = ControlCommonFunction.IsNumStringMode(this.txtSubnetID.Text, 0, 255, null, false, false);
        }
        void txtDeviceID_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.txtDeviceID.Text = ControlCommonFunction.IsNumStringMode(this.txtDeviceID.Text, 0, 255, null, false, false);
        }
        void txtChannel_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.txtChannel.Text = ControlCommonFunction.IsNumStringMode(this.txtChannel.Text, 0, 255, null, false, false);
        }
        void txtQuery_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtQuery.TextLength > 0)
            {
                // The query interval uses a lower bound of 2, unlike the 0 of the other fields,
                // and is kept in Inversion.
                string val = ControlCommonFunction.IsNumStringMode(this.txtQuery.Text, 2, 255, null, false, false);
                if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
                {
                    HotelHostTmp.myCardReaderInfo[0].Inversion = Convert.ToByte(val);
                }
            }
        }
        void txtQuery_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.txtQuery.Text = ControlCommonFunction.IsNumStringMode(this.txtQuery.Text, 2, 255, null, false, false);
        }
        /// <summary>
        /// SetVisible runs before the isLoad check so that ShowInfo's call still updates the
        /// layout.
        /// </summary>
        void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVisible();
            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return;
            // The channel is re-applied from whichever source the new type shows: the dry-contact
            // index for type 1, the channel text otherwise.
            if (cbDryContact.Visible)
                cbDryContact_SelectedIndexChanged(cbType, e);
            else
                txtChannel_TextChanged(txtChannel, e);//干节点 rCU19/37 卡类配置 通道可以为0, 触发卡类插入按钮

            // Types 1 and 2 enable the entry and record the type; type 0 only clears Enable and
            // leaves CardReadType unchanged, so the Enable check in ShowInfo is what brings type 0
            // back on reopening.
            if (1 <= cbType.SelectedIndex && cbType.SelectedIndex <= 2)
            {
                if (HotelHostTmp.myCardReaderInfo.Count > 0)
                    HotelHostTmp.myCardReaderInfo[0].Enable = 1;
                HotelHostTmp.CardReadType = Convert.ToByte(cbType.SelectedIndex);
            }
            else
            {
                if (HotelHostTmp.myCardReaderInfo.Count > 0) //非卡类，禁用设备列表 0
                {
                    HotelHostTmp.myCardReaderInfo[0].Enable = 0;
                }
            }
        }
        void cbDryContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
            {
                // The leading entry at index 0 stores ChannelID 0.
                HotelHostTmp.myCardReaderInfo[0].ChannelID = Convert.ToByte(cbDryContact.SelectedIndex);
            }
        }
        void txtRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (HotelHostTmp.myCardReaderInfo.Count > 0)  //卡类插入设备列表 0
            {
                // Stored as typed; the box limits it to 20 characters.
                HotelHostTmp.myCardReaderInfo[0].Remark = this.txtRemark.Text;
            }
        }
	}
}
