/*
 * Checks request signing: GetLoginSign over request objects with and without a secret, and the
 * sign that EditProjectName puts into its body. That body is captured by a one-shot HttpListener
 * on a free loopback port, which answers with code 0.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DeviceCommon;
using Newtonsoft.Json.Linq;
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
            // A sign that is already set must not feed into the new one.
            request.sign = "an earlier sign";

            // account=13800000001&appKey=BusproStudio&grantType=password&timestamp=1700000000
            Assert.Equal("c011646d4aebee5ebede9823d5524b08", CommonFunction.GetLoginSign(request, ""));

            GetAccountRegion region = new GetAccountRegion();
            region.account = "13800000001";
            region.appKey = "BusproStudio";
            region.timestamp = 1700000000;
            Assert.Equal("0005e6e0c678bf685908f39e197c0116", CommonFunction.GetLoginSign(region, "SECRET"));
        }

        [Fact]
        public void TheRenameOfAHomeIsSignedWithItsNewName()
        {
            // Binding to port 0 lets the system pick a free port. The probe is stopped so that
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            try
            {
                AccountInfo account = new AccountInfo() { regionUrl = url };
                // The rename runs on another thread because GetContext blocks until its request
                // arrives.
                Task<bool> rename = Task.Run(() => UploadProjectInfoToClound.EditProjectName(7, "Cabin", account));
                HttpListenerContext context = listener.GetContext();
                JObject request = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                byte[] reply = Encoding.UTF8.GetBytes("{\"code\":0}");
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();

                // Result waits for the rename to finish after the reply has been sent.
                Assert.True(rename.Result);
                // the server checks the sign against the body it reads, the new name with it
                Assert.Equal("Cabin", (string)request["homeName"]);
                // The one-argument overload recomputes the sign over the received JSON; it must
                // equal the sign the body carried.
                Assert.Equal(CommonFunction.GetLoginSign(request), (string)request["sign"]);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
