/*
 * The page overview of a DLP panel: one tick per page in PanelBasic.PageEnableList (1 for a page
 * that is on). A change marks isSavePageEnableList and raises ItemCheckEvent, on which the
 * wall-panel page redraws its page bar.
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
        /// <summary>
        /// True while ShowInfo fills the list, so chbList_ItemCheck ignores any ItemCheck raised by
        /// adding pre-checked items and leaves PageEnableList and its save flag untouched.
        /// </summary>
        private bool isLoad;
        private CheckedListBox chbList;

        /// <summary>
        /// 页面启用改变
        /// </summary>
        public event EventHandler ItemCheckEvent;

        public UserPanelPageControl(PanelBasic temp)
        {
            PanelBasicTmp = temp;
            InitializeComponent();
            // The list is filled at construction, and later ShowInfo calls rebuild it from
            // PageEnableList.
            ShowInfo();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            isLoad = true;
            chbList.Items.Clear();
            // Each item's text is a language-table entry followed by the 1-based page number;
            // index 0 shows with "1" and is ticked only if PageEnableList[0] is exactly 1.
            for (int i = 0; i < PanelBasicTmp.PageEnableList.Count; i++)
                chbList.Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + (i + 1).ToString(), PanelBasicTmp.PageEnableList[i] == 1);
            isLoad = false;
        }

        private void chbList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isLoad || PanelBasicTmp == null || e.Index >= PanelBasicTmp.PageEnableList.Count)
                return;
            // ItemCheck fires before the tick changes, so e.NewValue is stored rather than
            // chbList's current state; Indeterminate stores 0.
            PanelBasicTmp.PageEnableList[e.Index] = (byte)(e.NewValue == CheckState.Checked ? 1 : 0);
            PanelBasicTmp.isSavePageEnableList = true;
            // Raised after the list and the save flag are updated, so listeners see the new state.
            if (ItemCheckEvent != null)
                ItemCheckEvent(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.chbList = new CheckedListBox();
            this.SuspendLayout();
            // 
            // chbList
            // 
            this.chbList.BorderStyle = BorderStyle.None;
            this.chbList.CheckOnClick = true;
            this.chbList.Dock = DockStyle.Fill;
            this.chbList.Name = "chbList";
            this.chbList.ItemCheck += new ItemCheckEventHandler(this.chbList_ItemCheck);
            // 
            // UserPanelPageControl
            // 
            this.Controls.Add(this.chbList);
            this.Name = "UserPanelPageControl";
            this.Padding = new Padding(12);
            this.Size = new Size(300, 260);
            this.ResumeLayout(false);
        }
    }
}
