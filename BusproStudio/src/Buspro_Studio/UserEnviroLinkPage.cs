/*
 * A settings panel that shows and edits which of ten pages one icon opens. The chosen page is
 * stored in that icon's byte, as the panel's FrmLink value plus a zero-based index. ShowInfo reads
 * the byte into the combo box, and changing the selection writes the byte back and updates the
 * caption of the matching grid row. cbLink is filled only when the control loads, so ShowInfo
 * needs the control to have loaded first.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserEnviroLinkPage : CustomUserControl
    {
        /// <summary>
        /// Set while ShowInfo moves the selection itself, so the change handler does not write back
        /// or touch the grid.
        /// </summary>
        bool isLoad = false;
        EnviroPanel EnviroPanelTmp;
        ButtonDataGridView DataGridViewTmp;
        int PageID = 0;
        int IconIndex = 0;

        private CustomRoundPathPanel customRoundPathPanel2;
        private Label lbTarget;
        private ImageCombo cbLink;
        private Label lbLink;
        private IContainer components = null;

        public UserEnviroLinkPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the panel, grid and icon position; the combo list is filled later, when the
        /// control loads.
        /// </summary>
        public UserEnviroLinkPage(EnviroPanel temp, ButtonDataGridView dgv, int pageid, int iconindex)
        {
            PageID = pageid;
            IconIndex = iconindex;
            this.EnviroPanelTmp = temp;
            this.DataGridViewTmp = dgv;
            InitializeComponent();
        }

        private void UserEnviroLinkPage_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            cbLink.Items.Clear();
            // Item i-1 holds page i, so the combo index equals the stored byte minus FrmLink.
            for (int i = 1; i <= 10; i++)
            {
                cbLink.Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + i.ToString());
            }
        }

        public void ShowInfo(int pageid, int inconindex)
        {
            isLoad = true;
            PageID = pageid;
            IconIndex = inconindex;
            if (EnviroPanelTmp != null)
            {
                var pageinfotmp = EnviroPanelTmp.myPageInfo.Where(p => p.PageID == PageID).FirstOrDefault();
                if (pageinfotmp != null)
                {
                    // For example, a stored byte of FrmLink+3 selects index 3, shown as page 4.
                    int linktmp = pageinfotmp.IConList[IconIndex] - EnviroPanelTmp.FrmLink;
                    // A value outside the list selects page 1 and rewrites the stored byte to
                    // FrmLink, so the data matches the display.
                    if (linktmp >= 0 && cbLink.Items.Count > linktmp)
                        cbLink.SelectedIndex = linktmp;
                    else
                    {
                        cbLink.SelectedIndex = 0;
                        pageinfotmp.IConList[IconIndex] = EnviroPanelTmp.FrmLink;
                    }

                }
            }
            isLoad = false;
        }

        private void cbLink_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            var pageinfotmp = EnviroPanelTmp.myPageInfo.Where(p => p.PageID == PageID).FirstOrDefault();
            if (pageinfotmp != null)
                pageinfotmp.IConList[this.IconIndex] = Convert.ToByte(EnviroPanelTmp.FrmLink + cbLink.SelectedIndex);
            // Only a current row whose type text is entry 503 and whose ID is this icon gets a new
            // caption. For example, index 2 gives entry 505 followed by "-3".
            if (DataGridViewTmp[DataGridViewTmp.clButtonType.Index, DataGridViewTmp.CurrentRow.Index].Value.ToString()
                  == ControlCommonCscont.myLanguageList[503].CurrentDisplay &&
                   DataGridViewTmp[DataGridViewTmp.clButtonID.Index, DataGridViewTmp.CurrentRow.Index].Value.ToString() ==
                    IconIndex.ToString())
            {
                DataGridViewTmp[DataGridViewTmp.clButton.Index, DataGridViewTmp.CurrentRow.Index].Value =
                    ControlCommonCscont.myLanguageList[505].CurrentDisplay + "-" +
                    (cbLink.SelectedIndex + 1).ToString();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.customRoundPathPanel2 = new CommonUserControl.CustomRoundPathPanel();
            this.cbLink = new CommonUserControl.ImageCombo();
            this.lbLink = new System.Windows.Forms.Label();
            this.lbTarget = new System.Windows.Forms.Label();
            this.customRoundPathPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // customRoundPathPanel2
            // 
            this.customRoundPathPanel2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.customRoundPathPanel2.BorderVisiable = false;
            this.customRoundPathPanel2.Controls.Add(this.cbLink);
            this.customRoundPathPanel2.Controls.Add(this.lbLink);
            this.customRoundPathPanel2.Controls.Add(this.lbTarget);
            this.customRoundPathPanel2.CornerRadius = 1;
            this.customRoundPathPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customRoundPathPanel2.Image = null;
            this.customRoundPathPanel2.Location = new System.Drawing.Point(0, 0);
            this.customRoundPathPanel2.Name = "customRoundPathPanel2";
            this.customRoundPathPanel2.PathColor = System.Drawing.Color.White;
            this.customRoundPathPanel2.Size = new System.Drawing.Size(583, 303);
            this.customRoundPathPanel2.TabIndex = 1;
            // 
            // cbLink
            // 
            this.cbLink.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbLink.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLink.DropDownHeight = 242;
            this.cbLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLink.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbLink.FormattingEnabled = true;
            this.cbLink.ItemIndex = 0;
            this.cbLink.Location = new System.Drawing.Point(111, 54);
            this.cbLink.Name = "cbLink";
            this.cbLink.PathColor = System.Drawing.Color.White;
            this.cbLink.Size = new System.Drawing.Size(121, 24);
            this.cbLink.TabIndex = 5;
            this.cbLink.Tag = "110:0:131:42:0";
            this.cbLink.SelectedIndexChanged += new System.EventHandler(this.cbLink_SelectedIndexChanged);
            // 
            // lbLink
            // 
            this.lbLink.AutoSize = true;
            this.lbLink.Location = new System.Drawing.Point(19, 57);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(68, 17);
            this.lbLink.TabIndex = 4;
            this.lbLink.Tag = "0:0:12:48:0";
            this.lbLink.Text = "Link page:";
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTarget.Location = new System.Drawing.Point(19, 20);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new System.Drawing.Size(91, 17);
            this.lbTarget.TabIndex = 3;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Button target";
            // 
            // UserEnviroLinkPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.customRoundPathPanel2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserEnviroLinkPage";
            this.Size = new System.Drawing.Size(583, 303);
            this.Tag = "592:286:12:390:0";
            this.Load += new System.EventHandler(this.UserEnviroLinkPage_Load);
            this.customRoundPathPanel2.ResumeLayout(false);
            this.customRoundPathPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
