using System.Windows.Forms;

namespace Buspro_Studio
{
    partial class FrrmEnviroCombination
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrrmEnviroCombination));
            this.dgvCombination = new CommonUserControl.BaseDataGirdViewControl();
            this.pnlTitle = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.pnlContent = new CommonUserControl.UserPaintPanel();
            this.lbPageValue = new System.Windows.Forms.Label();
            this.lbPage = new System.Windows.Forms.Label();
            this.cl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl2 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombination)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // this.m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(930, 530);
            this.m_layeredWnd.Location = new System.Drawing.Point(19, 19);
            // 
            // dgvCombination
            // 
            this.dgvCombination.AllowUserToAddRows = false;
            this.dgvCombination.AllowUserToDeleteRows = false;
            this.dgvCombination.AllowUserToResizeColumns = false;
            this.dgvCombination.AllowUserToResizeRows = false;
            this.dgvCombination.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCombination.BackgroundColor = System.Drawing.Color.White;
            this.dgvCombination.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCombination.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCombination.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvCombination.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.32076F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvCombination.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombination.ColumnHeadersHeight = 26;
            this.dgvCombination.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCombination.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl1,
            this.cl2});
            this.dgvCombination.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCombination.EnableHeadersVisualStyles = false;
            this.dgvCombination.Font = new System.Drawing.Font("微软雅黑", 11.32076F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvCombination.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvCombination.Location = new System.Drawing.Point(16, 46);
            this.dgvCombination.Name = "dgvCombination";
            this.dgvCombination.RowHeadersVisible = false;
            this.dgvCombination.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvCombination.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvCombination.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvCombination.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.dgvCombination.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dgvCombination.RowTemplate.Height = 26;
            this.dgvCombination.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombination.Size = new System.Drawing.Size(870, 400);
            this.dgvCombination.TabIndex = 32;
            this.dgvCombination.Tag = "";
            this.dgvCombination.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvCombination.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvCombination.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvCombination.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvImage_CellPainting);
            this.dgvCombination.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLightKeys_CellValueChanged);
            this.dgvCombination.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvImage_RowsAdded);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Controls.Add(this.lbHint);
            this.pnlTitle.Controls.Add(this.pnlClose);
            this.pnlTitle.Location = new System.Drawing.Point(15, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.pnlTitle.Size = new System.Drawing.Size(900, 32);
            this.pnlTitle.TabIndex = 16;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHint.Location = new System.Drawing.Point(12, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(132, 19);
            this.lbHint.TabIndex = 13;
            this.lbHint.Tag = "0:0:12:12:0";
            this.lbHint.Text = "Button combination";
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(862, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 0;
            this.pnlClose.Click += new System.EventHandler(this.pnlClose_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.lbPageValue);
            this.pnlContent.Controls.Add(this.lbPage);
            this.pnlContent.Controls.Add(this.dgvCombination);
            this.pnlContent.Location = new System.Drawing.Point(15, 47);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(900, 460);
            this.pnlContent.TabIndex = 17;
            this.pnlContent.Tag = "";
            // 
            // lbPageValue
            // 
            this.lbPageValue.AutoSize = true;
            this.lbPageValue.Location = new System.Drawing.Point(115, 14);
            this.lbPageValue.Name = "lbPageValue";
            this.lbPageValue.Size = new System.Drawing.Size(17, 19);
            this.lbPageValue.TabIndex = 34;
            this.lbPageValue.Text = "1";
            // 
            // lbPage
            // 
            this.lbPage.AutoSize = true;
            this.lbPage.Location = new System.Drawing.Point(12, 14);
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(93, 19);
            this.lbPage.TabIndex = 33;
            this.lbPage.Text = "Current page:";
            // 
            // cl1
            // 
            this.cl1.FillWeight = 68.37607F;
            this.cl1.HeaderText = "ID";
            this.cl1.Name = "cl1";
            this.cl1.ReadOnly = true;
            this.cl1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl2
            // 
            this.cl2.HeaderText = "Status";
            this.cl2.isDrawBorder = false;
            this.cl2.isDrawUnderLineWhenDrop = false;
            this.cl2.isDropDown = true;
            this.cl2.isHexInput = false;
            this.cl2.isSingleNumberInput = false;
            this.cl2.isTextInputAndHint = false;
            this.cl2.MaxValue = 0;
            this.cl2.MinValue = 0;
            this.cl2.Name = "cl2";
            this.cl2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cl2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrrmEnviroCombination
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(930, 530);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTitle);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "FrrmEnviroCombination";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Set main page button image style";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(224)))));
            this.Load += new System.EventHandler(this.FrrmEnviroStyle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombination)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Label lbHint;
        private myCustonForm.CusImagePanel pnlClose;
        private CommonUserControl.BaseDataGirdViewControl dgvCombination;
        private CommonUserControl.UserPaintPanel pnlContent;
        private CommonUserControl.TitlePanle pnlTitle;
        private DataGridViewTextBoxColumn cl1;
        private CommonUserControl.CustomComboBoxDatagridvieColumn cl2;
        private Label lbPageValue;
        private Label lbPage;
    }
}
