/*
 * The air-conditioner page of a DLP or hotel AC panel: the selected air conditioner
 * (CurrentSelectAC, which the wall-panel page sets to the panel's first one) and the HVAC it
 * controls: on or off, its subnet, device and AC number, and whether the panel or the AC mode
 * operates it. A change marks isSaveHVACInfo, the block PanelAC.SaveHVACInfo writes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 面板空调页面
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPACControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// 当前选择的空调
        /// </summary>
        public PanelAC CurrentSelectAC { get; set; }
        /// <summary>
        /// Set only while ShowAcInfo fills the controls. Assigning Checked or Value fires the
        /// change handlers below, and this flag makes them return instead of writing the same
        /// values back and marking isSaveHVACInfo.
        /// </summary>
        private bool isLoad;

        private Label lbEnable;
        private CheckBox chbEnable;
        private Label lbSubnetID;
        private NumericUpDown numSubnetID;
        private Label lbDeviceID;
        private NumericUpDown numDeviceID;
        private Label lbACNum;
        private NumericUpDown numACNum;
        private Label lbPanelOperation;
        private CheckBox chbPanelOperation;

        public userDLPACControl(PanelBasic temp, ProjectStruct project, UserPanelControl panel)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            InitializeComponent();
        }

        public void ShowAcInfo()
        {
            if (CurrentSelectAC == null)
                return;
            isLoad = true;
            // Only the byte value 1 checks the box, so a stored 2 shows unchecked; the next toggle
            // by the user writes back 0 or 1.
            chbEnable.Checked = CurrentSelectAC.Enable == 1;
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored value is pinned
            // into the control's 0..255 range first; for example, a stored 300 would show as 255
            // and a stored -1 as 0.
            numSubnetID.Value = Math.Min(numSubnetID.Maximum, Math.Max(numSubnetID.Minimum, CurrentSelectAC.HVACSubnetID));
            numDeviceID.Value = Math.Min(numDeviceID.Maximum, Math.Max(numDeviceID.Minimum, CurrentSelectAC.HVACDevID));
            numACNum.Value = Math.Min(numACNum.Maximum, Math.Max(numACNum.Minimum, CurrentSelectAC.ACNum));
            // OperationType is read the same way: 1 means the panel operates the AC, and any other
            // value leaves the box clear.
            chbPanelOperation.Checked = CurrentSelectAC.OperationType == 1;
            isLoad = false;
        }

        /// <summary>
        /// Each handler writes one field of CurrentSelectAC and sets the shared isSaveHVACInfo
        /// flag, so any single edit marks the whole HVAC block for saving.
        /// </summary>
        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectAC == null)
                return;
            CurrentSelectAC.Enable = (byte)(chbEnable.Checked ? 1 : 0);
            CurrentSelectAC.isSaveHVACInfo = true;
        }

        private void numSubnetID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectAC == null)
                return;
            // The 0..255 range set in InitializeComponent keeps this decimal-to-byte cast within
            // byte range.
            CurrentSelectAC.HVACSubnetID = (byte)numSubnetID.Value;
            CurrentSelectAC.isSaveHVACInfo = true;
        }

        private void numDeviceID_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectAC == null)
                return;
            CurrentSelectAC.HVACDevID = (byte)numDeviceID.Value;
            CurrentSelectAC.isSaveHVACInfo = true;
        }

        private void numACNum_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectAC == null)
                return;
            CurrentSelectAC.ACNum = (byte)numACNum.Value;
            CurrentSelectAC.isSaveHVACInfo = true;
        }

        private void chbPanelOperation_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || CurrentSelectAC == null)
                return;
            CurrentSelectAC.OperationType = (byte)(chbPanelOperation.Checked ? 1 : 0);
            CurrentSelectAC.isSaveHVACInfo = true;
        }

        /// <summary>
        /// Each Minimum and Maximum is set before its ValueChanged handler is attached, so building
        /// the controls writes nothing to an AC.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbEnable = new Label();
            this.chbEnable = new CheckBox();
            this.lbSubnetID = new Label();
            this.numSubnetID = new NumericUpDown();
            this.lbDeviceID = new Label();
            this.numDeviceID = new NumericUpDown();
            this.lbACNum = new Label();
            this.numACNum = new NumericUpDown();
            this.lbPanelOperation = new Label();
            this.chbPanelOperation = new CheckBox();
            this.SuspendLayout();
            //
            // lbEnable
            //
            this.lbEnable.AutoSize = true;
            this.lbEnable.Location = new Point(12, 15);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Text = "HVAC";
            //
            // chbEnable
            //
            this.chbEnable.Location = new Point(200, 12);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckedChanged += new EventHandler(this.chbEnable_CheckedChanged);
            //
            // lbSubnetID
            //
            this.lbSubnetID.AutoSize = true;
            this.lbSubnetID.Location = new Point(12, 45);
            this.lbSubnetID.Name = "lbSubnetID";
            this.lbSubnetID.Text = "Subnet ID";
            //
            // numSubnetID
            //
            this.numSubnetID.Location = new Point(200, 42);
            this.numSubnetID.Name = "numSubnetID";
            this.numSubnetID.Minimum = 0;
            this.numSubnetID.Maximum = 255;
            this.numSubnetID.Size = new Size(80, 21);
            this.numSubnetID.ValueChanged += new EventHandler(this.numSubnetID_ValueChanged);
            //
            // lbDeviceID
            //
            this.lbDeviceID.AutoSize = true;
            this.lbDeviceID.Location = new Point(12, 75);
            this.lbDeviceID.Name = "lbDeviceID";
            this.lbDeviceID.Text = "Device ID";
            //
            // numDeviceID
            //
            this.numDeviceID.Location = new Point(200, 72);
            this.numDeviceID.Name = "numDeviceID";
            this.numDeviceID.Minimum = 0;
            this.numDeviceID.Maximum = 255;
            this.numDeviceID.Size = new Size(80, 21);
            this.numDeviceID.ValueChanged += new EventHandler(this.numDeviceID_ValueChanged);
            //
            // lbACNum
            //
            this.lbACNum.AutoSize = true;
            this.lbACNum.Location = new Point(12, 105);
            this.lbACNum.Name = "lbACNum";
            this.lbACNum.Text = "AC No.";
            //
            // numACNum
            //
            this.numACNum.Location = new Point(200, 102);
            this.numACNum.Name = "numACNum";
            this.numACNum.Minimum = 0;
            this.numACNum.Maximum = 255;
            this.numACNum.Size = new Size(80, 21);
            this.numACNum.ValueChanged += new EventHandler(this.numACNum_ValueChanged);
            //
            // lbPanelOperation
            //
            this.lbPanelOperation.AutoSize = true;
            this.lbPanelOperation.Location = new Point(12, 135);
            this.lbPanelOperation.Name = "lbPanelOperation";
            this.lbPanelOperation.Text = "Operated by the panel";
            //
            // chbPanelOperation
            //
            this.chbPanelOperation.Location = new Point(200, 132);
            this.chbPanelOperation.Name = "chbPanelOperation";
            this.chbPanelOperation.AutoSize = true;
            this.chbPanelOperation.CheckedChanged += new EventHandler(this.chbPanelOperation_CheckedChanged);
            //
            // userDLPACControl
            //
            this.Controls.Add(this.chbEnable);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.numSubnetID);
            this.Controls.Add(this.lbSubnetID);
            this.Controls.Add(this.numDeviceID);
            this.Controls.Add(this.lbDeviceID);
            this.Controls.Add(this.numACNum);
            this.Controls.Add(this.lbACNum);
            this.Controls.Add(this.chbPanelOperation);
            this.Controls.Add(this.lbPanelOperation);
            this.Name = "userDLPACControl";
            this.Size = new Size(530, 168);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
