/*
 * The user-interface version the panel reported (PanelBasic.UIVersion); read only.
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
    /// 界面版本
    /// </summary>
    [ToolboxItem(false)]
    public class UserFangZhiPanelUIVersion : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private bool isLoad;

        private Label lbVersion;
        private Label lbValueVersion;

        public UserFangZhiPanelUIVersion(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            // Without a panel the label keeps its previous text, which is empty on the first show.
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            // A null version shows as an empty string instead of leaving the old text. The value
            // is display-only, and nothing here writes back to the panel.
            lbValueVersion.Text = PanelBasicTmp.UIVersion ?? "";
            isLoad = false;
        }

        private void InitializeComponent()
        {
            this.lbVersion = new Label();
            this.lbValueVersion = new Label();
            this.SuspendLayout();
            //
            // lbVersion
            //
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new Point(12, 15);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Text = "UI version";
            //
            // lbValueVersion
            //
            this.lbValueVersion.Location = new Point(200, 12);
            this.lbValueVersion.Name = "lbValueVersion";
            this.lbValueVersion.AutoSize = true;
            //
            // UserFangZhiPanelUIVersion
            //
            this.Controls.Add(this.lbValueVersion);
            this.Controls.Add(this.lbVersion);
            this.Name = "UserFangZhiPanelUIVersion";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
