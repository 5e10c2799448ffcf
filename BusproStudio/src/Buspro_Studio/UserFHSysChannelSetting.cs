/*
 * The channel-linking panel of the floor-heating page: one row per channel with its link enable
 * and whether temperature, switch and mode follow the linked channels. The grid edits the
 * channels directly; ShowInfo rebinds it to the module's channel list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserFHSysChannelSetting : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private ProjectStruct ProjectStructTmp;
        private DataGridView dgvChannel;

        public UserFHSysChannelSetting(FHModule temp, ProjectStruct project)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            // Without a module the grid keeps whatever it was bound to before, and stays empty on
            // the first call.
            if (FHModuleTmp == null) return;
            // Each call wraps the list in a new BindingSource. With AutoGenerateColumns off, only
            // the six declared columns appear, each filled from the property its DataPropertyName
            // names, and ID and Remark stay read-only.
            dgvChannel.DataSource = new BindingSource { DataSource = FHModuleTmp.myFHChannel };
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgvChannel = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Dock = DockStyle.Fill,
                Name = "dgvChannel"
            };
            dgvChannel.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { DataPropertyName = "LoopID", HeaderText = "ID", ReadOnly = true, Name = "clLoopID" },
                new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Remark", ReadOnly = true, Name = "clName" },
                new DataGridViewTextBoxColumn { DataPropertyName = "SysEnable", HeaderText = "Link", Name = "clSysEnable" },
                new DataGridViewCheckBoxColumn { DataPropertyName = "isSysTemperature", HeaderText = "Temperature", Name = "clSysTemperature" },
                new DataGridViewCheckBoxColumn { DataPropertyName = "isSysSwitch", HeaderText = "Switch", Name = "clSysSwitch" },
                new DataGridViewCheckBoxColumn { DataPropertyName = "isSysMode", HeaderText = "Mode", Name = "clSysMode" }
            });
            this.Controls.Add(dgvChannel);
            this.BackColor = Color.White;
            this.Name = "UserFHSysChannelSetting";
            this.Size = new Size(550, 240);
            this.ResumeLayout(false);
        }
    }
}
