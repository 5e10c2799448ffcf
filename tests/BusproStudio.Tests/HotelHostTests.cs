using System;
using System.Linq;
using DeviceCommon;
using DeviceCommon.DeviceConvert;
using Newtonsoft.Json;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The hotel room host and IR emitter models: the host's built-in IR sender and network part,
    /// a setting written to the host and read back through the bus stand-in, the rules the hotel
    /// pages rest on.
    /// </summary>
    [Collection("Bus")]
    public class HotelHostTests
    {
        private static HotelHost HostAtStandIn()
        {
            HotelHost host = new HotelHost();
            host.SubnetID = BusDeviceFixture.Subnet;
            host.DeviceID = BusDeviceFixture.RelayID;
            host.DeviceIP = "127.0.0.1";
            return host;
        }

        [Fact]
        public void ExtendChannelStartAddressWrittenToTheHostReadsBack()
        {
            HotelHost written = HostAtStandIn();
            written.ExtendChannelStartAddress = 33;
            Assert.True(written.SaveSubModuleStartAddressInformation());

            HotelHost read = HostAtStandIn();
            Assert.True(read.ReadSubModuleStartAddressInformation());
            Assert.Equal(33, read.ExtendChannelStartAddress);
        }

        [Fact]
        public void BuiltInIRSenderTalksWithTheHostsAddressAndType()
        {
            HotelHost host = HostAtStandIn();
            // The type is set after the host is built, and the test expects the sender to report
            // 3600 anyway.
            host.DeviceType = 3600;
            FourChannelIRSender ir = host.myIRSender;
            Assert.Equal(host.SubnetID, ir.SubnetID);
            Assert.Equal(host.DeviceID, ir.DeviceID);
            Assert.Equal(3600, ir.DeviceType);
            Assert.Equal(host.DeviceGuid, ir.DeviceGuid);
            // The property must hand back the same sender instance on each access, not a new one.
            Assert.Same(ir, host.myIRSender);
            // the library page lets only AC codes into the first two IR devices of a hotel host
            Assert.Equal(2, ir.MaxACCount);
        }

        [Fact]
        public void HostsIRDevicesAreSavedWithTheProject()
        {
            ProjectStruct project = new ProjectStruct();
            HotelHost host = HostAtStandIn();
            // The code is tied to the host by DeviceGuid and to the project by the same guid that
            // every converter below is given.
            IRCode tv = new IRCode(host.DeviceGuid, project.ProjectGuid);
            tv.Name = "TV";
            host.myIRSender.NewIRCodes.Add(tv);
            project.myDeviceList.Add(host);
            string json = JsonConvert.SerializeObject(project);

            // Without this converter set the device list entry would not come back as a HotelHost,
            // which IsType checks, nor would its IR codes be restored under it.
            ProjectStruct read = JsonConvert.DeserializeObject<ProjectStruct>(json, new DeviceBasicConverter(project.ProjectGuid), new FunctionBasicConverter(project.ProjectGuid),
                new ControlTargetsConverter(project.ProjectGuid), new SensorInfoConverter(project.ProjectGuid), new ACSlaveInfoConverter(project.ProjectGuid),
                new TemperatureSensorConverter(project.ProjectGuid), new LinkGatewayGroupAddressConverter());

            HotelHost readHost = Assert.IsType<HotelHost>(read.myDeviceList.Single());
            Assert.Equal("TV", readHost.myIRSender.NewIRCodes.Single().Name);
            Assert.Equal(host.DeviceID, readHost.myIRSender.DeviceID);
        }

        [Fact]
        public void IREmitterTypeOpensAsAFourChannelSender()
        {
            // SetDeviceCatalog creates the device object for a type code; this module type must
            // yield a four-channel sender with four AC slots, against two on the hotel host's
            // sender.
            DeviceBasic device = DeviceBasic.SetDeviceCatalog(HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300[0]);
            FourChannelIRSender sender = Assert.IsType<FourChannelIRSender>(device);
            Assert.Equal(4, sender.intMaxValue);
            Assert.Equal(4, sender.MaxACCount);
        }

        [Fact]
        public void GatewayIdGivenToTheHostAsRcuGatewayIsTheHosts()
        {
            HotelHost host = HostAtStandIn();
            // Writing through the NetworkDeviceBasic reference shows that the host is that gateway
            // object itself, so an id set there is read back on the host.
            NetworkDeviceBasic gateway = host;
            gateway.gatewayIdTmp = 4711;
            Assert.Equal(4711, host.gatewayIdTmp);
            Assert.Equal(host.DeviceID, gateway.DeviceID);
        }

        [Fact]
        public void ButtonMutexChangeIsReportedByTheHost()
        {
            HotelHost host = HostAtStandIn();
            DryContactKey key = new DryContactKey(host.DeviceGuid, Guid.Empty);
            key.LoopID = 3;
            host.myDryContactKey.Add(key);
            string reported = null;
            // The handler keeps only the last reported name; the key's Mutex change must reach the
            // host's event named after both the list and the property.
            host.PropertyChanged += (obj, function, property, name) => reported = name;
            key.Mutex = 2;
            Assert.Equal("myDryContactKey_Mutex", reported);
        }

        [Fact]
        public void IRUniversalSwitchIsNamedAfterItsIRDeviceWhenItHasNoRemark()
        {
            FourChannelIRSender sender = new FourChannelIRSender();
            IRCode tv = new IRCode(sender.DeviceGuid, Guid.Empty);
            tv.Name = "TV";
            sender.NewIRCodes.Add(tv);
            UniversalFunction uv = new UniversalFunction(sender.DeviceGuid, Guid.Empty);
            uv.LoopID = 7;
            // With no Name, the remark is built as LoopID, a dash and the sender's IR device name:
            // LoopID 7 and the only code "TV" give "7-TV"; once Name is set it is returned as is.
            foreach (byte b in new byte[] { 7, 0, 1, (byte)FourChannelIRMessage.Answer, 1, 5 })
                uv.FourChannelIRUVConfig.Add(b);
            Assert.Equal("7-TV", uv.GetFourChannelIRSenderUVRemark(sender));
            uv.Name = "Power";
            Assert.Equal("Power", uv.GetFourChannelIRSenderUVRemark(sender));
        }
    }
}
