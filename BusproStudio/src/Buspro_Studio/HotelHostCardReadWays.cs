/*
 * Lets a user view and change a presence-detection settings object in place: the control keeps the
 * object passed to its constructor, and every edit writes straight back to it. ShowInfo copies the
 * object's Ways and four timing values into the radio buttons and number boxes. While it does so,
 * isLoad is set so that the change handlers fired by those assignments don't write back. Choosing
 * the second way shows the four timing panels; the first hides them.
 */
using CommonUserControl;
using static DeviceCommon.HotelHost;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class HotelHostCardReadWays : CustomUserControl
    {
        private HostelHostCardReadWays HostelHostCardReadWaysTmp;
        public HotelHostCardReadWays()
        {
            InitializeComponent();
        }

        public HotelHostCardReadWays(HostelHostCardReadWays temp)
        {
            HostelHostCardReadWaysTmp = temp;
            InitializeComponent();
        }

        private void UserDLPBrightness_Load(object sender, System.EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        /// <summary>
        /// Set only while ShowInfo fills the controls; each handler checks it so that loading
        /// values never counts as a user edit.
        /// </summary>
        bool isLoad = false;
        public void ShowInfo()
        {
            isLoad = true;
            // A Ways value other than 1 or 2 leaves both radio buttons as they were.
            if (HostelHostCardReadWaysTmp.Ways == 1) rb1.Checked = true;
            else if (HostelHostCardReadWaysTmp.Ways == 2) rb2.Checked = true;
            numIndoorDelay.Value = HostelHostCardReadWaysTmp.IndoorDetectionTime;
            numAction.Value = HostelHostCardReadWaysTmp.WithActionDetectionTime;
            numUnmanned.Value = HostelHostCardReadWaysTmp.NoActionDetectionTime;
            numOutdoorDelay.Value = HostelHostCardReadWaysTmp.OutdoorDetectionTime;
            isLoad = false;
        }

        #region Private Functions
        /// <summary>
        /// Handles CheckedChanged for both rb1 and rb2. Panel visibility is updated before the
        /// isLoad check, so ShowInfo also shows or hides the panels to match the loaded mode.
        /// </summary>
        private void rb1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb2.Checked == false)
            {
                P2.Visible = false;
                P4.Visible = false;
                P5.Visible = false;
                P6.Visible = false;
            }
            else
            {
                P2.Visible = true;
                P4.Visible = true;
                P5.Visible = true;
                P6.Visible = true;
            }

            if (isLoad) return;
            if (rb1.Checked) HostelHostCardReadWaysTmp.Ways = 1;
            else if (rb2.Checked) HostelHostCardReadWaysTmp.Ways = 2;
        }
        private void numIndoorDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // Convert.ToInt32 rounds a float to the nearest integer, with halves going to even:
            // 2.5 gives 2 and 3.5 gives 4.
            HostelHostCardReadWaysTmp.IndoorDetectionTime = System.Convert.ToInt32(value);
        }
        private void numUnmanned_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HostelHostCardReadWaysTmp.NoActionDetectionTime = System.Convert.ToInt32(value);
        }
        private void numAction_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HostelHostCardReadWaysTmp.WithActionDetectionTime = System.Convert.ToInt32(value);
        }
        private void numOutdoorDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HostelHostCardReadWaysTmp.OutdoorDetectionTime = System.Convert.ToInt32(value);
        }
        #endregion
    }
}
