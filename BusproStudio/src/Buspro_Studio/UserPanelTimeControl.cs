/*
 * A panel's long-press and double-click times (PanelBasic.LongPressTime and DoubleClickTime, in
 * 0.1 s). A change marks isSavePanelPressTime so that the next write sends both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace Buspro_Studio
{
    /// <summary>
    /// 按键长按时间与双击时间
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelTimeControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        /// <summary>
        /// Set during ShowInfo so that loading the two boxes does not write back or mark
        /// isSavePanelPressTime.
        /// </summary>
        private bool isLoad;

        private Label lbLongPress;
        private NumberUpDown numLongPress;
        private Label lbDoubleClick;
        private NumberUpDown numDoubleClick;

        public UserPanelTimeControl(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // The values are in tenths of a second, so a stored 15 is shown as 15 and means 1.5 s.
            numLongPress.Value = Math.Min(PanelBasicTmp.LongPressTime, (byte)255);
            numDoubleClick.Value = Math.Min(PanelBasicTmp.DoubleClickTime, (byte)255);
            isLoad = false;
        }

        /// <summary>
        /// The new value comes as a float, and Convert.ToByte rounds it to the nearest integer (a
        /// tie goes to the even one) and throws outside 0 to 255, the range MinNum and MaxNum set
        /// in InitializeComponent.
        /// </summary>
        private void numLongPress_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.LongPressTime = Convert.ToByte(value);
            // Both times share this flag, so changing either one has the next write send both.
            PanelBasicTmp.isSavePanelPressTime = true;
        }

        private void numDoubleClick_ValueChangedEvent(object sender, float value)
        {
            if (isLoad || PanelBasicTmp == null)
                return;
            PanelBasicTmp.DoubleClickTime = Convert.ToByte(value);
            PanelBasicTmp.isSavePanelPressTime = true;
        }

        private void InitializeComponent()
        {
            this.lbLongPress = new Label();
            this.numLongPress = new NumberUpDown();
            this.lbDoubleClick = new Label();
            this.numDoubleClick = new NumberUpDown();
            this.SuspendLayout();
            //
            // lbLongPress
            //
            this.lbLongPress.AutoSize = true;
            this.lbLongPress.Location = new Point(12, 15);
            this.lbLongPress.Name = "lbLongPress";
            this.lbLongPress.Text = "Long press time(0.1s)";
            //
            // numLongPress
            //
            this.numLongPress.IntInterval = 1;
            this.numLongPress.isFloadInput = false;
            this.numLongPress.Location = new Point(250, 12);
            this.numLongPress.MaxLength = 3;
            this.numLongPress.MaxNum = 255F;
            this.numLongPress.MinNum = 0F;
            this.numLongPress.Name = "numLongPress";
            this.numLongPress.Size = new Size(98, 26);
            this.numLongPress.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numLongPress_ValueChangedEvent);
            //
            // lbDoubleClick
            //
            this.lbDoubleClick.AutoSize = true;
            this.lbDoubleClick.Location = new Point(12, 51);
            this.lbDoubleClick.Name = "lbDoubleClick";
            this.lbDoubleClick.Text = "Double click time(0.1s)";
            //
            // numDoubleClick
            //
            this.numDoubleClick.IntInterval = 1;
            this.numDoubleClick.isFloadInput = false;
            this.numDoubleClick.Location = new Point(250, 48);
            this.numDoubleClick.MaxLength = 3;
            this.numDoubleClick.MaxNum = 255F;
            this.numDoubleClick.MinNum = 0F;
            this.numDoubleClick.Name = "numDoubleClick";
            this.numDoubleClick.Size = new Size(98, 26);
            this.numDoubleClick.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numDoubleClick_ValueChangedEvent);
            //
            // UserPanelTimeControl
            //
            this.Controls.Add(this.numLongPress);
            this.Controls.Add(this.lbLongPress);
            this.Controls.Add(this.numDoubleClick);
            this.Controls.Add(this.lbDoubleClick);
            this.Name = "UserPanelTimeControl";
            this.Size = new Size(530, 84);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
