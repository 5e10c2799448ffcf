/*
 * The ATE device-ID panel of the sensor page for air-quality sensors that have one: the ID in one
 * field. ShowInfo copies the sensor's value in with isLoad set; an edit stores the value on the
 * sensor and marks it to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserHaiKeAteDeviceID : CustomUserControl
    {
        private AirkitSensor AirkitSensorTmp;
        private bool isLoad = false;
        private NumericUpDown numID;

        public UserHaiKeAteDeviceID(AirkitSensor temp)
        {
            AirkitSensorTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (AirkitSensorTmp == null) return;
            isLoad = true;
            numID.Value = AirkitSensorTmp.ateDeviceID;
            isLoad = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "ATE device ID", Location = new Point(12, 15), AutoSize = true });
            numID = new NumericUpDown { Location = new Point(112, 12), Size = new Size(70, 21), Maximum = 255, Name = "numID" };
            numID.ValueChanged += (s, e) =>
            {
                if (isLoad || AirkitSensorTmp == null) return;
                AirkitSensorTmp.ateDeviceID = (byte)numID.Value;
                AirkitSensorTmp.isSaveATEDeviceID = true;
            };
            this.Controls.Add(numID);
            this.BackColor = Color.White;
            this.Name = "UserHaiKeAteDeviceID";
            this.Size = new Size(300, 48);
            this.ResumeLayout(false);
        }
    }
}
