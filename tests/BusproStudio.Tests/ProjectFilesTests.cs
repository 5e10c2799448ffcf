using System.Text;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Project, account and driver files are written DES encrypted and read back through
    /// DesEncrypt.Decrypt, which the callers also hand files that were saved plain.
    /// </summary>
    public partial class ProjectFilesTests
    {
        const string Json = "{\"myCompanyProjectTypeEnum\":0,\"communityName\":\"工程 A\"}";

        [Fact]
        public void AnEncryptedFileDecryptsToItsText()
        {
            byte[] bytes = DesEncrypt.Encrypt(Json);

            string text = Encoding.UTF8.GetString(bytes);
            Assert.DoesNotContain("myCompanyProjectTypeEnum", text);
            Assert.Equal(Json, DesEncrypt.Decrypt(bytes, text));
        }

        [Fact]
        public void APlainFileDecryptsToItsOwnText()
        {
            string plain = Json + "        ".Substring(0, 8 - Encoding.UTF8.GetByteCount(Json) % 8);
            byte[] bytes = Encoding.UTF8.GetBytes(plain);
            Assert.Equal(0, bytes.Length % 8);

            Assert.Equal(plain, DesEncrypt.Decrypt(bytes, plain));
        }
    }
}
