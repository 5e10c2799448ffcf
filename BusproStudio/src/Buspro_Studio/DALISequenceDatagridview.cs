/*
 * The sequence list of a DALI dimmer's sequence tab: one row per sequence of the module (number,
 * name, step count, test), the sequence object in the hidden clObject column for the page's step
 * grid. A name edit goes to the sequence and marks it for saving; a step-count edit stores
 * TotalStepCount and raises StepCountChange so the page redraws the step grid; a test cell runs
 * the sequence through LightSequenceClass.TestChannel.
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
    /// Kept out of the designer toolbox; built in code with a device and project that stay fixed
    /// for its lifetime, since both fields are readonly.
    /// </summary>
    [ToolboxItem(false)]
    public class DALISequenceDatagridview : BaseDataGirdViewControl
    {
        private readonly LightDeviceBasic LightDeviceBasicTmp;
        private readonly ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Also acts as a re-entry guard: ShowChannelInfo returns at once while a fill is running,
        /// and the change handler ignores cells written during a fill.
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 序列的步数被修改
        /// </summary>
        public event DataGridViewCellEventHandler StepCountChange;

        /// <summary>
        /// Added in Initialize in the order guid, number, name, steps, test, object, which is also
        /// the order of the values ShowChannelInfo adds per row.
        /// </summary>
        public DataGridViewTextBoxColumn clGuid;
        public DataGridViewTextBoxColumn clIndex;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clStepCount;
        public DataGridViewImageColumn clTest;
        public DataGridViewTextBoxColumn clObject;

        public DALISequenceDatagridview(LightDeviceBasic temp, ProjectStruct project)
        {
            LightDeviceBasicTmp = temp;
            ProjectStructTmp = project;
            // Initialize runs before DisplayTextToFormWhenFirstShow, so the columns already exist
            // when it is called.
            Initialize();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 按模块的序列重新显示全部行
        /// </summary>
        public void ShowChannelInfo()
        {
            // A null device leaves the grid as it is, without clearing old rows.
            if (isLoad || LightDeviceBasicTmp == null) return;
            isLoad = true;
            Rows.Clear();
            foreach (LightSequenceClass sequence in LightDeviceBasicTmp.myLightSequenceClass)
            {
                // Each row ends with the sequence itself in clObject, which the change and click
                // handlers cast back to LightSequenceClass.
                Rows.Add(new object[]
                {
                    sequence.DeviceGuid.ToString(),
                    sequence.LoopID,
                    sequence.Name,
                    sequence.TotalStepCount.ToString(),
                    Properties.Resources.OFF,
                    sequence,
                });
            }
            isLoad = false;
        }

        private void DALISequenceDatagridview_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            LightSequenceClass sequence = this[clObject.Index, e.RowIndex].Value as LightSequenceClass;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (sequence == null || value == null) return;
            // Name and step count are the only edited columns; the number column is read-only and
            // the guid and object columns are hidden.
            if (e.ColumnIndex == clName.Index)
            {
                sequence.Name = value.ToString();
                sequence.isSaveName = true;
            }
            else if (e.ColumnIndex == clStepCount.Index)
            {
                // Text goes through IsNumStringMode with bounds 0 and 255 before the byte
                // conversion; typing "12" stores 12 and flags the sequence config for saving.
                sequence.TotalStepCount = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value.ToString(), 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                sequence.isSaveSequenConfig = true;
                // Raised only after TotalStepCount is stored, so a listener that redraws the steps
                // reads the new count.
                if (StepCountChange != null) StepCountChange(this, e);
            }
        }

        /// <summary>
        /// Hooked to CellClick, so a click anywhere in the test cell runs the test, not only a
        /// click on its image.
        /// </summary>
        private void DALISequenceDatagridview_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != clTest.Index || LightDeviceBasicTmp == null) return;
            LightSequenceClass sequence = this[clObject.Index, e.RowIndex].Value as LightSequenceClass;
            if (sequence != null) sequence.TestChannel(LightDeviceBasicTmp, this[e.ColumnIndex, e.RowIndex]);
        }

        /// <summary>
        /// Sets up a borderless, fill-width grid with single full-row selection and no user-added
        /// or deleted rows, then the columns, then the two handlers.
        /// </summary>
        void Initialize()
        {
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clIndex = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clStepCount = new DataGridViewTextBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Columns are added before their names and headers are set; the column objects already
            // exist, so the later assignments still apply.
            Columns.AddRange(new DataGridViewColumn[] { this.clGuid, this.clIndex, this.clName, this.clStepCount, this.clTest, this.clObject });
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clIndex.Name = "clIndex";
            this.clIndex.HeaderText = "No.";
            this.clIndex.ReadOnly = true;
            this.clName.Name = "clName";
            this.clName.HeaderText = "Remark";
            this.clStepCount.Name = "clStepCount";
            this.clStepCount.HeaderText = "Steps";
            this.clTest.Name = "clTest";
            this.clTest.HeaderText = "Test";
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            this.CellValueChanged += new DataGridViewCellEventHandler(this.DALISequenceDatagridview_CellValueChanged);
            this.CellClick += new DataGridViewCellEventHandler(this.DALISequenceDatagridview_CellClick);
        }
    }
}
