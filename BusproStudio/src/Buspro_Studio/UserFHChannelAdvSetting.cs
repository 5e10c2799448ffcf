/*
 * Shows and edits the advanced settings of one floor-heating channel at a time, writing each
 * change straight into the selected channel object. The Load handler fills the fixed combo lists
 * and shows device-specific options; after that, ShowInfo lists the module's channels, and
 * choosing a channel runs ShowChannelInfo to copy that channel's values into the controls. Every
 * change handler writes one control back into CurrentSelectFH. The shared isLoad flag stops those
 * handlers from firing while the code is filling the controls itself. Protection settings are
 * packed as bits in single bytes, and the three flush schedules are edited through a three-row
 * grid.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace Buspro_Studio
{
	/// <summary>
	/// ToolboxItem(false) keeps this control out of the Visual Studio toolbox; it is only created
	/// in code, with a module and a project.
	/// </summary>
	[ToolboxItem(false)]
	public class UserFHChannelAdvSetting : CommonUserControl.CustomUserControl
	{
		/// <summary>
		/// Module whose myFHChannel list fills the channel combo. It is null when the parameterless
		/// constructor is used, and ShowInfo reads it without a check, so that path needs the
		/// two-argument constructor.
		/// </summary>
		DeviceCommon.FHModule FHModuleTmp;
		/// <summary>
		/// Passed on to the device chooser that P1_Click opens.
		/// </summary>
		DeviceCommon.ProjectStruct ProjectStructTmp;

		private Label lbRun;
		private HourAndMinute Time2;
		private HourAndMinute Time1;
		private ImageCombo cbCycle;
		private Label lbCycle;
		private Label lbEnd;
		private Label lbStart;
		private ImageCombo numPMW1;
		private ImageCombo numPMW2;
		private Label lbPMW1;
		private ImageCombo cbSpeed;
		private Label lbSpeed;
		private Label lbPMW2;
		private Panel P2;
		private Label lbCompressor;
		private CustomRadioButton rbEnable;
		private CustomRadioButton rbDisable;
		private TextBoxContainerPanel pnl18B20;
		private System.Windows.Forms.CustomTextBox txtDS18B20;
		private Label lbDS18B20;
		private TextBoxContainerPanel pnlOutdoorDev;
		private System.Windows.Forms.CustomTextBox txtDeviceID;
		private Label lbChn;
		private TextBoxContainerPanel pnlChn;
		private System.Windows.Forms.CustomTextBox txtChn;
		private Label lbTemperatureSource;
		private Label lbOutdoorDev;
		private TextBoxContainerPanel pnlOutdoorSub;
		private System.Windows.Forms.CustomTextBox txtSubnetID;
		private Label lbOutdoorSub;
		private Label lb1;
		private CustomRadioButton Rb2;
		private CustomRadioButton Rb1;
		private CustomRoundPathPanel P1;
		private PictureBox pic1;
		private Label lbChoose;
		private Label lbCurrentValue;
		private Label lbCurrent;
		private NumberUpDown numTemp;
		private Label lbProtect;
		private Label lbOff;
		private Label lbOver;
		private Label lb2;
		private UserCheckBox chbInversion;
		private UserCheckBox chbSysSwitch;
		private UserCheckBox chbSysMode;
		private UserCheckBox chbSysTemp;
		private UserCheckBox chbPID;
        private Label lbMore;
		private BaseDataGirdViewControl dgvFlush;
        private Label lbChooseChannel;
        private ImageCombo cbChannel;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private UserCheckBox chb010V;
		/// <summary>
		/// Channel being edited. Every change handler writes into it and checks it for null first,
		/// so no edit lands anywhere before a channel is selected.
		/// </summary>
		DeviceCommon.FHModuleChannel CurrentSelectFH { get; set; }
		/// <summary>
		/// Channel index that ShowInfo tries to select first; ShowInfo falls back to 0 when the
		/// list is shorter.
		/// </summary>
		byte CurrentSelectIndex = 0;
		/// <summary>
		/// Set to true while code assigns control values, so SelectedIndexChanged, TextChanged and
		/// CellValueChanged handlers return at once instead of writing the displayed value back or
		/// acting on a half-filled form.
		/// </summary>
		bool isLoad = false;
		private CustomCheckBoxColumn clFlush1;
		private DataGridViewTextBoxColumn clFlush2;
		private DataGridViewTextBoxColumn clFlush3;
		private DataGridViewTextBoxColumn clFlush4;
		private CustomRadioButton rbTemp1;
		private CustomRadioButton rbTemp05;
		private Label lbTemperatureAccracyText;
		private Label lbTemperatureAccracy;
		private Panel pnlTempAccuracy;
		private System.ComponentModel.IContainer components = null;

		public UserFHChannelAdvSetting()
		{
			InitializeComponent();
		}

		public UserFHChannelAdvSetting(DeviceCommon.FHModule tmp, DeviceCommon.ProjectStruct project)
		{
			FHModuleTmp = tmp;
			ProjectStructTmp = project;
			InitializeComponent();
		}

		/// <summary>
		/// Must run before ShowInfo, because ShowChannelInfo relies on the speed and PWM lists
		/// being filled. With an empty cbSpeed list, the WorkSpeed check would fail and
		/// SelectedIndex 0 would be set on an empty combo.
		/// </summary>
		private void UserHVACWorkAndControlMode_Load(object sender, EventArgs e)
		{
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvFlush, 11);

			LoadControlsText.DisplayTextToFormWhenFirstShow(this);

			// WorkSpeed is stored as an index into these five localized entries, so entry 298 is
			// speed 0.
			cbSpeed.Items.Clear();
			cbSpeed.Items.Add(ControlCommonCscont.myLanguageList[298].CurrentDisplay);
			cbSpeed.Items.Add(ControlCommonCscont.myLanguageList[299].CurrentDisplay);
			cbSpeed.Items.Add(ControlCommonCscont.myLanguageList[300].CurrentDisplay);
			cbSpeed.Items.Add(ControlCommonCscont.myLanguageList[301].CurrentDisplay);
			cbSpeed.Items.Add(ControlCommonCscont.myLanguageList[302].CurrentDisplay);

			// PWM values are stored as indexes 0 to 4: index 0 is the localized entry 161 and 1 to
			// 4 are 5% to 20%, so MinPWM 3 shows "15%". ShowChannelInfo's "<= 4" checks depend on
			// exactly these five items.
			numPMW1.Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);
			numPMW1.Items.Add("5%");
			numPMW1.Items.Add("10%");
			numPMW1.Items.Add("15%");
			numPMW1.Items.Add("20%");

			numPMW2.Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);
			numPMW2.Items.Add("5%");	
			numPMW2.Items.Add("10%");
			numPMW2.Items.Add("15%");
			numPMW2.Items.Add("20%");

			if (FHModuleTmp != null)
			{
				// Only 0-10V inversion device types show the 0-10V box, and they also relabel the
				// inversion box with language entry 1197.
				if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingWith0to10VOutputInversionDeviceType
					.Contains(FHModuleTmp.DeviceType))
				{
					chb010V.Visible = true;
					chbInversion.Text = ControlCommonCscont.myLanguageList[1197].CurrentDisplay;
				}
				// The accuracy panel starts hidden in InitializeComponent and appears only for
				// high-precision device types; ShowChannelInfo uses the same list to decide
				// whether to set the accuracy radios.
				if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision
					.Contains(FHModuleTmp.DeviceType))
				{
					pnlTempAccuracy.Visible = true;
				}
			}
		}

		public void ShowInfo()
		{
			// isLoad suppresses cbChannel_SelectedIndexChanged while the list is rebuilt, so the
			// channel is loaded once, by the direct call at the end, rather than once per
			// selection change.
			isLoad = true;
			cbChannel.Items.Clear();
			for (int i = 0; i < FHModuleTmp.myFHChannel.Count; i++)
			{
				cbChannel.Items.Add(FHModuleTmp.myFHChannel[i].LoopID + "-" + FHModuleTmp.myFHChannel[i].Name);
			}
			// Keeps the previous selection when it still exists; otherwise the next check picks
			// the first channel. With no channels, SelectedIndex stays -1.
			if (cbChannel.Items.Count > CurrentSelectIndex)
				cbChannel.SelectedIndex = CurrentSelectIndex;
			if (cbChannel.SelectedIndex < 0 && cbChannel.Items.Count > 0)
				cbChannel.SelectedIndex = 0;
			isLoad = false;

			// Called directly because the selection change above was suppressed; isLoad must
			// already be false here, or the handler would return without loading the channel.
			cbChannel_SelectedIndexChanged(cbChannel, null);
		}

		/// <summary>
		/// Copies every field of CurrentSelectFH into the controls. An out-of-range field is reset
		/// to 0 in the model as well as on screen, so merely viewing a channel can change its
		/// stored data; for example, StartTimeH 25 becomes 0.
		/// </summary>
		void ShowChannelInfo()
		{
			isLoad = true;
			if (CurrentSelectFH != null)
			{
				// WorkSpeed and WorkCycle are combo indexes. For cbCycle, WorkCycle 4 selects the
				// fifth item, "7" minutes.
				if (CurrentSelectFH.WorkSpeed < cbSpeed.Items.Count)
					cbSpeed.SelectedIndex = CurrentSelectFH.WorkSpeed;
				else
				{
					CurrentSelectFH.WorkSpeed = 0;
					cbSpeed.SelectedIndex = 0;
				}

				if (CurrentSelectFH.WorkCycle < cbCycle.Items.Count)
					cbCycle.SelectedIndex = CurrentSelectFH.WorkCycle;
				else
				{
					CurrentSelectFH.WorkCycle = 0;
					cbCycle.SelectedIndex = 0;
				}

				// Hours must be 0 to 23 and minutes 0 to 59, because HourAndMinute is assigned the
				// stored value directly.
				if (CurrentSelectFH.StartTimeH <= 23)
					Time1.Hour = (byte)CurrentSelectFH.StartTimeH;
				else
				{
					CurrentSelectFH.StartTimeH = 00;
					Time1.Hour = 00;
				}

				if (CurrentSelectFH.StartTimeM <= 59)
					Time1.Minute = (byte)CurrentSelectFH.StartTimeM;
				else
				{
					CurrentSelectFH.StartTimeM = 00;
					Time1.Minute = 00;
				}
				if (CurrentSelectFH.EndTimeH <= 23)
					Time2.Hour = (byte)CurrentSelectFH.EndTimeH;
				else
				{
					CurrentSelectFH.EndTimeH = 00;
					Time2.Hour = 00;
				}
				if (CurrentSelectFH.EndTimeM <= 59)
					Time2.Minute = (byte)CurrentSelectFH.EndTimeM;
				else
				{
					CurrentSelectFH.EndTimeM = 00;
					Time2.Minute = 00;
				}

				if (CurrentSelectFH.MinPWM <= 4)
					numPMW1.SelectedIndex = CurrentSelectFH.MinPWM;
				else
				{
					numPMW1.SelectedIndex = 0;
					CurrentSelectFH.MinPWM = 0;
				}
				if (CurrentSelectFH.MaxPWM <= 4)
					numPMW2.SelectedIndex = CurrentSelectFH.MaxPWM;
				else
				{
					numPMW2.SelectedIndex = 0;
					CurrentSelectFH.MaxPWM = 0;
				}

				// Byte flags map to checkboxes as 1 = checked; any other value reads as unchecked.
				chbPID.Checked = CurrentSelectFH.PIDEnable == 1 ? true : false;
				chbSysSwitch.Checked = CurrentSelectFH.isSysSwitch;
				chbSysMode.Checked = CurrentSelectFH.isSysMode;
				chbSysTemp.Checked = CurrentSelectFH.isSysTemperature;
				chbInversion.Checked = CurrentSelectFH.OutputInversion == 1;
				chb010V.Checked = CurrentSelectFH.Inversion_0T10V == 1;

				// TemperatureDisplayUnitType 1 selects 1 °C; any other value selects 0.5 °C.
				if (FloorHeatingDeviceTypeList.HDLFloorHeatingwithFHControlHighPrecision.Contains(FHModuleTmp.DeviceType))
				{
					if (CurrentSelectFH.TemperatureDisplayUnitType == 1)
						rbTemp1.Checked = true;
					else
						rbTemp05.Checked = true;
				}

				// Bit 7 of this byte enables over-temperature protection, and bit 0 selects the
				// sensor source: 1 is Rb1, the external sensor, and 0 is Rb2, the internal
				// DS18B20. For example, 0x81 means enabled with the external source.
				if (CommonFunction.GetBit((int)CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 7) == 1)
					rbEnable.Checked = true;
				else
					rbDisable.Checked = true;

				if (CommonFunction.GetBit((int)CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 0) == 1)
					Rb1.Checked = true;
				else
					Rb2.Checked = true;
				// isLoad is still true, so this call only updates source-control visibility and
				// writes no bit.
				Rb2_CheckedChanged(Rb1, null);

				// The low 7 bits hold the protection temperature and bit 7 is kept separately; for
				// example, 0x9E gives 30.
				var temp_TempTemperature = System.Convert.ToByte(CurrentSelectFH.BrocastTemperatureEnableAndMaxTemperature & 127);
				// TemperatureType 1 uses the 41–104 range with label entry 872; other values use
				// 5–40 with entry 871, both bounds fitting in 7 bits.
				if (CurrentSelectFH.TemperatureType == 1)
				{
					lbOff.Text = ControlCommonCscont.myLanguageList[872].CurrentDisplay;
					numTemp.MinNum = 41;
					numTemp.MaxNum = 104;
				}
				else
				{
					lbOff.Text = ControlCommonCscont.myLanguageList[871].CurrentDisplay;
					numTemp.MinNum = 5;
					numTemp.MaxNum = 40;
				}
				// A stored value outside the range is replaced by numTemp's current value, and bit
				// 7 is kept. For example, 0x80 with a Celsius range stores 128 plus the shown
				// value.
				if (numTemp.MinNum <= temp_TempTemperature && temp_TempTemperature <= numTemp.MaxNum)
					numTemp.Value = temp_TempTemperature;
				else
				{
					temp_TempTemperature = (byte)numTemp.Value;
					CurrentSelectFH.BrocastTemperatureEnableAndMaxTemperature = System.Convert.ToByte((CurrentSelectFH.BrocastTemperatureEnableAndMaxTemperature & (1 << 7)) + temp_TempTemperature);
				}

				// Only the first protection sensor is ever shown or edited; with an empty list,
				// the sensor fields keep the previous channel's text.
				if (CurrentSelectFH.myProtectionSensor.Count > 0)
				{
					var sensor = CurrentSelectFH.myProtectionSensor[0];

					txtSubnetID.Text = sensor.SubnetID.ToString();
					txtDeviceID.Text = sensor.DeviceID.ToString();

					txtChn.Text = sensor.ChannelID.ToString();

					// Subnet 0xFF with device 0xFF counts as no device chosen and shows
					// placeholder entry 224 instead of "subnet-device(remark)".
					if (sensor.SubnetID == 0XFF && sensor.DeviceID == 0XFF)
					{
						lbChoose.Text = ControlCommonCscont.myLanguageList[224].CurrentDisplay;
					}
					else
					{
						string strText = sensor.SubnetID.ToString() + "-" + sensor.DeviceID.ToString();
						if (sensor.BindDevice != null)
						{
							strText += "(" + sensor.BindDevice.Remark + ")";
						}
						lbChoose.Text = strText;
					}
				}
				// These assignments run under isLoad, so the DS18B20 TextChanged handler does not
				// write the shown ID back.
				lbCurrentValue.Text = CurrentSelectFH.strProtectionCurrentTemperature;
				txtDS18B20.Text = CurrentSelectFH.ProtectionInternalSensorID.ToString();


				// The grid is rebuilt on every channel switch with three fixed rows. Row index 0
				// to 2 maps to Flush1 to Flush3, which the CellValueChanged handler relies on.
				dgvFlush.Rows.Clear();
				for (int i = 1; i <= 3; i++)
				{
					bool isCheck = false;
					// A row's box is ticked only when the global TimerFlushEnable is 1 and that
					// flush's own flag is set, so a flag left set under a disabled timer shows
					// unticked.
					if (CurrentSelectFH.TimerFlushEnable == 1 && i == 1 && CurrentSelectFH.isEnableFlush1)
						isCheck = true;
					else if (CurrentSelectFH.TimerFlushEnable == 1 && i == 2 && CurrentSelectFH.isEnableFlush2)
						isCheck = true;
					else if (CurrentSelectFH.TimerFlushEnable == 1 && i == 3 && CurrentSelectFH.isEnableFlush3)
						isCheck = true;

					string strStartTime = "00:00";
					if (i == 1)
						strStartTime = CurrentSelectFH.Flush1StartTimeHour.ToString("D2") + ":" + CurrentSelectFH.Flush1StartTimeMinute.ToString("D2");
					else if (i == 2)
						strStartTime = CurrentSelectFH.Flush2StartTimeHour.ToString("D2") + ":" + CurrentSelectFH.Flush2StartTimeMinute.ToString("D2");
					else if (i == 3)
						strStartTime = CurrentSelectFH.Flush3StartTimeHour.ToString("D2") + ":" + CurrentSelectFH.Flush3StartTimeMinute.ToString("D2");

					string strInterval = "0";
					if (i == 1)
						strInterval = CurrentSelectFH.Flush1Interval.ToString();
					else if (i == 2)
						strInterval = CurrentSelectFH.Flush2Interval.ToString();
					else if (i == 3)
						strInterval = CurrentSelectFH.Flush3Interval.ToString();

					// Cell order must match the column order: enable, number, "HH:mm" start and
					// interval.
					object[] rows = new object[] { isCheck, i.ToString(), strStartTime, strInterval };
					dgvFlush.Rows.Add(rows);
				}


				// isRBVisble(true) shows both source groups, so the Rb2_CheckedChanged call after
				// it is needed to hide the group for the unselected source; swapping these two
				// calls would leave both groups visible.
				isRBVisble(rbEnable.Checked);
				Rb2_CheckedChanged(Rb1, null);
			}
			isLoad = false;
		}

		/// <summary>
		/// Wired to both Rb1 and Rb2, so one click runs it twice; both runs write the same bit
		/// because only Rb1.Checked decides it. Visibility changes only while protection is
		/// enabled, leaving isRBVisble(false)'s hiding alone.
		/// </summary>
		private void Rb2_CheckedChanged(object sender, EventArgs e)
		{
			if (rbEnable.Checked)
			{
				pnl18B20.Visible = Rb2.Checked;
				lbDS18B20.Visible = Rb2.Checked;
				P1.Visible = Rb1.Checked;
				lbOutdoorSub.Visible = Rb1.Checked;
				pnlOutdoorSub.Visible = Rb1.Checked;
				lbOutdoorDev.Visible = Rb1.Checked;
				pnlOutdoorDev.Visible = Rb1.Checked;
				lbChn.Visible = Rb1.Checked;
				pnlChn.Visible = Rb1.Checked;
			}

			if (isLoad) return;
			if (CurrentSelectFH != null)
			{
				if (Rb1.Checked)
					CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType = DeviceCommon.CommonFunction.SetBit(CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 0);
				else
					CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType = DeviceCommon.CommonFunction.ClearBit(CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 0);
			}
		}

		/// <summary>
		/// Shows or hides the whole protection block at once, including both source groups;
		/// Rb2_CheckedChanged must run afterwards to narrow it to one source.
		/// </summary>
		public void isRBVisble(bool TF)
		{
			lbOff.Visible = TF;
			lbOver.Visible = TF;
			numTemp.Visible = TF;
			lbProtect.Visible = TF;
			lbCurrent.Visible = TF;
			lbCurrentValue.Visible = TF;
			lbTemperatureSource.Visible = TF;

			Rb2.Visible = TF;
			Rb1.Visible = TF;
			lb1.Visible = TF;

			lbDS18B20.Visible = TF;
			pnl18B20.Visible = TF;

			P1.Visible = TF;
			lbOutdoorSub.Visible = TF;
			pnlOutdoorSub.Visible = TF;
			lbOutdoorDev.Visible = TF;
			pnlOutdoorDev.Visible = TF;
			pnlChn.Visible = TF;
			lbChn.Visible = TF;
			pnl18B20.Visible = TF;
		}

		/// <summary>
		/// Wired to both rbEnable and rbDisable, so it branches on rbEnable.Checked rather than on
		/// the sender. Enabling sets bit 7, then restores the source-specific visibility.
		/// </summary>
		private void rbEnable_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			if (CurrentSelectFH != null)
			{
				if (rbEnable.Checked)
				{
					CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType = DeviceCommon.CommonFunction.SetBit(CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 7);
					isRBVisble(true);
					Rb2_CheckedChanged(Rb1, null);
				}
				else
				{
					isRBVisble(false);
					CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType = DeviceCommon.CommonFunction.ClearBit(CurrentSelectFH.ProtectionTemperatureEnableAndProtectionTemperatureType, 7);
				}
			}
		}

		private void SetProtectionSensor()
		{
			lbDS18B20.Visible = Rb2.Checked;
			pnl18B20.Visible = Rb2.Checked;
		}

		/// <summary>
		/// Takes over all cell painting: it paints the background, using the selection colour for
		/// selected cells, and the content, but no borders. Setting Handled to true stops the
		/// default painting.
		/// </summary>
		private void dgvFlush_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.PaintBackground(e.CellBounds, true);

			if (e.RowIndex < 0)
			{
				dgvFlush.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
				// Header cells get a unit suffix, for example "Start time" becomes "Start
				// time(HH:mm)". The Contains check stops it from being added again on each
				// repaint.
				if ((e.ColumnIndex == clFlush3.Index || e.ColumnIndex == clFlush4.Index))
				{
					string strUnit = "(HH:mm)";
					if (e.ColumnIndex == clFlush4.Index)
						strUnit = "(1-30min)";
					if (!dgvFlush.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strUnit))
						dgvFlush.Columns[e.ColumnIndex].HeaderCell.Value = dgvFlush.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + strUnit;
				}
			}
			e.PaintContent(e.CellBounds);
			e.Handled = true;
		}

		/// <summary>
		/// Shades rows whose index is odd. ShowChannelInfo adds rows one by one, so of the three
		/// rows only index 1 turns grey.
		/// </summary>
		private void dgvFlush_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (e.RowIndex % 2 != 0)
			{
				//// 奇数行
				(sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
			}
		}
		/// <summary>
		/// Stores the selected combo index itself, not the item's text.
		/// </summary>
		private void cbSpeed_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.WorkSpeed = (byte)cbSpeed.SelectedIndex;
		}
		private void cbCycle_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.WorkCycle = (byte)cbCycle.SelectedIndex;
		}
		/// <summary>
		/// HourAndMinute raises TextChanged for edits to either part, so hour and minute are always
		/// stored together.
		/// </summary>
		private void Time1_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				CurrentSelectFH.StartTimeH = Time1.Hour;
				CurrentSelectFH.StartTimeM = Time1.Minute;
			}
		}

		private void Time2_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				CurrentSelectFH.EndTimeH = Time2.Hour;
				CurrentSelectFH.EndTimeM = Time2.Minute;
			}
		}

		/// <summary>
		/// Stores the index 0 to 4, matching the order of items added in the Load handler.
		/// </summary>
		private void numPMW1_ValueChangedEvent(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				CurrentSelectFH.MinPWM = System.Convert.ToByte(numPMW1.SelectedIndex);
			}
		}

		private void numPMW2_ValueChangedEvent(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				CurrentSelectFH.MaxPWM = System.Convert.ToByte(numPMW2.SelectedIndex);
			}
		}
		/// <summary>
		/// Rebuilds the byte as bit 7 plus the new value; for example, stored 153 (0x80 | 25) with
		/// a new value of 30 becomes 158. The 0x80 part needs this mask, so bit 7 is never lost.
		/// </summary>
		private void numTemp_ValueChangedEvent(object sender, float value)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.BrocastTemperatureEnableAndMaxTemperature = System.Convert.ToByte((CurrentSelectFH.BrocastTemperatureEnableAndMaxTemperature & (1 << 7)) + System.Convert.ToByte(value));
		}
		/// <summary>
		/// Empty text is skipped, so clearing the box leaves the model's ID unchanged until Leave
		/// rewrites the text and this handler runs again.
		/// </summary>
		private void txtDS18B20_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (txtDS18B20.TextLength > 0)
			{
				var strText = txtDS18B20.Text;
				// Convert.ToByte needs the returned string to be a number from 0 to 255; otherwise
				// it throws here.
				var temp_com = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strText, 0, 255, null));
				if (CurrentSelectFH != null)
					CurrentSelectFH.ProtectionInternalSensorID = temp_com;
			}
		}
		/// <summary>
		/// Replaces the typed text with the string IsNumStringMode returns and puts the caret at
		/// the end. Because isLoad is false, that text change runs the TextChanged handler, which
		/// stores the new value.
		/// </summary>
		private void txtDS18B20_Leave(object sender, EventArgs e)
		{
			string strText = txtDS18B20.Text;
			txtDS18B20.Text = ControlCommonFunction.IsNumStringMode(strText, 0, 255, null);
			txtDS18B20.SelectionStart = txtDS18B20.TextLength;
		}


		/// <summary>
		/// Opens the device chooser without blocking; the chosen device arrives later through
		/// FrmTmp_SureEvent. Clicks on pic1 and lbChoose also land here, so the whole box acts as
		/// one button.
		/// </summary>
		private void P1_Click(object sender, EventArgs e)
		{
			if (CurrentSelectFH != null)
			{
				FrmChooseDeviceForTemperature frm = new FrmChooseDeviceForTemperature(ProjectStructTmp);

				frm.SureEvent += new FrmChooseDeviceForTemperature.SureDelegate(FrmTmp_SureEvent);

				// P1.Location is relative to this control, so PointToScreen gives the screen point
				// just below P1.
				frm.Location = new Point(PointToScreen(P1.Location).X, PointToScreen(P1.Location).Y + P1.Height);
				// Flips the chooser above P1 when it would pass the primary screen's bottom. For
				// example, with P1 at screen Y 700 and height 24, a 300-high form at top 724
				// passes a 900-high screen, so top becomes 724 − 300 − 24 = 400, with its bottom
				// edge at P1's top.
				if (frm.Top + frm.Height > Screen.PrimaryScreen.Bounds.Height)
				{
					frm.Top = frm.Top - frm.Height - P1.Height;
				}
				// Shifts the chooser left so its right edge lines up with P1's right edge.
				if (frm.Left + frm.Width > Screen.PrimaryScreen.Bounds.Width)
				{
					frm.Left = frm.Left - (frm.Width - P1.Width);
				}
				frm.Show();

			}

		}
		/// <summary>
		/// Copies the chosen device's guid, subnet and device ID into the first sensor. The channel
		/// ID stays as it was. isLoad keeps the text boxes' TextChanged handlers from passing the
		/// same IDs to SetSubnetIDManual and SetDeviceIDManual.
		/// </summary>
		void FrmTmp_SureEvent(DeviceCommon.DeviceBasic guid)
		{
			isLoad = true;
			if (CurrentSelectFH != null && CurrentSelectFH.myProtectionSensor.Count > 0)
			{
				var sensor = CurrentSelectFH.myProtectionSensor[0];
				sensor.DeviceGuid = guid.DeviceGuid;
				sensor.SubnetID = guid.SubnetID;
				sensor.DeviceID = guid.DeviceID;

				txtSubnetID.Text = sensor.SubnetID.ToString();
				txtDeviceID.Text = sensor.DeviceID.ToString();

				if (sensor.SubnetID == 0XFF && sensor.DeviceID == 0XFF)
				{
					lbChoose.Text = ControlCommonCscont.myLanguageList[224].CurrentDisplay;
				}
				else
				{
					string strText = sensor.SubnetID.ToString() + "-" + sensor.DeviceID.ToString();
					if (sensor.BindDevice != null)
					{
						strText += "(" + sensor.BindDevice.Remark + ")";
					}
					lbChoose.Text = strText;
				}
			}
			isLoad = false;
		}

		/// <summary>
		/// Typed subnet IDs go through SetSubnetIDManual, unlike the chooser, which sets SubnetID
		/// and DeviceGuid directly.
		/// </summary>
		private void txtSubnetID_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (txtSubnetID.TextLength > 0)
			{
				var strText = txtSubnetID.Text;
				var temp_com = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strText, 0, 255, null));
				if (CurrentSelectFH != null && CurrentSelectFH.myProtectionSensor.Count > 0)
				{
					var sensor = CurrentSelectFH.myProtectionSensor[0];
					sensor.SetSubnetIDManual(temp_com);
				}
			}
		}
		private void txtSubnetID_Leave(object sender, EventArgs e)
		{
			string strText = txtSubnetID.Text;
			txtSubnetID.Text = ControlCommonFunction.IsNumStringMode(strText, 0, 255, null);
			txtSubnetID.SelectionStart = txtSubnetID.TextLength;
		}

		private void txtDeviceID_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (txtDeviceID.TextLength > 0)
			{
				var strText = txtDeviceID.Text;
				var temp_dev = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strText, 0, 255, null));

				if (CurrentSelectFH != null && CurrentSelectFH.myProtectionSensor.Count > 0)
				{
					var sensor = CurrentSelectFH.myProtectionSensor[0];
					sensor.SetDeviceIDManual(temp_dev);
				}
			}
		}
		private void txtDeviceID_Leave(object sender, EventArgs e)
		{
			string strText = txtDeviceID.Text;
			txtDeviceID.Text = ControlCommonFunction.IsNumStringMode(strText, 0, 255, null);
			txtDeviceID.SelectionStart = txtDeviceID.TextLength;
		}

		/// <summary>
		/// The channel number is written straight to ChannelID, while subnet and device IDs go
		/// through the sensor's manual setters.
		/// </summary>
		private void txtChn_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (txtChn.TextLength > 0)
			{
				var strText = txtChn.Text;
				var temp_chn = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strText, 0, 255, null));

				if (CurrentSelectFH != null && CurrentSelectFH.myProtectionSensor.Count > 0)
				{
					var sensor = CurrentSelectFH.myProtectionSensor[0];
					sensor.ChannelID = temp_chn;
				}
			}
		}

		private void txtChn_Leave(object sender, EventArgs e)
		{
			string strText = txtChn.Text;
			txtChn.Text = ControlCommonFunction.IsNumStringMode(strText, 0, 255, null);
			txtChn.SelectionStart = txtChn.TextLength;
		}

		/// <summary>
		/// Runs for every edited cell. Any exception, such as a FormatException from
		/// Convert.ToByte, is caught and only written to debug output, so a bad entry never reaches
		/// the user as an error.
		/// </summary>
		private void dgvFlush_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (isLoad) return;
				if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
				// An emptied cell has a null value and is ignored, keeping the previous model
				// value.
				if (dgvFlush[e.ColumnIndex, e.RowIndex].Value == null) return;
				string s = dgvFlush[e.ColumnIndex, e.RowIndex].Value.ToString();

				if (CurrentSelectFH != null)
				{
					// The checkbox value arrives as the text "True" or "False", so it is compared
					// case-insensitively.
					if (e.ColumnIndex == clFlush1.Index)
					{
						if (s.ToLower() == "true")
						{
							if (e.RowIndex == 0)
								CurrentSelectFH.isEnableFlush1 = true;
							else if (e.RowIndex == 1)
								CurrentSelectFH.isEnableFlush2 = true;
							else if (e.RowIndex == 2)
								CurrentSelectFH.isEnableFlush3 = true;
						}
						else
						{
							if (e.RowIndex == 0)
								CurrentSelectFH.isEnableFlush1 = false;
							else if (e.RowIndex == 1)
								CurrentSelectFH.isEnableFlush2 = false;
							else if (e.RowIndex == 2)
								CurrentSelectFH.isEnableFlush3 = false;
						}

						// TimerFlushEnable follows the three flags: it is 0 only when all three
						// are off, so ticking any one row turns it on.
						if (!CurrentSelectFH.isEnableFlush1 && !CurrentSelectFH.isEnableFlush2 && !CurrentSelectFH.isEnableFlush3)
							CurrentSelectFH.TimerFlushEnable = 0;
						else
							CurrentSelectFH.TimerFlushEnable = 1;
					}
					else if (e.ColumnIndex == clFlush3.Index)
					{
						byte temp_hour = 0x00;
						byte temp_minute = 0x00;
						// "7:5" splits into hour "7" and minute "5" and is shown again as "07:05".
						// Text without a colon is taken as the hour only, with minute 0, so "8"
						// becomes "08:00".
						if (s.Contains(":"))
						{
							string strHour = s.Split(':')[0];
							string strMin = s.Split(':')[1];

							temp_hour = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strHour, 0, 23, null));
							temp_minute = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(strMin, 0, 59, null));
						}
						else
						{
							temp_hour = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(s, 0, 23, null));
						}

						if (e.RowIndex == 0)
						{
							CurrentSelectFH.Flush1StartTimeHour = temp_hour;
							CurrentSelectFH.Flush1StartTimeMinute = temp_minute;
						}
						else if (e.RowIndex == 1)
						{
							CurrentSelectFH.Flush2StartTimeHour = temp_hour;
							CurrentSelectFH.Flush2StartTimeMinute = temp_minute;
						}
						else if (e.RowIndex == 2)
						{
							CurrentSelectFH.Flush3StartTimeHour = temp_hour;
							CurrentSelectFH.Flush3StartTimeMinute = temp_minute;
						}

						// Writing the tidied text back raises CellValueChanged again; isLoad makes
						// that nested call return at once.
						isLoad = true;
						dgvFlush[e.ColumnIndex, e.RowIndex].Value = temp_hour.ToString("D2") + ":" + temp_minute.ToString("D2");
						isLoad = false;
					}
					else if (e.ColumnIndex == clFlush4.Index)
					{
						// The cell is passed in as well as the 1–30 minute range that the header
						// suffix shows.
						byte flushInterval = System.Convert.ToByte(ControlCommonFunction.IsNumStringMode(s, 1, 30, dgvFlush[e.ColumnIndex, e.RowIndex]));

						if (e.RowIndex == 0)
						{
							CurrentSelectFH.Flush1Interval = flushInterval;
						}
						else if (e.RowIndex == 1)
						{
							CurrentSelectFH.Flush2Interval = flushInterval;
						}
						else if (e.RowIndex == 2)
						{
							CurrentSelectFH.Flush3Interval = flushInterval;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		private void chbPID_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				if (chbPID.Checked)
					CurrentSelectFH.PIDEnable = 1;
				else
					CurrentSelectFH.PIDEnable = 0;
			}
		}

		private void chbInversion_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				if (chbInversion.Checked)
					CurrentSelectFH.OutputInversion = 1;
				else
					CurrentSelectFH.OutputInversion = 0;
			}
		}

		private void chbSysMode_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.isSysMode = chbSysMode.Checked;
		}

		private void chbSysSwitch_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.isSysSwitch = chbSysSwitch.Checked;
		}

		private void chbSysTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
				CurrentSelectFH.isSysTemperature = chbSysTemp.Checked;
		}

		/// <summary>
		/// Loads the channel at the selected index. ShowInfo calls this directly after filling the
		/// list; calls made by the combo while the list is filled are stopped by isLoad.
		/// </summary>
		private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (cbChannel.SelectedIndex < 0) return;

			CurrentSelectIndex = (byte)cbChannel.SelectedIndex;
			CurrentSelectFH = FHModuleTmp.myFHChannel[cbChannel.SelectedIndex];
			ShowChannelInfo();
		}

		private void chb010V_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				if (chb010V.Checked)
					CurrentSelectFH.Inversion_0T10V = 1;
				else
					CurrentSelectFH.Inversion_0T10V = 0;
			}
		}

		private void dgvFlush_LocationChanged(object sender, EventArgs e)
		{
			SetdgvFlushWidth();
		}

		private void UserFHChannelAdvSetting_SizeChanged(object sender, EventArgs e)
		{
			SetdgvFlushWidth();
		}

		/// <summary>
		/// Stretches the flush grid to 12 px short of this control's right edge; for example, width
		/// 951 with Left 508 gives 431. It runs on both resize and grid moves.
		/// </summary>
		private void SetdgvFlushWidth()
		{
			dgvFlush.Width = this.Width - dgvFlush.Left - 12;
		}

		/// <summary>
		/// Wired to both accuracy radios. It stores 1 for 1 °C and 0 for 0.5 °C, matching the
		/// reading in ShowChannelInfo.
		/// </summary>
		private void rbTemp1_CheckedChanged(object sender, EventArgs e)
		{
			if (isLoad) return;

			if (CurrentSelectFH != null)
			{
				if (rbTemp1.Checked)
					CurrentSelectFH.TemperatureDisplayUnitType = 1;
				else
					CurrentSelectFH.TemperatureDisplayUnitType = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places every control and connects all the handlers above. Several handlers
		/// are shared: both protection radios use rbEnable_CheckedChanged, both source radios use
		/// Rb2_CheckedChanged, and pic1 and lbChoose forward clicks to P1_Click.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UserFHChannelAdvSetting));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			lbRun = new Label();
			Time2 = new HourAndMinute();
			Time1 = new HourAndMinute();
			cbCycle = new ImageCombo();
			lbCycle = new Label();
			lbEnd = new Label();
			lbStart = new Label();
			numPMW1 = new ImageCombo();
			numPMW2 = new ImageCombo();
			lbPMW1 = new Label();
			cbSpeed = new ImageCombo();
			lbSpeed = new Label();
			lbPMW2 = new Label();
			P2 = new Panel();
			rbEnable = new CustomRadioButton();
			rbDisable = new CustomRadioButton();
			lbCompressor = new Label();
			pnl18B20 = new TextBoxContainerPanel();
			txtDS18B20 = new System.Windows.Forms.CustomTextBox();
			lbDS18B20 = new Label();
			pnlOutdoorDev = new TextBoxContainerPanel();
			txtDeviceID = new System.Windows.Forms.CustomTextBox();
			lbChn = new Label();
			pnlChn = new TextBoxContainerPanel();
			txtChn = new System.Windows.Forms.CustomTextBox();
			lbTemperatureSource = new Label();
			lbOutdoorDev = new Label();
			pnlOutdoorSub = new TextBoxContainerPanel();
			txtSubnetID = new System.Windows.Forms.CustomTextBox();
			lbOutdoorSub = new Label();
			lb1 = new Label();
			Rb2 = new CustomRadioButton();
			Rb1 = new CustomRadioButton();
			P1 = new CustomRoundPathPanel();
			pic1 = new PictureBox();
			lbChoose = new Label();
			lbCurrentValue = new Label();
			lbCurrent = new Label();
			numTemp = new NumberUpDown();
			lbProtect = new Label();
			lbOff = new Label();
			lbOver = new Label();
			lb2 = new Label();
			chbInversion = new UserCheckBox();
			chbSysSwitch = new UserCheckBox();
			chbSysMode = new UserCheckBox();
			chbSysTemp = new UserCheckBox();
			chbPID = new UserCheckBox();
			lbMore = new Label();
			dgvFlush = new BaseDataGirdViewControl();
			clFlush1 = new CustomCheckBoxColumn();
			clFlush2 = new DataGridViewTextBoxColumn();
			clFlush3 = new DataGridViewTextBoxColumn();
			clFlush4 = new DataGridViewTextBoxColumn();
			lbChooseChannel = new Label();
			cbChannel = new ImageCombo();
			chb010V = new UserCheckBox();
			dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			rbTemp1 = new CustomRadioButton();
			rbTemp05 = new CustomRadioButton();
			lbTemperatureAccracyText = new Label();
			lbTemperatureAccracy = new Label();
			pnlTempAccuracy = new Panel();
			P2.SuspendLayout();
			pnl18B20.SuspendLayout();
			pnlOutdoorDev.SuspendLayout();
			pnlChn.SuspendLayout();
			pnlOutdoorSub.SuspendLayout();
			P1.SuspendLayout();
			((ISupportInitialize)pic1).BeginInit();
			((ISupportInitialize)dgvFlush).BeginInit();
			pnlTempAccuracy.SuspendLayout();
			SuspendLayout();
			// 
			// lbRun
			// 
			lbRun.AutoSize = true;
			lbRun.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
			lbRun.ForeColor = Color.FromArgb(51, 51, 51);
			lbRun.Location = new Point(12, 48);
			lbRun.Name = "lbRun";
			lbRun.Size = new Size(107, 17);
			lbRun.TabIndex = 44;
			lbRun.Tag = "0:0:12:84:0";
			lbRun.Text = "Running setting";
			// 
			// Time2
			// 
			Time2.AllowInternalTab = false;
			Time2.AutoHeight = true;
			Time2.BackColor = SystemColors.Window;
			Time2.DisableColor = Color.FromArgb(229, 229, 229);
			Time2.Hour = 0;
			Time2.isMinuteReonly = false;
			Time2.Location = new Point(4, -1185);
			Time2.Minute = 0;
			Time2.Name = "Time2";
			Time2.Size = new Size(103, 26);
			Time2.TabIndex = 96;
			Time2.Tag = "103:0:188:174:0";
			Time2.Text = "00:00";
			Time2.TextChanged += new EventHandler(Time2_TextChanged);
			// 
			// Time1
			// 
			Time1.AllowInternalTab = false;
			Time1.AutoHeight = true;
			Time1.BackColor = Color.Transparent;
			Time1.DisableColor = Color.FromArgb(229, 229, 229);
			Time1.Hour = 0;
			Time1.isMinuteReonly = false;
			Time1.Location = new Point(191, 118);
			Time1.Minute = 0;
			Time1.Name = "Time1";
			Time1.Size = new Size(103, 26);
			Time1.TabIndex = 95;
			Time1.Tag = "103:0:188:142:0";
			Time1.Text = "00:00";
			Time1.TextChanged += new EventHandler(Time1_TextChanged);
			// 
			// cbCycle
			// 
			cbCycle.BackColor = Color.Transparent;
			cbCycle.BorderColorOut = Color.FromArgb(187, 187, 187);
			cbCycle.DrawMode = DrawMode.OwnerDrawFixed;
			cbCycle.DropDownHeight = 242;
			cbCycle.DropDownStyle = ComboBoxStyle.DropDownList;
			cbCycle.FlatStyle = FlatStyle.Flat;
			cbCycle.ForeColor = Color.FromArgb(102, 102, 102);
			cbCycle.FormattingEnabled = true;
			cbCycle.ItemIndex = 0;
			cbCycle.Items.AddRange(new object[] { "1", "2", "3", "5", "7", "10", "15", "20" });
			cbCycle.Location = new Point(336, 74);
			cbCycle.Name = "cbCycle";
			cbCycle.PathColor = Color.White;
			cbCycle.Size = new Size(110, 26);
			cbCycle.TabIndex = 94;
			cbCycle.Tag = "110:0:386:111:0";
			cbCycle.SelectedIndexChanged += new EventHandler(cbCycle_SelectedIndexChanged);
			// 
			// lbCycle
			// 
			lbCycle.AutoSize = true;
			lbCycle.Location = new Point(226, 77);
			lbCycle.Name = "lbCycle";
			lbCycle.Size = new Size(122, 17);
			lbCycle.TabIndex = 93;
			lbCycle.Tag = "0:0:248:116:0";
			lbCycle.Text = "Working cycle(min):";
			// 
			// lbEnd
			// 
			lbEnd.AutoSize = true;
			lbEnd.Location = new Point(12, 148);
			lbEnd.Name = "lbEnd";
			lbEnd.Size = new Size(137, 17);
			lbEnd.TabIndex = 92;
			lbEnd.Tag = "0:0:12:180:0";
			lbEnd.Text = "Start at night(HH:mm):";
			// 
			// lbStart
			// 
			lbStart.AutoSize = true;
			lbStart.Location = new Point(12, 118);
			lbStart.Name = "lbStart";
			lbStart.Size = new Size(129, 17);
			lbStart.TabIndex = 91;
			lbStart.Tag = "0:0:12:148:0";
			lbStart.Text = "Start at day(HH:mm):";
			// 
			// numPMW1
			// 
			numPMW1.BackColor = SystemColors.Window;
			numPMW1.BorderColorOut = Color.FromArgb(187, 187, 187);
			numPMW1.DrawMode = DrawMode.OwnerDrawFixed;
			numPMW1.DropDownHeight = 242;
			numPMW1.DropDownStyle = ComboBoxStyle.DropDownList;
			numPMW1.ForeColor = Color.FromArgb(102, 102, 102);
			numPMW1.ItemIndex = 0;
			numPMW1.Location = new Point(404, 115);
			numPMW1.MaxLength = 2;
			numPMW1.Name = "numPMW1";
			numPMW1.PathColor = Color.White;
			numPMW1.Size = new Size(98, 26);
			numPMW1.TabIndex = 88;
			numPMW1.Tag = "94:0:397:142:0";
			numPMW1.SelectedIndexChanged += new EventHandler(numPMW1_ValueChangedEvent);
			// 
			// numPMW2
			// 
			numPMW2.BackColor = SystemColors.Window;
			numPMW2.BorderColorOut = Color.FromArgb(187, 187, 187);
			numPMW2.DrawMode = DrawMode.OwnerDrawFixed;
			numPMW2.DropDownHeight = 242;
			numPMW2.DropDownStyle = ComboBoxStyle.DropDownList;
			numPMW2.ForeColor = Color.FromArgb(102, 102, 102);
			numPMW2.ItemIndex = 0;
			numPMW2.Location = new Point(404, 148);
			numPMW2.MaxLength = 2;
			numPMW2.Name = "numPMW2";
			numPMW2.PathColor = Color.White;
			numPMW2.Size = new Size(98, 26);
			numPMW2.TabIndex = 89;
			numPMW2.Tag = "94:0:397:174:0";
			numPMW2.SelectedIndexChanged += new EventHandler(numPMW2_ValueChangedEvent);
			// 
			// lbPMW1
			// 
			lbPMW1.AutoSize = true;
			lbPMW1.Location = new Point(300, 118);
			lbPMW1.Name = "lbPMW1";
			lbPMW1.Size = new Size(76, 17);
			lbPMW1.TabIndex = 87;
			lbPMW1.Tag = "0:0:326:148:0";
			lbPMW1.Text = "PMW value:";
			// 
			// cbSpeed
			// 
			cbSpeed.BackColor = Color.Transparent;
			cbSpeed.BorderColorOut = Color.FromArgb(187, 187, 187);
			cbSpeed.DrawMode = DrawMode.OwnerDrawFixed;
			cbSpeed.DropDownHeight = 242;
			cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSpeed.FlatStyle = FlatStyle.Flat;
			cbSpeed.ForeColor = Color.FromArgb(102, 102, 102);
			cbSpeed.FormattingEnabled = true;
			cbSpeed.ItemIndex = 0;
			cbSpeed.Location = new Point(93, 77);
			cbSpeed.Name = "cbSpeed";
			cbSpeed.PathColor = Color.White;
			cbSpeed.Size = new Size(110, 26);
			cbSpeed.TabIndex = 86;
			cbSpeed.Tag = "110:0:112:111:0";
			cbSpeed.SelectedIndexChanged += new EventHandler(cbSpeed_SelectedIndexChanged);
			// 
			// lbSpeed
			// 
			lbSpeed.AutoSize = true;
			lbSpeed.Location = new Point(12, 80);
			lbSpeed.Name = "lbSpeed";
			lbSpeed.Size = new Size(101, 17);
			lbSpeed.TabIndex = 85;
			lbSpeed.Tag = "0:0:12:116:0";
			lbSpeed.Text = "Working speed:";
			// 
			// lbPMW2
			// 
			lbPMW2.AutoSize = true;
			lbPMW2.Location = new Point(304, 148);
			lbPMW2.Name = "lbPMW2";
			lbPMW2.Size = new Size(76, 17);
			lbPMW2.TabIndex = 97;
			lbPMW2.Tag = "0:0:326:180:0";
			lbPMW2.Text = "PMW value:";
			// 
			// P2
			// 
			P2.Controls.Add(rbEnable);
			P2.Controls.Add(rbDisable);
			P2.Location = new Point(0, 210);
			P2.Name = "P2";
			P2.Size = new Size(272, 40);
			P2.TabIndex = 122;
			P2.Tag = "280:40:0:246:0";
			// 
			// rbEnable
			// 
			rbEnable.AutoSize = true;
			rbEnable.Location = new Point(12, 12);
			rbEnable.Name = "rbEnable";
			rbEnable.Size = new Size(65, 21);
			rbEnable.TabIndex = 66;
			rbEnable.TabStop = true;
			rbEnable.Tag = "0:0:12:12:0";
			rbEnable.Text = "Enable";
			rbEnable.UseVisualStyleBackColor = true;
			rbEnable.CheckedChanged += new EventHandler(rbEnable_CheckedChanged);
			// 
			// rbDisable
			// 
			rbDisable.AutoSize = true;
			rbDisable.Location = new Point(93, 14);
			rbDisable.Name = "rbDisable";
			rbDisable.Size = new Size(69, 21);
			rbDisable.TabIndex = 67;
			rbDisable.TabStop = true;
			rbDisable.Tag = "0:0:111:12:0";
			rbDisable.Text = "Disable";
			rbDisable.UseVisualStyleBackColor = true;
			rbDisable.CheckedChanged += new EventHandler(rbEnable_CheckedChanged);
			// 
			// lbCompressor
			// 
			lbCompressor.AutoSize = true;
			lbCompressor.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
			lbCompressor.ForeColor = Color.FromArgb(51, 51, 51);
			lbCompressor.Location = new Point(27, 179);
			lbCompressor.Name = "lbCompressor";
			lbCompressor.Size = new Size(125, 17);
			lbCompressor.TabIndex = 44;
			lbCompressor.Tag = "0:0:12:226:0";
			lbCompressor.Text = "Heating protection";
			// 
			// pnl18B20
			// 
			pnl18B20.BorderColor = Color.FromArgb(187, 187, 187);
			pnl18B20.Controls.Add(txtDS18B20);
			pnl18B20.Image = null;
			pnl18B20.Location = new Point(273, 396);
			pnl18B20.Name = "pnl18B20";
			pnl18B20.PathColor = Color.White;
			pnl18B20.Size = new Size(40, 26);
			pnl18B20.TabIndex = 121;
			pnl18B20.Tag = "40:26:276:413:0";
			// 
			// txtDS18B20
			// 
			txtDS18B20.BorderStyle = BorderStyle.None;
			txtDS18B20.ForeColor = Color.FromArgb(102, 102, 102);
			txtDS18B20.isAddControCV = false;
			txtDS18B20.isNumInput = true;
			txtDS18B20.ItemIndex = 0;
			txtDS18B20.Location = new Point(8, 6);
			txtDS18B20.MaxLength = 3;
			txtDS18B20.Name = "txtDS18B20";
			txtDS18B20.Size = new Size(26, 16);
			txtDS18B20.TabIndex = 12;
			txtDS18B20.Tag = "";
			txtDS18B20.TextChanged += new EventHandler(txtDS18B20_TextChanged);
			txtDS18B20.Leave += new EventHandler(txtDS18B20_Leave);
			// 
			// lbDS18B20
			// 
			lbDS18B20.AutoSize = true;
			lbDS18B20.Location = new Point(149, 401);
			lbDS18B20.Name = "lbDS18B20";
			lbDS18B20.Size = new Size(80, 17);
			lbDS18B20.TabIndex = 120;
			lbDS18B20.Tag = "0:0:0:418:0";
			lbDS18B20.Text = "DS18B20 ID:";
			// 
			// pnlOutdoorDev
			// 
			pnlOutdoorDev.BorderColor = Color.FromArgb(187, 187, 187);
			pnlOutdoorDev.Controls.Add(txtDeviceID);
			pnlOutdoorDev.Image = null;
			pnlOutdoorDev.Location = new Point(221, 445);
			pnlOutdoorDev.Name = "pnlOutdoorDev";
			pnlOutdoorDev.PathColor = Color.White;
			pnlOutdoorDev.Size = new Size(40, 26);
			pnlOutdoorDev.TabIndex = 115;
			pnlOutdoorDev.Tag = "40:26:221:445:0";
			// 
			// txtDeviceID
			// 
			txtDeviceID.BorderStyle = BorderStyle.None;
			txtDeviceID.ForeColor = Color.FromArgb(102, 102, 102);
			txtDeviceID.isAddControCV = false;
			txtDeviceID.isNumInput = true;
			txtDeviceID.ItemIndex = 0;
			txtDeviceID.Location = new Point(8, 6);
			txtDeviceID.MaxLength = 3;
			txtDeviceID.Name = "txtDeviceID";
			txtDeviceID.Size = new Size(26, 16);
			txtDeviceID.TabIndex = 12;
			txtDeviceID.TextChanged += new EventHandler(txtDeviceID_TextChanged);
			txtDeviceID.Leave += new EventHandler(txtDeviceID_Leave);
			// 
			// lbChn
			// 
			lbChn.AutoSize = true;
			lbChn.Location = new Point(280, 450);
			lbChn.Name = "lbChn";
			lbChn.Size = new Size(53, 17);
			lbChn.TabIndex = 119;
			lbChn.Tag = "0:0:280:450:0";
			lbChn.Text = "CH No.:";
			// 
			// pnlChn
			// 
			pnlChn.BorderColor = Color.FromArgb(187, 187, 187);
			pnlChn.Controls.Add(txtChn);
			pnlChn.Image = null;
			pnlChn.Location = new Point(343, 445);
			pnlChn.Name = "pnlChn";
			pnlChn.PathColor = Color.White;
			pnlChn.Size = new Size(40, 26);
			pnlChn.TabIndex = 118;
			pnlChn.Tag = "40:26:343:445:0";
			// 
			// txtChn
			// 
			txtChn.BorderStyle = BorderStyle.None;
			txtChn.ForeColor = Color.FromArgb(102, 102, 102);
			txtChn.isAddControCV = false;
			txtChn.isNumInput = true;
			txtChn.ItemIndex = 0;
			txtChn.Location = new Point(8, 6);
			txtChn.MaxLength = 3;
			txtChn.Name = "txtChn";
			txtChn.Size = new Size(26, 16);
			txtChn.TabIndex = 12;
			txtChn.TextChanged += new EventHandler(txtChn_TextChanged);
			txtChn.Leave += new EventHandler(txtChn_Leave);
			// 
			// lbTemperatureSource
			// 
			lbTemperatureSource.AutoSize = true;
			lbTemperatureSource.Location = new Point(2, 355);
			lbTemperatureSource.Name = "lbTemperatureSource";
			lbTemperatureSource.Size = new Size(115, 17);
			lbTemperatureSource.TabIndex = 117;
			lbTemperatureSource.Tag = "0:0:12:386:0";
			lbTemperatureSource.Text = "Temperature type:";
			// 
			// lbOutdoorDev
			// 
			lbOutdoorDev.AutoSize = true;
			lbOutdoorDev.Location = new Point(156, 450);
			lbOutdoorDev.Name = "lbOutdoorDev";
			lbOutdoorDev.Size = new Size(66, 17);
			lbOutdoorDev.TabIndex = 116;
			lbOutdoorDev.Tag = "0:0:156:450:0";
			lbOutdoorDev.Text = "Device ID:";
			// 
			// pnlOutdoorSub
			// 
			pnlOutdoorSub.BorderColor = Color.FromArgb(187, 187, 187);
			pnlOutdoorSub.Controls.Add(txtSubnetID);
			pnlOutdoorSub.Image = null;
			pnlOutdoorSub.Location = new Point(77, 445);
			pnlOutdoorSub.Name = "pnlOutdoorSub";
			pnlOutdoorSub.PathColor = Color.White;
			pnlOutdoorSub.Size = new Size(40, 26);
			pnlOutdoorSub.TabIndex = 114;
			pnlOutdoorSub.Tag = "40:26:77:445:0";
			// 
			// txtSubnetID
			// 
			txtSubnetID.BorderStyle = BorderStyle.None;
			txtSubnetID.ForeColor = Color.FromArgb(102, 102, 102);
			txtSubnetID.isAddControCV = false;
			txtSubnetID.isNumInput = true;
			txtSubnetID.ItemIndex = 0;
			txtSubnetID.Location = new Point(8, 6);
			txtSubnetID.MaxLength = 3;
			txtSubnetID.Name = "txtSubnetID";
			txtSubnetID.Size = new Size(26, 16);
			txtSubnetID.TabIndex = 12;
			txtSubnetID.Tag = "";
			txtSubnetID.TextChanged += new EventHandler(txtSubnetID_TextChanged);
			txtSubnetID.Leave += new EventHandler(txtSubnetID_Leave);
			// 
			// lbOutdoorSub
			// 
			lbOutdoorSub.AutoSize = true;
			lbOutdoorSub.Location = new Point(12, 450);
			lbOutdoorSub.Name = "lbOutdoorSub";
			lbOutdoorSub.Size = new Size(68, 17);
			lbOutdoorSub.TabIndex = 113;
			lbOutdoorSub.Tag = "0:0:12:450:0";
			lbOutdoorSub.Text = "Subnet ID:";
			// 
			// lb1
			// 
			lb1.AutoSize = true;
			lb1.Location = new Point(9, 401);
			lb1.Name = "lb1";
			lb1.Size = new Size(129, 17);
			lb1.TabIndex = 112;
			lb1.Tag = "0:0:12:418:0";
			lb1.Text = "Temperature source:";
			// 
			// Rb2
			// 
			Rb2.AutoSize = true;
			Rb2.Location = new Point(147, 355);
			Rb2.Name = "Rb2";
			Rb2.Size = new Size(158, 21);
			Rb2.TabIndex = 111;
			Rb2.TabStop = true;
			Rb2.Tag = "0:0:147:386:0";
			Rb2.Text = "Internal average temp.";
			Rb2.UseVisualStyleBackColor = true;
			Rb2.CheckedChanged += new EventHandler(Rb2_CheckedChanged);
			// 
			// Rb1
			// 
			Rb1.AutoSize = true;
			Rb1.Location = new Point(314, 355);
			Rb1.Name = "Rb1";
			Rb1.Size = new Size(160, 21);
			Rb1.TabIndex = 110;
			Rb1.TabStop = true;
			Rb1.Tag = "0:0:314:386:0";
			Rb1.Text = "External average temp.";
			Rb1.UseVisualStyleBackColor = true;
			Rb1.CheckedChanged += new EventHandler(Rb2_CheckedChanged);
			// 
			// P1
			// 
			P1.BorderColor = Color.FromArgb(187, 187, 187);
			P1.Controls.Add(pic1);
			P1.Controls.Add(lbChoose);
			P1.Image = null;
			P1.Location = new Point(229, 397);
			P1.Name = "P1";
			P1.PathColor = Color.White;
			P1.Size = new Size(110, 24);
			P1.TabIndex = 109;
			P1.Tag = "110:24:232:413:0";
			P1.Click += new EventHandler(P1_Click);
			// 
			// pic1
			// 
			pic1.Image = (Image)resources.GetObject("pic1.Image");
			pic1.Location = new Point(88, 2);
			pic1.Name = "pic1";
			pic1.Size = new Size(20, 20);
			pic1.SizeMode = PictureBoxSizeMode.Zoom;
			pic1.TabIndex = 1;
			pic1.TabStop = false;
			pic1.Tag = "20:20:88:2:0";
			pic1.Click += new EventHandler(P1_Click);
			// 
			// lbChoose
			// 
			lbChoose.AutoSize = true;
			lbChoose.ForeColor = Color.FromArgb(102, 102, 102);
			lbChoose.Location = new Point(8, 4);
			lbChoose.Name = "lbChoose";
			lbChoose.Size = new Size(0, 17);
			lbChoose.TabIndex = 0;
			lbChoose.Tag = "0:0:8:4:0";
			lbChoose.Click += new EventHandler(P1_Click);
			// 
			// lbCurrentValue
			// 
			lbCurrentValue.AutoSize = true;
			lbCurrentValue.Location = new Point(150, 323);
			lbCurrentValue.Name = "lbCurrentValue";
			lbCurrentValue.Size = new Size(15, 17);
			lbCurrentValue.TabIndex = 106;
			lbCurrentValue.Tag = "0:0:0:354:0";
			lbCurrentValue.Text = "0";
			// 
			// lbCurrent
			// 
			lbCurrent.AutoSize = true;
			lbCurrent.Location = new Point(3, 323);
			lbCurrent.Name = "lbCurrent";
			lbCurrent.Size = new Size(130, 17);
			lbCurrent.TabIndex = 105;
			lbCurrent.Tag = "0:0:12:350:0";
			lbCurrent.Text = "Current temperature:";
			// 
			// numTemp
			// 
			numTemp.AllowInternalTab = false;
			numTemp.AutoHeight = true;
			numTemp.BackColor = Color.Transparent;
			numTemp.ForeColor = Color.FromArgb(102, 102, 102);
			numTemp.IntInterval = 1;
			numTemp.isFloadInput = false;
			numTemp.Location = new Point(282, 245);
			numTemp.MaxLength = 3;
			numTemp.MaxNum = 40F;
			numTemp.MinNum = 5F;
			numTemp.Name = "numTemp";
			numTemp.ParameterIndex = 0;
			numTemp.ReadOnly = false;
			numTemp.Size = new Size(98, 26);
			numTemp.TabIndex = 100;
			numTemp.Tag = "94:0:259:284:0";
			numTemp.Text = "5";
			numTemp.Value = 5F;
			numTemp.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numTemp_ValueChangedEvent);
			// 
			// lbProtect
			// 
			lbProtect.AutoSize = true;
			lbProtect.ForeColor = Color.FromArgb(255, 107, 107);
			lbProtect.Location = new Point(3, 287);
			lbProtect.Name = "lbProtect";
			lbProtect.Size = new Size(412, 17);
			lbProtect.TabIndex = 99;
			lbProtect.Tag = "0:0:12:322:0";
			lbProtect.Text = "Notes: Turn off floor heating when the temp. is over protection temp.";
			// 
			// lbOff
			// 
			lbOff.AutoSize = true;
			lbOff.Location = new Point(3, 254);
			lbOff.Name = "lbOff";
			lbOff.Size = new Size(124, 17);
			lbOff.TabIndex = 98;
			lbOff.Tag = "0:0:12:290:0";
			lbOff.Text = "Protection temp(℃):";
			// 
			// lbOver
			// 
			lbOver.Location = new Point(191, 253);
			lbOver.Name = "lbOver";
			lbOver.Size = new Size(70, 20);
			lbOver.TabIndex = 123;
			lbOver.Tag = "70:20:185:290:0";
			lbOver.Text = ">=";
			lbOver.TextAlign = ContentAlignment.TopRight;
			// 
			// lb2
			// 
			lb2.AutoSize = true;
			lb2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
			lb2.ForeColor = Color.FromArgb(51, 51, 51);
			lb2.Location = new Point(550, 35);
			lb2.Name = "lb2";
			lb2.Size = new Size(100, 17);
			lb2.TabIndex = 124;
			lb2.Tag = "0:0:614:48:0";
			lb2.Text = "Flush regularly";
			// 
			// chbInversion
			// 
			chbInversion.AutoSize = true;
			chbInversion.BackColor = Color.Transparent;
			chbInversion.CheckBackColor = Color.FromArgb(35, 158, 255);
			chbInversion.CheckLineColor = Color.White;
			chbInversion.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chbInversion.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chbInversion.ForeColor = Color.FromArgb(102, 102, 102);
			chbInversion.isUseRadioImage = false;
			chbInversion.ItemIndex = 0;
			chbInversion.Location = new Point(506, 351);
			chbInversion.Name = "chbInversion";
			chbInversion.Size = new Size(124, 21);
			chbInversion.TabIndex = 131;
			chbInversion.Tag = "0:0:614:338:0";
			chbInversion.Text = "Output Inversion";
			chbInversion.UnCheckBackColor = Color.White;
			chbInversion.UseVisualStyleBackColor = false;
			chbInversion.CheckedChanged += new EventHandler(chbInversion_CheckedChanged);
			// 
			// chbSysSwitch
			// 
			chbSysSwitch.AutoSize = true;
			chbSysSwitch.BackColor = Color.Transparent;
			chbSysSwitch.CheckBackColor = Color.FromArgb(35, 158, 255);
			chbSysSwitch.CheckLineColor = Color.White;
			chbSysSwitch.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chbSysSwitch.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chbSysSwitch.ForeColor = Color.FromArgb(102, 102, 102);
			chbSysSwitch.isUseRadioImage = false;
			chbSysSwitch.ItemIndex = 0;
			chbSysSwitch.Location = new Point(506, 383);
			chbSysSwitch.Name = "chbSysSwitch";
			chbSysSwitch.Size = new Size(135, 21);
			chbSysSwitch.TabIndex = 130;
			chbSysSwitch.Tag = "0:0:614:370:0";
			chbSysSwitch.Text = "Sync On/Off status";
			chbSysSwitch.UnCheckBackColor = Color.White;
			chbSysSwitch.UseVisualStyleBackColor = false;
			chbSysSwitch.CheckedChanged += new EventHandler(chbSysSwitch_CheckedChanged);
			// 
			// chbSysMode
			// 
			chbSysMode.AutoSize = true;
			chbSysMode.BackColor = Color.Transparent;
			chbSysMode.CheckBackColor = Color.FromArgb(35, 158, 255);
			chbSysMode.CheckLineColor = Color.White;
			chbSysMode.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chbSysMode.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chbSysMode.ForeColor = Color.FromArgb(102, 102, 102);
			chbSysMode.isUseRadioImage = false;
			chbSysMode.ItemIndex = 0;
			chbSysMode.Location = new Point(673, 351);
			chbSysMode.Name = "chbSysMode";
			chbSysMode.Size = new Size(91, 21);
			chbSysMode.TabIndex = 129;
			chbSysMode.Tag = "0:0:882:338:0";
			chbSysMode.Text = "Sync mode";
			chbSysMode.UnCheckBackColor = Color.White;
			chbSysMode.UseVisualStyleBackColor = false;
			chbSysMode.CheckedChanged += new EventHandler(chbSysMode_CheckedChanged);
			// 
			// chbSysTemp
			// 
			chbSysTemp.AutoSize = true;
			chbSysTemp.BackColor = Color.Transparent;
			chbSysTemp.CheckBackColor = Color.FromArgb(35, 158, 255);
			chbSysTemp.CheckLineColor = Color.White;
			chbSysTemp.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chbSysTemp.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chbSysTemp.ForeColor = Color.FromArgb(102, 102, 102);
			chbSysTemp.isUseRadioImage = false;
			chbSysTemp.ItemIndex = 0;
			chbSysTemp.Location = new Point(673, 383);
			chbSysTemp.Name = "chbSysTemp";
			chbSysTemp.Size = new Size(129, 21);
			chbSysTemp.TabIndex = 128;
			chbSysTemp.Tag = "0:0:882:370:0";
			chbSysTemp.Text = "Sync temperature";
			chbSysTemp.UnCheckBackColor = Color.White;
			chbSysTemp.UseVisualStyleBackColor = false;
			chbSysTemp.CheckedChanged += new EventHandler(chbSysTemp_CheckedChanged);
			// 
			// chbPID
			// 
			chbPID.AutoSize = true;
			chbPID.BackColor = Color.Transparent;
			chbPID.CheckBackColor = Color.FromArgb(35, 158, 255);
			chbPID.CheckLineColor = Color.White;
			chbPID.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chbPID.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chbPID.ForeColor = Color.FromArgb(102, 102, 102);
			chbPID.isUseRadioImage = false;
			chbPID.ItemIndex = 0;
			chbPID.Location = new Point(506, 320);
			chbPID.Name = "chbPID";
			chbPID.Size = new Size(135, 21);
			chbPID.TabIndex = 127;
			chbPID.Tag = "0:0:614:306:0";
			chbPID.Text = "Enable PID control";
			chbPID.UnCheckBackColor = Color.White;
			chbPID.UseVisualStyleBackColor = false;
			chbPID.CheckedChanged += new EventHandler(chbPID_CheckedChanged);
			// 
			// lbMore
			// 
			lbMore.AutoSize = true;
			lbMore.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
			lbMore.ForeColor = Color.FromArgb(51, 51, 51);
			lbMore.Location = new Point(505, 287);
			lbMore.Name = "lbMore";
			lbMore.Size = new Size(93, 17);
			lbMore.TabIndex = 125;
			lbMore.Tag = "0:0:614:274:0";
			lbMore.Text = "More settings";
			// 
			// dgvFlush
			// 
			dgvFlush.AllowUserToAddRows = false;
			dgvFlush.AllowUserToDeleteRows = false;
			dgvFlush.AllowUserToResizeColumns = false;
			dgvFlush.AllowUserToResizeRows = false;
			dgvFlush.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvFlush.BackgroundColor = Color.White;
			dgvFlush.BorderStyle = BorderStyle.None;
			dgvFlush.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dgvFlush.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			dgvFlush.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(232, 232, 232);
			dataGridViewCellStyle1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
			dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(232, 232, 232);
			dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(102, 102, 102);
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			dgvFlush.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dgvFlush.ColumnHeadersHeight = 26;
			dgvFlush.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgvFlush.Columns.AddRange(new DataGridViewColumn[] { clFlush1, clFlush2, clFlush3, clFlush4 });
			dgvFlush.EditMode = DataGridViewEditMode.EditOnEnter;
			dgvFlush.EnableHeadersVisualStyles = false;
			dgvFlush.GridColor = Color.White;
			dgvFlush.Location = new Point(508, 77);
			dgvFlush.Name = "dgvFlush";
			dgvFlush.RowHeadersVisible = false;
			dgvFlush.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			dgvFlush.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			dgvFlush.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
			dgvFlush.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
			dgvFlush.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
			dgvFlush.RowTemplate.Height = 26;
			dgvFlush.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvFlush.Size = new Size(334, 170);
			dgvFlush.TabIndex = 132;
			dgvFlush.Tag = "0:170:606:74:12:26:26";
			dgvFlush.TimeMediumRect = new Rectangle(4, 2, 68, 20);
			dgvFlush.TimeMediumRect1 = new Rectangle(4, 2, 32, 20);
			dgvFlush.TimeMediumRect2 = new Rectangle(40, 2, 32, 20);
			dgvFlush.CellPainting += new DataGridViewCellPaintingEventHandler(dgvFlush_CellPainting);
			dgvFlush.CellValueChanged += new DataGridViewCellEventHandler(dgvFlush_CellValueChanged);
			dgvFlush.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvFlush_RowsAdded);
			dgvFlush.LocationChanged += new EventHandler(dgvFlush_LocationChanged);
			// 
			// clFlush1
			// 
			clFlush1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dataGridViewCellStyle2.Padding = new Padding(8, 0, 0, 0);
			clFlush1.DefaultCellStyle = dataGridViewCellStyle2;
			clFlush1.FillWeight = 9.1F;
			clFlush1.HeaderText = "Enable";
			clFlush1.MinimumWidth = 40;
			clFlush1.Name = "clFlush1";
			clFlush1.Resizable = DataGridViewTriState.True;
			clFlush1.SortMode = DataGridViewColumnSortMode.NotSortable;
			clFlush1.Width = 51;
			// 
			// clFlush2
			// 
			dataGridViewCellStyle3.Padding = new Padding(4, 0, 0, 0);
			clFlush2.DefaultCellStyle = dataGridViewCellStyle3;
			clFlush2.FillWeight = 15.6F;
			clFlush2.HeaderText = "No.";
			clFlush2.Name = "clFlush2";
			clFlush2.ReadOnly = true;
			clFlush2.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// clFlush3
			// 
			dataGridViewCellStyle4.Padding = new Padding(4, 0, 1, 0);
			clFlush3.DefaultCellStyle = dataGridViewCellStyle4;
			clFlush3.FillWeight = 34.1F;
			clFlush3.HeaderText = "Start time";
			clFlush3.MaxInputLength = 5;
			clFlush3.Name = "clFlush3";
			clFlush3.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// clFlush4
			// 
			dataGridViewCellStyle5.Padding = new Padding(4, 0, 1, 0);
			clFlush4.DefaultCellStyle = dataGridViewCellStyle5;
			clFlush4.FillWeight = 34.1F;
			clFlush4.HeaderText = "Flush cycle";
			clFlush4.MaxInputLength = 2;
			clFlush4.Name = "clFlush4";
			clFlush4.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// lbChooseChannel
			// 
			lbChooseChannel.AutoSize = true;
			lbChooseChannel.Location = new Point(101, 16);
			lbChooseChannel.Name = "lbChooseChannel";
			lbChooseChannel.Size = new Size(90, 17);
			lbChooseChannel.TabIndex = 133;
			lbChooseChannel.Tag = "0:0:12:42:0";
			lbChooseChannel.Text = "Select channel";
			// 
			// cbChannel
			// 
			cbChannel.BackColor = Color.Transparent;
			cbChannel.BorderColorOut = Color.FromArgb(187, 187, 187);
			cbChannel.DrawMode = DrawMode.OwnerDrawFixed;
			cbChannel.DropDownHeight = 242;
			cbChannel.DropDownStyle = ComboBoxStyle.DropDownList;
			cbChannel.FlatStyle = FlatStyle.Flat;
			cbChannel.ForeColor = Color.FromArgb(102, 102, 102);
			cbChannel.FormattingEnabled = true;
			cbChannel.ItemIndex = 0;
			cbChannel.Location = new Point(220, 9);
			cbChannel.Name = "cbChannel";
			cbChannel.PathColor = Color.White;
			cbChannel.Size = new Size(110, 26);
			cbChannel.TabIndex = 134;
			cbChannel.Tag = "110:0:112:40:0";
			cbChannel.SelectedIndexChanged += new EventHandler(cbChannel_SelectedIndexChanged);
			// 
			// chb010V
			// 
			chb010V.AutoSize = true;
			chb010V.BackColor = Color.Transparent;
			chb010V.CheckBackColor = Color.FromArgb(35, 158, 255);
			chb010V.CheckLineColor = Color.White;
			chb010V.CheckRectangleColor = Color.FromArgb(102, 102, 102);
			chb010V.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
			chb010V.ForeColor = Color.FromArgb(102, 102, 102);
			chb010V.isUseRadioImage = false;
			chb010V.ItemIndex = 0;
			chb010V.Location = new Point(673, 319);
			chb010V.Name = "chb010V";
			chb010V.Size = new Size(118, 21);
			chb010V.TabIndex = 135;
			chb010V.Tag = "0:0:882:306:0";
			chb010V.Text = "0-10V Inversion";
			chb010V.UnCheckBackColor = Color.White;
			chb010V.UseVisualStyleBackColor = false;
			chb010V.Visible = false;
			chb010V.CheckedChanged += new EventHandler(chb010V_CheckedChanged);
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle6.Padding = new Padding(12, 0, 0, 0);
			dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
			dataGridViewTextBoxColumn1.FillWeight = 30.6F;
			dataGridViewTextBoxColumn1.HeaderText = "No.";
			dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			dataGridViewTextBoxColumn1.ReadOnly = true;
			dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn1.Width = 89;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle7.Padding = new Padding(20, 0, 1, 0);
			dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
			dataGridViewTextBoxColumn2.FillWeight = 34.1F;
			dataGridViewTextBoxColumn2.HeaderText = "Start time";
			dataGridViewTextBoxColumn2.MaxInputLength = 5;
			dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn2.Width = 98;
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle8.Padding = new Padding(20, 0, 1, 0);
			dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
			dataGridViewTextBoxColumn3.FillWeight = 34.1F;
			dataGridViewTextBoxColumn3.HeaderText = "Flush cycle";
			dataGridViewTextBoxColumn3.MaxInputLength = 2;
			dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn3.Width = 98;
			// 
			// rbTemp1
			// 
			rbTemp1.AutoSize = true;
			rbTemp1.Location = new Point(84, 29);
			rbTemp1.Name = "rbTemp1";
			rbTemp1.Size = new Size(49, 21);
			rbTemp1.TabIndex = 138;
			rbTemp1.TabStop = true;
			rbTemp1.Tag = "";
			rbTemp1.Text = "1 ℃";
			rbTemp1.UseVisualStyleBackColor = true;
			rbTemp1.CheckedChanged += new EventHandler(rbTemp1_CheckedChanged);
			// 
			// rbTemp05
			// 
			rbTemp05.AutoSize = true;
			rbTemp05.Location = new Point(155, 29);
			rbTemp05.Name = "rbTemp05";
			rbTemp05.Size = new Size(59, 21);
			rbTemp05.TabIndex = 139;
			rbTemp05.TabStop = true;
			rbTemp05.Tag = "";
			rbTemp05.Text = "0.5 ℃";
			rbTemp05.UseVisualStyleBackColor = true;
			rbTemp05.CheckedChanged += new EventHandler(rbTemp1_CheckedChanged);
			// 
			// lbTemperatureAccracyText
			// 
			lbTemperatureAccracyText.AutoSize = true;
			lbTemperatureAccracyText.Location = new Point(3, 31);
			lbTemperatureAccracyText.Name = "lbTemperatureAccracyText";
			lbTemperatureAccracyText.Size = new Size(62, 17);
			lbTemperatureAccracyText.TabIndex = 137;
			lbTemperatureAccracyText.Tag = "";
			lbTemperatureAccracyText.Text = "Accuracy:";
			// 
			// lbTemperatureAccracy
			// 
			lbTemperatureAccracy.AutoSize = true;
			lbTemperatureAccracy.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
			lbTemperatureAccracy.ForeColor = Color.FromArgb(51, 51, 51);
			lbTemperatureAccracy.Location = new Point(3, 4);
			lbTemperatureAccracy.Name = "lbTemperatureAccracy";
			lbTemperatureAccracy.Size = new Size(143, 17);
			lbTemperatureAccracy.TabIndex = 136;
			lbTemperatureAccracy.Tag = "";
			lbTemperatureAccracy.Text = "Temperature accuracy";
			// 
			// pnlTempAccuracy
			// 
			pnlTempAccuracy.Controls.Add(lbTemperatureAccracy);
			pnlTempAccuracy.Controls.Add(rbTemp1);
			pnlTempAccuracy.Controls.Add(lbTemperatureAccracyText);
			pnlTempAccuracy.Controls.Add(rbTemp05);
			pnlTempAccuracy.Location = new Point(508, 403);
			pnlTempAccuracy.Name = "pnlTempAccuracy";
			pnlTempAccuracy.Size = new Size(272, 68);
			pnlTempAccuracy.TabIndex = 140;
			pnlTempAccuracy.Tag = "0:0:614:402:0";
			pnlTempAccuracy.Visible = false;
			// 
			// UserFHChannelAdvSetting
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			Controls.Add(pnlTempAccuracy);
			Controls.Add(chb010V);
			Controls.Add(cbChannel);
			Controls.Add(lbChooseChannel);
			Controls.Add(lbCompressor);
			Controls.Add(dgvFlush);
			Controls.Add(chbInversion);
			Controls.Add(chbSysSwitch);
			Controls.Add(chbSysMode);
			Controls.Add(chbSysTemp);
			Controls.Add(chbPID);
			Controls.Add(lbMore);
			Controls.Add(lb2);
			Controls.Add(lbOver);
			Controls.Add(P2);
			Controls.Add(pnl18B20);
			Controls.Add(lbDS18B20);
			Controls.Add(pnlOutdoorDev);
			Controls.Add(lbChn);
			Controls.Add(pnlChn);
			Controls.Add(lbTemperatureSource);
			Controls.Add(lbOutdoorDev);
			Controls.Add(pnlOutdoorSub);
			Controls.Add(lbOutdoorSub);
			Controls.Add(lb1);
			Controls.Add(Rb2);
			Controls.Add(Rb1);
			Controls.Add(P1);
			Controls.Add(lbCurrentValue);
			Controls.Add(lbCurrent);
			Controls.Add(numTemp);
			Controls.Add(lbProtect);
			Controls.Add(lbOff);
			Controls.Add(lbPMW2);
			Controls.Add(Time2);
			Controls.Add(Time1);
			Controls.Add(cbCycle);
			Controls.Add(lbCycle);
			Controls.Add(lbEnd);
			Controls.Add(lbStart);
			Controls.Add(numPMW1);
			Controls.Add(numPMW2);
			Controls.Add(lbPMW1);
			Controls.Add(cbSpeed);
			Controls.Add(lbSpeed);
			Controls.Add(lbRun);
			Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			ForeColor = Color.FromArgb(102, 102, 102);
			Name = "UserFHChannelAdvSetting";
			Size = new Size(951, 502);
			Tag = "0:0:0:0:0";
			Load += new EventHandler(UserHVACWorkAndControlMode_Load);
			SizeChanged += new EventHandler(UserFHChannelAdvSetting_SizeChanged);
			P2.ResumeLayout(false);
			P2.PerformLayout();
			pnl18B20.ResumeLayout(false);
			pnl18B20.PerformLayout();
			pnlOutdoorDev.ResumeLayout(false);
			pnlOutdoorDev.PerformLayout();
			pnlChn.ResumeLayout(false);
			pnlChn.PerformLayout();
			pnlOutdoorSub.ResumeLayout(false);
			pnlOutdoorSub.PerformLayout();
			P1.ResumeLayout(false);
			P1.PerformLayout();
			((ISupportInitialize)pic1).EndInit();
			((ISupportInitialize)dgvFlush).EndInit();
			pnlTempAccuracy.ResumeLayout(false);
			pnlTempAccuracy.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
