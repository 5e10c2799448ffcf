/*
 * The hint the tool bar's upload shows first while CsConst.isUploadProjectHint is set: the
 * project's name with OK and Cancel and the "do not show again" box, which clears the setting.
 * OK starts the upload in FrmDownloadProjectProcess; Cancel releases the main window.
 */
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmUploadProjectToClound : FrmHint
    {
        private readonly CompanyProject CompanyProjectTmp;

        public FrmUploadProjectToClound(CompanyProject CompanyProjectTmp)
            : base(CompanyProjectTmp.communityName, true)
        {
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.CheckChangeEvent += FrmUploadProjectToClound_CheckChangeEvent;
            this.FormClosed += FrmUploadProjectToClound_FormClosed;
        }

        private void FrmUploadProjectToClound_CheckChangeEvent(bool Check)
        {
            CsConst.isUploadProjectHint = Check;
        }

        private void FrmUploadProjectToClound_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                FrmDownloadProjectProcess FrmDownloadProjectProcessTmp = new FrmDownloadProjectProcess(CompanyProjectTmp, null);
                FrmDownloadProjectProcessTmp.Show();
            }
            else if (BusproConst.FrmMainTmp != null && !BusproConst.FrmMainTmp.IsDisposed)
            {
                BusproConst.FrmMainTmp.CloseDisableForm();
            }
        }
    }
}
