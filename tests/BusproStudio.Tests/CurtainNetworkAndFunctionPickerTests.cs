/*
 * Exercises device models against the bus device used by the "Bus" collection, and the function
 * picker's listing of targets. Each device test builds models addressed at the fixture's subnet
 * and device ID on loopback. It saves values through one model and reads them into a second, fresh
 * one, so the values can only come back from the device. The picker tests build curtain and RS232
 * models in memory and check which rows CheckFunctionInDevice returns, how RS232 relay channels
 * are rebuilt, and that the picker control builds and folds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The curtain module and network block against the bus stand-in, and the function picker's
    /// device walk (CommonFunctionControl.CheckFunctionInDevice) over the curtain and RS232 models.
    /// </summary>
    [Collection("Bus")]
    public class CurtainNetworkAndFunctionPickerTests
    {
        /// <summary>
        /// Returns a new model of type T addressed at the fixture's subnet, its dimmer device ID
        /// and 127.0.0.1. A fresh model per call means a read starts from defaults.
        /// </summary>
        private static T AtStandIn<T>() where T : DeviceBasic, new()
        {
            T device = new T();
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = BusDeviceFixture.DimmerID;
            device.DeviceIP = "127.0.0.1";
            return device;
        }

        [Fact]
        public void CurtainModuleSettingsSavedToTheDeviceReadBackIntoANewModel()
        {
            CurtainModule written = AtStandIn<CurtainModule>();
            written.DrycontactSingleOrGroupControl = 1;
            written.RemoteControlSingleOrGroupControl = 2;
            written.FireLockStatus = 1;
            written.isSaveSingleOrGroupControl = true;
            written.isSaveFireLockStatus = true;
            // A successful save is expected to clear both isSave flags.
            Assert.True(written.SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
            Assert.False(written.isSaveSingleOrGroupControl);
            Assert.False(written.isSaveFireLockStatus);

            CurtainModule read = AtStandIn<CurtainModule>();
            Assert.True(read.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo));
            Assert.Equal(1, read.DrycontactSingleOrGroupControl);
            Assert.Equal(2, read.RemoteControlSingleOrGroupControl);
            Assert.Equal(1, read.FireLockStatus);
        }

        [Fact]
        public void NetworkBlockDataWrittenToTheGatewayReadsBack()
        {
            NetworkDeviceBasic gateway = AtStandIn<NetworkDeviceBasic>();
            NetworkBlock written = new NetworkBlock { BlockID = 3 };
            written.BlockData = new byte[] { 9, 8, 7, 6 };
            // Assigning BlockData is expected to mark the block as needing a save, and the write
            // to clear that mark.
            Assert.True(written.isNeedSaveNetworkBlock);
            Assert.True(written.ModifyfBlockSetupInformation(gateway));
            Assert.False(written.isNeedSaveNetworkBlock);

            NetworkBlock read = new NetworkBlock { BlockID = 3 };
            Assert.True(read.ReadRfBlockSetupInformation(gateway));
            // Only the first four bytes are compared, since the block read back may be longer than
            // the four written.
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, read.BlockData.Take(4));
        }

        [Fact]
        public void CustomMqttLoginTooLongForItsFieldsIsCutToThemAndReadsBack()
        {
            NetworkDeviceBasic written = AtStandIn<NetworkDeviceBasic>();
            // This client ID has 37 characters, and only the first 32 read back. The password's 20
            // characters read back as 16, while the 9-character user name fits whole.
            written.CustomMQTTServerClientID = "hall-gateway-client-0123456789-abcdef";
            written.CustomMQTTServerUserName = "installer";
            written.CustomMQTTServerPassword = "a-password-of-20-chr";
            Assert.True(written.SaveCustomMQTTClientIdUserNamePasswordInfo(DeviceBasic.DeviceReadPageDefine.All));

            NetworkDeviceBasic read = AtStandIn<NetworkDeviceBasic>();
            Assert.True(read.ReadCustomMQTTClientIdUserNamePasswordInfo());
            Assert.Equal("hall-gateway-client-0123456789-a", read.CustomMQTTServerClientID);
            Assert.Equal("installer", read.CustomMQTTServerUserName);
            Assert.Equal("a-password-of-20", read.CustomMQTTServerPassword);
        }

        [Fact]
        public void FunctionPickerListsCurtainChannelsAndTheBusToRS232CommandsOfType88()
        {
            ProjectStruct project = new ProjectStruct();
            // The walk gets a cancellable worker, and null for its second argument.
            BackgroundWorker worker = new BackgroundWorker { WorkerSupportsCancellation = true };

            CurtainModule curtain = new CurtainModule();
            for (int i = 1; i <= 2; i++)
                curtain.myCurtainChannel.Add(new CurtainChannel(curtain.DeviceGuid, project.ProjectGuid) { LoopID = i, Name = "Curtain " + i });
            // Each curtain channel gives one row named after it, pointing back at the curtain
            // model.
            List<FunctionTargetInfo> rows = CommonFunctionControl.CheckFunctionInDevice(worker, null, project, curtain, CommonFunctionControl.AddTargetType.Normal);
            Assert.Equal(new[] { "Curtain 1", "Curtain 2" }, rows.Select(p => p.Name));
            Assert.All(rows, p => Assert.Same(curtain, p.DeviceBasicTmp));

            RS232 rs232 = new RS232();
            // Of the two commands, only the one with FunctionEnable 88 is listed, and its Param1
            // of 5 comes back as the row's DrycontactID.
            rs232.myBusToRS232.Add(new BusToRS232(rs232.DeviceGuid, project.ProjectGuid) { LoopID = 1, Name = "TV on", FunctionEnable = 88, Param1 = 5 });
            rs232.myBusToRS232.Add(new BusToRS232(rs232.DeviceGuid, project.ProjectGuid) { LoopID = 2, Name = "unused", FunctionEnable = 0 });
            rows = CommonFunctionControl.CheckFunctionInDevice(worker, null, project, rs232, CommonFunctionControl.AddTargetType.Normal);
            FunctionTargetInfo row = Assert.Single(rows);
            Assert.Equal("TV on", row.Name);
            Assert.Equal(5, row.DrycontactID);
        }

        [Fact]
        public void RS232RelayChannelsFollowItsEnabledOtherRelays()
        {
            RS232 rs232 = new RS232();
            rs232.myOtherRelayList.Add(new RS232.OtherRelayInfo { Index = 1, Enable = true, Remark = "A", ChannelCount = 2 });
            rs232.myOtherRelayList.Add(new RS232.OtherRelayInfo { Index = 2, Enable = false, Remark = "B", ChannelCount = 4 });
            rs232.myOtherRelayList.Add(new RS232.OtherRelayInfo { Index = 3, Enable = true, Remark = "C", ChannelCount = 1, isDelete = true });
            rs232.myOtherRelayList.Add(new RS232.OtherRelayInfo { Index = 4, Enable = true, Remark = "D", ChannelCount = 1 });
            // The disabled relay B and the deleted relay C give no channels. A's two channels and
            // D's one are named Remark-number and numbered 1 to 3 across relays.
            rs232.ReSetRelayChannels();
            Assert.Equal(new[] { "A-1", "A-2", "D-1" }, rs232.RelayChannels.Select(p => p.Name));
            Assert.Equal(new[] { 1, 2, 3 }, rs232.RelayChannels.Select(p => (int)p.LoopID));
        }
        [Fact]
        public void FunctionPickerBuildsFromItsDesignerAndFoldsToItsTitleBar()
        {
            using (CommonFunctionControl picker = new CommonFunctionControl())
            {
                picker.Height = 500;
                picker.Width = 800;
                // the title's hint, stretched along the bar, leaves its fold button reachable
                Assert.Same(picker.btnMin, picker.btnMin.Parent.GetChildAtPoint(new System.Drawing.Point(picker.btnMin.Left + 4, picker.btnMin.Top + 4)));
                // The fold button is expected to shrink the control below 100 pixels.
                picker.btnMin_Click(picker.btnMin, EventArgs.Empty);
                Assert.True(picker.Height < 100);
                // SetCurrentDeviceType stores the type in AddTargetTypeTmp.
                picker.SetCurrentDeviceType(CommonFunctionControl.AddTargetType.HotelHost);
                Assert.Equal(CommonFunctionControl.AddTargetType.HotelHost, picker.AddTargetTypeTmp);
                Assert.NotNull(picker.dgvFunction);
                Assert.NotNull(picker.cbFunction);
            }
        }
    }
}
