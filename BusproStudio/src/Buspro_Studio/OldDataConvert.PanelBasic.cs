/*
 * Maps one legacy Panel into the new PanelBasic model in a fixed order: display and timing
 * scalars, temperature broadcast and sleep bytes, other-info, button colours, dimmer and relay
 * channels, then the air-conditioner block with its slaves, sync list and IR codes, then floor
 * heating, and last the buttons and their targets. Source byte arrays are read at fixed offsets,
 * and most blocks are skipped when their source is null or too short, leaving defaults. The slave,
 * sync and IR steps all attach to the first AC entry created from DLPAC, and IR code matching
 * depends on the TemperatureUnit copied at the start.
 */
using DeviceCommon;
using RENVETO_Buspro_Setup_Tool;
using HotelACPanel = RENVETO_Buspro_Setup_Tool.HotelACPanel;
using System;
using System.Drawing;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Only PanelBasicTmp is written; PanelTmp is read. Most collections are appended to, so
        /// running this twice on the same PanelBasicTmp duplicates entries.
        /// </summary>
        private static void ConverPanelBsicDataFunction(ProjectStruct project, Panel PanelTmp, PanelBasic PanelBasicTmp)
        {
			PanelBasicTmp.BackBrightness = PanelTmp.Backlight;//背光的亮度。
			PanelBasicTmp.IndicatorBrightness = PanelTmp.Ledlight;//LED的亮度。
			PanelBasicTmp.IRReceiveEnable = PanelTmp.IRON;//红外接收命令是否可用
			PanelBasicTmp.MinDimmingValue = PanelTmp.LlimitDimmer;//面板最小调光值
			PanelBasicTmp.LockButton = PanelTmp.LockKeys;//长按锁定按键功能
			PanelBasicTmp.LongPressTime = PanelTmp.LTime;//长按的时间
			PanelBasicTmp.DoubleClickTime = PanelTmp.DTime;//双击的时间
			PanelBasicTmp.TimeFormat = PanelTmp.bytTimeFormat;//时间显示格式
			PanelBasicTmp.DateFormat = PanelTmp.bytDateFormat;//日期显示格式
			PanelBasicTmp.TemperatureUnit = PanelTmp.bytTempType; //温度单位,摄氏度（°C）或华氏度（°F）
			PanelBasicTmp.TimeFontSize = PanelTmp.TimeFontSize;//时间显示字体
			PanelBasicTmp.TemperatureSource = PanelTmp.TemperatureSource;//温度来源，内置传感器或者外置传感器
			// isHasIRSensorEnable is only ever set to true here, never cleared, so a value already
			// true stays true.
			if (PanelBasicTmp.isHasIRSensorSensitivity || NormalPanelDeviceTypeList.withNearbySensorPanleDeviceType.Contains(PanelBasicTmp.DeviceType) || DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
			{
				PanelBasicTmp.isHasIRSensorEnable = true;
			}
			// Each field is read only when the array reaches its index. A 3-byte array sets the
			// flag, enable and subnet but leaves device and compensation untouched.
			if (PanelTmp.arayTempBroadCast != null && PanelTmp.arayTempBroadCast.Length > 0)
			{
				if (PanelTmp.arayTempBroadCast.Length > 0) PanelBasicTmp.isHasBroadcastTemperature = PanelTmp.arayTempBroadCast[0] == 1;//是否有传感器温度广播
				if (PanelTmp.arayTempBroadCast.Length > 1) PanelBasicTmp.BroadcastEnable = PanelTmp.arayTempBroadCast[1];//温度广播使能
				if (PanelTmp.arayTempBroadCast.Length > 2) PanelBasicTmp.BroadcastSubnetID = PanelTmp.arayTempBroadCast[2];//温度广播子网号
				if (PanelTmp.arayTempBroadCast.Length > 3) PanelBasicTmp.BroadcastDeviceID = PanelTmp.arayTempBroadCast[3];//温度广播设备编号
				if (PanelTmp.arayTempBroadCast.Length > 4) PanelBasicTmp.BroadcastCompensation = PanelTmp.arayTempBroadCast[4];//温度补偿
			}
			// Byte 0 is skipped, so a 1-byte array adds nothing; a 4-byte array adds bytes 1, 2
			// and 3.
			if (PanelTmp.araySleep != null && PanelTmp.araySleep.Length > 1)//休眠模式
			{
				for (int i = 1; i < PanelTmp.araySleep.Length; i++)
				{
					PanelBasicTmp.SleepGroupList.Add(PanelTmp.araySleep[i]);
				}
			}

			if (PanelTmp.arayAnalogBroadcastInfo != null && PanelTmp.arayAnalogBroadcastInfo.Length > 0)//温度广播数据
			{
				for (int i = 0; i < PanelTmp.arayAnalogBroadcastInfo.Length; i++)
				{
					PanelBasicTmp.AnalogInfoBroadcastsetting.Add(PanelTmp.arayAnalogBroadcastInfo[i]);
				}
			}
			PanelBasicTmp.BacklightSleeporNormal = PanelTmp.BacklightSleeporNormal;
			PanelBasicTmp.BacklightNormalBrightness = PanelTmp.BacklightNormalBrightness;
			PanelBasicTmp.BacklightSleepDelay = PanelTmp.BacklightSleepDelay;
			PanelBasicTmp.FYPanleTempAndHumidityDisplayType = PanelTmp.displayEnableVlaue;
			PanelBasicTmp.FYPanleTempAndHumidityDisplayEnable = PanelTmp.displayFunctionEnable;
			// bytChn[0] acts as a level: 1 enables protection only, while 2 or more enables both
			// protection and dimming memory.
			if (PanelTmp.bytChn != null && PanelTmp.bytChn.Length >= 3)//无线按钮的保护温度
			{
				PanelBasicTmp.isHaveWirelessBaseProtection = PanelTmp.bytChn[0] >= 1;//无线按钮是否有保护温度
				PanelBasicTmp.isHaveWirelessBaseDimmingMemory = PanelTmp.bytChn[0] >= 2;//无线按钮是否有调光记忆
				PanelBasicTmp.WirelessBaseProtectionTemp = PanelTmp.bytChn[1];
				PanelBasicTmp.WirelessBaseDimmingMemory = PanelTmp.bytChn[2];
			}
			// Called after the basic fields are set. Its FZLanguageChoose can later be replaced
			// for HotelACPanel, and its page bytes land ahead of the OLED SwitchPageTime added
			// below.
			ConverPanelOtherInfoFunction(PanelTmp.otherInfo, PanelBasicTmp);
			if (NormalPanelDeviceTypeList.minWirelessOLEDDeviceType.Contains(PanelBasicTmp.DeviceType))
			{
				if (PanelTmp.isHasSwitchPageInOLED)
				{
					PanelBasicTmp.PageEnableList.Add(PanelTmp.SwitchPageTime);
				}
			}
			if (PanelTmp.arayButtonColor != null && PanelTmp.arayButtonColor.Length > 0)
			{
				// Six bytes per button, ON RGB then OFF RGB. A 14-byte array gives 2 entries with
				// PageID=LoopID 1 and 2, and bytes 12 and 13 are ignored.
				int iCount = PanelTmp.arayButtonColor.Length / 6;
				for (int i = 0; i < iCount; i++)
				{
					if (PanelTmp.arayButtonColor.Length > i * 6 + 5)
					{
						ButtonColorInfo myColor = new ButtonColorInfo();
						myColor.PageID = myColor.LoopID = Convert.ToByte(i + 1);
						myColor.ONColor = Color.FromArgb(PanelTmp.arayButtonColor[i * 6 + 0], PanelTmp.arayButtonColor[i * 6 + 1], PanelTmp.arayButtonColor[i * 6 + 2]);
						myColor.OFFColor = Color.FromArgb(PanelTmp.arayButtonColor[i * 6 + 3], PanelTmp.arayButtonColor[i * 6 + 4], PanelTmp.arayButtonColor[i * 6 + 5]);
						PanelBasicTmp.ButtonColorInfoList.Add(myColor);
					}
				}
			}
			if (PanelTmp.arayButtonColorForMPTL != null && PanelTmp.arayButtonColorForMPTL.Length > 0)//单页多按键显示
			{
				// The multi-button format replaces anything built from arayButtonColor above.
				PanelBasicTmp.ButtonColorInfoList.Clear();
				//快捷按键
				if (!DLPPanelDeviceTypeList.ZenroviaDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					// Bytes 1 to 8 are the shortcut links and need at least 9 bytes; this step is
					// skipped for Zenrovia types.
					if (PanelTmp.arayButtonColorForMPTL.Length > 8)
					{
						for (int i = 1; i <= 8; i++)
							PanelBasicTmp.ShortcutLink.Add(PanelTmp.arayButtonColorForMPTL[i]);
					}
				}
				// Byte 0 gives the page count m. Page data starts at offset 9, after the count and
				// the 8 shortcut bytes. Each page spans 54 bytes, which is 9 buttons of 6 bytes.
				// count is the last button index, so 9 buttons are read per page normally, 7 for
				// minFZ types and 5 for Zenrovia types. Zenrovia reads one page from offset 0.
				int m = PanelTmp.arayButtonColorForMPTL[0];
				int n = 9;
				byte count = 8;
				if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					count = 6;
				}
				if (DLPPanelDeviceTypeList.ZenroviaDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					m = 1;
					n = 0;
					count = 4;
				}
				//面板按键
				for (int i = 1; i <= m; i++)
				{
					for (byte j = 0; j <= count; j++)
					{
						// Example with n=9, page i=2, button j=3: base is 9+54+18=81, ON takes
						// bytes 81–83 and OFF takes 84–86, and the entry is skipped if the array
						// has 86 or fewer bytes. LoopID starts at 0 here, unlike the 1-based IDs
						// above.
						if (PanelTmp.arayButtonColorForMPTL.Length > n + 5 + 54 * (i - 1) + j * 6)
						{
							ButtonColorInfo myColor = new ButtonColorInfo();
							myColor.PageID = (byte)i;
							myColor.LoopID = j;
							myColor.ONColor = Color.FromArgb(PanelTmp.arayButtonColorForMPTL[n + 0 + 54 * (i - 1) + j * 6], PanelTmp.arayButtonColorForMPTL[n + 1 + 54 * (i - 1) + j * 6], PanelTmp.arayButtonColorForMPTL[n + 2 + 54 * (i - 1) + j * 6]);
							myColor.OFFColor = Color.FromArgb(PanelTmp.arayButtonColorForMPTL[n + 3 + 54 * (i - 1) + j * 6], PanelTmp.arayButtonColorForMPTL[n + 4 + 54 * (i - 1) + j * 6], PanelTmp.arayButtonColorForMPTL[n + 5 + 54 * (i - 1) + j * 6]);
							PanelBasicTmp.ButtonColorInfoList.Add(myColor);
						}
					}
				}
			}
			if (PanelTmp.arayRGBMode != null && PanelTmp.arayRGBMode.Length > 0)
			{
				for (int i = 0; i < PanelTmp.arayRGBMode.Length; i += 1)
				{
					// Byte i goes to the first entry whose LoopID is i+1. With multi-page colours,
					// only the first page's matching entry receives it. A byte with no matching
					// entry is dropped, and LoopID 0 entries never get a mode.
					var buttonColorInfo = PanelBasicTmp.ButtonColorInfoList.Where(p => p.LoopID == i + 1).FirstOrDefault();
					if (buttonColorInfo != null) buttonColorInfo.ColorMode = PanelTmp.arayRGBMode[i];
				}
			}
			if (PanelTmp.arayButtonLightType != null && PanelTmp.arayButtonLightType.Length > 0)
			{
				for (int i = 0; i < PanelTmp.arayButtonLightType.Length; i += 1)
				{
					// Same LoopID matching as the colour modes above: first match only, unmatched
					// bytes dropped.
					var chn = PanelBasicTmp.ButtonColorInfoList.Where(p => p.LoopID == i + 1).FirstOrDefault();
					if (chn != null) chn.ColorType = PanelTmp.arayButtonLightType[i];
				}
			}
			if (PanelTmp.arayButtonSensitiVity != null && PanelTmp.arayButtonSensitiVity.Length > 0)
			{
				for (int csm = 0; csm < PanelTmp.arayButtonSensitiVity.Length; csm++)
				{
					PanelBasicTmp.SensitivityList.Add(PanelTmp.arayButtonSensitiVity[csm]);
				}
			}
			if (PanelTmp.myPanelDim != null && PanelTmp.myPanelDim.Length > 0)
			{
				for (int dis = 0; dis < PanelTmp.myPanelDim.Length; dis++)
				{
					if (PanelTmp.myPanelDim[dis] != null)
					{
						var item = PanelTmp.myPanelDim[dis];
						LightBasic PanelDim = new LightDimmer(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
						PanelDim.LoopID = item.ID;
						PanelDim.Name = item.Remark;
						// Convert.ToByte throws OverflowException outside 0–255. Values out of
						// range are therefore skipped, and the property keeps whatever the
						// LightDimmer constructor gave it.
						if (0 <= item.MinValue && item.MinValue <= 255)//向下取值检查
							PanelDim.Minimum = Convert.ToByte(item.MinValue);
						if (0 <= item.MaxValue && item.MaxValue <= 255)//向上取值检查
							PanelDim.MaxLimit = Convert.ToByte(item.MaxValue);
						if (0 <= item.MaxLevel && item.MaxLevel <= 255)//向上取值检查
							PanelDim.MaxLevel = Convert.ToByte(item.MaxLevel);
						PanelBasicTmp.myLightDimmerList.Add(PanelDim);
					}
				}
			}
			if (PanelTmp.arayButtonGroup != null && PanelTmp.arayButtonGroup.Length > 0)//按钮的组合
			{
				for (int ilw = 0; ilw < PanelTmp.arayButtonGroup.Length; ilw++) { PanelBasicTmp.ButtonCombination.Add(PanelTmp.arayButtonGroup[ilw]); }
			}
			if (PanelBasicTmp is DLPPanel)
			{
				// Double-click bytes go into the same ButtonCombination list, after the group
				// bytes, and only when the target is a DLPPanel.
				if (PanelTmp.arayKeyDouble != null && PanelTmp.arayKeyDouble.Length > 0)//按钮的双击
				{
					for (int ima = 0; ima < PanelTmp.arayKeyDouble.Length; ima++) { PanelBasicTmp.ButtonCombination.Add(PanelTmp.arayKeyDouble[ima]); }
				}
			}
			if (PanelTmp is HotelACPanel)//酒店空调
			{
				// Replaces the language already taken from otherInfo.
				PanelBasicTmp.FZLanguageChoose = (PanelTmp as HotelACPanel).LanguageIndex; ;
			}
			if (PanelTmp.LocalColorList != null && PanelTmp.LocalColorList.Count > 0)//面板按键开关灯的颜色
			{
				foreach (byte[] item in PanelTmp.LocalColorList)
				{
					// Layout per entry: [0] loop, [1..3] ON RGB, [4..6] OFF RGB. Shorter entries
					// are skipped. These go to FyPanelLocalColor, not ButtonColorInfoList.
					if (item.Length >= 7)
					{
						ButtonColorInfo myColor = new ButtonColorInfo();
						myColor.LoopID = item[0];
						myColor.ONColor = Color.FromArgb(item[1], item[2], item[3]);
						myColor.OFFColor = Color.FromArgb(item[4], item[5], item[6]);
						PanelBasicTmp.FyPanelLocalColor.Add(myColor);
					}
				}
			}
			if (PanelTmp.myBacklightChannelInfo != null && PanelTmp.myBacklightChannelInfo.Count > 0)//面板按键开关灯状态
			{
				for (int imj = 0; imj < PanelTmp.myBacklightChannelInfo.Count; imj++)
				{
					if (PanelTmp.myBacklightChannelInfo[imj] != null)
					{
						var item = PanelTmp.myBacklightChannelInfo[imj];
						// Only the ON colour is filled in; OFFColor keeps its default.
						ButtonColorInfo BackColor = new ButtonColorInfo();
						BackColor.LoopID = item.bytChannelID;
						BackColor.ONColor = Color.FromArgb(item.bytR, item.bytG, item.bytB);
						PanelBasicTmp.BackChannelLightColor.Add(BackColor);
					}
				}
			}
			if (PanelTmp.baseRelay != null && PanelTmp.baseRelay.relayChns != null && PanelTmp.baseRelay.relayChns.Count > 0)//内置继电器
			{
				foreach (var item in PanelTmp.baseRelay.relayChns)
				{
					if (item != null)
					{
						// Relay channels are stored as LightDimmer entries in the same
						// myLightDimmerList as the dimmer channels. OnDelay is kept, and OFFDelay
						// is written into ProtectDelay.
						LightBasic PanelDim = new LightDimmer(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
						PanelDim.LoopID = item.ID;
						PanelDim.Name = item.Remark;
						if (0 <= item.OnDelay && item.OnDelay <= 255)//向下取值检查
							PanelDim.OnDelay = Convert.ToByte(item.OnDelay);
						if (0 <= item.OFFDelay && item.OFFDelay <= 255)//向下取值检查
							PanelDim.ProtectDelay = Convert.ToByte(item.OFFDelay);
						PanelBasicTmp.myLightDimmerList.Add(PanelDim);
					}
				}
			}
			if (PanelTmp.baseDimmer != null && PanelTmp.baseDimmer.dimmerChns != null && PanelTmp.baseDimmer.dimmerChns.Count > 0)//内置调光
			{
				foreach (var item in PanelTmp.baseDimmer.dimmerChns)
				{
					if (item != null)
					{
						LightBasic PanelDim = new LightDimmer(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
						PanelDim.LoopID = item.ID;
						PanelDim.Name = item.Remark;
						if (0 <= item.MinValue && item.MinValue <= 255)//向下取值检查
							PanelDim.Minimum = Convert.ToByte(item.MinValue);
						if (0 <= item.MaxValue && item.MaxValue <= 255)//向上取值检查
							PanelDim.MaxLimit = Convert.ToByte(item.MaxValue);
						if (0 <= item.MaxLevel && item.MaxLevel <= 255)//向上取值检查
							PanelDim.MaxLevel = Convert.ToByte(item.MaxLevel);
						PanelBasicTmp.myLightDimmerList.Add(PanelDim);
					}
				}
			}
			//空调控制
			if (PanelTmp.DLPAC != null)
			{
				// Only one AC entry is created, with LoopID 1. The slave, sync and IR steps below
				// all use myPanelACList[0], so they need this block to have run.
				PanelAC myPanelAc = new PanelAC(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
				myPanelAc.LoopID = 1;
				// Enable is only ever set to 1; a false IsEnable leaves the constructor's value.
				if (PanelTmp.DLPAC.IsEnable) myPanelAc.Enable = 1;
				if (PanelTmp.DLPAC.MyHVAC != null)
				{
					myPanelAc.HVACSubnetID = PanelTmp.DLPAC.MyHVAC.SubnetID;
					myPanelAc.HVACDevID = PanelTmp.DLPAC.MyHVAC.DeviceID;
				}
				myPanelAc.ACNum = PanelTmp.DLPAC.ACNo;
				myPanelAc.ControlWays = PanelTmp.DLPAC.ACType;
				myPanelAc.PowerONStatus = PanelTmp.DLPAC.AcPowerOn;
				myPanelAc.IRAutoControl = PanelTmp.DLPAC.bytAutoControl;
				myPanelAc.SendIRWhenPowerOn = PanelTmp.DLPAC.bytIRON;
				myPanelAc.IRACEnable = PanelTmp.DLPAC.bytSendIR;
				myPanelAc.ControlACRunning = PanelTmp.DLPAC.bytRunMode;
				if (PanelTmp.DLPAC.bytAryWind != null && PanelTmp.DLPAC.bytAryWind.Length > 0)
				{
					for (int i = 0; i < PanelTmp.DLPAC.bytAryWind.Length; i++) myPanelAc.FanSpeedChoose.Add(PanelTmp.DLPAC.bytAryWind[i]);
				}
				if (PanelTmp.DLPAC.bytAryMode != null && PanelTmp.DLPAC.bytAryMode.Length > 0)
				{
					for (int i = 0; i < PanelTmp.DLPAC.bytAryMode.Length; i++) myPanelAc.ModeChoose.Add(PanelTmp.DLPAC.bytAryMode[i]);
				}
				myPanelAc.PowerSaveEnable = PanelTmp.DLPAC.bytSavePower;
				myPanelAc.SwingEnable = PanelTmp.DLPAC.bytWind;
				if (PanelTmp.DLPAC.bytTempArea != null && PanelTmp.DLPAC.bytTempArea.Length > 0)
				{
					//老数据误用了这个字段[7]---地暖除霜
					for (int i = 0; i < 6; i++)
					{
						if (PanelTmp.DLPAC.bytTempArea.Length > i) myPanelAc.TeamperatureRange.Add(PanelTmp.DLPAC.bytTempArea[i]);
					}
					if (PanelTmp.DLPAC.bytTempArea.Length > 8)
					{
						myPanelAc.TeamperatureRange.Add(PanelTmp.DLPAC.bytTempArea[7]);
						myPanelAc.TeamperatureRange.Add(PanelTmp.DLPAC.bytTempArea[8]);
					}
					else
					if (PanelTmp.DLPAC.bytTempArea.Length > 7)
					{
						myPanelAc.TeamperatureRange.Add(PanelTmp.DLPAC.bytTempArea[6]);
						myPanelAc.TeamperatureRange.Add(PanelTmp.DLPAC.bytTempArea[7]);
					}
				}
				myPanelAc.SensorType = PanelTmp.DLPAC.bytTempSensor;
				if (PanelTmp.DLPAC.TempSensors != null && PanelTmp.DLPAC.TempSensors.Length > 0)
				{
					// Four bytes per sensor: enable, subnet, device and channel. A 10-byte array
					// gives 2 sensors and ignores the last 2 bytes.
					int iCount = PanelTmp.DLPAC.TempSensors.Length / 4;
					for (int i = 0; i < iCount; i++)
					{
						if (PanelTmp.DLPAC.TempSensors.Length > i * 4 + 3)
						{
							PanelAC.SensorInfo myInfo = new PanelAC.SensorInfo(project.ProjectGuid);
							myInfo.Enable = PanelTmp.DLPAC.TempSensors[i * 4];
							myInfo.SubnetID = PanelTmp.DLPAC.TempSensors[i * 4 + 1];
							myInfo.DeviceID = PanelTmp.DLPAC.TempSensors[i * 4 + 2];
							myInfo.ChannelID = PanelTmp.DLPAC.TempSensors[i * 4 + 3];
							myPanelAc.mySensorInfo.Add(myInfo);
						}
					}
				}
				// This replaces the broadcast subnet and device taken from arayTempBroadCast.
				// Enable is forced to 1 only when IsBrdTemp is set; otherwise the earlier value
				// stays.
				if (PanelTmp.DLPAC.BrdDev != null)
				{
					if (PanelTmp.DLPAC.IsBrdTemp) PanelBasicTmp.BroadcastEnable = 1;
					PanelBasicTmp.BroadcastSubnetID = PanelTmp.DLPAC.BrdDev.SubnetID;
					PanelBasicTmp.BroadcastDeviceID = PanelTmp.DLPAC.BrdDev.DeviceID;
				}
				// The panel's own AdjustValue is the default; HotelACPanel uses the value held in
				// DLPAC instead.
				myPanelAc.TemperatureCompensation = PanelTmp.AdjustValue;
				if (PanelTmp is HotelACPanel) myPanelAc.TemperatureCompensation = PanelTmp.DLPAC.AdjustValue;
				PanelBasicTmp.TemperatureDisplayUnitType = PanelTmp.DLPAC.TemperatureDisplayType;
				// At least 10 bytes are needed; a shorter array leaves all ten fields at their
				// defaults.
				if (PanelTmp.DLPAC.arayControl != null && PanelTmp.DLPAC.arayControl.Length > 9)
				{
					myPanelAc.Power = PanelTmp.DLPAC.arayControl[0];
					myPanelAc.CoolTemperature = PanelTmp.DLPAC.arayControl[1];
					myPanelAc.ModeAndSpeed = PanelTmp.DLPAC.arayControl[2];
					myPanelAc.ACLock = PanelTmp.DLPAC.arayControl[3];
					myPanelAc.CurrentTemperature = PanelTmp.DLPAC.arayControl[4];
					myPanelAc.HeatTemperature = PanelTmp.DLPAC.arayControl[5];
					myPanelAc.CurrentRunningStatus = PanelTmp.DLPAC.arayControl[6];
					myPanelAc.AutoTemperature = PanelTmp.DLPAC.arayControl[7];
					myPanelAc.ChuShiTemperature = PanelTmp.DLPAC.arayControl[8];
					myPanelAc.ShaoFanMode = PanelTmp.DLPAC.arayControl[9];
				}
				// For these types, the named fields overwrite the arayControl values.
				// ModeAndSpeed, ACLock and CurrentRunningStatus keep what arayControl gave.
				if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DLPPanelDeviceTypeList.mintDLPwithAcControlHighPrecision.Contains(PanelBasicTmp.DeviceType))//新风面板
				{
					myPanelAc.Power = PanelTmp.DLPAC.ACSwitch;
					myPanelAc.CoolTemperature = PanelTmp.DLPAC.CoolingTemp;
					myPanelAc.HeatTemperature = PanelTmp.DLPAC.HeatingTemp;
					myPanelAc.AutoTemperature = PanelTmp.DLPAC.AutoTemp;
					myPanelAc.ChuShiTemperature = PanelTmp.DLPAC.DryTemp;
					myPanelAc.EnviroACMode = PanelTmp.DLPAC.ACMode;
					myPanelAc.EnviroACFanSpeed = PanelTmp.DLPAC.ACWind;
					myPanelAc.ShaoFanMode = PanelTmp.DLPAC.ACFanEnable;
					myPanelAc.EnviroWorkingMode = PanelTmp.DLPAC.WorkingMode;
					myPanelAc.EnviroWorkingWind = PanelTmp.DLPAC.WorkingWind;
					myPanelAc.EnviroWorkingFan = PanelTmp.DLPAC.WorkingFan;
					myPanelAc.CurrentTemperature = PanelTmp.DLPAC.EnviromentTemp;
				}
				myPanelAc.DecimalCurrentTemperature = PanelTmp.DLPAC.EnviromentTempDecimal;
				myPanelAc.DecimalCoolTemperature = PanelTmp.DLPAC.CoolingTempDecimal;
				myPanelAc.DecimalHeatTemperature = PanelTmp.DLPAC.HeatingTempDecimal;
				myPanelAc.DecimalChuShiTemperature = PanelTmp.DLPAC.DryTempDecimal;
				myPanelAc.DecimalAutoTemperature = PanelTmp.DLPAC.AutoTempDecimal;
				PanelBasicTmp.myPanelACList.Add(myPanelAc);
				// The floor-heating limits are written onto the AC entry after it is added. DLPFH
				// is converted again below into its own PanelFH entry.
				if (PanelTmp.DLPFH != null)
				{
					myPanelAc.FhLowLimit = PanelTmp.DLPFH.minTemp;
					myPanelAc.FhHighLimit = PanelTmp.DLPFH.maxTemp;
				}
			}
			//从机
			if (PanelTmp.AdditionalACList != null && PanelBasicTmp.myPanelACList.Count > 0)//附加空调从机
			{
				var acInfo = PanelBasicTmp.myPanelACList[0];
				foreach (byte[] item in PanelTmp.AdditionalACList)
				{
					if (item.Length >= 4)
					{
						PanelAC.ACSlaveInfo myInfo = new PanelAC.ACSlaveInfo(project.ProjectGuid);
						myInfo.ID = item[0];
						myInfo.Enable = item[1];
						myInfo.SubnetID = item[2];
						myInfo.DeviceID = item[3];
						acInfo.ACSlaveInfoList.Add(myInfo);
					}
				}
			}
			//同步控制
			if (PanelTmp.araySysChronous != null && PanelBasicTmp.myPanelACList.Count > 0)//同步控制
			{
				var acInfo = PanelBasicTmp.myPanelACList[0];
				foreach (byte[] item in PanelTmp.araySysChronous)
				{
					if (item != null && item.Length > 0)
					{
						// Every item overwrites SynchronousEnable, so the last non-empty item
						// decides it.
						acInfo.SynchronousEnable = item[0];
						// Pair i reads bytes 1+2i and 2+2i and needs length above 2+2i. A 5-byte
						// item gives 2 slaves, from bytes 1–2 and 3–4.
						for (int i = 0; i < 8; i++)
						{
							if (item.Length > 2 + 2 * i)
							{
								PanelAC.ACSlaveInfo myInfo = new PanelAC.ACSlaveInfo(project.ProjectGuid);
								myInfo.SubnetID = item[1 + 2 * i];
								myInfo.DeviceID = item[2 + 2 * i];
								acInfo.ACSynchronousList.Add(myInfo);
							}
						}
					}
				}
			}
			//空调遥控控制
			if (PanelTmp.InfraredList != null && PanelBasicTmp.myPanelACList.Count > 0 && PanelTmp.InfraredList.Count > 0)
			{
				var acInfo = PanelBasicTmp.myPanelACList[0];
				foreach (byte[] item in PanelTmp.InfraredList)
				{
					// Items need at least 9 bytes: key, id, type, subnet, device and four
					// parameters.
					if (item.Length > 8)
					{
						ControlTargets myTarget = new ControlTargets(project.ProjectGuid, acInfo.FunctionGuid);
						myTarget.ACIRID = Convert.ToByte(acInfo.LoopID);
						myTarget.KeyID = item[0];
						myTarget.ID = item[1];
						myTarget.Type = item[2];
						myTarget.SubnetID = item[3];
						myTarget.DeviceID = item[4];
						myTarget.Param1 = item[5];
						myTarget.Param2 = item[6];
						myTarget.Param3 = item[7];
						myTarget.Param4 = item[8];
						//面板空调红外设置
						byte intFunctionNum = 42;
						if (NormalPanelDeviceTypeList.mintHotelACDeviceTypeInfraredWithOld.Contains(PanelBasicTmp.DeviceType))
						{
							intFunctionNum = 23;
						}
						else if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(PanelBasicTmp.DeviceType))
						{
							intFunctionNum = 18;
						}
						else if (Rs232DeviceTypeList.RENVETORs232DeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							intFunctionNum = 35;
						}
						// Slots are tried in order. The first slot whose range holds the code sets
						// FunctionID, and break stops the search. A code that fits no slot is
						// dropped, so the target is never added.
						for (byte i = 0; i < intFunctionNum; i++)
						{
							int Min = 0;
							int Max = 0;
							//新面板红外按键对比
							if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
								|| HotelACPanelDeviceTypeList.mintHotelNewACDeviceType.Contains(PanelBasicTmp.DeviceType)
								|| NormalPanelDeviceTypeList.minWirelessOLEDDeviceType.Contains(PanelBasicTmp.DeviceType)
								|| EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType)
								|| MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(PanelBasicTmp.DeviceType)
								|| Rs232DeviceTypeList.RENVETORs232DeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								// A TemperatureUnit other than 0 or 1 leaves Min=Max=0 in the
								// temperature slots. Device types in neither list get Min=Max=0
								// for every slot, so only code 0 matches there, as FunctionID 0.
								if (i == 0)//开关
								{
									Min = 0x000;
									Max = 0x000;
								}
								else if (1 <= i && i <= 8)//制冷1-8
								{
									// Unit 0 spans 31 codes per slot and unit 1 spans 55. Example
									// slot i=2 with unit 0: Min=1+55=56 and Max=31+55=86.
									if (PanelBasicTmp.TemperatureUnit == 0)
									{
										if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(PanelBasicTmp.DeviceType))
										{
											Min = 0x011 + (i - 1) * 55;
											Max = 0x01F + (i - 1) * 55;
										}
										else
										{
											Min = 0x001 + (i - 1) * 55;
											Max = 0x01F + (i - 1) * 55;
										}
									}
									else if (PanelBasicTmp.TemperatureUnit == 1)
									{
										Min = 0x001 + (i - 1) * 55;
										Max = 0x037 + (i - 1) * 55;
									}
								}
								else if (9 <= i && i <= 12)//模式9-12
								{
									// One code per slot: i=9 gives 0x1B9, and i=12 gives 0x1B9+3.
									Min = 0x1B9 + i - 9;
									Max = 0x1B9 + i - 9;
								}
								else if (13 <= i && i <= 25)//制热13-25
								{
									if (PanelBasicTmp.TemperatureUnit == 0)
									{
										if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(PanelBasicTmp.DeviceType))
										{
											Min = 0x1CD + (i - 13) * 55;
											Max = 0x1DB + (i - 13) * 55;
										}
										else
										{
											Min = 0x1BD + (i - 13) * 55;
											Max = 0x1DB + (i - 13) * 55;
										}
									}
									else if (PanelBasicTmp.TemperatureUnit == 1)
									{
										Min = 0x1BD + (i - 13) * 55;
										Max = 0x1F3 + (i - 13) * 55;
									}
								}
								else if (26 <= i && i <= 29)//模式26-29
								{
									Min = 0x488 + i - 26;
									Max = 0x488 + i - 26;
								}
								else if (30 <= i && i <= 34)//制冷30-34
								{
									if (PanelBasicTmp.TemperatureUnit == 0)
									{
										Min = 0x48C + (i - 30) * 55;
										Max = 0x4AA + (i - 30) * 55;
									}
									else if (PanelBasicTmp.TemperatureUnit == 1)
									{
										Min = 0x48C + (i - 30) * 55;
										Max = 0x4C2 + (i - 30) * 55;
									}
								}
								else //风速35-37
								{
									// This branch also catches i from 35 up to the slot limit, so
									// with 42 slots i=41 gives 0x59F+6.
									Min = 0x59F + i - 35;
									Max = 0x59F + i - 35;
								}
							}
							//老面板红外按键对比
							else if (NormalPanelDeviceTypeList.mintHotelACDeviceTypeInfraredWithOld.Contains(PanelBasicTmp.DeviceType))
							{
								if (i == 0)
								{
									Min = 0x000;
									Max = 0x000;
								}
								else if (1 <= i && i <= 8)
								{
									if (PanelBasicTmp.TemperatureUnit == 0)
									{
										Min = 0x001 + (i - 1) * 55;
										Max = 0x01F + (i - 1) * 55;
									}
									else if (PanelBasicTmp.TemperatureUnit == 1)
									{
										Min = 0x001 + (i - 1) * 55;
										Max = 0x037 + (i - 1) * 55;
									}
								}
								else if (9 <= i && i <= 12)
								{
									// Gives the same codes as the new-panel mode slots; i=9 gives
									// 0x1B0+9=0x1B9.
									Min = 0x1B0 + i;
									Max = 0x1B0 + i;
								}
								else if (13 <= i && i <= 16)
								{
									if (PanelBasicTmp.TemperatureUnit == 0)
									{
										Min = 0x1BD + (i - 13) * 55;
										Max = 0x1DB + (i - 13) * 55;
									}
									else if (PanelBasicTmp.TemperatureUnit == 1)
									{
										Min = 0x1BD + (i - 13) * 55;
										Max = 0x1F3 + (i - 13) * 55;
									}
								}
								else//17-21
								{
									// Covers slots 17 to 22 when 23 slots are tried.
									Min = 0x288 + i;
									Max = 0x288 + i;
								}
							}
							//红外大小范围检验
							if (Min <= (Convert.ToInt32(myTarget.KeyID) * 256 + myTarget.ID) && (Convert.ToInt32(myTarget.KeyID) * 256 + myTarget.ID) <= Max)
							{
								myTarget.FunctionID = i;
								acInfo.myIRAClist.Add(myTarget);
								break;
							}
						}
					}
				}
			}
			///地暖采暖空调
			if (PanelTmp.DLPFH != null)
			{
				// One floor-heating entry is created per panel, with LoopID 1.
				var FHInfo = new PanelFH(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
				FHInfo.LoopID = 1;
				FHInfo.Enable = PanelTmp.DLPFH.HeatEnable;
				FHInfo.TemperatureSourceType = PanelTmp.DLPFH.SourceTemp;
				if (PanelTmp.DLPFH.OutDoorParam != null && PanelTmp.DLPFH.OutDoorParam.Length > 0)
				{
					// Outdoor sensors become IDs 1 and 2, and source sensors become IDs 3 and 4.
					// The second sensor of each needs at least 8 bytes, the first at least 4.
					// Source sensors are read only when OutDoorParam is non-empty.
					for (byte i = 1; i <= 2; i++)
					{
						if (PanelTmp.DLPFH.OutDoorParam.Length > (3 + 4 * (i - 1)))
						{
							var tempSensor = new PanelAC.SensorInfo(project.ProjectGuid);
							tempSensor.ID = i;
							tempSensor.Enable = PanelTmp.DLPFH.OutDoorParam[0 + 4 * (i - 1)];
							tempSensor.SubnetID = PanelTmp.DLPFH.OutDoorParam[1 + 4 * (i - 1)];
							tempSensor.DeviceID = PanelTmp.DLPFH.OutDoorParam[2 + 4 * (i - 1)];
							tempSensor.ChannelID = PanelTmp.DLPFH.OutDoorParam[3 + 4 * (i - 1)];
							FHInfo.mySensorInfo.Add(tempSensor);
						}
					}
					for (byte i = 1; i <= 2; i++)
					{
						if (PanelTmp.DLPFH.SourceParam.Length > (3 + 4 * (i - 1)))
						{
							var tempSensor = new PanelAC.SensorInfo(project.ProjectGuid);
							tempSensor.ID = Convert.ToByte(i + 2);
							tempSensor.Enable = PanelTmp.DLPFH.SourceParam[0 + 4 * (i - 1)];
							tempSensor.SubnetID = PanelTmp.DLPFH.SourceParam[1 + 4 * (i - 1)];
							tempSensor.DeviceID = PanelTmp.DLPFH.SourceParam[2 + 4 * (i - 1)];
							tempSensor.ChannelID = PanelTmp.DLPFH.SourceParam[3 + 4 * (i - 1)];
							FHInfo.mySensorInfo.Add(tempSensor);
						}
					}

				}
				FHInfo.PIDEnable = PanelTmp.DLPFH.PIDEnable;
				FHInfo.OutputType = PanelTmp.DLPFH.OutputType;
				FHInfo.MinPWM = PanelTmp.DLPFH.minPWM;
				FHInfo.MaxPWM = PanelTmp.DLPFH.maxPWM;
				FHInfo.WorkSpeed = PanelTmp.DLPFH.Speed;
				FHInfo.WorkCycle = PanelTmp.DLPFH.Cycle;
				if (PanelTmp.DLPFH.ModeAry.Length >= 5)
				{
					// Each of the first five ModeAry bytes that is at least 1 passes its index, 0
					// to 4, to CommonFunction.SetBit on ModeChoose.
					if (PanelTmp.DLPFH.ModeAry[0] >= 1) FHInfo.ModeChoose = CommonFunction.SetBit(FHInfo.ModeChoose, 0);
					if (PanelTmp.DLPFH.ModeAry[1] >= 1) FHInfo.ModeChoose = CommonFunction.SetBit(FHInfo.ModeChoose, 1);
					if (PanelTmp.DLPFH.ModeAry[2] >= 1) FHInfo.ModeChoose = CommonFunction.SetBit(FHInfo.ModeChoose, 2);
					if (PanelTmp.DLPFH.ModeAry[3] >= 1) FHInfo.ModeChoose = CommonFunction.SetBit(FHInfo.ModeChoose, 3);
					if (PanelTmp.DLPFH.ModeAry[4] >= 1) FHInfo.ModeChoose = CommonFunction.SetBit(FHInfo.ModeChoose, 4);
				}
				FHInfo.AlwaysONEnable = PanelTmp.DLPFH.Switch;
				if (PanelTmp.DLPFH.TimeAry != null && PanelTmp.DLPFH.TimeAry.Length >= 4)
				{
					FHInfo.StartTimeH = PanelTmp.DLPFH.TimeAry[0];
					FHInfo.StartTimeM = PanelTmp.DLPFH.TimeAry[1];
					FHInfo.EndTimeH = PanelTmp.DLPFH.TimeAry[2];
					FHInfo.EndTimeM = PanelTmp.DLPFH.TimeAry[3];
				}
				FHInfo.ProtectTemperature = PanelTmp.DLPFH.ProtectTemperature;
				FHInfo.WorkingMode = PanelTmp.DLPFH.ControlMode;
				FHInfo.HeatingType = PanelTmp.DLPFH.HeatType;
				if (PanelTmp.DLPFH.SysEnable != null && PanelTmp.DLPFH.SysEnable.Length >= 4)
				{
					FHInfo.SysCMDEnable = PanelTmp.DLPFH.SysEnable[0];
					// The index order is reversed: SysEnable[3] maps to bit 0, [2] to bit 1 and
					// [1] to bit 2, while [0] is copied whole.
					if (PanelTmp.DLPFH.SysEnable[3] >= 1) FHInfo.TempAndModeSysEnable = CommonFunction.SetBit(FHInfo.TempAndModeSysEnable, 0);
					if (PanelTmp.DLPFH.SysEnable[2] >= 1) FHInfo.TempAndModeSysEnable = CommonFunction.SetBit(FHInfo.TempAndModeSysEnable, 1);
					if (PanelTmp.DLPFH.SysEnable[1] >= 1) FHInfo.TempAndModeSysEnable = CommonFunction.SetBit(FHInfo.TempAndModeSysEnable, 2);
				}
				FHInfo.Compensation = PanelTmp.DLPFH.CompenValue;
				//继电器选择命令组
				if (PanelTmp.DLPFH.RelayCommandGroup != null && PanelTmp.DLPFH.RelayCommandGroup.Length > 32)
				{
					for (int i = 0; i < 8; i++)
					{
						var info = new PanelAC.SensorInfo(project.ProjectGuid);
						info.ID = Convert.ToByte(i + 1);
						info.Enable = PanelTmp.DLPFH.RelayCommandGroup[4 * i];
						info.SubnetID = PanelTmp.DLPFH.RelayCommandGroup[4 * i + 1];
						info.DeviceID = PanelTmp.DLPFH.RelayCommandGroup[4 * i + 2];
						info.ChannelID = PanelTmp.DLPFH.RelayCommandGroup[4 * i + 3];
						FHInfo.myRelayChoose.Add(info);
					}
					FHInfo.RelayChooseBitEnable = PanelTmp.DLPFH.RelayCommandGroup[32];
				}
				//温度计算参考值
				if (PanelTmp.DLPFH.CalculationModeTargets != null && PanelTmp.DLPFH.CalculationModeTargets.Length >= 33)
				{
					// Byte 0 is the main channel, so every block is shifted by one: block i uses
					// bytes 4i+1 to 4i+4, and block 8 ends at byte 32.
					FHInfo.FHChannelChooseMainChannel = PanelTmp.DLPFH.CalculationModeTargets[0];
					for (int i = 0; i < 8; i++)
					{
						var info = new PanelAC.SensorInfo(project.ProjectGuid);
						info.ID = Convert.ToByte(i + 1);
						info.Enable = PanelTmp.DLPFH.CalculationModeTargets[4 * i + 1];
						info.SubnetID = PanelTmp.DLPFH.CalculationModeTargets[4 * i + 2];
						info.DeviceID = PanelTmp.DLPFH.CalculationModeTargets[4 * i + 3];
						info.ChannelID = PanelTmp.DLPFH.CalculationModeTargets[4 * i + 4];
						FHInfo.myFHChannelChoose.Add(info);
					}
				}
				FHInfo.FHStatusSwitch = PanelTmp.DLPFH.WorkingSwitch;
				FHInfo.FHStatusMode = PanelTmp.DLPFH.WorkingTempMode;
				// At least 4 bytes are needed: normal, day, night and away, in that order.
				if (PanelTmp.DLPFH.ModeTemp != null && PanelTmp.DLPFH.ModeTemp.Length > 3)
				{
					FHInfo.FHStatusNormalTemperature = PanelTmp.DLPFH.ModeTemp[0];
					FHInfo.FHStatusDayTemperature = PanelTmp.DLPFH.ModeTemp[1];
					FHInfo.FHStatusNightTemperature = PanelTmp.DLPFH.ModeTemp[2];
					FHInfo.FHStatusAwayTemperature = PanelTmp.DLPFH.ModeTemp[3];
				}
				PanelBasicTmp.myPanleFHList.Add(FHInfo);
			}
			//按钮功能
			//按钮功能要放在空调功能的后面
			if (PanelTmp.PanelKey != null && PanelTmp.PanelKey.Count > 0)
			{
				foreach (var item in PanelTmp.PanelKey)
				{
					if (item != null)
					{
						ButtonBasic myButton = new ButtonBasic(PanelBasicTmp.DeviceGuid, project.ProjectGuid);
						myButton.LoopID = item.ID;
						// Pages are filled in groups of intMaxValue buttons using integer
						// division. With intMaxValue 4, LoopID 4 gives page 1 and LoopID 5 gives
						// page 2.
						myButton.PageID = (byte)((myButton.LoopID - 1) / PanelBasicTmp.intMaxValue + 1);
						myButton.Name = item.Remark;
						myButton.Mode = item.Mode;
						myButton.LEDDispalyEnable = item.IsLEDON;
						myButton.DimmingEnable = item.IsDimmer == 1;
						myButton.DimmingMemoryEnable = item.SaveDimmer == 1;
						myButton.Delay = item.Delay;
						myButton.Mutex = item.bytMutex;
						myButton.Link = item.byteLink;
						if (item.KeyTargets != null)
						{
							foreach (var step in item.KeyTargets)
							{
								if (step != null)
								{
									ControlTargets target = new ControlTargets(project.ProjectGuid, myButton.FunctionGuid);
									target.ID = step.ID;
									// FunctionID is set only when intStatus fits a byte; otherwise
									// it keeps the ControlTargets default.
									if (0 <= step.intStatus && step.intStatus <= 255)
										target.FunctionID = Convert.ToByte(step.intStatus);
									target.SubnetID = step.SubnetID;
									target.DeviceID = step.DeviceID;
									target.Type = step.Type;
									target.Param1 = step.Param1;
									target.Param2 = step.Param2;
									target.Param3 = step.Param3;
									target.Param4 = step.Param4;
									myButton.KeyTargets.Add(target);
								}
							}
						}
						PanelBasicTmp.myButtonList.Add(myButton);
					}
				}
			}
        }
    }
}
