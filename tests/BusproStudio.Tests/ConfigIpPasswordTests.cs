using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The P2P route of Config. IP to a peer (the bus stand-in on its own port): it shows and takes
    /// the peer's IP and port but no password.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ConfigIpPasswordTests : ConfigIPRouteTest
    {
        /// <summary>
        /// Clicks Connect, closing the hints it shows; gives their texts.
        /// </summary>
        private List<string> Connect()
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().Where(f => f.Visible).ToList())
                    {
                        texts.AddRange(hint.Controls.OfType<Label>().Select(l => l.Text));
                        hint.Close();
                    }
                };
                timer.Start();
                Click("btnConnect_Click");
            }
            return texts;
        }

        [Fact]
        public void P2PConnectsWithNoPasswordTypedAndRefusesAnEmptyPort()
        {
            standIn = ButtonAddressingTests.StartBusDevice("--port 16344 --device \"1:70:0x01AC:Peer relay\"");
            OpenPage();
            Field<ComboBox>("cbType").SelectedIndex = 1;
            Field<TextBox>("txtP2PIP").Text = "127.0.0.1";

            Assert.Contains(ControlCommonCscont.myLanguageList[895].CurrentDisplay, Connect());
            Assert.Equal(CsConst.RemoteConnecType.None, CsConst.myRemoteConnecType);

            Field<TextBox>("txtPort").Text = "16344";
            Assert.Empty(Connect());
            Assert.Equal(CsConst.RemoteConnecType.PTVP2P, CsConst.myRemoteConnecType);
            Assert.Equal(new[] { "1-70 127.0.0.1" }, SearchedAddresses());
        }
    }
}
