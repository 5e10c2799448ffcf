/*
 * The work-mode and control-mode panel of the fan-coil page: three work modes (the second one uses
 * the linkage settings) and two control modes (the second one uses the terminal settings), as
 * radio buttons. The choice is kept in the channels' logic-mode bytes (HVACOperationLogicMode:
 * byte 0 the work mode 0-2, byte 1 the control mode 0-1) and marked to be written. Every change,
 * and ShowInfo, reports the five buttons through myCustomCheckChange, so the page shows the
 * panels that belong to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserHVACWorkAndControlMode : CustomUserControl
    {
        /// <summary>
        /// The arguments are the three work-mode buttons followed by the two control-mode buttons,
        /// in that order.
        /// </summary>
        public delegate void CustomCheckChange(bool rb1, bool rb2, bool rb3, bool rbMode1, bool rbMode2);
        public event CustomCheckChange myCustomCheckChange;

        private HVAC HVACTmp;
        private bool isLoad = false;
        private RadioButton rb1;
        private RadioButton rb2;
        private RadioButton rb3;
        private RadioButton rbMode1;
        private RadioButton rbMode2;

        public UserHVACWorkAndControlMode(HVAC temp)
        {
            HVACTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (HVACTmp == null) return;
            isLoad = true;
            // Only the first channel is read. A missing channel or a missing byte counts as 0.
            HVACFunction first = HVACTmp.myHVACFunction.Count > 0 ? HVACTmp.myHVACFunction[0] : null;
            byte work = first != null && first.HVACOperationLogicMode.Count > 0 ? first.HVACOperationLogicMode[0] : (byte)0;
            byte control = first != null && first.HVACOperationLogicMode.Count > 1 ? first.HVACOperationLogicMode[1] : (byte)0;
            // Any work value other than 1 or 2 shows as the first button; for example, 5 selects
            // rb1.
            rb1.Checked = work != 1 && work != 2;
            rb2.Checked = work == 1;
            rb3.Checked = work == 2;
            rbMode1.Checked = control != 1;
            rbMode2.Checked = control == 1;
            isLoad = false;
            // Reports after isLoad is cleared, so subscribers get the button state even when
            // nothing changed.
            ReportChange();
        }

        private void ReportChange()
        {
            if (myCustomCheckChange != null)
                myCustomCheckChange(rb1.Checked, rb2.Checked, rb3.Checked, rbMode1.Checked, rbMode2.Checked);
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged when it is unticked as well as when it is
            // ticked. Reacting only to the ticked one avoids writing and reporting twice.
            if (isLoad || !((RadioButton)sender).Checked) return;
            if (HVACTmp != null)
            {
                byte work = (byte)(rb2.Checked ? 1 : rb3.Checked ? 2 : 0);
                byte control = (byte)(rbMode2.Checked ? 1 : 0);
                // Every channel gets the same two bytes, padded to two entries if shorter, and is
                // flagged by isSaveCoolMode.
                foreach (HVACFunction function in HVACTmp.myHVACFunction)
                {
                    while (function.HVACOperationLogicMode.Count < 2) function.HVACOperationLogicMode.Add(0);
                    function.HVACOperationLogicMode[0] = work;
                    function.HVACOperationLogicMode[1] = control;
                    function.isSaveCoolMode = true;
                }
            }
            ReportChange();
        }

        /// <summary>
        /// The two group boxes make separate radio groups, so one work mode and one control mode
        /// can both be ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            GroupBox gbWork = new GroupBox { Text = "Work mode", Location = new Point(12, 6), Size = new Size(330, 50), Name = "gbWork" };
            rb1 = new RadioButton { Text = "1", Location = new Point(12, 20), AutoSize = true, Name = "rb1" };
            rb2 = new RadioButton { Text = "2", Location = new Point(112, 20), AutoSize = true, Name = "rb2" };
            rb3 = new RadioButton { Text = "3", Location = new Point(212, 20), AutoSize = true, Name = "rb3" };
            gbWork.Controls.AddRange(new Control[] { rb1, rb2, rb3 });
            GroupBox gbControl = new GroupBox { Text = "Control mode", Location = new Point(352, 6), Size = new Size(230, 50), Name = "gbControl" };
            rbMode1 = new RadioButton { Text = "1", Location = new Point(12, 20), AutoSize = true, Name = "rbMode1" };
            rbMode2 = new RadioButton { Text = "2", Location = new Point(112, 20), AutoSize = true, Name = "rbMode2" };
            gbControl.Controls.AddRange(new Control[] { rbMode1, rbMode2 });
            foreach (RadioButton rb in new[] { rb1, rb2, rb3, rbMode1, rbMode2 })
                rb.CheckedChanged += rb_CheckedChanged;
            this.Controls.Add(gbWork);
            this.Controls.Add(gbControl);
            this.BackColor = Color.White;
            this.Name = "UserHVACWorkAndControlMode";
            this.Size = new Size(600, 64);
            this.ResumeLayout(false);
        }
    }
}
