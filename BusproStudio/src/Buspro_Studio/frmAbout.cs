/*
 * An about dialog that translates its captions on load and shows the running software version.
 * When the global variant flag is set, it swaps in that variant's name, icon and logo. Clicking
 * the link label opens the label's text, and the dialog closes itself as soon as it loses focus.
 */
using System;
using System.Windows.Forms;
using SplashForm;
using DeviceCommon;
using CommonUserControl;
using System.Drawing;
using System.Diagnostics;
using Squish;

namespace Buspro_Studio
{
    public partial class FrmAbout : AlphaForm
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            // Translation runs before the version and variant captions are set, so those later
            // assignments are not overwritten by translated text.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            lb1.Text = CsConst.softwareverson;


            if (ControlCommonCscont.isJALRITRO)
            {
                lbSoftWareName.Text = "JALRITRO Studio";
                P3.Image = picJALRITRO1.Image;
                lb2.Visible = false;
                lb3.Visible = false;
                lb4.Visible = false;
                lbCopyright.Visible = false;
                picJALRITRO2.Visible = true;
                this.picHDL.Visible = false;
            }
        }

        private void lb3_SizeChanged(object sender, EventArgs e)
        {
            // Re-centres the label whenever its text width changes. With the 418-wide form and a
            // 259-wide label, Left becomes 79.
            lb3.Left = (this.Width - lb3.Width) / 2;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x80;// 用于隐藏界面显示一个图标到任务栏
                return cp;
            }
        }

        /// <summary>
        /// Closing on Deactivate makes any click outside the dialog dismiss it.
        /// </summary>
        private void FrmAbout_Deactivate(object sender, EventArgs e)
        {
            this.Close();

        }

        private void lb4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link label's own caption is passed to Process.Start, so changing that caption
            // changes what gets opened.
            System.Diagnostics.Process.Start(lb4.Text);
        }
    }
}
