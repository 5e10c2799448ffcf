/*
 * The overview of an Enviro panel: how many pages it has (EnviroPanel.TotalPages, 1 to 8). A new
 * count adds a page (PageInfo with one entry per button of a page) or drops the last ones, marks
 * isSaveMainPage and the new pages' isSavePageInfo, and raises PageCountChange so that the panel page
 * redraws its page tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Enviro 面板概览
    /// </summary>
    [ToolboxItem(false)]
    public class EnviroOverview : CustomUserControl
    {
        private EnviroPanel EnviroPanelTmp;
        /// <summary>
        /// True while ShowInfo sets the box, so that change neither rebuilds pages nor raises
        /// PageCountChange.
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 页数改变
        /// </summary>
        public event EventHandler PageCountChange;

        private Label lbPages;
        private NumericUpDown numPages;

        public EnviroOverview(EnviroPanel temp)
        {
            EnviroPanelTmp = temp;
            InitializeComponent();
            // Called after InitializeComponent because it needs numPages.
            ShowInfo();
        }

        public void ShowInfo()
        {
            if (EnviroPanelTmp == null)
                return;
            isLoad = true;
            // Clamped to 1..8, since a Value outside the box range throws; a stored 0 shows as 1
            // without changing the panel.
            numPages.Value = Math.Max(numPages.Minimum, Math.Min(numPages.Maximum, EnviroPanelTmp.TotalPages));
            isLoad = false;
        }

        private void numPages_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad || EnviroPanelTmp == null)
                return;
            byte count = (byte)numPages.Value;
            // Missing page IDs up to the count are created and existing pages are kept as they
            // are; going from 3 to 5 adds pages 4 and 5, each with ButtonCountInOnePage zeros in
            // all four lists.
            for (byte id = 1; id <= count; id++)
            {
                if (EnviroPanelTmp.myPageInfo.Any(p => p.PageID == id))
                    continue;
                EnviroPanel.PageInfo page = new EnviroPanel.PageInfo();
                page.PageID = id;
                for (int i = 0; i < EnviroPanelTmp.ButtonCountInOnePage; i++)
                {
                    page.IConList.Add(0);
                    page.ButtonTouchSensitivity.Add(0);
                    page.ButtonTouchHint.Add(0);
                    page.ButtonOprateAndDisplayEnable.Add(0);
                }
                // Only new pages are marked for saving.
                page.isSavePageInfo = true;
                EnviroPanelTmp.myPageInfo.Add(page);
            }
            // ToList copies the matches first because removing while enumerating the list throws;
            // going from 5 to 2 drops pages 3 to 5.
            foreach (EnviroPanel.PageInfo page in EnviroPanelTmp.myPageInfo.Where(p => p.PageID > count).ToList())
                EnviroPanelTmp.myPageInfo.Remove(page);
            EnviroPanelTmp.TotalPages = count;
            EnviroPanelTmp.isSaveMainPage = true;
            // Raised after TotalPages is set, so handlers read the new count.
            PageCountChange?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.lbPages = new Label();
            this.numPages = new NumericUpDown();
            ((ISupportInitialize)this.numPages).BeginInit();
            this.SuspendLayout();
            this.lbPages.AutoSize = true;
            this.lbPages.Location = new Point(12, 15);
            this.lbPages.Name = "lbPages";
            this.lbPages.Text = "Pages";
            this.numPages.Location = new Point(200, 12);
            this.numPages.Minimum = 1;
            this.numPages.Maximum = 8;
            this.numPages.Name = "numPages";
            this.numPages.Size = new Size(60, 21);
            this.numPages.ValueChanged += new EventHandler(this.numPages_ValueChanged);
            this.Controls.Add(this.numPages);
            this.Controls.Add(this.lbPages);
            this.Name = "EnviroOverview";
            this.Size = new Size(530, 48);
            ((ISupportInitialize)this.numPages).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
