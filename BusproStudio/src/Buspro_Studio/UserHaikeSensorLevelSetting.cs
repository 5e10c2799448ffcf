/*
 * The level page of the sensor page for air-quality sensors: every level of every measured value
 * (sensor, level, remark, range from and to) in dgvRange, whose hidden clObject column holds the
 * level; the targets of the chosen level in TargetDataGridViewTmp (the sensor page adds and pastes
 * targets into the chosen level). Editing a range stores it on the level, whose change the page
 * marks to be written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Lists every level of every measured value in AirkitSensorTmp.myAirkitSensorList in dgvRange
    /// and shows the chosen level's targets in the grid below it. ShowInfo rebuilds the rows with
    /// isLoad raised, then calls the selection handler itself so the target grid matches the
    /// current row. Each row keeps its SensorLevelInfo object in the hidden clObject column, and
    /// both handlers read the level back from that cell rather than working it out from the row
    /// position. A range edit is parsed as an int and written to Range1 or Range2 of that level.
    /// </summary>
    [ToolboxItem(false)]
    public class UserHaikeSensorLevelSetting : CustomUserControl
    {
        private AirkitSensor AirkitSensorTmp;
        private ProjectStruct ProjectStructTmp;
        private UserSensorControl UserSensorControlTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Raised while ShowInfo fills the grid, so dgvRange_CellValueChanged ignores any change
        /// events the refill sets off.
        /// </summary>
        private bool isLoad = false;

        public DataGridView dgvRange;
        public DataGridViewTextBoxColumn clObject;
        private DataGridViewTextBoxColumn clSensor;
        private DataGridViewTextBoxColumn clLevel;
        private DataGridViewTextBoxColumn clRemark;
        private DataGridViewTextBoxColumn clRange1;
        private DataGridViewTextBoxColumn clRange2;
        public TargetDataGridView TargetDataGridViewTmp;

        public UserHaikeSensorLevelSetting(AirkitSensor temp, ProjectStruct project, UserSensorControl sensorControl, UserMainControl main)
        {
            AirkitSensorTmp = temp;
            ProjectStructTmp = project;
            UserSensorControlTmp = sensorControl;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (AirkitSensorTmp == null) return;
            isLoad = true;
            dgvRange.Rows.Clear();
            foreach (AirkitSensor.AirkitSensorList sensor in AirkitSensorTmp.myAirkitSensorList)
            {
                foreach (AirkitSensor.SensorLevelInfo level in sensor.myLevelInfo)
                    dgvRange.Rows.Add(sensor.SensorEnum.ToString(), level.SensorLevelID.ToString(), level.strRemark, level.Range1.ToString(), level.Range2.ToString(), level);
            }
            isLoad = false;
            // Called by hand so the target grid follows the current row after the refill; with no
            // rows, a null level is passed to ShowTargets.
            dgvRange_SelectionChanged(dgvRange, null);
        }

        /// <summary>
        /// 选中的等级改变：显示它的目标
        /// </summary>
        public void dgvRange_SelectionChanged(object sender, EventArgs e)
        {
            AirkitSensor.SensorLevelInfo level = null;
            if (dgvRange.CurrentRow != null)
                level = dgvRange[clObject.Index, dgvRange.CurrentRow.Index].Value as AirkitSensor.SensorLevelInfo;
            // ToList hands ShowTargets a new list rather than LevelTargets itself.
            TargetDataGridViewTmp.ShowTargets(level == null ? null : level.LevelTargets.ToList());
        }

        private void dgvRange_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            AirkitSensor.SensorLevelInfo level = dgvRange[clObject.Index, e.RowIndex].Value as AirkitSensor.SensorLevelInfo;
            object value = dgvRange[e.ColumnIndex, e.RowIndex].Value;
            int number;
            // Non-numeric or empty text such as "12a" leaves the level unchanged, though the cell
            // keeps the typed text; typing 35 under From sets Range1 to 35.
            if (level == null || value == null || !int.TryParse(value.ToString(), out number)) return;
            if (e.ColumnIndex == clRange1.Index)
                level.Range1 = number;
            else if (e.ColumnIndex == clRange2.Index)
                level.Range2 = number;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            clSensor = new DataGridViewTextBoxColumn { HeaderText = "Sensor", ReadOnly = true, Name = "clSensor" };
            clLevel = new DataGridViewTextBoxColumn { HeaderText = "Level", ReadOnly = true, Name = "clLevel" };
            clRemark = new DataGridViewTextBoxColumn { HeaderText = "Remark", ReadOnly = true, Name = "clRemark" };
            clRange1 = new DataGridViewTextBoxColumn { HeaderText = "From", Name = "clRange1" };
            clRange2 = new DataGridViewTextBoxColumn { HeaderText = "To", Name = "clRange2" };
            clObject = new DataGridViewTextBoxColumn { HeaderText = "", Visible = false, Name = "clObject" };
            dgvRange = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Location = new Point(12, 12),
                Size = new Size(600, 200),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Name = "dgvRange"
            };
            dgvRange.Columns.AddRange(new DataGridViewColumn[] { clSensor, clLevel, clRemark, clRange1, clRange2, clObject });
            dgvRange.SelectionChanged += dgvRange_SelectionChanged;
            dgvRange.CellValueChanged += dgvRange_CellValueChanged;
            this.Controls.Add(dgvRange);
            TargetDataGridViewTmp = new TargetDataGridView(AirkitSensorTmp != null ? AirkitSensorTmp.DeviceType : 0);
            TargetDataGridViewTmp.Location = new Point(12, 222);
            TargetDataGridViewTmp.Size = new Size(600, 260);
            TargetDataGridViewTmp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.Controls.Add(TargetDataGridViewTmp);
            this.BackColor = Color.White;
            this.Name = "UserHaikeSensorLevelSetting";
            this.Size = new Size(624, 494);
            this.ResumeLayout(false);
        }
    }
}
