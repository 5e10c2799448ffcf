using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// A device page test: the page of a device at the bus stand-in's address (BusDeviceFixture)
    /// opened as the main window opens it, UserConfigControl in a shown window (host).
    /// </summary>
    public abstract class StandInPageTest : LocalDatabaseTest
    {
        protected readonly Form host = new Form { Width = 1200, Height = 900 };

        public override void Dispose()
        {
            host.Dispose();
            base.Dispose();
        }

        protected static T AtStandIn<T>(int deviceType = 0) where T : DeviceBasic, new()
        {
            return new T { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.RelayID, DeviceIP = "127.0.0.1", DeviceType = deviceType };
        }

        /// <summary>
        /// Opens the device's page in place of the one shown.
        /// </summary>
        protected UserConfigControl OpenPage(DeviceBasic device)
        {
            host.Controls.Clear();
            ProjectStruct project = new ProjectStruct();
            project.myDeviceList.Add(device);
            UserConfigControl config = new UserConfigControl(device, new CompanyProject(), project, null, null, false) { Dock = DockStyle.Fill };
            host.Controls.Add(config);
            host.Show();
            return config;
        }

        /// <summary>
        /// Opens the device's page and reads the device into it with the page's Read button.
        /// </summary>
        protected UserConfigControl OpenAndRead(DeviceBasic device)
        {
            UserConfigControl config = OpenPage(device);
            config.btnRead.PerformClick();
            Assert.False(device.DownloadFail);
            return config;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        protected static System.Collections.Generic.IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in FindAll<T>(c)) yield return inner;
            }
        }
    }
}
