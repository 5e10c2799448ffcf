using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The security module, the security area's change reports the security page listens for, the
    /// timed-arming time check, the micro-motion sensor's unmanned settings and the 8-in-1
    /// sensor's full save.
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
            // A successful save clears the daylight-saving save flag.
            Assert.False(written.mySummers.isSaveInfo);

            SecurityModule read = ModuleAtStandIn();
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.E_SecurityAreaSetupPage));
            // The year is kept as a two-digit byte: 26, not a four-digit year.
            Assert.Equal(new byte[] { 26, 12, 18, 9, 30 }, new[] { read.mySystemTime.Year, read.mySystemTime.Month, read.mySystemTime.Day, read.mySystemTime.Hour, read.mySystemTime.Minute });
            // The read also records its page in ReadedPages.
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
            // Records the function and property arguments with the name, so the tests can check
            // which object each change came from.
            module.PropertyChanged += (dev, function, property, name) => seen.Add(Tuple.Create(function, property, name));
            area.Name = "Ground floor";
            terminal.SubnetID = 3;
            terminal.Remark = "Door panel";

            // A change to the area itself comes with the area as its function; the terminal
            // changes below come with the terminal as their property.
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
            // Traced: "7:5" is padded to 07:05, "25:99" has its hour held to 23 and its minutes to
            // 59, and "8" gets 00 minutes.
            Assert.Equal(stored, CommonFunction.CheckHourAndMinute(typed));
        }

        [Fact]
        public void EightInOneWithoutConstantLuxSavesAllWithoutTheConstantLuxWrite()
        {
            // A sensor that answers each request with its own payload, but not the constant lux
            // write 0x16AB, which a type outside RENVETO8in1DeviceTypeWithConstLux does not know.
            using (Socket device = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Port 0 lets the system choose a free port.
                device.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                int oldPort = CsConst.myDesPort;
                CsConst.myDesPort = ((IPEndPoint)device.LocalEndPoint).Port;
                Thread answer = new Thread(() =>
                {
                    byte[] data = new byte[2048];
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        while (true)
                        {
                            int count = device.ReceiveFrom(data, ref from);
                            // The command is read big-endian from bytes 21 and 22; for example
                            // 0x16 and 0xAB give 0x16AB.
                            int command = data[21] * 256 + data[22];
                            if (command == 0x16AB) continue;
                            byte[] payload = new byte[40];
                            // Copies the bytes from offset 25, leaving off the frame's last two. A
                            // 30-byte frame gives 3 payload bytes, and at most 40 are kept.
                            Array.Copy(data, 25, payload, 0, Math.Min(count - 27, payload.Length));
                            // Replies with the next command number and the echoed payload, taking
                            // the reply's addresses from bytes 23, 24, 17 and 18 of the request.
                            device.SendTo(HDLUDP.BuildFrame(payload, command + 1, data[23], data[24], 305, data[17], data[18], false, IPAddress.Loopback), from);
                        }
                    }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true };
                answer.Start();
                try
                {
                    Sensor_8In1 sensor = new Sensor_8In1 { DeviceType = 305, SubnetID = 1, DeviceID = 40, DeviceIP = "127.0.0.1" };
                    // The save must still succeed for type 305, even though 0x16AB never gets an
                    // answer.
                    Assert.True(sensor.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
                }
                finally
                {
                    CsConst.myDesPort = oldPort;
                }
            }
        }

        [Fact]
        public void UnmannedSettingsReportTheNamesTheSensorPageMarks()
        {
            MiniSensor sensor = new MiniSensor();
            List<string> names = new List<string>();
            sensor.PropertyChanged += (dev, function, property, name) => names.Add(name);
            sensor.bytUnmannedSensitivityValue = 40;
            sensor.bytUnmannedSensitivityValueDelayMinuteUV102 = 5;

            // Each assignment raises exactly one change, in the order the values were set.
            Assert.Equal(new[] { "UnmannedSensitivitySetting", "UnmannedSensitivityValueUV102" }, names);
            Assert.Equal(2, sensor.UnmanedHVACList.Count);
        }
    }
}
