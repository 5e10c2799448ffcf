/*
 * The button combination dialog of a DLP panel page (lbCombinationWays): one row per button position
 * of the panel (PanelBasic.ButtonCombination, by position), checked when the position is split
 * into two buttons (value 1), as the panel page draws and lists it. A change sets the value and
 * marks the combination to be written with the panel's next save (isSaveButtonCombination); like
 * the other panel dialogs it edits the panel object itself.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// The form edits the panel's ButtonCombination in place. There is no cancel, so every toggle
    /// stays after Close.
    /// </summary>
    public class FrmDLPCombinationWays : Form
    {
        private DLPPanel PanelBasicTmp;
        /// <summary>
        /// Set while ShowInfo fills the grid, so adding rows does not write anything back to the
        /// panel.
        /// </summary>
        private bool isLoad = false;
        private DataGridView dgvStatus;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewCheckBoxColumn clStatus;
        private CustomButton btnClose;

        public FrmDLPCombinationWays(DLPPanel panel)
        {
            PanelBasicTmp = panel;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        private void ShowInfo()
        {
            isLoad = true;
            dgvStatus.Rows.Clear();
            // Row i shows entry i−1, labelled with language text 228 followed by the number. A row
            // is checked only when the entry equals 1. For example, {0,1,0} gives rows 1 to 3 with
            // only row 2 checked.
            for (int i = 1; i <= PanelBasicTmp.ButtonCombination.Count; i++)
                dgvStatus.Rows.Add(i.ToString(), ControlCommonCscont.myLanguageList[228].CurrentDisplay + i.ToString(), PanelBasicTmp.ButtonCombination[i - 1] == 1);
            isLoad = false;
        }

        private void dgvStatus_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once, so CellValueChanged fires on the click itself.
            if (dgvStatus.IsCurrentCellDirty) dgvStatus.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvStatus_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clStatus.Index) return;
            // Rows were added in list order, so the row index is the entry index. Only 1 or 0 is
            // written, so any other stored value becomes 0 once it is toggled.
            PanelBasicTmp.ButtonCombination[e.RowIndex] = (byte)(Convert.ToBoolean(dgvStatus[e.ColumnIndex, e.RowIndex].Value) ? 1 : 0);
            PanelBasicTmp.isSaveButtonCombination = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvStatus = new DataGridView();
            this.clID = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clStatus = new DataGridViewCheckBoxColumn();
            this.btnClose = new CustomButton();
            ((ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // columns
            // 
            this.clID.HeaderText = "Button";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Width = 70;
            this.clName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clStatus.HeaderText = "Two keys";
            this.clStatus.Name = "clStatus";
            this.clStatus.Width = 70;
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvStatus.BackgroundColor = Color.White;
            this.dgvStatus.Columns.AddRange(new DataGridViewColumn[] { this.clID, this.clName, this.clStatus });
            this.dgvStatus.Location = new Point(12, 12);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.Size = new Size(376, 300);
            this.dgvStatus.CurrentCellDirtyStateChanged += new EventHandler(this.dgvStatus_CurrentCellDirtyStateChanged);
            this.dgvStatus.CellValueChanged += new DataGridViewCellEventHandler(this.dgvStatus_CellValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(316, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmDLPCombinationWays
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 360);
            this.Controls.Add(this.dgvStatus);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDLPCombinationWays";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Combination";
            ((ISupportInitialize)(this.dgvStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
