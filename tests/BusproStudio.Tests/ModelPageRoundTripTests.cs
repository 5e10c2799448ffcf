/*
 * Round-trips values edited on model pages. Each test writes through one device object's page,
 * then reads into a second, new object of the same type at the same address. It checks both the
 * model field and the control on the fresh page. WriteThenReadFresh fixes the order: open and read
 * the written object, run the edit, Write, check UploaFail, then open and read the fresh object
 * and return its page. The hotel host test writes through ReadDeviceConfig and SaveDeviceConfig on
 * the model and uses a page only for the read back.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using IPAddressControlLib;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Values the IR emitter, curtain module, remote-control panel, energy module, RS232 and hotel
    /// host logic pages edit: changed on the page (for the hotel host logic, on the model), written
    /// with Write, and shown again on a fresh page read from the bus stand-in.
    /// </summary>
    [Collection("Bus")]
    public class ModelPageRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// The page of the read object is returned, and the object itself comes back through read.
        /// The device defaults to the relay address.
        /// </summary>
        private UserConfigControl WriteThenReadFresh<T>(System.Action<T, UserConfigControl> edit, out T read, byte device = BusDeviceFixture.RelayID) where T : DeviceBasic, new()
        {
            T written = AtStandIn<T>();
            // DeviceID is set after AtStandIn, so the optional device argument decides which
            // address is written and read.
            written.DeviceID = device;
            UserConfigControl config = OpenAndRead(written);
            // The edit gets both the object and its page, and runs after the page has been read,
            // so it changes values that were loaded from the device.
            edit(written, config);
            config.btnUpload.PerformClick();
            Assert.False(written.UploaFail);

            // A fresh object with the same DeviceID, so that what it shows can only come from the
            // device.
            read = AtStandIn<T>();
            read.DeviceID = device;
            return OpenAndRead(read);
        }

        [Fact]
        public void IREmitterChannelNameAndCompensationReadBack()
        {
            FourChannelIRSender read;
            UserConfigControl fresh = WriteThenReadFresh<FourChannelIRSender>((d, page) =>
            {
                Find<TextBox>(page, "txtChn2").Text = "Bedroom TV";
                Find<NumberUpDown>(page, "numCompen").Value = 3;
            }, out read);
            Assert.Equal("Bedroom TV", read.ChannelRemark.Single(c => c.LoopID == 2).Name);
            Assert.Equal(13, read.myBroadcastTempTarget[0].ChannelID);
            Assert.Equal("Bedroom TV", Find<TextBox>(fresh, "txtChn2").Text);
            Assert.Equal(3, Find<NumberUpDown>(fresh, "numCompen").Value);
        }

        [Fact]
        public void CurtainChannelGroupAndMasterReadBack()
        {
            CurtainModule read;
            UserConfigControl fresh = WriteThenReadFresh<CurtainModule>((d, page) =>
            {
                Find<NumberUpDown>(page, "numGroupID2").Value = 5;
                Find<RadioButton>(page, "rbMaster2").Checked = true;
            }, out read);
            // Group 5 entered for channel 2 is expected in HotelHostCurtainChannelConfig[2], and
            // master chosen in [3] as 1.
            Assert.Equal(5, read.myCurtainChannel[0].HotelHostCurtainChannelConfig[2]);
            Assert.Equal(1, read.myCurtainChannel[0].HotelHostCurtainChannelConfig[3]);
            Assert.Equal(5, Find<NumberUpDown>(fresh, "numGroupID2").Value);
            Assert.True(Find<RadioButton>(fresh, "rbMaster2").Checked);
        }

        [Fact]
        public void RemoteControlPanelButtonAddressAndRemarkReadBack()
        {
            RemoteControlPanel read;
            UserConfigControl fresh = WriteThenReadFresh<RemoteControlPanel>((d, page) =>
            {
                // The page combo box must hold exactly one entry before the edit.
                Assert.Equal(1, Find<ComboBox>(page, "cbPage").Items.Count);
                // The address is entered as the text "12" and is expected back as the byte 12 in
                // bytPanelAddr.
                Find<TextBox>(page, "txtRemoteAddress").Text = "12";
                Find<TextBox>(page, "tbRemark").Text = "Bedroom";
            }, out read);
            Assert.Equal(12, read.myButtonList[0].bytPanelAddr);
            Assert.Equal("Bedroom", read.myButtonList[0].OtherRemark);
            Assert.Equal("12", Find<TextBox>(fresh, "txtRemoteAddress").Text);
            Assert.Equal("Bedroom", Find<TextBox>(fresh, "tbRemark").Text);
        }

        [Fact]
        public void EnergyRefreshIntervalReadsBack()
        {
            // at the stand-in's other device: the energy page test reads an unwritten interval at the first
            EnergyModule read;
            UserConfigControl fresh = WriteThenReadFresh<EnergyModule>((d, page) => Find<TextBox>(page, "txtInterval").Text = "30", out read, BusDeviceFixture.DimmerID);
            Assert.Equal(30, read.RefreshInterval);
            Assert.Equal("30", Find<TextBox>(fresh, "txtInterval").Text);
        }

        [Fact]
        public void RS232ToBusModeReadsBack()
        {
            RS232 read;
            // Mode 4 set on numMode must come back both as RS232ToBusMode and on the fresh page's
            // control.
            UserConfigControl fresh = WriteThenReadFresh<RS232>((d, page) => Find<NumericUpDown>(page, "numMode").Value = 4, out read);
            Assert.Equal(4, read.RS232ToBusMode);
            Assert.Equal(4, Find<NumericUpDown>(fresh, "numMode").Value);
        }

        [Fact]
        public void HotelHostLogicWrittenReadsBackOnTheAdvanceTabOfAFreshPage()
        {
            // The device type 3600 is passed to AtStandIn for both the written and the read host.
            const int type = 3600;
            HotelHost written = AtStandIn<HotelHost>(type);
            // The logic page is read before any edit, so the save writes the loaded values with
            // only the two changes.
            Assert.True(written.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_LogicAndAuotoPro));
            // Each value is paired with its isSave flag. The broadcast time 3 and the UV switch
            // restore 1 are the values expected back.
            written.myLogic.mySystemTime.bytBroadCastTime = 3;
            written.myLogic.mySystemTime.isSaveBroadcastTme = true;
            written.myLogic.UVSwitchRestoreEnable = 1;
            written.myLogic.isSaveUVSwitchRestoreEnable = true;
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.Page_LogicAndAuotoPro));

            // The advance tab asks for its own page number; Read fills the host's logic under it.
            HotelHost read = AtStandIn<HotelHost>(type);
            UserConfigControl config = OpenPage(read);
            Control page = config.Controls.OfType<UserHotelHostControl>().Single();
            // tabConfig is fetched as a public field. SelectedTab is set through the tab control's
            // runtime type, while tabAdv is read as a non-public field.
            object tabs = typeof(UserHotelHostControl).GetField("tabConfig").GetValue(page);
            tabs.GetType().GetProperty("SelectedTab").SetValue(tabs, typeof(UserHotelHostControl).GetField("tabAdv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
            // Read runs with the advance tab selected, and the test requires it to fill
            // read.myLogic.
            config.btnRead.PerformClick();

            Assert.False(read.DownloadFail);
            Assert.Equal(3, read.myLogic.mySystemTime.bytBroadCastTime);
            Assert.Equal(1, read.myLogic.UVSwitchRestoreEnable);
        }
    }
}
