/*
 * The sequence tab of the dimmer page: a zone combo, the zone's sequences in a
 * GloanleSequenceDatagridview (which creates the sequences not read yet) and, below it, the steps
 * of the selected sequence in a GloableSequenceStepDatagridview. Changing a sequence's step count
 * redraws its steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// Zone combo on top, sequence grid below it, then a splitter, with the step grid filling the
    /// rest.
    /// </summary>
    [ToolboxItem(false)]
    public class UserLightSequenceControl : CustomUserControl
    {
        private LightDeviceBasic LightDeviceBasicTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Set while the zone combo is refilled, so the zone handler does not run until a zone is
        /// picked at the end of ShowInfo.
        /// </summary>
        private bool isLoad;

        private ComboBox cbZone;
        private GloanleSequenceDatagridview SequenceGrid;
        private GloableSequenceStepDatagridview StepGrid;
        private Splitter splitter1;

        public UserLightSequenceControl(LightDeviceBasic temp, ProjectStruct project)
        {
            LightDeviceBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private byte CurrentZoneID
        {
            // Combo position 0 maps to zone 1.
            get { return (byte)(cbZone.SelectedIndex + 1); }
        }

        /// <summary>
        /// 刷新区域、序列列表和当前序列的步骤
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            int zoneIndex = cbZone.SelectedIndex;
            cbZone.Items.Clear();
            for (int zone = 1; zone <= LightDeviceBasicTmp.TotalArea; zone++)
            {
                // Zone labels are built as on the scene tab: the number, plus "-" and the remark
                // when myZoneRemark holds a non-empty one.
                string remark = zone <= LightDeviceBasicTmp.myZoneRemark.Count ? LightDeviceBasicTmp.myZoneRemark[zone - 1].Remark : "";
                cbZone.Items.Add(zone + (string.IsNullOrEmpty(remark) ? "" : "-" + remark));
            }
            // After Items.Clear the index is -1, so setting any index raises
            // cbZone_SelectedIndexChanged and shows the sequences; with no zones the grids keep
            // their previous contents.
            isLoad = false;
            if (cbZone.Items.Count > 0)
                cbZone.SelectedIndex = zoneIndex >= 0 && zoneIndex < cbZone.Items.Count ? zoneIndex : 0;
        }

        private void ShowSequences()
        {
            // The sequence grid is refilled for the zone first, because ShowSteps reads its
            // current row.
            SequenceGrid.ShowChannelInfo(CurrentZoneID);
            ShowSteps();
        }

        private void ShowSteps()
        {
            // Cleared first, so no current row, or a row whose cell does not hold a
            // LightSequenceClass, leaves the step grid empty.
            StepGrid.Rows.Clear();
            if (SequenceGrid.CurrentRow == null)
                return;
            LightSequenceClass sequence = SequenceGrid[SequenceGrid.clSequenceObject.Index, SequenceGrid.CurrentRow.Index].Value as LightSequenceClass;
            if (sequence != null)
                StepGrid.ShowChannelInfo(CurrentZoneID, sequence);
        }

        private void cbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbZone.SelectedIndex < 0)
                return;
            ShowSequences();
        }

        /// <summary>
        /// Skips while the sequence grid's own isLoad flag is set during its refill.
        /// </summary>
        private void SequenceGrid_SelectionChanged(object sender, EventArgs e)
        {
            // the step grid, disposed first, has no columns when the sequence grid's disposal clears its selection
            if (SequenceGrid.isLoad || StepGrid.IsDisposed)
                return;
            ShowSteps();
        }

        private void SequenceGrid_StepCountChange(object sender, DataGridViewCellEventArgs e)
        {
            // Redraws the current sequence's steps so the row count matches the new step count.
            ShowSteps();
        }

        /// <summary>
        /// Both grids are built with the device, so LightDeviceBasicTmp must already be set, which
        /// the constructor does before calling this. WinForms docks the last added control first,
        /// so the combo takes the top, then the sequence grid, then the splitter, and the step grid
        /// fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbZone = new ComboBox();
            this.SequenceGrid = new GloanleSequenceDatagridview(LightDeviceBasicTmp);
            this.StepGrid = new GloableSequenceStepDatagridview(LightDeviceBasicTmp);
            this.splitter1 = new Splitter();
            this.SuspendLayout();
            // 
            // cbZone
            // 
            this.cbZone.Dock = DockStyle.Top;
            this.cbZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZone.Name = "cbZone";
            this.cbZone.SelectedIndexChanged += new EventHandler(this.cbZone_SelectedIndexChanged);
            // 
            // SequenceGrid
            // 
            this.SequenceGrid.Dock = DockStyle.Top;
            this.SequenceGrid.Height = 260;
            this.SequenceGrid.Name = "SequenceGrid";
            this.SequenceGrid.SelectionChanged += new EventHandler(this.SequenceGrid_SelectionChanged);
            this.SequenceGrid.StepCountChange += new DataGridViewCellEventHandler(this.SequenceGrid_StepCountChange);
            // 
            // splitter1
            // 
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Name = "splitter1";
            // 
            // StepGrid
            // 
            this.StepGrid.Dock = DockStyle.Fill;
            this.StepGrid.Name = "StepGrid";
            // 
            // UserLightSequenceControl
            // 
            this.Controls.Add(this.StepGrid);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.SequenceGrid);
            this.Controls.Add(this.cbZone);
            this.Name = "UserLightSequenceControl";
            this.Size = new Size(860, 600);
            this.ResumeLayout(false);
        }
    }
}
