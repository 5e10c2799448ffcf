/*
 * The pages of a DLP panel: one check per entry of PanelBasic.PageEnableList (1 shown on the
 * panel, 0 hidden). A change writes the entry back, marks isSavePageEnableList and raises
 * ItemCheckEvent, so that the panel page redraws its page tabs.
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
    /// 面板页面启用
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanelPageControl : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private bool isLoad;

        /// <summary>
        /// 页面勾选改变
        /// </summary>
        public event EventHandler ItemCheckEvent;

        private Label lbTitle;
        private CheckedListBox chbPages;

        public UserPanelPageControl(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
            ShowInfo();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            chbPages.Items.Clear();
            for (int i = 0; i < PanelBasicTmp.PageEnableList.Count; i++)
                chbPages.Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + (i + 1).ToString(), PanelBasicTmp.PageEnableList[i] == 1);
            isLoad = false;
        }

        private void chbPages_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || e.Index >= PanelBasicTmp.PageEnableList.Count)
                return;
            PanelBasicTmp.PageEnableList[e.Index] = (byte)(e.NewValue == CheckState.Checked ? 1 : 0);
            PanelBasicTmp.isSavePageEnableList = true;
            ItemCheckEvent?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.lbTitle = new Label();
            this.chbPages = new CheckedListBox();
            this.SuspendLayout();
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new Point(12, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "Pages";
            this.chbPages.CheckOnClick = true;
            this.chbPages.Location = new Point(12, 30);
            this.chbPages.Name = "chbPages";
            this.chbPages.Size = new Size(240, 160);
            this.chbPages.ItemCheck += new ItemCheckEventHandler(this.chbPages_ItemCheck);
            this.Controls.Add(this.chbPages);
            this.Controls.Add(this.lbTitle);
            this.Name = "UserPanelPageControl";
            this.Size = new Size(530, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
