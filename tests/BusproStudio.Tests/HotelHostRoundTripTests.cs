/*
 * Gen-one cases use device type 3500 and gen-two cases use 3600, each at the loopback address.
 * Most tests set values directly on the model, and some through grid cells after the matching
 * strip entry has been clicked. The reset always changes the model, so any value Read does not
 * bring back fails the assert. The IR learner test runs its own bus device process on a separate
 * port, and the IR key test seeds the local library tables first. Two tests check element binding
 * and layout without the bus.
 */
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The hotel host page's tabs and items at the bus stand-in: what a tab edits is written with the
    /// page's Write button, reset, and comes back with its Read button.
    /// </summary>
    [Collection("Bus")]
    public class HotelHostRoundTripTests : StandInPageTest
    {
        /// <summary>
        /// Opens the host's page and selects the named tab by its private field name, using
        /// ProjectFilesTests.Field.
        /// </summary>
        private UserHotelHostControl OpenOnTab(HotelHost hotelHost, string tab, out UserConfigControl config)
        {
            config = OpenPage(hotelHost);
            UserHotelHostControl page = config.Controls.OfType<UserHotelHostControl>().Single();
            ((TabControl)ProjectFilesTests.Field(page, "tabConfig")).SelectedTab = (TabPage)ProjectFilesTests.Field(page, tab);
            return page;
        }

        private static void WriteThenRead(UserConfigControl config, DeviceBasic device)
        {
            config.btnUpload.PerformClick();
            Assert.False(device.UploaFail);
            config.btnRead.PerformClick();
            Assert.False(device.DownloadFail);
        }

        [Fact]
        public void DryContactTabSettingsComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            UserConfigControl config;
            // The values are set on the model after the page has opened; Write is expected to send
            // them as they stand in the model.
            OpenOnTab(hotelHost, "tabDryContact", out config);
            hotelHost.DimmingLowLimit = 37;
            hotelHost.RestoreWhenPoweron = 1;
            config.btnUpload.PerformClick();
            hotelHost.DimmingLowLimit = 0;
            hotelHost.RestoreWhenPoweron = 0;
            config.btnRead.PerformClick();

            // No fail flags are checked here; the two values alone show the round trip.
            Assert.Equal(37, hotelHost.DimmingLowLimit);
            Assert.Equal(1, hotelHost.RestoreWhenPoweron);
        }

        [Fact]
        public void GenTwoBasicTabNetworkComesBackWithRead()
        {
            // The basic tab's network fields are checked on the gen-two host.
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabBasic", out config);
            // The network boxes belong to UserGatewayBasicInfoTmp, a private item on the basic
            // tab, and are found by their names.
            UserGatewayBasicInfo basic = (UserGatewayBasicInfo)ProjectFilesTests.Field(page, "UserGatewayBasicInfoTmp");
            Control ip = Find<Control>(basic, "txtHostIP"), router = Find<Control>(basic, "txtRouterIP"), mac = Find<Control>(basic, "txtIPMAC");
            ip.Text = "10.1.2.3";
            router.Text = "10.1.2.254";
            mac.Text = "48.44.4C.01.02.03";
            config.btnUpload.PerformClick();
            Assert.False(hotelHost.UploaFail);
            // Every reset value differs from the written one, for example the MAC's last parts
            // FF.FF.FF against 01.02.03, so Read must change every box.
            ip.Text = "0.0.0.0";
            router.Text = "0.0.0.0";
            mac.Text = "48.44.4C.FF.FF.FF";
            config.btnRead.PerformClick();

            Assert.Equal("10.1.2.3", ip.Text);
            Assert.Equal("10.1.2.254", router.Text);
            Assert.Equal("48.44.4C.01.02.03", mac.Text);
        }

        [Fact]
        public void ChannelTabCurtainComesBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            // One curtain on loop 1; its name and forward run time are written and then blanked in
            // the model.
            CurtainChannel curtain = new CurtainChannel(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1 };
            hotelHost.myCurtainChannel.Add(curtain);
            UserConfigControl config;
            OpenOnTab(hotelHost, "tabChn", out config);
            curtain.Name = "Window";
            curtain.ForwardRunTime = 1200;
            config.btnUpload.PerformClick();
            curtain.Name = "";
            curtain.ForwardRunTime = 0;
            config.btnRead.PerformClick();

            Assert.Equal("Window", curtain.Name);
            Assert.Equal(1200, curtain.ForwardRunTime);
        }

        [Fact]
        public void ChannelTabFanComesBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            // One fan on loop 1 of a gen-two host; its name and off delay are written and then
            // blanked.
            FanFunctionBasic fan = new FanFunctionBasic(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1 };
            hotelHost.myFanFunctionList.Add(fan);
            UserConfigControl config;
            OpenOnTab(hotelHost, "tabChn", out config);
            fan.Name = "Bath fan";
            fan.FanOffDelay = 45;
            config.btnUpload.PerformClick();
            fan.Name = "";
            fan.FanOffDelay = 0;
            config.btnRead.PerformClick();

            Assert.Equal("Bath fan", fan.Name);
            Assert.Equal(45, fan.FanOffDelay);
        }

        [Fact]
        public void ChannelTabFloorHeatingGridEditsComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            FHModuleChannel channel = new FHModuleChannel(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1 };
            hotelHost.myFHChannel.Add(channel);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabChn", out config);
            // Entry 2 of toolStrip1 shows the floor-heating grid, which is edited here through
            // cell values and not through an editing control.
            ShowStripItem(page, "toolStrip1", 2);
            DataGridView grid = (DataGridView)ProjectFilesTests.Field(page, "HotelHostFHDataGirdViewTmp");
            grid[grid.Columns["clName"].Index, 0].Value = "Bath floor";
            // The ON-delay cell's text "25" is expected to end up in StartTimeH, which the reset
            // sets to 0 before Read.
            grid[grid.Columns["clFHONDelay"].Index, 0].Value = "25";
            config.btnUpload.PerformClick();
            channel.Name = "";
            channel.StartTimeH = 0;
            config.btnRead.PerformClick();

            Assert.Equal("Bath floor", channel.Name);
            Assert.Equal(25, channel.StartTimeH);
        }

        [Fact]
        public void GenTwoElementBindRemarkAndTypeComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            LightRelay light = new LightRelay(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1 };
            hotelHost.myLightDimmerList.Add(light);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabChn", out config);
            // Entry 0 of toolStrip1 on a gen-two host shows the element-bind grid.
            ShowStripItem(page, "toolStrip1", 0);
            DataGridView grid = (DataGridView)ProjectFilesTests.Field(page, "HotelHostGenerationTwoElmentBindTmp");
            grid[grid.Columns["clName"].Index, 0].Value = "Bedside";
            // Item 1 of the type column's list is picked; Read must then give LoadType 2, one more
            // than the item index, as item 2 gives 3 in the next test.
            grid[grid.Columns["clType"].Index, 0].Value = ((CustomComboBoxDatagridvieColumn)grid.Columns["clType"]).Items[1];
            config.btnUpload.PerformClick();
            light.Name = "";
            // LoadType is reset to 1 rather than 0, so that it still differs from the expected 2.
            light.LoadType = 1;
            config.btnRead.PerformClick();

            Assert.Equal("Bedside", light.Name);
            Assert.Equal(2, light.LoadType);
        }

        [Fact]
        public void GenTwoElementBindTypeChangeKeepsAChannelBoundToItsOwnLoop()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            // Channel 1 starts enabled with LoadType 1 and bound to function channel 1; changing
            // its type in the grid must keep that binding at 1.
            LightRelay light = new LightRelay(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 1, FunctionEnable = 1, LoadType = 1, BindFunctionChannelID = 1 };
            hotelHost.myLightDimmerList.Add(light);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabChn", out config);
            ShowStripItem(page, "toolStrip1", 0);
            DataGridView grid = (DataGridView)ProjectFilesTests.Field(page, "HotelHostGenerationTwoElmentBindTmp");
            // No button is clicked: the grid edit alone must update LoadType and leave the binding
            // in place.
            grid[grid.Columns["clType"].Index, 0].Value = ((CustomComboBoxDatagridvieColumn)grid.Columns["clType"]).Items[2];

            Assert.Equal(3, light.LoadType);
            Assert.Equal(1, light.BindFunctionChannelID);
        }

        /// <summary>
        /// OfType keeps only CustomLabelToolStripMenuItem entries of the named strip, so the index
        /// counts those entries and skips any other strip items.
        /// </summary>
        private static void ShowStripItem(UserHotelHostControl page, string strip, int index)
        {
            ((ToolStrip)ProjectFilesTests.Field(page, strip)).Items.OfType<CustomLabelToolStripMenuItem>().ElementAt(index).PerformClick();
        }

        [Fact]
        public void GenTwoOtherSettingsPortAndCardReadWaysComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            // On the gen-two host, entry 4 of tsAdv shows the other-settings item.
            ShowStripItem(page, "tsAdv", 4);
            // The test never adds ports, so the host must already list a port with ID 2; Single
            // throws if it does not.
            HotelHost.HotelHostPortInfo port = hotelHost.myHotelHostPortInfo.Single(p => p.ID == 2);
            port.Type = 3;
            hotelHost.myHotelHostCardReadWays.IndoorDetectionTime = 300;
            config.btnUpload.PerformClick();
            port.Type = 0;
            hotelHost.myHotelHostCardReadWays.IndoorDetectionTime = 0;
            config.btnRead.PerformClick();

            Assert.False(hotelHost.DownloadFail);
            Assert.Equal(3, port.Type);
            Assert.Equal(300, hotelHost.myHotelHostCardReadWays.IndoorDetectionTime);
        }

        [Fact]
        public void GenOneOtherSettingsCardReaderAndExtendDoorbellComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            // On the gen-one host, entry 1 of tsAdv shows the other-settings item that entry 4
            // shows on gen-two.
            ShowStripItem(page, "tsAdv", 1);
            hotelHost.CardReadType = 2;
            // Reader 1 is not added here, so the host must already hold at least two readers; its
            // address is set by hand and reset to 0, 0 before Read.
            hotelHost.myCardReaderInfo[1].SetSubnetIDAndDeviceIDManual(1, 77);
            hotelHost.ExtendDoorbellUVConrtolEnable = 1;
            config.btnUpload.PerformClick();
            hotelHost.CardReadType = 1;
            hotelHost.myCardReaderInfo[1].SetSubnetIDAndDeviceIDManual(0, 0);
            hotelHost.ExtendDoorbellUVConrtolEnable = 0;
            config.btnRead.PerformClick();

            Assert.False(hotelHost.DownloadFail);
            Assert.Equal(2, hotelHost.CardReadType);
            Assert.Equal(77, hotelHost.myCardReaderInfo[1].DeviceID);
            Assert.Equal(1, hotelHost.ExtendDoorbellUVConrtolEnable);
        }

        [Fact]
        public void GenOneOtherSettingsCardReaderTypeAndExtendDoorbellBoxLieInsideTheItem()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            // The card-reader type box and the extend-doorbell check box are found inside their
            // own controls in the other-settings item.
            ShowStripItem(page, "tsAdv", 1);
            Control other = (Control)ProjectFilesTests.Field(page, "HotelHostAdvanceOtherSettingControlTmp");
            Control type = Find<Control>(FindAll<HotelHostCarReaderControl>(other).Single(), "cbType");
            Control box = Find<Control>(FindAll<HotelHostExtendDoorbellControl>(other).Single(), "chbLock");

            // Walks up from each control to the other-settings item; at every level the child must
            // end within its parent's client size, so nothing is cut off anywhere on the way up.
            foreach (Control shown in new[] { type, box })
                for (Control c = shown; c != other; c = c.Parent)
                    Assert.True(c.Right <= c.Parent.ClientSize.Width && c.Bottom <= c.Parent.ClientSize.Height, c.Name + " " + c.Bounds + " in " + c.Parent.ClientSize);
        }

        [Fact]
        public void ScenesTabHotelSceneAndRoomStatusComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            // A scene on loop 2 and a room status of kind RoomStatus3 are added before the page
            // opens, so that the page lists them.
            HotelHost.HotelSceneInfo scene = new HotelHost.HotelSceneInfo(hotelHost.DeviceGuid, System.Guid.Empty) { LoopID = 2 };
            hotelHost.myHotelSceneInfo.Add(scene);
            HotelHost.HotelRoomStatus status = new HotelHost.HotelRoomStatus { ID = HotelHost.HotelRoomStatus.HotelRoomStatusEnum.RoomStatus3 };
            hotelHost.myHotelRoomStatus.Add(status);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabScenes", out config);
            scene.Name = "Welcome";
            scene.SceneBrightnessList.Add(80);
            // Entry 1 of tsSence shows the room-status item; the scene's name and brightness are
            // set on the model, while the delay is set through that item's first grid.
            ShowStripItem(page, "tsSence", 1);
            DataGridView grid = FindAll<DataGridView>((Control)ProjectFilesTests.Field(page, "HotelHostSpecialRoomStatusControlTmp")).First();
            // Setting "9" in the row-0 delay cell is expected to put 9 into status.Delay, which
            // the reset sets to 0.
            grid[grid.Columns["clDelay"].Index, 0].Value = "9";
            config.btnUpload.PerformClick();
            scene.Name = "";
            scene.SceneBrightnessList.Clear();
            status.Delay = 0;
            config.btnRead.PerformClick();

            Assert.Equal("Welcome", scene.Name);
            Assert.Equal(new byte[] { 80 }, scene.SceneBrightnessList.ToArray());
            Assert.Equal(9, status.Delay);
        }

        [Fact]
        public void GenOneLockPanelFilterComesBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3500);
            // A filter panel entry with an empty Guid; entry 0 of tsAdv shows its grid, where the
            // address is edited.
            PanelAC.SensorInfo panel = new PanelAC.SensorInfo(System.Guid.Empty);
            hotelHost.myFilterPanelList.Add(panel);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            ShowStripItem(page, "tsAdv", 0);
            DataGridView grid = FindAll<DataGridView>((Control)ProjectFilesTests.Field(page, "HotelHostPanelFilterSettingControlTmp")).First();
            grid[grid.Columns["clSubnetID"].Index, 0].Value = "3";
            grid[grid.Columns["clDeviceID"].Index, 0].Value = "44";
            config.btnUpload.PerformClick();
            // The address is reset through the same setter the other-settings test uses, so only
            // Read can bring back 3 and 44.
            panel.SetSubnetIDAndDeviceIDManual(0, 0);
            config.btnRead.PerformClick();

            Assert.Equal(3, panel.SubnetID);
            Assert.Equal(44, panel.DeviceID);
        }

        [Fact]
        public void GenTwoLearnedIRNameAndDeleteComeBackWithRead()
        {
            // Starts its own bus device process on port 16352 holding two learned IR entries, "TV
            // power" and "Fan", and a device of type 3600.
            System.Diagnostics.Process standIn = ButtonAddressingTests.StartBusDevice("--port 16352 --ir-slot \"1:20:3:TV power\" --ir-slot \"1:20:12:Fan\""
                + " --device \"1:20:3600:Host\"");
            // CsConst.myDesPort is static, so it is saved here and restored in finally; the Bus
            // collection keeps other tests from running while it points at 16352.
            int port = CsConst.myDesPort;
            CsConst.myDesPort = 16352;
            try
            {
                HotelHost hotelHost = AtStandIn<HotelHost>(3600);
                UserConfigControl config;
                UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
                // Entry 1 of tsAdv shows the IR learner; Read runs first so that the grid lists
                // the learned entries.
                ShowStripItem(page, "tsAdv", 1);
                config.btnRead.PerformClick();
                Control learner = (Control)ProjectFilesTests.Field(page, "LearnerIRControlTmp");
                DataGridView grid = FindAll<DataGridView>(learner).First();
                // Grid rows follow slot order, so row 2 is slot 3, renamed here, and row 11 is
                // slot 12, deleted next.
                grid[grid.Columns["clName"].Index, 2].Value = "Bedroom TV";
                // a click on slot 12's row, then Delete
                grid.CurrentCell = grid[grid.Columns["clID"].Index, 11];
                Find<Button>(learner, "btnDelete").PerformClick();
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["clID"].Value == "12");
                config.btnUpload.PerformClick();
                // Clearing IRCodes makes Read rebuild the list; only slot 3 may come back enabled,
                // which shows that the delete reached the device.
                hotelHost.myIRSender.IRCodes.Clear();
                config.btnRead.PerformClick();

                Assert.Equal(new[] { 3 }, hotelHost.myIRSender.IRCodes.Where(c => c.FunctionEnable == 1).Select(c => c.LoopID).ToArray());
                Assert.Equal("Bedroom TV", hotelHost.myIRSender.IRCodes.Single(c => c.LoopID == 3).Name);
            }
            finally
            {
                CsConst.myDesPort = port;
                // Asks the process to end by closing its standard input, and kills it if it has
                // not exited within two seconds.
                standIn.StandardInput.Close();
                if (!standIn.WaitForExit(2000)) standIn.Kill();
            }
        }

        [Fact]
        public void GenTwoIRLibraryChannelNamesAndCompensationComeBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            ShowStripItem(page, "tsAdv", 2);
            // Read runs first so that the library item and the broadcast target list are filled;
            // Single then expects exactly one target.
            config.btnRead.PerformClick();
            IRDeviceLibrary library = (IRDeviceLibrary)ProjectFilesTests.Field(page, "IRDeviceLibraryTmp");
            TextBox chn1 = Find<TextBox>(library, "txtChn1"), chn3 = Find<TextBox>(library, "txtChn3");
            chn1.Text = "Bed TV";
            chn3.Text = "Hall AC";
            PanelAC.SensorInfo target = hotelHost.myIRSender.myBroadcastTempTarget.Single();
            target.Enable = 1;
            target.ChannelID = 13;
            config.btnUpload.PerformClick();
            chn1.Text = "";
            chn3.Text = "";
            // The channel names and the target's channel are blanked, while target.Enable stays 1.
            target.ChannelID = 0;
            config.btnRead.PerformClick();

            Assert.Equal("Bed TV", chn1.Text);
            Assert.Equal("Hall AC", chn3.Text);
            Assert.Equal(13, hotelHost.myIRSender.myBroadcastTempTarget[0].ChannelID);
        }

        [Fact]
        public void GenTwoIRLibraryKeyPressedSendsTheCodesWithTheCodeSetsSlot()
        {
            // One TV brand with one code set and a power key in the library tables
            DataModule.OpenLocalDataConn();
            // The three rows match on library ID 1 and DIndex 7: a brand, its key 3 and one code
            // set holding the codes 0A, 0B, 0C.
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibrary (ID, DIndex, NoteInChn, NoteInEng) values (1, 7, 'Brand', 'Brand')");
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibraryKey (DeviceID, KeyID, \"Index\", NoteInChn, NoteInEng) values (1, 3, 1, 'Power', 'Power')");
            DataModule.ExecuteSQLDatabase("insert into defIRDeviceLibraryCode (ID, DIndex, CodeIndex, Remark, Codes) values (1, 7, 1, 'Set 1', '{0A,0B,0C}')");
            // Clears the tree view's static CodeTable and the CsConst library tables, so that the
            // page loads the rows just inserted instead of anything kept from earlier tests.
            typeof(IRDeviceLibrayTreeView).GetField("CodeTable", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            CsConst.myIRDeviceLibraryTable.Clear();
            CsConst.myIRDeviceLirbraryKeyDefine.Clear();
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            UserConfigControl config;
            UserHotelHostControl page = OpenOnTab(hotelHost, "tabAdv", out config);
            ShowStripItem(page, "tsAdv", 2);
            config.btnRead.PerformClick();
            IRDeviceLibrary library = (IRDeviceLibrary)ProjectFilesTests.Field(page, "IRDeviceLibraryTmp");
            TreeView tree = Find<TreeView>(library, "myView");
            // The brand node is the first child of the top node with ID 1; selecting it and then
            // its first child picks the code set, with both selections wrapped in BeginUpdate and
            // EndUpdate.
            TreeNode brand = tree.Nodes.Cast<TreeNode>().Single(n => ((IRDeviceLibrary.IRDeviceLibraryreeNode)n).ID == 1).Nodes[0];
            tree.BeginUpdate();
            tree.SelectedNode = brand;
            tree.SelectedNode = brand.Nodes[0];
            tree.EndUpdate();
            CustomButton power = Find<CustomButton>(library, "btnKey1");
            bool sent = false;
            // The key button reports that it is done through TaskFinishEvent; the loop pumps
            // Windows messages with Application.DoEvents until the event sets sent or 10 seconds
            // pass.
            power.TaskFinishEvent += (s, e) => sent = true;
            power.PerformClick();
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            while (!sent && sw.ElapsedMilliseconds < 10000) Application.DoEvents();
            Assert.True(sent);

            // The codes go in the slot the code set's name went to and the key is played from
            // (0x1E): the stand-in answers the paired read of 0x137A { 0x1E, part 1 } with them.
            byte[] buf = new byte[] { 0x1E, 0x01 };
            // AddBufToSndList takes buf by ref; the assert reads the reply from buf, starting at
            // HDLUDP.PayloadOffset.
            Assert.True(HDLUDP.AddBufToSndList(ref buf, 0x137A - 2, hotelHost.SubnetID, hotelHost.DeviceID, false, true, false, hotelHost.DeviceIP, hotelHost));
            // The first five payload bytes must be the slot 0x1E and part 1, followed by the
            // seeded codes 0A, 0B and 0C.
            Assert.Equal(new byte[] { 0x1E, 0x01, 0x0A, 0x0B, 0x0C }, buf.Skip(HDLUDP.PayloadOffset).Take(5));
        }

        [Fact]
        public void GenTwoOwnerLogicComesBackWithRead()
        {
            HotelHost hotelHost = AtStandIn<HotelHost>(3600);
            // Owner logic of the RoomOccupiedModeLogic kind; its StarHour and one entry in
            // ShildFunctionList are written, then reset before Read.
            HotelHost.HotelHostOwnerLogic logic = new HotelHost.HotelHostOwnerLogic { ID = HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic };
            hotelHost.myHotelHostOwnerLogic.Add(logic);
            UserConfigControl config;
            // No strip entry is clicked; Write and Read on the advanced tab are expected to carry
            // the owner logic anyway.
            OpenOnTab(hotelHost, "tabAdv", out config);
            logic.StarHour = 21;
            logic.ShildFunctionList.Add(5);
            config.btnUpload.PerformClick();
            logic.StarHour = 0;
            logic.ShildFunctionList.Clear();
            config.btnRead.PerformClick();

            Assert.Equal(21, logic.StarHour);
            Assert.Equal(new byte[] { 5 }, logic.ShildFunctionList.ToArray());
        }
    }
}
