/*
 * Two-way binding between this panel and a Sensor_7In1 held as SensorBasicTmp. On Load the level
 * and mode combos are filled, then ShowInfo copies the sensor's presence fields into the controls;
 * afterwards each control's change handler writes its value straight back into the same sensor
 * object. The isLoad flag is the shared guard: while it is true, handlers skip writing, so
 * programmatic control updates never echo back into the sensor. When no sensor is given, or it is
 * not a Sensor_7In1, the controls still work but nothing is written.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 存在检测参数
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserPresenceCheckParam : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 传感器
        /// </summary>
        private SensorBasic SensorBasicTmp;
        /// <summary>
        /// 已加载标记
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPresenceCheckParam" /> class.
        /// </summary>
        public UserPresenceCheckParam()
        {
            // With this constructor SensorBasicTmp stays null, so ShowInfo fills nothing and every
            // handler's type check fails.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPresenceCheckParam"/> class.
        /// </summary>
        /// <param name="temp">The temporary.</param>
        public UserPresenceCheckParam(SensorBasic temp)
        {
            // The sensor is stored before InitializeComponent so it is already set when the
            // designer wires the handlers.
            SensorBasicTmp = temp;
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the UserDLPSensorSetting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            // Raised while the combos are filled, so any selection event this causes writes
            // nothing to the sensor.
            this.isLoad = true;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Items 0 to 9 hold levels 1 to 10, so a level always equals its item index plus one.
            for (int i = 1; i <= 10; i++)
            {
                this.cbLevel.Items.Add(i.ToString());
            }

            // Only listed device types get an extra item after level 10; ShowInfo relies on it
            // being the last item.
            if (this.SensorBasicTmp!= null && Sensor_7In1DeviceTypeList.HDL7in1DeviceTypeHumanSensorAddCustomSensitivity.Contains(this.SensorBasicTmp.DeviceType))
            {
                this.cbLevel.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay);
            }
            // The order of these four items is the mode index used by ShowInfo and
            // cbMode_SelectedIndexChanged: 0, 1 and 2 are the fixed delays 5, 30 and 60, and 3
            // shows the numDelay input.
            this.cbMode.Items.Add(ControlCommonCscont.myLanguageList[2679].CurrentDisplay);
            this.cbMode.Items.Add(ControlCommonCscont.myLanguageList[2680].CurrentDisplay);
            this.cbMode.Items.Add(ControlCommonCscont.myLanguageList[2681].CurrentDisplay);
            this.cbMode.Items.Add(ControlCommonCscont.myLanguageList[196].CurrentDisplay);
            this.isLoad = false;
            // ShowInfo needs the combo items to exist, so it runs only after they are added.
            ShowInfo();
        }

        /// <summary>
        /// Shows the information.
        /// </summary>
        public void ShowInfo()
        {
            // Setting Checked, SelectedIndex and Value below raises the change handlers; with
            // isLoad true they return without writing back.
            this.isLoad = true;
            if (this.SensorBasicTmp!= null && this.SensorBasicTmp is Sensor_7In1)
            {
                this.chbPresence.Checked = (SensorBasicTmp as Sensor_7In1).PresenceCheckEnable == 1;
                this.chbMicroMotion.Checked = (SensorBasicTmp as Sensor_7In1).PresenceCheckMicroMotion == 1;
                this.chbLED.Checked = (SensorBasicTmp as Sensor_7In1).PresenceCheckLED == 1;
                if (Sensor_7In1DeviceTypeList.HDL7in1DeviceTypeHumanSensorAddCustomSensitivity.Contains(this.SensorBasicTmp.DeviceType))
                {
                    // A level from 1 to 10 selects index level minus one, e.g. level 3 selects
                    // index 2.
                    if ((SensorBasicTmp as Sensor_7In1).PresenceCheckLevel >= 1 && (SensorBasicTmp as Sensor_7In1).PresenceCheckLevel <= 10)
                        this.cbLevel.SelectedIndex = ((SensorBasicTmp as Sensor_7In1).PresenceCheckLevel - 1);
                    else if ((SensorBasicTmp as Sensor_7In1).PresenceCheckLevel == 255)
                    {
                        // The stored value 255 selects the extra last item added on Load.
                        this.cbLevel.SelectedIndex = this.cbLevel.Items.Count - 1;
                    }
                    else
                        this.cbLevel.SelectedIndex = -1;
                }
                else
                {
                    // Models without the extra item have no match for 255, so any value outside 1
                    // to 10 leaves the combo empty.
                    if ((SensorBasicTmp as Sensor_7In1).PresenceCheckLevel >= 1 && (SensorBasicTmp as Sensor_7In1).PresenceCheckLevel <= 10)
                        this.cbLevel.SelectedIndex = ((SensorBasicTmp as Sensor_7In1).PresenceCheckLevel - 1);
                    else
                        this.cbLevel.SelectedIndex = -1;
                }
                // Only 5, 30 and 60 map to fixed modes; any other delay, e.g. 45, selects mode 3.
                if ((SensorBasicTmp as Sensor_7In1).PresenceCheckDelay == 5)
                    this.cbMode.SelectedIndex = 0;
                else if ((SensorBasicTmp as Sensor_7In1).PresenceCheckDelay == 30)
                    this.cbMode.SelectedIndex = 1;
                else if ((SensorBasicTmp as Sensor_7In1).PresenceCheckDelay == 60)
                    this.cbMode.SelectedIndex = 2;
                else
                    this.cbMode.SelectedIndex = 3;
                // Always copied, so when mode 3 is chosen later the input already holds the
                // sensor's current delay.
                this.numDelay.Value = (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay;
                // Values above the input's maximum of 100 are skipped, leaving the input at its
                // previous value (0 on first show).
                if ((SensorBasicTmp as Sensor_7In1).CustomSensitivity <= this.numCustomSensitivity.MaxNum)
                    this.numCustomSensitivity.Value = (SensorBasicTmp as Sensor_7In1).CustomSensitivity;
            }
            // Visibility follows the selected text, so an empty combo (index -1) hides the custom
            // sensitivity input.
            this.numCustomSensitivity.Visible = this.cbLevel.Text == ControlCommonCscont.myLanguageList[196].CurrentDisplay;
            this.lbCustomSensitivity.Visible = this.numCustomSensitivity.Visible;
            this.isLoad = false;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chbPresence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chbPresence_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the write while ShowInfo is setting the box.
            if (this.isLoad) return;
            if (SensorBasicTmp is Sensor_7In1)
            {
                // The sensor field stores 1 for checked and 0 for unchecked, matching the == 1
                // test in ShowInfo.
                if (this.chbPresence.Checked)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckEnable = 0x01;
                else
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckEnable = 0x00;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chbMicroMotion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chbMicroMotion_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other handlers.
            if (this.isLoad) return;
            if (SensorBasicTmp is Sensor_7In1)
            {
                if (this.chbMicroMotion.Checked)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckMicroMotion = 0x01;
                else
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckMicroMotion = 0x00;
            }
        }

        /// <summary>
        /// Handles the ValueChangedEvent event of the numDelay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="value">The value.</param>
        private void numberUpDown1_ValueChangedEvent(object sender, float value)
        {
            // Same guard as the other handlers.
            if (this.isLoad) return;
            // Convert.ToByte rounds the float; the designer limits the input to 2 to 180, which
            // fits in a byte.
            if (SensorBasicTmp is Sensor_7In1)
            {
                (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbLevel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbRelaytionShip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Visibility is updated before the isLoad check so the custom input also shows or
            // hides correctly during ShowInfo.
            this.numCustomSensitivity.Visible = this.cbLevel.Text == ControlCommonCscont.myLanguageList[196].CurrentDisplay;
            this.lbCustomSensitivity.Visible = this.numCustomSensitivity.Visible;
            if (this.isLoad) return;
            if (SensorBasicTmp is Sensor_7In1)
            {
                // The extra last item is stored as 255; any other item stores index plus one, e.g.
                // index 4 stores level 5.
                if (this.cbLevel.Text == ControlCommonCscont.myLanguageList[196].CurrentDisplay)
                {
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckLevel = 255;
                }
                else
                {
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckLevel = Convert.ToByte(cbLevel.SelectedIndex+1);
                }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chbLED control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chbLED_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other handlers.
            if (this.isLoad) return;
            if (SensorBasicTmp is Sensor_7In1)
            {
                // Stored as 1 or 0, matching the == 1 test in ShowInfo.
                if (this.chbLED.Checked)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckLED = 0x01;
                else
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckLED = 0x00;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The time label and input are shown only for mode 3, and this runs before the guards
            // so it also applies during ShowInfo.
            this.lbCustom.Visible = this.cbMode.SelectedIndex == 3;
            this.numDelay.Visible = this.cbMode.SelectedIndex == 3;
            // An index of -1 writes nothing to the sensor.
            if (this.cbMode.SelectedIndex < 0)
                return;
            if (this.isLoad) return;
            if (SensorBasicTmp is Sensor_7In1)
            {
                // Choosing mode 3 commits whatever numDelay currently holds, e.g. 30 if ShowInfo
                // last loaded 30; later edits then go through numberUpDown1_ValueChangedEvent.
                if (this.cbMode.SelectedIndex == 0)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay = 5;
                else if (this.cbMode.SelectedIndex == 1)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay = 30;
                else if (this.cbMode.SelectedIndex == 2)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay = 60;
                else if (this.cbMode.SelectedIndex == 3)
                    (SensorBasicTmp as Sensor_7In1).PresenceCheckDelay = Convert.ToByte(this.numDelay.Value);
            }
        }

        /// <summary>
        /// Handles the ValueChangedEvent event of the numCustomSensitivity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="value">The value.</param>
        private void numCustomSensitivity_ValueChangedEvent(object sender, float value)
        {
            // Same guard as the other handlers.
            if (this.isLoad) return;
            // The input is limited to 0 to 100, so Convert.ToByte always gets a value that fits.
            if (SensorBasicTmp is Sensor_7In1)
            {
                (SensorBasicTmp as Sensor_7In1).CustomSensitivity = Convert.ToByte(value);
            }
        }
    }
}
