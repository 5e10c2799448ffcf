using System;
using System.Collections.Generic;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The security module, the security area's change reports the security page listens for, the
    /// timed-arming time check and the micro-motion sensor's unmanned settings.
    /// </summary>
    [Collection("Bus")]
    public class SensorSecurityTests
    {
        private static SecurityModule ModuleAtStandIn()
        {
            SecurityModule module = new SecurityModule();
            module.SubnetID = BusDeviceFixture.Subnet;
            module.DeviceID = BusDeviceFixture.RelayID;
            module.DeviceIP = "127.0.0.1";
            return module;
        }

        [Fact]
        public void SecurityModuleTimeWrittenToTheDeviceReadsBack()
        {
            SecurityModule written = ModuleAtStandIn();
            written.mySystemTime.Year = 26;
            written.mySystemTime.Month = 12;
            written.mySystemTime.Day = 18;
            written.mySystemTime.Hour = 9;
            written.mySystemTime.Minute = 30;
            written.mySystemTime.isSaveSystemTme = true;
            written.mySummers.StartMonth = 3;
            written.mySummers.isSaveInfo = true;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.E_SecurityAreaSetupPage));
            Assert.False(written.mySummers.isSaveInfo);

            SecurityModule read = ModuleAtStandIn();
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.E_SecurityAreaSetupPage));
            Assert.Equal(new byte[] { 26, 12, 18, 9, 30 }, new[] { read.mySystemTime.Year, read.mySystemTime.Month, read.mySystemTime.Day, read.mySystemTime.Hour, read.mySystemTime.Minute });
            Assert.Contains((int)DeviceBasic.DeviceReadPageDefine.E_SecurityAreaSetupPage, read.ReadedPages);
        }

        [Fact]
        public void AreaChangesReachTheModuleUnderTheNamesThePageMarks()
        {
            SecurityModule module = new SecurityModule();
            SecurityArea area = new SecurityArea();
            area.LoopID = 1;
            module.mySecurityArea.Add(area);
            PanelAC.SensorInfo terminal = new PanelAC.SensorInfo();
            area.myByPassSettingArmingSetting.Add(terminal);
            Assert.Equal(1, module.intMaxValue);

            List<Tuple<object, object, string>> seen = new List<Tuple<object, object, string>>();
            module.PropertyChanged += (dev, function, property, name) => seen.Add(Tuple.Create(function, property, name));
            area.Name = "Ground floor";
            terminal.SubnetID = 3;
            terminal.Remark = "Door panel";

            Assert.Contains(seen, p => p.Item3 == "mySecurityArea_Name" && p.Item1 == area);
            Assert.Contains(seen, p => p.Item3 == "mySecurityArea_myByPassSettingArmingSetting_SensorInfo" && p.Item2 == terminal);
            Assert.Contains(seen, p => p.Item3 == "mySecurityArea_myByPassSettingArmingSetting_Remark" && p.Item2 == terminal);
        }

        [Theory]
        [InlineData("7:5", "07:05")]
        [InlineData("25:99", "23:59")]
        [InlineData("8", "08:00")]
        public void TimedArmingTimeIsHeldToHoursAndMinutes(string typed, string stored)
        {
            Assert.Equal(stored, CommonFunction.CheckHourAndMinute(typed));
        }

        [Fact]
        public void UnmannedSettingsReportTheNamesTheSensorPageMarks()
        {
            MiniSensor sensor = new MiniSensor();
            List<string> names = new List<string>();
            sensor.PropertyChanged += (dev, function, property, name) => names.Add(name);
            sensor.bytUnmannedSensitivityValue = 40;
            sensor.bytUnmannedSensitivityValueDelayMinuteUV102 = 5;

            Assert.Equal(new[] { "UnmannedSensitivitySetting", "UnmannedSensitivityValueUV102" }, names);
            Assert.Equal(2, sensor.UnmanedHVACList.Count);
        }
    }
}
