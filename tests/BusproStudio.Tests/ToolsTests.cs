using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The address dialog against the bus stand-in: the new address goes to the device's current
    /// address and the device's acknowledgement counts as success; an address another device of the
    /// house holds is refused.
    /// </summary>
    [Collection("Bus")]
    public class ToolsAddressTests
    {
        private static T Call<T>(object owner, string name, params object[] args)
        {
            return (T)owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void AddressWriteIsAcknowledgedAndATakenAddressIsRefused()
        {
            DeviceBasic relay = new DeviceBasic
            {
                SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID,
                OldSubnetID = BusDeviceFixture.Subnet, OldDeviceID = BusDeviceFixture.RelayID,
                DeviceIP = "127.0.0.1", DeviceAddType = CommonEnum.DeviceAddType.Search,
            };
            DeviceBasic dimmer = new DeviceBasic { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.DimmerID };
            ProjectStruct house = new ProjectStruct();
            house.myDeviceList.Add(relay);
            house.myDeviceList.Add(dimmer);
            using (Buspro_Studio.FrmModifyAddress dialog = new Buspro_Studio.FrmModifyAddress(relay, house))
            {
                Assert.True(Call<bool>(dialog, "WriteAddressToDevice", BusDeviceFixture.Subnet, (byte)21));
                Assert.True(Call<bool>(dialog, "IsUsedByOther", BusDeviceFixture.Subnet, BusDeviceFixture.DimmerID));
                Assert.False(Call<bool>(dialog, "IsUsedByOther", BusDeviceFixture.Subnet, (byte)21));
            }
        }
    }

    /// <summary>
    /// The KNX entry of the gateway's add dialog: the new function and the driver entry carrying its
    /// group addresses share the sid, and only attributes with an address are listed.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ToolsKnxFunctionTests : LocalDatabaseTest
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void KnxFunctionCarriesItsGroupAddresses()
        {
            LinkGateWay.UserGateWayAddGroupAddressControl control = new LinkGateWay.UserGateWayAddGroupAddressControl(LinkGateWay.UserGateWayAddGroupAddressControl.DisPlayType.AddDevice);
            Field<TextBox>(control, "txtName").Text = "Hall light";
            DataGridView grid = Field<DataGridView>(control, "dgvAddress");
            Assert.True(grid.RowCount > 0);
            grid[1, 0].Value = "1/2/3";
            grid[2, 0].Value = "1/2/4";
            Assert.True(control.CheckInput());

            GateWayCommon.AddDeviceDBKNXObjects knx;
            GateWayCommon.sidObject sid = control.CreateFunction(out knx);

            Assert.Equal("knx", sid.src);
            Assert.Equal("Hall light", sid.name);
            Assert.Equal(sid.sid, knx.sid);
            Assert.Single(knx.attrs);
            Assert.Equal("1/2/3", knx.attrs[0].strKNXFomatWriteGroupAddr);
            Assert.Equal("1/2/4", knx.attrs[0].read_para.Single().strKNXFomatGroupAddr);

            grid[1, 0].Value = "1/2";
            Assert.False(control.CheckInput());
        }
    }
}
