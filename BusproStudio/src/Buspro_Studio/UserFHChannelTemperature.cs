/*
 * The indoor-temperature panel of the floor-heating page: for the channel chosen in its list, the
 * temperature source (type, internal probes and their enable, external enable, compensation) and
 * the external sources on the bus (enable, subnet, device, channel) in a grid. ShowInfo refills
 * the channel list and shows the chosen channel with isLoad set; an edit stores the value on the
 * channel, whose change the page marks to be written.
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
    /// Each number box is tied to one byte field of FHModuleChannel by a getter and setter pair.
    /// Edits go to whichever channel is selected at that moment, and ShowChannel pulls that
    /// channel's values into every box through ShowActions.
    /// </summary>
    [ToolboxItem(false)]
    public class UserFHChannelTemperature : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;
        /// <summary>
        /// Holds one closure per AddField call, added in InitializeComponent and run in that order
        /// by ShowChannel.
        /// </summary>
        private readonly List<Action> ShowActions = new List<Action>();
        private ComboBox cbChannel;
        private DataGridView dgvSource;

        public UserFHChannelTemperature(FHModule temp, ProjectStruct project)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private FHModuleChannel CurrentChannel
        {
            get
            {
                if (FHModuleTmp == null || cbChannel.SelectedIndex < 0 || cbChannel.SelectedIndex >= FHModuleTmp.myFHChannel.Count) return null;
                return FHModuleTmp.myFHChannel[cbChannel.SelectedIndex];
            }
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            isLoad = true;
            int index = cbChannel.SelectedIndex;
            cbChannel.Items.Clear();
            foreach (FHModuleChannel channel in FHModuleTmp.myFHChannel)
                cbChannel.Items.Add(channel.LoopID + " " + channel.Name);
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = index >= 0 && index < cbChannel.Items.Count ? index : 0;
            isLoad = false;
            ShowChannel();
        }

        private void ShowChannel()
        {
            FHModuleChannel channel = CurrentChannel;
            // With no chosen channel, the boxes and the grid keep whatever they showed last.
            if (channel == null) return;
            isLoad = true;
            foreach (Action show in ShowActions) show();
            // A new BindingSource is made for each channel. Because AutoGenerateColumns is off,
            // the grid shows only the five columns built in InitializeComponent, matched by
            // DataPropertyName.
            dgvSource.DataSource = new BindingSource { DataSource = channel.mySensorInfo };
            isLoad = false;
        }

        private void AddField(string text, int x, int y, int max, Func<FHModuleChannel, byte> get, Action<FHModuleChannel, byte> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            // The box sits 100 pixels right of its label, so "Internal" at x 170 puts its box at
            // 270. The label is 3 pixels lower so its text lines up with the box.
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 100, y), Size = new Size(50, 21), Minimum = 0, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && CurrentChannel != null) set(CurrentChannel, (byte)num.Value); };
            // Clamps to max so that setting Value stays within the box range. No lower clamp is
            // needed, since a byte is never below the minimum of 0.
            ShowActions.Add(() => num.Value = Math.Min(max, (int)get(CurrentChannel)));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        private static DataGridViewTextBoxColumn Column(string property, string header)
        {
            // For example, Column("SubnetID", "Subnet ID") binds to the SubnetID property and
            // names the column clSubnetID.
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "cl" + property };
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(112, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowChannel(); };
            this.Controls.Add(cbChannel);
            AddField("Source type", 12, 44, 255, c => c.TemperatureSourceType, (c, v) => c.TemperatureSourceType = v);
            AddField("Internal", 170, 44, 255, c => c.InternalSourceEnable, (c, v) => c.InternalSourceEnable = v);
            AddField("External", 328, 44, 255, c => c.ExternalSourceEnable, (c, v) => c.ExternalSourceEnable = v);
            AddField("Probe 1", 12, 76, 255, c => c.InternalSourceSensorID1, (c, v) => c.InternalSourceSensorID1 = v);
            AddField("Probe 2", 170, 76, 255, c => c.InternalSourceSensorID2, (c, v) => c.InternalSourceSensorID2 = v);
            AddField("Probe 3", 328, 76, 255, c => c.InternalSourceSensorID3, (c, v) => c.InternalSourceSensorID3 = v);
            AddField("Probe 4", 12, 108, 255, c => c.InternalSourceSensorID4, (c, v) => c.InternalSourceSensorID4 = v);
            AddField("Compensation", 170, 108, 255, c => c.TemperatureCompensation, (c, v) => c.TemperatureCompensation = v);
            dgvSource = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 142),
                Size = new Size(520, 150),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvSource"
            };
            dgvSource.Columns.AddRange(new DataGridViewColumn[] { Column("ID", "ID"), Column("Enable", "Enable"), Column("SubnetID", "Subnet ID"), Column("DeviceID", "Device ID"), Column("ChannelID", "Channel") });
            dgvSource.Columns[0].ReadOnly = true;
            this.Controls.Add(dgvSource);
            this.BackColor = Color.White;
            this.Name = "UserFHChannelTemperature";
            this.Size = new Size(550, 305);
            this.ResumeLayout(false);
        }
    }
}
