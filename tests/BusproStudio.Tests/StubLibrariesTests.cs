using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using IPAddressControlLib;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;
using NeoTabControlLibrary;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Starts Debian's mosquitto on 127.0.0.1 for the MQTT tests and stops it afterwards.
    /// </summary>
    public sealed class MosquittoFixture : IDisposable
    {
        public const int Port = 18831;
        private readonly Process broker;

        public MosquittoFixture()
        {
            broker = Process.Start(new ProcessStartInfo("mosquitto", "-p " + Port) { UseShellExecute = false, RedirectStandardError = true });
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (TcpClient probe = new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (!broker.HasExited)
                broker.Kill();
            broker.Dispose();
        }
    }

    public class MqttReplacementTests : IClassFixture<MosquittoFixture>
    {
        private static IMqttClient Connect()
        {
            IMqttClient client = new MqttFactory().CreateMqttClient();
            MqttClientOptions options = new MqttClientOptionsBuilder()
                .WithClientId(Guid.NewGuid().ToString().Substring(0, 5))
                .WithTcpServer("127.0.0.1", MosquittoFixture.Port)
                .WithCredentials("", "")
                .WithCommunicationTimeout(TimeSpan.FromSeconds(5))
                .WithKeepAlivePeriod(TimeSpan.FromSeconds(15))
                .Build();
            client.ConnectAsync(options).Wait();
            return client;
        }

        [Fact]
        public void MqttMessagePublishedExactlyOnceArrivesOnTheSubscribedWildcardTopic()
        {
            IMqttClient client = Connect();
            MqttApplicationMessage received = null;
            ManualResetEventSlim arrived = new ManualResetEventSlim();
            client.ApplicationMessageReceived += (sender, e) =>
            {
                received = e.ApplicationMessage;
                arrived.Set();
            };
            client.SubscribeAsync(new List<TopicFilter> { new TopicFilter("/base/42/#", MqttQualityOfServiceLevel.AtMostOnce) }).Wait();

            string payload = "Upgrade_Respon{\"data\":{\"Flag\":2,\"Percent\":37}}" + new string('x', 200);
            client.PublishAsync(new MqttApplicationMessageBuilder()
                .WithTopic("/base/42/Upgrade_Respon")
                .WithPayload(payload)
                .WithExactlyOnceQoS()
                .WithRetainFlag(false)
                .Build()).Wait();

            Assert.True(arrived.Wait(5000));
            Assert.Equal("/base/42/Upgrade_Respon", received.Topic);
            Assert.Equal(payload, Encoding.UTF8.GetString(received.Payload));
            client.DisconnectAsync().Wait();
        }

        [Fact]
        public void MqttDisconnectRaisesDisconnectedAndClearsIsConnected()
        {
            IMqttClient client = Connect();
            ManualResetEventSlim disconnected = new ManualResetEventSlim();
            client.Disconnected += (sender, e) => disconnected.Set();
            Assert.True(client.IsConnected);

            client.DisconnectAsync().Wait();

            Assert.True(disconnected.Wait(5000));
            Assert.False(client.IsConnected);
        }

    }

    public class StubLibrariesTests
    {
        [Fact]
        public void SquishDxt1GivesEightBytesPerBlockWithRgbaRedAsRgb565()
        {
            int width = 8, height = 4;
            byte[] rgba = new byte[width * height * 4];
            for (int i = 0; i < width * height; i++)
            {
                rgba[i * 4] = 255;
                rgba[i * 4 + 3] = 255;
            }
            byte[] blocks = new byte[width * height / 2];

            Squish.Squish.CompressImage(rgba, width, height, ref blocks, Squish.SquishFlags.kDxt1);

            Assert.Equal(16, blocks.Length);
            for (int block = 0; block < 2; block++)
                Assert.Equal(0xF800, blocks[block * 8] | (blocks[block * 8 + 1] << 8));
        }

        [Fact]
        public void NumberUpDownShowsTheDecimalPointOnceFloatInputIsOnAndValueIsSetAgain()
        {
            NumberUpDown box = new NumberUpDown { MinNum = 5, MaxNum = 35, MaxLength = 3, Value = 22 };
            box.isFloadInput = true;
            box.isLimitFloatInput = true;
            box.MaxLength = 4;

            box.Value = box.Value;

            Assert.Equal("22.0", box.Text);
        }

        [Fact]
        public void NumberUpDownRaisesValueChangedForTypedTextOnlyInsideItsRange()
        {
            NumberUpDown box = new NumberUpDown { MinNum = 0, MaxNum = 100, isPercentHint = true, Value = 0 };
            List<float> values = new List<float>();
            box.ValueChangedEvent += (sender, value) => values.Add(value);

            box.Text = "70%";
            box.Text = "700%";

            Assert.Equal(new List<float> { 70 }, values);
            Assert.Equal(70, box.Value);
        }

        [Fact]
        public void MacAddressBoxReadsAndWritesHexFieldsAsTheDeviceModelParsesThem()
        {
            MACAddressControl box = new MACAddressControl();

            box.Text = "48.44.4C.ff.FF.1";

            Assert.Equal("48.44.4C.FF.FF.01", box.Text);
        }

        [Fact]
        public void HourAndMinuteKeepsHourAndMinuteInStepWithText()
        {
            HourAndMinute box = new HourAndMinute();
            int changes = 0;
            box.FieldChangedEvent += (sender, e) => changes++;

            box.Text = "7:45";

            Assert.Equal(7, box.Hour);
            Assert.Equal(45, box.Minute);
            Assert.Equal(1, changes);
            box.Hour = 30;
            Assert.Equal("23:45", box.Text);
        }

        [Fact]
        public void NeoTabWindowRaisesItsTypedSelectedIndexChangedWhenThePageChanges()
        {
            NeoTabWindow window = new NeoTabWindow();
            NeoTabPage first = new NeoTabPage { Text = "Basic" };
            NeoTabPage second = new NeoTabPage { Text = "Scene" };
            window.Controls.Add(first);
            window.Controls.Add(second);
            window.CreateControl();
            int raised = 0;
            window.SelectedIndexChanged += new EventHandler<SelectedIndexChangedEventArgs>((sender, e) => raised++);

            window.SelectedTab = second;

            Assert.Equal(1, raised);
            Assert.Same(second, window.SelectedTab);
        }
    }
}
