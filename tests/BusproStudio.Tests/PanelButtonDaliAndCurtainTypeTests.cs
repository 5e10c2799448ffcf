using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Panel button settings (the wireless gateway's button reads), DALI ballasts and the curtain
    /// channel types the curtain page compares, against the bus stand-in.
    /// </summary>
    [Collection("Bus")]
    public class PanelButtonDaliAndCurtainTypeTests
    {
        private static T AtStandIn<T>() where T : DeviceBasic, new()
        {
            T device = new T();
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = BusDeviceFixture.DimmerID;
            device.DeviceIP = "127.0.0.1";
            return device;
        }

        /// <summary>
        /// The buttons get LoopID 1 to count, in order.
        /// </summary>
        private static PanelBasic PanelWithButtons(int count)
        {
            PanelBasic panel = AtStandIn<PanelBasic>();
            for (int i = 1; i <= count; i++)
                panel.myButtonList.Add(new ButtonBasic { LoopID = i });
            return panel;
        }

        [Fact]
        public void PanelButtonModesDimmingRemarksAndTargetsWrittenReadBack()
        {
            PanelBasic written = PanelWithButtons(8);
            for (int i = 0; i < 8; i++)
            {
                // Modes 10 to 17, dimming on every second button and memory on every third, so a
                // shifted or swapped button changes at least one compared list.
                written.myButtonList[i].Mode = (byte)(10 + i);
                written.myButtonList[i].DimmingEnable = i % 2 == 0;
                written.myButtonList[i].DimmingMemoryEnable = i % 3 == 0;
                written.myButtonList[i].Name = "Key " + (i + 1);
            }
            ButtonBasic first = written.myButtonList[0];
            first.KeyTargets.Add(new ControlTargets { ID = 2, Type = 0x59, SubnetID = 1, DeviceID = 30, Param1 = 4, Param2 = 100 });
            // The saves clear this flag, as the assertion after the loop checks.
            written.isSaveButtonMode3 = true;
            // Groups 0 to 3, each saved with both the mode call and the dimming call.
            for (byte g = 0; g < 4; g++)
            {
                Assert.True(written.SaveButtonMode(g));
                Assert.True(written.SaveButtonDimmingEnableAndDimmingMemoryEnable(g));
            }
            Assert.False(written.isSaveButtonMode3);
            foreach (ButtonBasic button in written.myButtonList)
                Assert.True(button.SaveRemark(written));
            Assert.True(first.SaveTargets(written, DeviceBasic.DeviceReadPageDefine.AllInfo));

            PanelBasic read = PanelWithButtons(8);
            for (byte g = 0; g < 4; g++)
            {
                Assert.True(read.ReadButtonMode(g));
                Assert.True(read.ReadButtonDimmingEnableAndDimmingMemoryEnable(g));
            }
            Assert.True(read.ReadButtonRemark(50));
            Assert.Equal(written.myButtonList.Select(b => b.Mode), read.myButtonList.Select(b => b.Mode));
            Assert.Equal(written.myButtonList.Select(b => b.DimmingEnable), read.myButtonList.Select(b => b.DimmingEnable));
            Assert.Equal(written.myButtonList.Select(b => b.DimmingMemoryEnable), read.myButtonList.Select(b => b.DimmingMemoryEnable));
            Assert.Equal("Key 5", read.myButtonList[4].Name);

            ButtonBasic readFirst = read.myButtonList[0];
            // A stale target with ID 3 is added before the read and must be gone afterwards, so
            // the read replaces the key's targets rather than adding to them, and the target it
            // reads back has isSaveTargets cleared.
            readFirst.KeyTargets.Add(new ControlTargets { ID = 3, Type = 1 });
            Assert.True(readFirst.ReadTargets(read, 0, true, 1, 2, 3));
            Assert.DoesNotContain(readFirst.KeyTargets, t => t.ID == 3);
            ControlTargets target = readFirst.KeyTargets.Single(t => t.ID == 2);
            Assert.Equal(0x59, target.Type);
            Assert.Equal(30, target.DeviceID);
            Assert.Equal(100, target.Param2);
            Assert.False(target.isSaveTargets);
        }

        [Fact]
        public void ChosenDALIBallastsUploadAndReadBack()
        {
            Dimmer written = AtStandIn<Dimmer>();
            written.myDALIBallasts.Add(new Dimmer.DALIChannelInfo { Address = 5, ChannelID = 1, isUpload = true });
            written.myDALIBallasts.Add(new Dimmer.DALIChannelInfo { Address = 9, ChannelID = 2 });
            // With upload type 0 only ballasts marked isUpload are sent, so the read finds address
            // 5 alone; with type 255 both addresses, 5 and 9, come back.
            written.isUploadBallastInfo = true;
            written.bytUploadBallastType = 0;
            Assert.True(written.SaveDALIBallasts());
            Assert.False(written.isUploadBallastInfo);

            Dimmer read = AtStandIn<Dimmer>();
            Assert.True(read.ReadDALIBallasts());
            Assert.Single(read.myDALIBallasts);
            Assert.Equal(5, read.myDALIBallasts[0].Address);
            Assert.Equal(1, read.myDALIBallasts[0].ChannelID);

            written.bytUploadBallastType = 255;
            Assert.True(written.SaveDALIBallasts());
            Assert.True(read.ReadDALIBallasts());
            Assert.Equal(new byte[] { 5, 9 }, read.myDALIBallasts.Select(b => b.Address));
        }

        [Fact]
        public void AnAngleCurtainChannelIsWhatTheCurtainPageComparesWith()
        {
            // The type is set from a CommonEnum.FunctionList value, yet it compares equal to the
            // angle values of both FunctionType and CurtainControlMode and not to the
            // operation-time mode.
            CurtainChannel channel = new CurtainChannel { Type = CommonEnum.FunctionList.CurtainAngle };
            Assert.True(channel.Type == FunctionBasic.FunctionType.CurtainAngle);
            Assert.True(channel.Type == CurtainControlMode.AngleStep);
            Assert.False(channel.Type == CurtainControlMode.ByOperationTime_NoPosition);
        }
    }
}
