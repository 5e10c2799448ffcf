/*
 * The linkage panel of the fan-coil page (shown in complex work mode): for the channel chosen in
 * its list, the complex-mode entries (switch and delay of modes I, II and III) in a grid that
 * edits them directly; an edit marks the channel's complex-mode configuration to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserHVACComplexSetting : CustomUserControl
    {
        private HVAC HVACTmp;
        private bool isLoad = false;
        private ComboBox cbChannel;
        private DataGridView dgvComplex;

        public UserHVACComplexSetting(HVAC temp)
        {
            HVACTmp = temp;
            InitializeComponent();
        }

        /// <summary>
        /// The combo box is filled in the order of myHVACFunction, so its index picks the channel.
        /// It gives null when nothing is selected or the index is out of range.
        /// </summary>
        private HVACFunction CurrentFunction
        {
            get
            {
                if (HVACTmp == null || cbChannel.SelectedIndex < 0 || cbChannel.SelectedIndex >= HVACTmp.myHVACFunction.Count) return null;
                return HVACTmp.myHVACFunction[cbChannel.SelectedIndex];
            }
        }

        public void ShowInfo()
        {
            if (HVACTmp == null) return;
            isLoad = true;
            // The old selection is kept if it is still in range, otherwise the first channel is
            // chosen. For example, index 2 with two channels now gives 0.
            int index = cbChannel.SelectedIndex;
            cbChannel.Items.Clear();
            foreach (HVACFunction function in HVACTmp.myHVACFunction)
                cbChannel.Items.Add(function.LoopID + " " + function.Name);
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = index >= 0 && index < cbChannel.Items.Count ? index : 0;
            // isLoad is cleared before ShowFunction, because the SelectedIndexChanged handler
            // ignored the change made during loading.
            isLoad = false;
            ShowFunction();
        }

        private void ShowFunction()
        {
            HVACFunction function = CurrentFunction;
            isLoad = true;
            // The grid is bound to the channel's config collection, so cell edits write straight
            // into the model objects through each column's DataPropertyName; no channel means an
            // empty grid.
            dgvComplex.DataSource = function == null ? null : new BindingSource { DataSource = function.myHVACOperationComplexModeConfig };
            isLoad = false;
        }

        private static DataGridViewTextBoxColumn Column(string property, string header)
        {
            // The column name is "cl" plus the bound property, and the header is the text given.
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "cl" + property };
        }

        /// <summary>
        /// The ID column is read-only. Any other cell change outside loading flags
        /// isSaveComplexModeConfig on the selected channel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(92, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowFunction(); };
            this.Controls.Add(cbChannel);
            dgvComplex = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 44),
                Size = new Size(600, 160),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Name = "dgvComplex"
            };
            dgvComplex.Columns.AddRange(new DataGridViewColumn[]
            {
                Column("ID", "ID"), Column("ModeISwitch", "I"), Column("ModeIDelay", "I delay"),
                Column("ModeIISwitch", "II"), Column("ModeIIDelay", "II delay"),
                Column("ModeIIISwitch", "III"), Column("ModeIIIDelay", "III delay")
            });
            dgvComplex.Columns[0].ReadOnly = true;
            dgvComplex.CellValueChanged += (s, e) => { if (!isLoad && CurrentFunction != null) CurrentFunction.isSaveComplexModeConfig = true; };
            this.Controls.Add(dgvComplex);
            this.BackColor = Color.White;
            this.Name = "UserHVACComplexSetting";
            this.Size = new Size(624, 216);
            this.ResumeLayout(false);
        }
    }
}
