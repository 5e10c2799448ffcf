/*
 * The software update dialog. Opened from the menu it asks the cloud's software catalogue for the
 * newest Windows version of the program (UploadProjectInfoToClound.GetSoftWareList, then
 * GetSoftWareVersionListNew, compared as the main window's background check compares); opened by
 * the main window after that check found one (isNewVersionFound) it shows what the check left in
 * CsConst. Update downloads the package from its URL into the program's Download folder. A version
 * the cloud marks as enforced (CsConst.isForceUpdateSoftware) cannot be put off: the dialog then
 * offers no Cancel.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmCheckSoftwareVersion : myCustonForm.CustomForm
    {
        /// <summary>
        /// True means the caller has already filled CsConst with a newer version, so Load skips the
        /// cloud query.
        /// </summary>
        private bool isNewVersionFound;

        public FrmCheckSoftwareVersion(bool isNewVersionFound = false)
        {
            this.isNewVersionFound = isNewVersionFound;
            InitializeComponent();
            UserWidth = 460;
            UserHeight = 300;
        }

        /// <summary>
        /// The cloud query runs synchronously on the UI thread under a wait cursor. ShowInfo runs
        /// after it so the labels reflect the result.
        /// </summary>
        private void FrmCheckSoftwareVersion_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            if (!isNewVersionFound)
            {
                Cursor.Current = Cursors.WaitCursor;
                isNewVersionFound = CheckNewVersion();
                Cursor.Current = Cursors.Default;
            }
            ShowInfo();
        }

        /// <summary>
        /// 从云端软件列表取最新版本，比当前版本新时记入 CsConst
        /// </summary>
        private static bool CheckNewVersion()
        {
            try
            {
                // Uses the first signed-in account. With none, no query is made and the dialog
                // shows the program as up to date.
                AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                if (account == null) return false;
                UploadProjectInfoToClound.GetSoftWareListRespone list = UploadProjectInfoToClound.GetSoftWareList(account);
                if (list == null || list.list == null || list.list.Count == 0) return false;
                // Only the first software of the returned list is asked for its versions.
                UploadProjectInfoToClound.GetSoftWareVersionListRespone versions = UploadProjectInfoToClound.GetSoftWareVersionListNew(list.list[0], account);
                if (versions == null || versions.list == null || versions.list.Count == 0) return false;
                UploadProjectInfoToClound.GetSoftWareVersionListResponeItem max = versions.list.OrderByDescending(p => p.intNewVersion).FirstOrDefault();
                // Packs the running version as major × 1,000,000 + minor × 1,000 + build, so
                // 2.5.17 becomes 2005017. An intNewVersion of 2005018 counts as newer, while
                // 2005017 does not.
                int current = CsConst.softwareversonNum1 * 1000000 + CsConst.softwareversonNum2 * 1000 + CsConst.softwareversonNum3;
                if (max.intNewVersion <= current) return false;
                // The CsConst fields are written only when a newer version is found; otherwise
                // they keep their earlier values.
                CsConst.strNewestVersionCloundFileId = max.packageUrl;
                CsConst.strNewestVersionInClound = max.version;
                CsConst.strNewestVersionUpdataContentInClound = max.remark;
                CsConst.isForceUpdateSoftware = max.isEnforce;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether network or parsing, is treated as no new version and only
                // written to debug output.
                Debug.WriteLine(ex.ToString());
                return false;
            }
        }

        private void ShowInfo()
        {
            lbCurrentValue.Text = CsConst.softwareverson;
            if (isNewVersionFound)
            {
                lbNewestValue.Text = CsConst.strNewestVersionInClound;
                txtContent.Text = CsConst.strNewestVersionUpdataContentInClound;
            }
            else
            {
                lbNewestValue.Text = CsConst.softwareverson;
                txtContent.Text = "";
            }
            // Update stays disabled without a newer version or without a package URL to download.
            btnUpdate.Enabled = isNewVersionFound && !string.IsNullOrEmpty(CsConst.strNewestVersionCloundFileId);
            // For an enforced version Cancel is hidden, so this dialog offers no way to dismiss it
            // other than Update.
            btnCancel.Visible = !(isNewVersionFound && CsConst.isForceUpdateSoftware);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string url = CsConst.strNewestVersionCloundFileId;
            string path = "";
            bool isSucceed = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The file name is the last segment of the URL path, without any query:
                // ".../pkg/Setup.exe?x=1" gives "Setup.exe". A URL ending in "/" gives an empty
                // name, so version 2.5.18 is saved as "Setup_2.5.18.exe". An invalid URL throws
                // and lands in the catch below.
                string name = Path.GetFileName(new Uri(url).LocalPath);
                if (string.IsNullOrEmpty(name)) name = "Setup_" + CsConst.strNewestVersionInClound + ".exe";
                path = Path.Combine(Application.StartupPath, "Download", name);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // The download blocks the UI thread until it ends. The package is only saved here
                // and nothing in this method starts it.
                using (WebClient client = new WebClient())
                    client.DownloadFile(url, path);
                isSucceed = File.Exists(path);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
            // After success the hint shows the saved path; after a failure it shows the URL
            // instead.
            FrmHint hint = new FrmHint(isSucceed ? path : url, DialogResult.OK);
            hint.ShowDialog(this);
            // After a failure the dialog stays open, so Update can be clicked again.
            if (isSucceed)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
