/*
 * The fault-protection panel of the logic page: which fault-protection sources restore the
 * universal switches (the logic's UVSwitchRestoreEnable, one bit each: internal temperature,
 * external temperature, protection loops 1 to 6), one check box per bit. ShowInfo copies the bits
 * in with isLoad set and hides the panel for a logic without this function; a change stores the
 * byte and marks it to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserLogicUVPowerOnRestore : CustomUserControl
    {
        private Logic LogicTmp;
        private bool isLoad = false;
        private CheckBox[] chbRestore = new CheckBox[8];

        public UserLogicUVPowerOnRestore(Logic temp)
        {
            LogicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (LogicTmp == null) return;
            if (!LogicTmp.isHaveUVSwitchRestore)
            {
                this.Visible = false;
                return;
            }
            isLoad = true;
            for (int i = 0; i < chbRestore.Length; i++)
                chbRestore[i].Checked = CommonFunction.GetBit(LogicTmp.UVSwitchRestoreEnable, i) == 1;
            isLoad = false;
        }

        private void chbRestore_CheckedChanged(object sender, System.EventArgs e)
        {
            if (isLoad || LogicTmp == null) return;
            byte value = 0;
            for (int i = 0; i < chbRestore.Length; i++)
                if (chbRestore[i].Checked) value = CommonFunction.SetBit(value, i);
            LogicTmp.UVSwitchRestoreEnable = value;
            LogicTmp.isSaveUVSwitchRestoreEnable = true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string[] text = { "Internal temperature", "External temperature", "Loop 1", "Loop 2", "Loop 3", "Loop 4", "Loop 5", "Loop 6" };
            for (int i = 0; i < chbRestore.Length; i++)
            {
                chbRestore[i] = new CheckBox { Text = text[i], Location = new Point(12 + (i % 4) * 148, 12 + (i / 4) * 28), AutoSize = true, Name = "chbRestore" + (i + 1) };
                chbRestore[i].CheckedChanged += chbRestore_CheckedChanged;
                this.Controls.Add(chbRestore[i]);
            }
            this.BackColor = Color.White;
            this.Name = "UserLogicUVPowerOnRestore";
            this.Size = new Size(600, 78);
            this.ResumeLayout(false);
        }
    }
}
