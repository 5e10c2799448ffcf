/*
 * The base of a Wi-Fi panel on its base page: how many load channels the base under the panel
 * has (PanelBasic.bytBaseChannelCount, shown only).
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 面板底座类型
    /// </summary>
    [ToolboxItem(false)]
    public class UserPanleBaseType : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;

        private Label lbBase;
        private Label lbChannels;

        /// <summary>
        /// Stores the panel and project only; the label stays blank until ShowInfo runs.
        /// </summary>
        public UserPanleBaseType(PanelBasic temp, ProjectStruct project)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (PanelBasicTmp == null)
                return;
            // Display only: the count is written to a label and no handler writes it back, so this
            // control marks nothing for saving.
            lbChannels.Text = PanelBasicTmp.bytBaseChannelCount.ToString();
        }

        private void InitializeComponent()
        {
            this.lbBase = new Label();
            this.lbChannels = new Label();
            this.SuspendLayout();
            this.lbBase.AutoSize = true;
            this.lbBase.Location = new Point(12, 15);
            this.lbBase.Name = "lbBase";
            this.lbBase.Text = "Base channels";
            this.lbChannels.AutoSize = true;
            this.lbChannels.Location = new Point(200, 15);
            this.lbChannels.Name = "lbChannels";
            this.Controls.Add(this.lbChannels);
            this.Controls.Add(this.lbBase);
            this.Name = "UserPanleBaseType";
            this.Size = new Size(530, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
