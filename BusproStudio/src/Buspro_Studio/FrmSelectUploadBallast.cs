/*
 * Asked by the dimmer page before an upload of a DALI module: which of the module's ballasts go
 * with it. OK marks the checked ballasts for upload (all of them checked: every ballast, upload
 * type 255); Cancel uploads none.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmSelectUploadBallast : Form
    {
        private readonly Dimmer DimmerTmp;
        private CheckedListBox clbBallasts;
        private Button btnOK;
        private Button btnCancel;

        public FrmSelectUploadBallast(Dimmer dimmer, UserConfigControl userConfigControl, UserDimmerControl userDimmerControl)
        {
            DimmerTmp = dimmer;
            InitializeComponent();
            // Items go in the order of myDALIBallasts and all start checked. BtnOK_Click depends
            // on item i matching ballast i.
            foreach (Dimmer.DALIChannelInfo ballast in DimmerTmp.myDALIBallasts)
                clbBallasts.Items.Add(ballast.Address + " - " + ballast.ChannelID, true);
        }

        private void InitializeComponent()
        {
            clbBallasts = new CheckedListBox { Location = new Point(12, 12), Size = new Size(260, 200), CheckOnClick = true };
            btnOK = new Button { Text = "OK", Location = new Point(116, 224), Size = new Size(75, 28) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(197, 224), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            btnOK.Click += BtnOK_Click;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 264);
            Controls.AddRange(new Control[] { clbBallasts, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Copies each check state back by position, so the ballast list must still be the one
            // the items were built from.
            for (int i = 0; i < DimmerTmp.myDALIBallasts.Count; i++)
                DimmerTmp.myDALIBallasts[i].isUpload = clbBallasts.GetItemChecked(i);
            // With 4 ballasts and all 4 checked the type is 255; with 3 checked it is 0. An empty
            // list gives 0 == 0, so 255.
            DimmerTmp.bytUploadBallastType = clbBallasts.CheckedItems.Count == clbBallasts.Items.Count ? 255 : 0;
            // OK has no DialogResult of its own, so the copy above runs before this line closes
            // the dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
