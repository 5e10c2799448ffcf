/*
 * Builds plain in-memory objects with no bus and no page, and checks four conversions that
 * CommonFunction and GateWayCommon perform. The tests share no state.
 */
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The model members the program level calls: the KNX group address of a heartbeat, a gateway
    /// taking the record of the online gateway that replaces it, a copied gateway function and the
    /// order in which group controls were added.
    /// </summary>
    public class GatewayModelMembersTests
    {
        [Fact]
        public void TwoBytesMakeAMainMiddleSubGroupAddress()
        {
            // The expected strings fit a main group taken from bits 3 to 6 of the first byte and a
            // middle group from its low three bits: 0x0A gives 1 and 2, and 0xFF gives 15 and 7.
            // The second byte is the sub group as it stands.
            Assert.Equal("1/2/5", CommonFunction.GetGroupAddressByAry(0x0A, 5));
            Assert.Equal("15/7/255", CommonFunction.GetGroupAddressByAry(0xFF, 0xFF));
        }

        [Fact]
        public void AReplacedGatewayTakesTheRecordOfTheOnlineOne()
        {
            GateWayCommon inProject = new GateWayCommon();
            inProject.objects.device_name = "Old";
            GateWayCommon online = new GateWayCommon();
            online.objects.device_mac = "AABBCCDDEEFF";
            online.objects.device_name = "Hall";
            online.objects.ip_address = "127.0.0.1";
            online.IPAddressForConnectTmp = "127.0.0.1";

            // The project gateway's own name "Old" must be overwritten. The connect address comes
            // across together with the record.
            CommonFunction.SetLinkGatewayObjectInfoFormOther(inProject, online);

            Assert.Equal("AABBCCDDEEFF", inProject.objects.device_mac);
            Assert.Equal("Hall", inProject.objects.device_name);
            Assert.Equal("127.0.0.1", inProject.IPAddressForConnectTmp);
        }

        [Fact]
        public void AClonedFunctionIsACopy()
        {
            GateWayCommon.sidObject sid = new GateWayCommon.sidObject { sid = "0001", name = "Light", spk = "light.switch" };
            GateWayCommon.sidObject copy = sid.Clone();
            // Renaming the copy is the real check: the original must still say "Light", which
            // shows the copy's fields are its own.
            copy.name = "Other";
            Assert.NotSame(sid, copy);
            Assert.Equal("0001", copy.sid);
            Assert.Equal("Light", sid.name);
        }

        [Fact]
        public void GroupControlsSortInTheOrderTheyWereAdded()
        {
            GateWayCommon.GroupControlObjectStructWhitFlag first = new GateWayCommon.GroupControlObjectStructWhitFlag { name = "A" };
            GateWayCommon.GroupControlObjectStructWhitFlag second = new GateWayCommon.GroupControlObjectStructWhitFlag { name = "B" };
            // The array lists B before A, so only AddIntTime can bring A to the front. OrderBy
            // keeps ties in input order, so equal times would leave B first.
            Assert.Equal(new[] { "A", "B" }, new[] { second, first }.OrderBy(p => p.AddIntTime).Select(p => p.name));
        }
    }
}
