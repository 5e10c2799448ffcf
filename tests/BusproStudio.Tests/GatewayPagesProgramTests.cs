using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The gateway pages of the program on the shipped language list: the function page lists a
    /// gateway's functions and narrows them by the search text, the group page lists the gateway's
    /// groups without the deleted ones; a name written from the basic page of a link gateway (the
    /// bus stand-in's gateway topics play it) is read back on a fresh page.
    /// </summary>
    [Collection("LocalDatabase")]
    public class GatewayPagesProgramTests : LocalDatabaseTest
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void FunctionPageNarrowsTheGatewayFunctionsBySearchText()
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.SidLists.objects.Add(new GateWayCommon.sidObject { sid = "A", name = "Hall light", src = "buspro", spk = "light.switch" });
            gateway.SidLists.objects.Add(new GateWayCommon.sidObject { sid = "B", name = "Bed light", src = "buspro", spk = "light.dimming" });
            gateway.SidLists.objects.Add(new GateWayCommon.sidObject { sid = "C", name = "Old", src = "buspro", spk = "light.switch", isDeleteSidInfo = true });
            Buspro_Studio.UserGateWayFunctionControl page = new Buspro_Studio.UserGateWayFunctionControl(null, new ProjectStruct(), gateway, null, null);
            DataGridView grid = Field<DataGridView>(page, "MainGrid");

            page.ShowInfo(gateway.SidLists.objects.ToList(), false);
            Assert.Equal(2, grid.RowCount);

            Field<UserStringComboBox>(page, "txtSearch").Text = "Hall";
            page.ShowInfo(gateway.SidLists.objects.ToList(), true);
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Hall light", grid[grid.Columns["clName"].Index, 0].Value);
        }

        [Fact]
        public void GroupPageListsTheGatewayGroupsButNotTheDeletedOnes()
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.myGroupControl.objects.Add(new GateWayCommon.GroupControlObjectStructWhitFlag { sid = "G1", name = "All lights", type = "light" });
            gateway.myGroupControl.objects.Add(new GateWayCommon.GroupControlObjectStructWhitFlag { sid = "G2", name = "Gone", type = "light", isDelete = true });
            Buspro_Studio.UserGroupConrtol page = new Buspro_Studio.UserGroupConrtol(null, new ProjectStruct(), gateway, null);

            page.ShowInfo();

            DataGridView grid = Field<DataGridView>(page, "dgvGroup");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("All lights", grid[grid.Columns["clName"].Index, 0].Value);
        }

        [Fact]
        public void NameWrittenFromTheBasicPageIsReadBackOnAFreshPage()
        {
            const string mac = "0A0B0C0D0E1F";
            TcpListener listener = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, mac);
            try
            {
                Assert.Equal("", OpenBasicPage(mac, "Hall gateway"));
                Assert.Equal("Hall gateway", OpenBasicPage(mac, null));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Opens the gateway's page as the main window does and reads it; with a name, types it on
        /// the basic page and writes. Returns the name the page showed after the read.
        /// </summary>
        private static string OpenBasicPage(string mac, string name)
        {
            GateWayCommon gateway = new GateWayCommon { DeviceIP = "127.0.0.1" };
            gateway.objects.device_mac = mac;
            using (Form form = new Form { Width = 1200, Height = 900 })
            {
                Buspro_Studio.UserConfigControl config = new Buspro_Studio.UserConfigControl(gateway, null, new ProjectStruct(), null, null, false) { Dock = DockStyle.Fill };
                form.Controls.Add(config);
                form.Show();
                config.btnRead.PerformClick();
                TextBox txtName = Field<TextBox>(config.Controls.OfType<Buspro_Studio.UserLinkGatewayMainControl>().Single().UserBasicSettingControlTmp, "txtName");
                string shown = txtName.Text;
                if (name != null)
                {
                    txtName.Text = name;
                    config.btnUpload.PerformClick();
                    Assert.False(gateway.UploaFail);
                }
                return shown;
            }
        }
    }
}
