using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Addressing a device by its program button (FrmAddDeviceByPressButton, opened from the add
    /// device page) against a bus stand-in whose device 1:30 has its button pressed.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ButtonAddressingTests : IDisposable
    {
        private const int Port = 16320;
        private readonly Process standIn;
        private readonly string destIP = CsConst.myDestIP;
        private readonly int destPort = CsConst.myDesPort;

        public ButtonAddressingTests()
        {
            standIn = StartBusDevice("--port " + Port + " --pressed 1:30 --device \"1:30:0x01AC:Pressed relay\" --device \"1:31:0x01AC:Other relay\"");
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = Port;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
        }

        public static Process StartBusDevice(string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BusDevice.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            Process p = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            p.StandardOutput.ReadLine();
            return p;
        }

        public void Dispose()
        {
            standIn.StandardInput.Close();
            if (!standIn.WaitForExit(2000)) standIn.Kill();
            CsConst.myDestIP = destIP;
            CsConst.myDesPort = destPort;
        }

        private static T Call<T>(object owner, string name, params object[] args)
        {
            return (T)owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void ThePressedDeviceIsReadAndTakesTheNewAddress()
        {
            using (FrmAddDeviceByPressButton window = new FrmAddDeviceByPressButton())
            {
                Assert.True(Call<bool>(window, "ReadDeviceAddressWhenPressedItsButton"));
                DeviceBasic read = (DeviceBasic)typeof(FrmAddDeviceByPressButton).GetField("DeviceBasicTmp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                Assert.Equal(new object[] { (byte)1, (byte)30, 0x01AC, "127.0.0.1" }, new object[] { read.SubnetID, read.DeviceID, read.DeviceType, read.DeviceIP });

                Assert.True(Call<bool>(window, "ModifyAddressWhenItsPressedMode", (byte)2, (byte)40));
                // Its button mode is over: a second read finds no pressed device.
                Assert.False(Call<bool>(window, "ReadDeviceAddressWhenPressedItsButton"));
            }

            UDPReceive.SearchQueue.Clear();
            HDLUDP.AddBufToSndList(0x000E, 0xFF, 0xFF);
            Thread.Sleep(500);
            string[] found = UDPReceive.SearchQueue.ToArray().Select(r => r.BytesData[17] + "-" + r.BytesData[18]).OrderBy(a => a).ToArray();
            Assert.Equal(new[] { "1-31", "2-40" }, found);
        }
    }
}
