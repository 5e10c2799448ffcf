/*
 * Edits the sync settings of one PanelAC that the constructor receives. On load, the checkbox is
 * set from SynchronousEnable and the grid gets one row for each ACSynchronousList entry. Edits are
 * written straight back to that same object: the checkbox sets SynchronousEnable, and a subnet or
 * device cell edit calls SetSubnetIDManual or SetDeviceIDManual on the entry at that row index,
 * then refreshes the remark column from its BindDevice. The isLoad flag stops these write-backs
 * while LoadInfo fills the controls. Save only calls SaveACSysnchronousList, and only for panels
 * whose DeviceAddType is ReadByExcel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 空调同步列表
    /// </summary>
    public class FrmACSysList : SplashForm.AlphaForm
    {
        /// <summary>
        /// 临时工程对象
        /// </summary>
        private ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 临时设备对象
        /// </summary>
        private PanelBasic PanelBasicTmp;

        /// <summary>
        /// 从设备列表视图控件
        /// </summary>
        private CommonUserControl.BaseDataGirdViewControl dgvSlave;

        /// <summary>
        /// The AC being edited, changed in place. LoadInfo reads it without a null check, so the
        /// form needs the three-argument constructor.
        /// </summary>
        private PanelAC CurrentSelectAC = null;
        /// <summary>
        /// True only while LoadInfo runs, so the change handlers don't write back values that were
        /// just read from the model.
        /// </summary>
        private bool isLoad = false;

        private CommonUserControl.CustomButton btnCancel;
        private CommonUserControl.CustomButton btnSure;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Label lbTitle;
        private CommonUserControl.UserCheckBox chbSendIR;
        private CommonUserControl.UserPaintPanel pnlContent;
        private CommonUserControl.TitlePanle pnlTitle;
        private Label label1;
        private myCustonForm.CusImagePanel pnlClose;
        private DataGridViewTextBoxColumn clSourceIndex;
        private DataGridViewTextBoxColumn clSourceRemark;
        private DataGridViewTextBoxColumn clSourceSubentID;
        private DataGridViewTextBoxColumn clSourceDeviceID;

        private System.ComponentModel.IContainer components = null;

        public FrmACSysList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores references, not copies, so every edit changes the caller's objects. Cancel only
        /// closes the form and does not undo edits already applied.
        /// </summary>
        public FrmACSysList(ProjectStruct project, PanelBasic panel, PanelAC ac)
        {
            this.ProjectStructTmp = project;
            this.PanelBasicTmp = panel;
            this.CurrentSelectAC = ac;

            this.InitializeComponent();
        }

        private void FrmACSlaveList_Load(object sender, EventArgs e)
        {
            CommonFunction.SetDataGridViewColumnHeader(dgvSlave, 11F);
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            this.LoadInfo();
        }

        private void LoadInfo()
        {
            // Set before chbSendIR.Checked is assigned, because that assignment can raise
            // CheckedChanged.
            isLoad = true;
            if (CurrentSelectAC.SynchronousEnable == 1)
                chbSendIR.Checked = true;
            else
                chbSendIR.Checked = false;
                 
            // Rows are rebuilt in list order, so grid row i always matches ACSynchronousList[i].
            // dgvSlave_CellValueChanged relies on this, and users cannot add or delete rows.
            dgvSlave.Rows.Clear();
            for (int i = 0; i < CurrentSelectAC.ACSynchronousList.Count; i ++)
            {
                PanelAC.ACSlaveInfo BindSlave = CurrentSelectAC.ACSynchronousList[i];
                string Remark = "";
                if (BindSlave.BindDevice != null)
                {
                    Remark = BindSlave.BindDevice.Remark;
                }
                // For example, the first entry with subnet 1, device 5 and no bound device gives
                // the row "1", "", "1", "5".
                object[] items = new object[] { (i + 1).ToString(), Remark, BindSlave.SubnetID.ToString(), BindSlave.DeviceID.ToString() };
                dgvSlave.Rows.Add(items);
            }
            // Needed even though CheckedChanged also sets this, because that event does not fire
            // when Checked keeps its default value.
            dgvSlave.Enabled = chbSendIR.Checked;
           
            isLoad = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Other add types persist nothing here. The form stays open after saving.
            if (this.PanelBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.ReadByExcel)
            {
                this.CurrentSelectAC.SaveACSysnchronousList(this.PanelBasicTmp);
            }

            Cursor.Current = Cursors.Default;
        }

        private void dgvSlave_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void chbSendIR_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the isLoad check, so the grid follows the checkbox during loading too.
            this.dgvSlave.Enabled = this.chbSendIR.Checked;

            if (this.isLoad)
                return;

            if (chbSendIR.Checked)
                CurrentSelectAC.SynchronousEnable = 1;
            else
                CurrentSelectAC.SynchronousEnable = 0;
        }

        private void dgvSlave_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                // Header cells (row index -1) get a 2-pixel left padding each time they paint. All
                // cells are then drawn with the default parts and marked handled.
                dgvSlave.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }

            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        private void dgvSlave_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                // An emptied cell is ignored, and the model keeps its previous value.
                if (dgvSlave[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string tData = dgvSlave[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == clSourceSubentID.Index)
                {
                    // The text goes through IsNumStringMode with bounds 0 and 255 and the cell
                    // itself, then through Convert.ToByte. Any exception jumps to the catch before
                    // the model changes.
                    byte SubnetID = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(tData, 0, 255, dgvSlave[e.ColumnIndex, e.RowIndex], false, false));
                    CurrentSelectAC.ACSynchronousList[e.RowIndex].SetSubnetIDManual(SubnetID);
                    if (CurrentSelectAC.ACSynchronousList[e.RowIndex].BindDevice != null)
                    {
                        // The remark is refreshed only when a bound device is found. Otherwise the
                        // remark of the previous address stays on screen.
                        dgvSlave[clSourceRemark.Index, e.RowIndex].Value = CurrentSelectAC.ACSynchronousList[e.RowIndex].BindDevice.Remark;
                    }
                }
                else if (e.ColumnIndex == clSourceDeviceID.Index)
                {
                    byte DeviceID = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(tData, 0, 255, dgvSlave[e.ColumnIndex, e.RowIndex], false, false));
                    CurrentSelectAC.ACSynchronousList[e.RowIndex].SetDeviceIDManual(DeviceID);
                    if (CurrentSelectAC.ACSynchronousList[e.RowIndex].BindDevice != null)
                    {
                        dgvSlave[clSourceRemark.Index, e.RowIndex].Value = CurrentSelectAC.ACSynchronousList[e.RowIndex].BindDevice.Remark;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output, and the user sees no message.
                Debug.WriteLine(ex.ToString());
            }
        }

        private void dgvSlave_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows are added one at a time, so the indexes are 1, 3, 5 and so on, and every second
            // row gets a grey background.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs a flag into the base extended style, so the styles set by the base form are
                // kept.
                cp.ExStyle = cp.ExStyle | 0x80;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The grid shows the clSource columns in the order index,
        /// remark, subnet, device. Only subnet and device can be edited, with at most 3 characters,
        /// and editing starts on entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmACSysList));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.lbTitle = new Label();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.label1 = new Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.pnlContent = new CommonUserControl.UserPaintPanel();
            this.chbSendIR = new CommonUserControl.UserCheckBox();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.btnSure = new CommonUserControl.CustomButton();
            this.dgvSlave = new CommonUserControl.BaseDataGirdViewControl();
            this.clSourceIndex = new DataGridViewTextBoxColumn();
            this.clSourceRemark = new DataGridViewTextBoxColumn();
            this.clSourceSubentID = new DataGridViewTextBoxColumn();
            this.clSourceDeviceID = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlave)).BeginInit();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new Size(930, 530);
            this.m_layeredWnd.Location = new Point(19, 19);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new Point(20, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(146, 17);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Sync HVAC control";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = Color.Transparent;
            this.pnlTitle.BackgroundImage = ((Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = Color.FromArgb(240, 240, 244);
            this.pnlTitle.Size = new Size(900, 32);
            this.pnlTitle.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.Location = new Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(116, 17);
            this.label1.TabIndex = 13;
            this.label1.Tag = "0:0:12:12:12";
            this.label1.Text = "Sync HVAC control";
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = ImageLayout.Zoom;
            this.pnlClose.Dock = DockStyle.Right;
            this.pnlClose.Image = ((Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new Point(862, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = Color.White;
            this.pnlContent.Controls.Add(this.chbSendIR);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.pnlContent.Controls.Add(this.btnSure);
            this.pnlContent.Controls.Add(this.dgvSlave);
            this.pnlContent.Location = new Point(15, 47);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(900, 457);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Tag = "";
            // 
            // chbSendIR
            // 
            this.chbSendIR.AutoSize = true;
            this.chbSendIR.BackColor = Color.White;
            this.chbSendIR.CheckBackColor = Color.FromArgb(35, 158, 255);
            this.chbSendIR.CheckLineColor = Color.White;
            this.chbSendIR.CheckRectangleColor = Color.FromArgb(102, 102, 102);
            this.chbSendIR.DeviceGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.chbSendIR.isUseRadioImage = false;
            this.chbSendIR.ItemIndex = 0;
            this.chbSendIR.Location = new Point(12, 10);
            this.chbSendIR.Name = "chbSendIR";
            this.chbSendIR.Size = new Size(137, 21);
            this.chbSendIR.TabIndex = 34;
            this.chbSendIR.Tag = "";
            this.chbSendIR.Text = "Sync enable status";
            this.chbSendIR.UnCheckBackColor = Color.White;
            this.chbSendIR.UseVisualStyleBackColor = false;
            this.chbSendIR.CheckedChanged += new EventHandler(this.chbSendIR_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.ImageAndTextDistance = 0;
            this.btnCancel.IRDeviceKeyID = 0;
            this.btnCancel.isDrawImageWhenMouseDown = true;
            this.btnCancel.isSelected = true;
            this.btnCancel.isShowMouseEnterColor = true;
            this.btnCancel.Location = new Point(678, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PathColor = Color.White;
            this.btnCancel.Size = new Size(100, 26);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = Color.Transparent;
            this.btnSure.BorderColor = Color.FromArgb(170, 170, 170);
            this.btnSure.BorderVisiable = false;
            this.btnSure.Cursor = Cursors.Hand;
            this.btnSure.FlatStyle = FlatStyle.Flat;
            this.btnSure.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnSure.ForeColor = Color.White;
            this.btnSure.ImageAndTextDistance = 0;
            this.btnSure.IRDeviceKeyID = 0;
            this.btnSure.isDrawImageWhenMouseDown = true;
            this.btnSure.isSelected = true;
            this.btnSure.isShowMouseEnterColor = true;
            this.btnSure.Location = new Point(788, 424);
            this.btnSure.Name = "btnSure";
            this.btnSure.PathColor = Color.FromArgb(58, 133, 255);
            this.btnSure.Size = new Size(100, 26);
            this.btnSure.TabIndex = 32;
            this.btnSure.Text = "Save";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // dgvSlave
            // 
            this.dgvSlave.AllowUserToAddRows = false;
            this.dgvSlave.AllowUserToDeleteRows = false;
            this.dgvSlave.AllowUserToResizeColumns = false;
            this.dgvSlave.AllowUserToResizeRows = false;
            this.dgvSlave.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSlave.BackgroundColor = Color.White;
            this.dgvSlave.BorderStyle = BorderStyle.None;
            this.dgvSlave.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvSlave.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvSlave.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 11.32076F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(102, 102, 102);
            this.dgvSlave.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSlave.ColumnHeadersHeight = 26;
            this.dgvSlave.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSlave.Columns.AddRange(new DataGridViewColumn[] {
            this.clSourceIndex,
            this.clSourceRemark,
            this.clSourceSubentID,
            this.clSourceDeviceID});
            this.dgvSlave.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvSlave.EnableHeadersVisualStyles = false;
            this.dgvSlave.Font = new Font("微软雅黑", 11.32076F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgvSlave.GridColor = Color.FromArgb(204, 204, 204);
            this.dgvSlave.Location = new Point(12, 46);
            this.dgvSlave.Name = "dgvSlave";
            this.dgvSlave.RowHeadersVisible = false;
            this.dgvSlave.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvSlave.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgvSlave.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.dgvSlave.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.dgvSlave.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.dgvSlave.RowTemplate.Height = 26;
            this.dgvSlave.ScrollBars = ScrollBars.None;
            this.dgvSlave.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSlave.Size = new Size(876, 370);
            this.dgvSlave.TabIndex = 31;
            this.dgvSlave.Tag = "";
            this.dgvSlave.TimeMediumRect = new Rectangle(4, 2, 68, 20);
            this.dgvSlave.TimeMediumRect1 = new Rectangle(4, 2, 32, 20);
            this.dgvSlave.TimeMediumRect2 = new Rectangle(40, 2, 32, 20);
            this.dgvSlave.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvSlave_CellMouseDoubleClick);
            this.dgvSlave.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvSlave_CellPainting);
            this.dgvSlave.CellValueChanged += new DataGridViewCellEventHandler(this.dgvSlave_CellValueChanged);
            this.dgvSlave.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvSlave_RowsAdded);
            // 
            // clSourceIndex
            // 
            dataGridViewCellStyle2.Padding = new Padding(4, 0, 0, 0);
            this.clSourceIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.clSourceIndex.FillWeight = 14.384F;
            this.clSourceIndex.HeaderText = "No.";
            this.clSourceIndex.Name = "clSourceIndex";
            this.clSourceIndex.ReadOnly = true;
            this.clSourceIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceRemark
            // 
            dataGridViewCellStyle3.Padding = new Padding(4, 0, 0, 0);
            this.clSourceRemark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clSourceRemark.FillWeight = 39.041F;
            this.clSourceRemark.HeaderText = "Device remark";
            this.clSourceRemark.Name = "clSourceRemark";
            this.clSourceRemark.ReadOnly = true;
            this.clSourceRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceSubentID
            // 
            dataGridViewCellStyle4.Padding = new Padding(4, 0, 0, 0);
            this.clSourceSubentID.DefaultCellStyle = dataGridViewCellStyle4;
            this.clSourceSubentID.FillWeight = 21.005F;
            this.clSourceSubentID.HeaderText = "Subnet ID";
            this.clSourceSubentID.MaxInputLength = 3;
            this.clSourceSubentID.Name = "clSourceSubentID";
            this.clSourceSubentID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clSourceDeviceID
            // 
            dataGridViewCellStyle5.Padding = new Padding(4, 0, 0, 0);
            this.clSourceDeviceID.DefaultCellStyle = dataGridViewCellStyle5;
            this.clSourceDeviceID.FillWeight = 21.005F;
            this.clSourceDeviceID.HeaderText = "Device ID";
            this.clSourceDeviceID.MaxInputLength = 3;
            this.clSourceDeviceID.Name = "clSourceDeviceID";
            this.clSourceDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 14.384F;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 124;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 39.041F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Device remark";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 338;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Subnet ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 181;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 21.005F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Device ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 182;
            // 
            // FrmACSysList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new Size(930, 530);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlContent);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximumSize = new Size(930, 530);
            this.MinimumSize = new Size(930, 530);
            this.Name = "FrmACSysList";
            this.ShowInTaskbar = false;
            this.Text = "FrmACSlaveList";
            this.TransparencyKey = Color.FromArgb(220, 220, 224);
            this.Load += new EventHandler(this.FrmACSlaveList_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlave)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
