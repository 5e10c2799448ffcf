/*
 * The copy dialog of the sensor page for presence sensors: lists the project's other presence
 * sensors of the same type with a check box each; OK copies this sensor's basic presence settings
 * (level, delay, indicator, micro-motion, enable, custom sensitivity) to the ticked ones, which
 * their pages then write.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseHumanSensor : Form
    {
        private ProjectStruct ProjectStructTmp;
        private Sensor_7In1 SensorTmp;
        /// <summary>
        /// Indexed in the same order as clbSensor's items, so OK can map a checked index straight
        /// to a sensor.
        /// </summary>
        private List<Sensor_7In1> Candidates = new List<Sensor_7In1>();
        private CheckedListBox clbSensor;
        private Button btnOK;
        private Button btnCancel;

        public FrmChooseHumanSensor(ProjectStruct project, SensorBasic sensor)
        {
            ProjectStructTmp = project;
            // A sensor that is not a Sensor_7In1 becomes null here, so the list stays empty and OK
            // copies nothing.
            SensorTmp = sensor as Sensor_7In1;
            InitializeComponent();
            if (ProjectStructTmp != null && SensorTmp != null)
            {
                // Leaves out this sensor by reference and keeps only sensors of the same device
                // type.
                Candidates = ProjectStructTmp.myDeviceList.OfType<Sensor_7In1>()
                    .Where(p => p != SensorTmp && p.DeviceType == SensorTmp.DeviceType).ToList();
                foreach (Sensor_7In1 item in Candidates)
                    clbSensor.Items.Add(item.SubnetID + "-" + item.DeviceID + " " + item.Remark);
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // With no source sensor nothing is copied, but the dialog still closes with OK.
            if (SensorTmp != null)
            {
                foreach (int index in clbSensor.CheckedIndices)
                {
                    Sensor_7In1 target = Candidates[index];
                    target.PresenceCheckLevel = SensorTmp.PresenceCheckLevel;
                    target.PresenceCheckDelay = SensorTmp.PresenceCheckDelay;
                    target.PresenceCheckLED = SensorTmp.PresenceCheckLED;
                    target.PresenceCheckMicroMotion = SensorTmp.PresenceCheckMicroMotion;
                    target.PresenceCheckEnable = SensorTmp.PresenceCheckEnable;
                    target.CustomSensitivity = SensorTmp.CustomSensitivity;
                    // Flags the target's presence settings as changed; none of the other target
                    // fields are touched.
                    target.isSavePresenceCheck = true;
                }
            }
            // The result is OK even when no sensor was ticked.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            clbSensor = new CheckedListBox { CheckOnClick = true, Location = new Point(12, 12), Size = new Size(360, 260), Name = "clbSensor" };
            this.Controls.Add(clbSensor);
            btnOK = new Button { Text = "OK", Location = new Point(206, 282), Size = new Size(80, 25), Name = "btnOK" };
            btnOK.Click += btnOK_Click;
            this.Controls.Add(btnOK);
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(292, 282), Size = new Size(80, 25), Name = "btnCancel" };
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(384, 317);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseHumanSensor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Copy basic setting to other";
            this.ResumeLayout(false);
        }
    }
}
