/*
 * The cloud driver chooser of a link gateway's driver page: driver type (the list the page fetched),
 * then the cloud's drivers of that type (GetDriverCodeList), then their versions
 * (GetDriverVersionList). Opened for a file download (isDownloadFile) it saves the chosen
 * version's file and counts the download (UpdateDriverDownloadFunction); opened for online setup it
 * has the cloud send the version to the gateway (DownGateWayDriverOTAFunction) and marks the
 * gateway's driver list to be read again (isRefreshDriverListAfterOTA).
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Each selection clears the lists below it and then fetches the next list from the cloud
    /// synchronously on the UI thread, under a wait cursor. Nothing is fetched, installed or
    /// downloaded without a signed-in account.
    /// </summary>
    public class frmChooseDriverFromCloundTmp : Form
    {
        private GateWayCommon GateWayCommonTmp;
        /// <summary>
        /// Index-aligned with cbType's items, since the constructor adds one item per type in
        /// order; cbType.SelectedIndex therefore indexes this list directly.
        /// </summary>
        private List<UploadProjectInfoToClound.GetDriverCodeTypeRespone> TypeList;
        /// <summary>
        /// Decides both OK's caption and what OK does; it is fixed at construction.
        /// </summary>
        private bool isDownloadFile;
        private ComboBox cbType;
        private ListBox lstDriver;
        private DataGridView dgvVersion;
        private DataGridViewTextBoxColumn clVersion;
        private DataGridViewTextBoxColumn clDesc;
        private DataGridViewTextBoxColumn clDownload;
        private CustomButton btnOK;
        private CustomButton btnClose;

        public frmChooseDriverFromCloundTmp(GateWayCommon gateway, List<UploadProjectInfoToClound.GetDriverCodeTypeRespone> typeList, bool isDownloadFile)
        {
            GateWayCommonTmp = gateway;
            // A null list is treated as empty, which leaves the combo box empty, so no driver
            // fetch ever starts.
            TypeList = typeList ?? new List<UploadProjectInfoToClound.GetDriverCodeTypeRespone>();
            this.isDownloadFile = isDownloadFile;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            btnOK.Text = isDownloadFile ? "Download" : "Install";
            foreach (UploadProjectInfoToClound.GetDriverCodeTypeRespone type in TypeList)
                cbType.Items.Add(ControlCommonCscont.LanguageID == 1 ? type.driverTypeName : type.driverTypeNameEn);
            // Selecting the first type raises SelectedIndexChanged, so its driver list is fetched
            // while the constructor is still running.
            if (cbType.Items.Count > 0) cbType.SelectedIndex = 0;
        }

        private static AccountInfo SignedAccount
        {
            // The first signed-in account from CommonHelper.myAccountInfo, or null. It is read
            // again on each use, so a sign-in or sign-out between steps takes effect.
            get { return CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault(); }
        }

        /// <summary>
        /// 列表中的一个驱动
        /// </summary>
        private class DriverItem
        {
            public UploadProjectInfoToClound.GetDriverListByDriverTypeIDResponItem Driver { get; set; }
            /// <summary>
            /// The ListBox shows each item through ToString, so the name follows LanguageID at
            /// display time. The item keeps the whole driver record for the version fetch.
            /// </summary>
            public override string ToString()
            {
                return ControlCommonCscont.LanguageID == 1 ? Driver.driverNameCn : Driver.driverNameEn;
            }
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstDriver.Items.Clear();
            dgvVersion.Rows.Clear();
            AccountInfo account = SignedAccount;
            // Returns after clearing, so with no type or no account the driver and version lists
            // stay empty.
            if (cbType.SelectedIndex < 0 || account == null) return;
            Cursor.Current = Cursors.WaitCursor;
            UploadProjectInfoToClound.GetDriverListByDriverTypeIDRespon drivers = UploadProjectInfoToClound.GetDriverCodeList(account, TypeList[cbType.SelectedIndex]);
            Cursor.Current = Cursors.Default;
            // A null response or list leaves the driver list empty without any message.
            if (drivers == null || drivers.list == null) return;
            foreach (UploadProjectInfoToClound.GetDriverListByDriverTypeIDResponItem driver in drivers.list)
                lstDriver.Items.Add(new DriverItem { Driver = driver });
        }

        private void lstDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvVersion.Rows.Clear();
            DriverItem item = lstDriver.SelectedItem as DriverItem;
            AccountInfo account = SignedAccount;
            if (item == null || account == null) return;
            Cursor.Current = Cursors.WaitCursor;
            UploadProjectInfoToClound.GetDriverCodeNewVersionRespone versions = UploadProjectInfoToClound.GetDriverVersionList(account, item.Driver);
            Cursor.Current = Cursors.Default;
            if (versions == null || versions.list == null) return;
            foreach (UploadProjectInfoToClound.GetDriverCodeVersionListItem version in versions.list)
            {
                // Each row shows version, description and download count, and stores the version
                // record in Tag for btnOK_Click.
                int row = dgvVersion.Rows.Add(version.driverVersion, version.driverVersionDesc, version.downloadCount.ToString());
                dgvVersion.Rows[row].Tag = version;
            }
        }

        private bool DownloadFile(UploadProjectInfoToClound.GetDriverCodeVersionListItem version, AccountInfo account)
        {
            // A version without a file URL offers no save dialog and counts as a failure.
            if (string.IsNullOrEmpty(version.driverFileUrl)) return false;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // The suggested name is the last segment of the URL's path; for example, a path
                // ending in /files/drv.bin suggests drv.bin.
                dlg.FileName = Path.GetFileName(new Uri(version.driverFileUrl).LocalPath);
                // Cancelling the save dialog returns false, which btnOK_Click reports the same way
                // as a failed download.
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    using (WebClient client = new WebClient())
                        client.DownloadFile(version.driverFileUrl, dlg.FileName);
                    // The download is counted only after the file has been written. An exception
                    // from either the download or the count ends in the catch and yields false.
                    UploadProjectInfoToClound.UpdateDriverDownloadFunction(version.driverVersionId, account);
                    return true;
                }
                catch (Exception ex)
                {
                    // The error goes only to debug output; the user sees the general failure hint
                    // from btnOK_Click.
                    Debug.WriteLine(ex.ToString());
                    return false;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AccountInfo account = SignedAccount;
            // Nothing happens without a selected version row carrying its record, or without a
            // signed-in account.
            if (dgvVersion.CurrentRow == null || dgvVersion.CurrentRow.Tag == null || account == null) return;
            UploadProjectInfoToClound.GetDriverCodeVersionListItem version = (UploadProjectInfoToClound.GetDriverCodeVersionListItem)dgvVersion.CurrentRow.Tag;
            bool isSucceed;
            if (isDownloadFile)
            {
                isSucceed = DownloadFile(version, account);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                CloundStruct.CloundReceiveDataNew respone = UploadProjectInfoToClound.DownGateWayDriverOTAFunction(GateWayCommonTmp, version.driverVersionId, account);
                Cursor.Current = Cursors.Default;
                // Success needs a response whose code is 0; any other code, or no response at all,
                // counts as failure.
                isSucceed = respone != null && respone.code == 0;
                // Set only on success, so a failed install leaves the gateway's driver list as it
                // was.
                if (isSucceed) GateWayCommonTmp.isRefreshDriverListAfterOTA = true;
            }
            // One hint serves both modes, and isSucceed alone picks its message.
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(this);
            // A successful install closes the chooser. After a download, or after any failure, it
            // stays open for another choice.
            if (isSucceed && !isDownloadFile) Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the two bottom-right buttons, which differ only in name, text and x position; the
        /// anchoring keeps them at that corner when the form's size changes.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 412);
            button.Name = name;
            button.Size = new Size(80, 26);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.cbType = new ComboBox();
            this.lstDriver = new ListBox();
            this.dgvVersion = new DataGridView();
            this.clVersion = new DataGridViewTextBoxColumn();
            this.clDesc = new DataGridViewTextBoxColumn();
            this.clDownload = new DataGridViewTextBoxColumn();
            this.btnOK = NewButton("btnOK", "OK", 532);
            this.btnClose = NewButton("btnClose", "Close", 620);
            ((ISupportInitialize)(this.dgvVersion)).BeginInit();
            this.SuspendLayout();
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(12, 12);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(220, 23);
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lstDriver
            // 
            this.lstDriver.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstDriver.IntegralHeight = false;
            this.lstDriver.Location = new Point(12, 44);
            this.lstDriver.Name = "lstDriver";
            this.lstDriver.Size = new Size(220, 358);
            this.lstDriver.SelectedIndexChanged += new EventHandler(this.lstDriver_SelectedIndexChanged);
            // 
            // columns
            // 
            this.clVersion.HeaderText = "Version";
            this.clVersion.Name = "clVersion";
            this.clDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clDesc.HeaderText = "Description";
            this.clDesc.Name = "clDesc";
            this.clDownload.HeaderText = "Downloads";
            this.clDownload.Name = "clDownload";
            this.clDownload.Width = 80;
            // 
            // dgvVersion
            // 
            this.dgvVersion.AllowUserToAddRows = false;
            this.dgvVersion.AllowUserToDeleteRows = false;
            this.dgvVersion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvVersion.BackgroundColor = Color.White;
            this.dgvVersion.Columns.AddRange(new DataGridViewColumn[] { this.clVersion, this.clDesc, this.clDownload });
            this.dgvVersion.Location = new Point(244, 12);
            this.dgvVersion.MultiSelect = false;
            this.dgvVersion.Name = "dgvVersion";
            this.dgvVersion.ReadOnly = true;
            this.dgvVersion.RowHeadersVisible = false;
            this.dgvVersion.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVersion.Size = new Size(456, 390);
            // 
            // frmChooseDriverFromCloundTmp
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(712, 450);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lstDriver);
            this.Controls.Add(this.dgvVersion);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseDriverFromCloundTmp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Driver";
            ((ISupportInitialize)(this.dgvVersion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
