/*
 * The side panel the main window slides in beside its wait form to show one DALI2 ballast of a
 * dimmer (FrmMain.ShowDALI2BallastInfo): the dimmer it sits on and every property of the ballast,
 * read-only. ShowInfo shows the ballast now in myDALIBallast.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class frmShowDali2BallastInfo : Form
    {
        /// <summary>
        /// 显示的镇流器
        /// </summary>
        public Dimmer.DALIChannelInfo myDALIBallast { get; set; }

        private Dimmer DimmerTmp;
        private Label lbDevice;
        private PropertyGrid pgBallast;

        public frmShowDali2BallastInfo(Dimmer.DALIChannelInfo ballast, Dimmer dimmer)
        {
            myDALIBallast = ballast;
            DimmerTmp = dimmer;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        public void ShowInfo()
        {
            // For example, subnet 1, device 12 and remark "Hall" give "1-12 Hall". Without a
            // dimmer the label is empty.
            lbDevice.Text = DimmerTmp == null ? "" : DimmerTmp.SubnetID + "-" + DimmerTmp.DeviceID + " " + DimmerTmp.Remark;
            // Adding ReadOnlyAttribute to this instance through TypeDescriptor makes the
            // PropertyGrid show every property as read-only. A null ballast just empties the grid.
            if (myDALIBallast != null) TypeDescriptor.AddAttributes(myDALIBallast, new ReadOnlyAttribute(true));
            pgBallast.SelectedObject = myDALIBallast;
        }

        private void InitializeComponent()
        {
            this.lbDevice = new Label();
            this.pgBallast = new PropertyGrid();
            this.SuspendLayout();
            // 
            // lbDevice
            // 
            this.lbDevice.Dock = DockStyle.Top;
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Padding = new Padding(8, 0, 0, 0);
            this.lbDevice.Size = new Size(560, 32);
            this.lbDevice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pgBallast
            // 
            this.pgBallast.Dock = DockStyle.Fill;
            this.pgBallast.HelpVisible = false;
            this.pgBallast.Name = "pgBallast";
            this.pgBallast.ToolbarVisible = false;
            // 
            // frmShowDali2BallastInfo
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(560, 600);
            this.Controls.Add(this.pgBallast);
            this.Controls.Add(this.lbDevice);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmShowDali2BallastInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
