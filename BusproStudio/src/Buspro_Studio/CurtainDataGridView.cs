/*
 * The curtain channels of a module whose outputs drive curtains (the dry-contact page's curtain
 * tab): number, enable, name, open and close running time in seconds, and a test cell that runs
 * the channel through CurtainChannel.TestChannel. Edits go straight into the CurtainChannel; the
 * device reports each change as "myCurtainChannel_<property>", and the handler here marks the
 * changed item for saving (the enable flag is marked by the page).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class CurtainDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Null when built by the RS232 constructor; only the other constructor sets it and
        /// subscribes to its PropertyChanged.
        /// </summary>
        private LightDeviceBasic LightDeviceBasicTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// True while ShowChannelInfo fills rows or a run-time cell is put back, so the change
        /// handler skips those writes.
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// Columns are added in the order number, enable, name, open time, close time, test,
        /// object; ShowChannelInfo passes its row values in that same order.
        /// </summary>
        public DataGridViewTextBoxColumn clCurtainNo;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clOpenRunTime;
        private DataGridViewTextBoxColumn clCloseRunTime;
        public DataGridViewImageColumn clTest;
        private DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// The handler is removed when the grid is disposed, so the device's event no longer holds
        /// or calls this grid.
        /// </summary>
        public CurtainDataGridView(LightDeviceBasic temp, ProjectStruct project)
        {
            LightDeviceBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
            LightDeviceBasicTmp.PropertyChanged += LightDeviceBasicTmp_PropertyChanged;
            Disposed += (s, e) => LightDeviceBasicTmp.PropertyChanged -= LightDeviceBasicTmp_PropertyChanged;
        }

        public void ShowChannelInfo()
        {
            // Only the RS232 constructor sets RS232Tmp, so RS232 grids fill from the module's
            // curtain list instead of myCurtainChannel.
            if (RS232Tmp != null) { ShowRS232Channels(); return; }
            isLoad = true;
            Rows.Clear();
            foreach (CurtainChannel curtain in LightDeviceBasicTmp.myCurtainChannel)
            {
                // Values follow the column order; the last one puts the CurtainChannel itself in
                // the hidden clObject cell, which the handlers read back.
                Rows.Add(curtain.LoopID.ToString(), curtain.FunctionEnable == 1, curtain.Name,
                    curtain.ForwardRunTime.ToString(), curtain.BackwardRunTime.ToString(), Properties.Resources.OFF, curtain);
            }
            isLoad = false;
        }

        private void LightDeviceBasicTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Receives every property change of the device; anything whose function is not a
            // CurtainChannel is ignored.
            CurtainChannel curtain = function as CurtainChannel;
            if (curtain == null)
                return;
            if (propertyname == "myCurtainChannel_Name")
                curtain.isSaveName = true;
            else if (propertyname == "myCurtainChannel_ForwardRunTime")
                curtain.isSaveForwardRunTime = true;
            else if (propertyname == "myCurtainChannel_BackwardRunTime")
                curtain.isSaveBackwardRunTime = true;
        }

        private void CurtainDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            CurtainChannel curtain = this[clObject.Index, e.RowIndex].Value as CurtainChannel;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (curtain == null || value == null)
                return;
            if (e.ColumnIndex == clEnable.Index)
            {
                // A checked box stores 1 and a cleared one 0, matching the FunctionEnable == 1
                // test used by the RS232 rows.
                curtain.FunctionEnable = Convert.ToBoolean(value) ? (byte)1 : (byte)0;
            }
            else if (e.ColumnIndex == clName.Index)
            {
                curtain.Name = value.ToString();
            }
            else if (e.ColumnIndex == clOpenRunTime.Index || e.ColumnIndex == clCloseRunTime.Index)
            {
                int seconds;
                bool isOpen = e.ColumnIndex == clOpenRunTime.Index;
                // Only whole seconds from 0 to 3600 are kept: "90" sets 90, while "-5", "4000" or
                // "abc" go to the else branch.
                if (int.TryParse(value.ToString(), out seconds) && seconds >= 0 && seconds <= 3600)
                {
                    if (isOpen) curtain.ForwardRunTime = seconds;
                    else curtain.BackwardRunTime = seconds;
                }
                else
                {
                    // Writing the old value back would raise this handler again, hence isLoad
                    // around it; with ForwardRunTime 30, typing 4000 leaves the cell at "30".
                    isLoad = true;
                    this[e.ColumnIndex, e.RowIndex].Value = (isOpen ? curtain.ForwardRunTime : curtain.BackwardRunTime).ToString();
                    isLoad = false;
                }
            }
        }

        private void CurtainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks and other columns do nothing; TestChannel receives the test cell along
            // with the device.
            if (e.RowIndex < 0 || e.ColumnIndex != clTest.Index)
                return;
            CurtainChannel curtain = this[clObject.Index, e.RowIndex].Value as CurtainChannel;
            if (curtain != null)
                curtain.TestChannel(LightDeviceBasicTmp, this[clTest.Index, e.RowIndex]);
        }

        private void CurtainDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The enable box is committed at once so that CellValueChanged sees the click.
            if (IsCurrentCellDirty && CurrentCell != null && CurrentCell.ColumnIndex == clEnable.Index)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Column order here fixes the indices that ShowChannelInfo and the RS232 rows rely on; the
        /// three handlers attached at the end include the content-click one the RS232 constructor
        /// removes.
        /// </summary>
        private void InitializeComponent()
        {
            this.clCurtainNo = new DataGridViewTextBoxColumn();
            this.clEnable = new DataGridViewCheckBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clOpenRunTime = new DataGridViewTextBoxColumn();
            this.clCloseRunTime = new DataGridViewTextBoxColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clCurtainNo
            // 
            this.clCurtainNo.FillWeight = 10F;
            this.clCurtainNo.HeaderText = "No.";
            this.clCurtainNo.Name = "clCurtainNo";
            this.clCurtainNo.ReadOnly = true;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 10F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            // 
            // clName
            // 
            this.clName.FillWeight = 30F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            // 
            // clOpenRunTime
            // 
            this.clOpenRunTime.FillWeight = 20F;
            this.clOpenRunTime.HeaderText = "Open runtime (s)";
            this.clOpenRunTime.Name = "clOpenRunTime";
            // 
            // clCloseRunTime
            // 
            this.clCloseRunTime.FillWeight = 20F;
            this.clCloseRunTime.HeaderText = "Close runtime (s)";
            this.clCloseRunTime.Name = "clCloseRunTime";
            // 
            // clTest
            // 
            this.clTest.FillWeight = 10F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            // 
            // clObject
            // 
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // 
            // CurtainDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.Columns.AddRange(new DataGridViewColumn[] { this.clCurtainNo, this.clEnable, this.clName, this.clOpenRunTime, this.clCloseRunTime, this.clTest, this.clObject });
            this.RowHeadersVisible = false;
            this.Size = new Size(800, 300);
            this.CellValueChanged += new DataGridViewCellEventHandler(this.CurtainDataGridView_CellValueChanged);
            this.CellContentClick += new DataGridViewCellEventHandler(this.CurtainDataGridView_CellContentClick);
            this.CurrentCellDirtyStateChanged += new EventHandler(this.CurtainDataGridView_CurrentCellDirtyStateChanged);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
