/*
 * The no-device notice after a bus search (see FrmSearchFail), which also offers to search the
 * network devices instead: that search starts once the ended search has closed its windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmSearchFailHintSearchNetwork : FrmSearchFail
    {
        private Button btnSearchNetwork;

        public FrmSearchFailHintSearchNetwork(FrmMain main, FrmDisableParant disableParant)
            : base(main, disableParant)
        {
            this.Name = "FrmSearchFailHintSearchNetwork";
            lbHint.Text = "No bus device found. Search the network devices?";
            btnSearchNetwork = new Button();
            btnSearchNetwork.Location = new Point(176, 70);
            btnSearchNetwork.Size = new Size(100, 28);
            btnSearchNetwork.Name = "btnSearchNetwork";
            btnSearchNetwork.Text = "Search network";
            btnSearchNetwork.Click += new EventHandler(btnSearchNetwork_Click);
            Controls.Add(btnSearchNetwork);
        }

        private void btnSearchNetwork_Click(object sender, EventArgs e)
        {
            Close();
            FrmMainTmp.BeginInvoke(new MethodInvoker(() =>
            {
                CsConst.isSearchNetWorkDevice = true;
                FrmMainTmp.SearchEvent();
            }));
        }
    }
}
