/*
 * Fills objects of the older setup tool's device classes, runs each through one OldDataConvert
 * method into an empty object of the current device class, and checks where each setting lands.
 * Each test sets only the old fields it needs, so every expected number traces back to the bytes
 * and lists set up just above it. Several cases pin down how two old bytes join into one value,
 * high byte first, how lists are reordered by ID or cut short, and which old entry wins when only
 * one fits.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Buspro_Studio;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The LocalDatabase collection keeps these tests from running in parallel with other tests in
    /// that collection.
    /// </summary>
    [Collection("LocalDatabase")]
    public class OldDataConvertTests
    {
        /// <summary>
        /// An empty project passed as the first argument of every conversion; xUnit makes a new
        /// instance of the test class for each test, so no test sees a project another test
        /// touched.
        /// </summary>
        private readonly DeviceCommon.ProjectStruct project = new DeviceCommon.ProjectStruct();

        [Fact]
        public void DimmerChannelsZonesScenesAndSequencesCarryOver()
        {
            // One channel in zone 2, and two zones listed out of ID order: zone 2 has default
            // scene 3, one scene and one sequence, while zone 1 has default scene 255.
            var old = new RENVETO_Buspro_Setup_Tool.Dimmer
            {
                Chans = new List<RENVETO_Buspro_Setup_Tool.Dimmer.Channel>
                {
                    new RENVETO_Buspro_Setup_Tool.Dimmer.Channel { ID = 1, Remark = "Hall", MinValue = 10, MaxValue = 200, MaxLevel = 90 },
                },
                arayZoneChnInfo = new byte[] { 2 },
                Areas = new List<RENVETO_Buspro_Setup_Tool.Dimmer.Area>
                {
                    new RENVETO_Buspro_Setup_Tool.Dimmer.Area { ID = 2, Remark = "Living", bytDefaultSce = 3,
                        Scen = new List<RENVETO_Buspro_Setup_Tool.Dimmer.Scene>
                        {
                            new RENVETO_Buspro_Setup_Tool.Dimmer.Scene { ID = 3, Remark = "Evening", light = new List<byte> { 50 }, Time = 4 },
                        },
                        Seq = new List<RENVETO_Buspro_Setup_Tool.Dimmer.Sequence>
                        {
                            new RENVETO_Buspro_Setup_Tool.Dimmer.Sequence { ID = 1, Remark = "Wake", SceneIDs = new List<byte> { 3 },
                                RunTimeH = new List<byte> { 1 }, RunTimeL = new List<byte> { 2 } },
                        } },
                    new RENVETO_Buspro_Setup_Tool.Dimmer.Area { ID = 1, Remark = "Hall", bytDefaultSce = 255 },
                },
            };
            var dimmer = new DeviceCommon.Dimmer();

            // The conversion writes into the dimmer passed as its third argument, which is where
            // every assertion below reads.
            OldDataConvert.ConvertDimmerDataFunction(project, old, dimmer);

            var channel = dimmer.myLightDimmerList.Single();
            Assert.Equal(1, channel.LoopID);
            Assert.Equal("Hall", channel.Name);
            Assert.Equal(10, channel.Minimum);
            // The channel's zone comes from the single byte of arayZoneChnInfo, so the only
            // channel gets zone 2.
            Assert.Equal(2, channel.ZoneID);
            // zones are taken in ID order; 255 means no scene restored at power-on
            Assert.Equal(new[] { "Hall", "Living" }, dimmer.myZoneRemark.Select(p => p.Remark));
            // After sorting by ID, zone 1 (default 255) gives flag 0 and zone 2 (default scene 3)
            // gives flag 1, so the flags follow zone IDs and not the old Areas order.
            Assert.Equal(new byte[] { 0, 1 }, dimmer.PowerOnRestoreFlag.Select(p => (byte)p));
            // Zone 1 restores scene 0 because it has none, and zone 2 restores its default scene
            // 3.
            Assert.Equal(new byte[] { 0, 3 }, dimmer.CustomRestoreScene.Select(p => (byte)p));
            var scene = dimmer.myLightSceneClass.Single();
            // The scene takes the ID of the old area that held it, 2, not that area's position in
            // the list, which is 0.
            Assert.Equal(2, scene.ZoneID);
            Assert.Equal(50, scene.SceneBrightnessList.Single());
            // The step's run time joins RunTimeH as the high byte and RunTimeL as the low byte: 1
            // × 256 + 2 = 258.
            Assert.Equal(258, dimmer.myLightSequenceClass.Single().mySequenStepSetting.Single().intRunTime);
        }

        [Fact]
        public void PanelSettingsButtonColoursAndButtonTargetsCarryOver()
        {
            // The six colour bytes are read as two colours of red, green and blue: the first
            // three, 255, 0, 0, give the ON colour and the next three, 0, 0, 255, give the OFF
            // colour.
            var old = new RENVETO_Buspro_Setup_Tool.Panel
            {
                Backlight = 80,
                Ledlight = 60,
                arayButtonColor = new byte[] { 255, 0, 0, 0, 0, 255 },
                PanelKey = new List<RENVETO_Buspro_Setup_Tool.RENVETOButton>
                {
                    new RENVETO_Buspro_Setup_Tool.RENVETOButton { ID = 1, Remark = "Light", Mode = 2,
                        KeyTargets = new List<RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets>
                        {
                            new RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets { ID = 5, SubnetID = 1, DeviceID = 2, Type = 0x59, Param1 = 100, intStatus = 1 },
                        } },
                },
            };
            var panel = new DeviceCommon.PanelBasic();

            OldDataConvert.ConvertPanelDataFunction(project, old, panel);

            Assert.Equal(80, panel.BackBrightness);
            Assert.Equal(60, panel.IndicatorBrightness);
            // Colours are compared as ARGB numbers because Color equality also weighs whether a
            // colour was created by name.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), panel.ButtonColorInfoList.Single().ONColor.ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), panel.ButtonColorInfoList.Single().OFFColor.ToArgb());
            var button = panel.myButtonList.Single();
            Assert.Equal("Light", button.Name);
            var target = button.KeyTargets.Single();
            // The old target's ID is 5, yet the converted target's FunctionID is 1.
            Assert.Equal(1, target.FunctionID);
            Assert.Equal(1, target.SubnetID);
            Assert.Equal(2, target.DeviceID);
            Assert.Equal(100, target.Param1);
        }

        [Fact]
        public void SensorLuxSettingAndLogicTargetsCarryOverWithPanelCommandTypes()
        {
            // The lux value 300 asserted below is 1 × 256 + 44, a high byte of 1 and a low byte of
            // 44 taken from these broadcast bytes.
            var old = new RENVETO_Buspro_Setup_Tool.Sensor_7in1
            {
                EnableBroads = new byte[] { 1, 1, 44, 0, 0, 0, 0, 5, 10 },
                logic = new List<RENVETO_Buspro_Setup_Tool.Sensor_7in1.Logic>
                {
                    new RENVETO_Buspro_Setup_Tool.Sensor_7in1.Logic { ID = 1, Remarklogic = "Dark", Enabled = 1,
                        SetUp = new List<RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets>
                        {
                            new RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets { ID = 1, SubnetID = 1, DeviceID = 3, Type = 0x59, Param1 = 1 },
                        } },
                },
            };
            var sensor = new DeviceCommon.Sensor_7In1();

            OldDataConvert.Conver7In1SensorDataFunction(project, old, sensor);

            Assert.Equal(300, sensor.ConstantLuxValue);
            var logic = sensor.mySensorLogicList.Single();
            Assert.Equal("Dark", logic.Name);
            var target = logic.TrueTarget.Single();
            // Targets from old sensor logic are flagged for a type change, and their type becomes
            // the panel-type mapping of the old 0x59, so the expected value is taken from
            // ChangeTypeAsPanelType rather than written as 0x59.
            Assert.True(target.isNeedChangeType);
            Assert.Equal(DeviceCommon.ControlTargets.ChangeTypeAsPanelType(0x59), target.Type);
            Assert.Equal(3, target.DeviceID);
        }

        [Fact]
        public void HotelHostRoomStatusScenesAndCurtainTimesCarryOver()
        {
            // Thirteen scene bytes, 10 through 22, one for each room status; each curtain delay
            // array holds three two-byte values.
            var old = new HDL_Buspro_Setup_Tool.HotelModule
            {
                StatesWithCardsScenes = Enumerable.Range(10, 13).Select(p => (byte)p).ToArray(),
                ExistedCurtains = new List<HDL_Buspro_Setup_Tool.HotelModule.Curtain>
                {
                    new HDL_Buspro_Setup_Tool.HotelModule.Curtain { Remark = "Window", Enable = true,
                        OnDelay = new byte[] { 0, 1, 0, 2, 1, 44 }, OffDelay = new byte[] { 0, 3, 0, 4, 1, 45 } },
                },
            };
            var host = new DeviceCommon.HotelHost();

            OldDataConvert.ConvertHotelHostFunction(project, old, host);

            Assert.Equal(13, host.myHotelRoomStatus.Count);
            // The status with ID 12 gets 22, the byte at index 12 (10 + 12), so statuses take
            // their scene by index starting from 0.
            Assert.Equal(22, host.myHotelRoomStatus.Single(p => (int)p.ID == 12).BindScene);
            var curtain = host.myCurtainChannel.Single();
            Assert.Equal("Window", curtain.Name);
            Assert.Equal(1, curtain.FunctionEnable);
            // The forward run time joins the last two OnDelay bytes, 1 × 256 + 44 = 300, and the
            // backward run time joins the last two OffDelay bytes, 1 × 256 + 45 = 301.
            Assert.Equal(300, curtain.ForwardRunTime);
            Assert.Equal(301, curtain.BackwardRunTime);
            // The backward on-delay is the first OffDelay pair, 0 × 256 + 3 = 3.
            Assert.Equal(3, curtain.BackwardONDelay);
        }

        [Fact]
        public void HotelHostDoorbellTakesTheFirstKeyOnly()
        {
            // Two keys with one target each; only the first key, with its target at device 4,
            // becomes the doorbell button of the additional panel.
            var old = new HDL_Buspro_Setup_Tool.HotelModule
            {
                PanelKey = new List<HDL_Buspro_Setup_Tool.HDLButton>
                {
                    new HDL_Buspro_Setup_Tool.HDLButton { ID = 1, Remark = "Bell", KeyTargets = new List<HDL_Buspro_Setup_Tool.UVCMD.ControlTargets>
                        { new HDL_Buspro_Setup_Tool.UVCMD.ControlTargets { ID = 1, SubnetID = 1, DeviceID = 4 } } },
                    new HDL_Buspro_Setup_Tool.HDLButton { ID = 2, Remark = "Spare", KeyTargets = new List<HDL_Buspro_Setup_Tool.UVCMD.ControlTargets>
                        { new HDL_Buspro_Setup_Tool.UVCMD.ControlTargets { ID = 1, SubnetID = 1, DeviceID = 5 } } },
                },
            };
            var host = new DeviceCommon.HotelHost();

            OldDataConvert.ConvertHotelHostFunction(project, old, host);

            var doorbell = host.myAdditionalNormalPanle.myButtonList.Single();
            Assert.Equal("Bell", doorbell.Name);
            Assert.Equal(4, doorbell.KeyTargets.Single().DeviceID);
        }

        [Fact]
        public void IRSenderChannelsKeepTheirOwnNames()
        {
            // Four different names, so any swapped or repeated channel name shows up in the
            // assertion.
            var old = new RENVETO_Buspro_Setup_Tool.NewIR { str1 = "TV", str2 = "Fan", str3 = "AC", str4 = "DVD" };
            var sender = new DeviceCommon.FourChannelIRSender();

            OldDataConvert.ConvertIRFunction(project, old, sender);

            Assert.Equal(new[] { "TV", "Fan", "AC", "DVD" }, sender.ChannelRemark.Select(p => p.Name));
        }

        [Fact]
        public void EnviroPanelACWithShortOutdoorSettingsKeepsItsFirstSensor()
        {
            // OutDoorParam has only five bytes, yet the converted AC still gets one sensor, with
            // device 3 and channel 4 taken from its fourth and fifth bytes.
            var old = new RENVETO_Buspro_Setup_Tool.EnviroPanel
            {
                MyAC = new List<RENVETO_Buspro_Setup_Tool.EnviroAc> { new RENVETO_Buspro_Setup_Tool.EnviroAc { ID = 1, OutDoorParam = new byte[] { 1, 1, 2, 3, 4 } } },
            };
            var panel = new DeviceCommon.EnviroPanel();

            OldDataConvert.ConverEnviroPanelDataFunction(project, old, panel);

            var sensor = panel.myPanelACList.Single().mySensorInfo.Single();
            Assert.Equal(3, sensor.DeviceID);
            Assert.Equal(4, sensor.ChannelID);
        }

        [Fact]
        public void HvacRelayTestStatusAndRelayDelaysCarryOver()
        {
            // Twelve delay bytes make six two-byte delays: (0,5) is 5, (1,2) is 1 × 256 + 2 = 258,
            // and so on.
            var old = new RENVETO_Buspro_Setup_Tool.HVAC
            {
                arayTest = new byte[] { 1, 0, 1 },
                arayRelayDelay = new byte[] { 0, 5, 0, 6, 1, 2, 0, 7, 0, 8, 0, 9 },
            };
            var hvac = new DeviceCommon.HVAC();

            OldDataConvert.ConvertHVACDataFunction(project, old, hvac);

            var function = hvac.myHVACFunction.Single();
            Assert.Equal(new byte[] { 1, 0, 1 }, function.RelayTestStatus);
            // each delay is two bytes, high byte first
            Assert.Equal(new[] { 5, 6, 258, 7, 8, 9 }, function.SpecialRelayDelay);

            // The RCU converter carries its embedded HVAC's test status into the first entry of
            // the RCU's own HVAC function list.
            var rcu = new DeviceCommon.BusRCU();
            OldDataConvert.ConvertBusRCUDataFunction(project, new RENVETO_Buspro_Setup_Tool.MHRCU { myHVAC = new RENVETO_Buspro_Setup_Tool.MYHVAC { arayTest = new byte[] { 1, 0, 1 } } }, rcu);
            Assert.Equal(new byte[] { 1, 0, 1 }, rcu.myHVAC.myHVACFunction[0].RelayTestStatus);
        }

        [Fact]
        public void Rs232PortSettingsRs485CommandsAndFilterAddressesCarryOver()
        {
            // The command's RSCMD ends in 2, the number of leading bytes to keep, and the filter's
            // last two bytes give subnet 3 and device 9.
            var old = new RENVETO_Buspro_Setup_Tool.RS232
            {
                byt232Paut = 3, byt485Paut = 5, byt485Paity = 1, bytMode = 4, SomfyID = 7,
                my4852BUS = new List<RENVETO_Buspro_Setup_Tool.RS232.RS2BUS>
                {
                    new RENVETO_Buspro_Setup_Tool.RS232.RS2BUS { ID = 2, Remark = "Shade",
                        TmpRS232 = new RENVETO_Buspro_Setup_Tool.RS232.RS232Command { blnEnable = 1, RSCMD = new byte[] { 0x41, 0x42, 0x43, 2 } } },
                },
                myFilter = new List<byte[]> { new byte[] { 1, 1, 3, 9 } },
            };
            var rs232 = new DeviceCommon.RS232();

            OldDataConvert.CoverRS232DataFunction(project, old, rs232);

            Assert.Equal(3, rs232.myRS232PortParam.Param1);
            Assert.Equal(5, rs232.myRS485PortParam.Param1);
            Assert.Equal(1, rs232.myRS485PortParam.Param2);
            Assert.Equal(4, rs232.RS232ToBusMode);
            var command = rs232.myRS485ToBus.Single();
            Assert.Equal("Shade", command.Name);
            // the last byte of the old command is its length
            Assert.Equal(new byte[] { 0x41, 0x42 }, command.RSCMD.ToArray());
            var filter = rs232.myFilterList.Single();
            Assert.Equal(1, filter.Enable);
            Assert.Equal(3, filter.SubnetID);
            Assert.Equal(9, filter.DeviceID);
        }
    }
}
