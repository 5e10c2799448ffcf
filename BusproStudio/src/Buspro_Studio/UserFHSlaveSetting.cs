/*
 * The host/slave panel of the floor-heating page: the module's FHHostInfo (host enable, host
 * channel, slave enable) and its slaves (enable, subnet, device, channel) in a grid. ShowInfo
 * copies the values in with isLoad set; an edit stores the value on the FHHostInfo, whose change
 * the page marks to be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Three number boxes edit byte fields of FHModuleTmp.myHostInfo, and a grid bound to its
    /// mySlaveList shows the slaves. ShowInfo refreshes both the boxes and the grid.
    /// </summary>
    [ToolboxItem(false)]
    public class UserFHSlaveSetting : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;
        private readonly List<Action> ShowActions = new List<Action>();
        private DataGridView dgvSlave;

        public UserFHSlaveSetting(FHModule temp, ProjectStruct project)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            isLoad = true;
            foreach (Action show in ShowActions) show();
            // Bound while isLoad is still set, so any cell change raised during binding does not
            // mark the slaves to be saved.
            dgvSlave.DataSource = new BindingSource { DataSource = FHModuleTmp.myHostInfo.mySlaveList };
            isLoad = false;
        }

        private void AddField(string text, int x, int y, int max, Func<byte> get, Action<byte> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 100, y), Size = new Size(60, 21), Minimum = 0, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && FHModuleTmp != null) set((byte)num.Value); };
            // Clamps to the box maximum, so a stored HostEnable of 5 shows as 1. The 5 stays
            // stored until the user edits the box.
            ShowActions.Add(() => num.Value = Math.Min(max, (int)get()));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        private static DataGridViewTextBoxColumn Column(string property, string header)
        {
            // For example, Column("DeviceID", "Device ID") binds to DeviceID and names the column
            // clDeviceID.
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "cl" + property };
        }

        /// <summary>
        /// Only cell edits in the grid set isSaveSlaveInfo. Edits in the three boxes change
        /// myHostInfo fields without touching that flag. The ID column is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddField("Host", 12, 12, 1, () => FHModuleTmp.myHostInfo.HostEnable, v => FHModuleTmp.myHostInfo.HostEnable = v);
            AddField("Host channel", 192, 12, 255, () => FHModuleTmp.myHostInfo.HostChannel, v => FHModuleTmp.myHostInfo.HostChannel = v);
            AddField("Slave", 372, 12, 1, () => FHModuleTmp.myHostInfo.SlaveEnable, v => FHModuleTmp.myHostInfo.SlaveEnable = v);
            dgvSlave = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 46),
                Size = new Size(520, 180),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvSlave"
            };
            dgvSlave.Columns.AddRange(new DataGridViewColumn[] { Column("ID", "ID"), Column("Enable", "Enable"), Column("SubnetID", "Subnet ID"), Column("DeviceID", "Device ID"), Column("ChannelID", "Channel") });
            dgvSlave.Columns[0].ReadOnly = true;
            dgvSlave.CellValueChanged += (s, e) => { if (!isLoad && FHModuleTmp != null) FHModuleTmp.myHostInfo.isSaveSlaveInfo = true; };
            this.Controls.Add(dgvSlave);
            this.BackColor = Color.White;
            this.Name = "UserFHSlaveSetting";
            this.Size = new Size(550, 240);
            this.ResumeLayout(false);
        }
    }
}
