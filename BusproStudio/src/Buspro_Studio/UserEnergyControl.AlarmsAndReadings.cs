/*
 * Edits the settings of one energy module, held in EnergyModuleTmp, and shows live readings from
 * the device. Grid and text-box handlers write user input straight into the EnergyMeter objects
 * stored in each grid row's object column. The isLoad flag stops those handlers from writing back
 * while the code itself is filling in values. The refresh buttons clear the UDPReceive response
 * queues and queue requests through HDLUDP. The response handlers then match each packet to this
 * device and fill the voltage, current, power, energy and pulse labels.
 */
using DeviceCommon;
using NeoTabControlLibrary;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using System.Diagnostics;


namespace Buspro_Studio
{
	public partial class UserEnergyControl : CustomUserControl
	{
		/// <summary>
		/// Copies one edited pulse-grid cell into the EnergyMeter held in that row's object column.
		/// Header cells (index -1), null values and changes made while isLoad is set are ignored.
		/// The checkbox value is compared in lower case, so "True" maps to FunctionEnable 1 and
		/// anything else maps to 0.
		/// </summary>
		private void dgvPulse_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (isLoad)
				return;

			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if (dgvPulse[e.ColumnIndex, e.RowIndex].Value == null)
				return;

			String val = dgvPulse[e.ColumnIndex, e.RowIndex].Value.ToString();
			EnergyMeter pol = (EnergyMeter)dgvPulse[clPulseObject.Index, e.RowIndex].Value;
			if (e.ColumnIndex == clPulseEnable.Index)
			{
				if (val.ToLower() == "true")
					pol.FunctionEnable = 1;
				else
					pol.FunctionEnable = 0;

				// CheckChannel runs again whenever enable or type changes, because both feed its
				// result.
				CheckChannel();
			}
			else if (e.ColumnIndex == clPulseType.Index)
			{
				pol.EnerygyType = Convert.ToByte(clModbusType.Items.IndexOf(val));
				CheckChannel();
			}
			else if (e.ColumnIndex == clPulseRemark.Index)
			{
				pol.Name = val;
			}
			else if (e.ColumnIndex == clPulseChannel.Index)
			{
				// The text goes through IsNumStringMode with bounds 0 and 255 and the cell itself,
				// and the returned string is then turned into a byte.
				pol.ChannelChoose = Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, dgvPulse[e.ColumnIndex, e.RowIndex]));
			}
			else if (e.ColumnIndex == clPulseUnit.Index)
			{
				// The unit column is stored as RegisterAddress, bounded 0 to 65535, so it fits an
				// int rather than a byte.
				pol.RegisterAddress = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(val, 0, 65535, dgvPulse[e.ColumnIndex, e.RowIndex]));
			}
		}

		private void dgvLocal_SelectionChanged(object sender, EventArgs e)
		{
			// The target grid is always emptied first, so it stays blank when no row is current.
			LocalTargetDataGridViewTmp.Rows.Clear();
			if (dgvLocal.CurrentRow != null)
			{
				EnergyMeter localMeter = (EnergyMeter)dgvLocal[clLocalObject.Index, dgvLocal.CurrentRow.Index].Value;
				// Only targets whose FunctionID equals the selected alarm-type index belong to
				// that alarm type. For example, index 1 shows just the targets with FunctionID 1.
				List<ControlTargets> targetList = localMeter.myAlaramTarget.Where(p => p.FunctionID == cbLocalAlarmType.SelectedIndex).ToList<ControlTargets>();
				LocalTargetDataGridViewTmp.ShowTargets(targetList);
				ShowLocalAlarmValue();
			}
		}

		private void dgvModbus_SelectionChanged(object sender, EventArgs e)
		{
			ModbusTargetDataGridViewTmp.Rows.Clear();
			if (dgvModbus.CurrentRow != null)
			{
				EnergyMeter modbusMeter = (EnergyMeter)dgvModbus[clModbusObject.Index, dgvModbus.CurrentRow.Index].Value;
				List<ControlTargets> targetList = modbusMeter.myAlaramTarget.Where(p => p.FunctionID == cbModbusAlarmType.SelectedIndex).ToList<ControlTargets>();
				ModbusTargetDataGridViewTmp.ShowTargets(targetList);
				ShowtxtModbusAlarm();
			}
		}

		/// <summary>
		/// Sets the unit label for the chosen local alarm type, then reloads the targets and
		/// threshold for the current meter. Index 0 is shown in mA, 1 in W, and 2 and 3 in V.
		/// </summary>
		private void cbLocalAlarmType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbLocalAlarmType.SelectedIndex >= 0)
			{
				if (cbLocalAlarmType.SelectedIndex == 0)
					lbUnit.Text = "mA";
				else if (cbLocalAlarmType.SelectedIndex == 1)
					lbUnit.Text = "W";
				else if (cbLocalAlarmType.SelectedIndex == 2 || cbLocalAlarmType.SelectedIndex == 3)
					lbUnit.Text = "V";

				dgvLocal_SelectionChanged(dgvLocal, e);

                // isLoad is set so that the TextChanged handler does not write the displayed
                // threshold back into the meter.
                isLoad = true;
				if (dgvLocal.CurrentRow != null)
				{
					ShowLocalAlarmValue();
				}
                isLoad = false;
			}
		}

		/// <summary>
		/// Shows in txtAlaram the current local meter's threshold for the selected alarm type. It
		/// needs a current row in dgvLocal, so every caller checks CurrentRow first.
		/// </summary>
		private void ShowLocalAlarmValue()
		{
			EnergyMeter localMeter = (EnergyMeter)dgvLocal[clLocalObject.Index, dgvLocal.CurrentRow.Index].Value;
			if (cbLocalAlarmType.SelectedIndex == 0)
			{
				txtAlaram.Text = localMeter.OvercurrentAlarmValue.ToString();
			}
			else if (cbLocalAlarmType.SelectedIndex == 1)
			{
				txtAlaram.Text = localMeter.OverloadAlarmValue.ToString();
			}
			else if (cbLocalAlarmType.SelectedIndex == 2)
			{
				txtAlaram.Text = localMeter.OvervoltageAlarmValue.ToString();
			}
			else if (cbLocalAlarmType.SelectedIndex == 3)
			{
				txtAlaram.Text = localMeter.LowvoltageAlarmValue.ToString();
			}
		}

		/// <summary>
		/// Works like the local version, but for the Modbus grid and its controls. The unit label
		/// is updated even when nothing is selected.
		/// </summary>
		private void cbModbusAlarmType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbModbusAlarmType.SelectedIndex == 0)
				lbModbusAlarmUnit.Text = "mA";
			else if (cbModbusAlarmType.SelectedIndex == 1)
				lbModbusAlarmUnit.Text = "W";
			else if (cbModbusAlarmType.SelectedIndex == 2 || cbModbusAlarmType.SelectedIndex == 3)
				lbModbusAlarmUnit.Text = "V";

			if (cbModbusAlarmType.SelectedIndex >= 0)
			{
				dgvModbus_SelectionChanged(dgvModbus, e);

                isLoad = true;
				if (dgvModbus.CurrentRow != null)
				{
					ShowtxtModbusAlarm();
				}
                isLoad = false;
			}
		}

		/// <summary>
		/// Modbus counterpart of ShowLocalAlarmValue, and it has the same need for a current row.
		/// </summary>
		private void ShowtxtModbusAlarm()
		{
			EnergyMeter modbusMeter = (EnergyMeter)dgvModbus[clModbusObject.Index, dgvModbus.CurrentRow.Index].Value;
			if (cbModbusAlarmType.SelectedIndex == 0)
			{
				txtModbusAlarm.Text = modbusMeter.OvercurrentAlarmValue.ToString();
			}
			else if (cbModbusAlarmType.SelectedIndex == 1)
			{
				txtModbusAlarm.Text = modbusMeter.OverloadAlarmValue.ToString();
			}
			else if (cbModbusAlarmType.SelectedIndex == 2)
			{
				txtModbusAlarm.Text = modbusMeter.OvervoltageAlarmValue.ToString();
			}
			else if (cbModbusAlarmType.SelectedIndex == 3)
			{
				txtModbusAlarm.Text = modbusMeter.LowvoltageAlarmValue.ToString();
			}
		}

		/// <summary>
		/// Stores the typed threshold into the current local meter, in the field chosen by the
		/// alarm-type index. The text is passed through IsNumStringMode with bounds 0 to 65535
		/// before it is converted to an int.
		/// </summary>
		private void txtAlaram_TextChanged(object sender, EventArgs e)
		{
			if (isLoad)
				return;
			EnergyMeter meter = (EnergyMeter)dgvLocal[clLocalObject.Index, dgvLocal.CurrentRow.Index].Value;

			if (cbLocalAlarmType.SelectedIndex == 0)
			{
				meter.OvercurrentAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAlaram.Text, 0, 65535,null));
			}
			else if (cbLocalAlarmType.SelectedIndex == 1)
			{
				meter.OverloadAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAlaram.Text, 0, 65535,null));
			}
			else if (cbLocalAlarmType.SelectedIndex == 2)
			{
				meter.OvervoltageAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAlaram.Text, 0, 65535,null));
			}
			else if (cbLocalAlarmType.SelectedIndex == 3)
			{
				meter.LowvoltageAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAlaram.Text, 0, 65535,null));
			}
		}

		/// <summary>
		/// Modbus counterpart of txtAlaram_TextChanged. It writes to the meter in the current
		/// dgvModbus row.
		/// </summary>
		private void txtModbusAlarm_TextChanged(object sender, EventArgs e)
		{
			if (isLoad)
				return;

			EnergyMeter meter = (EnergyMeter)dgvModbus[clModbusObject.Index, dgvModbus.CurrentRow.Index].Value;

			if (cbModbusAlarmType.SelectedIndex == 0)
			{
				meter.OvercurrentAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtModbusAlarm.Text, 0, 65535,null));
			}
			else if (cbModbusAlarmType.SelectedIndex == 1)
			{
				meter.OverloadAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtModbusAlarm.Text, 0, 65535,null));
			}
			else if (cbModbusAlarmType.SelectedIndex == 2)
			{
				meter.OvervoltageAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtModbusAlarm.Text, 0, 65535,null));
			}
			else if (cbModbusAlarmType.SelectedIndex == 3)
			{
				meter.LowvoltageAlarmValue = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtModbusAlarm.Text, 0, 65535,null));
			}
		}


		
		/// <summary>
		/// The query type is stored one above the combo index, so the first entry becomes type 1.
		/// </summary>
		private void cbQueryType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbQueryType.SelectedIndex >= 0)
				EnergyModuleTmp.ReadEnergyType = Convert.ToByte(cbQueryType.SelectedIndex + 1);
		}

		/// <summary>
		/// The channel text is bounded to 1–255, unlike the pulse-grid channel, which also allows
		/// 0.
		/// </summary>
		private void txtQueryChannel_TextChanged(object sender, EventArgs e)
		{
			EnergyModuleTmp.ReadEnergyChannel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this.txtQueryChannel.Text, 1, 255,null));
		}

		/// <summary>
		/// Keeps the start hour no later than the end hour. Setting cbEndHour here fires its own
		/// handler, which stores EndHour. For example, if end is 5 and the user picks start 8, end
		/// becomes 8, and the check in the end handler (8 &gt; 8) is false, so the two handlers do
		/// not loop.
		/// </summary>
		private void cbStartHour_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbStartHour.SelectedIndex >= 0)
			{
				this.EnergyModuleTmp.StartHour = this.cbStartHour.SelectedIndex;
				if (this.cbStartHour.SelectedIndex > this.cbEndHour.SelectedIndex)
					this.cbEndHour.SelectedIndex = this.cbStartHour.SelectedIndex;
			}
		}

		/// <summary>
		/// Mirror of the start-hour rule: if the end is moved before the start, the start is pulled
		/// back to match it.
		/// </summary>
		private void cbEndHour_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbEndHour.SelectedIndex >= 0)
			{
				this.EnergyModuleTmp.EndHour = this.cbEndHour.SelectedIndex;
				if (this.cbStartHour.SelectedIndex > this.cbEndHour.SelectedIndex)
					this.cbStartHour.SelectedIndex = this.cbEndHour.SelectedIndex;
			}
		}

		
		/// <summary>
		/// Each SureEvent handler stores the picked date directly in the module, with no check of
		/// its order against the matching start or end date.
		/// </summary>
		private void EndMonth_SureEvent(DateTime dateTime)
		{
			EnergyModuleTmp.MonthEnd = dateTime;
		}

		private void StartMonth_SureEvent(DateTime dateTime)
		{
			EnergyModuleTmp.MonthStart = dateTime;
		}

		
		private void StartDate_SureEvent(DateTime dateTime)
		{
			EnergyModuleTmp.DayStart = dateTime;
		}

		private void EndDate_SureEvent(DateTime dateTime)
		{
			EnergyModuleTmp.DayEnd = dateTime;
		}

		/// <summary>
		/// Sizes the status panel to leave a 12-pixel margin to the control's right edge and to the
		/// bottom of tabStatus. For example, Width 800 and Left 200 give a width of 588.
		/// </summary>
		private void SetpnlStatusSize()
		{
			pnlStatus.Width = Width - pnlStatus.Left - 12;
			pnlStatus.Height = tabStatus.Height - pnlStatus.Top - 12;
		}
		private void pnlStatus_LocationChanged(object sender, EventArgs e)
		{
			SetpnlStatusSize();
		}

		/// <summary>
		/// Clears the four reading queues before it sends, so only replies to this refresh arrive
		/// as new additions. It then sends four requests to the device at its subnet, ID and IP,
		/// each with no payload.
		/// </summary>
		private void btnRefresh1_Click(object sender, EventArgs e)
		{
			UDPReceive.CMD_D902Quene.Clear();
			UDPReceive.CMD_D908Quene.Clear();
			UDPReceive.CMD_D90AQuene.Clear();
			UDPReceive.CMD_D91AQuene.Clear();
			
			byte[] dat = null;
			HDLUDP.AddBufToSndList(ref dat, 55554, EnergyModuleTmp.SubnetID, EnergyModuleTmp.DeviceID, false, false, false,
						   EnergyModuleTmp.DeviceIP, EnergyModuleTmp);
			HDLUDP.AddBufToSndList(ref dat, 55560, EnergyModuleTmp.SubnetID, EnergyModuleTmp.DeviceID, false, false, false,
						   EnergyModuleTmp.DeviceIP, EnergyModuleTmp);
			HDLUDP.AddBufToSndList(ref dat, 55562, EnergyModuleTmp.SubnetID, EnergyModuleTmp.DeviceID, false, false, false,
						   EnergyModuleTmp.DeviceIP, EnergyModuleTmp);
			HDLUDP.AddBufToSndList(ref dat, 55578, EnergyModuleTmp.SubnetID, EnergyModuleTmp.DeviceID, false, false, false,
						   EnergyModuleTmp.DeviceIP, EnergyModuleTmp);
			
		}

		/// <summary>
		/// Asks for the pulse count of each channel in turn, sending the channel number as a
		/// one-byte payload.
		/// </summary>
		private void btnRefresh2_Click(object sender, EventArgs e)
		{
			UDPReceive.CMD_35B2Quene.Clear();	
			for (byte i = 1; i <= 4; i++)//四路脉冲
			{
				byte[] datawrite = { i};
				HDLUDP.AddBufToSndList(ref datawrite, 13745, EnergyModuleTmp.SubnetID, EnergyModuleTmp.DeviceID, false, false, false,
							   EnergyModuleTmp.DeviceIP, EnergyModuleTmp);

				// TimeBetwnNext waits between requests so that the four requests are spread out
				// rather than sent back to back.
				CommonFunction.TimeBetwnNext(20, EnergyModuleTmp);
			}
		}

		/// <summary>
		/// Handles energy replies. Only added items that are AppSession packets from this module's
		/// subnet and device, with bytes 21–22 equal to D9 1B, are used. Any exception, such as one
		/// from a packet too short to index, is written to Debug output and the packet is skipped.
		/// </summary>
		private void UDPReceive_mySpecialCommandD91AResponeEventHandler(object sender, NotifyCollectionChangedEventArgs e)
		{
			try
			{
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (object lst in e.NewItems)
					{
						if (lst != null)
						{
							if (lst is AppSession)
							{
								AppSession Session = (AppSession)lst;
								byte[] Data = Session.BytesData;
								if (Data[17] == EnergyModuleTmp.SubnetID && Data[18] == EnergyModuleTmp.DeviceID && Data[21] == 0xd9 && Data[22] == 0x1b)
								{
									ulong d;
									// Each reading is four bytes, most significant first, divided
									// by 3200 for display. For example, bytes 00 00 0C 80 give
									// 3200, which shows as "1.00".
									d = returnElectricityAry(Data[25], Data[26], Data[27], Data[28]);
									lblWpa.Text = ((double)d / 3200.0).ToString("0.00");
									d = returnElectricityAry(Data[29], Data[30], Data[31], Data[32]);
									lblWpb.Text = ((double)d / 3200.0).ToString("0.00");
									d = returnElectricityAry(Data[33], Data[34], Data[35], Data[36]);
									lblWpc.Text = ((double)d / 3200.0).ToString("0.00");
									d = returnElectricityAry(Data[37], Data[38], Data[39], Data[40]);
									lblWqd.Text = ((double)d / 3200.0).ToString("0.00");
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Handles power replies with bytes 21–22 equal to D9 0B. It uses the same packet filtering
		/// and the same exception handling as the energy handler.
		/// </summary>
		private void UDPReceive_mySpecialCommandD90AResponeEventHandler(object sender, NotifyCollectionChangedEventArgs e)
		{
			try
			{
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (object lst in e.NewItems)
					{
						if (lst != null)
						{
							if (lst is AppSession)
							{
								AppSession Session = (AppSession)lst;
								byte[] Data = Session.BytesData;
								if (Data[17] == EnergyModuleTmp.SubnetID && Data[18] == EnergyModuleTmp.DeviceID && Data[21] == 0xd9 && Data[22] == 0x0b)
								{
									int d;
									// Each power value is two bytes, high byte first. For example,
									// 01 2C gives 300, which shows as "300.00".
									d = Convert.ToInt32(Data[25] * 256) + Convert.ToInt32(Data[26]);
									lblPa.Text = ((double)d / 1.0).ToString("0.00");
									d = Convert.ToInt32(Data[27] * 256) + Convert.ToInt32(Data[28]);
									lblPb.Text = ((double)d / 1.0).ToString("0.00");
									d = Convert.ToInt32(Data[29] * 256) + Convert.ToInt32(Data[30]);
									lblPc.Text = ((double)d / 1.0).ToString("0.00");
									d = Convert.ToInt32(Data[31] * 256) + Convert.ToInt32(Data[32]);
									lblPd.Text = ((double)d / 1.0).ToString("0.00");

								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Handles current replies with bytes 21–22 equal to D9 09.
		/// </summary>
		private void UDPReceive_mySpecialCommandD908ResponeEventHandler(object sender, NotifyCollectionChangedEventArgs e)
		{
			try
			{
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (object lst in e.NewItems)
					{
						if (lst != null)
						{
							if (lst is AppSession)
							{
								AppSession Session = (AppSession)lst;
								byte[] Data = Session.BytesData;
								if (Data[17] == EnergyModuleTmp.SubnetID && Data[18] == EnergyModuleTmp.DeviceID && Data[21] == 0xd9 && Data[22] == 0x09)
								{
									// Each value is built as text from four bytes: the first byte,
									// a dot, then the next three bytes written one after another
									// in decimal. For example, 1, 2, 3, 4 shows as "1.234".
									lblAa.Text = Convert.ToInt32(Data[25]).ToString() + "."
												 + Convert.ToInt32(Data[26]).ToString() + Convert.ToInt32(Data[27]).ToString() + Convert.ToInt32(Data[28]).ToString();
									lblAb.Text = Convert.ToInt32(Data[29]).ToString() + "."
												 + Convert.ToInt32(Data[30]).ToString() + Convert.ToInt32(Data[31]).ToString() + Convert.ToInt32(Data[32]).ToString();
									lblAc.Text = Convert.ToInt32(Data[33]).ToString() + "."
												 + Convert.ToInt32(Data[34]).ToString() + Convert.ToInt32(Data[35]).ToString() + Convert.ToInt32(Data[36]).ToString();
									lblAd.Text = Convert.ToInt32(Data[37]).ToString() + "."
												 + Convert.ToInt32(Data[38]).ToString() + Convert.ToInt32(Data[39]).ToString() + Convert.ToInt32(Data[40]).ToString();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Handles voltage replies with bytes 21–22 equal to D9 03.
		/// </summary>
		private void UDPReceive_mySpecialCommandD902ResponeEventHandler(object sender, NotifyCollectionChangedEventArgs e)
		{
			try
			{
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (object lst in e.NewItems)
					{
						if (lst != null)
						{
							if (lst is AppSession)
							{
								AppSession Session = (AppSession)lst;
								byte[] Data = Session.BytesData;
								if (Data[17] == EnergyModuleTmp.SubnetID && Data[18] == EnergyModuleTmp.DeviceID && Data[21] == 0xd9 && Data[22] == 0x03)
								{
									// Each voltage uses three of its four bytes and skips the
									// first byte. Bytes 26, 27 and 28 with values 2, 2 and 0 show
									// as "2.20".
									lblVa.Text = Convert.ToInt32(Data[26]).ToString() + "."
												 + Convert.ToInt32(Data[27]).ToString() + Convert.ToInt32(Data[28]).ToString();
									lblVb.Text = Convert.ToInt32(Data[30]).ToString() + "."
												 + Convert.ToInt32(Data[31]).ToString() + Convert.ToInt32(Data[32]).ToString();
									lblVc.Text = Convert.ToInt32(Data[34]).ToString() + "."
												 + Convert.ToInt32(Data[35]).ToString() + Convert.ToInt32(Data[36]).ToString();
									lblVd.Text = Convert.ToInt32(Data[38]).ToString() + "."
												 + Convert.ToInt32(Data[39]).ToString() + Convert.ToInt32(Data[40]).ToString();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Joins four bytes into one big-endian value. For example, a=0, b=1, c=0, d=5 gives 65536
		/// + 5 = 65541.
		/// </summary>
		public ulong returnElectricityAry(byte a, byte b, byte c, byte d)
		{
			ulong Total;
			Total = (ulong)a * 16777216 + (ulong)b * 65536 + (ulong)c * 256 + d;
			return Total;
		}
		/// <summary>
		/// Handles pulse-count replies with bytes 21–22 equal to 35 B2. Byte 25 selects the channel
		/// label; channel numbers other than 1–4 are ignored.
		/// </summary>
		private void UDPReceive_TestPulseCommand35B2ResponeEventHandler(object sender, NotifyCollectionChangedEventArgs e)
		{
			try
			{
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (object lst in e.NewItems)
					{
						if (lst != null)
						{
							if (lst is AppSession)
							{
								AppSession Session = (AppSession)lst;
								byte[] Data = Session.BytesData;
								if (Data[17] == EnergyModuleTmp.SubnetID && Data[18] == EnergyModuleTmp.DeviceID && Data[21] == 0x35 && Data[22] == 0xb2)
								{
									int c;
									// The four count bytes are joined as hexadecimal text and
									// parsed in base 16. For example, 00 00 01 00 gives 256.
									c = Convert.ToInt32("0x" + Data[26].ToString("X2") + Data[27].ToString("X2") + Data[28].ToString("X2") + Data[29].ToString("X2"), 16);

									switch (Data[25])
									{
										case 1:
											{
												this.lbPulse1.Text = c.ToString();

												break;
											}
										case 2:
											{
												this.lbPulse2.Text = c.ToString();

												break;
											}
										case 3:
											{
												this.lbPulse3.Text = c.ToString();

												break;
											}
										case 4:
											{
												this.lbPulse4.Text = c.ToString();

												break;
											}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}
		private void QueryDate_SureEvent(DateTime dateTime)
		{
			EnergyModuleTmp.HourDate = dateTime;
		}

        /// <summary>
        /// Rewrites the text as IsNumStringMode returns it for the range 0–65535. This change fires
        /// TextChanged, which stores the value in the meter unless isLoad is set.
        /// </summary>
        private void txtAlaram_Leave(object sender, EventArgs e)
        {
            this.txtAlaram.Text = ControlCommonFunction.IsNumStringMode(this.txtAlaram.Text, 0, 65535, null);
        }

        private void txtModbusAlarm_Leave(object sender, EventArgs e)
        {
            this.txtModbusAlarm.Text = ControlCommonFunction.IsNumStringMode(this.txtModbusAlarm.Text, 0, 65535, null);
        }

        /// <summary>
        /// An emptied unit cell is reset to "0". Setting the value fires CellValueChanged, which
        /// then stores RegisterAddress 0 in the meter.
        /// </summary>
        private void dgvPulse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clPulseUnit.Index)
            {
                if (dgvPulse[e.ColumnIndex, e.RowIndex].Value == null || dgvPulse[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                    dgvPulse[e.ColumnIndex, e.RowIndex].Value = "0";
            }
        }

        /// <summary>
        /// Empty slave and register cells are reset to "0" when editing ends, so these columns
        /// never keep an empty value.
        /// </summary>
        private void dgvModbus_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clModbusSlave.Index ||
                e.ColumnIndex == clModbusRegister.Index)
            {
                if (dgvModbus[e.ColumnIndex, e.RowIndex].Value == null || dgvModbus[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                    dgvModbus[e.ColumnIndex, e.RowIndex].Value = "0";
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                UDPReceive.CMD_D902Quene.CollectionChanged -= UDPReceive_mySpecialCommandD902ResponeEventHandler;
                UDPReceive.CMD_D908Quene.CollectionChanged -= UDPReceive_mySpecialCommandD908ResponeEventHandler;
                UDPReceive.CMD_D90AQuene.CollectionChanged -= UDPReceive_mySpecialCommandD90AResponeEventHandler;
                UDPReceive.CMD_D91AQuene.CollectionChanged -= UDPReceive_mySpecialCommandD91AResponeEventHandler;
                UDPReceive.CMD_35B2Quene.CollectionChanged -= UDPReceive_TestPulseCommand35B2ResponeEventHandler;
            }
            if (disposing && EnergyModuleTmp != null)
                EnergyModuleTmp.PropertyChanged -= new DeviceBasic.PropertyChangeDelegate(CurtainBasicTmp_PropertyChanged);
            base.Dispose(disposing);
        }
    }
}
