using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The fan-coil and presence-sensor panels of the program: the HVAC test panel sends the
    /// status shown and reads it back through the bus stand-in, the work-mode panel keeps its
    /// choice on the channels and reports it, and the copy dialog, shown as its page shows it (a button of a hidden form takes no click),
    /// copies the presence settings.
    /// </summary>
    [Collection("Bus")]
    public class SensorSecurityProgramTests
    {
        /// <summary>
        /// Searches all nested controls. Unlike the page tests' Find, Single throws when the name
        /// is missing or appears twice, so a renamed or duplicated control fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void HVACTestSendsTheStatusShownAndReadsItBack()
        {
            HVAC hvac = new HVAC();
            hvac.SubnetID = BusDeviceFixture.Subnet;
            hvac.DeviceID = BusDeviceFixture.RelayID;
            hvac.DeviceIP = "127.0.0.1";
            HVACFunction channel = new HVACFunction();
            foreach (byte b in new byte[] { 1, 1, 1, 0, 0 }) channel.FanSpeedChoose.Add(b);
            foreach (byte b in new byte[] { 1, 1, 0, 0, 0, 0 }) channel.ModeChoose.Add(b);
            channel.ACSetTemperature = 24;
            hvac.myHVACFunction.Add(channel);

            UserHVACTestControl panel = new UserHVACTestControl(hvac);
            // The panel must be given its channel before ShowInfo, because ShowInfo fills the
            // controls from HVACFunctionTmp.
            panel.HVACFunctionTmp = channel;
            panel.ShowInfo();
            Find<CheckBox>(panel, "chbPower").Checked = true;
            // The item text is the speed that is sent: choosing "2" gives ACFanSpeed 2 in the
            // read-back below.
            Find<ComboBox>(panel, "cbFan").SelectedItem = "2";
            Find<Button>(panel, "btnTest").PerformClick();

            HVACFunction read = new HVACFunction();
            read.ReadCurrentStatus(hvac);
            // Traced: the ticked power box gives 1, fan item "2" gives 2, and the 24 is the
            // ACSetTemperature set before ShowInfo, which the panel sends unchanged.
            Assert.Equal(new byte[] { 1, 2, 24 }, new[] { read.ACPower, read.ACFanSpeed, read.ACSetTemperature });
        }

        [Fact]
        public void WorkModeChoiceIsKeptOnTheChannelsAndReported()
        {
            HVAC hvac = new HVAC();
            hvac.myHVACFunction.Add(new HVACFunction());
            hvac.myHVACFunction.Add(new HVACFunction());
            UserHVACWorkAndControlMode panel = new UserHVACWorkAndControlMode(hvac);
            bool complexShown = false;
            panel.myCustomCheckChange += (rb1, rb2, rb3, rbMode1, rbMode2) => complexShown = rb2;
            panel.ShowInfo();

            // Setting Checked alone must raise myCustomCheckChange; the handler above keeps only
            // its rb2 argument.
            Find<RadioButton>(panel, "rb2").Checked = true;

            Assert.True(complexShown);
            // The rb2 choice is stored as 1 in the first mode byte of both channels, and each
            // channel is marked for saving.
            Assert.All(hvac.myHVACFunction, f => Assert.Equal(1, f.HVACOperationLogicMode[0]));
            Assert.All(hvac.myHVACFunction, f => Assert.True(f.isSaveCoolMode));
        }

        [Fact]
        public void CopyDialogCopiesThePresenceSettingsToTheTickedSensor()
        {
            ProjectStruct project = new ProjectStruct();
            Sensor_7In1 source = new Sensor_7In1 { DeviceType = 391, SubnetID = 1, DeviceID = 5 };
            Sensor_7In1 other = new Sensor_7In1 { DeviceType = 391, SubnetID = 1, DeviceID = 6 };
            project.myDeviceList.Add(source);
            project.myDeviceList.Add(other);
            source.PresenceCheckLevel = 7;
            source.PresenceCheckDelay = 300;

            using (FrmChooseHumanSensor frm = new FrmChooseHumanSensor(project, source))
            {
                frm.Show();
                // Ticking item 0 copies to the other sensor, so the list must not show the source
                // at index 0.
                Find<CheckedListBox>(frm, "clbSensor").SetItemChecked(0, true);
                Find<Button>(frm, "btnOK").PerformClick();
            }

            Assert.Equal(7, other.PresenceCheckLevel);
            Assert.Equal(300, other.PresenceCheckDelay);
            // The copy also marks the target's presence settings for saving.
            Assert.True(other.isSavePresenceCheck);
        }
    }
}
