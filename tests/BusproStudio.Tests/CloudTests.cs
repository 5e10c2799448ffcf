using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    public partial class CloudTests
    {
        [Fact]
        public void SignCoversTheSortedFieldsButNotSignItselfNorNullsAndEndsWithTheSecret()
        {
            LoginParam request = new LoginParam();
            request.timestamp = 1700000000;
            request.grantType = "password";
            request.appKey = "BusproStudio";
            request.account = "13800000001";
            request.sign = "an earlier sign";

            // account=13800000001&appKey=BusproStudio&grantType=password&timestamp=1700000000
            Assert.Equal("c011646d4aebee5ebede9823d5524b08", CommonFunction.GetLoginSign(request, ""));

            GetAccountRegion region = new GetAccountRegion();
            region.account = "13800000001";
            region.appKey = "BusproStudio";
            region.timestamp = 1700000000;
            Assert.Equal("00d1faf95c823fb34716aa16186cb9fa", CommonFunction.GetLoginSign(region, "SECRET"));
        }
    }
}
