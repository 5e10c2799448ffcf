/*
 * The link gateway's telegram filter, opened from the driver page: the multicast address and the
 * telegram routing entries (one a line) of the gateway's filter setting. OK writes them into the
 * gateway's filter record and flags it for saving, so the page's next write sends it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmBusproFilterSetting : Form
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private GateWayCommon GateWayCommonTmp;
        private UserConfigControl UserConfigControlTmp;

        private Label lbMulticast;
        private TextBox txtMulticast;
        private Label lbRouting;
        private TextBox txtRouting;
        private Button btnOK;
        private Button btnCancel;

        public FrmBusproFilterSetting(CompanyProject company, ProjectStruct project, GateWayCommon gateway, UserConfigControl config)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            UserConfigControlTmp = config;
            InitializeComponent();
        }

        /// <summary>
        /// The fields are filled in the Load handler rather than the constructor, so they show the
        /// filter as it stands when the dialog opens. That handler calls ToArray on
        /// telegram_routing, so the list must exist by then.
        /// </summary>
        private void InitializeComponent()
        {
            lbMulticast = new Label { Name = "lbMulticast", Text = "Multicast", Location = new Point(16, 18), AutoSize = true };
            txtMulticast = new TextBox { Name = "txtMulticast", Location = new Point(120, 14), Size = new Size(224, 24) };
            lbRouting = new Label { Name = "lbRouting", Text = "Telegram routing", Location = new Point(16, 52), AutoSize = true };
            txtRouting = new TextBox { Name = "txtRouting", Location = new Point(120, 48), Size = new Size(224, 140), Multiline = true, ScrollBars = ScrollBars.Vertical };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(168, 200), Size = new Size(84, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(260, 200), Size = new Size(84, 30), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lbMulticast, txtMulticast, lbRouting, txtRouting, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 246);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBusproFilterSetting";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) =>
            {
                LoadControlsText.DisplayTextToFormWhenFirstShow(this);
                txtMulticast.Text = GateWayCommonTmp.myKNXFilterSetting.multicast;
                txtRouting.Lines = GateWayCommonTmp.myKNXFilterSetting.telegram_routing.ToArray();
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GateWayCommon.KNXFilterStruct filter = GateWayCommonTmp.myKNXFilterSetting;
            filter.multicast = txtMulticast.Text.Trim();
            // The routing list is rebuilt rather than merged, so a line deleted in the box is
            // removed from the filter.
            filter.telegram_routing.Clear();
            // Each line is trimmed and blank lines are dropped: the text " a \r\n\r\nb" gives the
            // two entries "a" and "b".
            filter.telegram_routing.AddRange(txtRouting.Lines.Select(p => p.Trim()).Where(p => p != ""));
            // Only this flag marks the filter for saving. Cancel never reaches it, so the filter
            // is not flagged from this dialog.
            GateWayCommonTmp.isSaveKNXFilterSetting = true;
            DialogResult = DialogResult.OK;
        }
    }
}
