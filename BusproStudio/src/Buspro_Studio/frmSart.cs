/*
 * The start screen for a project: New opens the new-project panel (name and project type) and
 * Create registers the project in the cloud for the signed-in account
 * (UploadProjectInfoToClound.AddNewCompanyProject) and opens it in a tab of the main window,
 * which closes this form; a refused registration is shown and nothing is opened; AI+ opens the same panel; Project Manage opens the account's project
 * list in the main window. isMainStart marks an opening from the main window's File menu.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class frmSart : Form
    {
        /// <summary>
        /// 从主窗口菜单打开
        /// </summary>
        public bool isMainStart { get; set; }

        private System.ComponentModel.IContainer components = null;
        public CustomButton btnNew;
        public CustomButton btnAI;
        private CustomButton btnProjectManage;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.ComboBox cbType;
        private CustomButton btnCreate;
        private System.Windows.Forms.Label lbFail;

        public frmSart()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Selecting the first type ("Home") means cbType.SelectedItem is never null when
            // btnCreate_Click reads it.
            cbType.SelectedIndex = 0;
        }

        public void BtnNew_Click(object sender, EventArgs e)
        {
            pnlNew.Visible = true;
            txtName.Focus();
        }

        /// <summary>
        /// This button does the same as BtnNew_Click: it shows the panel and focuses the name box.
        /// </summary>
        public void btnAI_Click(object sender, EventArgs e)
        {
            pnlNew.Visible = true;
            txtName.Focus();
        }

        private void btnProjectManage_Click(object sender, EventArgs e)
        {
            BusproConst.FrmMainTmp.OpenProjectManage(this);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name creates nothing and shows no message.
            if (txtName.Text.Trim() == "") return;
            CompanyProject temp = new CompanyProject();
            // Each Create click makes a new Guid, so two clicks give two projects.
            temp.CompanyProjectGuid = Guid.NewGuid();
            temp.communityName = txtName.Text.Trim();
            temp.projectType = cbType.SelectedItem.ToString();
            temp.protocolType = "BUSPRO";
            temp.userId = BusproConst.FrmMainTmp.AccountUserId;
            temp.LastModifyTime = DateTime.Now;
            temp.isLoadedFileFromLocal = true;
            // The first signed-in account is used. Without one, the method returns silently and
            // nothing is created.
            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            if (account == null) return;
            // The cloud call runs on the UI thread, so the wait cursor shows while it blocks.
            Cursor.Current = Cursors.WaitCursor;
            CloundStruct.CloundReceiveDataNew cs = UploadProjectInfoToClound.AddNewCompanyProject(temp, account);
            Cursor.Current = Cursors.Default;
            // A null reply or a non-zero code counts as refused. The server's message is shown if
            // present; otherwise the text of the hidden lbFail label is used.
            if (cs == null || cs.code != 0)
            {
                FrmHint frmHintTmp = new FrmHint((cs != null && !string.IsNullOrEmpty(cs.message)) ? cs.message : lbFail.Text, DialogResult.OK);
                frmHintTmp.ShowDialog(this);
                return;
            }
            // The project joins the local list only after the cloud accepts it. LoadProjectLabel
            // is then given this form.
            CsConst.myCompanyProject.Add(temp);
            BusproConst.FrmMainTmp.LoadProjectLabel(temp, true, false, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnNew = new CommonUserControl.CustomButton();
            this.btnAI = new CommonUserControl.CustomButton();
            this.btnProjectManage = new CommonUserControl.CustomButton();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.btnCreate = new CommonUserControl.CustomButton();
            this.lbFail = new System.Windows.Forms.Label();
            this.pnlNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(30, 30);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(140, 40);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // btnAI
            // 
            this.btnAI.Location = new System.Drawing.Point(190, 30);
            this.btnAI.Name = "btnAI";
            this.btnAI.Size = new System.Drawing.Size(140, 40);
            this.btnAI.TabIndex = 1;
            this.btnAI.Text = "AI+";
            this.btnAI.Click += new System.EventHandler(this.btnAI_Click);
            // 
            // btnProjectManage
            // 
            this.btnProjectManage.Location = new System.Drawing.Point(350, 30);
            this.btnProjectManage.Name = "btnProjectManage";
            this.btnProjectManage.Size = new System.Drawing.Size(140, 40);
            this.btnProjectManage.TabIndex = 2;
            this.btnProjectManage.Text = "Project Manage";
            this.btnProjectManage.Click += new System.EventHandler(this.btnProjectManage_Click);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(0, 8);
            this.lbName.Name = "lbName";
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Project Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 26);
            this.txtName.TabIndex = 1;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(0, 48);
            this.lbType.Name = "lbType";
            this.lbType.TabIndex = 2;
            this.lbType.Text = "Project Type";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Items.AddRange(new object[] {
            "Home",
            "RealEstate",
            "PublicBuilding",
            "Hotel"});
            this.cbType.Location = new System.Drawing.Point(130, 44);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(300, 27);
            this.cbType.TabIndex = 3;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(330, 90);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 36);
            this.btnCreate.TabIndex = 4;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // lbFail
            // 
            this.lbFail.AutoSize = true;
            this.lbFail.Name = "lbFail";
            this.lbFail.Text = "Creating the project failed";
            this.lbFail.Visible = false;
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.lbName);
            this.pnlNew.Controls.Add(this.txtName);
            this.pnlNew.Controls.Add(this.lbType);
            this.pnlNew.Controls.Add(this.cbType);
            this.pnlNew.Controls.Add(this.btnCreate);
            this.pnlNew.Controls.Add(this.lbFail);
            this.pnlNew.Location = new System.Drawing.Point(30, 100);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(460, 140);
            this.pnlNew.TabIndex = 3;
            this.pnlNew.Visible = false;
            // 
            // frmSart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 270);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnAI);
            this.Controls.Add(this.btnProjectManage);
            this.Controls.Add(this.pnlNew);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Start";
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
